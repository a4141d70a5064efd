/*
 * Shows a searchable list of stock-out transfer records from tallator_StockOutTransfer and offers
 * two buttons that open upload and download dialogs. The constructor builds the designer controls,
 * fills the status list, styles the grid and adds the buttons. The QueryData override builds a
 * filtered SELECT from the four quick-query controls and refills the TALLATOR_InsideOut table of
 * ds, which the grid displays. Both buttons go through OpenForm, so a token check decides whether
 * the dialog or a login dialog appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Crab.FTZWMS
{
    public class frmTALLATORInsideOutQry : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        #region Designer generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sole data source of ultGrid, holding just the TALLATOR_InsideOut table; QueryData writes
        /// into it by that table name.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Its 13 column names match the names of the 13 columns in the grid band built in
        /// InitializeComponent, so renaming one means renaming it in both places.
        /// </summary>
        private System.Data.DataTable TALLATOR_InsideOut;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoStatus;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHsBillOutNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBillNo;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHsBillInNo;
        private System.Windows.Forms.Label label1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;

        public frmTALLATORInsideOutQry()
        {

            // Must run first, because the calls below use infoStatus and ultGrid, which are
            // created here.
            InitializeComponent();

            // Each row is {display text, value}; the trailing 0 argument is passed to EXFromArray
            // along with the array, and the values here are the codes that QueryData compares
            // against so_Status.
            infoStatus.EXFromArray(new string[,] {
                {"", ""},
                {"未上传","0"},
                {"上传成功","1"},
                {"上传失败","2"},
                {"转出单已读取","3"},
                {"实收单已回填","4"},
                {"实收库存已下载","5"},
                {"实收库存已读取","6"}
                
            }, 0);

            ultGrid.EXSetGridNormalStyle(true, true);
            ultGrid.EXSetColumnSummary(true, "");
            ultGrid.EXSetColumnButtonBig("");
            ultGrid.EXSetColumnButton("");
            // 库存信息 is selected in QueryData but has no column in TALLATOR_InsideOut or the grid band,
            // so only 区内转出单ID is defined in this form's layout.
            ultGrid.EXSetColumnHidden("区内转出单ID,库存信息");
            // Called last, after the grid helpers have run.
            InitEvent();
        }

        #endregion

        #region UI事件绑定

        /// <summary>
        /// Each lambda builds a new dialog instance on every click, so no dialog state carries over
        /// between clicks.
        /// </summary>
        private void InitEvent()
        {
            AddButton("数据上传", () => { this.OpenForm(new frmTALLATORInsideOutUpload()); });
            AddButton("库存下载", () => { this.OpenForm(new frmTALLATORInsideOutDownload()); });
        }

        #endregion

        /// <summary>
        /// The id argument is not used. The WHERE clause starts with 1 = 1 so every filter can
        /// simply append " and ..."; filters combine with AND. For example, bill number A1 with
        /// status 2 appends " and so_billNo = 'A1' and so_Status = '2'".
        /// </summary>
        protected override void QueryData(string id)
        {
            // The 数据状态 CASE maps the same codes as the infoStatus list; any other code, including
            // NULL, shows as 未上传. Keep both lists in step when adding a status. Column aliases
            // must match the TALLATOR_InsideOut column names bound to the grid.
            string sql = @"select so_ASNOutID as 区内转出单ID,so_billNo as 企业编号,so_inNo as 转出仓库号,so_receiverInNo as 收货仓库号,so_receiveUnitCode as 收货单位编码, so_receiveUnitName as 收货单位名称,so_contractNo as 合同发票号,so_outDate as 出库日期, (case so_Status when '1' then '上传成功' when '2' then '上传失败' when '3' then '转出单已读取' when '4' then '实收单已回填' when '5' then '实收库存已下载'  when '6' then '实收库存已读取' else '未上传' end ) as 数据状态, date(so_StatusDT) as 状态日期,so_HSBillOutNo as 转出单号,so_HSBillInNo as 实收单号,so_SendFailRemark as 回执信息,so_QueryResultXml as 库存信息 from tallator_StockOutTransfer where 1 = 1";

            // Trim runs before the emptiness test, so a box holding only spaces adds no filter.
            if (!String.IsNullOrEmpty(infoBillNo.Text.Trim()))
            {
                // Filter values are trimmed and single quotes doubled before being placed in the
                // SQL literal, so input such as O'Brien matches the stored text.
                sql += " and so_billNo = '" + infoBillNo.Text.Trim().Replace("'", "''") + "'";
            }

            // Same pattern as the bill number: exact-match equality, not a LIKE search, so partial
            // numbers find nothing.
            if (!String.IsNullOrEmpty(infoHsBillOutNo.Text.Trim()))
            {
                sql += " and so_HSBillOutNo = '" + infoHsBillOutNo.Text.Trim().Replace("'", "''") + "'";
            }

            if (!String.IsNullOrEmpty(infoHsBillInNo.Text.Trim()))
            {
                sql += " and so_HSBillInNo = '" + infoHsBillInNo.Text.Trim().Replace("'", "''") + "'";
            }

            // The blank first entry of infoStatus has value "", so choosing it skips the status
            // filter. Selecting 未上传 filters on so_Status = '0' only, while the grid also shows 未上传
            // for rows with other unknown codes.
            if (!String.IsNullOrEmpty(infoStatus.Value.ToString()))
            {
                // The status code is compared as a quoted string, matching the quoted codes in the
                // CASE expression above.
                sql += " and so_Status = '" + infoStatus.Value.ToString().Trim().Replace("'", "''") + "'";
            }

            // Fills the TALLATOR_InsideOut table of ds, which the grid uses as its DataMember.
            Galaxy.Client.Environment.DBLite.DB.SqlFillDataTable(ds, "TALLATOR_InsideOut", sql);

        }

        #region

        /// <summary>
        /// Opens the dialog only when WebServiceHelper.CheckToken returns false (not expired);
        /// otherwise the login dialog is shown and the requested form is not opened.
        /// </summary>
        private void OpenForm(Form form)
        {
            if (!WebServiceHelper.CheckToken())
            {
                form.ShowDialog();
            }
            else
            {
                // The login dialog is modal. After it closes, the caller's requested dialog is not
                // reopened, so the user has to click the button again.
                frmLogIn frm = new frmLogIn();
                frm.ShowDialog();
            }
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true).
        /// base.Dispose always runs afterwards, so base-class resources are released in both cases.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TALLATOR_InsideOut", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("区内转出单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("转出仓库号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货单位编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货单位名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数据状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态日期", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("转出单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实收单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("回执信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货仓库号");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.TALLATOR_InsideOut = new System.Data.DataTable();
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
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoHsBillOutNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoHsBillInNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_InsideOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHsBillOutNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHsBillInNo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoHsBillInNo);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoHsBillOutNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBillNo);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Size = new System.Drawing.Size(1104, 53);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "TALLATOR_InsideOut";
            this.ultGrid.DataSource = this.ds;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 87;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 137;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 61;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 165;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 146;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 151;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Width = 109;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 74;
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
            ultraGridColumn13});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance16.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 96);
            this.ultGrid.Size = new System.Drawing.Size(1104, 444);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TALLATOR_InsideOut});
            // 
            // TALLATOR_InsideOut
            // 
            this.TALLATOR_InsideOut.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.TALLATOR_InsideOut.TableName = "TALLATOR_InsideOut";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "区内转出单ID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "企业编号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "转出仓库号";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "收货单位编码";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "收货单位名称";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "合同发票号";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "出库日期";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "数据状态";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "状态日期";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "转出单号";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "实收单号";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "回执信息";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "收货仓库号";
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(947, 19);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.Size = new System.Drawing.Size(172, 22);
            this.infoStatus.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(882, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 139;
            this.label4.Text = "数据状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHsBillOutNo
            // 
            this.infoHsBillOutNo.Location = new System.Drawing.Point(385, 19);
            this.infoHsBillOutNo.Name = "infoHsBillOutNo";
            this.infoHsBillOutNo.Size = new System.Drawing.Size(172, 22);
            this.infoHsBillOutNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 137;
            this.label2.Text = "转出单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(109, 19);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(176, 22);
            this.infoBillNo.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(43, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.TabIndex = 136;
            this.label7.Text = "企业编号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHsBillInNo
            // 
            this.infoHsBillInNo.Location = new System.Drawing.Point(669, 19);
            this.infoHsBillInNo.Name = "infoHsBillInNo";
            this.infoHsBillInNo.Size = new System.Drawing.Size(172, 22);
            this.infoHsBillInNo.TabIndex = 140;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(604, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.TabIndex = 141;
            this.label1.Text = "实收单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmTALLATORInsideOutQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 540);
            this.Name = "frmTALLATORInsideOutQry";
            this.Text = "区内转出查询";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_InsideOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHsBillOutNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHsBillInNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
