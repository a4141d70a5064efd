/*
 * Shows user–customer–role assignments from the view bas.v_Customer2User in a grid and lets the
 * user open an editor for them. The constructor builds the controls, names the primary-key column,
 * clears both filter boxes and styles the grid before registering the toolbar button. On each
 * query, QueryData rebuilds the filter list from the two text boxes and passes the dataset to the
 * base DoQuery. The string "v_Customer2User" must match across the DataTable name, the grid band,
 * the grid's DataMember and the DoQuery call, or fetched rows will not reach the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.CommonForm;
namespace Galaxy.Client.Ant
{
    /// <summary>
    ///  用户客户配置
    /// </summary>
    public class frmCustomer2User : frmBaseQuery
    {
        #region  private control
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUserName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// ds holds the single table dtCustomer2User with 13 columns; the column each dc/dataColumn
        /// field holds is set by its ColumnName in InitializeComponent, not by its field name
        /// (dcPCPinyin holds 部门ID, dcCreateTime holds 角色ID).
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dtCustomer2User;
        private System.Data.DataColumn dcCCID;
        private System.Data.DataColumn dcPCID;
        private System.Data.DataColumn dcPCName;
        private System.Data.DataColumn dcPCPinyin;
        private System.Data.DataColumn dcCID;
        private System.Data.DataColumn dcCName;
        private System.Data.DataColumn dcCPinyin;
        private System.Data.DataColumn dcCreateUserID;
        private System.Data.DataColumn dcCreateTime;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region  constructed function frmCustomer2User 用户客户配置

        public frmCustomer2User()
        {
            // Must run first: infoUserName and infoCustomerName are created here, and the steps
            // below dereference them.
            InitializeComponent();

            //0-1. define PrimaryKey
            _strPrimaryKey = "用户客户角色ID";
            //0-2. define Remark
            _strRemarkCategory = string.Empty;
            //0-3. Panel Condition
            infoUserName.Value = string.Empty;
            infoUserName.ReadOnly = false;
            infoCustomerName.Value = string.Empty;
            infoCustomerName.ReadOnly = false;
            //0-4. Grid Style
            ultGrid.EXSetGridNormalStyle(true, true);
            //0-5. Grid Column Setting
            ultGrid.EXSetColumnDate(string.Empty);           //日期组件
            ultGrid.EXSetColumnDateTime(string.Empty);       //时间组件
            ultGrid.EXSetUserList(string.Empty);             //人名下拉框
            // These names must equal the DataTable column names; of the 13 columns, this leaves
            // five visible: 用户姓名, 部门名称, 客户名称, 角色 and 公司名称.
            ultGrid.EXSetColumnHidden("用户客户角色ID,用户ID,公司ID,部门ID,客户ID,客户助记码,角色ID,显示顺序");      //隐藏字段
            ultGrid.EXSetColumnSummary(true, string.Empty);      //数值字段总计
            ultGrid.EXSetColumnButtonBig(string.Empty);              //较大按钮                        
            ultGrid.EXSetColumnButton(string.Empty);                 //普通按钮
            ultGrid.EXSetColumnAligmentToCenter("角色"); //设置指定字段的对齐方式
            //1.  Init Event
            InitEvent();
            //2.  Init Business DropDown and Data
            InitData();
        }

        #endregion

        #region  InitEvent

        private void InitEvent()
        {
            // Clicking the button calls SetCustomer2User, which runs the User.HasPermission check
            // before opening the edit form.
            AddButton("设置客户", new Action(SetCustomer2User));
        }

        private void SetCustomer2User()
        {
            //权限判断
            User.HasPermission("", true);
            //show Form of Edit
            new frmCustomer2UserEdit().ShowForm();
        }
        #endregion

        #region  InitData

        private void InitData()
        {
        }
        #endregion

        #region  QueryData //执行查询
        protected override void QueryData(string id)
        {
            // Clearing first keeps conditions from earlier queries from piling up when QueryData
            // runs more than once.
            _ConditionList.Clear();
            _ConditionList.AddControl(infoUserName, "用户姓名", true);
            // One customer box filters on two columns, so typed text is matched against both the
            // name and the mnemonic code.
            _ConditionList.AddControl(infoCustomerName, "客户名称,客户助记码", true);
            // Rows land in ds under the table v_Customer2User, the member the grid is bound to.
            base.DoQuery(ds, "v_Customer2User", "bas.v_Customer2User", "公司名称,用户姓名,角色,显示顺序", id);
        }
        
        #endregion


        #region  clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region  Windows Form Designer generated code
        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Customer2User", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("用户客户角色ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("用户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("用户姓名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("角色ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("角色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("显示顺序");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司名称");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.infoUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dtCustomer2User = new System.Data.DataTable();
            this.dcCCID = new System.Data.DataColumn();
            this.dcPCID = new System.Data.DataColumn();
            this.dcPCName = new System.Data.DataColumn();
            this.dcPCPinyin = new System.Data.DataColumn();
            this.dcCID = new System.Data.DataColumn();
            this.dcCName = new System.Data.DataColumn();
            this.dcCPinyin = new System.Data.DataColumn();
            this.dcCreateUserID = new System.Data.DataColumn();
            this.dcCreateTime = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2User)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomerName);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoUserName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerName);
            this.grpQuickQuery.Size = new System.Drawing.Size(872, 74);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Customer2User";
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 170;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 319;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Width = 302;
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
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AutoFill;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 117);
            this.ultGrid.Size = new System.Drawing.Size(872, 405);
            // 
            // infoUserName
            // 
            this.infoUserName.Location = new System.Drawing.Point(72, 26);
            this.infoUserName.Name = "infoUserName";
            this.infoUserName.Size = new System.Drawing.Size(188, 22);
            this.infoUserName.TabIndex = 549;
            // 
            // lblCustomerName
            // 
            appearance11.TextHAlignAsString = "Right";
            this.lblCustomerName.Appearance = appearance11;
            this.lblCustomerName.Location = new System.Drawing.Point(12, 30);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(54, 18);
            this.lblCustomerName.TabIndex = 548;
            this.lblCustomerName.Text = "用户";
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(278, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 18);
            this.ultraLabel1.TabIndex = 548;
            this.ultraLabel1.Text = "客户";
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(338, 26);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.Size = new System.Drawing.Size(278, 22);
            this.infoCustomerName.TabIndex = 549;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCustomer2User});
            // 
            // dtCustomer2User
            // 
            this.dtCustomer2User.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCCID,
            this.dcPCID,
            this.dcPCName,
            this.dcPCPinyin,
            this.dcCID,
            this.dcCName,
            this.dcCPinyin,
            this.dcCreateUserID,
            this.dcCreateTime,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtCustomer2User.TableName = "v_Customer2User";
            // 
            // dcCCID
            // 
            this.dcCCID.Caption = "用户客户角色ID";
            this.dcCCID.ColumnName = "用户客户角色ID";
            this.dcCCID.DataType = typeof(int);
            // 
            // dcPCID
            // 
            this.dcPCID.Caption = "用户ID";
            this.dcPCID.ColumnName = "用户ID";
            this.dcPCID.DataType = typeof(int);
            // 
            // dcPCName
            // 
            this.dcPCName.Caption = "用户姓名";
            this.dcPCName.ColumnName = "用户姓名";
            // 
            // dcPCPinyin
            // 
            this.dcPCPinyin.Caption = "部门ID";
            this.dcPCPinyin.ColumnName = "部门ID";
            this.dcPCPinyin.DataType = typeof(int);
            // 
            // dcCID
            // 
            this.dcCID.Caption = "部门名称";
            this.dcCID.ColumnName = "部门名称";
            // 
            // dcCName
            // 
            this.dcCName.Caption = "客户ID";
            this.dcCName.ColumnName = "客户ID";
            this.dcCName.DataType = typeof(int);
            // 
            // dcCPinyin
            // 
            this.dcCPinyin.Caption = "客户名称";
            this.dcCPinyin.ColumnName = "客户名称";
            // 
            // dcCreateUserID
            // 
            this.dcCreateUserID.Caption = "客户助记码";
            this.dcCreateUserID.ColumnName = "客户助记码";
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
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "公司ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "公司名称";
            // 
            // frmCustomer2User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 522);
            this.Name = "frmCustomer2User";
            this.Text = "用户客户配置";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2User)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
