/*
 * Shows a searchable list of payable fee lists from the jck.v_PayList view, filtered by payee
 * text, owning company, entry-date range and a user condition. The constructor builds the
 * controls, registers toolbar buttons, sets the key column, fills the company combo, creates the
 * date helper and runs the first query. QueryData rebuilds the filter conditions on every call and
 * passes them to DoQuery, which fills dsRecPay.v_PayList. EditInvoice asks for an invoice
 * category, then opens a VAT or non-VAT entry form for the active row and re-queries when that
 * form returns OK.
 */
using System;
using System.Collections.Generic;
using FormBase = Galaxy.Client.Smart.FormBase;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Galaxy.Client.Garvetor.RecPay
{
	public class frmPayList : FormBase.frmQuery
	{

		public frmPayList()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			InitForm();
			InitEvent();
			_formFX.MenuGridOperationButton.Visible = false;
			// QueryData and EditInvoice both read the row id through this name, so it must match
			// the grid column 费用清单ID.
			_strPrimaryKey = "费用清单ID";
			Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
			Galaxy.Client.Smart.ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);
			// _dthelper has to exist before the QueryData call below, because QueryData builds the
			// 录入时间 condition from it.
			_dthelper = Galaxy.Client.Smart.ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);
			QueryData();
		}
		#region Events
		private void InitEvent()
		{
			AddButton("应付票据", delegate() { EditInvoice () ; } );
			AddNewButton<frmPayListEdit>();
			AddEditButton<frmPayListEdit>();
			AddDeleteButton("jck.p_PayList_Delete", "删除选中的费用清单, 是否继续?", "Garvetor.Import.物流费用.清单录入");
		}
		#endregion

		#region Query
		protected override void QueryData(string id)
		{
			// Clearing first keeps conditions from an earlier query from piling up on each
			// refresh.
			_ConditionList.Clear();
			_ConditionList.AddCustomer(txtCustomer, new string[] { "收款人", "收款人助记码" });
			_ConditionList.AddCompany(cboCompany);
			_ConditionList.AddDate(_dthelper,"录入时间");
			_ConditionList.AddUserCondition("录入人ID", "garvetor");
			DoQuery(dsRecPay, dsRecPay.v_PayList.TableName, "jck.v_PayList", _strPrimaryKey, id);
		}
		#endregion
		private void EditInvoice()
		{
			try
			{
				// Throws when the user lacks this permission, so no dialog opens and the catch
				// below reports the message.
				Galaxy.Client.Smart.App.HasPermissionWithException("Garvetor.Import.物流费用.发票录入");
				Galaxy.Client.Smart.frmSelect.frmSelect frm = new Galaxy.Client.Smart.frmSelect.frmSelect("选择录入发票类型", "SELECT ic_InvoiceCategoryID as ID, ic_InvoiceCategory as 发票类型 FROM InvoiceCategory ", false);
				frm.SetColumnButton("发票类型");
				if (frm.ShowDialog() == DialogResult.Cancel) return;

				DataTable dtInvoiceCategory = frm.ReturnValue;
				// Only the first returned row is used. A category ID below 3 opens the VAT form:
				// ID 2 goes to VAT, ID 3 to non-VAT. A non-numeric ID makes int.Parse throw into
				// the catch.
				if (int.Parse(dtInvoiceCategory.Rows[0][0].ToString()) < 3 )
				{
					frmPayListInputInvoiceVAT frmInvoiceVAT = new frmPayListInputInvoiceVAT();
					// The form gets the fee-list id, the category ID and the category name, in
					// that order.
					if (frmInvoiceVAT.ShowForm(new string[] { ultGrid.ActiveRow.Cells[_strPrimaryKey].Text, dtInvoiceCategory.Rows[0][0].ToString(), dtInvoiceCategory.Rows[0][1].ToString() }) == DialogResult.OK)
					{
						this.QueryData();
					}
				}
				else
				{
					frmPayListInputInvoiceNotVAT frmInvoiceNotVAT = new frmPayListInputInvoiceNotVAT();
					if (frmInvoiceNotVAT.ShowForm(new string[] {  ultGrid.ActiveRow.Cells[_strPrimaryKey].Text , dtInvoiceCategory.Rows[0][0].ToString(), dtInvoiceCategory.Rows[0][1].ToString() }) == DialogResult.OK)
					{
						this.QueryData();
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure in this method, including the permission check, is shown as a
				// message and not rethrown.
				Galaxy.Client.Environment.ApplicationManagement.ReportError(ex.Message);
			}
		}
		#region 自动生成代码

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region IContainer
		private IContainer components;

		#endregion

		#region 页面成员变量
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
		private dsRecPay dsRecPay;
		private System.Windows.Forms.BindingSource dsRecPayBindingSource;
		private System.Windows.Forms.CheckBox chkDT;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtCustomer;




		#endregion

		#region DateTimeHelper
		private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dthelper;
		#endregion

		#region  组件设计代码

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_PayList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费用清单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("清单描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应付票据ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dsRecPay = new Galaxy.Client.Garvetor.RecPay.dsRecPay();
            this.dsRecPayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.cboCompany);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(1177, 102);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_PayList";
            this.ultGrid.DataSource = this.dsRecPayBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 139;
            ultraGridColumn34.Header.VisiblePosition = 11;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 118;
            ultraGridColumn2.Header.VisiblePosition = 12;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 74;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 89;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn26.Header.VisiblePosition = 8;
            ultraGridColumn26.Width = 107;
            ultraGridColumn27.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Width = 101;
            ultraGridColumn7.Header.VisiblePosition = 13;
            ultraGridColumn7.Width = 113;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn12,
            ultraGridColumn2,
            ultraGridColumn5,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn3,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn11,
            ultraGridColumn7});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance26;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 102);
            this.ultGrid.Size = new System.Drawing.Size(1177, 360);
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(391, 51);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 359;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(391, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 358;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(314, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 360;
            this.label1.Text = "录入起始";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(314, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 361;
            this.label2.Text = "录入结束";
            // 
            // dsRecPay
            // 
            this.dsRecPay.DataSetName = "dsRecPay";
            this.dsRecPay.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsRecPayBindingSource
            // 
            this.dsRecPayBindingSource.DataSource = this.dsRecPay;
            this.dsRecPayBindingSource.Position = 0;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(293, 28);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 370;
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
            this.cboCompany.Location = new System.Drawing.Point(100, 51);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 368;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(29, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 367;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(35, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 362;
            this.label4.Text = "收款人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(100, 22);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 363;
            // 
            // frmPayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 462);
            this.Name = "frmPayList";
            this.Text = "费用清单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
