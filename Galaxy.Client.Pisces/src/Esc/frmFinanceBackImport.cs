/*
 * Reads a worksheet into a typed table shown in the grid, then sends the grid's rows as XML to a
 * stored procedure: first as a verify run, then as a save. ShowForm(category) sets the sheet name,
 * first data line and column count on the base import form before opening the dialog. FillGrid
 * copies each sheet line's cells by position into the v_FinanceBack table that ds binds to the
 * grid. VerifyXlsFile runs Import(true) and enables OK only when that call does not throw.
 * Import() asks for confirmation and then runs Import(false). Both runs load the procedure's
 * result back into that same table.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid;

#endregion using

namespace Galaxy.Client.Pisces.Esc
{
    using ultGridHelper = Galaxy.Client.Environment.ControlExtend.ultGridHelper;
    using Base = Galaxy.Client.Smart.Base;
    public class frmFinanceBackImport : Galaxy.Client.Smart.FormBase.frmBaseImport
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds a single table, v_FinanceBack. FillGrid reaches it as Tables[0] and Import reaches
        /// it by name, so both touch the same rows the grid displays.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn2;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn1;
        private Button button1;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn8;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;

        public frmFinanceBackImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This hides the base ShowForm with a no-op, so only the category overload opens the
        /// dialog.
        /// </summary>
        public new void ShowForm()
        {
        }

        /// <summary>
        /// Data starts at index 2 of the sheet's lines. OK stays disabled until a verify pass has
        /// run.
        /// </summary>
        public new DialogResult ShowForm(string category)
        {
            this.Category = category;
            this.sheetName = "补贴信息";
            this.rowIndex = 2;
            // The highest cell index FillGrid reads is 19, so a row of 20 cells covers every
            // mapped position.
            this.columnIndex = 20;
            ultGridHelper.EXSetColumnFixed(this.ultGrid, "导入结果");
            btnOK.Enabled = false;

            return base.ShowDialog();
        }

        protected override void FillGrid()
        {
            // Because ds has only one table, index 0 and the name v_FinanceBack used in Import
            // refer to the same table.
            DataTable dt = ds.Tables[0];
            // Clearing first means a second fill replaces the earlier rows instead of appending to
            // them.
            dt.Rows.Clear();

            for (int i = this.rowIndex; i < lines.Count; i++)
            {
                try
                {
                    // Reading stops at the first row whose columns 1 and 2 are both blank, so any
                    // rows below that gap are never imported.
                    if (lines[i][1] + lines[i][2] == "") break;

                    DataRow dr = dt.NewRow();
                    // Cells are picked by fixed position, not by header text. Moving a column in
                    // the sheet shifts every field below without raising an error.
                    string[] vv = lines[i];

                    // Sequence number counted from the first data row: with rowIndex 2, line 2
                    // gets 1 and line 5 gets 4.
                    dr["自动编号"] = i - this.rowIndex + 1;
                    // For example, a sheet line whose cell 4 holds a company name puts that text
                    // in 客户名称, and cell 1 goes to 当前状态 further down.
                    dr["客户名称"] = vv[4];
                    // The sheet has no customer ID, so 0 fills the int column.
                    dr["客户ID"] = "0";
                    // The "年度" suffix is stripped so the remaining digits fit the int 年度 column.
                    DataTableHelper.EXSetValue(dr, "年度", vv[16].Replace("年度", ""), null, true);
                    dr["补贴类别"] = vv[17];
                    DataTableHelper.EXSetValue(dr, "申请补贴金额", vv[18], null, true);
                    dr["地域"] = vv[7];
                    dr["企业类型"] = vv[12];
                    dr["行业类型"] = vv[13];
                    dr["政策名称"] = vv[15];
                    dr["备注"] = vv[6];
                    dr["当前状态"] = vv[1];
                    dr["受理编号"] = vv[2];
                    dr["经办人"] = vv[10];
                    dr["经办人电话"] = vv[11];
                    DataTableHelper.EXSetValue(dr, "受理时间", vv[3], null, true);
                    DataTableHelper.EXSetValue(dr, "终审时间", vv[19], null, true);
                    dr["税务电脑编号"] = vv[5];
                    dr["统一码"] = vv[6];
                    dr["注册地址"] = vv[8];
                    dr["经营地址"] = vv[9];
                    dr["税务登记号"] = vv[14];

                    dt.Rows.Add(dr);
                }
                catch (Exception e)
                {
                    // Any bad cell stops the whole fill. The index reported is the position in
                    // lines, which includes the header rows. Rows added before the failure stay in
                    // the table.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, e.Message));
                }
            }
        }

        /// <summary>
        /// Declining the question returns before any permission check or database call, so the grid
        /// and table keep their current rows.
        /// </summary>
        protected override void Import()
        {
            if (!Base.ShowQuestion("保存到数据库? "))
                return;

            // Passing false writes isverify as 0, which marks this call to the procedure as a save
            // rather than a check.
            Import(false);
        }

        /// <summary>
        /// Verify and save send the same XML to the same procedure and differ only in the isverify
        /// flag. The procedure's result is loaded back into v_FinanceBack, the table the grid
        /// shows.
        /// </summary>
        private void Import(bool isVerify)
        {
            try
            {
                // The permission is checked on verify as well as on save. A refusal throws, and
                // the catch below reports it (or passes it on for a verify run).
                App.HasPermissionWithException("Pisces.Esc.FinanceBack.导入");

                // An empty grid returns without any message.
                if (this.ultGrid.Rows.Count == 0)
                    return;

                this.Cursor = Cursors.WaitCursor;

                // The XML is written in order: Start, the isverify flag, one item element per grid
                // row, then Finish. GetXml is read only after Finish.
                xmlHelper x = new xmlHelper();

                x.Start();
                x.WriteElementString("isverify", isVerify ? "1" : "0");

                // Values come from the grid rows rather than straight from the DataTable, so the
                // order follows the grid's rows.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    // Each cell is looked up by column name. Renaming a grid column without
                    // updating these lookups breaks the export for every row.
                    UltraGridRow dr = ultGrid.Rows[i];
                    x.ElementStart("item");
                    x.WriteElementString("自动编号", dr.Cells["自动编号"].Value, false);
                    x.WriteElementString("客户名称", dr.Cells["客户名称"].Value, false);
                    // The element name is lowercase 客户id while the grid column is 客户ID. The
                    // element names must match what the procedure reads.
                    x.WriteElementString("客户id", dr.Cells["客户ID"].Value, false);
                    x.WriteElementString("年度", dr.Cells["年度"].Value, false);
                    x.WriteElementString("补贴类别", dr.Cells["补贴类别"].Value, false);
                    x.WriteElementString("申请补贴金额", dr.Cells["申请补贴金额"].Value, false);
                    x.WriteElementString("地域", dr.Cells["地域"].Value, false);
                    x.WriteElementString("企业类型", dr.Cells["企业类型"].Value, false);
                    x.WriteElementString("行业类型", dr.Cells["行业类型"].Value, false);
                    x.WriteElementString("政策名称", dr.Cells["政策名称"].Value, false);
                    x.WriteElementString("备注", dr.Cells["备注"].Value, false);
                    x.WriteElementString("当前状态", dr.Cells["当前状态"].Value, false);
                    x.WriteElementString("受理编号", dr.Cells["受理编号"].Value, false);
                    x.WriteElementString("经办人", dr.Cells["经办人"].Value, false);
                    x.WriteElementString("经办人电话", dr.Cells["经办人电话"].Value, false);
                    x.WriteElementString("受理时间", dr.Cells["受理时间"].Value, false);
                    x.WriteElementString("终审时间", dr.Cells["终审时间"].Value, false);
                    x.WriteElementString("税务电脑编号", dr.Cells["税务电脑编号"].Value, false);
                    x.WriteElementString("统一码", dr.Cells["统一码"].Value, false);
                    x.WriteElementString("注册地址", dr.Cells["注册地址"].Value, false);
                    x.WriteElementString("经营地址", dr.Cells["经营地址"].Value, false);
                    x.WriteElementString("税务登记号", dr.Cells["税务登记号"].Value, false);

                    x.ElementFinish();
                }

                x.Finish();

                // The whole import travels as one string in a single parameter, so all rows are
                // verified or saved in one procedure call.
                string xmldata = x.GetXml();
                string proc = "esc.p_FinanceBack_Import";

                // @xmldata is the only explicit parameter. The helper adds the user and company
                // IDs.
                DB.ProcFillDataTableWithUserIDCompanyID(ds, "v_FinanceBack", proc, new string[] { "@xmldata" }, new string[] { xmldata });

                // This message is reached only when the procedure call returns without throwing.
                Base.ShowInfo(isVerify ? "校验完成" : "导入完成 !");
            }
            catch (Exception e)
            {
                // During verify the error is rethrown so that VerifyXlsFile's catch reports it and
                // skips enabling OK. During a save the error is shown here and not passed on.
                if (isVerify)
                    throw;
                Base.ShowError(e);
            }
            finally
            {
                // The cursor is restored even when the call fails.
                this.Cursor = Cursors.Default;
            }
        }

        private void VerifyData()
        {
        }

        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                // An empty grid makes Import return without throwing, so OK is still enabled when
                // there are no rows. Any exception from the permission check or the procedure
                // skips the enabling line.
                Import(true);

                // Saving is enabled only after VerifyXlsFile has run.
                btnOK.Enabled = true;
            }
            catch (Exception e)
            {
                // A failed verify leaves OK disabled, as ShowForm set it, so saving stays blocked
                // until a later verify succeeds.
                Base.ShowError(e);
            }
        }

        protected override void ShowImportTemplate()
        {
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {
        }
    
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs whether or not the components container exists, so controls
            // from the base import form are still released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_FinanceBack", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自动编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("年度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("补贴类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请补贴金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("地域");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("行业类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("政策名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当前状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("受理编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("受理时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("终审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入结果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("统一码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税务电脑编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注册地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经营地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税务登记号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.button1 = new System.Windows.Forms.Button();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Size = new System.Drawing.Size(836, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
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
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlwaysShowSparseCellAppearance;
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
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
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
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(836, 341);
            // 
            // infoXlsFile
            // 
            this.infoXlsFile.BackColor = System.Drawing.SystemColors.Control;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(840, 427);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(582, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn14,
            this.dataColumn15});
            this.dataTable1.TableName = "v_FinanceBack";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "客户ID";
            this.dataColumn5.ColumnName = "客户ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "年度";
            this.dataColumn6.ColumnName = "年度";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "补贴类别";
            this.dataColumn7.ColumnName = "补贴类别";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "申请补贴金额";
            this.dataColumn9.ColumnName = "申请补贴金额";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "地域";
            this.dataColumn10.ColumnName = "地域";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "企业类型";
            this.dataColumn11.ColumnName = "企业类型";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "行业类型";
            this.dataColumn12.ColumnName = "行业类型";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "政策名称";
            this.dataColumn13.ColumnName = "政策名称";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "备注";
            this.dataColumn18.ColumnName = "备注";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "当前状态";
            this.dataColumn19.ColumnName = "当前状态";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "受理编号";
            this.dataColumn20.ColumnName = "受理编号";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "经办人";
            this.dataColumn21.ColumnName = "经办人";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "经办人电话";
            this.dataColumn22.ColumnName = "经办人电话";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "受理时间";
            this.dataColumn23.ColumnName = "受理时间";
            this.dataColumn23.DataType = typeof(System.DateTime);
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "终审时间";
            this.dataColumn24.ColumnName = "终审时间";
            this.dataColumn24.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "导入结果";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "统一码";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "税务电脑编号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "注册地址";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "经营地址";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "税务登记号";
            // 
            // frmFinanceBackImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(980, 459);
            this.Controls.Add(this.button1);
            this.Name = "frmFinanceBackImport";
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
