/*
 * Loads bill numbers and up to three times from the "Confirm" worksheet of an Excel file the user
 * picks, shows them in the grid, and on a button click sends each row to the server procedure
 * sp_BillsBatchConfirm on a background thread. The shared DataTable DT links the two steps: the
 * double-click loader fills it and binds it to the grid, and Import later reads it. The warehouse
 * from ClsNORVANIX.LogonWH is set up when the form is shown and stamped into each row at load
 * time. Each row's outcome is prepended to the text box through ErrAdd.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// IKEA出入库批量确认
    /// </summary>
    public partial class Form_BatchNORVANIXConfirm : Form
    {

        /// <summary>
        /// Column order is fixed in the constructor; Import reads cells by index 0 to 4 and uses
        /// the column names as XML keys.
        /// </summary>
        private DataTable DT;
        private System.Threading.Thread T;

        /// <summary>
        /// When called from the Import thread, InvokeRequired is true and the call is re-run on the
        /// UI thread through Invoke. Each message is prepended, so the newest one appears at the
        /// top.
        /// </summary>
        private void ErrAdd(string t)
        {
            if (textBox1.InvokeRequired)
            {
                txt mytxt = ErrAdd;
                this.Invoke(mytxt, new object[] { t });
            }
            else
            {
                textBox1.Text = t + System.Environment.NewLine + textBox1.Text;
            }
        }

        /// <summary>
        /// Delegate matching ErrAdd, used to marshal the call in Invoke.
        /// </summary>
        private delegate void txt(string t);


        public Form_BatchNORVANIXConfirm()
        {
            InitializeComponent();
            DT = new DataTable();
            DT.Columns.Add("BigWH", typeof(string));
            DT.Columns.Add("BillNo", typeof(string));
            DT.Columns.Add("CustomTime1", typeof(DateTime));
            DT.Columns.Add("CustomTime2", typeof(DateTime));
            DT.Columns.Add("NORVANIXTime", typeof(DateTime));



        }

        private void TxtFile_DoubleClick(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            object miss = System.Reflection.Missing.Value;
            try
            {
                // The table is cleared before the dialog opens, so cancelling leaves it empty; a
                // cancelled dialog gives an empty FileName, File.Exists fails, and only Quit runs.
                DT.Rows.Clear();

                OpenFileDialog of = new OpenFileDialog();
                of.Multiselect = false;
                of.DefaultExt = "xls";
                of.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
                of.ShowDialog();
                TxtFile.Text = of.FileName;
                if (System.IO.File.Exists(TxtFile.Text))
                {
                    Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Open(TxtFile.Text, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);

                    // If no sheet is named "Confirm", the as-cast yields null and the following
                    // Cells access throws; the catch below reports it.
                    Microsoft.Office.Interop.Excel.Worksheet mysheet = wb.Sheets["Confirm"] as Microsoft.Office.Interop.Excel.Worksheet;


                    // Row 1 is skipped and reading starts at row 2; it stops at the first row
                    // whose column A is blank after trimming. For example, bills in A2 to A4 with
                    // A5 empty give three rows.
                    string BillNo = mysheet.Cells[2, 1].Text.ToString();
                    int i = 2;
                    while (BillNo.Trim().Length > 0)
                    {
                        string CustomTime1 = mysheet.Cells[i, 2].Text.ToString();
                        string CustomTime2 = mysheet.Cells[i, 3].Text.ToString();
                        string NORVANIXTime = mysheet.Cells[i, 4].Text.ToString();

                        var Row = DT.NewRow();
                        Row[0] = ClsNORVANIX.LogonWH;
                        Row[1] = BillNo;
                        // Text is the cell's displayed text. A value of four trimmed characters or
                        // fewer leaves the column DBNull; otherwise " 13:00:00" is appended and
                        // the DataTable converts the string to DateTime, throwing if it cannot
                        // parse.
                        if (CustomTime1.Trim().Length > 4) Row[2] = CustomTime1 + " 13:00:00";
                        if (CustomTime2.Trim().Length > 4) Row[3] = CustomTime2 + " 13:00:00";
                        if (NORVANIXTime.Trim().Length > 4) Row[4] = NORVANIXTime + " 13:00:00";
                        DT.Rows.Add(Row);


                        BillNo = mysheet.Cells[++i, 1].Text.ToString();
                    }
                    // Close(false) discards any changes to the workbook before Excel quits.
                    excel.ActiveWorkbook.Close(false, miss, miss);
                    excel.Quit();

                    Grid.DataSource = DT;
                }
                else
                {
                    excel.Quit();
                }

            }
            catch (Exception ex)
            {
                // On any failure the open workbook is closed and Excel quits before the message is
                // shown.
                if (excel.ActiveWorkbook != null)
                    excel.ActiveWorkbook.Close(false, miss, miss);
                excel.Quit();
                MessageBox.Show(ex.Message);
            }

        }

        private void Form_BatchNORVANIXConfirm_Shown(object sender, EventArgs e)
        {
            // With no warehouse set, InitLogonWH is tried; if it returns false, the form is
            // disposed and never used.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                    return;
                }
                else
                {
                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
                }
            }
        }

        private void groupBox1_Resize(object sender, EventArgs e)
        {
            // The grid, button and text box are re-laid out from the form size: the grid takes the
            // form height minus 200, and the button and text box sit 20 pixels below it.
            groupBox1.Width = Convert.ToInt32(this.Width + 0.9);
            TxtFile.Width = Convert.ToInt32(groupBox1.Width * 0.95);
            Grid.Height = this.Height - 200;
            button1.Top = Grid.Top + Grid.Height + 20;

            Grid.Width = TxtFile.Width;
            textBox1.Width = TxtFile.Width - textBox1.Left;
            textBox1.Top = button1.Top;
            textBox1.Height = groupBox1.Height - textBox1.Top - textBox1.Height;
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // Each click starts a new thread running Import over the current contents of DT.
            T = new System.Threading.Thread(new System.Threading.ThreadStart(Import));
            T.Start();


        }

        private void Import()
        {
            try
            {
                // i counts only successful updates; it numbers the success messages.
                int i = 0;
                foreach (DataRow Drow in DT.Rows)
                {
                    GC.Collect();
                    // Looks up the bill number as a custom bar code in the logged-on warehouse,
                    // excluding deleted invoices (DelUserID null); single quotes are doubled for
                    // the SQL literal.
                    string strsql = "SELECT t_NORVANIX_Invoice.BusinessCategory FROM t_NORVANIX_Invoice_CustomBar INNER JOIN t_NORVANIX_Invoice ON t_NORVANIX_Invoice_CustomBar.InvoiceID = t_NORVANIX_Invoice.ID";
                    strsql += " WHERE (t_NORVANIX_Invoice_CustomBar.CustomBarCode = '" + Drow[1].ToString().Trim().Replace("'", "''") + "')";
                    strsql += " and (t_NORVANIX_Invoice.Warehouse='" + Drow[0].ToString().Trim().Replace("'", "''") + "')";
                    strsql += " and (t_NORVANIX_Invoice.DelUserID is null)";
                    DataTable Dt = ClsNORVANIX.ExecuteSql(strsql, false);
                    if (Dt.Rows.Count > 0)
                    {
                        // Name/value pairs: the five DT columns plus AddUserID. A DBNull time
                        // becomes an empty string through ToString.
                        string[,] strArr = new string[6, 2];
                        strArr[0, 0] = DT.Columns[0].ColumnName;
                        strArr[0, 1] = Drow[0].ToString();
                        strArr[1, 0] = DT.Columns[1].ColumnName;
                        strArr[1, 1] = Drow[1].ToString();
                        strArr[2, 0] = DT.Columns[2].ColumnName;
                        strArr[2, 1] = Drow[2].ToString();
                        strArr[3, 0] = DT.Columns[3].ColumnName;
                        strArr[3, 1] = Drow[3].ToString();
                        strArr[4, 0] = DT.Columns[4].ColumnName;
                        strArr[4, 1] = Drow[4].ToString();
                        strArr[5, 0] = "AddUserID";
                        strArr[5, 1] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserId;

                        string xml = ClsNORVANIX.CreateXMlBYArray(strArr);
                        if (xml != string.Empty)
                        {
                            Galaxy.Base.Common.ValueHelper _parammeters = new Galaxy.Base.Common.ValueHelper();
                            _parammeters.SetValue("XML", xml);
                            _parammeters.SetValue("SPName", "sp_BillsBatchConfirm");
                            _parammeters.SetValue("ID", Drow[1].ToString());
                            _parammeters.SetValue("OP", "更新" + xml);
                            string _Return = string.Empty;
                            // Success needs both the request to succeed and a reply of "true",
                            // compared case-insensitively. Every other outcome logs a failure line
                            // prefixed with "*".
                            if(Galaxy.Client.Environment.RequestManagement.SendRequest(out _Return, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", _parammeters.GetXml(), true))
                            {
                                if (_Return.ToLower() == "true")
                                {
                                    ErrAdd(Drow[1].ToString() + "更新成功！(" + (++i).ToString() + ")");
                                }
                                else
                                    ErrAdd("*" + Drow[1].ToString() + "更新失败！");
                            }
                            else
                                ErrAdd("*" + Drow[1].ToString() + "更新失败！");
                        }
                        else
                            ErrAdd("*" + Drow[1].ToString() + "更新失败！");
                    }
                    else
                    {
                        ErrAdd("*" + Drow[1].ToString() + "不存在！");
                       
                    }


                }
                // Reached only if no row throws; an exception ends the loop and its message is
                // logged instead.
                ErrAdd("更新完毕！");
            }
            catch (Exception ex)
            {
                ErrAdd(ex.Message);
               
            }
        }
    }
}
