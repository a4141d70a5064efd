/*
 * Shows the monthly summary as a grid bound to the typed dataset's vi_MonthlySummary table, lets
 * users type values into the "海关条码" column, and sends each cell edit straight to the server as an
 * update. Querying runs as a chain: Query opens a ConditionForm whose callback,
 * ConditionQueryButton_Click, closes it and passes the condition XML to QueryData. QueryData
 * clears the bound table, reads the server's reply into a fresh dataset, sorts it, fills blank
 * ContainerNo values and copies the rows in. ToExcel starts a worker thread that copies the bound
 * table on the UI thread and fills an Excel template from row 4 down. The worksheet merges each
 * run of rows that share a group key and puts a SUM formula on each run. Two other menu buttons
 * open modal dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using DateTime = System.DateTime;


namespace Galaxy.Client.NORVANIX
{
    public partial class Form_MonthlySummary : Form
    {
        /// <summary>
        /// Wraps the grid and the standard menu buttons; the constructor relabels, rewires or hides
        /// those buttons.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX f;
        /// <summary>
        /// Kept in a field so the query callback can close the condition form before it runs the
        /// query; Query replaces it each time.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// Holds the condition XML that ConditionQueryButton_Click passes to QueryData.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Set from the split button that raised Query, before the condition form is shown.
        /// </summary>
        private string _strMenuButtonText = string.Empty;

        public Form_MonthlySummary()
        {
            // Must run first, because FormFX below is handed the Grid instance that
            // InitializeComponent creates.
            InitializeComponent();

            #region 创建FormFX对象，该对象用于实现对窗体及标准按钮菜单的基本操作
            f = new Galaxy.Client.Environment.Common.FormFX(Grid, true, true);

            // The standard "new" button is repurposed to open the LinkNo/CSM dialog through
            // Import.
            f.MenuNewButton.Text = "关联号与CSM";
            f.MenuNewButton.Click += new EventHandler(Import);

            // Hooked to ButtonClick rather than Click, so only the main part of the split button
            // starts a query; Query casts the sender to ToolStripSplitButton, so this handler must
            // stay on a split button.
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);

            // The standard "refresh" button is repurposed to start the Excel export.
            f.MenuRefreshButton.Text = "Excel报表";
            f.MenuRefreshButton.Click += new EventHandler(ToExcel);

            f.MenuEditButton.Text = "关联号与ContainerNo";
            f.MenuEditButton.Click += new EventHandler(ShowLinkNoAndContainerNo);

            // These standard buttons have no role on this form and are hidden.
            f.MenuColumnChooserButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuGraphicExampleButton.Visible = false;
            #endregion

            // Fill docking overrides the location and size set in the designer.
            Grid.Dock = DockStyle.Fill;
            Grid.Text = "报表明细";
        }

        /// <summary>
        /// 关联号与CSM
        /// </summary>
        private void Import(object sender, EventArgs e)
        {
            // Modal; a form shown with ShowDialog is not disposed when it closes, so it is
            // disposed explicitly afterwards.
            Form_MothlySummary_LinkNo frm = new Form_MothlySummary_LinkNo();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 关联号与ContainerNo
        /// </summary>
        private void ShowLinkNoAndContainerNo(object sender, EventArgs e)
        {
            Form_MothlySummary_LinkNoAndContainerNo frm = new Form_MothlySummary_LinkNoAndContainerNo();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// （查询）
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
            // Throws InvalidCastException if the sender is anything but a ToolStripSplitButton.
            ToolStripSplitButton tmpMenuButton = (ToolStripSplitButton) sender;
            _strMenuButtonText = tmpMenuButton.Text;
            // A new condition form is built on every query; the string selects its condition
            // definition, and the delegate is called back with the user's conditions.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.MonthlySummary", ConditionQueryButton_Click);
            _frmQueryCondition.CreateControls();
            // Cleared after CreateControls, so pressing Enter in the condition form does not press
            // a default button.
            _frmQueryCondition.AcceptButton = null;
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 按查询条件执行查询
        /// </summary>
        private void QueryData(string _QueryCondition)
        {
            // Any failure, including malformed reply XML, is reported through ReportError instead
            // of propagating to the callback.
            try
            {
                string _ErrorMessage;


                // The dataset's XML schema is sent under key "1" and the condition XML under
                // "QueryCondition".
                ValueHelper _QueryParas = new ValueHelper();
                _QueryParas.SetValue("1", this.dS_MonthlySummary.GetXmlSchema());
                _QueryParas.SetValue("QueryCondition", _QueryCondition);

                // Cleared before the request, so a failed request or an empty result leaves the
                // grid empty.
                dS_MonthlySummary.vi_MonthlySummary.Clear();

                //执行查询
                if (Galaxy.Client.Environment.RequestManagement.SendRequest(out _ErrorMessage, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_MonthlySummary", _QueryParas.GetXml(), true))
                {
                    // On success, the out parameter holds the result XML, not an error text, and
                    // is parsed as rows.
                    DS_MonthlySummary ds = new DS_MonthlySummary();
                    ds.vi_MonthlySummary.ReadXml(new System.IO.StringReader(_ErrorMessage));
                    // With no rows, nothing is added and Grid.Rows[0] is never touched.
                    if (ds.vi_MonthlySummary.Rows.Count > 0)
                    {
                        // The sort for all rows is chosen from the first row's 业务类别 only. If it is
                        // "进口", rows sort by ContractNo and then 海关条码序号; otherwise they sort by
                        // 关联号 and then 海关条码序号.
                        if (ds.vi_MonthlySummary.Rows[0]["业务类别"].ToString().Trim() == "进口")
                        {
                            ds.vi_MonthlySummary.DefaultView.Sort = "ContractNo,海关条码序号";
                        }
                        else
                        {
                            ds.vi_MonthlySummary.DefaultView.Sort = "关联号,海关条码序号";
                        }

                        // ToTable materializes the view in sorted order; sorting DefaultView alone
                        // does not reorder the table's Rows collection.
                        DataTable dt = ds.vi_MonthlySummary.DefaultView.ToTable();
                        foreach (DataRow rs in dt.Rows)
                        {
                            // A blank or whitespace-only ContainerNo is replaced by the hidden
                            // ShipmentID. For example, ContainerNo "  " with ShipmentID "S1"
                            // displays as "S1".
                            if (rs["ContainerNo"].ToString().Trim() == string.Empty)
                            {
                                rs["ContainerNo"] = rs["ShipmentID"];
                            }

                            // ItemArray copies values by column position, which works because both
                            // tables come from the same DS_MonthlySummary schema.
                            this.dS_MonthlySummary.vi_MonthlySummary.Rows.Add(rs.ItemArray);
                        }

                        // Only the first row's height is set here.
                        Grid.Rows[0].Height = 25;
                    }

                }


            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, exc.Message);
            }
        }

        private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
        {
            // Closing the condition form first keeps it from staying open while the query runs.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        /// <summary>
        /// 在“海关条码”栏位回车跳下一行
        /// </summary>
        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter-to-advance applies only in the 海关条码 column; KeyChar 13 is carriage return.
            if (Grid.ActiveCell != null && Grid.ActiveCell.Column.Key == "海关条码")
            {
                if (e.KeyChar == 13)           //按回车跳下一行
                {
                    MoveNextRow();

                }
            }
        }

        /// <summary>
        /// Moves to the 海关条码 cell of the next row and opens it for editing, so values can be
        /// entered row after row; any exception is swallowed.
        /// </summary>
        private void MoveNextRow()
        {
            try
            {
                // On the last row nothing happens. ActiveCell is non-null here because
                // Grid_KeyPress checks it before calling.
                if (Grid.ActiveCell.Row.Index == Grid.Rows.Count - 1)
                    return;
                int intRow = Grid.ActiveCell.Row.Index;
                Grid.ActiveCell = Grid.Rows[intRow + 1].Cells["海关条码"];

                Grid.PerformAction(UltraGridAction.EnterEditMode);  //编辑模式
            }
            catch
            { }
        }

        /// <summary>
        /// 保存 海关条码
        /// </summary>
        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The row key comes from the active row's 海关条码流水号, and the new value is the edited
            // cell's trimmed text. Together they target CustomBarCode in
            // t_NORVANIX_Invoice_CustomBar, keyed by BarID.
            string[,] Para ={
                            {"TableName","t_NORVANIX_Invoice_CustomBar"},
                            {"TableIDFieldName","BarID"},
                            {"TableID",Grid.ActiveRow.Cells["海关条码流水号"].Value.ToString().Trim() }, 
                            {"Field","CustomBarCode"}, 
                            {"FieldValue",e.Cell.Value.ToString().Trim() }
                         };

            // An empty result from the XML builder means no request is sent.
            string XML = ClsNORVANIX.CreateXMlBYArray(Para);

            if (XML != string.Empty)
            {
                ValueHelper _ParaExecuteSP = new ValueHelper();
                _ParaExecuteSP.SetValue("XML", XML);
                // Goes through a generic stored-procedure call, with sp_Update as the procedure
                // and the built XML as its argument.
                _ParaExecuteSP.SetValue("SPName", "sp_Update");

                string _ErrorMessage = string.Empty;

                if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out _ErrorMessage, "chaxun", @"Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", _ParaExecuteSP.GetXml(), false))
                {
                    // On failure, only a message is shown; the grid keeps the edited value.
                    ClsNORVANIX.MsgBox("保存失败（" + _ErrorMessage + "）。");
                }

            }
        }

        /// <summary>
        /// 导出Excel报表
        /// </summary>
        private void ToExcel(object sender, EventArgs e)
        {
            // IsBackground defaults to false, so this thread keeps the process alive until the
            // export finishes.
            System.Threading.Thread thd = new System.Threading.Thread(ReportToExcel);
            thd.Start();
        }

        /// <summary>
        /// Runs on a worker thread started by ToExcel, so the grid can still be queried or edited;
        /// the export therefore works on a copy of vi_MonthlySummary taken on the UI thread.
        /// </summary>
        private void ReportToExcel()
        {
            //报表模板文件复制到临时目录
            String cAssebly = System.Windows.Forms.Application.StartupPath + @"\Galaxy.Client.SyraLor.dll";
            // Loaded by reflection from the startup folder; the WriteFile.MonthlySummary call
            // receives TempPath, and the Workbooks.Add below expects MonthlySummary.xlt in that
            // same folder. These steps sit outside the try block.
            System.Reflection.Assembly DLL = System.Reflection.Assembly.LoadFile(cAssebly);
            Type NclassType = DLL.GetType("Galaxy.Client.SyraLor.WriteFile");
            System.Reflection.MethodInfo NMethodInfo = NclassType.GetMethod("MonthlySummary");
            Object NObject = DLL.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
            NMethodInfo.Invoke(NObject, new Object[] { Galaxy.Client.Environment.EnvironmentManagement.TempPath });

            string strTemplate = Galaxy.Client.Environment.EnvironmentManagement.TempPath;

            // Excel is started before the try, so the catch can quit it if the export fails.
            Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();

            try
            {
                #region  导出Excel
                // Adding a workbook from a template path creates a new, unsaved workbook based on
                // that template.
                oExcel.Workbooks.Add(strTemplate + @"\MonthlySummary.xlt");

                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[1];

                oExcel.Visible = false;

                // Data starts at worksheet row 4, so "row - 3" is the 1-based record number used
                // in the progress text.
                int row = 4;
                string strRow = string.Empty;
                string strCell = string.Empty;
                // intMergeCell is the first worksheet row of the current group, and intMergeRow is
                // the last row written so far.
                int intMergeRow = 0;
                int intMergeCell = 0;

                DS_MonthlySummary.vi_MonthlySummaryDataTable tblExport = null;
                // The copy runs on the UI thread through Invoke, which blocks until it finishes,
                // so the worker never reads the bound table while the UI changes it.
                MethodInvoker copy = delegate
                {
                    tblExport = (DS_MonthlySummary.vi_MonthlySummaryDataTable)this.dS_MonthlySummary.vi_MonthlySummary.Copy();
                };
                if (this.InvokeRequired)
                    this.Invoke(copy);
                else
                    copy();

                int intTotalRecord = tblExport.Rows.Count;

                foreach (DS_MonthlySummary.vi_MonthlySummaryRow dr in tblExport.Rows)
                {
                    // For example, the first record shows "1/N", where N is the copied row count.
                    ClsNORVANIX.SpeedMsg("正在导出，请稍等。（" + (row - 3).ToString() + "/" + intTotalRecord + "）");
                    #region  第1行
                    // The "*" sentinel makes the first record start a group without closing a
                    // previous one.
                    if (row == 4)
                    {
                        strRow = "*";
                        intMergeRow = 4;
                        intMergeCell = 4;
                    }

                    // The group key is chosen per row, unlike the sort in QueryData. "进口" rows use
                    // ContractNo and other rows use 关联号; a null key becomes the text "Null".
                    if (dr.业务类别.Trim() == "进口")
                    {
                        if (dr.IsContractNoNull())
                        {
                            strCell = "Null";
                        }
                        else
                        {
                            strCell = dr.ContractNo;
                        }

                    }
                    else
                    {
                        if (dr.Is关联号Null())
                        {
                            strCell = "Null";
                        }
                        else
                        {
                            strCell = dr.关联号;
                        }
                    }


                    // The untrimmed key is compared, but the trimmed key is written to column A of
                    // the row that starts the group.
                    if (strRow != strCell)
                    {
                        if (dr.业务类别.Trim() == "进口")
                        {
                            if (dr.IsContractNoNull())
                            {
                                oSheet.Cells[row, 1] = "Null";
                            }
                            else
                            {
                                oSheet.Cells[row, 1] = dr.ContractNo.Trim();
                            }
                        }
                        else
                        {
                            if (dr.Is关联号Null())
                            {
                                oSheet.Cells[row, 1] = "Null";
                            }
                            else
                            {
                                oSheet.Cells[row, 1] = dr.关联号.Trim();
                            }
                        }

                        // Closes the previous group over rows intMergeCell to intMergeRow. For
                        // example, if rows 4–6 share key X and row 7 has key Y, this step merges
                        // A4:A6, F4:F6, H4:H6 and J4:J6. It sets F4 to =SUM(E4:E6), H4 to
                        // =SUM(G4:G6) and J4 to =SUM(I4:I6).
                        if (strRow != "*")
                        {
                            Microsoft.Office.Interop.Excel.Range oRange1 = oSheet.get_Range("A" + intMergeCell.ToString().Trim(), "A" + intMergeRow.ToString().Trim());
                            oRange1.Select();
                            oRange1.Font.Bold = true;
                            oRange1.WrapText = false;
                            oRange1.Orientation = 0;
                            oRange1.AddIndent = false;
                            oRange1.ShrinkToFit = false;
                            oRange1.MergeCells = false;
                            // The range is first un-merged and then merged as one block.
                            oRange1.Merge(Type.Missing);
                            oRange1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            oRange1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                            Microsoft.Office.Interop.Excel.Range oRange2 = oSheet.get_Range("F" + intMergeCell.ToString().Trim(), "F" + intMergeRow.ToString().Trim());
                            oRange2.Select();
                            oRange2.Font.Bold = true;
                            oRange2.WrapText = false;
                            oRange2.Orientation = 0;
                            oRange2.AddIndent = false;
                            oRange2.ShrinkToFit = false;
                            oRange2.MergeCells = false;
                            oRange2.Merge(Type.Missing);
                            oRange2.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            oRange2.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            oRange2.Formula = "=SUM(E" + intMergeCell.ToString().Trim() + ":E" + intMergeRow.ToString().Trim() + ")";

                            Microsoft.Office.Interop.Excel.Range oRange3 = oSheet.get_Range("H" + intMergeCell.ToString().Trim(), "H" + intMergeRow.ToString().Trim());
                            oRange3.Select();
                            oRange3.Font.Bold = true;
                            oRange3.WrapText = false;
                            oRange3.Orientation = 0;
                            oRange3.AddIndent = false;
                            oRange3.ShrinkToFit = false;
                            oRange3.MergeCells = false;
                            oRange3.Merge(Type.Missing);
                            oRange3.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            oRange3.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            oRange3.Formula = "=SUM(G" + intMergeCell.ToString().Trim() + ":G" + intMergeRow.ToString().Trim() + ")";

                            Microsoft.Office.Interop.Excel.Range oRange4 = oSheet.get_Range("J" + intMergeCell.ToString().Trim(), "J" + intMergeRow.ToString().Trim());
                            oRange4.Select();
                            oRange4.Font.Bold = true;
                            oRange4.WrapText = false;
                            oRange4.Orientation = 0;
                            oRange4.AddIndent = false;
                            oRange4.ShrinkToFit = false;
                            oRange4.MergeCells = false;
                            oRange4.Merge(Type.Missing);
                            oRange4.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            oRange4.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            oRange4.Formula = "=SUM(I" + intMergeCell.ToString().Trim() + ":I" + intMergeRow.ToString().Trim() + ")";

                            // The new group starts at the current row, whose key was just written
                            // to column A.
                            intMergeCell = row;
                        }

                        strRow = strCell;
                    }
                    #endregion

                    // Column B holds CSM and column C holds ContainerNo; columns F, H and J are
                    // left for the group totals.
                    oSheet.Cells[row, 2] = dr.CSM.Trim();
                    oSheet.Cells[row, 3] = dr.ContainerNo.Trim();

                    if (!dr.Is海关条码Null())
                    {
                        oSheet.Cells[row, 4] = dr.海关条码.Trim();
                    }

                    // Column E holds 报关单数 and column G holds Amount; these are the values summed
                    // into F and H.
                    oSheet.Cells[row, 5] = dr.报关单数;
                    oSheet.Cells[row, 7] = dr.Amount;

                    if (!dr.IsDiscusAmountNull())
                    {
                        oSheet.Cells[row, 9] = dr.DiscusAmount;
                    }

                    // Updated after every row, so when the key changes, it points at the previous
                    // group's last row.
                    intMergeRow = row;
                    row = row + 1;

                }

                #region  最后一行
                {
                    // The loop closes a group only when the next key differs, so the final group
                    // is merged and summed here.
                    Microsoft.Office.Interop.Excel.Range oRange1 = oSheet.get_Range("A" + intMergeCell.ToString().Trim(), "A" + intMergeRow.ToString().Trim());
                    oRange1.Select();
                    oRange1.Font.Bold = true;
                    oRange1.WrapText = false;
                    oRange1.Orientation = 0;
                    oRange1.AddIndent = false;
                    oRange1.ShrinkToFit = false;
                    oRange1.MergeCells = false;
                    oRange1.Merge(Type.Missing);
                    oRange1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    oRange1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                    Microsoft.Office.Interop.Excel.Range oRange2 = oSheet.get_Range("F" + intMergeCell.ToString().Trim(), "F" + intMergeRow.ToString().Trim());
                    oRange2.Select();
                    oRange2.Font.Bold = true;
                    oRange2.WrapText = false;
                    oRange2.Orientation = 0;
                    oRange2.AddIndent = false;
                    oRange2.ShrinkToFit = false;
                    oRange2.MergeCells = false;
                    oRange2.Merge(Type.Missing);
                    oRange2.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    oRange2.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    oRange2.Formula = "=SUM(E" + intMergeCell.ToString().Trim() + ":E" + intMergeRow.ToString().Trim() + ")";

                    Microsoft.Office.Interop.Excel.Range oRange3 = oSheet.get_Range("H" + intMergeCell.ToString().Trim(), "H" + intMergeRow.ToString().Trim());
                    oRange3.Select();
                    oRange3.Font.Bold = true;
                    oRange3.WrapText = false;
                    oRange3.Orientation = 0;
                    oRange3.AddIndent = false;
                    oRange3.ShrinkToFit = false;
                    oRange3.MergeCells = false;
                    oRange3.Merge(Type.Missing);
                    oRange3.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    oRange3.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    oRange3.Formula = "=SUM(G" + intMergeCell.ToString().Trim() + ":G" + intMergeRow.ToString().Trim() + ")";

                    Microsoft.Office.Interop.Excel.Range oRange4 = oSheet.get_Range("J" + intMergeCell.ToString().Trim(), "J" + intMergeRow.ToString().Trim());
                    oRange4.Select();
                    oRange4.Font.Bold = true;
                    oRange4.WrapText = false;
                    oRange4.Orientation = 0;
                    oRange4.AddIndent = false;
                    oRange4.ShrinkToFit = false;
                    oRange4.MergeCells = false;
                    oRange4.Merge(Type.Missing);
                    oRange4.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    oRange4.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    oRange4.Formula = "=SUM(I" + intMergeCell.ToString().Trim() + ":I" + intMergeRow.ToString().Trim() + ")";
                }
                #endregion

                // The workbook is made visible and left open for the user.
                oExcel.Visible = true;

                // Shown only after the workbook has been filled and made visible.
                ClsNORVANIX.SpeedMsg("导出完成。");
                #endregion
            }
            catch (Exception exc)
            {
                // Quits the Excel instance started above and shows the exception message on this
                // worker thread.
                oExcel.Quit();
                MessageBox.Show(exc.Message);
            }

        }
    }
}
