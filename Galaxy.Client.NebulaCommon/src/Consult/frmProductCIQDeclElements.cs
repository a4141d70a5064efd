/*
 * Query screen for product inspection declaration rows. The constructor builds the designer
 * layout, uses helper classes to fill the customer combo and style the grid, and registers an edit
 * button. QueryData rebuilds the inherited condition list from the filter editors, refreshes the
 * permission join and hands the dataset and table name to DoQuery. That table is what the grid
 * shows through its DataSource and DataMember. The inherited fields _strPrimaryKey,
 * _strEntityName, _ConditionList and _strInnerJoin carry state between the constructor, QueryData
 * and the base query form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.ControlExtend;
using ultComboEditorHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.NebulaCommon.Consult
{
    /// <summary>
    /// Query form listing per-customer product inspection declaration data, limited to the user's
    /// customer permissions.
    /// </summary>
    public class frmProductCIQDeclElements : frmBaseQuery
    {
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled by ExToUserRoleCustomers in the constructor, and its value becomes the exact 客户ID
        /// condition in QueryData.
        /// </summary>
        private UltraComboEditor infoCustomer;
        private UltraTextEditor infoHSCode;
        private UltraTextEditor infoBrand;
        private UltraLabel lblHSCode;
        private UltraTextEditor infoSpec;
        private UltraLabel lblBrand;
        private UltraLabel lblSpec;
        private UltraTextEditor infoDescCN;
        private UltraLabel lblDescCN;
        private UltraTextEditor infoCustomerSKU;
        private UltraLabel lblCustomerSKU;
        private UltraLabel lblCustomerName;
        /// <summary>
        /// DataSet bound as the grid's DataSource; its only table, ProductCIQDeclElements, is the
        /// one named in the DoQuery call.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dtProductCIQDeclElements;
        /// <summary>
        /// Typed long and named 产品ID, the same name set in _strPrimaryKey and passed to DoQuery as
        /// the key column.
        /// </summary>
        private System.Data.DataColumn dcProductID;
        /// <summary>
        /// Typed int; this is the column the customer combo filters on.
        /// </summary>
        private System.Data.DataColumn dcCustomerID;
        private System.Data.DataColumn dcCustomerName;
        private System.Data.DataColumn dcCustomerPinyin;
        private System.Data.DataColumn dcBrand;
        private System.Data.DataColumn dcSKU;
        private System.Data.DataColumn dcDescCN;
        private System.Data.DataColumn dcSpec;
        private System.Data.DataColumn dcHSCode;
        private System.Data.DataColumn dcShenbaoName;
        private System.Data.DataColumn dcShenbaoYaosu;
        private System.Data.DataColumn dcFunc;
        private System.Data.DataColumn dcYongtu;
        public frmProductCIQDeclElements()
        {
            // Must run first, because the combo helper below uses infoCustomer, which is only
            // created inside InitializeComponent.
            InitializeComponent();
            //确定本窗体要显示的数据表名和数据视图名
            _strPrimaryKey = "产品ID";
            _strRemarkCategory = string.Empty;
            // QueryData passes this field to the permission join, but the DoQuery call repeats the
            // same view name as a literal, so both must be changed together.
            _strEntityName = "wms.v_ProductCIQDeclElements";

            //初始化ComboBox数据
            ultComboEditorHelper.ExToUserRoleCustomers(infoCustomer, "产品");

            //设置Grid样式
            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.EXSetColumnDate(ultGrid, string.Empty);
            // These names must equal the DataTable column names exactly; the customer ID and
            // mnemonic code are kept for filtering but hidden.
            ultGridHelper.EXSetColumnHidden(ultGrid, "客户ID,客户助记码");
            ultraGridHelper.EXSetUserList(ultGrid, string.Empty);
            ultGridHelper.EXSetColumnSummary(ultGrid, true, string.Empty);
            ultGridHelper.EXSetColumnButtonBig(ultGrid, string.Empty);
            ultGridHelper.EXSetColumnButton(ultGrid, string.Empty);
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, string.Empty);

            InitEvent();
            InitData();
        }

        void InitEvent()
        {
            // The edit form is opened through the base class with the selected row's "产品ID".
            AddEditButton<frmProductCIQDeclElementsEdit>();
        }
        void InitData()
        {
        }
        /// <summary>
        /// The id argument is forwarded unchanged to DoQuery together with the 产品ID key column.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Without a customer in the combo the query would run unscoped by customer, so it
            // returns early and leaves the grid as it was.
            if (infoCustomer.Items.Count == 0)
            {
                return;
            }
            // Conditions are cleared first because the list is a shared field; without this,
            // filters from the previous query would pile up.
            _ConditionList.Clear();
            _ConditionList.AddControl(infoCustomer, "客户ID");
            // The trailing true on the text fields marks them as fuzzy matches, while the customer
            // ID is matched exactly.
            _ConditionList.AddControl(infoCustomerSKU, "客户货号", true);
            _ConditionList.AddControl(infoDescCN, "中文品名", true);
            _ConditionList.AddControl(infoSpec, "规格型号", true);
            _ConditionList.AddControl(infoBrand, "品牌", true);
            _ConditionList.AddControl(infoHSCode, "税则号列", true);
            
            // The permission join is rebuilt on every query, so a change to the user's module
            // rights takes effect on the next search.
            _strInnerJoin = User.getModulePermissionInnerJoin(_module, _strEntityName);

            // The table name must match the grid's DataMember and band key
            // "ProductCIQDeclElements", and the key column must match _strPrimaryKey, or the rows
            // will not bind.
            DoQuery(ds, "ProductCIQDeclElements", "wms.v_ProductCIQDeclElements", "产品ID", id);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清除所有正在使用的资源
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs whether or not disposing is true, so the base form's own cleanup is never
            // skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductCIQDeclElements", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ扩展码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报规格");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSCode = new Infragistics.Win.Misc.UltraLabel();
            this.infoSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoDescCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescCN = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerSKU = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new System.Data.DataSet();
            this.dtProductCIQDeclElements = new System.Data.DataTable();
            this.dcProductID = new System.Data.DataColumn();
            this.dcCustomerID = new System.Data.DataColumn();
            this.dcCustomerName = new System.Data.DataColumn();
            this.dcCustomerPinyin = new System.Data.DataColumn();
            this.dcBrand = new System.Data.DataColumn();
            this.dcSKU = new System.Data.DataColumn();
            this.dcDescCN = new System.Data.DataColumn();
            this.dcSpec = new System.Data.DataColumn();
            this.dcHSCode = new System.Data.DataColumn();
            this.dcShenbaoName = new System.Data.DataColumn();
            this.dcShenbaoYaosu = new System.Data.DataColumn();
            this.dcFunc = new System.Data.DataColumn();
            this.dcYongtu = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCIQDeclElements)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.infoHSCode);
            this.grpQuickQuery.Controls.Add(this.infoBrand);
            this.grpQuickQuery.Controls.Add(this.lblHSCode);
            this.grpQuickQuery.Controls.Add(this.infoSpec);
            this.grpQuickQuery.Controls.Add(this.lblBrand);
            this.grpQuickQuery.Controls.Add(this.lblSpec);
            this.grpQuickQuery.Controls.Add(this.infoDescCN);
            this.grpQuickQuery.Controls.Add(this.lblDescCN);
            this.grpQuickQuery.Controls.Add(this.infoCustomerSKU);
            this.grpQuickQuery.Controls.Add(this.lblCustomerSKU);
            this.grpQuickQuery.Controls.Add(this.lblCustomerName);
            this.grpQuickQuery.Size = new System.Drawing.Size(1008, 92);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ProductCIQDeclElements";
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
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 289;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 290;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 375;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 349;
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
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 135);
            this.ultGrid.Size = new System.Drawing.Size(1008, 597);
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(75, 25);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(355, 22);
            this.infoCustomer.TabIndex = 602;
            // 
            // infoHSCode
            // 
            this.infoHSCode.Location = new System.Drawing.Point(711, 53);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(143, 22);
            this.infoHSCode.TabIndex = 597;
            // 
            // infoBrand
            // 
            this.infoBrand.Location = new System.Drawing.Point(499, 53);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.Size = new System.Drawing.Size(143, 22);
            this.infoBrand.TabIndex = 598;
            // 
            // lblHSCode
            // 
            this.lblHSCode.Location = new System.Drawing.Point(648, 57);
            this.lblHSCode.Name = "lblHSCode";
            this.lblHSCode.Size = new System.Drawing.Size(57, 18);
            this.lblHSCode.TabIndex = 591;
            this.lblHSCode.Text = "税则号列";
            // 
            // infoSpec
            // 
            this.infoSpec.Location = new System.Drawing.Point(499, 25);
            this.infoSpec.Name = "infoSpec";
            this.infoSpec.Size = new System.Drawing.Size(143, 22);
            this.infoSpec.TabIndex = 599;
            // 
            // lblBrand
            // 
            this.lblBrand.Location = new System.Drawing.Point(463, 57);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(30, 18);
            this.lblBrand.TabIndex = 592;
            this.lblBrand.Text = "品牌";
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(436, 29);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(57, 18);
            this.lblSpec.TabIndex = 593;
            this.lblSpec.Text = "规格型号";
            // 
            // infoDescCN
            // 
            this.infoDescCN.Location = new System.Drawing.Point(287, 53);
            this.infoDescCN.Name = "infoDescCN";
            this.infoDescCN.Size = new System.Drawing.Size(143, 22);
            this.infoDescCN.TabIndex = 600;
            // 
            // lblDescCN
            // 
            this.lblDescCN.Location = new System.Drawing.Point(224, 57);
            this.lblDescCN.Name = "lblDescCN";
            this.lblDescCN.Size = new System.Drawing.Size(57, 18);
            this.lblDescCN.TabIndex = 594;
            this.lblDescCN.Text = "中文品名";
            // 
            // infoCustomerSKU
            // 
            this.infoCustomerSKU.Location = new System.Drawing.Point(75, 53);
            this.infoCustomerSKU.Name = "infoCustomerSKU";
            this.infoCustomerSKU.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerSKU.TabIndex = 601;
            // 
            // lblCustomerSKU
            // 
            this.lblCustomerSKU.Location = new System.Drawing.Point(12, 57);
            this.lblCustomerSKU.Name = "lblCustomerSKU";
            this.lblCustomerSKU.Size = new System.Drawing.Size(57, 18);
            this.lblCustomerSKU.TabIndex = 595;
            this.lblCustomerSKU.Text = "客户货号";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(12, 29);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(57, 18);
            this.lblCustomerName.TabIndex = 596;
            this.lblCustomerName.Text = "客户名称";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProductCIQDeclElements});
            // 
            // dtProductCIQDeclElements
            // 
            this.dtProductCIQDeclElements.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcProductID,
            this.dcCustomerID,
            this.dcCustomerName,
            this.dcCustomerPinyin,
            this.dcBrand,
            this.dcSKU,
            this.dcDescCN,
            this.dcSpec,
            this.dcHSCode,
            this.dcShenbaoName,
            this.dcShenbaoYaosu,
            this.dcFunc,
            this.dcYongtu});
            this.dtProductCIQDeclElements.TableName = "ProductCIQDeclElements";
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
            this.dcDescCN.Caption = "中文品名";
            this.dcDescCN.ColumnName = "中文品名";
            // 
            // dcSpec
            // 
            this.dcSpec.Caption = "规格型号";
            this.dcSpec.ColumnName = "规格型号";
            // 
            // dcHSCode
            // 
            this.dcHSCode.Caption = "税则号列";
            this.dcHSCode.ColumnName = "税则号列";
            // 
            // dcShenbaoName
            // 
            this.dcShenbaoName.Caption = "CIQ扩展码";
            this.dcShenbaoName.ColumnName = "CIQ扩展码";
            // 
            // dcShenbaoYaosu
            // 
            this.dcShenbaoYaosu.Caption = "CIQ代码";
            this.dcShenbaoYaosu.ColumnName = "CIQ代码";
            // 
            // dcFunc
            // 
            this.dcFunc.Caption = "商检申报品名";
            this.dcFunc.ColumnName = "商检申报品名";
            // 
            // dcYongtu
            // 
            this.dcYongtu.Caption = "商检申报规格";
            this.dcYongtu.ColumnName = "商检申报规格";
            // 
            // frmProductCIQDeclElements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Name = "frmProductCIQDeclElements";
            this.Tag = "ProductCIQDeclElements";
            this.Text = "产品商检申报要素";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCIQDeclElements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
