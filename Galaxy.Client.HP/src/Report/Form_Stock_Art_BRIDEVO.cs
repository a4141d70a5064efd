/*
 * Loads a stock spreadsheet into an in-memory table shown in the grid, then exports that table as
 * an XML document into a chosen folder. Double-clicking the read-only text box picks a file, and
 * the resulting TextChanged event starts OpenExl_New, which gets the first sheet's name from
 * GetSheetName, converts each sheet row into the shared dt table and only then enables the export
 * button. button1_Click reads dt into a WBK dataset and saves it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Galaxy.Client.HP.Report
{
    public partial class Form_Stock_Art_BRIDEVO : Form
    {
        /// <summary>
        /// Filled by OpenExl_New and read by button1_Click; the grid is bound to this same
        /// instance.
        /// </summary>
        DataTable dt = null;
        public Form_Stock_Art_BRIDEVO()
        {
            InitializeComponent();
            dt = new DataTable();
            dt.Columns.Add("COP_G_NO", typeof(string));
            dt.Columns.Add("WH_LOC", typeof(string));
            dt.Columns.Add("G_F_TIME", typeof(DateTime));
            dt.Columns.Add("G_Category", typeof(string));            
            dt.Columns.Add("G_QTY", typeof(Double));
            // With this composite key, a second row with the same COP_G_NO, WH_LOC and G_Category
            // makes Rows.Add throw. G_F_TIME and G_QTY are not part of the key.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["COP_G_NO"], dt.Columns["WH_LOC"], dt.Columns["G_Category"] };
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Loading starts only for an existing path; a cancelled dialog leaves FileName empty,
            // so nothing loads.
            if (System.IO.File.Exists(this.textBox1.Text))
            {
                Application.DoEvents();
                OpenExl_New();
            }
        }

        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
            ofd.ShowDialog();
            this.textBox1.Text = ofd.FileName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Galaxy.Client.HP.WBKProcess.WBK wbk = new WBKProcess.WBK();
            // The header row gets a fixed first value and the server date as yyyyMMdd.
            wbk.WBK_TEN_HEAD.AddWBK_TEN_HEADRow("3117940494", string.Format("{0:yyyyMMdd}", Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime), "");
            foreach (DataRow dr1 in dt.Rows)
            {
                // Rows loaded without a date hold DBNull in G_F_TIME, which formats to empty text
                // here.
                wbk.WBK_TEN_LIST.AddWBK_TEN_LISTRow(dr1["COP_G_NO"].ToString(),
                null, dr1["WH_LOC"].ToString(), dr1["G_QTY"].ToString(), null,
                null, null, null, null, null, null,
                string.Format("{0:yyyyMMdd}", dr1["G_F_TIME"]),dr1["G_Category"].ToString(),null);
            }
            Galaxy.Client.HP.WBKProcess.WBK_COP_TEN_XMLDocument xml = new WBKProcess.WBK_COP_TEN_XMLDocument(wbk);
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            // Empty paths from a cancelled dialog are rejected, and so are three-character drive
            // roots such as "C:\".
            if (fbd.SelectedPath.Length > 3)
            {
                // Only '-' and ':' are removed, so the name suffix depends on the culture's long
                // date and time formats; a time of "14:05:09" becomes "140509".
                string s = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToLongDateString().Replace("-", string.Empty) +
                                Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToLongTimeString().Replace(":", string.Empty);
                xml.SaveAs(fbd.SelectedPath, string.Format("WBK_COP_TEN_{0}", s));
                Galaxy.Client.Environment.ApplicationManagement.ReportOk("导出完成!");
            }
            
        }

        private void OpenExl_New()
        {
            string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"";
            string str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"";
            string connectionString = string.Empty;
            // Export stays disabled while dt is half filled; the button text doubles as a progress
            // display.
            this.button1.Enabled = false;
            this.button1.Text = "加载数据";
            Application.DoEvents();
            if (this.textBox1.Text.ToLower().EndsWith("xls"))
                connectionString = string.Format(str, this.textBox1.Text);
            else
                connectionString = string.Format(str2, this.textBox1.Text);
            // Mono has no OleDb provider for Excel: the client reads the sheet (named by Excel itself) into the table that
            // the query " SELECT * FROM [name$]" on connectionString gave.
            DataSet ds = new DataSet();
            // The sheet name comes from opening the workbook through Excel automation.
            ds.Tables.Add(Galaxy.Client.Environment.ToolsManagement.GetXlsFileToDatatable(this.textBox1.Text, this.GetSheetName(1), true, "").Copy());
            // Rows from an earlier load are discarded; the bound grid shows new rows as they are
            // added.
            this.dt.Clear();
            this.ultraGrid1.DataSource = dt;
            int i = 1;
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                // Reading stops at the first row with an empty first cell, so any later rows are
                // ignored.
                if (string.IsNullOrEmpty(dr[0].ToString()))
                {
                    break;
                }
                string t = (dr[0].ToString().Trim());
                // Columns 1 and 2 are trimmed at the end and joined: "A01 " and "3" give "A01*3".
                string s = (dr[1].ToString().TrimEnd() + "*" + dr[2].ToString().TrimEnd());
                DateTime t1 = dr[4].ToString() == "294" ? DateTime.Parse(dr[3].ToString().Replace("AM", string.Empty).Replace("PM", string.Empty)) : DateTime.MinValue;
                String ly = dr[4].ToString();
                // An empty quantity cell becomes 0.
                Double v = dr[5].ToString() == "" ? 0 : (Double)Convert.ChangeType(dr[5].ToString(), typeof(Double));
                // Column 4 equal to "294" gives category "1" with a parsed date; any other value
                // gives "0" with no date.
                if (ly == "294")
                {
                    ly = "1";
                    try { 
                        // A duplicate key shows the code and skips the row, and the loop
                        // continues.
                        dt.Rows.Add(new object[] { t, s, t1, ly, v });
                    }
                    catch(Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(t + "有重复数据!" + System.Environment.NewLine + ex.Message);
                    }
                }
                else
                {
                    ly = "0";
                    try
                    {
                        dt.Rows.Add(new object[] { t, s, System.DBNull.Value, ly, v });
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(t + "有重复数据!" + System.Environment.NewLine + ex.Message);
                    }
                }
                // The test sees i before the increment, so progress shows on rows 10, 20, …, and
                // the label shows the incremented value, e.g. 11.
                if (i++.ToString().EndsWith("0"))
                {
                    this.button1.Text = "统计第" + i.ToString() + "行数据";
                    if (i == 105480)
                        System.Windows.Forms.MessageBox.Show("");
                    Application.DoEvents();
                }
            }
            // The button is re-enabled only after every row has been read.
            this.button1.Text = "导出";
            this.button1.Enabled = true;
        }

        /// <summary>
        /// Excel worksheet indexes start at 1, so 1 names the first sheet; the workbook is closed
        /// and Excel quit before returning.
        /// </summary>
        private string GetSheetName(int _R)
        {
            Microsoft.Office.Interop.Excel.Application ea = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook wk = ea.Workbooks.Open(this.textBox1.Text);
            string strName = (wk.Worksheets[_R] as Microsoft.Office.Interop.Excel.Worksheet).Name;
            wk.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            ea.Quit();
            ea = null;
            return strName;
        }
    }
}
