/*
 * Extension methods on DataTable and DataRow that export a table to an Excel workbook, write text
 * into typed row cells, and build parameterized SQLite insert, update and delete statements from a
 * table's columns. Each SQL method follows the same steps. It checks that DBLite.DB exists, builds
 * command text whose parameter names are "@" plus each column name, then passes the text and the
 * table (or one text per table for arrays) to DBLite.DB.SqlForNonQuery and returns its count.
 * DBLite.DB must therefore be set before any SQL method is called. EXSetValue parses a string by
 * the target column's type so callers can move form text into rows.
 */
using System;
using System.Data;
using Galaxy.Base;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using System.Linq;

namespace Galaxy.Client.Environment.ControlExtend
{
    public static class DataTableHelper
    {
        /// <summary>
        /// 导出表格数据到excel表
        /// </summary>
        /// <param name="dt"></param>
        public static void EXExportToExcel(this DataTable dt)
        {
             // Hands the whole export to ToolsManagement.ExportDataTableToExcel; this overload
             // takes no file name or open flag.
             ToolsManagement.ExportDataTableToExcel(dt);
        }
        /// <summary>
        /// 导出表格数据到excel表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="FileName">导出文件名，为空可在弹出的保存窗体上直接输入文件名</param>
        /// <param name="OpenFile">导出成功后打开Excel表</param>
        public static void EXExportToExcel(this DataTable dt, string FileName, bool OpenFile)
        {
            // Any failure here, including a save error, goes to ApplicationManagement.ReportError
            // with only its message and is not rethrown, so callers cannot tell from the call
            // whether the export succeeded.
            try
            {
                //转换数据模式，新建excel表文档，dataTable转换成excel文档
                if (string.IsNullOrWhiteSpace(FileName))
                {
                    // A blank FileName opens a save dialog limited to the xls extension; a blank
                    // result there is taken as a cancel, and the method returns before a workbook
                    // is built.
                    FileName = FileManagement.ShowSaveDialog(new string[] { "xls" });
                    if (string.IsNullOrWhiteSpace(FileName)) return;
                }

               
                //将DataTable数据转换出来
                Workbook workBook = new Workbook();
                // The sheet is named after the DataTable's TableName.
                Worksheet workSheet = workBook.Worksheets.Add(dt.TableName);

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Row 0 of the sheet holds column captions rather than column names.
                    workSheet.Rows[0].Cells[i].Value = dt.Columns[i].Caption;
                }

                // Data rows are shifted down by one to sit below the header: table row 0 lands on
                // sheet row 1, table row 4 on sheet row 5.
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    var rowitem = dt.Rows[j];
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        // Every value is written as its ToString text, so numbers and dates arrive
                        // in Excel as strings formatted by the current culture, and DBNull becomes
                        // an empty string.
                        workSheet.Rows[j + 1].Cells[k].Value = rowitem[k].ToString();
                    }
                }

