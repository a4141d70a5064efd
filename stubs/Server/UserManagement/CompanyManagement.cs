// A stand-in for the missing server module Galaxy.Server.UserManagement: companies (t_Company_BaseInfo), as Galaxy.Client.UserManagement's
// CompanyManagement screens call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    public class CompanyManagement
    {
        /// <summary>
        /// Companies that are not deleted, found by the condition.
        /// </summary>
        public string QueryCompanyInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strSQL = "select CompanyID,CompanyIntID,CompanyCode,CompanyName,CompanyShortName,CompanyAddress,ContactPhone,PostCode,IsDeleted from t_Company_BaseInfo" + RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "", "IsDeleted=0") + " order by CompanyIntID";
                dh.QueryData("t_Company_BaseInfo", strSQL);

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
        /// Marks the company (the request data is its CompanyID) deleted; its users keep it.
        /// </summary>
        public string DeleteCompany(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Company_BaseInfo set IsDeleted=1 where CompanyID=@CompanyID";
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = new Guid(strRequestData);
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
        /// One company's record for the edit dialog.
        /// </summary>
        public string GetCompanyInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select * from t_Company_BaseInfo where CompanyID=@CompanyID";
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("CompanyID", Guid.Empty);
                dh.QueryData("t_Company_BaseInfo", cmd);

                if (dh.theDataSet.Tables["t_Company_BaseInfo"].Rows.Count == 0)
                {
                    throw new Exception("公司不存在！");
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
        /// Adds (IsNew) or updates a company.
        /// </summary>
        public string SaveCompanyInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                Guid CompanyID = vhPara.GetValue("CompanyID", Guid.Empty);

                if (CompanyID == Guid.Empty)
                {
                    throw new Exception("缺少公司标识！");
                }

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_Company_BaseInfo (CompanyID,CompanyCode,CompanyName,CompanyShortName,CompanyAddress,ContactPhone,PostCode) " +
                        "values (@CompanyID,@CompanyCode,@CompanyName,@CompanyShortName,@CompanyAddress,@ContactPhone,@PostCode)";
                }
                else
                {
                    cmd.CommandText = "update t_Company_BaseInfo set CompanyCode=@CompanyCode,CompanyName=@CompanyName,CompanyShortName=@CompanyShortName," +
                        "CompanyAddress=@CompanyAddress,ContactPhone=@ContactPhone,PostCode=@PostCode where CompanyID=@CompanyID";
                }
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = CompanyID;
                cmd.Parameters.Add("@CompanyCode", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyCode", "");
                cmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyName", "");
                cmd.Parameters.Add("@CompanyShortName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyShortName", "");
                cmd.Parameters.Add("@CompanyAddress", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyAddress", "");
                cmd.Parameters.Add("@ContactPhone", SqlDbType.NVarChar).Value = vhPara.GetValue("ContactPhone", "");
                cmd.Parameters.Add("@PostCode", SqlDbType.NVarChar).Value = vhPara.GetValue("PostCode", "");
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
    }
}
