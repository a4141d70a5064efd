// A stand-in for the missing server module Galaxy.Server.Pisces: the customer surveys (Survey, v_Survey) that Galaxy.Client.Pisces's
// frmSurvey lists and deletes and frmEditSurvey reads and saves.
using System;
using System.Globalization;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Pisces
{
    public class Survey
    {
        /// <summary>The surveys (v_Survey) that the condition selects, into the client's Survey table.</summary>
        public string QuerySurvey(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("Survey", "select * from v_Survey" +
                    PiscesHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by cs_CustomerSurveyID desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The survey SurveyID (v_Survey) as a DataSet.</summary>
        public string SurveyByID(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.NewDataSet();
                dh.QueryData("Survey", dh.Command("select * from v_Survey where cs_CustomerSurveyID=@ID", "@ID", vhPara.GetValue("SurveyID", 0)));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Saves the survey's fields (xmldata: &lt;root&gt;&lt;survey&gt;&lt;cs_...&gt;): a new survey of the user's company when SurveyID
        /// is 0, else the survey SurveyID.
        /// </summary>
        public string Save(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(vhPara.GetValue("xmldata", ""));
                Func<string, string> field = name => doc.DocumentElement.SelectSingleNode("survey/" + name)?.InnerText ?? "";

                int id = vhPara.GetValue("SurveyID", 0);
                object[] values = {
                    "@Description", field("cs_SurveyDescription"),
                    "@StartDT", Date(field("cs_StartDT")),
                    "@EndDT", Date(field("cs_EndDT")),
                    "@Publish", Flag(field("cs_PublishToWeb")),
                    "@UserID", vhPara.GetValue("userid", 0),
                    "@CompanyID", vhPara.GetValue("companyid", 0),
                    "@ID", id };
                if (id == 0)
                {
                    dh.Execute("insert into Survey (cs_SurveyDescription,cs_StartDT,cs_EndDT,cs_PublishToWeb,cs_CompanyID,cs_CreateCompanyID,cs_UpdateUserID,cs_UpdateDT)" +
                        " values (@Description,@StartDT,@EndDT,@Publish,@CompanyID,@CompanyID,@UserID,getdate())", values);
                    id = Convert.ToInt32(dh.Scalar("select max(cs_CustomerSurveyID) from Survey"));
                }
                else if (dh.Execute("update Survey set cs_SurveyDescription=@Description,cs_StartDT=@StartDT,cs_EndDT=@EndDT,cs_PublishToWeb=@Publish," +
                    "cs_UpdateUserID=@UserID,cs_UpdateDT=getdate() where cs_CustomerSurveyID=@ID", values) == 0)
                {
                    throw new Exception("问卷不存在！");
                }
                return RequestHelper.ToResponseData(id.ToString());
            });
        }

        /// <summary>Deletes the survey SurveyID and its questions.</summary>
        public string Delete(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int id = vhPara.GetValue("SurveyID", 0);
                dh.Execute("delete from SurveyQuestion where sq_CustomerSurveyID=@ID", "@ID", id);
                if (dh.Execute("delete from Survey where cs_CustomerSurveyID=@ID", "@ID", id) == 0)
                {
                    throw new Exception("问卷不存在！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>A date as the client wrote it.</summary>
        internal static DateTime Date(string strValue)
        {
            DateTime dt;
            if (!DateTime.TryParse(strValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) && !DateTime.TryParse(strValue, out dt))
            {
                throw new Exception("日期格式不正确：" + strValue);
            }
            return dt;
        }

        /// <summary>A yes/no as the client wrote it (1/0, True/False).</summary>
        internal static bool Flag(string strValue)
        {
            strValue = (strValue ?? "").Trim();
            return strValue == "1" || strValue.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