                workBook.Save(FileName);
                // Opening runs only after Save returns; a save exception jumps to the catch and
                // the file is not opened.
                if (OpenFile)
                    ToolsManagement.ExecuteFile(FileName);
            }
            catch (Exception ex) { ApplicationManagement.ReportError(ex.Message); }
        }

        /// <summary>
        /// DataRow强制类型转换
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName">列名</param>
        /// <param name="strValue">值</param>
        /// <param name="AllowNull">是否能为空</param>
        public static void EXSetValue(this DataRow Row, string ColumnName, string strValue, string strError = null, bool AllowNull = true)
        {
            int iRowIndex = Row.Table.Rows.IndexOf(Row);
            // A column missing from the row's table throws before anything is written.
            if (!Row.Table.Columns.Contains(ColumnName))
                throw new Exception(string.Format("[{0}]列不存在！", ColumnName));

            DataColumn dc = Row.Table.Columns[ColumnName];
            // Blank or whitespace-only input is treated as no value: it stores DBNull when
            // AllowNull is true and throws otherwise, so such text never reaches a parser.
            if (string.IsNullOrWhiteSpace(strValue))
            {
                if (AllowNull)
                {
                    Row[ColumnName] = DBNull.Value;
                    return;
                }
                else throw new Exception(string.Format("[{0}] 不能为空！", ColumnName));
            }

            // The column's DataType picks the parser; int, double, Decimal and DateTime are parsed
            // here with the current culture, and every other type falls to the last branch.
            if (Row.Table.Columns[ColumnName].DataType == typeof(int))
            {
                int v;
                if (int.TryParse(strValue, out v))
                {
                    Row[ColumnName] = v;
                    return;
                }
                else
                {
                    // A parse failure throws strError when the caller supplied a non-blank one,
                    // otherwise a message naming the column; the same rule repeats in each typed
                    // branch. For example "12.5" into an int column fails TryParse and lands here.
                    if (!string.IsNullOrWhiteSpace(strError))
                        throw new Exception(strError);
                    else
                        throw new Exception(string.Format("[{0}] 无效！", ColumnName));
                }
            }
            else if (Row.Table.Columns[ColumnName].DataType == typeof(double))
            {
                double v;
                if (double.TryParse(strValue, out v))
                {
                    Row[ColumnName] = v;
                    return;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(strError))
                        throw new Exception(strError);
                    else
                        throw new Exception(string.Format("[{0}] 无效！", ColumnName));
                }
            }
            else if (Row.Table.Columns[ColumnName].DataType == typeof(Decimal))
            {
                Decimal v;
                if (Decimal.TryParse(strValue, out v))
                {
                    Row[ColumnName] = v;
                    return;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(strError))
                        throw new Exception(strError);
                    else
                        throw new Exception(string.Format("[{0}] 无效！", ColumnName));
                }
            }
            else if (Row.Table.Columns[ColumnName].DataType == typeof(DateTime))
            {
                System.DateTime v;
                if (System.DateTime.TryParse(strValue, out v))
                {
                    Row[ColumnName] = v;
                    return;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(strError))
                        throw new Exception(strError);
                    else
                        throw new Exception(string.Format("[{0}] 无效！", ColumnName));
                }
            }
            else
            {
                // Other column types, such as string, long or bool, receive the raw string, and
                // any conversion is left to the DataRow, whose own exception surfaces instead of
                // strError.
                Row[ColumnName] = strValue;
            }
        }
        public static void EXSetValue(this DataRow Row, string ColumnName, string strValue, bool AllowNull)
        {
            // Passes an empty strError, which the main overload treats as absent, so parse
            // failures use the column-named message.
            EXSetValue(Row, ColumnName, strValue, "", AllowNull);
        }
        public static void EXSetValue(this DataRow Row, string ColumnName, DataRow SourceDataRow, string SourceColumn = null)
        {
            // An empty ColumnName, or a column missing from either table, makes the call return
            // silently instead of throwing, unlike the string overload; SourceColumn falls back to
            // ColumnName when it is null or empty.
            if (string.IsNullOrEmpty(ColumnName)) return;
            if (string.IsNullOrEmpty(SourceColumn)) SourceColumn = ColumnName;

            if (!Row.Table.Columns.Contains(ColumnName)) return;
            if (!SourceDataRow.Table.Columns.Contains(SourceColumn)) return;

            // The source value is assigned as it is, DBNull included, so the target column must
            // accept that value.
            Row[ColumnName] = SourceDataRow[SourceColumn];
        }

        /// <summary>
        /// 向数据库插入DataTable的数据
        /// </summary>
        /// <param name="dt"></param>
        public static int EXInsert_SQLite(this DataTable dt)
        {
            

            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");
            string strCol = string.Empty;
            string strParam = string.Empty;
            string cmdText = string.Empty;

            // Column names become a comma list, each paired with an "@" parameter; a separator is
            // added only once a list is non-empty. For table T with columns Id and Name the text
            // is "insert into T (Id,Name) values (@Id,@Name)".
            foreach (DataColumn c in dt.Columns)
            {
                if (!string.IsNullOrWhiteSpace(strCol)) strCol += ",";
                if (!string.IsNullOrWhiteSpace(strParam)) strParam += ",";
                strCol += c.ColumnName;
                strParam = strParam + "@" + c.ColumnName;
            }
            cmdText = string.Format("insert into {0} ({1}) values ({2})", dt.TableName, strCol, strParam);

            // The text and the whole table go to SqlForNonQuery together, and its integer result
            // is returned unchanged.
            return DBLite.DB.SqlForNonQuery(cmdText, dt);
        }
        /// <summary>
        /// 更新数据库DataTable的数据
        /// </summary>
        /// <param name="dt"></param>
        public static int EXUpdate_SQLite(this DataTable dt)
        {
            

            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");
            if (dt.PrimaryKey.Length < 0)
                throw new Exception("DataTable缺少主键，无法更新！");

            string UpdateStr = string.Empty;
            string WhereStr = string.Empty;
            string cmdText = string.Empty;

            // Primary key columns build the where clause joined by " and ", all other columns the
            // set list joined by commas. For key Id and columns Id, Name, Qty: "update T set
            // Name=@Name,Qty=@Qty where Id=@Id".
            foreach (DataColumn c in dt.Columns)
            {
                if (dt.PrimaryKey.Contains(c))
                {
                    if (!string.IsNullOrWhiteSpace(WhereStr)) WhereStr += " and ";
                    WhereStr += string.Format("{0}=@{0}", c.ColumnName);
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(UpdateStr)) UpdateStr += ",";
                    UpdateStr += string.Format("{0}=@{0}", c.ColumnName);
                }
            }
            cmdText = string.Format("update {0} set {1} where {2}", dt.TableName,
                UpdateStr, WhereStr);

            return DBLite.DB.SqlForNonQuery(cmdText, dt);
        }
        /// <summary>
        /// 删除数据库DataTable的数据
        /// </summary>
        /// <param name="dt"></param>
        public static int EXDelete_SQLite(this DataTable dt)
        {
            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");
            if (dt.PrimaryKey.Length < 0)
                throw new Exception("DataTable缺少主键，无法删除！");

            string WhereStr = string.Empty;
            string cmdText = string.Empty;

            // Only primary key columns are used; the others are ignored. For key columns A and B:
            // "delete from T where A=@A and B=@B".
            foreach (DataColumn c in dt.Columns)
            {
                if (dt.PrimaryKey.Contains(c))
                {
                    if (!string.IsNullOrWhiteSpace(WhereStr)) WhereStr += " and ";
                    WhereStr += string.Format("{0}=@{0}", c.ColumnName);
                }
            }
            cmdText = string.Format("delete from {0} where {1}", dt.TableName, WhereStr);

            return DBLite.DB.SqlForNonQuery(cmdText, dt);
        }



        /// <summary>
        /// 向数据库批量插入DataTable的数据
        /// </summary>
        /// <param name="dts"></param>
        public static int EXInsert_SQLite(this DataTable[] dts)
        {
            
            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");

            string strCol = string.Empty;
            string strParam = string.Empty;
            // One command per table at the same index, so cmdText[i] pairs with dts[i] when both
            // arrays are passed on.
            string[] cmdText = new string[dts.Length];

            for (int i = 0; i < dts.Length; i++)
            {
                // Clearing the lists for each table keeps one table's columns out of the next
                // table's command.
                strCol = string.Empty;
                strParam = string.Empty;
                foreach (DataColumn c in dts[i].Columns)
                {
                    if (!string.IsNullOrWhiteSpace(strCol)) strCol += ",";
                    if (!string.IsNullOrWhiteSpace(strParam)) strParam += ",";
                    strCol += c.ColumnName;
                    strParam = strParam + "@" + c.ColumnName;
                }
                cmdText[i] = string.Format("insert into {0} ({1}) values ({2})", dts[i].TableName, strCol, strParam);
            }

            // Both arrays go to the array overload of SqlForNonQuery in one call, and its single
            // count is returned.
            return DBLite.DB.SqlForNonQuery(cmdText, dts);
        }
        /// <summary>
        /// 更新数据库DataTable的数据
        /// </summary>
        /// <param name="dts"></param>
        public static int EXUpdate_SQLite(this DataTable[] dts)
        {
             
            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");

            string UpdateStr = string.Empty;
            string WhereStr = string.Empty;
            string[] cmdText = new string[dts.Length];

            for (int i = 0; i < dts.Length; i++)
            {
                UpdateStr = string.Empty;
                WhereStr = string.Empty;
                if (dts[i].PrimaryKey.Length < 0)
                    throw new Exception(string.Format("{0}缺少主键，无法更新！", dts[i].TableName));
                foreach (DataColumn c in dts[i].Columns)
                {
                    // Same key and non-key split as the single-table update, repeated for each
                    // table with the strings cleared first.
                    if (dts[i].PrimaryKey.Contains(c))
                    {
                        if (!string.IsNullOrWhiteSpace(WhereStr)) WhereStr += " and ";
                        WhereStr += string.Format("{0}=@{0}", c.ColumnName);
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(UpdateStr)) UpdateStr += ",";
                        UpdateStr += string.Format("{0}=@{0}", c.ColumnName);
                    }
                }
                cmdText[i] = string.Format("update {0} set {1} where {2}", dts[i].TableName,
                    UpdateStr, WhereStr);
            }

            return DBLite.DB.SqlForNonQuery(cmdText, dts);
        }
        /// <summary>
        /// 删除数据库DataTable的数据
        /// </summary>
        /// <param name="dts"></param>
        public static int EXDelete_SQLite(this DataTable[] dts)
        {
            if (DBLite.DB == null)
                throw new Exception("SQLiteBase未实例化");

            string WhereStr = string.Empty;
            string[] cmdText = new string[dts.Length];

            for (int i = 0; i < dts.Length; i++)
            {
                WhereStr = string.Empty;
                if (dts[i].PrimaryKey.Length < 0)
                    throw new Exception(string.Format("{0}缺少主键，无法更新！", dts[i].TableName));
                foreach (DataColumn c in dts[i].Columns)
                {
                    // Each table's delete uses only its own key columns, since WhereStr is cleared
                    // at the start of every pass.
                    if (dts[i].PrimaryKey.Contains(c))
                    {
                        if (!string.IsNullOrWhiteSpace(WhereStr)) WhereStr += " and ";
                        WhereStr += string.Format("{0}=@{0}", c.ColumnName);
                    }
                }
                cmdText[i] = string.Format("delete from {0} where {1}", dts[i].TableName, WhereStr);
            }

            return DBLite.DB.SqlForNonQuery(cmdText, dts);
        }
    }
}
