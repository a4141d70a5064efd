// A stand-in for the missing server module Galaxy.Server.NORVANIX: its database helper and the work its request
// methods share.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.NORVANIX
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the NORVANIX catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class NORVANIXHelper : RequestHelper
    {
        public delegate string Work(NORVANIXHelper dh, ValueHelper vhPara);

        public static NORVANIXHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new NORVANIXHelper(true), strRequestKey);
        }

        protected NORVANIXHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.norvanix.connectstring", "");
        }

        /// <summary>
        /// Runs a request's work in one transaction: committed when it returns, rolled back and answered as a failure
        /// when it throws. The request data is read as ValueHelper XML when asked.
        /// </summary>
        public static string Run(string strRequestKey, string strRequestData, bool bValues, Work work)
        {
            NORVANIXHelper dh = null;
            try
            {
                dh = BeginWithTranscation(strRequestKey);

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

        /// <summary>The client's condition (ConditionCreator XML) as SQL without "where", by Galaxy.Server.Environment's ConditionSQLMaker.</summary>
        public static string ConditionSql(string strConditionXml)
        {
            if (strConditionXml == null || strConditionXml.Trim() == string.Empty)
            {
                return string.Empty;
            }
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXml);
            return maker.CreateSQL("").Trim();
        }

        public SqlCommand Command(string strSql, params object[] aryNameValue)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSql;
            for (int i = 0; i + 1 < aryNameValue.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)aryNameValue[i], aryNameValue[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        public int Execute(string strSql, params object[] aryNameValue)
        {
            using (SqlCommand cmd = Command(strSql, aryNameValue))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string strSql, params object[] aryNameValue)
        {
            using (SqlCommand cmd = Command(strSql, aryNameValue))
            {
                return cmd.ExecuteScalar();
            }
        }

        public DataTable Table(string strSql, params object[] aryNameValue)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = Command(strSql, aryNameValue))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Fills the client's DataSet schema (strSchema): its first table (or strTable) from the catalog's view of the same name with
        /// the condition, the warehouse and the business category (each where given and the view has the column), then
        /// every table related to a filled one through the schema's relations. Answers the DataSet.
        /// </summary>
        public string SelectIntoSchema(string strSchema, string strCondition, string strWH, string strBC, string strTable = null)
        {
            InitDataSet(strSchema);
            DataTable main = strTable == null ? theDataSet.Tables[0] : theDataSet.Tables[strTable];
            DataTable columns = Table("select * from " + Name(main.TableName) + " where 1=0");
            List<string> where = new List<string>();
            List<object> paras = new List<object>();
            if (strCondition != string.Empty)
            {
                where.Add("(" + strCondition + ")");
            }
            if (!string.IsNullOrEmpty(strWH) && columns.Columns.Contains("仓库"))
            {
                where.Add("仓库 = @WH");
                paras.Add("@WH"); paras.Add(strWH);
            }
            if (!string.IsNullOrEmpty(strBC))
            {
                string strBCColumn = columns.Columns.Contains("业务类别") ? "业务类别" : (columns.Columns.Contains("BusinessCategory") ? "BusinessCategory" : null);
                if (strBCColumn != null)
                {
                    where.Add(strBCColumn + " = @BC");
                    paras.Add("@BC"); paras.Add(strBC);
                }
            }
            string strSql = "select * from " + Name(main.TableName) + (where.Count > 0 ? " where " + string.Join(" and ", where) : "");
            QueryData(main.TableName, Command(strSql, paras.ToArray()));
            FillChildren(main);
            return ToResponseDataset();
        }

        /// <summary>Fills the tables related to the parent's rows through the schema's relations, and theirs.</summary>
        public void FillChildren(DataTable parent)
        {
            foreach (DataRelation rel in parent.ChildRelations)
            {
                DataTable child = rel.ChildTable;
                HashSet<string> done = new HashSet<string>();
                foreach (DataRow row in parent.Rows)
                {
                    List<string> where = new List<string>();
                    List<object> paras = new List<object>();
                    string strKey = string.Empty;
                    for (int i = 0; i < rel.ParentColumns.Length; i++)
                    {
                        where.Add(Name(rel.ChildColumns[i].ColumnName) + " = @K" + i);
                        paras.Add("@K" + i); paras.Add(row[rel.ParentColumns[i]]);
                        strKey += row[rel.ParentColumns[i]].ToString() + "\u0001";
                    }
                    if (done.Add(strKey))
                    {
                        QueryData(child.TableName, Command("select * from " + Name(child.TableName) + " where " + string.Join(" and ", where), paras.ToArray()));
                    }
                }
                FillChildren(child);
            }
        }

        public static string Name(string strName)
        {
            return "[" + strName.Replace("]", "]]") + "]";
        }

        /// <summary>The attributes of the XML's root element (ClsNORVANIX.CreateXMlBYArray) by name.</summary>
        public static Dictionary<string, string> RootAttributes(XmlDocument doc)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (XmlAttribute a in doc.DocumentElement.Attributes)
            {
                d[a.Name] = a.Value;
            }
            return d;
        }

        /// <summary>The detail elements (Root/Detail/DT/DT) of CreateXMlBYArray's XML, each as its attributes.</summary>
        public static List<Dictionary<string, string>> DetailRows(XmlDocument doc)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (XmlElement e in doc.SelectNodes("/Root/Detail/DT/DT"))
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                foreach (XmlAttribute a in e.Attributes)
                {
                    d[a.Name] = a.Value;
                }
                rows.Add(d);
            }
            return rows;
        }

        public static XmlDocument LoadXml(string strXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The client writes its XML as GB2312 text into a string: the declaration's encoding is not the string's.
            int i = strXml.IndexOf("?>");
            if (strXml.TrimStart().StartsWith("<?xml") && i > 0)
            {
                strXml = strXml.Substring(i + 2);
            }
            doc.LoadXml(strXml);
            return doc;
        }

        public static string Get(Dictionary<string, string> d, string strKey)
        {
            string s;
            return d.TryGetValue(strKey, out s) ? s.Trim() : string.Empty;
        }
    }
}
