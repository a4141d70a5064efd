/*
 * Lists product-customer permission records in a query form built on frmBaseQuery. The constructor
 * builds the designer layout, then styles the grid and registers a delete button tied to a stored
 * procedure name. QueryData rebuilds the filter conditions from two text boxes and asks the base
 * class to fill the bound table from a view. The base class decides when QueryData is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;


namespace Galaxy.Client.Ant
{
    public class frmProductCustomerPermission : frmBaseQuery
    {
        #region 变量定义
        /// <summary>
        /// The grid's DataSource; its single table "ProductCustomerPermission" gets its nine
        /// columns in InitializeComponent and is filled by QueryData.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dtProductCustomerPermission;
        private System.Data.DataColumn dcCCID;
        private System.Data.DataColumn dcPCID;
        private System.Data.DataColumn dcPCName;
        private System.Data.DataColumn dcPCPinyin;
        private System.Data.DataColumn dcCID;
        private System.Data.DataColumn dcCName;
        private System.Data.DataColumn dcCPinyin;
        private System.Data.DataColumn dcCreateUserID;
        private System.Data.DataColumn dcCreateTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPName;
        #endregion

        public frmProductCustomerPermission()
        {
            InitializeComponent();

            // Must match the ColumnName given to dcCCID in InitializeComponent.
            _strPrimaryKey = "产品客户权限ID";
            _strRemarkCategory = string.Empty;

            // Both filter boxes start empty and editable.
            infoCustomerName.Value = string.Empty;
            infoCustomerName.ReadOnly = false;
            infoCustomerPName.Value = string.Empty;
            infoCustomerPName.ReadOnly = false;

            // These grid calls name columns by the strings set in InitializeComponent, so renaming
            // a DataColumn means updating them here too.
            this.ultGrid.EXSetGridNormalStyle(true, true);
            this.ultGrid.EXSetColumnDateTime("创建时间");
            this.ultGrid.EXSetUserList("创建人");
            //影藏列
            this.ultGrid.EXSetColumnHidden("产品客户权限ID,产品客户ID,产品客户助记码,客户ID,客户助记码");
            this.ultGrid.EXSetColumnSummary(true, string.Empty);
            this.ultGrid.EXSetColumnButtonBig(string.Empty);
            this.ultGrid.EXSetColumnButton(string.Empty);
            this.ultGrid.EXSetColumnAligmentToCenter("创建时间,创建人");

            InitEvent();
            InitData();
        }

        #region 初始化
        private void InitEvent()
        {
            // Registers a delete action with a procedure name and a confirmation prompt.
            this.AddDeleteButton("wms.p_ProductCustomerPermission_Delete", "删除选中的记录 ?", "");
        }

        private void InitData()
        {
        }
        #endregion

        protected override void QueryData(string id)
        {
            // 以下绑定自己的查询条件 
            _ConditionList.Clear();
            // The list is cleared first so repeated queries do not add the same two controls
            // again.
            _ConditionList.AddControl(this.infoCustomerName, "产品客户名称", true);
            _ConditionList.AddControl(this.infoCustomerPName, "产品客户助记码", true);

            // The table is addressed by its TableName, the same name the grid band uses, so
            // results land in the bound table.
            this.DoQuery(ds, dtProductCustomerPermission.TableName, "wms.v_ProductCustomerPermission", "产品客户名称,客户名称", id);
        }

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductCustomerPermission", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品客户权限ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();

            this.ds = new System.Data.DataSet();
            this.dtProductCustomerPermission = new System.Data.DataTable();
            this.dcCCID = new System.Data.DataColumn();
            this.dcPCID = new System.Data.DataColumn();
            this.dcPCName = new System.Data.DataColumn();
            this.dcPCPinyin = new System.Data.DataColumn();
            this.dcCID = new System.Data.DataColumn();
            this.dcCName = new System.Data.DataColumn();
            this.dcCPinyin = new System.Data.DataColumn();
            this.dcCreateUserID = new System.Data.DataColumn();
            this.dcCreateTime = new System.Data.DataColumn();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerPName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerPName = new Infragistics.Win.Misc.UltraLabel();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCustomerPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPName)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomerPName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerPName);
            this.grpQuickQuery.Controls.Add(this.infoCustomerName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerName);
            this.grpQuickQuery.Size = new System.Drawing.Size(672, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance21;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 99;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 320;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 106;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 320;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 112;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 116;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 163;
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
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance6.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 99);
            this.ultGrid.Size = new System.Drawing.Size(672, 372);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProductCustomerPermission});
            // 
            // dtProductCustomerPermission
            // 
            this.dtProductCustomerPermission.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCCID,
            this.dcPCID,
            this.dcPCName,
            this.dcPCPinyin,
            this.dcCID,
            this.dcCName,
            this.dcCPinyin,
            this.dcCreateUserID,
            this.dcCreateTime});
            this.dtProductCustomerPermission.TableName = "ProductCustomerPermission";
            // 
            // dcCCID
            // 
            this.dcCCID.Caption = "产品客户权限ID";
            this.dcCCID.ColumnName = "产品客户权限ID";
            this.dcCCID.DataType = typeof(int);
            // 
            // dcPCID
            // 
            this.dcPCID.Caption = "产品客户ID";
            this.dcPCID.ColumnName = "产品客户ID";
            this.dcPCID.DataType = typeof(int);
            // 
            // dcPCName
            // 
            this.dcPCName.Caption = "产品客户名称";
            this.dcPCName.ColumnName = "产品客户名称";
            // 
            // dcPCPinyin
            // 
            this.dcPCPinyin.Caption = "产品客户助记码";
            this.dcPCPinyin.ColumnName = "产品客户助记码";
            // 
            // dcCID
            // 
            this.dcCID.Caption = "客户ID";
            this.dcCID.ColumnName = "客户ID";
            this.dcCID.DataType = typeof(int);
            // 
            // dcCName
            // 
            this.dcCName.Caption = "客户名称";
            this.dcCName.ColumnName = "客户名称";
            // 
            // dcCPinyin
            // 
            this.dcCPinyin.Caption = "客户助记码";
            this.dcCPinyin.ColumnName = "客户助记码";
            // 
            // dcCreateUserID
            // 
            this.dcCreateUserID.Caption = "创建人";
            this.dcCreateUserID.ColumnName = "创建人";
            this.dcCreateUserID.DataType = typeof(int);
            // 
            // dcCreateTime
            // 
            this.dcCreateTime.Caption = "创建时间";
            this.dcCreateTime.ColumnName = "创建时间";
            this.dcCreateTime.DataType = typeof(System.DateTime);
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(106, 20);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerName.TabIndex = 547;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(12, 24);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(88, 18);
            this.lblCustomerName.TabIndex = 546;
            this.lblCustomerName.Text = "产品客户名称";
            // 
            // infoCustomerPName
            // 
            this.infoCustomerPName.Location = new System.Drawing.Point(377, 20);
            this.infoCustomerPName.Name = "infoCustomerPName";
            this.infoCustomerPName.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerPName.TabIndex = 549;
            // 
            // lblCustomerPName
            // 
            this.lblCustomerPName.Location = new System.Drawing.Point(270, 24);
            this.lblCustomerPName.Name = "lblCustomerPName";
            this.lblCustomerPName.Size = new System.Drawing.Size(101, 18);
            this.lblCustomerPName.TabIndex = 548;
            this.lblCustomerPName.Text = "产品客户助记码";
            // 
            // frmProductCustomerPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 471);
            this.Name = "frmProductCustomerPermission";
            this.Text = "产品客户权限";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCustomerPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 变量
        private IContainer components = null;
        #endregion

        #region 释放
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion
    }
}
