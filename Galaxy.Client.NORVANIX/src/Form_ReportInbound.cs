/*
 * Shows inbound records in an editable grid, colours each row by its progress, and exports the
 * rows to an Excel sheet. The constructor builds the toolbar through FormFX and sets each column
 * as hidden, locked or editable from fixed name lists and the user's permissions. The Shown
 * handler then checks access and the logon warehouse. Query opens a condition form, and its
 * callback stores the condition XML and runs QueryData, which reloads dSInv.vi_Inbound, colours
 * the rows and applies auto-hiding. Refresh repeats the stored condition. Each committed cell edit
 * is saved at once by Grid_AfterCellUpdate, and Daily_report fills a template copy using each
 * header tooltip as the target sheet column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The state shared by the handlers is the stored query condition, the grid bound to
    /// dSInv.vi_Inbound, and the text of the auto-hide toolbar button, which serves as its on/off
    /// flag.
    /// </summary>
    public class Form_ReportInbound : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toolbar wrapper built around Grid. Its button items are also looked up by name later, as
        /// "AutoHiden" is in Pro_AutoHiden.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX f;
        /// <summary>
        /// A new condition form is made on every Query click. ConditionQueryButton closes it when a
        /// search is confirmed.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        private string _strQueryCondition = string.Empty;       // 查询条件
        private string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Bound through dSInvBindingSource to the vi_Inbound table of dSInv, so reloading that
        /// table repaints the grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private BindingSource dSInvBindingSource;
        /// <summary>
        /// Its XML schema is sent with every query, and its vi_Inbound table is refilled from the
        /// server's reply.
        /// </summary>
        private DSInv dSInv;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 菜单工具栏刷新按钮进行事件响应
        /// </summary>
        private void Refresh(object sender, System.EventArgs e)
        {
            // Refresh does nothing until a query has been run and its condition stored.
            if (_strQueryCondition != System.String.Empty)
            {
                // Reruns the last search in full. QueryData clears the table first, so any rows
                // added since then appear.
                this.QueryData(_strQueryCondition);
            }
        }
        /// <summary>
        /// InitializeComponent must run before the rest, because FormFX wraps Grid and the column
        /// loop reads the columns that it defines.
        /// </summary>
        public Form_ReportInbound()
        {
            InitializeComponent();
            f = new Galaxy.Client.Environment.Common.FormFX(Grid, true, true);
            // Only query, refresh and the three custom buttons stay in use. The built-in edit,
            // print, grouping and export buttons are hidden.
            f.MenuNewButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            //事件处理
            f.MenuQueryButton.ButtonClick += new System.EventHandler(this.Query);
            f.MenuRefreshButton.Click += new System.EventHandler(this.Refresh);
            f.MenuExportToExcelButton.Visible = false;
            // The custom buttons reuse the export button's icon. The second argument is the key
            // under which each button is stored, and "AutoHiden" is the key that Pro_AutoHiden
            // reads back.
            ToolStripButton b = f.MenuFX.AddNewButton("生成IKEA报表", "Daily_report", f.MenuExportToExcelButton.Image, null);
            b.Click += new System.EventHandler(Daily_report);
            ToolStripButton ColChioceButton = f.MenuFX.AddNewButton("定制列", "ColChioce", f.MenuExportToExcelButton.Image, null);
            ColChioceButton.Click += new System.EventHandler(ColChioce);

            // The button starts with the "turn on" text, so rows are not auto-hidden until it is
            // clicked. Its text is the only record of the on/off state.
            ToolStripButton AutoHideButton = f.MenuFX.AddNewButton("开启自动隐藏", "AutoHiden", f.MenuExportToExcelButton.Image, null);
            AutoHideButton.Click += new System.EventHandler(AutoHiden);

            // Updating is allowed for the whole layout. The per-column CellActivation set below
            // then decides which cells actually accept input.
            this.Grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            // Columns are sorted in a fixed order: hidden list first, then locked list, then the
            // permission lists. A name in both the hidden and an editable list, such as 预录入, stays
            // hidden and read-only.
            foreach (UltraGridColumn Col in this.Grid.DisplayLayout.Bands[0].Columns)
            {
                Col.LockedWidth = true;
                // Keys are trimmed before each lookup, because the list functions match whole
                // comma-wrapped names.
                if (this.hiddenCol(Col.Key.Trim()))
                {
                    Col.AutoCompleteMode = AutoCompleteMode.None;
                    Col.CellActivation = Activation.ActivateOnly;
                    Col.Hidden = true;
                }
                else if (this.LockCol(Col.Key.Trim()))
                {
                    Col.AutoCompleteMode = AutoCompleteMode.None;
                    Col.CellActivation = Activation.ActivateOnly;
                    // On locked columns a click selects the whole row, so no cell enters edit
                    // mode.
                    Col.CellClickAction = CellClickAction.RowSelect;
                }
                else
                {
                    // Permission 0078 is checked before 0077, so a user holding both gets the
                    // wider 0078 column set. A user with neither keeps the grid defaults for the
                    // remaining columns.
                    if (UserManagement.CurrentUser.GetPetmission("0078", false))
                    {
                        if (this.IsEditableWith0078(Col.Key.Trim()))
                        {
                            // Editable columns are marked by a violet header text, and the header
                            // background set later is shared by all shown columns.
                            Col.Header.Appearance.ForeColor = Color.DarkViolet;
                            Col.AutoCompleteMode = AutoCompleteMode.Append;
                            Col.CellActivation = Activation.AllowEdit;
                            Col.CellClickAction = CellClickAction.Edit;
                        }
                        else
                        {
                            // 此列不可修改
                            Col.AutoCompleteMode = AutoCompleteMode.None;
                            Col.CellActivation = Activation.ActivateOnly;
                            Col.CellClickAction = CellClickAction.RowSelect;
                        }
                    }
                    else if (UserManagement.CurrentUser.GetPetmission("0077", false))
                    {
                        if (this.IsEditableWith0077(Col.Key.Trim()))
                        {
                            Col.Header.Appearance.ForeColor = Color.DarkViolet;
                            Col.AutoCompleteMode = AutoCompleteMode.Append;
                            Col.CellActivation = Activation.AllowEdit;
                            Col.CellClickAction = CellClickAction.Edit;
                        }
                        else
                        {
                            // 此列不可修改
                            Col.AutoCompleteMode = AutoCompleteMode.None;
                            Col.CellActivation = Activation.ActivateOnly;
                            Col.CellClickAction = CellClickAction.RowSelect;
                        }
                    }

                    // The header colour, masks and widths below apply to every column that is not
                    // hidden or locked, whether or not it is editable.
                    Col.Header.Appearance.BackColor = Color.YellowGreen;
                    // The data type is compared by its full type name as a string.
                    if (Col.DataType.ToString() == "System.DateTime")
                    {
                        // These four date columns get no input mask and width 110. Every other
                        // DateTime column gets a date-and-time mask and width 150.
                        if (Col.Key.Trim() == "装船日" || Col.Key.Trim() == "ETA" || Col.Key.Trim() == "ATA" || Col.Key.Trim() == "实际到货时间")
                        {
                            Col.MaskInput = "";
                            Col.Width = 110;
                        }
                        else
                        {
                            Col.MaskInput = "{date} {time}";
                            Col.Width = 150;
                        }
                    }
                    else
                    {
                        // These short text or number columns get no mask and a fixed width of 80.
                        // Other non-date columns keep their designer widths.
                        if (Col.Key.Trim() == "箱型" || Col.Key.Trim() == "船公司" || Col.Key.Trim() == "体积" || Col.Key.Trim() == "停靠港" || Col.Key.Trim() == "报检单号" || Col.Key.Trim() == "查验点")
                        {
                            Col.MaskInput = "";
                            Col.Width = 80;
                        }
                    }
                }
            }

            // ActivateOnly stops typing into 报关单号. The Edit click action still lets its cell
            // button raise ClickCellButton, which is the only way this value is entered here.
            this.Grid.DisplayLayout.Bands[0].Columns["报关单号"].CellActivation = Activation.ActivateOnly;
            this.Grid.DisplayLayout.Bands[0].Columns["报关单号"].CellClickAction = CellClickAction.Edit;
            // Headers marked Fixed in InitializeComponent (ID, JobNo, 发票号) stay in place when the
            // grid scrolls sideways.
            this.Grid.DisplayLayout.UseFixedHeaders = true;

            //Hide the column "金额"
            this.Grid.DisplayLayout.Bands[0].Columns["金额"].Hidden = true;
            //Try to license it. if got it, show the column.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0026"))
            {
                // This check uses the one-argument GetPetmission overload, unlike the permission
                // checks above.
                this.Grid.DisplayLayout.Bands[0].Columns["金额"].Hidden = false;
                this.Grid.DisplayLayout.Bands[0].Columns["金额"].Width = 80;
            }
        }

        /// <summary>
        /// Flips the button between its two captions and then reapplies the row visibility to the
        /// rows already loaded.
        /// </summary>
        private void AutoHiden(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripButton ColChioceButton = (System.Windows.Forms.ToolStripButton)sender;
            if (ColChioceButton.Text.Trim() == "开启自动隐藏")
            {
                ColChioceButton.Text = "关闭自动隐藏";
            }
            else
            {
                ColChioceButton.Text = "开启自动隐藏";
            }
            // The text must be flipped before this call, because Pro_AutoHiden decides what to do
            // from the new text.
            this.Pro_AutoHiden();
        }

        /// <summary>
        /// Opens the column-choice dialog on this grid. The cast sender is not used further.
        /// </summary>
        private void ColChioce(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripButton ColChioceButton = (System.Windows.Forms.ToolStripButton)sender;

            Form_GridColChoice frmGridColChoice = new Form_GridColChoice();
            frmGridColChoice.ColChoice(this.Grid);
        }

        /// <summary>
        /// Builds the daily report in four steps. It removes the old template copy, has the SyraLor
        /// writer create a new one, opens a workbook from it in a visible Excel, and writes every
        /// grid row from sheet row 7 down with a status fill and borders.
        /// </summary>
        private void Daily_report(object sender, System.EventArgs e)
        {
            //获取模版文件
            {
                // Any existing template copy is removed first, so the reflected call below writes
                // a fresh one into TempPath.
                if (File.Exists(EnvironmentManagement.TempPath + "\\inbound_daily_report.xlt"))
                {
                    File.Delete(EnvironmentManagement.TempPath + "\\inbound_daily_report.xlt");
                }

                // The DLL is found by a fixed file name in the application's startup folder.
                string FileDll = Application.StartupPath + "\\Galaxy.Client.SyraLor.dll";

                // The template writer is loaded by reflection from a DLL beside the executable. A
                // missing file or type throws here, outside the try block below.
                Assembly ass = Assembly.LoadFile(FileDll);

                System.Type typeA = ass.GetType("Galaxy.Client.SyraLor.WriteFile");
                //反射得到方法
                MethodInfo method = typeA.GetMethod("inbound_daily_report");
                //创建对象
                object refObj = ass.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
                //声明参数数组
                object[] parameters = { EnvironmentManagement.TempPath };
                //调用方法

                method.Invoke(refObj, parameters);
            }

            //开始填数据
            string Temp_Path = EnvironmentManagement.TempPath;

            // Excel is started before the try block. Whatever fails inside it, this instance is
            // left running.
            Microsoft.Office.Interop.Excel.Application XlAaaa = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                // Workbooks.Add opens a new workbook based on the template, so the template file
                // itself is never written to.
                XlAaaa.Workbooks.Add(Temp_Path + "\\inbound_daily_report.xlt");

                Microsoft.Office.Interop.Excel.Worksheet WS = (Microsoft.Office.Interop.Excel.Worksheet)XlAaaa.ActiveWorkbook.Sheets[1];
                // Excel is shown before filling, so the user sees the rows appear as they are
                // written.
                XlAaaa.Visible = true;
                for (int I = 0; I < this.Grid.Rows.Count; I++)
                {
                    // The colour is worked out from the grid cells rather than read from the row's
                    // appearance. This way rows that ShowState left uncoloured, when there were
                    // 500 or more, still get coloured in the sheet.
                    Color Row_R = this.ShowStateRow(this.Grid.Rows[I]);
                    for (int J = 0; J < this.Grid.Rows[I].Cells.Count; J++)
                    {
                        // The header tooltip of each column holds its target column number in the
                        // Excel sheet, and "0" keeps the column out of the report. int.Parse
                        // throws on a blank or non-numeric tooltip, which ends the export through
                        // the catch below.
                        if (int.Parse(this.Grid.Rows[I].Cells[J].Column.Header.ToolTipText.Trim()) > 0)
                        {
                            // The tooltip number is the sheet column. For example, JobNo has
                            // tooltip "2", so its value in the first grid row lands in cell (7,
                            // 2).
                            int index = int.Parse(this.Grid.Rows[I].Cells[J].Column.Header.ToolTipText.Trim());

                            // These four dates are written as date only, with no time part.
                            if (this.Grid.Rows[I].Cells[J].Column.Key.Trim() == "装船日" || this.Grid.Rows[I].Cells[J].Column.Key.Trim() == "ETA" || this.Grid.Rows[I].Cells[J].Column.Key.Trim() == "ATA" || this.Grid.Rows[I].Cells[J].Column.Key.Trim() == "实际到货时间")
                            {
                                // Empty or very short values are skipped, so the sheet cell stays
                                // blank instead of Convert.ToDateTime throwing.
                                if (this.Grid.Rows[I].Cells[J].Value.ToString().Trim().Length > 2)
                                {
                                    DateTime DT1 = Convert.ToDateTime(this.Grid.Rows[I].Cells[J].Value.ToString().Trim());

                                    // Add0 returns its input unchanged, so single-digit months and
                                    // days are written without padding, for example year/3/5.
                                    string str = DT1.Year.ToString().Trim() + "/" + this.Add0(DT1.Month.ToString().Trim()) + "/" + this.Add0(DT1.Day.ToString().Trim());
                                    // The value is written as text built from the date parts, not
                                    // as an Excel date value.
                                    WS.Cells[I + 7, index] = str;
                                }
                            }
                            else if (this.Grid.Rows[I].Cells[J].Column.Key.Trim() != "SellCode")
                            {
                                // The column is looked up by the cell index J on band 0. This
                                // assumes the cell order of a row matches the band's column order.
                                if (this.Grid.DisplayLayout.Bands[0].Columns[J].DataType.ToString().Trim() == "System.DateTime")
                                {
                                    if (this.Grid.Rows[I].Cells[J].Value.ToString().Trim().Length > 2)
                                    {
                                        DateTime DT1 = Convert.ToDateTime(this.Grid.Rows[I].Cells[J].Value.ToString().Trim());
                                        // Other DateTime columns keep hour and minute. For
                                        // example, 5 March at 8:07 is written as year/3/5 8:7,
                                        // because Add0 leaves the parts unpadded.
                                        string str = DT1.Year.ToString().Trim() + "/" + this.Add0(DT1.Month.ToString().Trim()) + "/" + this.Add0(DT1.Day.ToString().Trim()) + " "
                                            + this.Add0(DT1.Hour.ToString().Trim()) + ":" + this.Add0(DT1.Minute.ToString().Trim());
                                        WS.Cells[I + 7, index] = str;
                                    }
                                }
                                else
                                {
                                    // Every other value is written as its trimmed text. A DBNull
                                    // value becomes an empty string.
                                    WS.Cells[I + 7, index] = this.Grid.Rows[I].Cells[J].Value.ToString().Trim();
                                }
                            }
                        }
                    }
                    //获取行色，赋值给该行
                    Microsoft.Office.Interop.Excel.Range R;
                    // Each row is coloured and bordered across a fixed span of sheet columns 1 to
                    // 100, whatever the exported columns are.
                    R = WS.Range[WS.Cells[I + 7, 1], WS.Cells[I + 7, 100]];
                    // The colour names here must stay in step with the colours returned by
                    // ShowStateRow. Each one copies the fill of a sample cell in the template, and
                    // an unmatched name leaves the row unfilled.
                    switch (Row_R.Name)
                    {
                        case "MediumTurquoise":
                            R.Interior.ColorIndex = WS.get_Range("B2", "B2").Interior.ColorIndex;
                            break;
                        case "White":
                            R.Interior.ColorIndex = WS.get_Range("B3", "B3").Interior.ColorIndex;
                            break;
                        case "PeachPuff":
                            R.Interior.ColorIndex = WS.get_Range("B4", "B4").Interior.ColorIndex;
                            break;
                        case "LightPink":
                            R.Interior.ColorIndex = WS.get_Range("D2", "D2").Interior.ColorIndex;
                            break;
                        case "Lime":
                            R.Interior.ColorIndex = WS.get_Range("D3", "D3").Interior.ColorIndex;
                            break;
                    }

                    // Line style 1 is the continuous Excel border, drawn on every cell of the
                    // row's 1 to 100 span.
                    R.Cells.Borders.LineStyle = 1;
                }

                // Only the reference is released here. Quit is not called, so Excel stays open
                // with the finished workbook for the user.
                if (System.Runtime.InteropServices.Marshal.IsComObject(XlAaaa)) System.Runtime.InteropServices.Marshal.ReleaseComObject(XlAaaa);

                MessageBox.Show("导出完毕！");
            }
            catch (System.Exception err)
            {
                // Any error, including a bad tooltip number or a failed date conversion, stops the
                // export partway. The rows written so far stay in the open workbook.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 菜单工具栏查询按钮进行事件响应
        /// </summary>
        private void Query(object sender, System.EventArgs e)
        {
            // The sender is cast to ToolStripSplitButton, which matches the wiring to
            // MenuQueryButton.ButtonClick in the constructor.
            ToolStripSplitButton Button = (ToolStripSplitButton)sender;
            this._strMenuButtonText = Button.Text;
            // The condition form is keyed by this form's full type name. ConditionQueryButton is
            // called back when the user confirms a search.
            this._frmQueryCondition = new ConditionForm(this.GetType().FullName, new ConditionEventHandler(this.ConditionQueryButton));
            this._frmQueryCondition.CreateControls();
            // Clearing AcceptButton keeps Enter from triggering a button on the condition form.
            _frmQueryCondition.AcceptButton = null;
            this._frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 快捷查询条件界面中查询按钮触发事件
        /// </summary>
        private void ConditionQueryButton(ConditionCreator c)
        {
            // The condition form is closed before the search runs, so it is not left open behind
            // the results.
            if (_frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
            // The condition XML is kept so that Refresh can repeat the same search.
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// 按照查询条件进行查询
        /// </summary>
        private void QueryData(string _QueryCondition)
        {
            try
            {
                string _ResultXml = string.Empty;
                ValueHelper parameters = new ValueHelper();
                // The key "1" carries the dataset schema, and "WH" carries the warehouse that the
                // Shown handler has made sure is set.
                parameters.SetValue("1", this.dSInv.GetXmlSchema());
                parameters.SetValue("WH", ClsNORVANIX.LogonWH);
                parameters.SetValue("QueryCondition", _QueryCondition);
                // The table is cleared before the request, so a failed or rejected query leaves an
                // empty grid rather than the previous results.
                this.dSInv.vi_Inbound.Clear();
                // The result XML is read only when SendRequest reports success. On failure the
                // grid stays empty after the Clear above.
                if (RequestManagement.SendRequest(out _ResultXml, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_ReportInbound", parameters.GetXml(), true))
                {
                    // The reply is read straight into vi_Inbound, and the binding refreshes the
                    // grid.
                    dSInv.vi_Inbound.ReadXml(new StringReader(_ResultXml));
                    // Colouring and row height are applied only when rows came back.
                    if (this.Grid.Rows.Count > 0)
                    {
                        this.Grid.Rows[0].Height = 25;
                        // ShowState colours every row only while there are fewer than 500 of them.
                        this.ShowState();
                    }
                    // Rows read again are shown, so the automatic hiding is applied to them anew.
                    this.Pro_AutoHiden();
                }

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }

        /// <summary>
        /// With hiding on, only rows whose 实际到货时间 is a date later than the first day of the
        /// previous month stay visible. With hiding off, every row is shown.
        /// </summary>
        private void Pro_AutoHiden()
        {
            // This gives the first day of the month before the server date. For example, day 15 of
            // month 3 becomes day 1 of month 2, and a date in January rolls back to December of
            // the previous year through AddMonths.
            DateTime dt_ServerDatetime = EnvironmentManagement.ServerDatetime.AddMonths(-1);
            // Rebuilding the date from year and month only drops the time of day, so the cutoff
            // falls at midnight of day 1.
            string strTime = dt_ServerDatetime.Year.ToString() + "-" + dt_ServerDatetime.Month.ToString() + "-1";
            dt_ServerDatetime = Convert.ToDateTime(strTime);

            // The button text has already been toggled by AutoHiden. "开启自动隐藏" here therefore means
            // hiding has just been turned off, and every row is shown.
            if (f.MenuFX.ButtonItems["AutoHiden"].Text == "开启自动隐藏")
            {
                foreach (UltraGridRow R in this.Grid.Rows)
                {
                    R.Hidden = false;
                }
            }
            else
            {
                foreach (UltraGridRow R in this.Grid.Rows)
                {
                    string strArrive = R.Cells["实际到货时间"].Value.ToString().Trim();
                    // The comparison is strictly later. A row that arrived exactly at the midnight
                    // cutoff is hidden, and so is a row with a blank or non-date arrival value.
                    R.Hidden = !(ClsNORVANIX.IsDate(strArrive) && Convert.ToDateTime(strArrive) > dt_ServerDatetime);
                }
            }
        }


        /// <summary>
        /// Runs after the grid commits a cell value, which with UpdateMode OnRowChangeOrLostFocus
        /// happens on a row change, on lost focus or on an explicit UpdateData call.
        /// </summary>
        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Each edit saves a single field of one vi_Inbound_Head record, keyed by the
                // active row's ID, with the trimmed text of the new value.
                string[,] Sub = {
                    {"TableName","vi_Inbound_Head"},
                    {"TableIDFieldName","ID"},
                    {"TableID",this.Grid.ActiveRow.Cells["ID"].Value.ToString().Trim()},
                    {"Field",e.Cell.Column.Key.Trim()},
                    {"FieldValue",e.Cell.Value.ToString().Trim()}
                };
                // An empty result from CreateXMlBYArray means nothing is sent and nothing is
                // reported.
                string XML = ClsNORVANIX.CreateXMlBYArray(Sub);
                if (XML != String.Empty)
                {
                    ValueHelper Duili = new ValueHelper();
                    Duili.SetValue("XML", XML);
                    Duili.SetValue("SPName", "sp_Update");
                    // The row ID is sent again beside the XML, together with a fixed operation
                    // label.
                    Duili.SetValue("ID", this.Grid.ActiveRow.Cells["ID"].Value.ToString().Trim());
                    Duili.SetValue("OP", "填海关条码");
                    string L = string.Empty;
                    // The server runs the sp_Update procedure with this XML. The reply text in L
                    // is not inspected, and only the success flag counts.
                    if (RequestManagement.SendRequest(out L, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", Duili.GetXml(), false))
                    {
                        // On a successful 报关单号 save, 换单 is stamped with the server time the first
                        // time. Once 换单 already holds a date, 预录入 is stamped instead.
                        if (e.Cell.Column.Key.Trim() == "报关单号")
                        {
                            if (ClsNORVANIX.IsDate(this.Grid.ActiveRow.Cells["换单"].Value.ToString().Trim()))
                            {
                                this.Grid.ActiveRow.Cells["预录入"].Value = EnvironmentManagement.ServerDatetime;
                            }
                            else
                            {
                                this.Grid.ActiveRow.Cells["换单"].Value = EnvironmentManagement.ServerDatetime;
                            }
                        }
                        //返填成功后进行状态行着色
                        e.Cell.Row.Appearance.BackColor = this.ShowStateRow(e.Cell.Row);
                    }
                    else
                    {
                        // On failure the grid keeps the new value even though it was not saved.
                        ApplicationManagement.ReportError(e.Cell.Column.Key + "修改内容保存失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Sets each row's back colour from ShowStateRow. Daily_report computes the same colours
        /// itself, so the 500-row limit here does not affect the export.
        /// </summary>
        private void ShowState()
        {
            // Rows are only coloured when there are fewer than 500 of them. Otherwise the user is
            // told that no colouring is done.
            if (this.Grid.Rows.Count < 500)
            {
                foreach (UltraGridRow R in this.Grid.Rows)
                {
                    // The colour is stored on the row's own appearance, where AfterCellUpdate
                    // overwrites it for a single row after a save.
                    R.Appearance.BackColor = this.ShowStateRow(R);
                }
            }
            else
            {
                ClsNORVANIX.MsgBox("由于返回的记录过多，系统将不做颜色标识！");
            }
        }

        /// <summary>
        /// Status precedence runs from the top down: an actual arrival beats 二放, which beats 报检时间,
        /// which beats ETA. A row with no usable dates, or an ETA after the server's current day,
        /// gets MediumTurquoise. An ETA on or before today gives White.
        /// </summary>
        private Color ShowStateRow(UltraGridRow R)
        {
            Color C;
            // Each status cell is read as trimmed text, so DBNull becomes an empty string before
            // the date test.
            if (ClsNORVANIX.IsDate(R.Cells["实际到货时间"].Value.ToString().Trim()))
            {
                C = Color.Lime;
            }
            else if (ClsNORVANIX.IsDate(R.Cells["二放"].Value.ToString().Trim()))
            {
                C = Color.LightPink;
            }
            else if (ClsNORVANIX.IsDate(R.Cells["报检时间"].Value.ToString().Trim()))
            {
                C = Color.PeachPuff;
            }
            else if (ClsNORVANIX.IsDate(R.Cells["ETA"].Value.ToString().Trim()))
            {
                DateTime D2 = Convert.ToDateTime(R.Cells["ETA"].Value.ToString().Trim());
                // Only the calendar dates are compared. An ETA later today still counts as on or
                // before today and gives White.
                if (D2.Date <= EnvironmentManagement.ServerDatetime.Date)
                {
                    C = Color.White;
                }
                else
                {
                    C = Color.MediumTurquoise;
                }
            }
            else
            {
                C = Color.MediumTurquoise;
            }
            return C;
        }

        /// <summary>
        /// Closes the form at once unless the user holds at least one of the permissions 0028, 0077
        /// or 0078. A user with only 0028 can query but gets no editable columns from the
        /// constructor.
        /// </summary>
        private void Form_ReportInbound_Shown(object sender, System.EventArgs e)
        {
            //菜单权限控制
            if (!Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("0028", false) &&
                !Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("0077", false) &&
                !Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("0078", false))
            {
                this.Dispose();
                return;
            }
            // The warehouse is asked for only once and is then kept in ClsNORVANIX.LogonWH.
            // QueryData sends it with every search.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                // A false result from InitLogonWH disposes the form, so no query can run without a
                // warehouse.
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                    return;
                }
                ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
            }
        }

        /// <summary>
        /// Editable column names for 0077 users. Every name here also appears in the 0078 list.
        /// </summary>
        private bool IsEditableWith0077(string ColName)
        {
            // Both the list and the lookup are wrapped in commas, so only a whole column name
            // matches. For example, "报检" would not match inside "报检时间".
            string Col = ",报关单号,ATA,换单,预录入,审批,报检时间,报检单号,查验点,商检查验,申报时间,一放,海关查验,FORMETime,";
            if (Col.Contains("," + ColName + ","))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsEditableWith0078(string ColName)
        {
            string Col = ",JobNo,起运港,装船日,运单号,箱号,OLD封号,NEW封号,箱型,船公司,报关单号,体积,停靠港,DISCUS信息,提单,包装证明,合同,";
                   // The list is built in three parts. Each part ends with a comma, so the joins
                   // keep every name comma-wrapped.
                   Col = Col + "集齐文件,ETA,ATA,换单,预录入,审批,报检时间,报检单号,查验点,商检查验,申报时间,一放,海关查验,二放,";
                   Col = Col + "实际到货时间,备注,FORMETime,";
            if (Col.Contains("," + ColName + ","))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checked after hiddenCol and before the permission lists. 箱号 is therefore locked even for
        /// 0078 users, although it is in their list.
        /// </summary>
        private bool LockCol(string ColName)
        {
            string Col = ",ID,发票号,发票日期,箱号,CSMNO,录入日期,";
            if (Col.Contains("," + ColName + ","))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checked first in the constructor. DISCUS信息, 包装证明, 合同, 预录入 and 审批 appear in the 0078 list
        /// as well, but stay hidden.
        /// </summary>
        private bool hiddenCol(string ColName)
        {
            string Col = ",Broker建议到货时间,DC要求到货时间,含双船到,含双换单,不含双船到,不含双换单,DISCUS信息,包装证明,包装种类,合同,预录入,审批,缺省包装种类,";
            if (Col.Contains("," + ColName + ","))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs once the form has closed, so the final cell edit is saved before the grid is
        /// released.
        /// </summary>
        private void Form_ReportInbound_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The grid only commits on row change or lost focus, so this pushes any pending cell
            // edit through AfterCellUpdate before the form goes away.
            this.Grid.UpdateData();
        }

        /// <summary>
        /// Asks the server's sp_HadSecondPass procedure about one record, identified by ID. The
        /// request is sent under the same operation label as the cell saves.
        /// </summary>
        private bool HadSecondPass(string ID)
        {
            try
            {
                string[,] Sub = {
                    {"InvID",ID}
                };
                string XML = ClsNORVANIX.CreateXMlBYArray(Sub);
                if (XML != String.Empty)
                {
                    ValueHelper Duili = new ValueHelper();
                    Duili.SetValue("XML", XML);
                    Duili.SetValue("SPName", "sp_HadSecondPass");
                    Duili.SetValue("ID", ID);
                    Duili.SetValue("OP", "填海关条码");
                    string L = string.Empty;
                    if (RequestManagement.SendRequest(out L, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", Duili.GetXml(), false))
                    {
                        // Only an exact "True" reply counts as passed. Every other reply, a failed
                        // request or an exception gives false.
                        if (L == "True")
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
            return false;
        }

        private void Grid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }

        private string Add0(string S)
        {
                return S;
        }
        /// <summary>
        /// Each time this form becomes active, the main window's status text is cleared.
        /// </summary>
        private void Form_ReportInbound_Activated(object sender, System.EventArgs e)
        {
            ClsNORVANIX2.SetMainFormStatusText("");
        }

        /// <summary>
        /// The barcode dialog is the entry path for 报关单号, which the constructor makes read-only to
        /// typing.
        /// </summary>
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the 报关单号 button is handled. Other cell buttons are ignored.
            if (e.Cell.Column.Key.Trim() != "报关单号")
            {
                return;
            }
            try
            {
                Form_CustomBarCode F = new Form_CustomBarCode();
                // The dialog receives the active row's ID and this form's title.
                F.InputBarCode(this.Grid.ActiveRow.Cells["ID"].Text.Trim(), this.Text);
                // The cell is refilled from the server after the barcode dialog. UpdateData then
                // commits it, which raises AfterCellUpdate and saves the value.
                e.Cell.Value = ClsNORVANIX.MultiCustomBar(this.Grid.ActiveRow.Cells["ID"].Text.Trim());
                this.Grid.UpdateData();
            }
            catch (System.Exception Ex)
            {
                ClsNORVANIX.MsgBox(Ex.Message);
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid and dataset are released
            // through it and through the base form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Inbound", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起运港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装船日");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OLD封号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NEW封号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("船公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("停靠港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISCUS信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装证明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("缺省包装种类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集齐文件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("换单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预录入");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审批");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一放");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关查验");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二放");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际到货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellCode");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORMETime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数2");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSInvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSInv = new Galaxy.Client.NORVANIX.DSInv();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInvBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_Inbound";
            this.Grid.DataSource = this.dSInvBindingSource;
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.ToolTipText = "0";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 65;
            ultraGridColumn2.Header.Fixed = true;
            ultraGridColumn2.Header.ToolTipText = "2";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 111;
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.ToolTipText = "15";
            ultraGridColumn3.Header.VisiblePosition = 11;
            ultraGridColumn4.Header.ToolTipText = "0";
            ultraGridColumn4.Header.VisiblePosition = 35;
            ultraGridColumn4.Width = 101;
            ultraGridColumn5.Header.ToolTipText = "16";
            ultraGridColumn5.Header.VisiblePosition = 12;
            ultraGridColumn6.Header.ToolTipText = "10";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.ToolTipText = "11";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.MaskInput = "";
            ultraGridColumn7.Width = 128;
            ultraGridColumn8.Header.ToolTipText = "3";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.ToolTipText = "4";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.ToolTipText = "5";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.ToolTipText = "6";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.ToolTipText = "7";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.ToolTipText = "8";
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 85;
            ultraGridColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn14.Header.ToolTipText = "17";
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn14.Width = 152;
            ultraGridColumn15.Header.ToolTipText = "9";
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.ToolTipText = "12";
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.ToolTipText = "0";
            ultraGridColumn17.Header.VisiblePosition = 30;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.MaskInput = "{date} {longtime}";
            ultraGridColumn17.Width = 56;
            ultraGridColumn18.Header.ToolTipText = "18";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.MaskInput = "{date} {longtime}";
            ultraGridColumn18.Width = 93;
            ultraGridColumn19.Header.ToolTipText = "0";
            ultraGridColumn19.Header.VisiblePosition = 31;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.MaskInput = "{date} {longtime}";
            ultraGridColumn20.Header.ToolTipText = "0";
            ultraGridColumn20.Header.VisiblePosition = 32;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 109;
            ultraGridColumn21.Header.ToolTipText = "0";
            ultraGridColumn21.Header.VisiblePosition = 33;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.MaskInput = "{date} {longtime}";
            ultraGridColumn21.Width = 50;
            ultraGridColumn22.Header.ToolTipText = "19";
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.MaskInput = "{date} {time}";
            ultraGridColumn22.Width = 137;
            ultraGridColumn23.Header.ToolTipText = "13";
            ultraGridColumn23.Header.VisiblePosition = 14;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 133;
            ultraGridColumn24.Header.ToolTipText = "14";
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 118;
            ultraGridColumn25.Header.ToolTipText = "20";
            ultraGridColumn25.Header.VisiblePosition = 19;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.MaskInput = "{date} {time}";
            ultraGridColumn26.Header.ToolTipText = "0";
            ultraGridColumn26.Header.VisiblePosition = 34;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.MaskInput = "{date} {time}";
            ultraGridColumn26.Width = 98;
            ultraGridColumn27.Header.ToolTipText = "0";
            ultraGridColumn27.Header.VisiblePosition = 36;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 126;
            ultraGridColumn28.Header.ToolTipText = "21";
            ultraGridColumn28.Header.VisiblePosition = 20;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.MaskInput = "{date} {time}";
            ultraGridColumn29.Header.ToolTipText = "22";
            ultraGridColumn29.Header.VisiblePosition = 21;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.ToolTipText = "23";
            ultraGridColumn30.Header.VisiblePosition = 22;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.ToolTipText = "24";
            ultraGridColumn31.Header.VisiblePosition = 23;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.MaskInput = "{date} {time}";
            ultraGridColumn32.Header.ToolTipText = "25";
            ultraGridColumn32.Header.VisiblePosition = 24;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.MaskInput = "{date} {time}";
            ultraGridColumn33.Header.ToolTipText = "26";
            ultraGridColumn33.Header.VisiblePosition = 25;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.MaskInput = "{date} {time}";
            ultraGridColumn34.Header.ToolTipText = "27";
            ultraGridColumn34.Header.VisiblePosition = 26;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.MaskInput = "{date} {time}";
            ultraGridColumn35.Header.ToolTipText = "28";
            ultraGridColumn35.Header.VisiblePosition = 27;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.MaskInput = "{date} {time}";
            ultraGridColumn36.Header.ToolTipText = "29";
            ultraGridColumn36.Header.VisiblePosition = 28;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.ToolTipText = "30";
            ultraGridColumn37.Header.VisiblePosition = 29;
            ultraGridColumn38.Header.ToolTipText = "0";
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn39.Header.ToolTipText = "33";
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn39.Width = 78;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance10;
            ultraGridColumn40.Header.ToolTipText = "34";
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn40.MaskInput = "nnnnnnnn.nn";
            ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance9;
            ultraGridColumn42.Header.ToolTipText = "35";
            ultraGridColumn42.Header.VisiblePosition = 40;
            ultraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance8;
            ultraGridColumn44.Header.ToolTipText = "0";
            ultraGridColumn44.Header.VisiblePosition = 41;
            ultraGridColumn45.Header.Caption = "FORME正本接受";
            ultraGridColumn45.Header.ToolTipText = "0";
            ultraGridColumn45.Header.VisiblePosition = 42;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn46.Header.ToolTipText = "36";
            ultraGridColumn46.Header.VisiblePosition = 43;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn42,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            appearance13.BackColor = System.Drawing.Color.Red;
            appearance13.BackColor2 = System.Drawing.Color.Red;
            ultraGridBand1.Override.ActiveCellAppearance = appearance13;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            ultraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            ultraGridBand1.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.Grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(1063, 472);
            this.Grid.TabIndex = 0;
            this.Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.Grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_AfterCellUpdate);
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            this.Grid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.Grid_BeforeCellUpdate);
            // 
            // dSInvBindingSource
            // 
            this.dSInvBindingSource.DataSource = this.dSInv;
            this.dSInvBindingSource.Position = 0;
            // 
            // dSInv
            // 
            this.dSInv.DataSetName = "DSInv";
            this.dSInv.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ReportInbound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 472);
            this.Controls.Add(this.Grid);
            this.Name = "Form_ReportInbound";
            this.Text = "IKEA保税仓库进货操作日报表";
            this.Activated += new System.EventHandler(this.Form_ReportInbound_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ReportInbound_FormClosed);
            this.Shown += new System.EventHandler(this.Form_ReportInbound_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
