/*
 * A selection dialog that lists agreements from kpi.v_Agreement, filtered by search text, an
 * agreement date range and a per-user condition, and hands the chosen rows back through three
 * parallel lists. The query runs from a button, a grid key action or Enter in the search box. A
 * row is chosen by double-click, the customer-name cell button or a key action, and all of these
 * go through btnOK_Click. It sets DialogResult to OK only when the lists hold at least one entry,
 * so the caller should check the result before reading them.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Smart.frmSelect
{
    public class frmSelectKPIAgreement : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private System.Windows.Forms.CheckBox chkDisplayNoActive;
        private System.Windows.Forms.TextBox txtSearchText;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        /// <summary>
        /// The grid is bound to the 协议 table of this DataSet, and QueryData refills that table by
        /// name, so the table name, the grid DataMember and the query target must stay the same.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ag_AgreementID;
        private System.Data.DataColumn ag_CustomerID;
        private System.Data.DataColumn cm_FullName;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;
        private DataColumn dataColumn3;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private Label label2;
        bool _multiSelect = false;

        public frmSelectKPIAgreement()
        {
            InitializeComponent();
            // InitEvent runs after InitializeComponent because it attaches handlers to the grid,
            // which must already exist.
            InitEvent();

            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户名称");

            // The lists are created up front, so a caller sees empty lists rather than null after
            // a cancel.
            AgreementID = new List<int>();
            CustomerNO = new List<string>();
            CompanyNO = new List<string>();
            // The default window runs from 100 days before today to 200 days after it.
            dtFrom.Value = DateTime.Today.AddDays(-100);
            dtTo.Value = DateTime.Today.AddDays(200);
        }

        /// <summary>
        /// The three lists are filled together, one entry per chosen row, so the same index in each
        /// refers to the same agreement.
        /// </summary>
        public List<int> AgreementID { get; set; }
        public List<string> CustomerNO { get; set; }
        public List<string> CompanyNO { get; set; }

        void InitEvent()
        {
            AddButton("查询", () =>
            {
                QueryData();
            });

            // _multiSelect is read only here, once, during construction. Changing it later adds no
            // OK button, although btnOK_Click and the double-click handler still follow its
            // current value.
            if (_multiSelect) 
                AddButton("确定", () =>
                {
                    btnOK_Click();
                });

            // In multi-select mode a double-click does nothing, and rows are chosen by their
            // checkboxes and the OK button.
            ultGrid.DoubleClickRow += delegate (Object e, DoubleClickRowEventArgs f)
            {
                if (!_multiSelect)  btnOK_Click();
            };
            ultGrid.ClickCellButton += delegate (Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
                // The customer-name column is turned into a button in the constructor. Clicking
                // that button selects the row.
                if (e.Cell.Column.Key == "客户名称") btnOK_Click();
            };
            // The helper is given two actions: the first selects like the OK handler, and the
            // second reruns the query.
            ultGridHelper.GxSetGridFormKeyAction(ultGrid, () =>
            {
                btnOK_Click();
            },
                () =>
                {
                    QueryData();
                }
            );

        }

        private void QueryData()
        {
            // A "1=1" seed lets every later clause start with AND, whatever the filters are.
            string cnd = "1=1 ";

            if (txtSearchText.Text.Trim() != "")
            {
                // Single quotes are doubled so the search text stays inside the SQL string
                // literal.
                cnd += string.Format(" AND  (客户名称 like '%{0}%'    or 客户助记码 like '%{0}%'  )", txtSearchText.Text.Trim().Replace("'", "''"));
            }

            // Overlap test: an agreement is listed if it ends on or after the From date and starts
            // on or before the To date. For a range of 2024-01-01 to 2024-12-31, an agreement
            // running 2023-06-01 to 2024-02-01 is included.
            cnd += string.Format(" AND  (协议结束日期   >=     '{0}'    and  协议起始日期 <=  '{1}'  ) ",dtFrom.DateTime.ToString("yyyy-MM-dd"),dtTo.DateTime.ToString("yyyy-MM-dd"));

            // pdjck supplies the user-dependent part of the filter; an empty string means no extra
            // restriction.
            string usercnd = pdjck.BuildCustomerUserCondition();
            // The user condition is joined only when it is non-empty, so no dangling "and" is
            // produced.
            if (usercnd != "") cnd = string.Format("{0} and {1}", cnd, usercnd);

            // Fills the 协议 table of ds from kpi.v_Agreement using the built condition, which
            // refreshes the bound grid.
            SQL.QueryData(ds, "协议", "kpi.v_Agreement", cnd, "", true);
        }

        /// <summary>
        /// The length test counts untrimmed text, so two spaces let Enter through. QueryData then
        /// trims them away and runs with only the date and user filters.
        /// </summary>
        private void txtSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the query only once at least 2 characters have been typed. Shorter text
            // ignores the key.
            if (txtSearchText.Text.Length < 2) return;
            if (e.KeyChar == (char)13)
            {
                QueryData();
            }
        }

        private void btnOK_Click()
        {
            try
            {
                if (_multiSelect)
                {
                    string colname = ultGridHelper.GXGetCheckBoxColumnKey(ultGrid);
                    foreach (UltraGridRow row in this.ultGrid.Rows)
                    {
                        // The checkbox column key comes from the grid helper and must match the
                        // column it added.
                        if (row.IsDataRow && !(bool)row.Cells[colname].Value) continue;
                        // Int32.Parse runs before any Add, so an ID that fails to parse throws
                        // before this row enters any list, leaving the three lists the same
                        // length.
                        AgreementID.Add(Int32.Parse(row.Cells["自动编号"].Text));
                        CustomerNO.Add(row.Cells["客户协议编号"].Text);
                        CompanyNO.Add(row.Cells["公司协议编号"].Text);
                    }
                }
                else
                {
                    // With no active row this throws. The catch below shows the message and the
                    // dialog stays open.
                    UltraGridRow row = this.ultGrid.ActiveRow;
                    AgreementID.Add(Int32.Parse(row.Cells["自动编号"].Text));
                    CustomerNO.Add(row.Cells["客户协议编号"].Text);
                    CompanyNO.Add(row.Cells["公司协议编号"].Text);
                }

                // The lists are appended to and never cleared here, so a caller reads whatever has
                // accumulated.
                if (AgreementID.Count <= 0) throw new Exception("请至少选择一条记录");

                // Setting DialogResult closes the modal dialog. It is reached only after at least
                // one row was added.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                // Only the message is shown; the dialog stays open and the lists keep any entries
                // already added.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so focus returns to the search box
        /// each time.
        /// </summary>
        private void frmSelectAgreement_Activated(object sender, EventArgs e)
        {
            txtSearchText.Focus();
        }

        private void ultGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }
        private void btnNew()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band columns and the 协议 table columns are matched by name, and btnOK_Click
        /// reads 自动编号, 客户协议编号 and 公司协议编号 by key, so renaming any of them here breaks selection.
        /// dtFrom and dtTo start with no value and get their defaults in the constructor after this
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_AgreementID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自动编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CustomerID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cm_FullName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cp_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_StartDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_EndDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_UpdateDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemarkCount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn OperatorUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_Remark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CancelDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CancelReason = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UpdateUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ConfirmUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_ConfirmDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn OperatorDepartment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.chkDisplayNoActive = new System.Windows.Forms.CheckBox();
            this.txtSearchText = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.ag_CustomerID = new System.Data.DataColumn();
            this.cm_FullName = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(844, 542);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // chkDisplayNoActive
            // 
            this.chkDisplayNoActive.Location = new System.Drawing.Point(407, 22);
            this.chkDisplayNoActive.Name = "chkDisplayNoActive";
            this.chkDisplayNoActive.Size = new System.Drawing.Size(124, 19);
            this.chkDisplayNoActive.TabIndex = 2;
            this.chkDisplayNoActive.Text = "显示无效客户";
            this.chkDisplayNoActive.UseVisualStyleBackColor = true;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(232, 20);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new System.Drawing.Size(169, 21);
            this.txtSearchText.TabIndex = 0;
            this.txtSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchText_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisplayNoActive);
            this.groupBox1.Controls.Add(this.txtSearchText);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(840, 53);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(686, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 388;
            this.label6.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.dtTo.FormatString = "yyyy-MM-dd";
            this.dtTo.Location = new System.Drawing.Point(709, 15);
            this.dtTo.MaskInput = "";
            this.dtTo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(102, 22);
            this.dtTo.TabIndex = 387;
            this.dtTo.Value = null;
            // 
            // dtFrom
            // 
            this.dtFrom.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.dtFrom.FormatString = "yyyy-MM-dd";
            this.dtFrom.Location = new System.Drawing.Point(578, 15);
            this.dtFrom.MaskInput = "";
            this.dtFrom.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(102, 22);
            this.dtFrom.TabIndex = 386;
            this.dtFrom.Value = null;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(512, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.TabIndex = 385;
            this.label2.Text = "协议日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "请输入客户名称,客户编码或助记码查询";
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            this.ultGrid.DataMember = "协议";
            this.ultGrid.DataSource = this.ds;
            ag_AgreementID.Header.VisiblePosition = 0;
            ag_CustomerID.Header.VisiblePosition = 1;
            cm_FullName.Header.VisiblePosition = 2;
            cp_Company.Header.VisiblePosition = 3;
            ag_StartDT.Header.VisiblePosition = 6;
            ag_EndDT.Header.VisiblePosition = 7;
            ag_UpdateDT.Header.VisiblePosition = 11;
            RemarkCount.Header.VisiblePosition = 12;
            OperatorUser.Header.VisiblePosition = 13;
            ag_Remark.Header.VisiblePosition = 8;
            ag_CancelDT.Header.VisiblePosition = 14;
            ag_CancelReason.Header.VisiblePosition = 15;
            UpdateUser.Header.VisiblePosition = 16;
            ConfirmUser.Header.VisiblePosition = 17;
            ag_ConfirmDT.Header.VisiblePosition = 18;
            OperatorDepartment.Header.VisiblePosition = 19;
            dataColumn7.Header.VisiblePosition = 10;
            dataColumn6.Header.VisiblePosition = 9;
            dataColumn5.Header.VisiblePosition = 4;
            dataColumn8.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ag_AgreementID,
            ag_CustomerID,
            cm_FullName,
            cp_Company,
            ag_StartDT,
            ag_EndDT,
            ag_UpdateDT,
            RemarkCount,
            OperatorUser,
            ag_Remark,
            ag_CancelDT,
            ag_CancelReason,
            UpdateUser,
            ConfirmUser,
            ag_ConfirmDT,
            OperatorDepartment,
            dataColumn7,
            dataColumn6,
            dataColumn5,
            dataColumn8});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 53);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(840, 459);
            this.ultGrid.TabIndex = 6;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.ag_AgreementID,
            this.ag_CustomerID,
            this.cm_FullName,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn3,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4});
            this.dataTable1.TableName = "协议";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "自动编号";
            this.ag_AgreementID.ColumnName = "自动编号";
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // ag_CustomerID
            // 
            this.ag_CustomerID.Caption = "客户ID";
            this.ag_CustomerID.ColumnName = "客户ID";
            this.ag_CustomerID.DataType = typeof(int);
            // 
            // cm_FullName
            // 
            this.cm_FullName.Caption = "客户名称";
            this.cm_FullName.ColumnName = "客户名称";
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "协议起始日期";
            this.ag_StartDT.ColumnName = "协议起始日期";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "协议结束日期";
            this.ag_EndDT.ColumnName = "协议结束日期";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateDT
            // 
            this.ag_UpdateDT.Caption = "录入日期";
            this.ag_UpdateDT.ColumnName = "录入日期";
            this.ag_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // RemarkCount
            // 
            this.RemarkCount.Caption = "附言";
            this.RemarkCount.ColumnName = "附言";
            this.RemarkCount.DataType = typeof(int);
            // 
            // OperatorUser
            // 
            this.OperatorUser.Caption = "业务员";
            this.OperatorUser.ColumnName = "业务员";
            // 
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "备注";
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "协议终止日期";
            this.ag_CancelDT.ColumnName = "协议终止日期";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "协议终止原因";
            this.ag_CancelReason.ColumnName = "协议终止原因";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "录入人";
            this.UpdateUser.ColumnName = "录入人";
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "审核人";
            this.ConfirmUser.ColumnName = "审核人";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "审核日期";
            this.ag_ConfirmDT.ColumnName = "审核日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "所属部门";
            this.OperatorDepartment.ColumnName = "所属部门";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "公司协议编号";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户协议编号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "开票描述";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "服务费";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // frmSelectKPIAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 574);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSelectKPIAgreement";
            this.Text = "选择综合协议";
            this.Activated += new System.EventHandler(this.frmSelectAgreement_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
