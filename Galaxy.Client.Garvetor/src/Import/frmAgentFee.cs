/*
 * Lists import contracts with their agent fees in a grid and lets the user change a contract's
 * final agent fee. The constructor sets the grid style, the date range, the company list and the
 * business-type items, and InitEvent wires the new button and a cell-button handler. A click on
 * the final-amount cell button goes to UpdateAmount. UpdateAmount asks for a new amount and a
 * reason, checks an extra permission when the amount drops, runs a stored procedure and then
 * re-queries. QueryData rebuilds every filter condition on each call and passes them, the dataset
 * and the view name to DoQuery.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 代理费结算
    /// </summary>
    public class frmAgentFee : frmQuery
    {
        #region 界面相关变量
        /// <summary>
        /// Built in the constructor from chkDT, dtFrom and dtTo, and read by QueryData for
        /// whichever date column the radio buttons select.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;
        #endregion

        #region 客户端自动创建的变量
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rdoContract;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBusinessCategory;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomer;
        /// <summary>
        /// Typed dataset bound to the grid through the "v_ContractImport_AgentFee" member; DoQuery
        /// fills it.
        /// </summary>
        private dsImport ds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoInput;
        #endregion

        #region 浏览状态的处理相关

        /// <summary>
        /// InitializeComponent must run first because InitEvent attaches to ultGrid, which exists
        /// only after the designer code creates it.
        /// </summary>
        public frmAgentFee()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            //界面权限按钮维护
            InitForm();
            //自定义初始化代码写在下面
            InitEvent();
            // This column name is both the grid's row key and the id passed to the update
            // procedure.
            this._strPrimaryKey = "合同ID";
            _strRemarkCategory = "进出口合同";//备注 分类用于区分同一个id在不同窗体中的数据 如进出收汇 分类为进出口合同_code
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            // Both named columns get cell buttons, but the click handler acts only on the
            // final-amount column.
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言,代理费最终金额");
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            //时间相关控件
            _dateHelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, -50);
            //下拉框默认
            ultComboEditorHelper.GXToCompany(this.cboCompany, "garvetor", true, true);
            // The order of these items must match the switch in QueryData: index 0 adds no filter,
            // index 1 maps to type 5 and index 2 to type 6.
            cboBusinessCategory.DataSource = new String[] { "全部", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;
        }

        private void InitEvent()
        {
            AddNewButton<frmAgentFeeEdit>();
            // The new button opens frmAgentFeeEdit, and its caption is replaced with the
            // settlement label.
            _formFX.MenuNewButton.Text = "结算";
            ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                // Clicking a cell button with no active row does nothing.
                if (ultGrid.ActiveRow == null)
                {
                    return;
                }
                // The handler reads _strPrimaryKey only at click time, so setting that field after
                // InitEvent in the constructor still works.
                string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                // The user id is read on each click and passed to the update procedure.
                string userid = App.GetUserID().ToString();
                try
                {
                    switch (e.Cell.Column.Key)
                    {
                        case "代理费最终金额":
                            UpdateAmount(id, userid);
                            break;
                        case "xxx":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex);
                }
            };
        }

        private void UpdateAmount(string id, string userid)
        {
            // The current amount is parsed from the cell's display text. Empty or non-numeric text
            // makes Convert.ToDecimal throw, and that error reaches the handler's catch.
            decimal amount = Convert.ToDecimal(ultGrid.ActiveRow.Cells["代理费最终金额"].Text);
            // The prompt starts at 0, so confirming without typing gives "0" and a new amount of
            // zero.
            string str = Base.GetInputNumeric("请输入代理费最终金额", 0).ToLower();
            // The input helper's result is lowercased and checked for a trailing "cancel" to
            // detect that the dialog was dismissed.
            if (str.EndsWith("cancel"))
            {
                return;
            }
            // Non-numeric input makes this conversion throw, and the click handler catches and
            // shows the error.
            decimal amountNew = Convert.ToDecimal(str);
            str = Base.GetInput("请输入代理费调整原因", "", false).ToLower();
            // A blank or whitespace-only reason cancels the whole adjustment.
            if (str.EndsWith("cancel") || str.Trim() == "")
            {
                return;
            }
            string remark = str;
            // Both prompts are answered before an unchanged amount is detected. In that case
            // nothing is saved and the grid is not refreshed.
            if (amountNew == amount)
            {
                return;
            }
            // Only a decrease needs the extra permission; raising or keeping the amount does not.
            // Any exception raised here is caught and shown by the click handler.
            if (amountNew < amount)
            {
                // When the user lacks the permission this call throws, so the update below never
                // runs.
                App.HasPermissionWithException("Garvetor.Import.代理费.减少结算金额");
            }
            // The reason is embedded in a quoted literal, so single quotes are doubled to keep it
            // intact. The text was lowercased on input, so the reason is stored in lower case.
            SQL.ExecDDL(string.Format(@"exec [jck].[p_ContractImport_UpdateAgentFee] @userid={0}, @contractid={1}, @amount={2}, @reason='{3}'", userid, id, amountNew, remark.Replace("'", "''")));
            // Re-query so the grid shows the amount saved by the procedure.
            QueryData();
        }

        /// <summary>
        /// The id is passed to DoQuery together with the key column name.
        /// </summary>
        protected override void QueryData(String id)
        {
            // Conditions are rebuilt from scratch on every query.
            _ConditionList.Clear();
            // Filters for customer and company come from the current state of their controls.
            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(this.cboCompany, "garvetor");
            // The radio buttons choose which column the shared date range filters on.
            if (rdoContract.Checked)
            {
                // rdoContract starts checked and shares a container with rdoInput, so one date
                // column is normally chosen.
                _ConditionList.AddDate(_dateHelper, "合同日期");
            }
            if (rdoInput.Checked)
            {
                _ConditionList.AddDate(_dateHelper, "录入时间");
            }
            // Index 0 ("全部") falls through, so all business types are listed.
            switch (cboBusinessCategory.SelectedIndex)
            {
                // With the combo items set in the constructor, "代理" at index 1 maps to type 5 and
                // "自营" at index 2 maps to type 6.
                case 1:
                    _ConditionList.Add("业务类型ID=5");
                    break;
                case 2:
                    _ConditionList.Add("业务类型ID=6");
                    break;
            }

            // The condition on the salesperson column is added after the user's chosen filters.
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");
            //默认读取数据  
            DoQuery(ds, "v_ContractImport_AgentFee", "jck.v_ContractImport_AgentFee", _strPrimaryKey, id);
        }
        #endregion

        #region 非常用代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; the base class still runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_ContractImport_AgentFee", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费结算备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费最终金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费调整原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理费已开票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.rdoContract = new System.Windows.Forms.RadioButton();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.ds = new Galaxy.Client.Garvetor.Import.dsImport();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoInput = new System.Windows.Forms.RadioButton();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.rdoInput);
            this.grpQuickQuery.Controls.Add(this.rdoContract);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.cboCompany);
            this.grpQuickQuery.Controls.Add(this.cboBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Size = new System.Drawing.Size(828, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_ContractImport_AgentFee";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Width = 79;
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn19.Width = 65;
            ultraGridColumn20.Header.VisiblePosition = 13;
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 15;
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn24.Header.VisiblePosition = 17;
            ultraGridColumn25.Header.VisiblePosition = 18;
            ultraGridColumn26.Header.VisiblePosition = 20;
            ultraGridColumn27.Header.VisiblePosition = 22;
            ultraGridColumn28.Header.VisiblePosition = 19;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 21;
            ultraGridColumn30.Header.VisiblePosition = 23;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 24;
            ultraGridColumn32.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn32});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Size = new System.Drawing.Size(828, 335);
            // 
            // rdoContract
            // 
            this.rdoContract.AutoSize = true;
            this.rdoContract.Checked = true;
            this.rdoContract.Location = new System.Drawing.Point(290, 22);
            this.rdoContract.Name = "rdoContract";
            this.rdoContract.Size = new System.Drawing.Size(73, 17);
            this.rdoContract.TabIndex = 365;
            this.rdoContract.TabStop = true;
            this.rdoContract.Text = "合同日期";
            this.rdoContract.UseVisualStyleBackColor = true;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(268, 25);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 363;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboCompany.Location = new System.Drawing.Point(87, 51);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 361;
            // 
            // cboBusinessCategory
            // 
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBusinessCategory.Location = new System.Drawing.Point(562, 21);
            this.cboBusinessCategory.Name = "cboBusinessCategory";
            this.cboBusinessCategory.Size = new System.Drawing.Size(90, 22);
            this.cboBusinessCategory.TabIndex = 362;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(16, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 360;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(367, 49);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 359;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(367, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 358;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(22, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 356;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(87, 22);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 357;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(491, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 366;
            this.label1.Text = "业务类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoInput
            // 
            this.rdoInput.AutoSize = true;
            this.rdoInput.Location = new System.Drawing.Point(290, 46);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new System.Drawing.Size(73, 17);
            this.rdoInput.TabIndex = 364;
            this.rdoInput.Text = "录入日期";
            this.rdoInput.UseVisualStyleBackColor = true;
            // 
            // frmAgentFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 443);
            this.Name = "frmAgentFee";
            this.Text = "进口代理费";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
