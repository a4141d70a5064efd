/*
 * Provides a query screen over the tallator_stockIn table for inbound stock records, with two
 * extra buttons that open upload and download dialogs. The constructor fills the status drop-down,
 * clears the four date editors and styles the grid. QueryData, the override of the base query
 * form, builds a SELECT from whichever filters are filled in and fills the TALLATOR_StockIn table
 * of ds. The grid shows that table through its DataSource and DataMember. Each button opens its
 * dialog through OpenForm, which checks the web-service token first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Base;
using Galaxy.Client.Environment.ControlExtend;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    public class frmTALLATORStockInQry : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ds holds the single table TALLATOR_StockIn, and the grid binds to it. QueryData
        /// therefore refills this set rather than writing to the grid.
        /// </summary>
        private System.Data.DataSet ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEntryNo;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoIeDateEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoIeDateStart;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The nine columns of this table carry the Chinese alias names used in QueryData's SELECT,
        /// and the grid band repeats the same names. Renaming one column means changing all three
        /// places, or the column no longer binds.
        /// </summary>
        private System.Data.DataTable TALLATOR_StockIn;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private UltraTextEditor infoBillNo;
        private Label label2;
        private UltraDateTimeEditor infoInDateEnd;
        private UltraDateTimeEditor infoInDateStart;
        private Label label3;
        private Label label4;
        /// <summary>
        /// The editor's Value is the status code string, not the caption. QueryData compares that
        /// code with si_Status.
        /// </summary>
        private UltraComboEditor infoStatus;
        #endregion

        public frmTALLATORStockInQry()
        {
            InitializeComponent();
            // The blank first entry is selected by default; its empty value skips the status
            // filter in QueryData. The other values must match the si_Status codes decoded in the
            // query's CASE.
            ultComboEditorHelper.EXFromArray(infoStatus, new string[,]{{ "", "" },{ "未上传", "0" }, 
            { "上传成功", "1" }, { "上传失败", "2" }, { "已下载", "3" }, { "已读取", "4" }}, 0);
            // Date editors start empty so no date range applies until a date is picked; QueryData
            // skips any bound that is null.
            this.infoIeDateStart.Value = null;
            this.infoIeDateEnd.Value = null;
            this.infoInDateStart.Value = null;
            this.infoInDateEnd.Value = null;
            this.ultGrid.EXSetGridNormalStyle(true,true);
            this.ultGrid.EXSetColumnSummary(true, "");
            this.ultGrid.EXSetColumnButtonBig("");
            this.ultGrid.EXSetColumnButton("");

            this.InitEvent();
        }

        /// <summary>
        /// Adds the two buttons. Each action opens its dialog through OpenForm.
        /// </summary>
        private void InitEvent()
        {
            AddButton("数据上传", new Action(UploadData));
            AddButton("库存下载", new Action(DownloadStock));
        }

        #region 快捷查询动作
        protected override void QueryData(string id)
        {
            // The SQL starts with where 1 = 1. That way each filter below can be appended with a
            // leading and, whichever filters are set.
            string strSql;
            // Alias names must equal the DataTable and grid column names, which bind by name. Any
            // si_Status outside 0 to 3 shows as 已读取.
            strSql = "select si_ASNInID 企业编号,si_entryNo as 报关单号,si_inDate as 入库日期,si_ieDate as 进口日期," +
                    " date(si_CreateDT) as 创建日期,si_billNo as 入库单号,date(si_StatusDT) as 状态日期," +
                    " CASE si_Status WHEN 0 THEN '未上传' WHEN 1 THEN '上传成功' WHEN 2 THEN '上传失败' " +
                    " WHEN 3 THEN '已下载' ELSE '已读取' END AS '数据状态'," +
                    " si_SendFailRemark as 回执信息,si_QueryResultXml as 库存信息" +
                    " from tallator_stockIn where 1 = 1";

            if (!string.IsNullOrEmpty(this.infoEntryNo.Text.Trim()))
            {
                // Doubling single quotes keeps a quote in the typed number from ending the SQL
                // literal.
                strSql += " and si_entryNo = '" + this.infoEntryNo.Text.Trim().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(this.infoBillNo.Text.Trim()))
            {
                strSql += " and si_billNo = '" + this.infoBillNo.Text.Trim().Replace("'", "''") + "'";
            }
            if (infoIeDateStart.Value != null)
            {
                // Dates are compared as fixed-width yyyyMMdd text, so string order matches date
                // order. Both bounds are inclusive.
                strSql += " and si_ieDate >= '" + Convert.ToDateTime(this.infoIeDateStart.Value).ToString("yyyyMMdd") + "'";
            }
            // Only the date part is formatted, so any time picked in the editor is dropped. The
            // end day is still matched in full.
            if (infoIeDateEnd.Value != null)
            {
                strSql += " and si_ieDate <= '" + Convert.ToDateTime(this.infoIeDateEnd.Value).ToString("yyyyMMdd") + "'";
            }
            // These are the same inclusive yyyyMMdd bounds, applied to si_inDate. All conditions
            // are joined with and, so when both ranges are set a row must fall inside both.
            if (infoInDateStart.Value != null)
            {
                strSql += " and si_inDate >= '" + Convert.ToDateTime(this.infoInDateStart.Value).ToString("yyyyMMdd") + "'";
            }
            if (infoInDateEnd.Value != null)
            {
                strSql += " and si_inDate <= '" + Convert.ToDateTime(this.infoInDateEnd.Value).ToString("yyyyMMdd") + "'";
            }
            // The blank entry yields an empty string and adds no condition.
            if (!string.IsNullOrEmpty(this.infoStatus.Value.ToString()))
            {
                // The chosen code is sent as quoted text, for example '2' when 上传失败 is selected.
                strSql += " and si_Status = '" + this.infoStatus.Value.ToString().Trim().Replace("'", "''") + "'";
            }
            // The table name must stay "TALLATOR_StockIn", the grid's DataMember.
            DB.SqlFillDataTable(ds, "TALLATOR_StockIn", strSql);
        }
        #endregion 
      
        /// <summary>
        /// 进境入库数据上传菜单
        /// </summary>
        private void UploadData()
        {
            // A new upload dialog is created on each click, and OpenForm decides whether it is
            // shown.
            OpenForm(new frmTALLATORStockInUpload());
        }

        /// <summary>
        /// 进境入库数据下载菜单
        /// </summary>
        private void DownloadStock()
        {
            OpenForm(new frmTALLATORStockInDownload());
        }

        /// <summary>
        /// 打开表单的统一处理
        /// </summary>
        private void OpenForm(Form form)
        {
            // The token is checked before every dialog. If it fails, only the login form opens,
            // and the user must click the button again afterwards.
            if (!WebServiceHelper.CheckToken())
            {
                // ShowDialog is modal, so this query form waits until the dialog closes.
                form.ShowDialog();
            }
            else
            {
                frmLogIn login = new frmLogIn();
                login.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal. The base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TALLATOR_StockIn", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数据状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("回执信息");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.TALLATOR_StockIn = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.infoEntryNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoIeDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoIeDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoInDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoInDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_StockIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEntryNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIeDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIeDateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInDateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoInDateEnd);
            this.grpQuickQuery.Controls.Add(this.infoInDateStart);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoBillNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoEntryNo);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoIeDateEnd);
            this.grpQuickQuery.Controls.Add(this.infoIeDateStart);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1104, 83);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "TALLATOR_StockIn";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 114;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 124;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 81;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 95;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 89;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 131;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 374;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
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
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 126);
            this.ultGrid.Size = new System.Drawing.Size(1104, 435);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TALLATOR_StockIn});
            // 
            // TALLATOR_StockIn
            // 
            this.TALLATOR_StockIn.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.TALLATOR_StockIn.TableName = "TALLATOR_StockIn";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "企业编号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "报关单号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "入库日期";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "进口日期";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "创建日期";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "状态日期";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "入库单号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "数据状态";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "回执信息";
            // 
            // infoEntryNo
            // 
            this.infoEntryNo.Location = new System.Drawing.Point(130, 20);
            this.infoEntryNo.Name = "infoEntryNo";
            this.infoEntryNo.Size = new System.Drawing.Size(202, 22);
            this.infoEntryNo.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(64, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.TabIndex = 114;
            this.label7.Text = "报关单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIeDateEnd
            // 
            this.infoIeDateEnd.Location = new System.Drawing.Point(581, 20);
            this.infoIeDateEnd.Name = "infoIeDateEnd";
            this.infoIeDateEnd.Size = new System.Drawing.Size(124, 22);
            this.infoIeDateEnd.TabIndex = 113;
            // 
            // infoIeDateStart
            // 
            this.infoIeDateStart.Location = new System.Drawing.Point(449, 20);
            this.infoIeDateStart.Name = "infoIeDateStart";
            this.infoIeDateStart.Size = new System.Drawing.Size(126, 22);
            this.infoIeDateStart.TabIndex = 112;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(389, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 111;
            this.label1.Text = "进口日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(130, 48);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(202, 22);
            this.infoBillNo.TabIndex = 117;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(65, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 116;
            this.label2.Text = "入库单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInDateEnd
            // 
            this.infoInDateEnd.Location = new System.Drawing.Point(582, 48);
            this.infoInDateEnd.Name = "infoInDateEnd";
            this.infoInDateEnd.Size = new System.Drawing.Size(123, 22);
            this.infoInDateEnd.TabIndex = 120;
            // 
            // infoInDateStart
            // 
            this.infoInDateStart.Location = new System.Drawing.Point(449, 48);
            this.infoInDateStart.Name = "infoInDateStart";
            this.infoInDateStart.Size = new System.Drawing.Size(126, 22);
            this.infoInDateStart.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(389, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 20);
            this.label3.TabIndex = 118;
            this.label3.Text = "入库日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(751, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 121;
            this.label4.Text = "数据状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(816, 20);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.Size = new System.Drawing.Size(173, 22);
            this.infoStatus.TabIndex = 122;
            // 
            // frmTALLATORStockInQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 561);
            this.Name = "frmTALLATORStockInQry";
            this.Text = "进境入库查询";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TALLATOR_StockIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEntryNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIeDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIeDateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInDateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
