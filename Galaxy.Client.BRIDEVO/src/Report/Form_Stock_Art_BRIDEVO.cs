/*
 * Loads a two-warehouse stock spreadsheet into an in-memory table and exports it as a WBK_COP_TEN
 * XML document. Double-clicking the read-only path box picks a file. The resulting text change
 * triggers NPOI_Excel, which gets the first sheet's name through Excel automation, reads the rows
 * with the NPOI helper and merges them into dt. The export button is enabled only after a load
 * finishes. Its click copies every row of dt into a WBK dataset and saves the XML into a folder
 * the user chooses. OpenExl and OpenExl_New are alternative loaders that fill the same dt, one
 * through Excel automation and one through OLE DB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.BRIDEVO.WBKProcess;
using System.Data.OleDb;
namespace Galaxy.Client.BRIDEVO.Report
{
    public partial class Form_Stock_Art_BRIDEVO : Form
    {
        /// <summary>
        /// Shared result table. Every loader fills it and the export reads it. Its primary key
        /// allows at most one row per part number, location and category, so each Select-based
        /// merge finds either zero rows or one.
        /// </summary>
        System.Data.DataTable dt;
        public Form_Stock_Art_BRIDEVO()
        {
            InitializeComponent();

            dt = new System.Data.DataTable("Rst");
            dt.Columns.Add("COP_G_NO", typeof(string));
            dt.Columns.Add("WH_LOC", typeof(string));
            dt.Columns.Add("G_F_TIME", typeof(DateTime));
            dt.Columns.Add("G_Category", typeof(string));
            dt.Columns.Add("G_QTY", typeof(double));
            ultraGrid1.DataSource = dt;

            // With this composite key, dt.Rows.Add throws on a repeated combination. NPOI_Excel
            // and OpenExl avoid that by adding to the existing quantity first, while OpenExl_New
            // catches the exception instead.
            System.Data.DataColumn[] keys = new System.Data.DataColumn[]
                                       {dt.Columns["COP_G_NO"],
                                        dt.Columns["WH_LOC"],
                                        dt.Columns["G_Category"]};
            dt.PrimaryKey = keys;
            string sumcollist = @",G_QTY,";
            AK.CreateSummaryRow(ultraGrid1, sumcollist, 0);
        }
        //加载excel
        private void OpenExl()
        {
            //返回Excel的对象变量
            Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.Application();
            //打开源文件excelfile
            Microsoft.Office.Interop.Excel.Workbook sourcebook = excelapp.Workbooks.Open(textBox1.Text,
 Type.Missing,
 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
 Type.Missing,
 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // i is the Excel row being read, starting at 2 below the header row. It is also
            // appended to any error report so the failing row can be located.
            int i = 2;
            try
            {
                dt.Rows.Clear();
                ultraGrid1.DataSource = dt;
                //返回源文件的工作表"库存"的引用
                Microsoft.Office.Interop.Excel.Worksheet sourcesheet =
                 (Microsoft.Office.Interop.Excel.Worksheet)sourcebook.Sheets["库存"];
                string vstr = (sourcesheet.Cells[2, 1] as Microsoft.Office.Interop.Excel.Range).Text;
                List<string> ls = new List<string>();
                int ecode = 0;
                // ecode counts every row whose column A trims to fewer than 8 characters and is
                // never reset. The scan therefore stops after the tenth such row in total, not the
                // tenth in a row. Values longer than 8 characters are skipped without being
                // counted.
                while (ecode < 10)
                {
                    // Only a column A value of exactly 8 characters after trimming is treated as a
                    // part number, but the untrimmed value is what gets stored and matched.
                    if (vstr.Trim().Length == 8)
                    {
                        button1.Text = "读到第" + i.ToString() + "行";
                        Application.DoEvents();
                        if (!ls.Contains(vstr))
                            ls.Add(vstr);

                        // The location key joins columns B and C with an asterisk, the same WH_LOC
                        // shape the other loaders build.
                        string WH_LOC = (sourcesheet.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Text + "*" + (sourcesheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Text;
                        DateTime F_TIME = DateTime.Parse((sourcesheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Text);
                        string G_Category = (sourcesheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Text;
                        G_Category = G_Category.Trim();
                        // Code 294 becomes category "1"; every other code, blank included, becomes
                        // "0".
                        if (G_Category == "294") G_Category = "1"; else G_Category = "0";
                        double G_QTY = double.Parse((sourcesheet.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Text);

                        // Single quotes are doubled so a value containing one cannot break the
                        // filter expression.
                        System.Data.DataRow[] drs = dt.Select(string.Format("COP_G_NO='{0}' and WH_LOC='{1}' and G_Category='{2}'",
                            vstr.Replace("'", "''"), WH_LOC.Replace("'", "''"), G_Category));
                        if (vstr == "10169442")
                        {
                            MessageBox.Show("10169442");
                        }
                        if (drs.Length == 1)
                        {
                            drs[0]["G_QTY"] = double.Parse(drs[0]["G_QTY"].ToString()) + G_QTY;
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { vstr, WH_LOC, F_TIME, G_Category, G_QTY });
                        }
                    }
                    i++;//读取完一行数据
                    vstr = (sourcesheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Text;//读待一行单元格内容
                    if (vstr.Trim().Length < 8)
                    {
                        ecode++;
                    }
                }

                // Second pass over each distinct part number collected in ls: rows of category 0
                // lose their first-in time. This gives the same null G_F_TIME that the other
                // loaders write directly.
                i = 1;
                foreach (string barcode in ls)
                {
                    button1.Text = "统计第" + (i++).ToString() + "个料号";
                    Application.DoEvents();
                    foreach (System.Data.DataRow dr in dt.Select("COP_G_NO='" + barcode.Replace("'", "''") + "'"))
                    {
                        if (dr["G_Category"].ToString().Trim() == "0")
                            dr["G_F_TIME"] = System.DBNull.Value;
                    }
                }

                button1.Text = "导出";
                button1.Enabled = true;
           
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message + System.Environment.NewLine + i.ToString());
            }
            finally
            {
                // Runs after success or failure. It closes the workbook without saving and quits
                // the Excel instance started above.
                sourcebook.Close(false, Type.Missing,
 Type.Missing
 );
                excelapp.Quit();
            }
        }
        /// <summary>
        /// Rebuilds text as year-month-day hour:minute and converts it. The expected input is
        /// month/day/year, with the year as the first four characters of the third slash-separated
        /// part and the hour:minute directly after it. Any failure is reported and the current
        /// local time is returned instead.
        /// </summary>
        DateTime ParseSlashDate(string s)
        {
            try
            {
                string[] ss = new string[5];
                ss[0] = s.Split('/')[2].Substring(0, 4);
                ss[1] = s.Split('/')[0];
                ss[2] = s.Split('/')[1];
                // Only the hour and minute fields after the year are kept, so any seconds after a
                // second colon are dropped.
                ss[3] = s.Split('/')[2].Substring(4).Split(':')[0];
                ss[4] = s.Split('/')[2].Substring(4).Split(':')[1];
                string c = string.Format("{0}-{1}-{2} {3}:{4}", ss[0], ss[1], ss[2], ss[3], ss[4]);
                return Convert.ToDateTime(c);
            }
            catch (Exception ex)
            {
               ApplicationManagement.ReportError(ex.Message);
                return DateTime.Now;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The box is read-only and set only by the double-click dialog. A cancelled dialog
            // yields an empty name, which fails this check, so nothing is loaded.
            if (System.IO.File.Exists(textBox1.Text))
            {
                Application.DoEvents();
                NPOI_Excel();
            }
        }


        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel2007|*.xlsx|Excel2003|*.xls";
            openFileDialog1.ShowDialog();
           textBox1.Text= openFileDialog1.FileName;
        }

        /// <summary>
        /// Builds one WBK head row stamped with the server date as yyyyMMdd, then one list row per
        /// dt row in dt's row order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            WBK wbk = new WBK();
            wbk.WBK_TEN_HEAD.AddWBK_TEN_HEADRow("0000000000",
                  string.Format("{0:yyyyMMdd}", EnvironmentManagement.ServerDatetime), "");

            foreach (DataRow dr in dt.Rows)
            {
                // For category 0 rows G_F_TIME is DBNull, which formats to an empty string, so
                // those rows are exported with a blank date.
                wbk.WBK_TEN_LIST.AddWBK_TEN_LISTRow(dr["COP_G_NO"].ToString(),
                       null, dr["WH_LOC"].ToString(),
                    dr["G_QTY"].ToString(),
                    null, null, null, null, null, null
                    , null, string.Format("{0:yyyyMMdd}", dr["G_F_TIME"]), dr["G_Category"].ToString(),
                    null);
            }
            WBK_COP_TEN_XMLDocument xml = new WBK_COP_TEN_XMLDocument(wbk);
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            // A length above 3 rejects the empty path of a cancelled dialog and also a bare drive
            // root such as C:\.
            if (fbd.SelectedPath.Length > 3)
            {
                // The timestamp is built from the current culture's long date and long time
                // strings with dashes and colons removed, so the file name depends on regional
                // settings.
                string dtt = EnvironmentManagement.ServerDatetime.ToLongDateString().Replace("-", string.Empty) +
                    EnvironmentManagement.ServerDatetime.ToLongTimeString().Replace(":", string.Empty);
                xml.SaveAs(fbd.SelectedPath, string.Format("WBK_COP_TEN_{0}", dtt));
                ApplicationManagement.ReportOk("导出完成!");
            }
        }
        /// <summary>
        /// Main loader. It reads the first worksheet with its first row as headers and looks
        /// columns up by header text, so those headers must be present. No exception is caught
        /// here, so a bad value inside the row loop stops the load and leaves the export button
        /// disabled.
        /// </summary>
        private void NPOI_Excel()
        {
            NPOIExcel.ExcelHelper ret = new NPOIExcel.ExcelHelper(textBox1.Text);
            DataTable exceldt = ret.ExcelToDataTable(GetSheetName(1), true);

            button1.Enabled = false;
            dt.Clear();
            ultraGrid1.DataSource = dt;
            System.Collections.Generic.List<string> ls = new System.Collections.Generic.List<string>();
            int i = 1;
            foreach (DataRow dr in exceldt.Rows)
            {
                // A row with an empty first cell is skipped, not treated as the end of the data,
                // and is not counted toward progress.
                if (string.IsNullOrEmpty(dr[0].ToString())) continue;
                string barcode = dr["内部货号"].ToString().Trim();
                string NewBarcode = dr["库位"].ToString().TrimEnd() + "*" + dr["托盘号"].ToString().TrimEnd();
                // The date is parsed for every row, even category 0 rows that later store null, so
                // every row needs a parseable date.
                DateTime datetime = DateTime.Parse(dr["料件最早入库时间"].ToString());
                string G_Category = dr["货物类型"].ToString().Trim();
                // A blank quantity counts as 0; any other text must parse as a double.
                double G_QTY = dr["数量"].ToString() == "" ? 0 : double.Parse(dr["数量"].ToString());

                // Rows with code 294 keep their first-in date under category "1". All others
                // become "0" with a null date, so same part and location rows merge whatever their
                // dates.
                if (G_Category == "294")
                {
                    G_Category = "1";
                    DataRow[] drs = dt.Select(string.Format("COP_G_NO='{0}' and WH_LOC='{1}' and G_Category='{2}'",
                           barcode.Replace("'", "''"), NewBarcode.Replace("'", "''"), G_Category));
                    if (drs.Length == 1)
                    {
                        drs[0]["G_QTY"] = double.Parse(drs[0]["G_QTY"].ToString()) + G_QTY;
                    }
                    else
                    {
                        dt.Rows.Add(new object[] { barcode, NewBarcode, datetime, G_Category, G_QTY });
                    }
                }
                else
                {
                    G_Category = "0";
                    DataRow[] drs = dt.Select(string.Format("COP_G_NO='{0}' and WH_LOC='{1}' and G_Category='{2}'",
                     barcode.Replace("'", "''"), NewBarcode.Replace("'", "''"), G_Category));
                    if (drs.Length == 1)
                    {
                        drs[0]["G_QTY"] = double.Parse(drs[0]["G_QTY"].ToString()) + G_QTY;
                    }
                    else
                    {
                        dt.Rows.Add(new object[] { barcode, NewBarcode, System.DBNull.Value, G_Category, G_QTY });
                    }
                }
                // lens is the count before the increment. Progress shows only when it ends in 000.
                // For example, after the 1000th counted row the button reads 统计第1001行数据, and
                // DoEvents lets it repaint.
                int lens = i++;
                if (lens.ToString().EndsWith("000"))
                {
                    button1.Text = "统计第" + (i).ToString() + "行数据";
                    Application.DoEvents();
                }

            }

            button1.Text = "导出";
            button1.Enabled = true;


        }
        /// <summary>
        /// Alternative loader reading the first worksheet through OLE DB: Jet for names ending in
        /// xls, ACE otherwise. HDR=YES treats the first row as headers and IMEX=1 reads mixed
        /// columns as text. Columns are taken by position: part number, location, pallet, date,
        /// category, quantity.
        /// </summary>
        private void OpenExl_New()
        {
            string strExlConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=YES;IMEX=1""";
            string strNoExlConn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1""";

            string strConn = string.Empty;
            button1.Enabled = false;
            button1.Text = "加载数据";
            Application.DoEvents();

            if (textBox1.Text.ToLower().EndsWith("xls"))
                strConn = string.Format(strExlConn, textBox1.Text);//xls
            else
                strConn = string.Format(strNoExlConn, textBox1.Text);//xlsx

            OleDbConnection conn = new OleDbConnection(strConn);
            // The sheet name comes from Excel automation, because OLE DB addresses a worksheet as
            // [name$].
            string strCmd = string.Format(@" SELECT * FROM [{0}$]", GetSheetName(1));
            conn.Open();
            OleDbDataAdapter odda = new OleDbDataAdapter(strCmd, conn);
            DataSet ds = new DataSet();
            odda.Fill(ds);
            conn.Close();


            dt.Clear();
            ultraGrid1.DataSource = dt;
            System.Collections.Generic.List<string> ls = new System.Collections.Generic.List<string>();
            int i = 1;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The first row with an empty first cell ends the read entirely.
                if (string.IsNullOrEmpty(dr[0].ToString())) break;
                string barcode = dr[0].ToString().Trim();
                string NewBarcode = dr[1].ToString().TrimEnd() + "*" + dr[2].ToString().TrimEnd();
                // AM and PM markers are stripped from the text before it is parsed.
                DateTime datetime = DateTime.Parse(dr[3].ToString().Replace("AM",string.Empty).Replace("PM",string.Empty));
                string G_Category = dr[4].ToString().Trim();
                double G_QTY = dr[5].ToString() == "" ? 0 : double.Parse(dr[5].ToString());
                
                if (G_Category == "294")
                {
                    G_Category = "1";
                    // There is no merge here. A repeated key makes Rows.Add throw, the message
                    // names the part number, and that row is dropped.
                    try
                    {
                        dt.Rows.Add(new object[] { barcode, NewBarcode, datetime, G_Category, G_QTY });
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(barcode + "有重复数据!" + System.Environment.NewLine + er.Message);
                    }
                }
                else
                {
                    G_Category = "0";
                    try
                    {
                        dt.Rows.Add(new object[] { barcode, NewBarcode, System.DBNull.Value, G_Category, G_QTY });
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(barcode + "有重复数据!" + System.Environment.NewLine + er.Message);
                    }
                }

                // The pre-increment count ends in 0 every 10 rows, so progress refreshes that
                // often.
                int lens = i++;
                if (lens.ToString().EndsWith("0"))
                {
                    button1.Text = "统计第" + (i).ToString() + "行数据";
                    Application.DoEvents();
                }

            }

            button1.Text = "导出";
            button1.Enabled = true;


        }
        /// <summary>
        /// Opens the chosen workbook in a new Excel instance only to read the name of the worksheet
        /// at the 1-based index _R, then closes it and quits. Both NPOI_Excel and OpenExl_New call
        /// it with 1. This means Excel must be installed even though the rows themselves are read
        /// by NPOI or OLE DB.
        /// </summary>
        private string GetSheetName(int _R)
        {
            Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook sourcebook = excelapp.Workbooks.Open(textBox1.Text,
            Type.Missing,
            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
            Type.Missing,
            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            //返回源文件的工作表的引用
            Microsoft.Office.Interop.Excel.Worksheet sourcesheet = (Microsoft.Office.Interop.Excel.Worksheet)sourcebook.Worksheets[_R];
            string v = sourcesheet.Name;
            sourcebook.Close(Type.Missing, Type.Missing, Type.Missing);
            excelapp.Quit();
            excelapp = null;
            return v;
        }
    }
}
