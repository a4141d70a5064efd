/*
 * Wraps server calls made through RequestManagement.SendRequest on the "chaxun" channel. Forms
 * fill an SqlInfo and call ExecuteSqlWithXmlSchema or its _SaveCurrent variant. Condition adds the
 * login warehouse, CreateCondition asks the server to turn the condition XML into a where clause,
 * and Query loads the parent table and then each child table into the typed DataSet. Changes go
 * the other way through CreateSql2008XmlByRst and ExecuteSP. The login warehouse is shared state
 * kept in EnvironmentManagement.RuntimeValue.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.HP.Ds;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// Galaxy.Client.HP's data helper: the members of Galaxy.Client.BRIDEVO's AK (src/AK.cs, src/AK.NeiXiaoAndInputData.cs) that Galaxy.Client.HP's forms call, for Galaxy.Client.HP
    /// does not reference Galaxy.Client.BRIDEVO. Requests go to Galaxy.Server.BRIDEVO.GalaxyData, as in Galaxy.Client.BRIDEVO.
    /// </summary>
    internal partial class AK
    {
        public static string LoginWH(Form f)
        {
            // An empty stored value is replaced by the default warehouse, so the read below
            // returns that default from then on.
            if (EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "") == "")
            {
                EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓");
            }
            return EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "失败");
        }

        /// <summary>
        /// Rows of A whose name is null are skipped, but every cell of B must be filled or Trim
        /// throws. For example, A = {{"ID","1"}} and a B with two rows give
        /// &lt;root&gt;&lt;head&gt;&lt;ID&gt;1&lt;/ID&gt;&lt;/head&gt;&lt;detail&gt;…&lt;/detail&gt;&lt;detail&gt;…&lt;/detail&gt;&lt;/root&gt;.
        /// </summary>
        public static string Array2Sql2008Xml(string[,] A, string[,,] B)
        {
            StringWriter str = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(str);
            xw.WriteStartDocument();
            xw.WriteStartElement("root");
            xw.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                if (A[i, 0] != null)
                {
                    xw.WriteElementString(A[i, 0].Trim(), A[i, 1].Trim().Replace("'", "＇"));
                }
            }
            xw.WriteEndElement();
            for (int i = 0; i < B.GetLength(0); i++)
            {
                xw.WriteStartElement("detail");
                for (int j = 0; j < B.GetLength(1); j++)
                {
                    xw.WriteElementString(B[i, j, 0].Trim(), B[i, j, 1].Trim().Replace("'", "＇"));
                }
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            xw.WriteEndDocument();
            // CRLF pairs become character references so XML parsing on the receiving side keeps
            // them instead of normalising them to LF.
            string docct = str.ToString().Replace("\r\n", "&#x000D;&#x000A;");
            str.Close();
            xw.Close();
            return docct;
        }

        /// <summary>
        /// An empty condition returns at once without a request. An empty server reply and a failed
        /// request both yield an empty string, so the query then runs with no where clause.
        /// </summary>
        public static string CreateCondition(string Condition)
        {
            if (Condition == string.Empty)
                return string.Empty;

            string ReturnStr;
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("Condition", Condition);
            if (RequestManagement.SendRequest(out ReturnStr, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.CreateCondition", valueHelper.GetXml(), true))
            {
                if (ReturnStr == string.Empty)
                    return string.Empty;
                return " where " + ReturnStr;
            }
            return "";
        }

        public static void ExecuteSqlWithXmlSchema(DataSet _ds, SqlInfo _s)
        {
            // Clearing first makes this a replacing load, unlike
            // ExecuteSqlWithXmlSchema_SaveCurrent.
            _ds.Clear();
            // The server's where clause can contain "= ' is null'" or "= ' is not null'". These
            // are rewritten to SQL null tests. A null order adds nothing. The _SaveCurrent variant
            // skips both the rewrite and the order.
            Query(_ds, _s, CreateCondition(Condition(_s)).Replace("= ' is null'", " is null").Replace("= ' is not null'", " is not null") + (_s.order ?? string.Empty));
        }

        /// <summary>
        /// Like ExecuteSqlWithXmlSchema, but the rows already in _ds stay.
        /// </summary>
        public static void ExecuteSqlWithXmlSchema_SaveCurrent(DataSet _ds, SqlInfo _s)
        {
            Query(_ds, _s, CreateCondition(Condition(_s)));
        }

        /// <summary>The query condition, with the login warehouse added when AndWH.</summary>
        private static string Condition(SqlInfo _s)
        {
            // The warehouse condition ends with the closing tag, so replacing "</Conditions>"
            // inserts it as the last condition. A condition without that tag, such as an empty
            // one, is returned unchanged.
            string _WH = "<Condition Name=\"仓库\" Type=\"VarChar\" Value1=\"" + AK.LoginWH(new Form()) + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>";
            if (_s.AndWH)
                return _s.QueryCondition.Replace("</Conditions>", _WH);
            return _s.QueryCondition;
        }

        /// <summary>
        /// Reads _s.ExSql + strWhere into table _s.TableName of _ds, then each child query joined to it on its Key.
        /// </summary>
        private static void Query(DataSet _ds, SqlInfo _s, string strWhere)
        {
            // The whole DataSet's schema is sent so the server can shape its reply to match the
            // typed tables.
            string xml = _ds.GetXmlSchema();
            // SqlInfo is a struct passed by value, so this FullExSql is only seen inside this
            // call.
            _s.FullExSql = _s.ExSql + strWhere;
            string _ReturnStr;
            string _SP_Name = "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSqlWithXmlSchema";
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", xml);
            valueHelper.SetValue("TableName", _s.TableName);
            valueHelper.SetValue("ExSql", _s.FullExSql);
            if (RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
            {
                // ReadXml adds the returned rows to whatever the table already holds.
                _ds.Tables[_s.TableName].ReadXml(new StringReader(_ReturnStr));
                foreach (AK.SqlInfo c in _s.ChildSqlInfo)
                {
                    // Each child is limited to rows matching the parent query. For example,
                    // "select * from v_报关单Detail " with Key CustomBill_ID becomes "select a.* from
                    // v_报关单Detail a inner join (parent sql) b on a.CustomBill_ID=b.CustomBill_ID
                    // ". Only one level of children is loaded.
                    string ChildSql = string.Format(c.ExSql.Replace("*", "a.*") + "a inner join ({0}) b on a.{1}=b.{2} ", _s.FullExSql, c.Key, _s.Key);
                    valueHelper = new ValueHelper();
                    valueHelper.SetValue("dsXML", xml);
                    valueHelper.SetValue("TableName", c.TableName);
                    valueHelper.SetValue("ExSql", ChildSql);
                    if (RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
                    {
                        _ds.Tables[c.TableName].ReadXml(new StringReader(_ReturnStr));
                    }
                }
            }
        }

        /// <summary>
        /// The SQL text is the request body. On a failed request or any exception the empty table
        /// is returned, so callers cannot tell a failure from zero rows.
        /// </summary>
        public static DataTable ExecuteSql(string _s)
        {
            string _ReturnStr;
            DataTable dt = new DataTable();
            try
            {
                if (RequestManagement.SendRequest(out _ReturnStr, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSql", _s, true))
                {
                    DataSet ds1 = new DataSet();
                    ds1.ReadXml(new StringReader(_ReturnStr));
                    if (ds1.Tables.Count > 0)
                    {
                        dt = ds1.Tables[0].Copy();
                    }
                    ds1.Dispose();
                }
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        public static string CreateSql2008XmlByRst(DataSet _ds)
        {
            StringWriter str = new StringWriter();
            _ds.WriteXml(str);
            // Removes the DataSet's namespace attribute so the server receives unqualified element
            // names.
            string xmlns = "xmlns=" + Convert.ToChar(34) + _ds.Namespace + Convert.ToChar(34);
            string docct = str.ToString().Replace(xmlns, string.Empty);
            str.Close();
            return docct;
        }

        /// <summary>
        /// On a failed request the server's reply is reported and also handed back in ReturnXml. An
        /// exception is logged and its message returned instead.
        /// </summary>
        public static bool ExecuteSP(out string ReturnXml, string SP_Name, string Xml, bool showProgress = false)
        {
            try
            {
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("SPName", SP_Name);
                valueHelper.SetValue("XML", Xml);
                string _ReturnStr = string.Empty;
                if (!RequestManagement.SendRequest(out _ReturnStr, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSP", valueHelper.GetXml(), showProgress))
                {
                    ReturnXml = _ReturnStr;
                    ApplicationManagement.ReportError(_ReturnStr);
                    return false;
                }
                ReturnXml = _ReturnStr;
                return true;
            }
            catch (Exception e)
            {
                LogManagement.WriteError(e.Message);
                ReturnXml = e.Message;
                return false;
            }
        }

        /// <summary>
        /// 获取物料对应的源数据并保存到本地（InInfo.xml 和 InInfoSchema.xml，在当前目录）
        /// </summary>
        public static void GetNORVANIXInputData()
        {
            try
            {
                string _responseJson;
                if (RequestManagement.SendRequest(out _responseJson, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.NORVANIXInputData", "", true))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(_responseJson));
                    // Only the first table of the reply is kept, written with its schema into the
                    // current working directory.
                    ds.Tables[0].WriteXml(Path.Combine(Directory.GetCurrentDirectory(), "InInfo.xml"), XmlWriteMode.WriteSchema);
                    ds.Tables[0].WriteXmlSchema(Path.Combine(Directory.GetCurrentDirectory(), "InInfoSchema.xml"));
                    ds.Dispose();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Reads the two files GetNORVANIXInputData wrote, schema first so the data has typed
        /// columns. A missing file is reported and gives false.
        /// </summary>
        public static bool ReadLocalNORVANIXInputData(DataTable _dt)
        {
            try
            {
                _dt.ReadXmlSchema(Path.Combine(Directory.GetCurrentDirectory(), "InInfoSchema.xml"));
                _dt.ReadXml(Path.Combine(Directory.GetCurrentDirectory(), "InInfo.xml"));
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 导单证：Galaxy.Client.BRIDEVO's AK.ExcelOneLine (AK.ExcelOneLine.cs) fills the template of the file's 业务类别 (进口 by SellCode 4700 or
        /// not, 出口, else 内销) for the file whose DISCUS编号 is DISCUS_ID, under SavePath.
        /// </summary>
        public static void ExcelOneLine(Invoice dsinv, string DISCUS_ID, string SavePath)
        {
            try
            {
                // Any exception from the export is reported here and not passed to the caller.
                Galaxy.Client.BRIDEVO.AK.ExcelOneLine(dsinv, DISCUS_ID, SavePath);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Describes one query. Being a struct, it is copied when assigned or passed.
        /// </summary>
        public struct SqlInfo
        {
            public string TableName;
            public string ExSql;
            /// <summary>
            /// Column joined between a child and its parent. The parent's Key and the child's Key
            /// are used on each side of the join.
            /// </summary>
            public string Key;
            public string QueryCondition;
            public string order;
            /// <summary>
            /// When true, the login warehouse is added to QueryCondition as a 仓库 condition.
            /// </summary>
            public bool AndWH;
            /// <summary>
            /// Must not be null, since Query enumerates it even when there are no children.
            /// </summary>
            public List<AK.SqlInfo> ChildSqlInfo;
            public string FullExSql;
        }
    }
}
