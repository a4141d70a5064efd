/*
 * Static helpers that build request payloads, send them to server handlers through
 * RequestManagement.SendRequest, and read the XML replies into DataSets or DataTables. A query
 * described by a SqlInfo can gain a warehouse condition from LoginWH. CreateCondition turns the
 * condition XML into a WHERE clause on the server. ExecuteSqlWithXmlSchema then sends the finished
 * SQL with the DataSet's schema and runs each child query joined to the parent query. The
 * remaining helpers build XML for the server, run named procedures, or work on tables already
 * loaded in memory.
 */
using Galaxy.Base.Component;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Galaxy.Client.BRIDEVO
{
    internal partial class AK
    {
        /// <summary>
        /// Win32 call that returns the id of the thread that created the window hwnd and writes the
        /// owning process id to ID.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// Reads the runtime value LoginWH and, when it is empty or unset, first stores a fixed
        /// default warehouse name so the read that follows finds it. The result is the warehouse
        /// value that the query methods add when SqlInfo.AndWH is true.
        /// </summary>
        public static string LoginWH(Form f)
        {
            if (EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "") == "")
            {
                EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓");
            }
            return EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "失败");
        }

        /// <summary>
        /// Builds &lt;root&gt;&lt;head&gt;…&lt;/head&gt;&lt;/root&gt; from an n×2 array, where
        /// column 0 is the element name and column 1 its text. Rows with a null name are skipped.
        /// Any other row needs a non-null value and a valid XML name. Example: {{"No"," A'1
        /// "},{null,null}} gives &lt;head&gt;&lt;No&gt;A＇1&lt;/No&gt;&lt;/head&gt;.
        /// </summary>
        public static string Array2Sql2008Xml(string[,] A)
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
                    string Column = A[i, 1].Trim().Replace("'", "＇");
                    xw.WriteElementString(A[i, 0].Trim(), Column);
                }

            }
            xw.WriteEndElement();

            xw.WriteEndElement();
            xw.WriteEndDocument();
            string docct = str.ToString();
            // CRLF in the written text becomes CR and LF character references instead of a raw
            // line break, which an XML parser would normalize to a single LF.
            docct = docct.Replace("\r\n", "&#x000D;&#x000A;");
            str.Close();
            xw.Close();

            return docct;
        }

        /// <summary>
        /// Writes the same head section, then one &lt;detail&gt; sibling per first index of B, each
        /// holding one element per second index. B[i, j, 0] is the name and B[i, j, 1] the text.
        /// Unlike A, no cell of B is skipped on null, so every cell must be filled.
        /// </summary>
        public static string Array2Sql2008Xml(string[,] A, string[,,] B)
        {
            //创建一个XML结构
            StringWriter str = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(str);
            xw.WriteStartDocument();
            xw.WriteStartElement("root");

            xw.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                if (A[i, 0] != null)
                {
                    string Column = A[i, 1].Trim().Replace("'", "＇");
                    xw.WriteElementString(A[i, 0].Trim(), Column);
                }

            }
            xw.WriteEndElement();

            for (int i = 0; i < B.GetLength(0); i++)
            {
                xw.WriteStartElement("detail");
                for (int j = 0; j < B.GetLength(1); j++)
                {
                    string Column = B[i, j, 1].Trim().Replace("'", "＇");
                    xw.WriteElementString(B[i, j, 0].Trim(), Column);
                }
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            xw.WriteEndDocument();
            string docct = str.ToString();
            docct = docct.Replace("\r\n", "&#x000D;&#x000A;");
            str.Close();
            xw.Close();

            return docct;
        }

        /// <summary>
        /// Asks the server to turn condition XML into condition text and returns it prefixed with "
        /// where ". An empty input returns empty without a request, and so do an empty reply and a
        /// failed request, so callers can append the result to a SELECT as it is.
        /// </summary>
        public static string CreateCondition(string Condition)
        {
            if (Condition == string.Empty)
                return string.Empty;

            string ReturnStr;
            string SP_Name = "Galaxy.Server.BRIDEVO.GalaxyData.CreateCondition";
            Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
            valueHelper.SetValue("Condition", Condition);

            if (Galaxy.Client.Environment.RequestManagement.SendRequest(out ReturnStr, "chaxun", SP_Name, valueHelper.GetXml(), true))
            {
                if (ReturnStr == string.Empty)
                    return string.Empty;
                return " where " + ReturnStr;
            }
            else return "";
        }

        /// <summary>
        /// Fills the DataSet from a SqlInfo, then from its children. The WHERE clause has "= ' is
        /// null'" rewritten, so "x= ' is null'" becomes "x is null". The set is cleared before
        /// reading. FullExSql is set on this method's copy of the struct, so the caller's SqlInfo
        /// keeps its old value.
        /// </summary>
        public static void ExecuteSqlWithXmlSchema(DataSet _ds, SqlInfo _s)
        {
            string _WHIsTrue = "</Conditions>";
            // The warehouse condition is placed before the closing </Conditions> tag; condition
            // XML without that tag gets nothing added.
            string _WH = "<Condition Name=\"仓库\" Type=\"VarChar\" Value1=\"" + AK.LoginWH(new Form()) + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>";
            string conditionStr = _s.QueryCondition;
            if (_s.AndWH)
                conditionStr = conditionStr.Replace(_WHIsTrue, _WH);
            string xml = _ds.GetXmlSchema();
            _s.FullExSql = _s.ExSql + CreateCondition(conditionStr).Replace("= ' is null'", " is null").Replace("= ' is not null'", " is not null");
            // The parent SQL without ORDER BY is kept for the child joins, where it becomes a
            // derived table.
            string _BaseSql = _s.FullExSql;
            if (_s.order != null)
            {
                _s.FullExSql += _s.order;
            }
            string _ReturnStr;
            string _SP_Name = "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSqlWithXmlSchema";
            _ds.Clear();
            Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
            valueHelper.SetValue("dsXML", xml);
            valueHelper.SetValue("TableName", _s.TableName);
            valueHelper.SetValue("ExSql", _s.FullExSql);
            if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
            {
                _ds.Tables[_s.TableName].ReadXml(new StringReader(_ReturnStr));
                string ChildSql;
                foreach (AK.SqlInfo c in _s.ChildSqlInfo)
                {
                    // Example: child ExSql "select * from v_D ", Key "K", parent Key "P" and
                    // parent SQL S give "select a.* from v_D a inner join (S) b on a.K=b.P ".
                    // Every * in the child SQL is replaced, and the child SQL must end in a space
                    // so the alias stays separate.
                    ChildSql = string.Format(c.ExSql.Replace("*", "a.*") + "a inner join ({0}) b on a.{1}=b.{2} ", _BaseSql, c.Key, _s.Key);
                    valueHelper = new Galaxy.Base.Common.ValueHelper();
                    valueHelper.SetValue("dsXML", xml);
                    valueHelper.SetValue("TableName", c.TableName);
                    valueHelper.SetValue("ExSql", ChildSql);
                    if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
                    {
                        _ds.Tables[c.TableName].ReadXml(new StringReader(_ReturnStr));
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as ExecuteSqlWithXmlSchema with three differences: the DataSet is
        /// not cleared, so replies are added to the rows already loaded; no ORDER BY is appended
        /// and no IS NULL rewriting is applied; and child queries join on the full parent SQL.
        /// </summary>
        public static void ExecuteSqlWithXmlSchema_SaveCurrent(DataSet _ds, SqlInfo _s)
        {
            string _WHIsTrue = "</Conditions>";
            string _WH = "<Condition Name=\"仓库\" Type=\"VarChar\" Value1=\"" + AK.LoginWH(new Form()) + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>";
            string conditionStr = _s.QueryCondition;
            if (_s.AndWH)
                conditionStr = conditionStr.Replace(_WHIsTrue, _WH);
            string xml = _ds.GetXmlSchema();
            _s.FullExSql = _s.ExSql + CreateCondition(conditionStr);
            string _ReturnStr;
            string _SP_Name = "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSqlWithXmlSchema";
            Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
            valueHelper.SetValue("dsXML", xml);
            valueHelper.SetValue("TableName", _s.TableName);
            valueHelper.SetValue("ExSql", _s.FullExSql);
            if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
            {
                _ds.Tables[_s.TableName].ReadXml(new StringReader(_ReturnStr));
                string ChildSql;
                foreach (AK.SqlInfo c in _s.ChildSqlInfo)
                {
                    ChildSql = string.Format(c.ExSql.Replace("*", "a.*") + "a inner join ({0}) b on a.{1}=b.{2} ", _s.FullExSql, c.Key, _s.Key);
                    valueHelper = new Galaxy.Base.Common.ValueHelper();
                    valueHelper.SetValue("dsXML", xml);
                    valueHelper.SetValue("TableName", c.TableName);
                    valueHelper.SetValue("ExSql", ChildSql);
                    if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", _SP_Name, valueHelper.GetXml(), true))
                    {
                        _ds.Tables[c.TableName].ReadXml(new StringReader(_ReturnStr));
                    }
                }
            }
        }

        /// <summary>
        /// Sends _s itself as the payload, not wrapped in a ValueHelper. A failed request, a reply
        /// without tables or any exception all return an empty DataTable with no columns.
        /// </summary>
        public static DataTable ExecuteSql(string _s)
        {
            string _ReturnStr;
            DataTable dt = new DataTable();
            try
            {
                if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSql", _s, true))
                {
                    DataSet ds1 = new DataSet();
                    ds1.ReadXml(new StringReader(_ReturnStr));
                    if (ds1.Tables.Count > 0)
                    {
                        // The copy is detached from ds1, so it stays usable after ds1 is disposed.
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

        /// <summary>
        /// Serializes the DataSet and removes the xmlns attribute for its Namespace. Example: with
        /// Namespace "urn:inv", the text xmlns="urn:inv" is cut from the output.
        /// </summary>
        public static string CreateSql2008XmlByRst(DataSet _ds)
        {
            StringWriter str = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(str);
            _ds.WriteXml(str);
            string xmlns = "xmlns=" + Convert.ToChar(34) + _ds.Namespace + Convert.ToChar(34);
            string docct = str.ToString().Replace(xmlns, string.Empty);
            str.Close();
            xw.Close();
            return docct;

        }

        /// <summary>
        /// Runs a server procedure by name with Xml as its argument. A failed request reports the
        /// reply as an error and returns false with the reply in ReturnXml. An exception is logged,
        /// and its message is returned the same way.
        /// </summary>
        public static bool ExecuteSP(out string ReturnXml, string SP_Name, string Xml, bool showProgress = false)
        {
            try
            {
                Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
                valueHelper.SetValue("SPName", SP_Name);
                valueHelper.SetValue("XML", Xml);
                string _ReturnStr = string.Empty;

                if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out _ReturnStr, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.ExecuteSP", valueHelper.GetXml(), showProgress))
                {
                    ReturnXml = _ReturnStr;
                    ApplicationManagement.ReportError(_ReturnStr);
                    return false;
                }
                else
                {
                    ReturnXml = _ReturnStr;
                    return true;
                }
            }
            catch (Exception e)
            {
                LogManagement.WriteError(e.Message);
                ReturnXml = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns one more than the largest integer in ColKey, skipping blank cells; values 3,
        /// blank, 7 give 8. No rows, only blanks or only negatives give 0. Every non-blank cell
        /// must parse as int.
        /// </summary>
        public static int MaxTableColValue(DataTable dt, string ColKey)
        {
            int MaxValue = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[ColKey].ToString().Trim() != string.Empty)
                {
                    if (int.Parse(dr[ColKey].ToString().Trim()) >= MaxValue)
                    {
                        MaxValue = int.Parse(dr[ColKey].ToString().Trim()) + 1;
                    }
                }
            }
            return MaxValue;
        }

        /// <summary>
        /// In table 0, the first row matching key=keyValue takes every column except 项号编号 from
        /// ds2's first row. In each later table, matching rows are removed and all of ds2's rows at
        /// that index are appended. keyValue enters the filter as written, so a string key needs
        /// its own quotes.
        /// </summary>
        public static void UpdataOneRow(DataSet ds1, DataSet ds2, string key, string keyValue)
        {
            DataRow[] dr1 = ds1.Tables[0].Select(key + "=" + keyValue);
            foreach (DataColumn dc in ds1.Tables[0].Columns)
            {
                if (dc.ColumnName != "项号编号")
                    dr1[0][dc.ColumnName] = ds2.Tables[0].Rows[0][dc.ColumnName];
            }

            for (int i = 1; i < ds1.Tables.Count; i++)
            {
                DataRow[] drs = ds1.Tables[i].Select(key + "=" + keyValue);
                foreach (DataRow dr in drs)
                {
                    // Rows.Remove detaches these rows instead of marking them Deleted, so
                    // GetChanges will not list them.
                    ds1.Tables[i].Rows.Remove(dr);
                }

                foreach (DataRow dr in ds2.Tables[i].Rows)
                {
                    // Values are copied by position through ItemArray, so ds2's table must not
                    // have more columns than ds1's.
                    ds1.Tables[i].Rows.Add(dr.ItemArray);
                }
            }
        }
    }
}
