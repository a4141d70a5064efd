/*
 * Loads the day's outbound domestic-sale rows from the server into the grid's vi_Domestic table
 * and lets the user edit most columns in place. Each edited cell is saved back to the server as a
 * single-field update. Query gets its conditions from a ConditionForm and keeps the resulting XML
 * in _strQueryCondition, so QueryData can run the same query again on refresh. ShowStateRow picks
 * a row colour from three progress columns; both the grid and Daily_report use it. Daily_report
 * copies the grid rows into an Excel template that is written out from resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.NORVANIX.Properties;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.NORVANIX
{
    //出口货物流向操作报关日报表
    public partial class Form_ReportDomestic : Form
    {
        #region 声明变量
        /// <summary>
        /// Toolbar wrapper bound to Grid; the constructor hides the unneeded buttons, wires query
        /// and refresh, and adds the report button.
        /// </summary>
        Galaxy.Client.Environment.Common.FormFX f;
        //查询条件
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Holds the text of the split button that last raised Query.
        /// </summary>
        private string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Kept as a field so ConditionQueryButton can close the condition window once the user
        /// confirms.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        #endregion

        #region 初始化
        public Form_ReportDomestic()
        {
            InitializeComponent();

            //功能按钮
            f = new Galaxy.Client.Environment.Common.FormFX(this.Grid, true, true);
            f.MenuNewButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuExportToExcelButton.Visible = false;
            //产生Excel报表
            ToolStripButton t_button;
            // Reuses the export button's image for the report button, even though the export
            // button itself is hidden just above.
            t_button = f.MenuFX.AddNewButton("生成IKEA报表", "Daily_report", this.f.MenuExportToExcelButton.Image);
            t_button.Click += new EventHandler(Daily_report);

            //使grid可修改
            this.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            // Six identifying columns become read-only and select the whole row on click. Every
            // other column is editable, gets a YellowGreen header so users can see what they may
            // change, and is widened to 160 if it holds DateTime values, to fit the date and time
            // mask.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c_Field in this.Grid.DisplayLayout.Bands[0].Columns)
            {
                if (c_Field.Key.Trim() == "ID" || c_Field.Key.Trim() == "发票号" || c_Field.Key.Trim() == "发票日期" || c_Field.Key.Trim() == "CSMNO" || c_Field.Key.Trim() == "ShipmentID" || c_Field.Key.Trim() == "商场代码")
                {
                    //不可修改
                    c_Field.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
                    c_Field.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                    c_Field.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                }
                else
                {
                    //除此外都可修改
                    c_Field.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                    c_Field.Header.Appearance.BackColor = Color.YellowGreen;

                    if (c_Field.DataType.ToString().CompareTo("System.DateTime") == 0)
                    {
                        c_Field.Width = 160;
                    }
                }
            }

            //报关单号按钮
            this.Grid.DisplayLayout.Bands[0].Columns["出口报关单号"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            // Overrides the loop above for this column: its text cannot be edited, and its value
            // is set in code by Grid_ClickCellButton.
            this.Grid.DisplayLayout.Bands[0].Columns["出口报关单号"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            //固定表头宽度
            this.Grid.DisplayLayout.UseFixedHeaders = true;
        }
        #endregion
        #region 产生Excel报表
        /// <summary>
        /// Replaces any earlier copy of the template in the temp folder with the embedded resource.
        /// It then opens a new workbook based on the template and writes one grid row per sheet
        /// row, starting at sheet row 7.
        /// </summary>
        private void Daily_report(System.Object sender, System.EventArgs e)
        {
            //创建中转文件
            if (File.Exists(EnvironmentManagement.TempPath + "\\domestic_daily_report.xlt"))
            {
                File.Delete(EnvironmentManagement.TempPath + "\\domestic_daily_report.xlt");
            }
            File.WriteAllBytes(EnvironmentManagement.TempPath + "\\domestic_daily_report.xlt", Resources.domestic_daily_report);

            //创建Excel
            string str_Dir= EnvironmentManagement.TempPath;
            Excel.Application ExcelObj = new Excel.Application();
            try
            {
                //打开模板文件
                ExcelObj.Workbooks.Add(str_Dir + "\\domestic_daily_report.xlt");
                Excel.Worksheet workSheet =(Excel.Worksheet) ExcelObj.ActiveWorkbook.Sheets[1];
                ExcelObj.Visible = true;

                // Follows the grid's current row order, so the sheet matches whatever sort the
                // user applied.
                for (int i = 0; i < this.Grid.Rows.Count; i++)
                {
                    //获取底色
                    Color ColorRow = this.ShowStateRow(this.Grid.Rows[i]);
                    // The template has no invoice date column, so after that cell every later cell
                    // moves one sheet column left. Example: 发票日期 is cell 4, so cells 0–3 go to
                    // columns 1–4, cell 5 goes to column 5, and cell 28 goes to column 28.
                    int iSkip = 0;//跳过发票日期
                    for (int j = 0; j < this.Grid.Rows[i].Cells.Count; j++)
                    {
                        //表格中没有发票日期栏,写入接下来的栏位
                        if (this.Grid.Rows[i].Cells[j].Column.Key.Trim() == "发票日期")
                        {
                            iSkip = 1;
                            continue;
                        }
                        workSheet.Cells[(7 + i), (j + 1 - iSkip)] = this.Grid.Rows[i].Cells[j].Value.ToString().Trim();
                    }

                    // Covers columns 1 to 100 of the row, so the fill and borders span the row
                    // whatever width the template uses.
                    Excel.Range range = workSheet.Range[workSheet.Cells[(7 + i), 1], workSheet.Cells[(7 + i), 100]];
                    // Converts the grid colour into an Excel ColorIndex by reading the fill of
                    // reference cells in the template. White rows, and any other colour, get index
                    // 0.
                    switch (ColorRow.Name)
                    {
                        case "Blue":
                            range.Interior.ColorIndex = workSheet.Range["B2", "B2"].Interior.ColorIndex;
                            break;
                        case "Green":
                            range.Interior.ColorIndex = workSheet.Range["G3", "G3"].Interior.ColorIndex;
                            break;
                        case "Pink":
                            range.Interior.ColorIndex = workSheet.Range["B2", "B2"].Interior.ColorIndex;
                            break;
                        default:
                            range.Interior.ColorIndex = 0;
                            break;
                    }

                    range.Cells.Borders.LineStyle = 1;
                }
                ExcelObj.Visible = true;
                // Releases this code's COM reference to Excel; the workbook stays open and visible
                // for the user.
                if (Marshal.IsComObject(ExcelObj)) Marshal.ReleaseComObject(ExcelObj);
            }
            catch (Exception ex)
            {
                // Errors from the template or from COM calls are shown in a message box; rows
                // already written stay in the sheet.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 查询
        //查询按钮
        private void Query(System.Object sender, System.EventArgs e)
        {
            // Casts the sender to ToolStripSplitButton because this handler is attached to the
            // query split button's ButtonClick; any other sender would throw.
            ToolStripSplitButton q_Button;
            q_Button = (ToolStripSplitButton)sender;
            _strMenuButtonText = q_Button.Text;

            // The condition window is keyed by this form's full type name, and it calls
            // ConditionQueryButton when the user confirms.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_ReportDomestic", new ConditionEventHandler(this.ConditionQueryButton));
            _frmQueryCondition.CreateControls();
            // With no AcceptButton, pressing Enter in the condition window does not submit it.
            _frmQueryCondition.AcceptButton = null;

            _frmQueryCondition.ShowForm();
        }
        //输出条件查询结果
        private void ConditionQueryButton(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
            // Stored so that Refresh repeats the same query; before the first query this is empty,
            // and Refresh sends the empty condition.
            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }
        #endregion
        #region 数据刷新
        private void Refresh(object sender, EventArgs e)
        {
            QueryData(_strQueryCondition);
        }
        //查询数据
        private void QueryData(string _QueryCondition)
        {
            try
            {
                //执行查询
                string strSelect = string.Empty;
                // Sends the empty dataset schema under key "1", the logon warehouse under "WH",
                // and the condition XML.
                ValueHelper v = new ValueHelper();
                v.SetValue("1", this.dSInv.GetXmlSchema());//1为取得空数据集
                v.SetValue("WH", ClsNORVANIX.LogonWH);
                v.SetValue("QueryCondition", _QueryCondition);
                // Cleared before the request, so a failed request leaves an empty grid rather than
                // stale rows.
                this.dSInv.vi_Domestic.Clear();
                if (RequestManagement.SendRequest(out strSelect, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_ReportReportDomestic", v.GetXml(), true))
                {
                    dSInv.vi_Domestic.ReadXml(new StringReader(strSelect));
                    //对已完成的行作标记
                    if (this.Grid.Rows.Count > 0)
                    {
                        // The row height and the colours are only applied when the query returned
                        // rows.
                        this.Grid.Rows[0].Height = 25;
                        this.ShowState();
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }
        #endregion
        #region 修改保存
        /// <summary>
        /// Saves each edit immediately. It builds a name/value array (table, key field, row ID,
        /// field, new value), turns it into XML, and sends it to sp_Update through ExecuteSP. On
        /// success the row is recoloured, because editing a progress column can change its colour.
        /// </summary>
        private void Grid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // The row ID comes from the active row; the field name and value come from the
                // edited cell.
                string[,] t_Values = new string[,]
                {
                    {"TableName","vi_Domestic"},
                    {"TableIDFieldName","ID"},
                    {"TableID",this.Grid.ActiveRow.Cells["ID"].Value.ToString().Trim()},
                    {"Field",e.Cell.Column.Key.Trim()},
                    {"FieldValue",e.Cell.Value.ToString().Trim()}
                };
                // If the array produces empty XML, nothing is sent.
                string strXMl = ClsNORVANIX.CreateXMlBYArray(t_Values);
                if (strXMl != string.Empty)
                {
                    ValueHelper value = new ValueHelper();
                    value.SetValue("XML", strXMl);
                    value.SetValue("SPName", "sp_Update");
                    string strSelect = string.Empty;
                    if (!RequestManagement.SendRequest(out strSelect, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", value.GetXml(), false))
                    {
                        // On failure the grid keeps the edited value, but the server does not have
                        // it.
                        ApplicationManagement.ReportError(e.Cell.Column.Key + "修改内容保存失败!");
                    }
                    else
                    {
                        //修改底色
                        e.Cell.Row.Appearance.BackColor = ShowStateRow(e.Cell.Row);
                    }

                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        #endregion

        #region 行底色
        //对完成的工作修改底色
        private void ShowState()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in Grid.Rows)
            {
                r.Appearance.BackColor = ShowStateRow(r);
            }
        }
        /// <summary>
        /// Checks the columns in priority order: 放行 gives Green, then 海关申报 gives Pink, then 商检报检时间
        /// gives Blue, otherwise White. Example: a row with 海关申报 and 商检报检时间 filled but 放行 empty is
        /// Pink.
        /// </summary>
        private Color ShowStateRow(Infragistics.Win.UltraWinGrid.UltraGridRow R)
        {
            Color ShowColor = Color.White;

            if (R.Cells["放行"].Value.ToString() != "")
            {
                ShowColor = Color.Green;
            }
            else if (R.Cells["海关申报"].Value.ToString().Trim() != "")
            {
                ShowColor = System.Drawing.Color.Pink;
            }
            else if (R.Cells["商检报检时间"].Value.ToString().Trim() != "")
            {
                ShowColor = Color.Blue;
            }
            else
            {
                ShowColor = Color.White;
            }
            return ShowColor;
        }
        

        #endregion

        #region 设置仓库
        /// <summary>
        /// If no warehouse is set yet, asks for one through InitLogonWH. If that returns false the
        /// form is disposed, because every query needs the warehouse.
        /// </summary>
        private void Form_ReportDomestic_Shown(object sender, EventArgs e)
        {
            //判断是否有预设值
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (ClsNORVANIX.InitLogonWH() == false)
                {
                    this.Dispose();
                    return;
                }
                ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
            }
        }
        #endregion
        #region 打印二维码
        /// <summary>
        /// Only the export declaration column's button does anything here. It passes the active
        /// row's ID and the form title to Form_CustomBarCode, then sets the cell to the value
        /// MultiCustomBar returns for that ID.
        /// </summary>
        private void Grid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key.Trim() == "出口报关单号")
            {
                Form_CustomBarCode f = new Form_CustomBarCode();
                f.InputBarCode(this.Grid.ActiveRow.Cells["ID"].Text.Trim(), this.Text);
                e.Cell.Value = ClsNORVANIX.MultiCustomBar(this.Grid.ActiveRow.Cells["ID"].Text.Trim());
            }
        }
        #endregion

        /// <summary>
        /// Commits any edit still pending in the grid to the bound table before the form closes.
        /// </summary>
        private void Form_ReportDomestic_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Grid.UpdateData();
        }

        private void Form_ReportDomestic_Activated(object sender, EventArgs e)
        {
            // Clears the main window's status text each time this form becomes active.
            ClsNORVANIX2.SetMainFormStatusText("");
        }
    }
}
