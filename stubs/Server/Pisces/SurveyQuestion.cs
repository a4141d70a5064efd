// A stand-in for the missing server module Galaxy.Server.Pisces: the questions of a survey (SurveyQuestion) that Galaxy.Client.Pisces's
// frmEditSurveyQuestion reads and saves as a whole.
using System;
using System.Collections.Generic;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Pisces
{
    public class SurveyQuestion
    {
        /// <summary>The questions of the survey SurveyID in their order, into the client's SurveyQuestion table.</summary>
        public string SurveyQuestionByID(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("SurveyQuestion", dh.Command("select * from SurveyQuestion where sq_CustomerSurveyID=@ID order by sq_SerialNo",
                    "@ID", vhPara.GetValue("SurveyID", 0)));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Saves the questions of the survey SurveyID (xmldata: &lt;root&gt;&lt;question&gt;...): a question with ID 0 is added,
        /// the others are updated, and the survey's questions left out of the list are removed.
        /// </summary>
        public string Insert(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int surveyID = vhPara.GetValue("SurveyID", 0);
                if (Convert.ToInt32(dh.Scalar("select count(*) from Survey where cs_CustomerSurveyID=@ID", "@ID", surveyID)) == 0)
                {
                    throw new Exception("问卷不存在！");
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(vhPara.GetValue("xmldata", ""));
                List<int> kept = new List<int>();
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("question"))
                {
                    Func<string, string> field = name => node.SelectSingleNode(name)?.InnerText ?? "";
                    int id = string.IsNullOrEmpty(field("sq_CustomerSurveyQuestionID")) ? 0 : int.Parse(field("sq_CustomerSurveyQuestionID"));
                    object[] values = {
                        "@SurveyID", surveyID,
                        "@SerialNo", int.Parse(field("sq_SerialNo")),
                        "@Question", field("sq_Question"),
                        "@CategoryID", int.Parse(field("sq_QuestionCategoryID")),
                        "@Option", field("sq_QuestionOption"),
                        "@Require", Survey.Flag(field("sq_RequireReply")),
                        "@ID", id };
                    if (id == 0 || dh.Execute("update SurveyQuestion set sq_SerialNo=@SerialNo,sq_Question=@Question,sq_QuestionCategoryID=@CategoryID," +
                        "sq_QuestionOption=@Option,sq_RequireReply=@Require where sq_CustomerSurveyQuestionID=@ID and sq_CustomerSurveyID=@SurveyID", values) == 0)
                    {
                        dh.Execute("insert into SurveyQuestion (sq_CustomerSurveyID,sq_SerialNo,sq_Question,sq_QuestionCategoryID,sq_QuestionOption,sq_RequireReply)" +
                            " values (@SurveyID,@SerialNo,@Question,@CategoryID,@Option,@Require)", values);
                        id = Convert.ToInt32(dh.Scalar("select max(sq_CustomerSurveyQuestionID) from SurveyQuestion"));
                    }
                    kept.Add(id);
                }
                dh.Execute("delete from SurveyQuestion where sq_CustomerSurveyID=@SurveyID" +
                    (kept.Count > 0 ? " and sq_CustomerSurveyQuestionID not in (" + string.Join(",", kept) + ")" : ""), "@SurveyID", surveyID);
                return RequestHelper.ToResponseOk(kept.Count.ToString());
            });
        }
    }
}
