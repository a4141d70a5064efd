/*
 * Shows final-result rows in an editable grid, loads them from the server by a user-built query
 * condition, and exports them to an Excel workbook made from a template. Query opens a
 * ConditionForm, and its OK callback stores the condition XML and calls QueryData. QueryData
 * refills vi_Fin_Result4 in sorted order, rebuilds Total (row counts per 发票ID) through
 * SumBYLinkNO, then overwrites unit and drawback rate from the rate table. The print button runs
 * FinalResult2Excel on a new thread, and that export reads Total through SheetQty and QtyBYInvID,
 * so a query must have run first. Closing the form aborts a running export thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using Galaxy.Client.Environment;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;

using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinResult : Form
    {
        /// <summary>
        /// Condition XML from the last confirmed query; while it is empty, Refresh does nothing.
        /// </summary>
        string _strQueryCondition = string.Empty;
        string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Kept so that the OK callback can close the condition window it belongs to.
        /// </summary>
        ConditionForm _frmQueryCondition;

        /// <summary>
        /// Row limit used both when counting sheets in SheetQty and when deciding to move to the
        /// next sheet during export.
        /// </summary>
        int MaxOFSheet = 9999;              //一个Sheet 最大的行数

        public Form_FinResult()
        {
            InitializeComponent();

            // FormFX supplies the menu toolbar for the grid, and the button settings below act on
            // that toolbar.
            f = new FormFX(Grid, true, true);
            // Makes grid cells editable; the designer also marks the Bookingrate and 退税率 columns
            // as AllowEdit.
            Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            Grid.Dock = System.Windows.Forms.DockStyle.Fill;

            f.MenuNewButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuPrintButton.Visible = true;
            // The print button is reused as the Excel export button and wired to ToExcel below.
            f.MenuPrintButton.Text = "Excel报表";
            f.MenuExportToExcelButton.Visible = false;
            f.MenuColumnChooserButton.Visible = false;

            f.MenuQueryButton.Click += new System.EventHandler(this.Query);
            f.MenuRefreshButton.Click += new System.EventHandler(this.Refresh);
            f.MenuPrintButton.Click += new System.EventHandler(this.ToExcel);

            //报关单号重复提示
            ToolStripButton btn = f.MenuFX.AddNewButton("报关单重复提示", "Msg_Double", f.MenuExportToExcelButton.Image);
            // The new button takes the image of the hidden export button.
            btn.Click += Msg_Double;
        }

        private void Msg_Double(object sender, EventArgs e)
        {
            // The check is handed entirely to Form_MsgDouble.MsgDouble.
            Form_MsgDouble frm = new Form_MsgDouble();
            frm.MsgDouble();
        }

        /// <summary>
        /// 将Sheet从第4行，清为空
        /// </summary>
        /// <param name="Sheet"></param>
        private void ClearSheet(Microsoft.Office.Interop.Excel.Worksheet Sheet)
        {
            // Blanks rows 4 to 10000 in columns 1 to 29 one cell at a time, which is 9997 × 29
            // separate COM writes.
            for (int i = 4; i < 10001; i++)
            {
                for (int j = 1; j < 30; j++)
                {
                    Sheet.Cells[i, j] = string.Empty;
                }
            }
        }

        /// <summary>
        /// 一个关联号为一个单位，汇总出该单位占用的行数
        /// </summary>
        private void SumBYLinkNO()
        {
            //汇总统计行数
            DataRow[] drtp;

            // Counts rows per 发票ID into Total, one row (ID, S) per ID; it relies on Total having
            // been cleared, which QueryData does. For example, IDs 7, 7, 9 give Total rows {7: 2,
            // 9: 1}.
            for (int i = 0; i < this.dS_Fin_FinalResult.vi_Fin_Result4.Rows.Count; i++)
            {
                DataRow drHead = this.dS_Fin_FinalResult.vi_Fin_Result4.Rows[i];

                // The ID is placed in the filter without quotes, so it has to read as a numeric
                // literal in a DataTable expression.
                drtp = this.dS_Fin_FinalResult.Total.Select("发票ID=" + drHead["发票ID"].ToString());

                if (drtp.Length == 0)
                {
                    this.dS_Fin_FinalResult.Total.Rows.Add(drHead["发票ID"].ToString(), 1);
                }
                else
                {
                    // S is read back as text and parsed, so it must hold an integer.
                    drtp[0]["S"] = int.Parse(drtp[0]["S"].ToString()) + 1;
                }
            }
        }

        /// <summary>
        /// 根据已汇总的行数，算出当前能装下多少页
        /// </summary>
        /// <returns></returns>
        private int SheetQty()
        {
            // Replays the export layout: each group takes S data rows plus one subtotal row, and
            // writing starts at row 4 of each sheet.
            int intQty = 1;         //默认1页
            int RowCNT = 4 ;        //已使用的行数

            //通过循环算出当前能装下多少页了       一个关联号一个发票
            for (int i = 0; i < this.dS_Fin_FinalResult.Total.Rows.Count; i++)
            {
                DataRow dr = this.dS_Fin_FinalResult.Total.Rows[i];
                // Each group is placed whole. If it does not fit, a new sheet is counted. For
                // example, with groups of 5000 and 5000 rows: 4 + 5000 = 5004 fits, and with its
                // subtotal the next row is 5005, but 5005 + 5000 = 10005 > 9999, so the count
                // becomes 2.
                if (RowCNT + int.Parse(dr["S"].ToString()) > this.MaxOFSheet)
                {
                    intQty = intQty + 1;
                    // The group that does not fit opens the new sheet, taking row 4 onward plus
                    // its subtotal row.
                    RowCNT = 4 + int.Parse(dr["S"].ToString()) + 1;  //从Excel的第4行开始
                }
                else
                {
                    RowCNT = RowCNT + int.Parse(dr["S"].ToString()) + 1;
                }
            }

            // Two sheets are added on top of the computed count, so an empty Total still gives 3.
            return intQty + 2; //需要加2页
        }

        /// <summary>
        /// 根据关联号查询该关联号占多少行
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private int QtyBYInvID(string ID)
        {
            // Non-numeric IDs give 0. A numeric ID with no row in Total makes dr[0] throw, and the
            // export's catch then shows the message.
            if (ClsNORVANIX.IsNumber(ID))
            {
                DataRow[] dr = this.dS_Fin_FinalResult.Total.Select("发票ID=" + ID);
                return int.Parse(dr[0]["S"].ToString());
            }
            else
                return 0;
        }

        /// <summary>
        /// 转换成Excel表
        /// </summary>
        private void FinalResult2Excel()
        {
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            // Used only for the Close call in the catch block.
            object missing = System.Reflection.Missing.Value;

            // Set once the template workbook is about to open, so the catch block only closes a
            // workbook and quits Excel when one may exist.
            bool blBOK = false;
            int n;
            // Offset added to the grid row index to get the sheet row: it grows by one for each
            // subtotal row and is set negative when moving to a new sheet.
            int intRow = 0 ;     //Excel当前的行数

            try
            {
                // An empty grid exports nothing.
                if (this.Grid.Rows.Count > 0)
                {
                    FormManagement.SetMainFormStatusText("开始导出！");

                    Microsoft.Office.Interop.Excel.Workbook xBookStock;
                    Microsoft.Office.Interop.Excel.Worksheet xSheetStock;

                    //根据行数，算出当前汇总能占多少页 
                    int intSheetQty = SheetQty();  

                    // The old template is deleted so that the writer invoked below produces a
                    // fresh one.
                    if (System.IO.File.Exists(EnvironmentManagement.TempPath + @"\NORVANIX_Final_result.xlt") == true)
                    {
                        System.IO.File.Delete(EnvironmentManagement.TempPath + @"\NORVANIX_Final_result.xlt");
                    }

                    // The template writer is loaded by reflection from
                    // Galaxy.Client.SyraLor.dll in the startup folder. NORVANIX_Final_result
                    // receives the temp folder as the place to write the template.
                    string sPath = (System.Windows.Forms.Application.StartupPath + @"\Galaxy.Client.SyraLor.dll");

                    //反射
                    Assembly A = Assembly.LoadFile(sPath);
                    Type T = A.GetType("Galaxy.Client.SyraLor.WriteFile");
                    MethodInfo M = T.GetMethod("NORVANIX_Final_result");
                    object newobj = A.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
                    // The writer receives the temp folder, and the template is then opened from
                    // that same folder.
                    M.Invoke(newobj, new object[] { EnvironmentManagement.TempPath });

                    string subPath = EnvironmentManagement.TempPath;

                    // From here on a workbook may be open, so failures close it in the catch.
                    blBOK = true;
                    xBookStock = excel.Workbooks.Add(subPath + @"\NORVANIX_Final_result.xlt");
                    // The template's first sheet must be named "1", because sheets are looked up
                    // by their number name.
                    xSheetStock = xBookStock.Sheets["1"] as Microsoft.Office.Interop.Excel.Worksheet;

                    //复制出N个Sheet
                    for (n = 1; n < intSheetQty; n++)
                    {
                        //复制后插入excel表格中  
                        xSheetStock.Copy(System.Type.Missing, xSheetStock);
                        // Copy with only the After argument places each copy directly after sheet
                        // "1"; names given here are replaced by the renumbering loop below.
                        xSheetStock.Name = (n + 1).ToString();
                    }

                    //给Sheets赋加Name
                    int SheetName = 1;

                    // Renumbers every worksheet 1..N in workbook order, so the export can reach
                    // the next sheet by parsing the current name and adding 1.
                    foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in xBookStock.Worksheets)
                    {
                        sheet.Name = SheetName.ToString().Trim();
                        SheetName += 1;
                    }

                    #region 导出人員

                    string lnkOld;
                    string inv2Old;
                    string lnkNew;
                    string inv2New;
                    //开始从第4行导出
                    int blockCNT = 4;

                    // Seeds the previous-row 关联号 used for detecting where each group ends.
                    lnkOld = this.Grid.Rows[0].Cells["关联号"].Value.ToString().Trim();
                    inv2Old = this.Grid.Rows[0].Cells["发票ID"].Value.ToString().Trim();
                    lnkNew = string.Empty;
                    inv2New = string.Empty;

                    // First data row of the current group; the subtotal SUM ranges start here.
                    int intBlickRow = 4;

                    // These running totals are added to per row and reset to zero when each group
                    // ends.
                    double dbUS_Total = 0;      //美元离岸价合计
                    double dbDutiablePrice_TOTAL = 0;   //计税金额
                    double dbTaxPrice_TOTAL = 0;        //税额
                    double dBTaxSUM = 0;                //税价合同

                    // Number of subtotal rows written on the current sheet; it is subtracted so
                    // that column 2 numbers data rows only.
                    int iEx = 0;
                    xSheetStock = xBookStock.Sheets["1"] as Microsoft.Office.Interop.Excel.Worksheet;
                    for (int i = 0; i < this.Grid.Rows.Count; i++)
                    {
                        FormManagement.SetMainFormStatusText("正在导出，请稍等。（" + i.ToString() + "/" + this.Grid.Rows.Count.ToString() + "）");

                        // Sheet row = i + 4 + intRow. For example, if the first group has 3 rows,
                        // they go to rows 4–6, its subtotal goes to row 7, and grid row i=3 lands
                        // on row 3+4+1 = 8.
                        xSheetStock.Cells[i + blockCNT + intRow, 1] = this.Grid.Rows[i].Cells["关联号"].Value.ToString();
                        // For i=3 after one subtotal (intRow=1, iEx=1) this gives 3+1+1−1 = 4,
                        // padded to "0004".
                        xSheetStock.Cells[i + blockCNT + intRow, 2] = PadLeftWithZeros((i + intRow + 1 - iEx).ToString(), 4);
                        xSheetStock.Cells[i + blockCNT + intRow, 3] = this.Grid.Rows[i].Cells["ContainerNo"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 4] = this.Grid.Rows[i].Cells["CSMID"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 5] = this.Grid.Rows[i].Cells["海关编码"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 6] = this.Grid.Rows[i].Cells["项号"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 7] = this.Grid.Rows[i].Cells["报关单号"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 8] = this.Grid.Rows[i].Cells["商品名称"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 9] = this.Grid.Rows[i].Cells["单位"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 10] = this.Grid.Rows[i].Cells["出口日期"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 11] = this.Grid.Rows[i].Cells["核销单号"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 12] = this.Grid.Rows[i].Cells["美元离岸价"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 13] = this.Grid.Rows[i].Cells["商品代码"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 14] = this.Grid.Rows[i].Cells["数量"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 15] = this.Grid.Rows[i].Cells["发票代码"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 16] = this.Grid.Rows[i].Cells["发票号码"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 17] = this.Grid.Rows[i].Cells["进货凭证号"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 18] = this.Grid.Rows[i].Cells["发票开票日期"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 19] = this.Grid.Rows[i].Cells["计税金额"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 20] = this.Grid.Rows[i].Cells["税额"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 21] = this.Grid.Rows[i].Cells["税价合计"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 22] = this.Grid.Rows[i].Cells["Bookingrate"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 23] = this.Grid.Rows[i].Cells["税价合计"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 24] = this.Grid.Rows[i].Cells["退税率"].Value.ToString();
                        xSheetStock.Cells[i + blockCNT + intRow, 25] = this.Grid.Rows[i].Cells["ArticleNo"].Value.ToString();

                        // Each value is checked with IsNumber before parsing, so blank or text
                        // cells are skipped rather than breaking double.Parse.
                        if (ClsNORVANIX.IsNumber(this.Grid.Rows[i].Cells["美元离岸价"].Value.ToString().Trim()))
                        {
                            dbUS_Total += double.Parse(this.Grid.Rows[i].Cells["美元离岸价"].Value.ToString());
                        }
                        if (ClsNORVANIX.IsNumber(this.Grid.Rows[i].Cells["计税金额"].Value.ToString().Trim()))
                        {
                            dbDutiablePrice_TOTAL += double.Parse(this.Grid.Rows[i].Cells["计税金额"].Value.ToString());
                        }
                        if (ClsNORVANIX.IsNumber(this.Grid.Rows[i].Cells["税额"].Value.ToString().Trim()))
                        {
                            dbTaxPrice_TOTAL += double.Parse(this.Grid.Rows[i].Cells["税额"].Value.ToString());
                        }
                        if (ClsNORVANIX.IsNumber(this.Grid.Rows[i].Cells["税价合计"].Value.ToString().Trim()))
                        {
                            dBTaxSUM += double.Parse(this.Grid.Rows[i].Cells["税价合计"].Value.ToString());
                        }

                        //读取关联号和发票ID
                        if (i == this.Grid.Rows.Count - 1)        //为最后一条
                        {
                            // Fixed values take the place of a next row so that the last row
                            // always closes its group.
                            lnkNew = "***";
                            inv2New = "****";                           
                        }
                        else
                        {
                            lnkNew = this.Grid.Rows[i + 1].Cells["关联号"].Value.ToString().Trim();
                            inv2New = this.Grid.Rows[i + 1].Cells["发票ID"].Value.ToString().Trim();                            
                        }

                        // A group ends when 关联号 changes between consecutive rows, while the row
                        // counts in Total are keyed by 发票ID. This only works because QueryData
                        // sorts the rows by 关联号Int first.
                        if (lnkOld != lnkNew)
                        {
                            intRow = intRow + 1;
                            // n is the last data row of the group. With i=2 and intRow now 1, n =
                            // 2+4+1−1 = 6, the subtotal goes to row 7, and the sums cover rows 4
                            // to 6.
                            n = i + blockCNT + intRow - 1;
                            iEx++;

                            // Puts the group's 关联号 from the row above into column 1 of the
                            // subtotal row.
                            xSheetStock.Cells[i + blockCNT + intRow, 1] = xSheetStock.Cells[i + blockCNT + intRow - 1, 1];

                            Microsoft.Office.Interop.Excel.Range entRange;
                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 11];
                            // Subtotal formulas are written for columns K, L, S, T, U and W (11,
                            // 12, 19, 20, 21, 23), each summing that column over the group's rows.
                            entRange.Formula = "=SUM(K" + intBlickRow.ToString().Trim() + ":K" + n.ToString().Trim() + ")";

                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 12];
                            entRange.Formula = "=SUM(L" + intBlickRow.ToString().Trim() + ":L" + n.ToString().Trim() + ")";

                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 19];
                            entRange.Formula = "=SUM(S" + intBlickRow.ToString().Trim() + ":S" + n.ToString().Trim() + ")";

                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 20];
                            entRange.Formula = "=SUM(T" + intBlickRow.ToString().Trim() + ":T" + n.ToString().Trim() + ")";

                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 21];
                            entRange.Formula = "=SUM(U" + intBlickRow.ToString().Trim() + ":U" + n.ToString().Trim() + ")";

                            entRange = xSheetStock.Cells[i + blockCNT + intRow, 23];
                            entRange.Formula = "=SUM(W" + intBlickRow.ToString().Trim() + ":W" + n.ToString().Trim() + ")";

                            //恢复
                            dbUS_Total = 0;
                            dbDutiablePrice_TOTAL = 0;
                            dbTaxPrice_TOTAL = 0;
                            dBTaxSUM = 0;
                            // The next group starts two rows after its predecessor's last data
                            // row, stepping over the subtotal row; for example, n=6 gives 8.
                            intBlickRow = n + 2;

                            // Test: the subtotal row, plus the next group's row count and its own
                            // subtotal, must stay within MaxOFSheet, otherwise writing moves to
                            // the sheet named one higher.
                            if (blockCNT + i + intRow + QtyBYInvID(inv2New)+1 > MaxOFSheet)
                            {
                                intBlickRow = 2;
                                xSheetStock = xBookStock.Sheets[(int.Parse(xSheetStock.Name) + 1).ToString().Trim()] as Microsoft.Office.Interop.Excel.Worksheet;
                                // With intRow = −(i+1), the next grid row i+1 lands on row
                                // (i+1)+4−(i+1) = 4, and with iEx = 0 its number restarts at
                                // "0001".
                                intRow = -(i + 1);
                                iEx = 0;
                            }
                            
                        }

                        lnkOld = lnkNew;
                    }

                    FormManagement.SetMainFormStatusText("完成导出！");
                    // Excel is shown and left open for the user instead of being saved; only this
                    // process's COM reference is released.
                    excel.Visible = true;
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Closes the active workbook without saving and quits Excel, only if the workbook
                // step was reached.
                if (blBOK == true)
                {
                    excel.ActiveWorkbook.Close(false, missing, missing);
                    excel.Quit();
                }

                MessageBox.Show(ex.Message, "导出进程出错");
            }
        }

        /// <summary>
        /// 用于替换指定长度的字符串位置多余出来的0
        /// </summary>
        /// <param name="s"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        private string PadLeftWithZeros(string s, int L)
        {
            // Prepends zeros until the trimmed length reaches L; for example, ("12", 4) gives
            // "0012", and strings already L or longer are returned unchanged.
            int a = L - s.Trim().Length;
            for (int i = 0; i < a; i++)
                s = '0' + s;
            return s;
        }

        System.Threading.Thread T;

        private void ToExcel(object sender, System.EventArgs e)
        {
            // The export runs on a new thread so the click handler returns at once; T is kept so
            // FormClosing can abort it.
            T = new System.Threading.Thread(new System.Threading.ThreadStart(this.FinalResult2Excel));
            T.Start();
        }

        private void Refresh(object sender, System.EventArgs e)
        {
            // Reruns the stored condition; before any query has been confirmed this does nothing.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private DataTable QueryRate()
        {
            // Supplies HSCode, Unit and DrawbackTax for the lookup at the end of QueryData.
            string sql = "SELECT  HSCode, Unit, Tax, DrawbackTax FROM vi_当日有效的出口退税率表";
            return ClsNORVANIX.ExecuteSql(sql, true);
        }

        private void QueryData(String _QueryCondition)
        {
            try
            {
                string _Result;
                ValueHelper _Value = new ValueHelper();
                // The request carries the dataset schema under key "1" together with the condition
                // XML.
                _Value.SetValue("1", this.dS_Fin_FinalResult.GetXmlSchema());
                _Value.SetValue("QueryCondition", _QueryCondition);

                // Both tables are cleared before the request, so a failed request leaves the grid
                // and Total empty.
                dS_Fin_FinalResult.vi_Fin_Result4.Clear();

                dS_Fin_FinalResult.Total.Clear();

                // On success the server result is read into a separate dataset, sorted by 关联号Int,
                // 海关编码 and ShowID, and copied row by row. The export relies on this order to keep
                // each 关联号 in consecutive rows.
                if (RequestManagement.SendRequest(out _Result, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_FinResult", _Value.GetXml(), true))
                {
                    DS_Fin_FinalResult _MainDataSet = new DS_Fin_FinalResult();
                    _MainDataSet.vi_Fin_Result4.ReadXml(new StringReader(_Result));

                    _MainDataSet.vi_Fin_Result4.DefaultView.Sort = "关联号Int, 海关编码,ShowID";
                    DataTable dt = _MainDataSet.vi_Fin_Result4.DefaultView.ToTable();

                    foreach (DataRow dr in dt.Rows)
                    {
                        dS_Fin_FinalResult.vi_Fin_Result4.Rows.Add(dr.ItemArray);
                    }

                    // Total must be rebuilt after the rows are in place, because SheetQty and
                    // QtyBYInvID read it during export.
                    SumBYLinkNO();

                    if (this.Grid.Rows.Count > 0) this.Grid.Rows[0].Height = 25;

                    DataTable HSCode = QueryRate();

                    foreach (DS_Fin_FinalResult.vi_Fin_Result4Row dr in this.dS_Fin_FinalResult.vi_Fin_Result4.Rows)
                    {
                        string h = dr.商品代码.Trim();

                        // A 10-digit code ending in "00" is cut to its first 8 digits for the
                        // lookup; for example, "1234567800" becomes "12345678".
                        if (h.Length == 10 && h.Substring(8, 2) == "00")
                        {
                            h = h.Substring(0, 8);
                        }

                        if (HSCode.Rows.Count > 0)
                        {
                            // The first matching rate row overwrites 单位 and 退税率. A DrawbackTax
                            // value that does not parse as Int16 throws, which ends the loop and
                            // goes to the error report.
                            DataRow[] draa = HSCode.Select("HSCode='" + h + "'");

                            if (draa.Length > 0)
                            {
                                dr.单位 = draa[0]["Unit"].ToString();
                                dr.退税率 = Int16.Parse(draa[0]["DrawbackTax"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, copying or looking up rates is reported to the user
                // through ApplicationManagement.ReportError.
                ApplicationManagement.ReportError(this, ex.Message);
            }

        }

        private void Query(object sender, System.EventArgs e)
        {
            // 如果菜单项是扩展按钮，获得相关信息，生成名称为frmQuery的查询窗口
            ToolStripSplitButton _ExtraToolStripButton = (ToolStripSplitButton)sender;
            // The sender must be a ToolStripSplitButton, or the cast above throws.
            _strMenuButtonText = _ExtraToolStripButton.Text;

            // The condition window is keyed by this form's full type name, and
            // ConditionQueryButton_Click is its confirm callback.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_FinResult", new ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();
            // Clearing AcceptButton means pressing Enter does not trigger a default button in the
            // condition window.
            _frmQueryCondition.AcceptButton = null;

            //查询信息（表头和表体数据）
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The condition window is closed before the query runs.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // 询问中确定按钮的处理。

            // 得到查询条件信息XML格式文本。
            _strQueryCondition = c.GetXml();

            // 查询数据。
            this.QueryData(_strQueryCondition);
        }

        private void Form_FinResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a running export thread is aborted. If no export was ever started, T is
                // null, so the status reset is skipped and the exception is swallowed by the empty
                // catch.
                if (T.ThreadState == System.Threading.ThreadState.Running)
                {
                    T.Abort();
                }

                FormManagement.SetMainFormStatusText("");
            }
            catch
            { }
        }

    }
}
