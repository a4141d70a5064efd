// A stand-in for the missing server module Galaxy.Server.BRIDEVO: the GalaxyData requests of the customs-desk AK helper
// (Galaxy.Client.HP's AK, the same as Galaxy.Client.BRIDEVO's): the query condition as SQL, queries into the client's DataSet schema,
// plain queries, the save procedures, and the NORVANIX source data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.BRIDEVO
{
    public class GalaxyData
    {
        private delegate string Work(BRIDEVOHelper dh, ValueHelper vhPara);

        /// <summary>
        /// Runs a request's work in one transaction: committed when it returns, rolled back and answered as a failure
        /// when it throws. The request data is read as ValueHelper XML when asked.
        /// </summary>
        private static string Run(string strRequestKey, string strRequestData, bool bValues, Work work)
        {
            BRIDEVOHelper dh = null;
            try
            {
                dh = BRIDEVOHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                if (bValues)
                {
                    vhPara.LoadXml(strRequestData);
                }

                string strResponse = work(dh, vhPara);

                RequestHelper.OkEnd(dh);

                return strResponse;
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML, value Condition) as SQL without "where", made by Galaxy.Server.Environment's
        /// ConditionSQLMaker; "" when it sets no value.
        /// </summary>
        public string CreateCondition(string strRequestKey, string strRequestData)
        {
            return Run(strRequestKey, strRequestData, true, delegate (BRIDEVOHelper dh, ValueHelper vhPara)
            {
                ConditionSQLMaker maker = new ConditionSQLMaker();
                maker.LoadXml(vhPara.GetValue("Condition", ""));
                return RequestHelper.ToResponseData(maker.CreateSQL("").Trim());
            });
        }

        /// <summary>
        /// The rows of ExSql (the client's SELECT with the condition made by CreateCondition) into table TableName of the
        /// client's DataSet schema (dsXML).
        /// </summary>
        public string ExecuteSqlWithXmlSchema(string strRequestKey, string strRequestData)
        {
            return Run(strRequestKey, strRequestData, true, delegate (BRIDEVOHelper dh, ValueHelper vhPara)
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData(vhPara.GetValue("TableName", ""), vhPara.GetValue("ExSql", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The rows of the client's SELECT (the request data itself) as a DataSet with its schema, so that a query without
        /// rows still answers its table and columns.
        /// </summary>
        public string ExecuteSql(string strRequestKey, string strRequestData)
        {
            return Run(strRequestKey, strRequestData, false, delegate (BRIDEVOHelper dh, ValueHelper vhPara)
            {
                dh.NewDataSet();
                dh.QueryData("Table", strRequestData);
                return dh.ToResponseDatasetWithSchema();
            });
        }

        /// <summary>
        /// Runs the save procedure SPName on the DataSet XML (XML). sp_Update is done here: each row of its Update table
        /// sets column Field of the row of TableName whose TableIDFieldName is TableID to FieldValue ("SqldbNow" the server
        /// time, "SqldbNull" NULL); the names must be the catalog's. Any other procedure is called with @XML, and what it
        /// selects first (sp_Coo's 添加成功(id)) is the answer.
        /// </summary>
        public string ExecuteSP(string strRequestKey, string strRequestData)
        {
            return Run(strRequestKey, strRequestData, true, delegate (BRIDEVOHelper dh, ValueHelper vhPara)
            {
                string strSPName = vhPara.GetValue("SPName", "");
                string strXml = vhPara.GetValue("XML", "");
                if (strSPName == "sp_Update")
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(strXml), XmlReadMode.InferSchema);
                    if (ds.Tables.Contains("Update"))
                    {
                        foreach (DataRow row in ds.Tables["Update"].Rows)
                        {
                            Update(dh, row["TableName"].ToString(), row["TableIDFieldName"].ToString(), row["TableID"].ToString(),
                                row["Field"].ToString(), row.Table.Columns.Contains("FieldValue") ? row["FieldValue"].ToString() : "");
                        }
                    }
                    return RequestHelper.ToResponseOk("");
                }
                SqlCommand cmd = dh.CreateStoredProcedureCommand(strSPName);
                cmd.Parameters.AddWithValue("@XML", strXml);
                object report = cmd.ExecuteScalar();
                return RequestHelper.ToResponseOk(report == null || report == DBNull.Value ? "" : report.ToString());
            });
        }

        /// <summary>The NORVANIX source data of the articles (v_NORVANIXInputData) as a DataSet.</summary>
        public string NORVANIXInputData(string strRequestKey, string strRequestData)
        {
            return Run(strRequestKey, strRequestData, false, delegate (BRIDEVOHelper dh, ValueHelper vhPara)
            {
                dh.NewDataSet();
                dh.QueryData("NORVANIXInputData", "select * from v_NORVANIXInputData");
                return dh.ToResponseDataset();
            });
        }

        private static void Update(BRIDEVOHelper dh, string strTable, string strKey, string strID, string strField, string strValue)
        {
            SqlCommand cmd = dh.CreateCommand();
            string strSet = "@Value";
            if (strValue == "SqldbNow")
            {
                strSet = "GETDATE()";
            }
            else if (strValue == "SqldbNull")
            {
                strSet = "NULL";
            }
            else
            {
                cmd.Parameters.AddWithValue("@Value", strValue);
            }
            cmd.CommandText = string.Format("update {0} set {1}={2} where {3}=@ID", Name(strTable), Name(strField), strSet, Name(strKey));
            cmd.Parameters.AddWithValue("@ID", strID);
            if (cmd.ExecuteNonQuery() == 0)
            {
                throw new Exception(string.Format("{0} {1} 不存在！", strTable, strID));
            }
        }

        private static string Name(string strName)
        {
            return "[" + strName.Replace("]", "]]") + "]";
        }
    }
}
