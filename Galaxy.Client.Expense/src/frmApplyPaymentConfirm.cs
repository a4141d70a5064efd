/*
 * Shows payment-confirmation rows in a grid bound to a typed dataset table and lets the user
 * confirm the rows they tick. The quick query and the condition dialog both end in
 * ConditionQueryButton_Click, which stores the condition XML and hands it to QueryData. QueryData
 * clears the table, sends the dataset schema and the condition to a server method, and reads the
 * reply back into the table. The edit button, relabelled for confirmation, gathers the ApplyIDs of
 * ticked rows, submits them, and then re-runs the stored query. The grid's column layout is loaded
 * in the constructor and saved on close under the same key.
 */
namespace Galaxy.Client.Expense
{
    #region 引用DLL

    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinGrid;
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment.ConditionHelper;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    #endregion

    /// <summary>
    /// 费用支付确认
    /// </summary>
    public class frmApplyPaymentConfirm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Storage key for the grid column layout, used by both the load and the save, so layout
        /// changes made by the user carry over to the next open of the form.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmApplyPaymentConfirm.ultGrid";
        /// <summary>
        /// Condition set name shared by the quick query and the condition dialog, so both offer the
        /// same fields.
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.Expense.frmApplyPaymentConfirm";
        /// <summary>
        /// Last condition XML that was run, kept so a submit can refresh with the same filter; it
        /// stays empty until a query runs.
        /// </summary>
        private string _strQueryCondition = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private dsExpense dsPayment;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private FormFX _formFX;


        #region 构造函数/init

        public frmApplyPaymentConfirm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ultGrid is only assigned there and FormFX
            // builds its menu around it.
            _formFX = new FormFX(ultGrid, true, false, true);

            _formFX.MenuEditButton.Click += new System.EventHandler(this.EditButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false ;
            // The edit button is reused as the confirm-and-submit action that EditButton_Click
            // handles.
            _formFX.MenuEditButton.Text = "审核确认";
            // Grid-wide editing is needed for the Selector checkbox to be ticked.
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            //添加标记锁定列的点击事件
            this.ultGrid.DisplayLayout.Bands[0].Columns["Selector"].CellClickAction = CellClickAction.Edit;
			
			// Date editing style for both date columns; their display format of yyyy-MM-dd is set
			// in InitializeComponent.
			this.ultGrid.DisplayLayout.Bands[0].Columns["ApplyDate"].Style =ColumnStyle.Date;
			this.ultGrid.DisplayLayout.Bands[0].Columns["PayDate"].Style =ColumnStyle.Date;

            // 加载条件选择框
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
            // The quick query calls the same handler as the condition dialog, so both paths store
            // the condition and query the same way.
            _formFX.CreateQuickQuery(0, _strConditionName, new ConditionEventHandler(ConditionQueryButton_Click));
        }

        #endregion

        #region Dispose(bool disposing)

