// A stand-in for the missing server module Galaxy.Server.Assets: the assets (t_Assets), their categories and states,
// as Galaxy.Client.Assets's frmAssets, frmEditAssets and frmSelectAssetsCategory call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Assets
{
    public class Assets
    {
        // The columns of the asset list (frmAssets' table Assets), with the names of the category levels, holder,
        // department, company, state and operator.
        private const string SelectAssets = "select a.as_ID,a.as_Barcode,comp.CompcName,a.as_AssetsNo,a.as_AssetsNo2,c1.ac_Category as Level1,c2.ac_Category as Level2," +
            "c3.ac_Category as Level3,a.as_Description,a.as_Specification,a.as_Unit,a.as_Qty,a.as_PurchaseDT,a.as_PurchaseAmount,u.Name as UserName,dep.DepcName," +
            "a.as_UserConfirmDT,a.as_IsPublic,a.as_Location,a.as_Remark,a.as_FinRetirementDT,s.at_Status,o.Name as OpeName";

        private const string FromAssets = " from t_Assets a left join t_Company comp on a.as_CompanyID=comp.CompID" +
            " left join t_AssetsCategory c3 on a.as_CategoryID=c3.ac_ID left join t_AssetsCategory c2 on c3.ac_ParentID=c2.ac_ID" +
            " left join t_AssetsCategory c1 on c2.ac_ParentID=c1.ac_ID left join t_Employee u on a.as_UserBadge=u.Badge" +
            " left join t_Department dep on a.as_DepartmentID=dep.DepID left join t_AssetsStatus s on a.as_StatusID=s.at_ID" +
            " left join t_Employee o on a.as_OpeBadge=o.Badge";

        /// <summary>
        /// The assets that are not deleted, found by the condition and the screen's added condition (the holder's
        /// department or badge for users who may not see all).
        /// </summary>
        public string QueryAssets(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData("Assets", SelectAssets + FromAssets +
                    AssetsHelper.Where("a.as_IsDeleted=0", vhPara.GetValue("ConditionXML", ""), "a", vhPara.GetValue("AddCondition", "")) + " order by a.as_ID");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// One asset for the edit dialog, with its state, company and category ids.
        /// </summary>
        public string SelectAssetsByID(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = SelectAssets + ",a.as_StatusID,a.as_CompanyID,a.as_CategoryID as Level3ID" + FromAssets + " where a.as_ID=@ASID";
                cmd.Parameters.Add("@ASID", SqlDbType.Int).Value = vhPara.GetValue("ASID", 0);
                dh.QueryData("Assets", cmd);

                if (dh.theDataSet.Tables["Assets"].Rows.Count == 0)
                {
                    throw new Exception("资产记录不存在！");
                }

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Adds an asset; the employee who registers it (Badge) holds it, in his department.
        /// </summary>
        public string InsertAssets(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "insert into t_Assets (as_Barcode,as_CompanyID,as_AssetsNo,as_AssetsNo2,as_CategoryID,as_Description,as_Specification,as_Unit,as_Qty," +
                    "as_PurchaseDT,as_PurchaseAmount,as_UserBadge,as_DepartmentID,as_IsPublic,as_Location,as_Remark,as_FinRetirementDT,as_StatusID,as_OpeBadge) " +
                    "values (@Barcode,@CompanyID,@AssetsNo,@AssetsNo2,@CategoryID,@Description,@Specification,@Unit,@Qty," +
                    "@PurchaseDT,@PurchaseAmount,@Badge,(select DepID from t_Employee where Badge=@Badge),@IsPublic,@Location,@Remark,@FinRetirementDT,@StatusID,@Badge)";
                AddAssetsParameters(cmd, vhPara);
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Changes an asset's record (ASID); its holder stays.
        /// </summary>
        public string UpdateAssets(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Assets set as_Barcode=@Barcode,as_CompanyID=@CompanyID,as_AssetsNo=@AssetsNo,as_AssetsNo2=@AssetsNo2,as_CategoryID=@CategoryID," +
                    "as_Description=@Description,as_Specification=@Specification,as_Unit=@Unit,as_Qty=@Qty,as_PurchaseDT=@PurchaseDT,as_PurchaseAmount=@PurchaseAmount," +
                    "as_IsPublic=@IsPublic,as_Location=@Location,as_Remark=@Remark,as_FinRetirementDT=@FinRetirementDT,as_StatusID=@StatusID,as_OpeBadge=@Badge where as_ID=@ASID";
                AddAssetsParameters(cmd, vhPara);
                cmd.Parameters.Add("@ASID", SqlDbType.Int).Value = vhPara.GetValue("ASID", 0);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("资产记录不存在！");
                }

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        private static void AddAssetsParameters(SqlCommand cmd, ValueHelper vhPara)
        {
            cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Barcode", ""));
            cmd.Parameters.Add("@CompanyID", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyID", "");
            cmd.Parameters.Add("@AssetsNo", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("AssetsNo", ""));
            cmd.Parameters.Add("@AssetsNo2", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("AssetsNo2", ""));
            cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = vhPara.GetValue("CategoryID", 0);
            cmd.Parameters.Add("@Description", SqlDbType.NVarChar).Value = vhPara.GetValue("Description", "");
            cmd.Parameters.Add("@Specification", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Specification", ""));
            cmd.Parameters.Add("@Unit", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Unit", ""));
            cmd.Parameters.Add("@Qty", SqlDbType.Float).Value = AssetsHelper.Number(vhPara.GetValue("Qty", ""));
            cmd.Parameters.Add("@PurchaseDT", SqlDbType.DateTime).Value = AssetsHelper.Date(vhPara.GetValue("PurchaseDT", ""));
            cmd.Parameters.Add("@PurchaseAmount", SqlDbType.Float).Value = AssetsHelper.Number(vhPara.GetValue("PurchaseAmount", ""));
            cmd.Parameters.Add("@IsPublic", SqlDbType.Bit).Value = vhPara.GetValue("IsPublic", "0") == "1";
            cmd.Parameters.Add("@Location", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Location", ""));
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Remark", ""));
            cmd.Parameters.Add("@FinRetirementDT", SqlDbType.DateTime).Value = AssetsHelper.Date(vhPara.GetValue("FinRetirementDT", ""));
            cmd.Parameters.Add("@StatusID", SqlDbType.Int).Value = vhPara.GetValue("StatusID", 0);
            cmd.Parameters.Add("@Badge", SqlDbType.NVarChar).Value = vhPara.GetValue("Badge", "");
        }

        /// <summary>
        /// Marks an asset (ASID) deleted; it leaves the list, its transfer orders stay.
        /// </summary>
        public string DeleteAssets(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Assets set as_IsDeleted=1,as_OpeBadge=@Badge where as_ID=@ASID";
                cmd.Parameters.Add("@ASID", SqlDbType.Int).Value = vhPara.GetValue("ASID", 0);
                cmd.Parameters.Add("@Badge", SqlDbType.NVarChar).Value = vhPara.GetValue("Badge", "");
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// The category tree's rows (ac_ID, ac_ParentID, ac_Code, ac_Category).
        /// </summary>
        public string GetAssetsCategory(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                dh.QueryData("AssetsCategory", "select ac_ID,ac_ParentID,ac_Code,ac_Category from t_AssetsCategory order by ac_Code");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// The states of an asset (table AssetsStatus: at_ID, at_Status).
        /// </summary>
        public string GetStatus(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                dh.QueryData("AssetsStatus", "select at_ID,at_Status from t_AssetsStatus order by at_ID");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
