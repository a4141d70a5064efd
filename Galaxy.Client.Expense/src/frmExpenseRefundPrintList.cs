/*
 * Shows payment records in a grid so that a credit voucher or a wire transfer can be printed for
 * the selected row. The constructor builds the FormFX menus, restores the saved grid layout and
 * creates the quick query box. The quick query box and the condition dialog both produce condition
 * XML, which is kept in _strQueryCondition. QueryData sends that XML, with the dataset schema, to
 * a server controller and reads the reply into dsCredit, which the grid is bound to. When the form
 * closes, the grid layout is saved under the same key it was loaded from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;



namespace Galaxy.Client.Expense
{
	/// <summary>
	/// frmCreditPrintList 的摘要说明。
	/// </summary>
	public class frmCreditPrintList : System.Windows.Forms.Form
	{
		/// <summary>
		/// The constructor's load call and the FormClosed save call must both use this key, or
		/// saved column layouts will not be found again.
		/// </summary>
		private const string _strGridStyleName = "Galaxy.Client.Expense.frmCreditPrintList.ultGrid";
		/// <summary>
		/// The quick query box and the condition dialog share this condition name.
		/// </summary>
		private const string _strConditionName = "Galaxy.Client.Expense.frmCreditPrintList";

		private FormFX _formFX;
		/// <summary>
		/// Stays null until the Query button is first clicked, so the condition handler checks it
		/// before closing.
		/// </summary>
		private ConditionForm _frmQueryCondition = null;

	    private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
		private dsExpense dsCredit;
		
		/// <summary>
		/// An empty value means no query has run yet, and RefreshButton_Click checks for it.
		/// </summary>
		private string _strQueryCondition = string.Empty;
		public frmCreditPrintList()
		{
			InitializeComponent();

			_formFX = new FormFX(ultGrid, true, true, true);
			_formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
			_formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
			// The button is added under a key, and the next line looks it up by that same key, so
			// the two strings must match.
			_formFX.MenuFX.AddNewButton("打印贷记凭证", "btnCreditPrint", _formFX.MenuPrintButton.Image);
			_formFX.MenuFX.ButtonItems["btnCreditPrint"].Click += new EventHandler(this.PrintButton_Click);

			_formFX.MenuFX.AddNewButton("打印电汇", "btnTelegraphPrint", _formFX.MenuPrintButton.Image);
			_formFX.MenuFX.ButtonItems["btnTelegraphPrint"].Click += new EventHandler(this.btnTelegraphPrint_Click);
			// The list offers no add, edit or delete actions, so these menu entries are hidden.
			_formFX.MenuNewButton.Visible = false;
			_formFX.MenuEditButton.Visible = false;
			_formFX.MenuDeleteButton.Visible = false;

			_formFX.ContextMenuDeleteButton.Visible = false;
			_formFX.ContextMenuEditButton.Visible = false;
			// The context menu's Refresh shares the toolbar handler and follows the same rule
			// about a stored condition.
			_formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
			

			// This runs after InitializeComponent so that the saved layout overrides the
			// designer's column settings. It uses the same key that FormClosed saves under.
			Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);

			//创建快速查询框
			_formFX.CreateQuickQuery(0, _strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
		}

		private void PrintButton_Click(object sender, EventArgs e)
		{
			// The grid uses OutlookGroupBy, so the active row can be a group-by row; IsDataRow
			// filters these out along with the case of no selection.
			if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
				return;
			// The match is on the exact text in PaymentType, so a row with any other value is
			// refused.
			if (ultGrid.ActiveRow.Cells["PaymentType"].Value.ToString() != "贷记凭证")
			{
				ApplicationManagement.ReportInformation(this, "此付款不是贷记凭证，不能打印！");
				return;	
			}
			// ApplyID is a hidden column but is still bound, so its value can be read here.
			using (frmCreditPrint f = new frmCreditPrint(ultGrid.ActiveRow.Cells["ApplyID"].Value.ToString()))
			{
				f.ShowForm();
			}
		}

		private void btnTelegraphPrint_Click(object sender, EventArgs e)
		{
			if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
				return;
			// The exact-text rule from the credit print handler also applies here, using the wire
			// transfer label.
			if (ultGrid.ActiveRow.Cells["PaymentType"].Value.ToString() != "电汇")
			{
				ApplicationManagement.ReportInformation(this, "此付款不是电汇，不能打印！");
				return;
			}
			// The print form is disposed when ShowForm returns.
			using (frmTelegraphPrint f = new frmTelegraphPrint(ultGrid.ActiveRow.Cells["ApplyID"].Value.ToString()))
			{
				f.ShowForm();
			}
		}

		private void RefreshButton_Click(object sender, EventArgs e)
		{
			// Refresh does nothing until a query has been run once.
			if (_strQueryCondition != string.Empty)
				QueryData(_strQueryCondition);
		}

		private void QueryButton_Click(object sender, EventArgs e)
		{
			//条件
			_frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
			// Each click creates a new dialog and replaces the field, and the handler closes that
			// dialog after it runs a query.
			_frmQueryCondition.ShowForm();
		}

		/// <summary>
		/// This handler is used by both the quick query box and the condition dialog. With the
		/// quick query box, no dialog may have been opened.
		/// </summary>
		private void ConditionQueryButton_Click(ConditionCreator c)
		{
			if (_frmQueryCondition != null)
				_frmQueryCondition.Close();

			// Keep the condition XML so that Refresh can run the same query again.
			_strQueryCondition = c.GetXml();
			QueryData(_strQueryCondition);
		}

		private void QueryData(string strConditionXML)
		{
			// SendRequest fills this through its ref parameter.
			string strOutput = null;
			string controllername = "Galaxy.Server.Expense.CreditPrint.QueryCreditPrints";

			// Clear first because ReadXml merges into existing rows, so without this a new query
			// would add to the old results. If the request below fails, the grid stays empty.
			dsCredit.v_Expense_CreditPrint_List.Clear();

			ValueHelper ph = new ValueHelper();
			// The server is sent the dataset's own schema so that the XML it returns can be read
			// straight back into dsCredit.
			ph.SetValue("dsXML", dsCredit.GetXmlSchema());
			ph.SetValue("ConditionXML", strConditionXML);

			// If the request fails, the status bar text is not changed, and the cleared table is
			// left as it is.
			if (!RequestManagement.SendRequest(ref strOutput, "查询欲打印贷记凭证", controllername, ph.GetXml(), true))
				return;
			dsCredit.ReadXml(new System.IO.StringReader(strOutput));
			// The count is read after ReadXml, so it reflects only the rows from this query.
			FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
		}

		private void ultGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only right-clicks are handled; the menu opens at the click point relative to the
			// grid.
			if (e.Button == MouseButtons.Right)
			{
				// The context menu is shown only for rows in the top band.
				if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
				{
					_formFX.ContextMenu.Hide();
					return;
				}
				// With no visible rows, the menu is hidden instead of shown.
				if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
				{
					_formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
				}
				else
				{
					_formFX.ContextMenu.Hide();
				}
			}
		}
		
		/// <summary>
		/// 保存记录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmCreditPrintList_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Saves the layout under the key the constructor loads from, so column changes carry
			// over to the next time the form opens.
			Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
		}

		/// <summary>
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_CreditPrint_List", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCreditID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayeeBankName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayeeAccount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayerBankName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayerAccount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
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
			this.dsCredit = new Galaxy.Client.Expense.dsExpense();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCredit)).BeginInit();
			this.SuspendLayout();
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "v_Expense_CreditPrint_List";
			this.ultGrid.DataSource = this.dsCredit;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "凭证号";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Format = "D";
			ultraGridColumn3.Header.Caption = "打印日期";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.Caption = "申请编号";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.Caption = "申请标题";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.Format = "D";
			ultraGridColumn7.Header.Caption = "申请日期";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Format = "￥####.##";
			ultraGridColumn8.Header.Caption = "金额";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn9.Header.Caption = "收款人";
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn10.Header.Caption = "收款银行";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.Header.Caption = "收款账号";
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Header.Caption = "付款类型";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Format = "D";
			ultraGridColumn13.Header.Caption = "支付日期";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.Header.Caption = "付款银行";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn15.Header.Caption = "付款账号";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn16.Header.Caption = "付款凭证摘要";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.Caption = "公司名称";
			ultraGridColumn18.Header.VisiblePosition = 17;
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
			this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultGrid.Location = new System.Drawing.Point(0, 0);
			this.ultGrid.Name = "ultGrid";
			this.ultGrid.Size = new System.Drawing.Size(755, 550);
			this.ultGrid.TabIndex = 0;
			this.ultGrid.Text = "ultGrid";
			this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
			// 
			// dsCredit
			// 
			this.dsCredit.DataSetName = "dsExpense";
			this.dsCredit.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmCreditPrintList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(755, 550);
			this.Controls.Add(this.ultGrid);
			this.Name = "frmCreditPrintList";
			this.Text = "贷记凭证打印列表";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCreditPrintList_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCredit)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

	/// <summary>
	/// 打印类型
	/// </summary>
	public enum PrintType
	{
		/// <summary>
		/// Normal is set to 0, and each later member counts up by one, so Imprest is 1 and Audit is
		/// 4.
		/// </summary>
		Normal = 0,
		Imprest,
		ImprestCompany,
		ImprestRefund,
		Audit
	}
}
