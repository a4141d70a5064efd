/*
 * Client-side helpers for the NORVANIX module. They build XML request bodies from string arrays,
 * send SQL and stored-procedure requests to server commands through RequestManagement, and load
 * the XML replies into DataSets or DataTables. The query path works like this: an SqlInfo's
 * condition XML is turned into a WHERE clause by CreateCondition, the parent table is filled from
 * the server, and then each child SqlInfo is run as an inner join against the parent's query, so
 * child rows match the loaded parents. Smaller utilities cover DataTable rows, Excel row shifting,
 * day counts, and a print preview driven by a DSPrint page table.
 */
namespace Galaxy.Client.NORVANIX
{
    using Galaxy.Base;
    using DSPrint = Galaxy.Client.BRIDEVO.Ds.DSPrint;
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    internal class AK
    {
        /// <summary>
        /// Reads the runtime value "LoginWH", first storing a fixed warehouse name when it is
        /// empty. The first call therefore seeds the value and every later call returns whatever is
        /// stored.
        /// </summary>
        public static string LoginWH(System.Windows.Forms.Form f)
        {
            if (EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "") == "")
            {
                EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓");
            }
            return EnvironmentManagement.RuntimeValue.GetValue("LoginWH", "失败");
        }

        /// <summary>
        /// Builds &lt;root&gt;&lt;head&gt;&lt;Name&gt;value&lt;/Name&gt;…&lt;/head&gt;&lt;/root&gt;
        /// from rows where column 0 is the element name and column 1 the value. Rows with a null
        /// name are skipped, but a null value with a non-null name throws on Trim. Values are
        /// trimmed and single quotes become full-width quotes. Example: {{"Code"," X1 "}} gives
        /// &lt;root&gt;&lt;head&gt;&lt;Code&gt;X1&lt;/Code&gt;&lt;/head&gt;&lt;/root&gt; after the
        /// XML declaration.
        /// </summary>
        public static string Array2Sql2008Xml(string[,] A)
        {
            StringWriter w = new StringWriter();
            XmlTextWriter writer2 = new XmlTextWriter(w);
            writer2.WriteStartDocument();
            writer2.WriteStartElement("root");
            writer2.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                if (A[i, 0] != null)
                {
                    string str = A[i, 1].Trim().Replace("'", "＇");
                    writer2.WriteElementString(A[i, 0].Trim(), str);
                }
            }
            writer2.WriteEndElement();
            writer2.WriteEndElement();
            writer2.WriteEndDocument();
            // Line breaks inside values are written as character references, so an XML parser
            // reading the string keeps them as CR LF instead of normalizing the line end.
            string str2 = w.ToString().Replace("\r\n", "&#x000D;&#x000A;");
            w.Close();
            writer2.Close();
            return str2;
        }

        /// <summary>
        /// Writes the same head as the one-array overload, followed by one &lt;detail&gt; element
        /// for each first index of B. Each detail holds one child per second index, named by
        /// B[j,k,0] with value B[j,k,1]. No null check is made on B, so every cell of B must be
        /// filled. Example: B of size [2,1,2] gives two detail elements with one child each.
        /// </summary>
        public static string Array2Sql2008Xml(string[,] A, string[,,] B)
        {
            StringWriter w = new StringWriter();
            XmlTextWriter writer2 = new XmlTextWriter(w);
            writer2.WriteStartDocument();
            writer2.WriteStartElement("root");
            writer2.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                if (A[i, 0] != null)
                {
                    string str = A[i, 1].Trim().Replace("'", "＇");
                    writer2.WriteElementString(A[i, 0].Trim(), str);
                }
            }
            writer2.WriteEndElement();
            for (int j = 0; j < B.GetLength(0); j++)
            {
                writer2.WriteStartElement("detail");
                for (int k = 0; k < B.GetLength(1); k++)
                {
                    string str2 = B[j, k, 1].Trim().Replace("'", "＇");
                    writer2.WriteElementString(B[j, k, 0].Trim(), str2);
                }
                writer2.WriteEndElement();
            }
            writer2.WriteEndElement();
            writer2.WriteEndDocument();
            string str3 = w.ToString().Replace("\r\n", "&#x000D;&#x000A;");
            w.Close();
            writer2.Close();
            return str3;
        }

        /// <summary>
        /// Returns an empty string for empty input, a failed request or an empty server reply.
        /// Otherwise it returns the server's text prefixed with " where ", so the result can be
        /// appended straight after a SELECT.
        /// </summary>
        public static string CreateCondition(string Condition)
        {
            if (Condition == string.Empty)
            {
                return string.Empty;
            }
            string str2;
            string serverCommandName = "Galaxy.Server.BRIDEVO.GalaxyData.CreateCondition";
            ValueHelper helper = new ValueHelper();
            helper.SetValue("Condition", Condition);
            if (RequestManagement.SendRequest(out str2, "chaxun", serverCommandName, helper.GetXml(), true))
            {
                if (str2 == string.Empty)
                {
                    return string.Empty;
                }
                return (" where " + str2);
            }
            return "";
        }

        /// <summary>
        /// Fills the parent table and then each child table of the DataSet. Child rows are selected
        /// by joining the child query to the parent's filtered query on the two keys.
        /// </summary>
        public static void ExecuteSqlWithXmlSchema(DataSet _ds, SqlInfo _s)
        {
            string str = "</Conditions>";
            string str2 = "<Condition Name=\"仓库\" Type=\"VarChar\" Value1=\"松江仓库\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>";
            string queryCondition = _s.QueryCondition;
            // With AndWH set, a fixed warehouse Condition element is inserted just before the
            // closing </Conditions> tag. The condition XML must contain that closing tag or
            // nothing is added.
            if (_s.AndWH)
            {
                queryCondition = queryCondition.Replace(str, str2);
            }
            string xmlSchema = _ds.GetXmlSchema();
            // Comparisons against the literal text ' is null' or ' is not null' are rewritten into
            // real IS NULL / IS NOT NULL tests.
            _s.FullExSql = _s.ExSql + CreateCondition(queryCondition).Replace("= ' is null'", " is null").Replace("= ' is not null'", " is not null");
            // baseSql is kept without the order clause, so the child joins below use the query as
            // a derived table without ORDER BY.
            string baseSql = _s.FullExSql;
            if (_s.order != null)
            {
                _s.FullExSql += _s.order;
            }
            string str4 = "Galaxy.Server.NORVANIX.NORVANIX.ExecuteSqlWithXmlSchema";
            // All tables are emptied before loading. If the parent request fails, the DataSet
            // stays empty, and a failed child request leaves that child table empty.
            _ds.Clear();
            ValueHelper helper = new ValueHelper();
            helper.SetValue("dsXML", xmlSchema);
            helper.SetValue("TableName", _s.TableName);
            helper.SetValue("ExSql", _s.FullExSql);
            string input = string.Empty;
            if (RequestManagement.SendRequest(out input, "chaxun", str4, helper.GetXml(), true))
            {
                _ds.Tables[_s.TableName].ReadXml(new StringReader(input));
                foreach (SqlInfo info in _s.ChildSqlInfo)
                {
                    // Each "*" in the child SQL becomes "a.*", and "a inner join (parent sql) b on
                    // a.childKey=b.parentKey" is appended. Example: "select * from t_D " with keys
                    // HeadID/ID gives "select a.* from t_D a inner join (…) b on a.HeadID=b.ID ".
                    // The child ExSql must end in whitespace before the alias a.
                    string ExSql = string.Format(info.ExSql.Replace("*", "a.*") + "a inner join ({0}) b on a.{1}=b.{2} ", baseSql, info.Key, _s.Key);
                    helper = new ValueHelper();
                    helper.SetValue("dsXML", xmlSchema);
                    helper.SetValue("TableName", info.TableName);
                    helper.SetValue("ExSql", ExSql);
                    input = string.Empty;
                    if (RequestManagement.SendRequest(out input, "chaxun", str4, helper.GetXml(), true))
                    {
                        _ds.Tables[info.TableName].ReadXml(new StringReader(input));
                    }
                }
            }
        }

        /// <summary>
        /// Works like ExecuteSqlWithXmlSchema but does not clear the DataSet, rewrite null tests or
        /// append the order clause. Rows read here are added to what the tables already hold, and
        /// child joins use FullExSql.
        /// </summary>
        public static void ExecuteSqlWithXmlSchema_SaveCurrent(DataSet _ds, SqlInfo _s)
        {
            string str = "</Conditions>";
            string str2 = "<Condition Name=\"仓库\" Type=\"VarChar\" Value1=\"松江仓库\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>";
            string queryCondition = _s.QueryCondition;
            if (_s.AndWH)
            {
                queryCondition = queryCondition.Replace(str, str2);
            }
            string xmlSchema = _ds.GetXmlSchema();
            _s.FullExSql = _s.ExSql + CreateCondition(queryCondition);
            string serverCommandName = "Galaxy.Server.NORVANIX.NORVANIX.ExecuteSqlWithXmlSchema";
            ValueHelper helper = new ValueHelper();
            helper.SetValue("dsXML", xmlSchema);
            helper.SetValue("TableName", _s.TableName);
            helper.SetValue("ExSql", _s.FullExSql);
            string input = string.Empty;
            if (RequestManagement.SendRequest(out input, "chaxun", serverCommandName, helper.GetXml(), true))
            {
                _ds.Tables[_s.TableName].ReadXml(new StringReader(input));
                foreach (SqlInfo info in _s.ChildSqlInfo)
                {
                    string ExSql = string.Format(info.ExSql.Replace("*", "a.*") + "a inner join ({0}) b on a.{1}=b.{2} ", _s.FullExSql, info.Key, _s.Key);
                    helper = new ValueHelper();
                    helper.SetValue("dsXML", xmlSchema);
                    helper.SetValue("TableName", info.TableName);
                    helper.SetValue("ExSql", ExSql);
                    input = string.Empty;
                    if (RequestManagement.SendRequest(out input, "chaxun", serverCommandName, helper.GetXml(), true))
                    {
                        _ds.Tables[info.TableName].ReadXml(new StringReader(input));
                    }
                }
            }
        }

        /// <summary>
        /// Sends raw SQL and returns a copy of the reply's first table. It returns an empty table
        /// when the request fails, the reply has no table, or any exception is raised.
        /// </summary>
        public static System.Data.DataTable ExecuteSql(string _s)
        {
            string str;
            System.Data.DataTable table = new System.Data.DataTable();
            try
            {
                if (RequestManagement.SendRequest(out str, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSql", _s, true))
                {
                    DataSet set = new DataSet();
                    set.ReadXml(new StringReader(str));
                    if (set.Tables.Count > 0)
                    {
                        table = set.Tables[0].Copy();
                    }
                    set.Dispose();
                }
                return table;
            }
            catch
            {
                return table;
            }
        }

        /// <summary>
        /// Serializes the DataSet and removes its xmlns="Namespace" attribute, so the XML has no
        /// default namespace.
        /// </summary>
        public static string CreateSql2008XmlByRst(DataSet _ds)
        {
            StringWriter w = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(w);
            _ds.WriteXml(w);
            string oldValue = "xmlns=" + Convert.ToChar(0x22) + _ds.Namespace + Convert.ToChar(0x22);
            string str = w.ToString().Replace(oldValue, string.Empty);
            w.Close();
            writer.Close();
            return str;
        }

        /// <summary>
        /// Runs a stored procedure through the server's ExecuteSP_2008_Xml command. On a failed
        /// request the reply text is reported as an error. On an exception it is logged and its
        /// message is returned; ReturnXml is set on every path.
        /// </summary>
        public static bool ExecuteSP(out string ReturnXml, string SP_Name, string Xml)
        {
            try
            {
                ValueHelper helper = new ValueHelper();
                helper.SetValue("SPName", SP_Name);
                helper.SetValue("XML", Xml);
                string input = string.Empty;
                if (!RequestManagement.SendRequest(out input, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_2008_Xml", helper.GetXml(), false))
                {
                    ReturnXml = input;
                    ApplicationManagement.ReportError(ReturnXml);
                    return false;
                }
                ReturnXml = input;
                return true;
            }
            catch (Exception exception)
            {
                LogManagement.WriteError(exception.Message);
                ReturnXml = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns one more than the largest integer in the column, or 0 for an empty table or
        /// blank values. Example: 3, "", 7 gives 8. Any non-blank text that is not an integer makes
        /// int.Parse throw.
        /// </summary>
        public static int MaxTableColValue(System.Data.DataTable dt, string ColKey)
        {
            int num = 0;
            foreach (DataRow row in dt.Rows)
            {
                if ((row[ColKey].ToString().Trim() != string.Empty) && (int.Parse(row[ColKey].ToString().Trim()) >= num))
                {
                    num = int.Parse(row[ColKey].ToString().Trim()) + 1;
                }
            }
            return num;
        }

        /// <summary>
        /// Copies ds2's first row over the first matching ds1 row in table 0, skipping column 项号编号.
        /// For each later table, it removes the rows matching key=keyValue and appends every ds2
        /// row. keyValue goes into the filter as given, so text keys need their own quotes; with no
        /// match, rowArray[0] throws. Both DataSets must share table order and column layout.
        /// </summary>
        public static void UpdataOneRow(DataSet ds1, DataSet ds2, string key, string keyValue)
        {
            DataRow[] rowArray = ds1.Tables[0].Select(key + "=" + keyValue);
            foreach (DataColumn column in ds1.Tables[0].Columns)
            {
                if (column.ColumnName != "项号编号")
                {
                    rowArray[0][column.ColumnName] = ds2.Tables[0].Rows[0][column.ColumnName];
                }
            }
            for (int i = 1; i < ds1.Tables.Count; i++)
            {
                foreach (DataRow row in ds1.Tables[i].Select(key + "=" + keyValue))
                {
                    ds1.Tables[i].Rows.Remove(row);
                }
                foreach (DataRow row2 in ds2.Tables[i].Rows)
                {
                    ds1.Tables[i].Rows.Add(row2.ItemArray);
                }
            }
        }

        public static void ExcelInsertRows(Worksheet sheet, int rowIndex)
        {
            // Inserts a blank row at rowIndex, which is 1-based as in Excel, and pushes the
            // existing rows down one.
            Range range = (Range) sheet.Rows[rowIndex, Type.Missing];
            range.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
        }

        public static void ExcelDeleteRows(Worksheet sheet, int rowIndex)
        {
            // Deletes the row at rowIndex and pulls the rows below it up one.
            Range range = (Range) sheet.Rows[rowIndex, Type.Missing];
            range.Delete(XlDeleteShiftDirection.xlShiftUp);
        }

        public static bool ReadLocalNORVANIXInputData(System.Data.DataTable _dt)
        {
            try
            {
                // The schema is read before the data, so InInfo.xml loads into typed columns. Both
                // files are taken from the current working directory. On any failure the error is
                // reported and false is returned, and rows already read stay in the table.
                _dt.ReadXmlSchema(Directory.GetCurrentDirectory() + @"\InInfoSchema.xml");
                _dt.ReadXml(Directory.GetCurrentDirectory() + @"\InInfo.xml");
                return true;
            }
            catch (Exception exception)
            {
                ApplicationManagement.ReportError(exception.Message);
                return false;
            }
        }

        public static int getDiffDays(DateTime bDate, DateTime eDate)
        {
            // Whole days from bDate to eDate, truncated toward zero. For example, 1.9 days gives 1
            // and -1.5 days gives -1.
            TimeSpan span = eDate - bDate;
            return (int) span.TotalDays;
        }

        /// <summary>
        /// Print preview for a DSPrint page table. The constructor takes the highest Page value as
        /// the page count and opens the preview at once.
        /// </summary>
        internal class Print
        {
            private DSPrint dsPrint;
            private int page;
            private int pages;

            internal Print(DSPrint _ds)
            {
                this.dsPrint = _ds;
                this.pages = _ds.Page.Select(s => s.Page).Max();
                this.Preview();
            }

            private void pd_PrintPage(object sender, PrintPageEventArgs e)
            {
                Graphics graphics = e.Graphics;
                // Page numbers in the table start at 1 while the counter starts at 0, hence page +
                // 1. A "string" row draws Context at (x1,y1) with font Font at size Size. A "line"
                // row draws from (x1,y1) to (x2,y2) with pen width Size. Other categories are
                // ignored, and the category match ignores case.
                foreach (DataRow row in this.dsPrint.Page.Select("Page=" + (this.page + 1).ToString()))
                {
                    DSPrint.PageRow row2 = (DSPrint.PageRow) row;
                    if (row2.Categoty.ToLower() == "string")
                    {
                        graphics.DrawString(row2.Context, new System.Drawing.Font(row2.Font, (float) row2.Size, FontStyle.Regular), new SolidBrush(Color.Black), (float) row2.x1, (float) row2.y1, new StringFormat());
                    }
                    else if (row2.Categoty.ToLower() == "line")
                    {
                        graphics.DrawLine(new Pen(Color.Black, (float) row2.Size), (float) row2.x1, (float) row2.y1, (float) row2.x2, (float) row2.y2);
                    }
                }
                // Example with pages = 3: the calls draw pages 1, 2 and 3, and after the third the
                // counter equals 3, so printing stops. The counter is then reset to 0 so a second
                // run, such as printing from the preview, starts again at page 1.
                this.page++;
                if (this.page < this.pages)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    this.page = 0;
                }
            }

            private void Preview()
            {
                // Page counts of 0 or less show an error box instead of the preview.
                if (this.pages > 0)
                {
                    PrintPreviewDialog dialog = new PrintPreviewDialog();
                    PrintDocument document = new PrintDocument();
                    document.DocumentName = this.pages.ToString();
                    document.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                    dialog.Document = document;
                    try
                    {
                        // The preview is shown modal and maximized; any exception from it is shown
                        // in a message box instead of being thrown.
                        dialog.WindowState = FormWindowState.Maximized;
                        dialog.ShowDialog();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("没有找到打印文档！", "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// One query for ExecuteSqlWithXmlSchema. QueryCondition is condition XML ending in
        /// &lt;/Conditions&gt;, ExSql is the base SELECT, Key is the join column, and order is text
        /// appended to the parent SQL. ChildSqlInfo must not be null and only one level of children
        /// is run. Because this is a struct passed by value, FullExSql set inside those methods is
        /// not seen by the caller.
        /// </summary>
        public struct SqlInfo
        {
            public string TableName;
            public string ExSql;
            public string Key;
            public string QueryCondition;
            public string order;
            public bool AndWH;
            public List<AK.SqlInfo> ChildSqlInfo;
            public string FullExSql;
        }
    }
}
