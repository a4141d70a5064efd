/*
 * Loads initial stock rows from the first sheet of an Excel file into a local table shown in Grid,
 * then sends each row to the server as XML for the sp_InitWHQty procedure. InitGrid shows what the
 * server already holds for the logon warehouse, and is refreshed when the form is shown and after
 * a full import. The field DT is shared: the constructor fixes its seven columns, the double-click
 * fills it and the button reads it by column position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_InitWHQty : Form
    {
        public Form_InitWHQty()
        {
            InitializeComponent();
            this.InitGrid.Dock = DockStyle.Fill;
            // The column order here must match both the positional DT.Rows.Add calls and the
            // row[0]..row[6] indexes in button1_Click.
            DT.Columns.Add("BigWH",typeof(string));
            DT.Columns.Add("BookName", typeof(string));
            DT.Columns.Add("BookID", typeof(int));
            DT.Columns.Add("ArticleNo", typeof(string));
            DT.Columns.Add("CustomQty", typeof(double));
            DT.Columns.Add("NORVANIXQty", typeof(double));
            DT.Columns.Add("StartDate", typeof(DateTime));
        }
        /// <summary>
        /// Holds the imported file rows only; selectInitWH binds its own local table to InitGrid.
        /// </summary>
        DataTable DT=new DataTable();
        private void Form_InitWHQty_Shown(object sender, EventArgs e)
        {
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                }
                else
                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
            }
            selectInitWH();
        }
        /// <summary>
        /// 界面尺寸修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupBox1_Resize(object sender, EventArgs e)
        {
            // The left box takes half the form width, and the file label takes 95% of that, so a
            // 420 wide box gives a 399 wide label. Grid matches the label width, and the button
            // sits 20 below Grid.
            groupBox1.Width = this.Width / 2;
            TxtFile.Width = Convert.ToInt32(groupBox1.Width * 0.95);
            Grid.Height = this.Height - 140;
            button1.Top = Grid.Top + Grid.Height + 20;
            Grid.Width = TxtFile.Width;
        }

        /// <summary>
        /// 从指定的Excel中获得初始库存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtFile_DoubleClick(object sender, EventArgs e)
        {
            // Created before the try so that the catch can also quit Excel.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                // Cleared before the dialog opens, so a cancelled pick leaves an empty table.
                DT.Rows.Clear();
                OpenFileDialog Ofd = new OpenFileDialog();
                Ofd.Multiselect = false;
                Ofd.DefaultExt = "xls";
                Ofd.Filter = "Excel|*.xls";
                // The dialog result is not checked; on cancel FileName is empty, File.Exists
                // returns false and the else branch quits Excel.
                Ofd.ShowDialog();
                TxtFile.Text = Ofd.FileName;

                if (System.IO.File.Exists(TxtFile.Text))
                {
                    Microsoft.Office.Interop.Excel.Workbook workbook;
                    object m = System.Reflection.Missing.Value;
                    // Missing.Value fills every optional parameter of Workbooks.Open.
                    workbook = excel.Workbooks.Open(TxtFile.Text, m, m, m, m, m, m, m, m, m, m, m, m, m, m);

                    // Excel collections are 1-based, so this is the first sheet.
                    Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];

                    // Row 1 is skipped as a header. Column 1 of each row both ends the loop and
                    // supplies BookID.
                    string ArticleNo = Convert.ToString((excel.Range[sheet.Cells[2, 1], m] as Microsoft.Office.Interop.Excel.Range).Text).ToString();

                    int i = 2;
                    // Reading stops at the first row whose column 1 text is blank after trimming.
                    while (ArticleNo.Trim().Length > 0)
                    {
                        string ArticleNo1 = (excel.Range[sheet.Cells[i, 2], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().ToString().Trim();

                        string NORVANIXQty = Convert.ToString((excel.Range[sheet.Cells[i, 4], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().ToString().Trim());
                        string CustomQty = Convert.ToString((excel.Range[sheet.Cells[i, 3], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().ToString().Trim());
                        string ArticleNo1CustomQty = Convert.ToString((excel.Range[sheet.Cells[i, 5], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().ToString().Trim());
                        string ArticleNo1NORVANIXQty = Convert.ToString((excel.Range[sheet.Cells[i, 6], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().ToString().Trim());
                        // The cell's displayed text plus " 23:59:00" gives the end-of-day time for
                        // that date.
                        string StartDate = Convert.ToString((excel.Range[sheet.Cells[i, 7], m] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim()) + " 23:59:00";


                        // Column 1 without its first character goes into the int BookID column, so
                        // "A123" gives 123. Text that cannot be converted to the column types
                        // makes Add throw, and the catch shows the message.
                        DT.Rows.Add("松江仓库", "松江仓库", ArticleNo.Substring(1, ArticleNo.Length - 1), ArticleNo1, CustomQty, NORVANIXQty, StartDate);
                        // A column-5 value of exactly 8 characters adds a second row for that
                        // article, with CustomQty 0 and the quantity from column 6. Here BookID
                        // gets column 1 without its first character, as the first row does.
                        if (ArticleNo1CustomQty.ToString().Trim().Length == 8)
                            DT.Rows.Add("松江仓库", "松江仓库", ArticleNo.Substring(1, ArticleNo.Length - 1), ArticleNo1CustomQty, 0, ArticleNo1NORVANIXQty, StartDate);

                        // ++i moves to the next row before its column 1 is read.
                        ArticleNo = Convert.ToString((excel.Range[sheet.Cells[++i, 1], m] as Microsoft.Office.Interop.Excel.Range).Text);
                    }

                    excel.Quit();
                    Grid.DataSource = DT;
                }
                else
                    excel.Quit();
            }
            catch (Exception ex)
            {
                excel.Quit();
                MessageBox.Show(ex.Message);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Rows are sent one at a time. The first failure stops the loop, and rows already sent
            // stay imported.
            foreach (DataRow row in DT.Rows)
            {
                // Pairs each column name with its value's text, in constructor column order.
                string[,] Rlt = { { "BigWH", row[0].ToString() }, { "BookName", row[1].ToString() }, { "BookID", row[2].ToString() }, { "ArticleNo", row[3].ToString() }, { "CustomQty", row[4].ToString() }, { "NORVANIXQty", row[5].ToString() }, { "StartDate", row[6].ToString() } };
                

                string Rlt1 = ClsNORVANIX.CreateXMlBYArray(Rlt);
                if (!this.ImportItem(Rlt1))
                {
                    // Shows the BookID of the row that failed.
                    MessageBox.Show(row[2].ToString(), "出错提示");
                    return;
                }
            }
            MessageBox.Show("导入完毕！");

            selectInitWH();
        }
        private void selectInitWH()
        {
            try 
            {
                string strWhere ="SELECT BigWH ,BookName ,BookID ,ArticleNo ,CustomQty ,NORVANIXQty ,StartDate  FROM t_InitWHQty";
                // Limits rows to the logon warehouse; quotes are doubled and a null warehouse
                // becomes empty text.
                strWhere += " where BigWH='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";

                // This local table shadows the DT field.
                DataTable DT = ClsNORVANIX.ExecuteSql(strWhere, true);

                InitGrid.DataSource = DT; 

            }
            catch (Exception ex) 
            { ClsNORVANIX.MsgBox(ex.Message); }
        }

        #region 初始库存导入
        /// <summary>
        /// Returns true only when the request succeeds and the server's reply, trimmed and
        /// lower-cased, is "true". Exceptions are logged and turned into false, so the caller
        /// reports the row.
        /// </summary>
        private bool ImportItem(string Xml)
        {
            try
            {
                ValueHelper vh = new ValueHelper();
                vh.SetValue("XML", Xml);
                vh.SetValue("SPName", "sp_InitWHQty");

                string RevStr = string.Empty;
                if (RequestManagement.SendRequest(out RevStr, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false))
                {
                    if (RevStr.ToLower().Trim() == "true")
                        return true;
                    return false;

                }
                return false;
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }
        #endregion

    }
}
