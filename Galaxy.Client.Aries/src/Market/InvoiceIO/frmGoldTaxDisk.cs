/*
 * Loads a company's disk records for a chosen month range into a grid, and lets the user mark the
 * selected customers as lent out or returned through stored procedures. The constructor fills the
 * year and month combos and their defaults. QueryData turns the filter panel into one condition
 * string and fills the v_MarketGoldTaxDisk table of ds, which the grid is bound to. The lend and
 * return buttons read the hidden 客户ID cell of each selected row and make one procedure call per
 * row. Neither button requeries, so the grid keeps showing the old 出借状态 until Refresh runs
 * QueryData again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using static Galaxy.Client.Smart.DBPisces;
using Appearance = Infragistics.Win.Appearance;

namespace Galaxy.Client.Aries.Market.InvoiceIO
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// This is a query form that lists client disks and records them as lent out (借出) or returned
    /// (归还).
    /// </summary>
    public class frmGoldTaxDisk : frmQueryFormBase
    {
        private IContainer components;
        private Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear1;
        private Label label1;
        private TextBox infoDossierNo;
        private TextBox infocmCode;
        private Label label3;
        private TextBox infoCustomer;
        private Label label2;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear2;
        /// <summary>
        /// When checked, QueryData adds no 出借状态 condition at all, so the chkisReturn choice below
        /// is ignored.
        /// </summary>
        private CheckBox chkAllCustomer;
        /// <summary>
        /// Checked selects rows with 出借状态 = 0, and unchecked selects rows with 出借状态 = 1; it only
        /// takes effect while chkAllCustomer is unchecked.
        /// </summary>
        private CheckBox chkisReturn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Label label5;
        /// <summary>
        /// Holds the single table that the grid binds to; QueryData refills it on every query.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private Button btnOut;
        private Button btnReturn;
        /// <summary>
        /// A text editor rather than a button: it has no Click handler, and only its KeyDown
        /// handler acts, by positioning the grid.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor btnGotoDossierNo;
        private Label label6;
        private DataColumn dataColumn14;

        /// <summary>
        /// InitializeComponent must run first, because the combos and the grid that the later steps
        /// configure are created there.
        /// </summary>
        public frmGoldTaxDisk()
        {
            this.InitializeComponent();
            // InitForm has to run before the base menu buttons are hidden.
            base.InitForm(false, false, false);
            this._formFX.MenuQueryButton.Visible = false;
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // From 2009 to this year, which the range below starts from.
            int[] _Years = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0x7d9, DateTime.Now.Year - 0x7d8));
            int[] _Months = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            // The start and end combos share the same arrays, so both offer the same years and the
            // same twelve months.
            this.infoYear1.DataSource = _Years;
            this.infoMonth1.DataSource = _Months;
            this.infoYear2.DataSource = _Years;
            this.infoMonth2.DataSource = _Months;
            // The default range covers the previous and the current month. January has to wrap to
            // December of the previous year, because month minus one would otherwise give 0.
            if (DateTime.Now.Month == 1)
            {
                this.infoYear1.Value = DateTime.Now.Year - 1;
                this.infoMonth1.Value = 12;
                this.infoYear2.Value = DateTime.Now.Year;
                this.infoMonth2.Value = 1;
            }
            else
            {
                this.infoYear1.Value = DateTime.Now.Year;
                // For example, in March this gives a range of February to March of the same year.
                this.infoMonth1.Value = DateTime.Now.Month - 1;
                this.infoYear2.Value = DateTime.Now.Year;
                this.infoMonth2.Value = DateTime.Now.Month;
            }
            // The user-value list translates the numeric 更新人 ids for display.
            ultGridHelper.GXSetUltraGridUserValueList2(this.ultGrid, "更新人");
            ultComboEditorHelper.GXToCompany(this.infoCompany, "综合市场", false, true);
            ultGridHelper.GXSetColumnDateTime(this.ultGrid, "更新日期");
        }

        /// <summary>
        /// New, edit and delete are overridden with empty bodies, so the base toolbar actions do
        /// nothing on this form.
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
        }

        protected override void EditButton_Click(object sender, EventArgs e)
        {
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Collects conditions from the panel into a ConditionHelper and runs a single query with
        /// the resulting string.
        /// </summary>
        protected override void QueryData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The company must be chosen first, because every query is restricted by 所属公司ID.
                ultComboEditorHelper.GXCheckEmptyInput(this.infoCompany, "所属公司未设置!");
                ConditionHelper helper = new ConditionHelper();
                if (!this.chkAllCustomer.Checked)
                {
                    // The 出借状态 filter applies only when 全部客户 is unchecked. When it is checked,
                    // lent and returned disks are listed together.
                    if (this.chkisReturn.Checked)
                    {
                        helper.Add(" 出借状态 = 0 ");
                    }
                    else
                    {
                        helper.Add(" 出借状态 = 1 ");
                    }
                }
                helper.AddControl(this.infoCompany, "所属公司ID");
                // The customer text is matched against both the name and the mnemonic-code
                // columns.
                helper.AddControl(this.infoCustomer, "客户名称,助记码", true);
                helper.AddControl(this.infocmCode, "客户编码", false);
                helper.AddControl(this.infoDossierNo, "归档号", true);
                // The month range is compared as a yyyymm number, year times 100 plus month, so
                // 2023 and 5 give 202305. This keeps the order correct across a year boundary:
                // 202312 sorts before 202401.
                int CurymNo = ((int)this.infoYear1.Value) * 100 + (int)this.infoMonth1.Value;
                int CloseNo = ((int)this.infoYear2.Value) * 100 + (int)this.infoMonth2.Value;
                // Both bounds are inclusive. A start later than the end matches no rows, so the
                // result is empty rather than an error.
                helper.Add(string.Format("(月份>={0} and 月份<={1})", CurymNo, CloseNo));
                string ConString = helper.ConditionString;

                // The result fills the v_MarketGoldTaxDisk table already declared in ds. Its name
                // must match the grid band so that the designer layout binds.
                SQL.QueryData(this.ds, "v_MarketGoldTaxDisk", "v_MarketGoldTaxDisk", ConString, "",true);
            }
            catch (Exception e)
            {
                // Any exception from building the condition or from the query is shown here and
                // does not propagate to the caller.
                Base.ShowError(e);
            }
            finally
            {
                // Focus and cursor are restored in finally, so a failed query still leaves the
                // form usable.
                this.ultGrid.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        protected override void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh reruns the query with the current filters, which is how the grid picks up
            // changes made by the lend and return buttons.
            QueryData();
        }

        #region  UserEvent

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.EditButton_Click(null, null);
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.ActiveRow != null)
                {
                    // The active row is added to the selection, so a single focused row counts
                    // even when nothing is highlighted. Count is taken after this, so it includes
                    // that row.
                    this.ultGrid.Selected.Rows.Add(this.ultGrid.ActiveRow);
                }
                int Count = this.ultGrid.Selected.Rows.Count;
                for (int PkIDRow = 0; PkIDRow < Count; PkIDRow++)
                {
                    // Only the hidden 客户ID cell is sent to the procedures. That column must stay
                    // in the band and the view even though it is not shown.
                    string PkID = this.ultGrid.Selected.Rows[PkIDRow].Cells["客户ID"].Text;
                    // Each selected row gets its own procedure call. If one call throws, the rows
                    // before it are already recorded and the success message is not shown.
                    DB.ProcForNonQueryWithUserIDCompanyID("p_MarketGoldTaxDiskIOList_Insert", new string[] { "@customerid" }, new string[] { PkID });
                }
                // Count is the number of selected rows processed, not a row count read back from
                // the procedure.
                Base.ShowInfo(string.Format("借出操作成功：{0} 条记录 ", Count));
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Mirrors btnOut_Click step for step except for the procedure name and the message, so any
        /// change to selection handling belongs in both methods.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.ActiveRow != null)
                {
                    this.ultGrid.Selected.Rows.Add(this.ultGrid.ActiveRow);
                }
                int Count = this.ultGrid.Selected.Rows.Count;
                for (int PkIDRow = 0; PkIDRow < Count; PkIDRow++)
                {
                    string PkID = this.ultGrid.Selected.Rows[PkIDRow].Cells["客户ID"].Text;
                    // Returning uses the update procedure, while lending inserts a new IO record
                    // for the customer.
                    DB.ProcForNonQueryWithUserIDCompanyID("p_MarketGoldTaxDiskIOList_Update", new string[] { "@customerid" }, new string[] { PkID});
                }
                // As with lending, the grid is not requeried here, so the returned rows keep their
                // old 出借状态 until Refresh.
                Base.ShowInfo(string.Format("归还操作成功：{0} 条记录", Count));
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void btnGotoDossierNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are not handled, so typing edits the text normally, and only Enter
            // triggers positioning.
            if (e.KeyCode == Keys.Return)
            {
                // Enter in this box moves the grid to the row whose archive number matches the
                // typed text. It does not filter the grid.
                InvoiceIOHelper.GridPosition(this.ultGrid, this.btnGotoDossierNo.Text);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel, the grid band layout and the typed table. The grid band and
        /// dataTable1 are both named v_MarketGoldTaxDisk and list the same fifteen column names,
        /// which lets the designer layout apply when QueryData fills ds. 客户ID and 所属公司ID are hidden
        /// in the band but must stay in it, because the lend and return buttons read 客户ID from each
        /// row. Visible positions reorder the columns, so 归档号 and 发票本箱号 appear near the customer
        /// name. The panel docks at the top, and the grid sits below it at the panel's height.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            UltraGridBand ultraGridBand = new UltraGridBand("v_MarketGoldTaxDisk", -1);
            UltraGridColumn column = new UltraGridColumn("自动编号");
            UltraGridColumn column2 = new UltraGridColumn("客户名称");
            UltraGridColumn column3 = new UltraGridColumn("客户ID");
            UltraGridColumn column4 = new UltraGridColumn("所属公司ID");
            UltraGridColumn column5 = new UltraGridColumn("金税盘号码");
            UltraGridColumn column6 = new UltraGridColumn("出借状态");
            UltraGridColumn column7 = new UltraGridColumn("备注");
            UltraGridColumn column8 = new UltraGridColumn("更新人");
            UltraGridColumn column9 = new UltraGridColumn("更新日期");
            UltraGridColumn column10 = new UltraGridColumn("所属公司");
            UltraGridColumn column11 = new UltraGridColumn("所属公司简称");
            UltraGridColumn column12 = new UltraGridColumn("客户简称");
            UltraGridColumn column13 = new UltraGridColumn("客户编码");
            UltraGridColumn column14 = new UltraGridColumn("归档号");
            UltraGridColumn column15 = new UltraGridColumn("发票本箱号");
            this.panel1 = new Panel();
            this.btnGotoDossierNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new Label();
            this.btnOut = new Button();
            this.btnReturn = new Button();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new Label();
            this.chkisReturn = new CheckBox();
            this.chkAllCustomer = new CheckBox();
            this.infoMonth2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoYear2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new Label();
            this.infoDossierNo = new TextBox();
            this.infocmCode = new TextBox();
            this.label3 = new Label();
            this.infoCustomer = new TextBox();
            this.label2 = new Label();
            this.infoMonth1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoYear1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new Label();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn0 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.btnGotoDossierNo).BeginInit();
            ((ISupportInitialize)this.infoCompany).BeginInit();
            ((ISupportInitialize)this.infoMonth2).BeginInit();
            ((ISupportInitialize)this.infoYear2).BeginInit();
            ((ISupportInitialize)this.infoMonth1).BeginInit();
            ((ISupportInitialize)this.infoYear1).BeginInit();
            ((ISupportInitialize)this.ds).BeginInit();
            ((ISupportInitialize)this.dataTable1).BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 3;
            column2.Width = 230;
            column3.Header.VisiblePosition = 1;
            column3.Hidden = true;
            column3.Width = 0x42;
            column4.Header.VisiblePosition = 2;
            column4.Hidden = true;
            column5.Header.VisiblePosition = 5;
            column6.Header.VisiblePosition = 7;
            column7.Header.VisiblePosition = 8;
            column8.Header.VisiblePosition = 9;
            column9.Header.VisiblePosition = 10;
            column10.Header.VisiblePosition = 11;
            column11.Header.VisiblePosition = 12;
            column12.Header.VisiblePosition = 13;
            column13.Header.VisiblePosition = 14;
            column14.Header.VisiblePosition = 4;
            column14.Width = 0x6f;
            column15.Header.VisiblePosition = 6;
            column15.Width = 0x67;
            ultraGridBand.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x73);
            this.ultGrid.Margin = new Padding(3, 4, 3, 4);
            this.ultGrid.Size = new Size(0x376, 0x153);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnGotoDossierNo);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnOut);
            this.panel1.Controls.Add(this.btnReturn);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkisReturn);
            this.panel1.Controls.Add(this.chkAllCustomer);
            this.panel1.Controls.Add(this.infoMonth2);
            this.panel1.Controls.Add(this.infoYear2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoDossierNo);
            this.panel1.Controls.Add(this.infocmCode);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoMonth1);
            this.panel1.Controls.Add(this.infoYear1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x376, 0x73);
            this.panel1.TabIndex = 1;
            this.btnGotoDossierNo.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnGotoDossierNo.Location = new Point(0x1be, 0x4a);
            this.btnGotoDossierNo.Margin = new Padding(3, 4, 3, 4);
            this.btnGotoDossierNo.Name = "btnGotoDossierNo";
            this.btnGotoDossierNo.Size = new Size(0x80, 0x1b);
            this.btnGotoDossierNo.TabIndex = 0x148;
            this.btnGotoDossierNo.TabStop = false;
            this.btnGotoDossierNo.KeyDown += new KeyEventHandler(this.btnGotoDossierNo_KeyDown);
            this.label6.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(310, 0x4e);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x77, 0x13);
            this.label6.TabIndex = 0x147;
            this.label6.Text = "输入归档号定位";
            this.label6.TextAlign = ContentAlignment.TopRight;
            this.btnOut.Location = new Point(0x2c4, 9);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new Size(0x4b, 0x17);
            this.btnOut.TabIndex = 0x146;
            this.btnOut.Text = " 借出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new EventHandler(this.btnOut_Click);
            this.btnReturn.Location = new Point(0x2c4, 0x22);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x4b, 0x17);
            this.btnReturn.TabIndex = 0x145;
            this.btnReturn.Text = "归还";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCompany.Location = new Point(0x4d, 10);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(0x77, 0x16);
            this.infoCompany.TabIndex = 0x144;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(0x10, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x39, 0x15);
            this.label5.TabIndex = 0x143;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.chkisReturn.AutoSize = true;
            this.chkisReturn.Location = new Point(0x251, 0x25);
            this.chkisReturn.Name = "chkisReturn";
            this.chkisReturn.Size = new Size(0x4a, 0x11);
            this.chkisReturn.TabIndex = 0x141;
            this.chkisReturn.Text = "是否归还";
            this.chkisReturn.UseVisualStyleBackColor = true;
            this.chkAllCustomer.AutoSize = true;
            this.chkAllCustomer.Location = new Point(0x251, 14);
            this.chkAllCustomer.Name = "chkAllCustomer";
            this.chkAllCustomer.Size = new Size(0x4a, 0x11);
            this.chkAllCustomer.TabIndex = 320;
            this.chkAllCustomer.Text = "全部客户";
            this.chkAllCustomer.UseVisualStyleBackColor = true;
            this.infoMonth2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoMonth2.Location = new Point(0x144, 0x25);
            this.infoMonth2.Name = "infoMonth2";
            this.infoMonth2.Size = new Size(0x2b, 0x16);
            this.infoMonth2.TabIndex = 0x13f;
            this.infoYear2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoYear2.Location = new Point(0xf8, 0x25);
            this.infoYear2.Name = "infoYear2";
            this.infoYear2.Size = new Size(0x4c, 0x16);
            this.infoYear2.TabIndex = 0x13e;
            this.label4.Location = new Point(0x185, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x38, 0x11);
            this.label4.TabIndex = 0x13d;
            this.label4.Text = "归档号";
            this.label4.TextAlign = ContentAlignment.TopRight;
            this.infoDossierNo.Location = new Point(0x1be, 0x25);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.Size = new Size(0x80, 0x15);
            this.infoDossierNo.TabIndex = 0x13c;
            this.infocmCode.Location = new Point(0x1be, 10);
            this.infocmCode.Name = "infocmCode";
            this.infocmCode.Size = new Size(0x80, 0x15);
            this.infocmCode.TabIndex = 0x13b;
            this.label3.Location = new Point(0x185, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x38, 0x11);
            this.label3.TabIndex = 0x13a;
            this.label3.Text = "会员编号";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.infoCustomer.Location = new Point(0x4d, 0x24);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(0x77, 0x15);
            this.infoCustomer.TabIndex = 0x139;
            this.label2.Location = new Point(20, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2f, 0x11);
            this.label2.TabIndex = 0x138;
            this.label2.Text = "客户";
            this.label2.TextAlign = ContentAlignment.TopRight;
            this.infoMonth1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoMonth1.Location = new Point(0x144, 11);
            this.infoMonth1.Name = "infoMonth1";
            this.infoMonth1.Size = new Size(0x2b, 0x16);
            this.infoMonth1.TabIndex = 0x12f;
            this.infoYear1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoYear1.Location = new Point(0xf8, 11);
            this.infoYear1.Name = "infoYear1";
            this.infoYear1.Size = new Size(0x4c, 0x16);
            this.infoYear1.TabIndex = 0x12e;
            this.label1.Location = new Point(0xd3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 0x11);
            this.label1.TabIndex = 2;
            this.label1.Text = "月份";
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn0, this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12, this.dataColumn13, this.dataColumn14 });
            this.dataTable1.TableName = "v_MarketGoldTaxDisk";
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            this.dataColumn1.Caption = "客户名称";
            this.dataColumn1.ColumnName = "客户名称";
            this.dataColumn2.Caption = "客户ID";
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            this.dataColumn3.Caption = "所属公司ID";
            this.dataColumn3.ColumnName = "所属公司ID";
            this.dataColumn3.DataType = typeof(int);
            this.dataColumn4.Caption = "金税盘号码";
            this.dataColumn4.ColumnName = "金税盘号码";
            this.dataColumn5.Caption = "出借状态";
            this.dataColumn5.ColumnName = "出借状态";
            this.dataColumn5.DataType = typeof(bool);
            this.dataColumn6.Caption = "备注";
            this.dataColumn6.ColumnName = "备注";
            this.dataColumn7.Caption = "更新人";
            this.dataColumn7.ColumnName = "更新人";
            this.dataColumn7.DataType = typeof(int);
            this.dataColumn8.Caption = "更新日期";
            this.dataColumn8.ColumnName = "更新日期";
            this.dataColumn8.DataType = typeof(DateTime);
            this.dataColumn9.Caption = "所属公司";
            this.dataColumn9.ColumnName = "所属公司";
            this.dataColumn10.Caption = "所属公司简称";
            this.dataColumn10.ColumnName = "所属公司简称";
            this.dataColumn11.Caption = "客户简称";
            this.dataColumn11.ColumnName = "客户简称";
            this.dataColumn12.Caption = "客户编码";
            this.dataColumn12.ColumnName = "客户编码";
            this.dataColumn13.Caption = "归档号";
            this.dataColumn13.ColumnName = "归档号";
            this.dataColumn14.ColumnName = "发票本箱号";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x376, 0x1c6);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmGoldTaxDisk";
            this.Text = "金税盘出入库";
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.ultGrid, 0);
            ((ISupportInitialize)this.ultGrid).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.btnGotoDossierNo).EndInit();
            ((ISupportInitialize)this.infoCompany).EndInit();
            ((ISupportInitialize)this.infoMonth2).EndInit();
            ((ISupportInitialize)this.infoYear2).EndInit();
            ((ISupportInitialize)this.infoMonth1).EndInit();
            ((ISupportInitialize)this.infoYear1).EndInit();
            ((ISupportInitialize)this.ds).EndInit();
            ((ISupportInitialize)this.dataTable1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
