// A stand-in for the missing server module Galaxy.Server.Assets: the transfer orders of assets
// (t_AssetsDispatch), as Galaxy.Client.Assets's frmAssetsDispatch, frmEditAssetsDispatch and frmEditAssetsDispatchAudit call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Assets
{
    /// <summary>
    /// Serves the asset transfer orders in t_AssetsDispatch: listing them, listing those waiting
    /// for one auditor, reading one order with the names of both employees, creating, auditing and
    /// deleting. Each method opens an AssetsHelper transaction for the request key and reads its
    /// parameters from the request XML through ValueHelper. It commits with OkEnd, or on any
    /// exception calls FailEnd and answers the exception's message as a failure. A new order gets
    /// the Waiting status and a next auditor. Audit and delete change only a Waiting order, and a
    /// statement that matches no row is turned into an error. A passed audit moves the asset to the
    /// receiver and the receiver's department, and clears as_UserConfirmDT, in the same transaction
    /// as the status change.
    /// </summary>
    public class AssetsDispatch
    {
        private const string Waiting = "待审核";

        // The columns of the transfer order list (frmAssetsDispatch's table AssetsDispatch).
        private const string SelectDispatch = "select ad.ad_ID,comp.CompcName,a.as_AssetsNo,a.as_Description,a.as_Specification,ad.ad_FromBadge,ad.ad_ToBadge," +
            "ad.ad_Comment,ad.ad_DispatchDT,ad.ad_Status as as_Status,ad.ad_NextAuditBadge,ad.ad_OpeBadge,a.as_Barcode,ad.ad_ASID" +
            " from t_AssetsDispatch ad inner join t_Assets a on ad.ad_ASID=a.as_ID left join t_Company comp on a.as_CompanyID=comp.CompID";

        /// <summary>
        /// The orders found by the condition and the screen's added condition (the user's own orders for users who
        /// are no auditors).
        /// </summary>
        public string QueryAssetsDispatch(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData("AssetsDispatch", SelectDispatch +
                    AssetsHelper.Where("", vhPara.GetValue("ConditionXML", ""), "ad", vhPara.GetValue("AddCondition", "")) + " order by ad.ad_ID desc");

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
        /// The orders that wait for the audit of the employee (Badge).
        /// </summary>
        public string QueryAssetsDispatchMyAudit(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = SelectDispatch + " where ad.ad_NextAuditBadge=@Badge and ad.ad_Status=@Status order by ad.ad_ID desc";
                cmd.Parameters.Add("@Badge", SqlDbType.NVarChar).Value = vhPara.GetValue("Badge", "");
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Waiting;
                dh.QueryData("AssetsDispatch", cmd);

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
        /// One order for the audit dialog, with the names of the employees it moves the asset between.
        /// </summary>
        public string SelectAssetsDispatchByID(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select ad.ad_ID,a.as_AssetsNo,a.as_Description,f.Name as FromName,t.Name as ToName,ad.ad_Comment,ad.ad_Status as as_Status" +
                    " from t_AssetsDispatch ad inner join t_Assets a on ad.ad_ASID=a.as_ID left join t_Employee f on ad.ad_FromBadge=f.Badge" +
                    " left join t_Employee t on ad.ad_ToBadge=t.Badge where ad.ad_ID=@ADID";
                cmd.Parameters.Add("@ADID", SqlDbType.Int).Value = vhPara.GetValue("ADID", 0);
                dh.QueryData("AssetsDispatch", cmd);

                if (dh.theDataSet.Tables["AssetsDispatch"].Rows.Count == 0)
                {
                    throw new Exception("资产调拨记录不存在！");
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
        /// Asks for the transfer of an asset (ASID) from its holder to an employee (ToBadge); the order waits for its
        /// auditor (NextAuditBadge).
        /// </summary>
        public string InsertAssetsDispatch(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "insert into t_AssetsDispatch (ad_ASID,ad_FromBadge,ad_ToBadge,ad_Comment,ad_DispatchDT,ad_Status,ad_NextAuditBadge,ad_OpeBadge) " +
                    "select as_ID,as_UserBadge,@ToBadge,@Comment,GETDATE(),@Status,@NextAuditBadge,@Badge from t_Assets where as_ID=@ASID and as_IsDeleted=0";
                cmd.Parameters.Add("@ASID", SqlDbType.Int).Value = vhPara.GetValue("ASID", 0);
                cmd.Parameters.Add("@ToBadge", SqlDbType.NVarChar).Value = vhPara.GetValue("ToBadge", "");
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("Comment", ""));
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Waiting;
                cmd.Parameters.Add("@NextAuditBadge", SqlDbType.NVarChar).Value = vhPara.GetValue("NextAuditBadge", "");
                cmd.Parameters.Add("@Badge", SqlDbType.NVarChar).Value = vhPara.GetValue("Badge", "");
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

        /// <summary>
        /// The order's auditor (Badge) passes it (Pass=1), which hands the asset to the receiver and his department,
        /// or rejects it; only the order's next auditor may, while it waits.
        /// </summary>
        public string AuditAssetsDispatch(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                bool isPass = vhPara.GetValue("Pass", "0") == "1";

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_AssetsDispatch set ad_Status=@NewStatus,ad_NextAuditBadge=NULL,ad_AuditBadge=@Badge,ad_AuditComment=@AuditComment,ad_AuditDT=GETDATE() " +
                    "where ad_ID=@ADID and ad_Status=@Status and ad_NextAuditBadge=@Badge";
                cmd.Parameters.Add("@ADID", SqlDbType.Int).Value = vhPara.GetValue("ADID", 0);
                cmd.Parameters.Add("@NewStatus", SqlDbType.NVarChar).Value = isPass ? "已通过" : "已驳回";
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Waiting;
                cmd.Parameters.Add("@Badge", SqlDbType.NVarChar).Value = vhPara.GetValue("Badge", "");
                cmd.Parameters.Add("@AuditComment", SqlDbType.NVarChar).Value = AssetsHelper.Text(vhPara.GetValue("AuditComment", ""));
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("该调拨单不在等待您的审核！");
                }

                if (isPass)
                {
                    cmd = dh.CreateCommand();
                    cmd.CommandText = "update t_Assets set as_UserBadge=(select ad_ToBadge from t_AssetsDispatch where ad_ID=@ADID)," +
                        "as_DepartmentID=(select e.DepID from t_AssetsDispatch d inner join t_Employee e on d.ad_ToBadge=e.Badge where d.ad_ID=@ADID),as_UserConfirmDT=NULL " +
                        "where as_ID=(select ad_ASID from t_AssetsDispatch where ad_ID=@ADID)";
                    cmd.Parameters.Add("@ADID", SqlDbType.Int).Value = vhPara.GetValue("ADID", 0);
                    cmd.ExecuteNonQuery();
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

        /// <summary>
        /// Deletes an order (ADID) that still waits for its audit.
        /// </summary>
        public string DeleteAssetsDispatch(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "delete from t_AssetsDispatch where ad_ID=@ADID and ad_Status=@Status";
                cmd.Parameters.Add("@ADID", SqlDbType.Int).Value = vhPara.GetValue("ADID", 0);
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Waiting;
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("已审核的资产调拨单不能删除！");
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
    }
}
