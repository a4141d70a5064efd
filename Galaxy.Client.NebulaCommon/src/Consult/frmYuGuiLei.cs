/*
 * Shows a searchable grid of product pre-classification rows and opens an edit form for the
 * selected row. The constructor first builds the designed controls, then sets the base-class
 * fields that name the key, entity and grid style, and then applies grid helpers and the saved
 * column style. QueryData turns the filter boxes into the shared _ConditionList and sets
 * _strInnerJoin, and both must be ready before base.DoQuery fills ds, which the grid is bound to.
 * Column names are repeated as strings across the table, grid band, helpers and filters, so a
 * rename must be made in all of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Reflection;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinTabControl;
using Galaxy.Client.Crab.RSTemplate;
using Galaxy.Client.Crab.FormBase;
using Galaxy.Client.Environment.Core;
using System.Data.SqlClient;
using Galaxy.Client.Environment.Common.SQLHelper;
using Galaxy.Client.Environment.PowerOnOff;
using Galaxy.Client.NebulaCommon.YJDB;
using ultComboEditorHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.NebulaCommon.Consult
{
    /// <summary>
    /// Query screen for product pre-classification rows read from wms.v_ProductYuGuiLei, with 产品ID
    /// as the key.
    /// </summary>
    public class frmYuGuiLei : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        public frmYuGuiLei()
            : base()
        {
            // InitializeComponent must run first, because every call below uses ultGrid,
            // infoCustomer or the filter editors, and those fields are created there.
            InitializeComponent();
            // The grid style is stored under the form's full type name, and LoadGridColumnStyle
            // below reads it, so this must be set before that call.
            _strGridStyleName = MethodInfo.GetCurrentMethod().DeclaringType.FullName;
            // The key column 产品ID is typed long in dtProductYuGuiLei, so the ids that reach
            // QueryData refer to this column.
            _strPrimaryKey = "产品ID";
            _strRemarkCategory = string.Empty;
            // QueryData passes this field to the permission join, so changing it here also changes
            // the row permissions.
            _strEntityName = "wms.v_ProductYuGuiLei";
            // The customer list holds only customers the user's role allows for "产品"; an empty
            // list stops QueryData from running.
            ultComboEditorHelper.ExToUserRoleCustomers(this.infoCustomer, "产品");
            ultGridHelper.EXSetGridNormalStyle(this.ultGrid);
            // Both listed columns are the two DateTime columns in dtProductYuGuiLei:
            // dcShenbaoYaosuVer and dcYGLDate.
            ultGridHelper.EXSetColumnDate(this.ultGrid, "海关申报要素版本号,预归类到期日");
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "海关申报要素,海关申报要素版本号"); //隐藏有问题的字段
            ultraGridHelper.EXSetUserList(this.ultGrid);
            // The customer ID, mnemonic code and customs-area code are loaded for filtering and
            // editing but are not shown.
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "客户ID,客户助记码,预归类关区代码");
            ultGridHelper.EXSetColumnSummary(this.ultGrid);
            ultGridHelper.EXSetColumnButtonBig(this.ultGrid);
            ultGridHelper.EXSetColumnButton(this.ultGrid);
            ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid);
            // This runs after all the helper calls above, so the saved column style is applied on
            // top of their defaults.
            GridFX.LoadGridColumnStyle(this._strGridStyleName, this.ultGrid);
            InitEvent();
            InitData();
        }

        private void InitEvent()
        {
            // The edit button opens frmYuGuiLeiEdit for the selected row.
            this.AddEditButton<frmYuGuiLeiEdit>();
        }

        private void InitData()
        {

        }

        /// <summary>
        /// The id argument is passed unchanged to DoQuery, and the filter values are read from the
        /// editors at the time of the call.
        /// </summary>
        protected override void QueryData(string id)
        {
            // With no accessible customers in the list, the query is skipped entirely, so the grid
            // keeps whatever rows it already shows.
            if (this.infoCustomer.Items.Count == 0)
            {
                return;
            }

            // The condition list is reused on every query, so it is cleared first; otherwise
            // filters from the previous search would pile up.
            _ConditionList.Clear();
            // The customer filter is added without the extra true flag that the text filters below
            // pass.
            _ConditionList.AddControl(this.infoCustomer, "客户ID");
            // Each filter name is also a column name in dtProductYuGuiLei, so a filter refers to a
            // column the grid shows; a column rename must be made here too.
            _ConditionList.AddControl(this.infoCustomerSKU, "客户货号", true);
            _ConditionList.AddControl(this.infoDescCN, "中文名称", true);
            _ConditionList.AddControl(this.infoDescEN, "外文名称", true);
            _ConditionList.AddControl(this.infoSpec, "规格型号", true);
            _ConditionList.AddControl(this.infoBrand, "品牌", true);
            _ConditionList.AddControl(this.infoHSCode, "税则号列", true);

            // The permission join is rebuilt on each query from the module and _strEntityName, so
            // a change of entity name also changes which rows the user may see.
            this._strInnerJoin = User.getModulePermissionInnerJoin(this._module, this._strEntityName);

            // "ProductYuGuiLei" must match dtProductYuGuiLei.TableName and the grid band key, and
            // "产品ID" must match _strPrimaryKey, or the results will not bind to the designed grid.
            base.DoQuery(ds, "ProductYuGuiLei", "wms.v_ProductYuGuiLei", "产品ID", id);
        }
        #region 代码自动生成
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when managed cleanup is asked for, and
            // base.Dispose runs on both paths after it.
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductYuGuiLei", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一级分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二级分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("外文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结构原理");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预归类关区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预归类关区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报要素");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报要素版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("性能指标");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("功能");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("用途");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成分");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("加工方法");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分析方法");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其它描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归类问答");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归类依据");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预归类号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预归类到期日");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("监管要求标记");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重点审价标记");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征税要求标记");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ扩展码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报规格");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dtProductYuGuiLei = new System.Data.DataTable();
            this.dcProductID = new System.Data.DataColumn();
            this.dcCustomerID = new System.Data.DataColumn();
            this.dcCustomerName = new System.Data.DataColumn();
            this.dcCustomerPinyin = new System.Data.DataColumn();
            this.dcCategory1 = new System.Data.DataColumn();
            this.dcCategory2 = new System.Data.DataColumn();
            this.dcBrand = new System.Data.DataColumn();
            this.dcSKU = new System.Data.DataColumn();
            this.dcDescCN = new System.Data.DataColumn();
            this.dcDescEN = new System.Data.DataColumn();
            this.dcSpec = new System.Data.DataColumn();
            this.dcJieGou = new System.Data.DataColumn();
            this.dcGuanquCode = new System.Data.DataColumn();
            this.dcGuanqu = new System.Data.DataColumn();
            this.dcHSCode = new System.Data.DataColumn();
            this.dcShenbaoName = new System.Data.DataColumn();
            this.dcShenbaoYaosu = new System.Data.DataColumn();
            this.dcShenbaoYaosuVer = new System.Data.DataColumn();
            this.dcXingneng = new System.Data.DataColumn();
            this.dcFunc = new System.Data.DataColumn();
            this.dcYongtu = new System.Data.DataColumn();
            this.dcChengfen = new System.Data.DataColumn();
            this.dcJGFF = new System.Data.DataColumn();
            this.dcFXFF = new System.Data.DataColumn();
            this.dcOtherDesc = new System.Data.DataColumn();
            this.dcGLWD = new System.Data.DataColumn();
            this.dcGLYJ = new System.Data.DataColumn();
            this.dcYGLNo = new System.Data.DataColumn();
            this.dcYGLDate = new System.Data.DataColumn();
            this.dcJGYQ = new System.Data.DataColumn();
            this.dcZDSJ = new System.Data.DataColumn();
            this.dcZSYQ = new System.Data.DataColumn();
            this.lblCustomerSKU = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescCN = new Infragistics.Win.Misc.UltraLabel();
            this.infoDescCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescEN = new Infragistics.Win.Misc.UltraLabel();
            this.infoDescEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSCode = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductYuGuiLei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoHSCode);
            this.grpQuickQuery.Controls.Add(this.infoBrand);
            this.grpQuickQuery.Controls.Add(this.lblHSCode);
            this.grpQuickQuery.Controls.Add(this.infoSpec);
            this.grpQuickQuery.Controls.Add(this.lblBrand);
            this.grpQuickQuery.Controls.Add(this.infoDescEN);
            this.grpQuickQuery.Controls.Add(this.lblSpec);
            this.grpQuickQuery.Controls.Add(this.infoDescCN);
            this.grpQuickQuery.Controls.Add(this.lblDescEN);
            this.grpQuickQuery.Controls.Add(this.lblDescCN);
            this.grpQuickQuery.Controls.Add(this.infoCustomerSKU);
            this.grpQuickQuery.Controls.Add(this.lblCustomerSKU);
            this.grpQuickQuery.Size = new System.Drawing.Size(961, 90);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 226;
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
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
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
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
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
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 133);
            this.ultGrid.Size = new System.Drawing.Size(961, 376);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProductYuGuiLei});
            // 
            // dtProductYuGuiLei
            // 
            this.dtProductYuGuiLei.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcProductID,
            this.dcCustomerID,
            this.dcCustomerName,
            this.dcCustomerPinyin,
            this.dcCategory1,
            this.dcCategory2,
            this.dcBrand,
            this.dcSKU,
            this.dcDescCN,
            this.dcDescEN,
            this.dcSpec,
            this.dcJieGou,
            this.dcGuanquCode,
            this.dcGuanqu,
            this.dcHSCode,
            this.dcShenbaoName,
            this.dcShenbaoYaosu,
            this.dcShenbaoYaosuVer,
            this.dcXingneng,
            this.dcFunc,
            this.dcYongtu,
            this.dcChengfen,
            this.dcJGFF,
            this.dcFXFF,
            this.dcOtherDesc,
            this.dcGLWD,
            this.dcGLYJ,
            this.dcYGLNo,
            this.dcYGLDate,
            this.dcJGYQ,
            this.dcZDSJ,
            this.dcZSYQ,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtProductYuGuiLei.TableName = "ProductYuGuiLei";
            // 
            // dcProductID
            // 
            this.dcProductID.Caption = "产品ID";
            this.dcProductID.ColumnName = "产品ID";
            this.dcProductID.DataType = typeof(long);
            // 
            // dcCustomerID
            // 
            this.dcCustomerID.Caption = "客户ID";
            this.dcCustomerID.ColumnName = "客户ID";
            this.dcCustomerID.DataType = typeof(int);
            // 
            // dcCustomerName
            // 
            this.dcCustomerName.Caption = "客户名称";
            this.dcCustomerName.ColumnName = "客户名称";
            // 
            // dcCustomerPinyin
            // 
            this.dcCustomerPinyin.Caption = "客户助记码";
            this.dcCustomerPinyin.ColumnName = "客户助记码";
            // 
            // dcCategory1
            // 
            this.dcCategory1.Caption = "一级分类";
            this.dcCategory1.ColumnName = "一级分类";
            // 
            // dcCategory2
            // 
            this.dcCategory2.Caption = "二级分类";
            this.dcCategory2.ColumnName = "二级分类";
            // 
            // dcBrand
            // 
            this.dcBrand.Caption = "品牌";
            this.dcBrand.ColumnName = "品牌";
            // 
            // dcSKU
            // 
            this.dcSKU.Caption = "客户货号";
            this.dcSKU.ColumnName = "客户货号";
            // 
            // dcDescCN
            // 
            this.dcDescCN.Caption = "中文名称";
            this.dcDescCN.ColumnName = "中文名称";
            // 
            // dcDescEN
            // 
            this.dcDescEN.Caption = "外文名称";
            this.dcDescEN.ColumnName = "外文名称";
            // 
            // dcSpec
            // 
            this.dcSpec.Caption = "规格型号";
            this.dcSpec.ColumnName = "规格型号";
            // 
            // dcJieGou
            // 
            this.dcJieGou.Caption = "结构原理";
            this.dcJieGou.ColumnName = "结构原理";
            // 
            // dcGuanquCode
            // 
            this.dcGuanquCode.Caption = "预归类关区代码";
            this.dcGuanquCode.ColumnName = "预归类关区代码";
            // 
            // dcGuanqu
            // 
            this.dcGuanqu.Caption = "预归类关区";
            this.dcGuanqu.ColumnName = "预归类关区";
            // 
            // dcHSCode
            // 
            this.dcHSCode.Caption = "税则号列";
            this.dcHSCode.ColumnName = "税则号列";
            // 
            // dcShenbaoName
            // 
            this.dcShenbaoName.Caption = "海关申报品名";
            this.dcShenbaoName.ColumnName = "海关申报品名";
            // 
            // dcShenbaoYaosu
            // 
            this.dcShenbaoYaosu.Caption = "海关申报要素";
            this.dcShenbaoYaosu.ColumnName = "海关申报要素";
            // 
            // dcShenbaoYaosuVer
            // 
            this.dcShenbaoYaosuVer.Caption = "海关申报要素版本号";
            this.dcShenbaoYaosuVer.ColumnName = "海关申报要素版本号";
            this.dcShenbaoYaosuVer.DataType = typeof(System.DateTime);
            // 
            // dcXingneng
            // 
            this.dcXingneng.Caption = "性能指标";
            this.dcXingneng.ColumnName = "性能指标";
            // 
            // dcFunc
            // 
            this.dcFunc.Caption = "功能";
            this.dcFunc.ColumnName = "功能";
            // 
            // dcYongtu
            // 
            this.dcYongtu.Caption = "用途";
            this.dcYongtu.ColumnName = "用途";
            // 
            // dcChengfen
            // 
            this.dcChengfen.Caption = "成分";
            this.dcChengfen.ColumnName = "成分";
            // 
            // dcJGFF
            // 
            this.dcJGFF.Caption = "加工方法";
            this.dcJGFF.ColumnName = "加工方法";
            // 
            // dcFXFF
            // 
            this.dcFXFF.Caption = "分析方法";
            this.dcFXFF.ColumnName = "分析方法";
            // 
            // dcOtherDesc
            // 
            this.dcOtherDesc.Caption = "其它描述";
            this.dcOtherDesc.ColumnName = "其它描述";
            // 
            // dcGLWD
            // 
            this.dcGLWD.Caption = "归类问答";
            this.dcGLWD.ColumnName = "归类问答";
            // 
            // dcGLYJ
            // 
            this.dcGLYJ.Caption = "归类依据";
            this.dcGLYJ.ColumnName = "归类依据";
            // 
            // dcYGLNo
            // 
            this.dcYGLNo.Caption = "预归类号";
            this.dcYGLNo.ColumnName = "预归类号";
            // 
            // dcYGLDate
            // 
            this.dcYGLDate.ColumnName = "预归类到期日";
            this.dcYGLDate.DataType = typeof(System.DateTime);
            // 
            // dcJGYQ
            // 
            this.dcJGYQ.ColumnName = "监管要求标记";
            // 
            // dcZDSJ
            // 
            this.dcZDSJ.ColumnName = "重点审价标记";
            // 
            // dcZSYQ
            // 
            this.dcZSYQ.ColumnName = "征税要求标记";
            // 
            // lblCustomerSKU
            // 
            this.lblCustomerSKU.Location = new System.Drawing.Point(491, 24);
            this.lblCustomerSKU.Name = "lblCustomerSKU";
            this.lblCustomerSKU.Size = new System.Drawing.Size(57, 18);
            this.lblCustomerSKU.TabIndex = 546;
            this.lblCustomerSKU.Text = "客户货号";
            // 
            // infoCustomerSKU
            // 
            this.infoCustomerSKU.Location = new System.Drawing.Point(554, 20);
            this.infoCustomerSKU.Name = "infoCustomerSKU";
            this.infoCustomerSKU.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerSKU.TabIndex = 548;
            // 
            // lblDescCN
            // 
            this.lblDescCN.Location = new System.Drawing.Point(722, 24);
            this.lblDescCN.Name = "lblDescCN";
            this.lblDescCN.Size = new System.Drawing.Size(57, 18);
            this.lblDescCN.TabIndex = 546;
            this.lblDescCN.Text = "中文名称";
            // 
            // infoDescCN
            // 
            this.infoDescCN.Location = new System.Drawing.Point(785, 20);
            this.infoDescCN.Name = "infoDescCN";
            this.infoDescCN.Size = new System.Drawing.Size(143, 22);
            this.infoDescCN.TabIndex = 548;
            // 
            // lblDescEN
            // 
            this.lblDescEN.Location = new System.Drawing.Point(32, 59);
            this.lblDescEN.Name = "lblDescEN";
            this.lblDescEN.Size = new System.Drawing.Size(57, 18);
            this.lblDescEN.TabIndex = 546;
            this.lblDescEN.Text = "外文名称";
            // 
            // infoDescEN
            // 
            this.infoDescEN.Location = new System.Drawing.Point(95, 55);
            this.infoDescEN.Name = "infoDescEN";
            this.infoDescEN.Size = new System.Drawing.Size(143, 22);
            this.infoDescEN.TabIndex = 548;
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(257, 59);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(57, 18);
            this.lblSpec.TabIndex = 546;
            this.lblSpec.Text = "规格型号";
            // 
            // infoSpec
            // 
            this.infoSpec.Location = new System.Drawing.Point(320, 55);
            this.infoSpec.Name = "infoSpec";
            this.infoSpec.Size = new System.Drawing.Size(143, 22);
            this.infoSpec.TabIndex = 548;
            // 
            // lblBrand
            // 
            this.lblBrand.Location = new System.Drawing.Point(518, 59);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(30, 18);
            this.lblBrand.TabIndex = 546;
            this.lblBrand.Text = "品牌";
            // 
            // infoBrand
            // 
            this.infoBrand.Location = new System.Drawing.Point(554, 55);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.Size = new System.Drawing.Size(143, 22);
            this.infoBrand.TabIndex = 548;
            // 
            // lblHSCode
            // 
            this.lblHSCode.Location = new System.Drawing.Point(722, 59);
            this.lblHSCode.Name = "lblHSCode";
            this.lblHSCode.Size = new System.Drawing.Size(57, 18);
            this.lblHSCode.TabIndex = 546;
            this.lblHSCode.Text = "税则号列";
            // 
            // infoHSCode
            // 
            this.infoHSCode.Location = new System.Drawing.Point(785, 55);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(143, 22);
            this.infoHSCode.TabIndex = 548;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(95, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(368, 22);
            this.infoCustomer.TabIndex = 593;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 21);
            this.label4.TabIndex = 592;
            this.label4.Tag = "Customer";
            this.label4.Text = "客户名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "CIQ扩展码";
            this.dataColumn1.Prefix = "CIQExt.Code";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "CIQ代码";
            this.dataColumn2.Prefix = "CIQCode";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "商检申报品名";
            this.dataColumn3.Prefix = "CIQDescription";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "商检申报规格";
            this.dataColumn4.Prefix = "CIQSpec";
            // 
            // frmYuGuiLei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 509);
            this.Name = "frmYuGuiLei";
            this.Tag = "PreClassify";
            this.Text = "产品预归类";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductYuGuiLei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ds is the grid's DataSource and holds one table, named ProductYuGuiLei to match the
        /// designed band, so query results land in the layout defined above.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dtProductYuGuiLei;
        private System.Data.DataColumn dcProductID;
        private System.Data.DataColumn dcCustomerID;
        private System.Data.DataColumn dcCustomerName;
        private System.Data.DataColumn dcCustomerPinyin;
        private System.Data.DataColumn dcCategory1;
        private System.Data.DataColumn dcCategory2;
        private System.Data.DataColumn dcBrand;
        private System.Data.DataColumn dcSKU;
        private System.Data.DataColumn dcDescCN;
        private System.Data.DataColumn dcDescEN;
        private System.Data.DataColumn dcSpec;
        private System.Data.DataColumn dcJieGou;
        private System.Data.DataColumn dcGuanquCode;
        private System.Data.DataColumn dcGuanqu;
        private System.Data.DataColumn dcHSCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerSKU;
        private Infragistics.Win.Misc.UltraLabel lblCustomerSKU;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSpec;
        private Infragistics.Win.Misc.UltraLabel lblBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescEN;
        private Infragistics.Win.Misc.UltraLabel lblSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescCN;
        private Infragistics.Win.Misc.UltraLabel lblDescEN;
        private Infragistics.Win.Misc.UltraLabel lblDescCN;
        private System.Data.DataColumn dcShenbaoName;
        private System.Data.DataColumn dcShenbaoYaosu;
        /// <summary>
        /// Like dcYGLDate, this column is typed DateTime, while most other text columns keep the
        /// default string type.
        /// </summary>
        private System.Data.DataColumn dcShenbaoYaosuVer;
        private System.Data.DataColumn dcXingneng;
        private System.Data.DataColumn dcFunc;
        private System.Data.DataColumn dcYongtu;
        private System.Data.DataColumn dcChengfen;
        private System.Data.DataColumn dcJGFF;
        private System.Data.DataColumn dcFXFF;
        private System.Data.DataColumn dcOtherDesc;
        private System.Data.DataColumn dcGLWD;
        private System.Data.DataColumn dcGLYJ;
        private System.Data.DataColumn dcYGLNo;
        private System.Data.DataColumn dcYGLDate;
        /// <summary>
        /// These three flag columns and dcYGLDate set no Caption, so DataColumn reports their
        /// ColumnName as the caption.
        /// </summary>
        private System.Data.DataColumn dcJGYQ;
        private System.Data.DataColumn dcZDSJ;
        private System.Data.DataColumn dcZSYQ;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSCode;
        private Infragistics.Win.Misc.UltraLabel lblHSCode;
        /// <summary>
        /// The combo's items are loaded by role in the constructor, and its value filters the int
        /// column 客户ID; when it has no items, no query runs.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomer;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// dataColumn1 to dataColumn4 back the four CIQ columns; their Prefix values affect only
        /// the XML form of the DataSet, not the grid binding.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;

        #endregion
    }
}
