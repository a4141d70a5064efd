/*
 * Shows customer-supplier-role rows in a read-only grid and lets the user filter them by customer
 * and by supplier. The constructor builds the designer controls, sets the key column, clears both
 * filter boxes and styles the grid through helper calls. It then adds a button that opens a
 * separate editor form. QueryData turns the two text boxes into conditions and asks the base
 * DoQuery to fill the v_Customer2Supplier table of ds, which the grid shows through its
 * DataMember.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.MessageForm;
using Galaxy.Client.Environment.NetworkManage;
using Galaxy.Client.Environment.UltraControlExtend;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.Model;
using User = Galaxy.Client.NebulaCommon.User;

namespace Galaxy.Client.Ant
{
    /// <summary>
    /// 客户供应商配置
    /// </summary>
    public class frmCustomer2Supplier : frmBaseQuery
    {
        #region 01 控件

        /// <summary>
        /// Customer and supplier filter boxes. QueryData reads both of them on every query.
        /// </summary>
        private UltraTextEditor infoSupplierName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private DataSet ds;
        private DataTable dtCustomer2Supplier;
        /// <summary>
        /// These DataColumn field names do not follow their ColumnName values. For example, dcCName
        /// is the 供应商ID column, so go by ColumnName when changing the table.
        /// </summary>
        private DataColumn dcCCID;
        private DataColumn dcPCID;
        private DataColumn dcPCName;
        private DataColumn dcCID;
        private DataColumn dcCName;
        private DataColumn dcCPinyin;
        private DataColumn dcCreateUserID;
        private DataColumn dcCreateTime;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null here and Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;
        #endregion

        public frmCustomer2Supplier()
        {
            // Must run first, because every later line in the constructor uses controls and
            // columns that it creates.
            InitializeComponent();
            // This must match the key column name in v_Customer2Supplier.
            this._strPrimaryKey = "客户供应商角色ID";
            this._strRemarkCategory = string.Empty;

            // Both filters start empty and editable before the first query.
            this.infoCustomerName.Value = string.Empty;
            this.infoCustomerName.ReadOnly = false;
            this.infoSupplierName.Value = string.Empty;
            this.infoSupplierName.ReadOnly = false;            
           
            // The grid helpers run after the band and its columns exist, because they address
            // columns by name.
            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.EXSetColumnDate(this.ultGrid, string.Empty);
            ultGridHelper.EXSetColumnDateTime(this.ultGrid, string.Empty);
            ultraGridHelper.EXSetUserList(this.ultGrid, string.Empty);
            // These names must match the DataColumn names exactly, separated by commas. Hidden
            // columns still carry the IDs and the sort key.
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "客户供应商角色ID,客户ID,客户助记码,供应商ID,供应商助记码,角色ID,显示顺序");
                        
            ultGridHelper.EXSetColumnSummary(this.ultGrid, true, string.Empty);

            ultGridHelper.EXSetColumnButtonBig(this.ultGrid, string.Empty);
            ultGridHelper.EXSetColumnButton(this.ultGrid, string.Empty);
            // Only the role column is centred. The other columns keep the base grid style.
            ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "角色");

            // 对象    
            InitEvent();

            // 数据
            InitData();
        }

        #region 单据
        /// <summary>
        /// 初始化事件处理
        /// </summary>
        private void InitEvent()
        {
            this.AddButton("设置供应商", SetCustomer2Supplier);
        }

        /// <summary>
        /// 设置客户供应商关系
        /// </summary>
        private void SetCustomer2Supplier()
        {
            // The permission check runs before the editor opens.
            User.HasPermission("", true);

            // This method does not re-run the query, so changes made in the editor appear in the
            // grid only after the next query.
            new frmCustomer2SupplierEdit().ShowForm();
        }        
        #endregion

        #region 数据
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        private void InitData()
        {
        }  
        /// <summary>
        /// 查询客户供应商关系
        /// </summary>
        /// <param name="id"></param>
        protected override void QueryData(string id)
        {
            // Conditions are rebuilt on every query, so filters from an earlier query do not pile
            // up.
            _ConditionList.Clear();
            // Each text box is matched against both the name column and the mnemonic column, so
            // one entry finds either.
            _ConditionList.AddControl(this.infoCustomerName, "客户名称,客户助记码", true);
            _ConditionList.AddControl(this.infoSupplierName, "供应商名称,供应商助记码", true);

            // The table name must equal the grid's DataMember and the DataTable's TableName, or
            // the rows will not bind. Rows are sorted by customer name, then role, then display
            // order.
            this.DoQuery(ds, "v_Customer2Supplier", "bas.v_Customer2Supplier", "客户名称,角色,显示顺序", id);
        }
        #endregion   

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here. The base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base form always does its own
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one table, v_Customer2Supplier, with ten columns: five are int and the rest
        /// default to string. It also builds a grid band with the same ten keys in the same order,
        /// at positions 0 to 9. The grid binds to the table through ds and DataMember. AllowAddNew,
        /// AllowDelete and AllowUpdate are all off, so the grid only displays rows. The customer
        /// and supplier name columns are the widest, at 298 and 348.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Customer2Supplier", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户供应商角色ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("角色ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("角色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("显示顺序");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.infoSupplierName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new System.Data.DataSet();
            this.dtCustomer2Supplier = new System.Data.DataTable();
            this.dcCCID = new System.Data.DataColumn();
            this.dcPCID = new System.Data.DataColumn();
            this.dcPCName = new System.Data.DataColumn();
            this.dcCID = new System.Data.DataColumn();
            this.dcCName = new System.Data.DataColumn();
            this.dcCPinyin = new System.Data.DataColumn();
            this.dcCreateUserID = new System.Data.DataColumn();
            this.dcCreateTime = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2Supplier)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoSupplierName);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoCustomerName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerName);
            this.grpQuickQuery.Size = new System.Drawing.Size(872, 74);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Customer2Supplier";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 298;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 348;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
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
            ultraGridColumn10});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 117);
            this.ultGrid.Size = new System.Drawing.Size(872, 405);
            // 
            // infoSupplierName
            // 
            this.infoSupplierName.Location = new System.Drawing.Point(338, 26);
            this.infoSupplierName.Name = "infoSupplierName";
            this.infoSupplierName.Size = new System.Drawing.Size(278, 22);
            this.infoSupplierName.TabIndex = 552;
            // 
            // ultraLabel1
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(278, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 18);
            this.ultraLabel1.TabIndex = 550;
            this.ultraLabel1.Text = "供应商";
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(72, 26);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.Size = new System.Drawing.Size(188, 22);
            this.infoCustomerName.TabIndex = 553;
            // 
            // lblCustomerName
            // 
            appearance11.TextHAlignAsString = "Right";
            this.lblCustomerName.Appearance = appearance11;
            this.lblCustomerName.Location = new System.Drawing.Point(12, 30);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(54, 18);
            this.lblCustomerName.TabIndex = 551;
            this.lblCustomerName.Text = "客户";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCustomer2Supplier});
            // 
            // dtCustomer2Supplier
            // 
            this.dtCustomer2Supplier.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCCID,
            this.dcPCID,
            this.dcPCName,
            this.dcCID,
            this.dcCName,
            this.dcCPinyin,
            this.dcCreateUserID,
            this.dcCreateTime,
            this.dataColumn1,
            this.dataColumn2});
            this.dtCustomer2Supplier.TableName = "v_Customer2Supplier";
            // 
            // dcCCID
            // 
            this.dcCCID.Caption = "客户供应商角色ID";
            this.dcCCID.ColumnName = "客户供应商角色ID";
            this.dcCCID.DataType = typeof(int);
            // 
            // dcPCID
            // 
            this.dcPCID.Caption = "客户ID";
            this.dcPCID.ColumnName = "客户ID";
            this.dcPCID.DataType = typeof(int);
            // 
            // dcPCName
            // 
            this.dcPCName.Caption = "客户名称";
            this.dcPCName.ColumnName = "客户名称";
            // 
            // dcCID
            // 
            this.dcCID.Caption = "客户助记码";
            this.dcCID.ColumnName = "客户助记码";
            // 
            // dcCName
            // 
            this.dcCName.Caption = "供应商ID";
            this.dcCName.ColumnName = "供应商ID";
            this.dcCName.DataType = typeof(int);
            // 
            // dcCPinyin
            // 
            this.dcCPinyin.Caption = "供应商名称";
            this.dcCPinyin.ColumnName = "供应商名称";
            // 
            // dcCreateUserID
            // 
            this.dcCreateUserID.Caption = "供应商助记码";
            this.dcCreateUserID.ColumnName = "供应商助记码";
            // 
            // dcCreateTime
            // 
            this.dcCreateTime.Caption = "角色ID";
            this.dcCreateTime.ColumnName = "角色ID";
            this.dcCreateTime.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "角色";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "显示顺序";
            this.dataColumn2.DataType = typeof(int);
            // 
            // frmCustomer2Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 522);
            this.Name = "frmCustomer2Supplier";
            this.Text = "客户供应商配置";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2Supplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
