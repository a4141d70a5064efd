/*
 * Reads pre-classification rows from a chosen Excel sheet into a DataTable bound to the grid. It
 * then sends every grid row, with the customer, customs district and category chosen above the
 * grid, as one XML document to a stored procedure. The two buttons added in InitForm drive the
 * flow: the Excel button fills ds, and the import button reads back what the grid shows from that
 * same table. Import refuses an empty grid, so a sheet is normally loaded first. Any error in
 * either step is caught and shown in a message box, and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Consult {
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Dialog that loads pre-classification rows from an Excel sheet into the grid and submits them
    /// all as one XML batch.
    /// </summary>
    public class frmYuGuiLeiImport : frmEdit {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because InitForm uses the controls it creates; in the
        /// other order the grid and editors would still be null.
        /// </summary>
        public frmYuGuiLeiImport() {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Adds the two toolbar buttons and fills the header inputs before the form is shown; the
        /// grid styling calls rely on the band and columns already set up in InitializeComponent.
        /// </summary>
        private void InitForm() {
            AddButton("选择Excel文件", delegate() {
                ReadXLSFile();
            });
            AddButton("导入", delegate() {
                Import();
            });

            infoCustomer.GXToCustomer(true, false);
            infoProjectCustomer.GXToCustomer(true, false);
            // The same cm_Name field is both the shown text and the value, so Import sends the
            // district name rather than a key.
            infoCustoms.GXFromSql("SELECT cm_Name FROM Custom ORDER BY cm_Order,cm_IID", "cm_Name", "cm_Name");
            infoCategory.DataSource = SQL.GetParaList(36);
            ultGrid.GXSetGridNormalStyle();
            ultGrid.GXSetColumnSummary(true);
        }

        /// <summary>
        /// Any exception here is caught and shown as a message, including an index error from a
        /// sheet with fewer than two rows or too few cells.
        /// </summary>
        private void ReadXLSFile() {
            try {
                string os_FileName = "";
                os_FileName = Base.SelectXlsFile();
                // An empty name means no file was chosen, so the method returns before the grid is
                // touched.
                if (os_FileName == "") {
                    return;
                }                                              

                List<List<string>> lst = new List<List<string>>();            
                // The column loop below reads cell indexes 1 to 19, so each row list it uses must
                // hold at least 20 entries.
                lst = Base.GetXlsFileTOList(os_FileName, 20);

                // Only the joined text of header cells 1 to 4 is compared, so a header that splits
                // the same characters differently also passes. Headers after the fourth cell are
                // not checked.
                if (lst[1][1] + lst[1][2] + lst[1][3] + lst[1][4] != "品牌货号中文品名英文品名") {
                    throw new Exception("excel文件格式不对, 首行必须是标题列: 品牌 货号 中文品名 英文品名 其他品名 规格型号 .......海关编码 申报要素 客户自定义1 客户自定义2 归类依据");
                }
                // The header is checked before the table is cleared, so a rejected file leaves the
                // grid's earlier rows in place.
                DataTable tb = ds.Tables[0];
                // Clearing first means a second file replaces the rows instead of adding to them.
                tb.Rows.Clear();
                // Data starts two rows below index 0, right after the header row.
                for (int i = 2; i < lst.Count; i++) {
                    // The first row whose cells 1 to 4 are all empty ends the read, and any rows
                    // after it are ignored.
                    if (lst[i][1] + lst[i][2] + lst[i][3] + lst[i][4] == "") {
                        break;
                    }
                    DataRow dr = tb.NewRow();
                    // Sheet cell k goes to table column k-1, so cell 1 becomes 品牌 and cell 19
                    // becomes 归类依据. The table's column order must match the sheet. The hidden
                    // 预归类申请ID column is never filled here.
                    for (int k = 1; k <= 19; k++) {
                        dr[k - 1] = lst[i][k];
                    }
                    // Rows added to the table show up in the grid at once through its DataSource
                    // binding.
                    tb.Rows.Add(dr);
                }
            }
            catch (Exception ex) {
                Base.ShowError(ex.Message);
                return;
            }
        }


        /// <summary>
        /// The four checks run in order and stop at the first failure, so no XML is built and
        /// nothing is sent until the customer, district, category and at least one row are present.
        /// </summary>
        private void Import() {
            try {
                if (string.IsNullOrWhiteSpace(infoCustomer.Text)) {
                    throw new Exception("请指定客户名称");
                }
                if (string.IsNullOrWhiteSpace(infoCustoms.Text)) {
                    throw new Exception("请指定海关关区");
                }
                if (string.IsNullOrWhiteSpace(infoCategory.Text)) {
                    throw new Exception("请指定类型");
                }
                if (ultGrid.Rows.Count ==0) {
                    throw new Exception("没有需要导入的预归类记录");
                }
                // The starts and finishes nest as one yuguilei root holding one app element per
                // row; the root is closed and Finish is called before GetXml reads the text.
                xmlHelper x = new xmlHelper();
                x.Start();
                x.ElementStart("yuguilei");
                // Each grid row becomes one app element, and the customer, district and category
                // values are repeated in every row.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++) {
                    UltraGridRow row = this.ultGrid.Rows[i];
                    x.ElementStart("app");
                    // The customer ID is taken from Tag; Text is only checked for emptiness.
                    x.WriteElementString("客户ID", infoCustomer.Tag, false);
                    // With no related customer chosen, the element is left out entirely rather
                    // than sent empty.
                    if (infoProjectCustomer.Text != "") {
                        x.WriteElementString("相关客户ID", infoProjectCustomer.Tag, false);
                    }                    
                    // District and category are sent as their Text, unlike the customer fields,
                    // which use Tag.
                    x.WriteElementString("海关关区", infoCustoms.Text);
                    x.WriteElementString("类型", infoCategory.Text);
                    x.WriteElementString("品牌", row.Cells["品牌"]);
                    x.WriteElementString("货号", row.Cells["货号"]);
                    x.WriteElementString("中文品名", row.Cells["中文品名"]);
                    x.WriteElementString("英文品名", row.Cells["英文品名"]);
                    x.WriteElementString("其它品名", row.Cells["其它品名"]);
                    x.WriteElementString("规格型号", row.Cells["规格型号"]);
                    x.WriteElementString("结构原理", row.Cells["结构原理"]);
                    x.WriteElementString("性能指标", row.Cells["性能指标"]);
                    x.WriteElementString("功能", row.Cells["功能"]);
                    x.WriteElementString("用途", row.Cells["用途"]);
                    x.WriteElementString("成分", row.Cells["成分"]);
                    x.WriteElementString("加工方法", row.Cells["加工方法"]);
                    x.WriteElementString("分析方法", row.Cells["分析方法"]);
                    x.WriteElementString("其它描述", row.Cells["其它描述"]);
                    x.WriteElementString("海关编码", row.Cells["海关编码"]);
                    x.WriteElementString("申报要素", row.Cells["申报要素"]);
                    x.WriteElementString("客户自定义1", row.Cells["客户自定义1"]);
                    x.WriteElementString("客户自定义2", row.Cells["客户自定义2"]);
                    x.WriteElementString("归类依据", row.Cells["归类依据"]);
                    // The ID is written only when the cell is non-empty, which rows loaded from
                    // Excel never are.
                    if (row.Cells["预归类申请ID"].Text != "") {
                        x.WriteElementString("预归类申请ID", row.Cells["预归类申请ID"]);
                    }            
                    x.ElementFinish();
                }
                x.ElementFinish();
                x.Finish();

                string s = x.GetXml();             
                string outID = "";
                // All rows travel in one call, so the server receives the whole batch at once.
                SQL.ExecProc2("ygl.p_YuguileiApp_Import", "", s, ref outID);
                Base.ShowInfo("导入成功!");
                // This is reached only after the procedure call returns; any exception keeps the
                // dialog open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                Base.ShowError(ex.Message);
            }
        }

        #region 代码编辑器自动生成
        /// <summary>
        /// Disposes the components container when it is present, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's DataMember YuGuiLeiApp matches the table name set on
        /// dtYuGuiLeiApp, and the band's column keys match the DataTable column names that Import
        /// reads by name with row.Cells. Renaming one side breaks the binding or those lookups. The
        /// last column, 预归类申请ID, is hidden.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("YuGuiLeiApp", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("英文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其它品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结构原理");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("性能指标");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("功能");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("用途");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成分");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("加工方法");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分析方法");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其它描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归类依据");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预归类申请ID");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.label33 = new System.Windows.Forms.Label();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dtYuGuiLeiApp = new System.Data.DataTable();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.infoCustoms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoProjectCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.dataColumn3 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYuGuiLeiApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProjectCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoProjectCustomer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.infoCategory);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCustoms);
            this.panel1.Size = new System.Drawing.Size(984, 530);
            this.panel1.Controls.SetChildIndex(this.infoCustoms, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label32, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoCategory, 0);
            this.panel1.Controls.SetChildIndex(this.label33, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoProjectCustomer, 0);
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(387, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 21);
            this.label33.TabIndex = 338;
            this.label33.Text = "海关关区";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCategory
            // 
            this.infoCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCategory.Location = new System.Drawing.Point(674, 8);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(140, 22);
            this.infoCategory.TabIndex = 337;
            // 
            // infoCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance1;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(84, 8);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(297, 22);
            this.infoCustomer.TabIndex = 336;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(21, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 18);
            this.label32.TabIndex = 335;
            this.label32.Text = "客户名称";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(628, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 18);
            this.label4.TabIndex = 334;
            this.label4.Text = "类型";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "YuGuiLeiApp";
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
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
            ultraGridColumn20});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSolid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSolid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultGrid.Location = new System.Drawing.Point(0, 66);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(980, 432);
            this.ultGrid.TabIndex = 340;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtYuGuiLeiApp});
            // 
            // dtYuGuiLeiApp
            // 
            this.dtYuGuiLeiApp.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn1,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn2,
            this.dataColumn3});
            this.dtYuGuiLeiApp.TableName = "YuGuiLeiApp";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "品牌";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "货号";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "中文品名";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "英文品名";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "其它品名";
            this.dataColumn24.ColumnName = "其它品名";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "规格型号";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "结构原理";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "性能指标";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "功能";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "用途";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "成分";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "加工方法";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "分析方法";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "其它描述";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "海关编码";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "申报要素";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "客户自定义1";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "客户自定义2";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "归类依据";
            // 
            // infoCustoms
            // 
            this.infoCustoms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCustoms.Location = new System.Drawing.Point(452, 8);
            this.infoCustoms.Name = "infoCustoms";
            this.infoCustoms.Size = new System.Drawing.Size(167, 22);
            this.infoCustoms.TabIndex = 341;
            // 
            // infoProjectCustomer
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoProjectCustomer.Appearance = appearance14;
            this.infoProjectCustomer.BackColor = System.Drawing.Color.White;
            this.infoProjectCustomer.Location = new System.Drawing.Point(84, 38);
            this.infoProjectCustomer.Name = "infoProjectCustomer";
            this.infoProjectCustomer.ReadOnly = true;
            this.infoProjectCustomer.Size = new System.Drawing.Size(297, 22);
            this.infoProjectCustomer.TabIndex = 343;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(21, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 18);
            this.label1.TabIndex = 342;
            this.label1.Text = "相关客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "预归类申请ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // frmYuGuiLeiImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmYuGuiLeiImport";
            this.Text = "导入预归类申请";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYuGuiLeiApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProjectCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Label label33;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Label label32;
        private Label label4;
        private UltraGrid ultGrid;
        private DataSet ds;
        /// <summary>
        /// This is the only table in ds, so it is the ds.Tables[0] that ReadXLSFile clears and
        /// fills.
        /// </summary>
        private DataTable dtYuGuiLeiApp;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn1;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustoms;
        private DataColumn dataColumn2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProjectCustomer;
        private Label label1;
        /// <summary>
        /// The 预归类申请ID column is the only one given a type, int; the other columns keep the default
        /// string type, which is why sheet text can be stored in them unchanged.
        /// </summary>
        private DataColumn dataColumn3;
    }
}
