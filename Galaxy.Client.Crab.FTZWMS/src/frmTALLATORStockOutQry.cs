/*
 * A query form that lists outbound filing records from tallator_StockOutNormal in a grid and
 * offers a button that opens an upload dialog. The constructor builds the controls, loads the
 * status choices, styles the grid and registers the button. QueryData is overridden from
 * frmBaseQuery. It builds a SELECT from the three filter controls and fills the TALLATOR_StockOut
 * table in ds, which the grid is bound to by table name. OpenForm uses WebServiceHelper.CheckToken
 * to decide whether to show the passed form or a login dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using static Galaxy.Client.Environment.DBLite;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 出区备案查询
    /// </summary>
    public class frmTALLATORStockOutQry : frmBaseQuery
    {
        private IContainer components;
        private DataSet ds;
        /// <summary>
        /// Its 17 columns are named after the SQL aliases in QueryData, so the fill lands each
        /// selected value in the matching grid column.
        /// </summary>
        private DataTable TALLATOR_StockOut;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoStatus;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOutBillNo;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBillNo;
        private Label label7;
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
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;

        public frmTALLATORStockOutQry()
        {
            // This call must come first, because infoStatus and the grid layout used below are
            // created here.
            InitializeComponent();

            // The codes must match so_Status and the CASE in QueryData. The blank first entry
            // means "any status", and its empty value makes QueryData add no status filter.
            infoStatus.EXFromArray(new string[,] {
            {"",""},
            {"未上传","0"},
            {"上传成功","1"},
            {"上传失败","2"} ,
            {"已读取","4"}
            }, 0);

            ultGrid.EXSetGridNormalStyle(true, true);
            ultGrid.EXSetColumnSummary(true, "");
            ultGrid.EXSetColumnButtonBig("");
            ultGrid.EXSetColumnButton("");

            // The button is registered only after the grid is set up, so the form is complete
            // before any click can reach OpenForm.
            InitEvent();
        }

        /// <summary>
        /// 绑定按钮事件
        /// </summary>
        private void InitEvent()
        {
            // Each click goes through OpenForm, so a login dialog may be shown in place of the
            // upload dialog.
            base.AddButton("数据上传", () =>
            {
                // A new upload dialog is created on every click.
                OpenForm(new frmTALLATORStockOutUpload());
            });
        }

        /// <summary>
        /// Each filter is added only when its control is non-empty, so with all three blank every
        /// row of the table is selected.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Each alias must match a DataTable column name and a grid column key, or the fill
            // will not line up with the columns. The CASE shows 1, 2 and 4 by name; any other
            // code, including 0 or null, shows as 未上传. "1 = 1" lets every filter below be appended
            // as " and ...".
            string strSql = "SELECT so_billNo as 企业编号,so_inNo as 仓库号,so_receiveUnitCode as 提货单位编码,so_receiveUnitName as 提货单位名称,so_ieDate as 出口日期, so_declarationDate as 报关日期,so_outDate as 出区日期,so_carrierName as 运输单位,so_contractNo as 合同发票号,so_destination as 目的地, so_sealNo as 封志,so_marks as 唛头,so_remark as 备注,so_HSBillNo as 备案单号,date(so_StatusDT) as 状态日期,so_SendFailRemark as 回执信息, (case so_Status when '1' then '上传成功' when '2' then '上传失败' when '4' then '已读取' else '未上传' end ) as 数据状态 from tallator_StockOutNormal where 1 = 1";
            if (!string.IsNullOrEmpty(infoBillNo.Text.Trim()))
            {
                // Quotes are doubled, so input A'B is written as 'A''B' and matches the text A'B.
                strSql += " and so_billNo = '" + infoBillNo.Text.Trim().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(infoOutBillNo.Text.Trim()))
            {
                strSql += " and so_HSBillNo = '" + infoOutBillNo.Text.Trim().Replace("'", "''") + "'";
            }
            // Only the stored code is compared. For example, choosing 上传失败 appends " and so_Status
            // = '2'".
            if (!string.IsNullOrEmpty(infoStatus.Value.ToString()))
            {
                strSql += " and so_Status = '" + infoStatus.Value.ToString().Trim().Replace("'", "''") + "'";
            }
            // The table name must equal ultGrid.DataMember ("TALLATOR_StockOut") for the results
            // to appear in the grid.
            DB.SqlFillDataTable(ds, TALLATOR_StockOut.TableName, strSql);
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        private void OpenForm(Form form)
        {
            // With an invalid token, only the login dialog is shown. The passed form is not
            // opened, so the user must click the button again after logging in.
            if (!WebServiceHelper.CheckToken())
            {
                form.ShowDialog();
            }
            else
            {
                frmLogIn frmLogin = new frmLogIn();
                frmLogin.ShowDialog();
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both the flag and the null check are needed, because the finalizer path passes false
            // and components may never be assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines 17 grid columns whose keys equal the DataTable column names. VisiblePosition
        /// puts 备案单号 second and shows 数据状态 before 状态日期 and 回执信息, even though the SELECT lists them
        /// in a different order.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TALLATOR_StockOut", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提货单位编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提货单位名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出区日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("封志");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("唛头");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("回执信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数据状态");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.TALLATOR_StockOut = new System.Data.DataTable();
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
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoOutBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_StockOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOutBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoOutBillNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBillNo);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Size = new System.Drawing.Size(1104, 57);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "TALLATOR_StockOut";
            this.ultGrid.DataSource = this.ds;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance16;
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Width = 114;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 56;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 86;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 202;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 72;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 69;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 69;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 124;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 70;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Width = 67;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 138;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn1,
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
            ultraGridColumn2,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AutoFill;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance22.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 100);
            this.ultGrid.Size = new System.Drawing.Size(1104, 360);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TALLATOR_StockOut});
            // 
            // TALLATOR_StockOut
            // 
            this.TALLATOR_StockOut.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.TALLATOR_StockOut.TableName = "TALLATOR_StockOut";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "企业编号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "仓库号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "提货单位编码";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "提货单位名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "出口日期";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "报关日期";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "出区日期";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "运输单位";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "合同发票号";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "目的地";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "封志";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "唛头";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "备注";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "备案单号";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "状态日期";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "回执信息";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "数据状态";
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(813, 20);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.Size = new System.Drawing.Size(173, 22);
            this.infoStatus.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(748, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 127;
            this.label4.Text = "数据状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoOutBillNo
            // 
            this.infoOutBillNo.Location = new System.Drawing.Point(485, 20);
            this.infoOutBillNo.Name = "infoOutBillNo";
            this.infoOutBillNo.Size = new System.Drawing.Size(202, 22);
            this.infoOutBillNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(420, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 125;
            this.label2.Text = "备案单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(154, 20);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(202, 22);
            this.infoBillNo.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(88, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.TabIndex = 124;
            this.label7.Text = "企业编号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmTALLATORStockOutQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 460);
            this.Name = "frmTALLATORStockOutQry";
            this.Text = "出区备案查询";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_StockOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOutBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