        protected override void Dispose(bool disposing)
        {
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_PaymentConfirm", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selector");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficiaryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPayment = new dsExpense();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Expense_PaymentConfirm";
            this.ultGrid.DataSource = this.dsPayment;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Format = "yyyy-MM-dd";
            ultraGridColumn3.Header.Caption = "支付日期";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "申请单编号";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "申请标题";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.Caption = "申请日期";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "票据数量";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "总金额";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "备用金或预付款抵充";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.Caption = "受益人";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "受益公司";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.Caption = "银行帐号";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.Caption = "银行名称";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.Caption = "支付方式";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.Caption = "备注";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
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
            ultraGridColumn18});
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
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(636, 503);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // dsPayment
            // 
            this.dsPayment.DataSetName = "dsExpense";
            this.dsPayment.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmApplyPaymentConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 503);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmApplyPaymentConfirm";
            this.Text = "费用支付确认";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmApplyPaymentConfirm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayment)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void frmApplyPaymentConfirm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Uses the same key the layout was loaded with in the constructor.
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid); //保存grid的栏位状态
        }

        /// <summary>
        /// Once set, this reference is never cleared, so quick queries run after the dialog's first
        /// use also call Close on that same instance.
        /// </summary>
        private ConditionForm _frmQueryCondition;

        #region 查询条件操作响应事件

        private void QueryButton_Click(object sender, System.EventArgs e)
        {
            // Each click builds a new dialog and replaces the previous reference.
            _frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Only set when the condition dialog was opened from the query button; the quick query
            // calls here without it.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            // The condition is stored before querying so that EditButton_Click can refresh later
            // with it.
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strOutput;

            string strMethodName = "Galaxy.Server.Expense.CashierPayment.QueryApplyConfirm";

            // ---------------------- 发送请求 --------------------
            this.dsPayment.v_Expense_PaymentConfirm.Clear();

            ValueHelper h = new ValueHelper();
            // The schema is sent so the returned XML fits the typed table read at the next step.
            h.SetValue("dsXML", this.dsPayment.GetXmlSchema());
            h.SetValue("ConditionXML", strConditionXML);

            // When the request fails, the method returns with the table already cleared, so the
            // grid stays empty.
            if (!RequestManagement.SendRequest(out strOutput, "查询支付费用确认信息", strMethodName, h.GetXml(), true)) return;

            // Reads the reply into the table that was cleared above, using the schema that was
            // sent with the request.
            this.dsPayment.ReadXml(new System.IO.StringReader(strOutput));

            // Reports the rows the grid shows, which can differ from the table's row count when
            // the grid filters rows.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion

        #region 编辑操作响应事件
        private void EditButton_Click(object sender, System.EventArgs e)
        {
            string strOutput;

            // Counts rows the grid shows, while the loop below walks every dataset row.
            if (this.ultGrid.Rows.VisibleRowCount <= 0)
            {
                return;
            }
            // Asks the user first, so a refusal leaves the ticks and the data as they are.
            if (!ApplicationManagement.ReportQuestion(this, "你确定要提交这些信息吗？"))
            {
                return;
            }
            string strApplyIDs = "";
            try
            {
                // Commits a checkbox still in edit mode to the dataset; without it the last tick
                // may not be read from Selector.
                this.ultGrid.UpdateData();
                // Only ticked rows are checked; a ticked row that is already confirmed stops the
                // whole submit with nothing sent.
                foreach (dsExpense.v_Expense_PaymentConfirmRow row in this.dsPayment.v_Expense_PaymentConfirm.Rows)
                {
                    if (row.Selector && row.IsConfirm)
                    {
                        ApplicationManagement.ReportInformation(this, "此费用已确认，无需再次确认！");
                        return;
                    }
                    if (row.Selector)
                    {
                        // Builds a comma-separated ID list, e.g. rows 12, 15 and 20 ticked give
                        // "12,15,20".
                        if (strApplyIDs!="")
                        {
                            strApplyIDs = strApplyIDs + ",";
                        }
                        strApplyIDs = strApplyIDs + row.ApplyID.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error raised while reading the rows is reported, and no request is sent.
                ApplicationManagement.ReportError(this, ex.Message);
                return;
            }
            // Reached when no row is ticked; the server is not called.
            if (strApplyIDs == "")
            {
                ApplicationManagement.ReportInformation(this, "没有任何记录被选中！");
                return;
            }

            string strMethodName = "Galaxy.Server.Expense.CashierPayment.SubmitApplyConfirm";

            ValueHelper h2 = new ValueHelper();
            h2.SetValue("ApplyIDs", strApplyIDs);

            // When the submit fails, the method returns without refreshing, so the user's ticks
            // stay on screen.
            if (!RequestManagement.SendRequest(out strOutput, "提交支付确认信息", strMethodName, h2.GetXml(), true)) return;

            // Re-runs the last query so the grid shows the server's state after the submit; before
            // any query the condition is an empty string.
            this.QueryData(_strQueryCondition);
        }
        #endregion

    }
}
