// A stand-in for the missing server module Galaxy.Server.Pisces: the common requests that the App helpers of Galaxy.Client.Pisces, Galaxy.Client.Brarevel, Galaxy.Client.Dalbero
// and Galaxy.Client.Aries send (queries by SQL text, parameters by code, the user's right on a company, a query of an entity).
using System;
using System.Data;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Pisces
{
    public class Common
    {
        /// <summary>The rows of the client's SELECT (sql) as the DataSet's table "a".</summary>
        public string QueryBySqlString(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.NewDataSet();
                dh.QueryData("a", vhPara.GetValue("sql", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The rows of the client's SELECT (sql) into table datatablename of the client's DataSet schema (dsXML).</summary>
        public string QueryDataTableBySqlString(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData(vhPara.GetValue("datatablename", ""), vhPara.GetValue("sql", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The value of the parameter paramcode (v_Param): the one set for the company companyid first, else the first
        /// one of any company; "" when the code has none.
        /// </summary>
        public string GetParamStringValue(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                string strCode = vhPara.GetValue("paramcode", "");
                object o = dh.Scalar("select top 1 pd_FieldValue from v_Param where pa_ParamCode=@Code and pa_CompanyID=@CompanyID order by pd_DisplayOrder",
                    "@Code", strCode, "@CompanyID", vhPara.GetValue("companyid", 0));
                if (o == null || o == DBNull.Value)
                {
                    o = dh.Scalar("select top 1 pd_FieldValue from v_Param where pa_ParamCode=@Code order by pd_DisplayOrder", "@Code", strCode);
                }
                return RequestHelper.ToResponseData(o == null || o == DBNull.Value ? "" : o.ToString());
            });
        }

        /// <summary>
        /// The choices (pd_FieldText, pd_FieldValue) of the parameter paramcode: those set for the company companyid when it
        /// has any, else those of the code without a company.
        /// </summary>
        public string GetParamTableValue(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                string strCode = vhPara.GetValue("paramcode", "");
                int companyID = vhPara.GetValue("companyid", 0);
                dh.NewDataSet();
                string strWhere = Convert.ToInt32(dh.Scalar("select count(*) from v_Param where pa_ParamCode=@Code and pa_CompanyID=@CompanyID",
                    "@Code", strCode, "@CompanyID", companyID)) > 0 ? "pa_CompanyID=@CompanyID" : "pa_CompanyID is null";
                dh.QueryData("Param", dh.Command("select pd_FieldText,pd_FieldValue from v_Param where pa_ParamCode=@Code and " + strWhere + " order by pd_DisplayOrder",
                    "@Code", strCode, "@CompanyID", companyID));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>True when the user userid may work for the company companyid (UserCompany).</summary>
        public string VerifyCompanyOpPermission(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int count = Convert.ToInt32(dh.Scalar("select count(*) from UserCompany where uc_UserID=@UserID and uc_CompanyID=@CompanyID",
                    "@UserID", vhPara.GetValue("userid", 0), "@CompanyID", vhPara.GetValue("companyid", 0)));
                return RequestHelper.ToResponseData((count > 0).ToString());
            });
        }

        /// <summary>
        /// The rows of the entity (view or table) Entity that the client's condition and attached condition select, into
        /// table DataTableName of the client's DataSet schema.
        /// </summary>
        public string Query(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData(vhPara.GetValue("DataTableName", ""), "select * from " + vhPara.GetValue("Entity", "") +
                    PiscesHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")));
                return dh.ToResponseDataset();
            });
        }
    }
}
