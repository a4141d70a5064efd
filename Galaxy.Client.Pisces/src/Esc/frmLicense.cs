/*
 * Shows a searchable grid of enterprise licence records read from the esc.v_License view, with
 * add, edit, delete, Excel import and contact export buttons. The constructor builds the controls,
 * then INITForm sets the query keys, grid style and filter lists, and InitEvent wires the buttons.
 * QueryData turns the filter controls into conditions and has the base form fill the v_License
 * table in ds, which the grid is bound to. ExportContacts hands that same loaded table to a
 * separate export form.
 */
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;

namespace Galaxy.Client.Pisces.Esc
{
    public class frmLicense : frmQuery
    {
        private IContainer components;
        private Label label12;
        private UltraComboEditor infoCompany;
        private Label label3;
        private TextBox infoCustomer;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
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
        private TextBox infoCode;
        private Label label7;
        private Label label11;
        private TextBox infoRegNo;
        private UltraComboEditor tb_li_Category;
        private Infragistics.Win.Misc.UltraLabel lb_li_Category;
        private UltraComboEditor infoAssignUser;
        private Label label5;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19; 
        /// <summary>
        /// INITForm and InitEvent run after InitializeComponent because they style ultGrid and fill
        /// the combo editors, which must already exist.
        /// </summary>
        public frmLicense()
        {
            this.InitializeComponent();
            base.InitForm();
            this.INITForm();
            this.InitEvent();
        }
        #region 初始化窗体 frmBase
        protected override void INITForm()
        {
            _isShowExport = App.HasPermission("pisces.customer.客户.导出", false);
            this._strPrimaryKey = "自动编号";
            this._strRemarkCategory = "企业证照";
            this._strEntityName = "esc.v_License";	// 数据库中视图名
            this._strDataTableName = "v_License";
            this._strOrderBy = "自动编号";									// OrderBy语法, 可null或empty
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            ultGridHelper.GXSetUltraGridUserValueList2(ultGrid, "创建人,更新人");
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID,所属公司ID");
            ultComboEditorHelper.GXToCompany(this.infoCompany, "CRM", true);
            // Clearing the text leaves the company filter empty, so QueryData adds no company
            // condition until the user picks one.
            this.infoCompany.Text = "";
            ultComboEditorHelper.GXToCustomerAssignUser(infoAssignUser);
            ultComboEditorHelper.GXFromParamCode(tb_li_Category, "企业证照类别", true, false);
            _formFX.MenuExportToExcelButton.Visible = false;
            _formFX.MenuBar.Enabled = true;
        }
        #endregion
        #region 事件初始化
        private void InitEvent()
        {
            base.AddNewButton<frmLicenseEdit>();
            base.AddEditButton<frmLicenseEdit>();
            base.AddDeleteButton("esc.p_License_Delete", "删除记录, 是否继续?", "Pisces.Esc.License.删除");
            // The using block disposes the import form once ShowForm returns.
            this.AddButton("导入Excel", delegate()
            {
                using (frmLicenseImport form = new frmLicenseImport())
                {
                    form.ShowForm("");
                }
            });
            AddButton("导出Excel联系人", () => ExportContacts());
            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }
        #endregion
        #region 查询数据 QueryData
        protected override void QueryData(string id)
        {
            // The list is cleared first so conditions from an earlier query do not pile up.
            _ConditionList.Clear();
            if (infoCustomer.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal: O'Neil
                // becomes O''Neil. A row matches if the text appears in either the name or the
                // pinyin column.
                _ConditionList.Add(string.Format("(客户名称 like '%{0}%' or 客户拼音 like '%{0}%')", infoCustomer.Text.Trim().Replace("'", "''")));
            }
            if (infoCode.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("客户编码 like '%{0}%'", infoCode.Text.Trim().Replace("'", "''")));
            }
            if (infoCompany.Text.Trim() != "")
            {
                // The condition is triggered by the displayed Text, but the value written into it
                // is the combo's Value, compared with the company ID column.
                _ConditionList.Add(string.Format("所属公司ID={0}", this.infoCompany.Value));
            }
            _ConditionList.AddControl(infoRegNo, "统一码", true);
            _ConditionList.AddControl(tb_li_Category, "证照类别");
            _ConditionList.AddControl(infoAssignUser, "责任人");
            // The table name v_License matches dataTable1.TableName, so the results land in the
            // table the grid displays.
            base.DoQuery(ds, _strDataTableName, _strEntityName, _strOrderBy, id);
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid band columns and the dataTable1 columns use the view's column names.
        /// dataColumn18 and dataColumn19 set no DataType, so they default to string.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_License", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自动编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证照类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("许可证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发证日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("统一码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            this.label12 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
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
            this.infoCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.infoRegNo = new System.Windows.Forms.TextBox();
            this.tb_li_Category = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_li_Category = new Infragistics.Win.Misc.UltraLabel();
            this.infoAssignUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_li_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAssignUser)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoAssignUser);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.tb_li_Category);
            this.grpQuickQuery.Controls.Add(this.lb_li_Category);
            this.grpQuickQuery.Controls.Add(this.label11);
            this.grpQuickQuery.Controls.Add(this.infoRegNo);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.label12);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Size = new System.Drawing.Size(1172, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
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
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.Size = new System.Drawing.Size(1172, 446);
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(188, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 14);
            this.label12.TabIndex = 341;
            this.label12.Text = "所属市场";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(247, 33);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(157, 22);
            this.infoCompany.TabIndex = 340;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 338;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(65, 30);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(105, 21);
            this.infoCustomer.TabIndex = 339;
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
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19});
            this.dataTable1.TableName = "v_License";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户ID";
            this.dataColumn1.ColumnName = "客户ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "所属公司";
            this.dataColumn3.ColumnName = "所属公司";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "责任人";
            this.dataColumn4.ColumnName = "责任人";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "证照类别";
            this.dataColumn5.ColumnName = "证照类别";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "许可证号";
            this.dataColumn6.ColumnName = "许可证号";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "发证日期";
            this.dataColumn7.ColumnName = "发证日期";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "有效日期";
            this.dataColumn8.ColumnName = "有效日期";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "备案证号";
            this.dataColumn9.ColumnName = "备案证号";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "备案日期";
            this.dataColumn10.ColumnName = "备案日期";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "备注";
            this.dataColumn11.ColumnName = "备注";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "创建人";
            this.dataColumn12.ColumnName = "创建人";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "创建日期";
            this.dataColumn13.ColumnName = "创建日期";
            this.dataColumn13.DataType = typeof(System.DateTime);
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "更新人";
            this.dataColumn14.ColumnName = "更新人";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "更新日期";
            this.dataColumn15.ColumnName = "更新日期";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "所属公司ID";
            this.dataColumn16.ColumnName = "所属公司ID";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "所属公司简称";
            this.dataColumn17.ColumnName = "所属公司简称";
            // 
            // infoCode
            // 
            this.infoCode.Location = new System.Drawing.Point(65, 57);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(105, 21);
            this.infoCode.TabIndex = 343;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 15);
            this.label7.TabIndex = 342;
            this.label7.Text = "客户编码";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(175, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 16);
            this.label11.TabIndex = 344;
            this.label11.Text = "统一码";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRegNo
            // 
            this.infoRegNo.Location = new System.Drawing.Point(247, 61);
            this.infoRegNo.Name = "infoRegNo";
            this.infoRegNo.Size = new System.Drawing.Size(157, 21);
            this.infoRegNo.TabIndex = 345;
            // 
            // tb_li_Category
            // 
            this.tb_li_Category.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tb_li_Category.Location = new System.Drawing.Point(493, 34);
            this.tb_li_Category.Name = "tb_li_Category";
            this.tb_li_Category.Size = new System.Drawing.Size(183, 22);
            this.tb_li_Category.TabIndex = 347;
            // 
            // lb_li_Category
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lb_li_Category.Appearance = appearance1;
            this.lb_li_Category.Location = new System.Drawing.Point(420, 33);
            this.lb_li_Category.Name = "lb_li_Category";
            this.lb_li_Category.Size = new System.Drawing.Size(67, 23);
            this.lb_li_Category.TabIndex = 346;
            this.lb_li_Category.Text = "证照类别";
            // 
            // infoAssignUser
            // 
            this.infoAssignUser.Location = new System.Drawing.Point(493, 61);
            this.infoAssignUser.Name = "infoAssignUser";
            this.infoAssignUser.Size = new System.Drawing.Size(183, 22);
            this.infoAssignUser.TabIndex = 349;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(423, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 348;
            this.label5.Text = "责任人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "统一码";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "客户编码";
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1172, 554);
            this.Name = "frmLicense";
            this.Text = "企业证照";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_li_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAssignUser)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Exports whatever rows the last query loaded into the first table of ds. Before any
        /// query, that table is empty.
        /// </summary>
        private void ExportContacts()
        {
            using (frmContactExport form = new frmContactExport())
            {
                form.ShowForm("", ds.Tables[0]);
            }
        }
    }
}
