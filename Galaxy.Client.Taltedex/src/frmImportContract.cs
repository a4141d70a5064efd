/*
 * Shows import contracts from the view hms.v_ImportContract in a grid and lets the user filter
 * them by contract date, waybill numbers, contract number, trade terms, currency and entry user.
 * The constructor builds the filters and buttons, then runs QueryData, which turns the filter
 * controls into conditions and refills the bound table. The invoice button reads an Excel invoice
 * sheet for the active contract into an hmsInvoiceFile. It then passes that invoice to
 * frmImportInvoiceEdit through the static Taltedex.tmpInvoice field. Other buttons open the
 * contract editors or call the delete procedure.
 */
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Taltedex
{
    using Base = Galaxy.Client.Smart.Base;

    public class frmImportContract : Galaxy.Client.Smart.FormBase.frmQuery
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid data source; its single table is named ImportContract, the same name used by the
        /// grid's DataMember and by DoQuery, so all three must change together.
        /// </summary>
        private DataSet ds;
        private DataTable dtImportContract;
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
        /// <summary>
        /// Built in the constructor by linking the checkbox to both date editors, then read by
        /// QueryData to add the contract-date condition.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;
        private Label label1;
        private TextBox infoHAWB;
        private Label label14;
        private TextBox infoMAWB;
        private CheckBox chkDT;
        private UltraDateTimeEditor infoDT1;
        private UltraDateTimeEditor infoDT2;
        private UltraComboEditor infoUser;
        private Label label2;
        private UltraComboEditor infoCurrency;
        private Label label5;
        private UltraComboEditor infoTransac;
        private Label label4;
        private Label label3;
        private UltraTextEditor infoContractNo;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles its own
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ImportContract", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dtImportContract = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoMAWB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoHAWB = new System.Windows.Forms.TextBox();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoTransac = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoContractNo);
            this.grpQuickQuery.Controls.Add(this.infoUser);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCurrency);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoTransac);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoHAWB);
            this.grpQuickQuery.Controls.Add(this.label14);
            this.grpQuickQuery.Controls.Add(this.infoMAWB);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Size = new System.Drawing.Size(1066, 102);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ImportContract";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 68;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 54;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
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
            ultraGridColumn11});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 102);
            this.ultGrid.Size = new System.Drawing.Size(1066, 406);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImportContract});
            // 
            // dtImportContract
            // 
            this.dtImportContract.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dtImportContract.TableName = "ImportContract";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "进口合同ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "总运单号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "分运单号";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "合同编号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "合同日期";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "成交方式";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "货币";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "金额";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "备注";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "录入人";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "录入时间";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(34, 32);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 351;
            this.chkDT.Text = "合同日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(111, 29);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 349;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(111, 57);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 350;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(241, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 16);
            this.label14.TabIndex = 421;
            this.label14.Text = "总运单号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMAWB
            // 
            this.infoMAWB.Location = new System.Drawing.Point(312, 29);
            this.infoMAWB.Name = "infoMAWB";
            this.infoMAWB.Size = new System.Drawing.Size(114, 21);
            this.infoMAWB.TabIndex = 422;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(241, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 423;
            this.label1.Text = "分运单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoHAWB
            // 
            this.infoHAWB.Location = new System.Drawing.Point(312, 57);
            this.infoHAWB.Name = "infoHAWB";
            this.infoHAWB.Size = new System.Drawing.Size(114, 21);
            this.infoHAWB.TabIndex = 424;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(526, 57);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(114, 22);
            this.infoCurrency.TabIndex = 431;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(442, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 430;
            this.label5.Text = "货币";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTransac
            // 
            this.infoTransac.Location = new System.Drawing.Point(526, 29);
            this.infoTransac.Name = "infoTransac";
            this.infoTransac.Size = new System.Drawing.Size(114, 22);
            this.infoTransac.TabIndex = 429;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(442, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 428;
            this.label4.Text = "成交方式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUser
            // 
            this.infoUser.Location = new System.Drawing.Point(756, 58);
            this.infoUser.Name = "infoUser";
            this.infoUser.Size = new System.Drawing.Size(114, 22);
            this.infoUser.TabIndex = 433;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(672, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 432;
            this.label2.Text = "录入人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(672, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 435;
            this.label3.Text = "合同编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractNo
            // 
            this.infoContractNo.Location = new System.Drawing.Point(756, 29);
            this.infoContractNo.Name = "infoContractNo";
            this.infoContractNo.Size = new System.Drawing.Size(114, 22);
            this.infoContractNo.TabIndex = 434;
            // 
            // frmImportContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 508);
            this.Name = "frmImportContract";
            this.Text = "进口合同";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The order matters here: controls exist after InitializeComponent, the base form is
        /// prepared by InitForm, the buttons are added once the key column is set, and the grid,
        /// filters and first query come last.
        /// </summary>
        public frmImportContract()
        {
            this.InitializeComponent();
            InitForm();
            // The grid operation menu button is hidden, so this form offers only the buttons added
            // in InitEvent.
            _formFX.MenuGridOperationButton.Visible = false;

            // Set before the buttons and grid are configured, because edit, delete and invoice
            // creation read the row key through this column name.
            _strPrimaryKey = "进口合同ID";
            _strRemarkCategory = "";
            InitEvent();

            // Grid setup works by column name, so these strings must match the DataTable columns.
            // The amount column is made numeric and summed, and the ID, terms, currency and user
            // columns are centred.
            ultGrid.GXSetGridNormalStyle(true, true);
            ultGrid.GXSetColumnNumeric("金额,2");
            ultGrid.GXSetColumnSummary(true, "金额");
            ultGrid.GXSetColumnButtonBig("");
            ultGrid.GXSetColumnButton("");
            ultGrid.GXSetColumnAligmentToCenter("进口合同ID,成交方式,货币,录入人");
            // The date filter defaults to a 90-day range ending today and is tied to the checkbox,
            // which starts checked, so the first query is limited to recent contracts.
            this._dateHelper = chkDT.SetDateRange(infoDT1, infoDT2, -90);
            this.infoCurrency.GXToCurrency(true, false);
            // The leading empty entry lets the trade-terms filter be cleared; the user list gets
            // the same blank choice through the union in its query.
            this.infoTransac.GXFromArray(",CIP,CIF,CRF,FOB".Split(','));
            this.infoUser.GXFromSql("select '' as 录入人 union select distinct 录入人 from hms.v_ImportContract", "录入人", "录入人", false);
            // The first query runs only after every filter control is filled, since QueryData
            // reads them all.
            QueryData();

        }

        /// <summary>
        /// Wires the toolbar. New opens frmImportContractEdit, edit opens frmImportContractEditFee
        /// for the active row, and delete asks for confirmation before calling the stored procedure
        /// hms.p_ImportContract_Delete. The two named buttons run CreateInvoice and ImportFee.
        /// </summary>
        private void InitEvent()
        {
            AddNewButton<frmImportContractEdit>();
            AddEditButton<frmImportContractEditFee>();
            AddDeleteButton("hms.p_ImportContract_Delete", "删除进口合同, 是否继续?", "");
            AddButton("录入发票", () => { CreateInvoice(); });
            AddButton("导入费用", () => { ImportFee(); });
        }

        protected override void QueryData(string id = "")
        {
            // Conditions are rebuilt on every query so earlier filter values never accumulate; the
            // three waybill and contract number fields pass true to AddControl while the combo
            // filters use its default.
            _ConditionList.Clear();
            _ConditionList.AddDate(_dateHelper, "合同日期");
            _ConditionList.AddControl(infoMAWB, "总运单号", true);
            _ConditionList.AddControl(infoHAWB, "分运单号", true);
            _ConditionList.AddControl(infoContractNo, "合同编号", true);
            _ConditionList.AddControl(infoTransac, "成交方式");
            _ConditionList.AddControl(infoCurrency, "货币");
            _ConditionList.AddControl(infoUser, "录入人");
            // Fills the ImportContract table from the view, highest contract ID first, using the
            // conditions just built.
            DoQuery(ds, "ImportContract", "hms.v_ImportContract", "进口合同ID DESC", id);
        }

        private void ImportContractInvoice()
        {
            var dr = ultGrid.ActiveRow;
            if (dr == null)
                return;
        }

        /// <summary>
        /// Builds an invoice from an Excel sheet for the selected contract. It checks the header
        /// row, reads the invoice number and date from fixed cells, collects detail rows up to the
        /// TOTAL marker and sums their amounts. It then opens the invoice editor.
        /// </summary>
        private void CreateInvoice()
        {
            if (ultGrid.ActiveRow == null)
                return;

            // The contract ID is taken before the file dialog opens and is passed to the invoice
            // editor as its second argument.
            string prj_id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            string filename = Base.SelectXlsFile(false);
            // An empty file name ends the command without reading anything.
            if (filename == "")
                return;

            // This read happens before the try block, so an error while opening or reading the
            // file does not reach the ShowError handler below.
            List<List<string>> listdata = Base.GetXlsFileTOList(filename, 10, "", false);
            try
            {
                // The sheet is read as rows of at least 10 cells; row index 7 columns 1-4 must
                // concatenate to the expected header, so a shifted layout or wrong file is
                // rejected before any detail is read.
                string head_text = listdata[7][1] + listdata[7][2] + listdata[7][3] + listdata[7][4];
                if (head_text != "分类INV.编号内容")
                    throw new Exception("发票文件第一个sheet的第7行应该是标题行: 分类/INV./编号/内容,   请检查是否格式有误, 或是选择了错误的文件 !");

                hmsInvoiceFile entity = new hmsInvoiceFile();
                entity.ContractID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                entity.ContractNo = ultGrid.ActiveRow.Cells["合同编号"].Text;
                entity.ContractTransac = ultGrid.ActiveRow.Cells["成交方式"].Text;
                entity.ContractCurrency = ultGrid.ActiveRow.Cells["货币"].Text;
                // The invoice number comes from row index 2 and the date from row index 4, both in
                // column index 7, and both are kept as text. A sheet with fewer than eight rows
                // fails at the header check and is reported through the catch.
                entity.InvNo = listdata[2][7];
                entity.InvDate = listdata[4][7];
                entity.SiteNo = entity.InvNo.Split('(')[0]; // 04170044-01(N) => 04170044-01

                // Detail rows start right after the header row at index 8 and run until a row
                // whose column 5 reads TOTAL (any case); reaching the last row without that marker
                // aborts the whole import.
                for (int i = 8; i < listdata.Count; i++)
                {
                    try
                    {
                        // This test comes before the TOTAL test, so a marker on the last row read
                        // still counts as missing. The marker must therefore sit above at least
                        // one more row.
                        if (i == listdata.Count - 1)
                            throw new Exception("未发现发票文件结束标志: 请检查最后一行的E列是否缺少 TOTAL 字样 !");
                        if (listdata[i][5].ToUpper() == "TOTAL")
                            break; // exit loop
                        // Rows with both category and invoice columns empty are skipped, so blank
                        // spacer lines inside the detail block are allowed.
                        if (listdata[i][1] + listdata[i][2] == "")
                            continue;

                        hmsInvoiceFileDetail detail = new hmsInvoiceFileDetail();
                        entity.details.Add(detail);
                        detail.Category = listdata[i][1];
                        detail.hmsInv = listdata[i][2];
                        detail.RefNo = listdata[i][3];
                        // An unmatched SKU yields an empty product ID rather than an error,
                        // leaving the row in the invoice for later matching.
                        detail.ProductID = GetProductID(detail.RefNo);
                        detail.Content = listdata[i][4];
                        detail.COO = listdata[i][5];
                        // Quantity, price and amount must parse as decimals; an empty or
                        // non-numeric cell throws and is reported with the one-based sheet row,
                        // e.g. index 12 becomes row 13.
                        detail.Quantity = Convert.ToDecimal(listdata[i][6]);
                        detail.Price = Convert.ToDecimal(listdata[i][7]);
                        detail.Amount = Convert.ToDecimal(listdata[i][8]);
                        detail.DEPT = listdata[i][9];
                        detail.PODIUM = listdata[i][10];

                        // Total is the sum of the sheet's own amount column, not quantity times
                        // price, so a sheet whose amounts disagree with its prices keeps that
                        // difference.
                        entity.Total += detail.Amount;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("处理第{0}行时发生错误: {1}", i + 1, ex.Message));
                    }
                }

                // A sheet that has the header and TOTAL but no non-blank detail rows in between is
                // refused.
                if (entity.details.Count == 0)
                    throw new Exception("发票文件里未包含产品明细信息, 请检查 !");

                // The parsed invoice is handed over through a shared static field, so it must be
                // set before the edit form opens; any failure clears it so a later form never sees
                // a half-built invoice.
                Taltedex.tmpInvoice = entity; // store invoice data to pass to frmImportInvoiceEdit form
                // The form is disposed when ShowForm returns; any exception it throws lands in the
                // same catch and clears tmpInvoice.
                using (var frm = new frmImportInvoiceEdit())
                {
                    frm.ShowForm("", prj_id);
                }
            }
            catch (Exception ex)
            {
                Taltedex.tmpInvoice = null; // abandon file
                Base.ShowError(ex);                
            }
        }

        /// <summary>
        /// Looks up a product by SKU in hms.Product and returns its pd_id as text.
        /// </summary>
        private string GetProductID(string SKU)
        {
            // Single quotes are doubled because the SKU comes straight from the spreadsheet and is
            // placed inside a quoted SQL literal; a null SKU is queried as an empty string.
            string id = SQL.GetValue(string.Format("select pd_id from hms.Product where pd_SKU='{0}'", (SKU ?? "").Replace("'", "''")));
            // A null, empty or whitespace result becomes "", so callers only need to test for
            // empty.
            return string.IsNullOrWhiteSpace(id) ? "" : id;
        }

        /// <summary>
        /// Opens the fee editor for the active contract's ID, and errors are shown in a dialog. It
        /// does nothing when no row is selected.
        /// </summary>
        private void CreateFee()
        {
            if (ultGrid.ActiveRow == null)
                return;

            string contract_id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            try
            {
                using (var frm = new frmImportContractEditFee())
                {
                    frm.ShowForm(contract_id);
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Shows a fixed info message; any exception raised goes to the shared error dialog.
        /// </summary>
        private void ImportFee()
        {
            try
            {
                Base.ShowInfo("No way!");
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

    }
}
