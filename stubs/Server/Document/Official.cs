// A stand-in for the missing server module Galaxy.Server.Document: the lists of circulated files (v_Official) that
// Galaxy.Client.Document's Official screen asks for. Each request sends the DocumentDataSet schema under "1"; the rows go back in it.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Document
{
    public class Official
    {
        private const string Select = "select * from v_Official";

        /// <summary>待我发表意见: the files without a flow result on which the user is a step that has given no opinion yet.</summary>
        public string Select_v_Official_ByMyID(string strRequestKey, string strRequestData)
        {
            return Query(strRequestKey, strRequestData, " where 结论 = '' and 流水号 in (select s.OfficialID from t_Official_Step s where s.UserID = @UserID"
                + " and not exists (select 1 from t_Official_Process p where p.OfficialID = s.OfficialID and p.UserID = s.UserID))", "UserID");
        }

        /// <summary>待我回应意见: the user's own files without a flow result on which opinions have been given.</summary>
        public string Select_v_Official_NeedReply(string strRequestKey, string strRequestData)
        {
            return Query(strRequestKey, strRequestData, " where 结论 = '' and 发布人GUID = @UserID and exists (select 1 from t_Official_Process p where p.OfficialID = v_Official.流水号)", "UserID");
        }

        /// <summary>未返回的文件: the files without a flow result.</summary>
        public string Select_v_Official_NoRetrun(string strRequestKey, string strRequestData)
        {
            return Query(strRequestKey, strRequestData, " where 结论 = ''", null);
        }

        /// <summary>查询: the files the query condition finds.</summary>
        public string Select_v_Official(string strRequestKey, string strRequestData)
        {
            return Query(strRequestKey, strRequestData, Where(strRequestData, ""), null);
        }

        /// <summary>按我的最终意见查询: the files the condition finds on which the user (MyID) has given an opinion.</summary>
        public string Select_v_Official_BY_FlowUserID(string strRequestKey, string strRequestData)
        {
            return Query(strRequestKey, strRequestData, Where(strRequestData, "流水号 in (select p.OfficialID from t_Official_Process p where p.UserID = @MyID)"), "MyID");
        }

        private static string Where(string strRequestData, string strFixed)
        {
            ValueHelper vhPara = new ValueHelper();
            vhPara.LoadXml(strRequestData);
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(vhPara.GetValue("QueryCondition", ""));
            string strSQL = maker.CreateSQL("");
            if (strFixed != "")
                strSQL = strSQL == "" ? strFixed : strFixed + " and " + strSQL;
            return strSQL == "" ? "" : " where " + strSQL;
        }

        private static string Query(string strRequestKey, string strRequestData, string strWhere, string strUserKey)
        {
            SQLCommonHelper dh = null;
            try
            {
                dh = SQLCommonHelper.BeginWithTranscation(Class1.ConnectionKey, strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("1", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = Select + strWhere + " order by 流水号 desc";
                if (strUserKey != null)
                    cmd.Parameters.Add("@" + strUserKey, SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue(strUserKey, ""));
                dh.QueryData("v_Official", cmd);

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
