using System;
using System.Collections.Generic;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.NebulaCommon.Common;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using ultComboEditorHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.NebulaCommon.wms
{
    public class frmAdjustDoc : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1_1;
        private System.Data.DataColumn dataColumn1_2;
        private System.Data.DataColumn dataColumn1_3;
        private System.Data.DataColumn dataColumn1_4;
        private System.Data.DataColumn dataColumn1_5;
        private System.Data.DataColumn dataColumn1_6;
        private System.Data.DataColumn dataColumn1_8;
        private System.Data.DataColumn dataColumn1_9;
        private System.Data.DataColumn dataColumn1_10;
        private System.Data.DataColumn dataColumn1_11;
        private System.Data.DataColumn dataColumn1_12;
        private System.Data.DataColumn dataColumn1_13;
        private System.Data.DataColumn dataColumn1_14;
        private System.Data.DataColumn dataColumn1_15;
        private System.Data.DataColumn dataColumn1_16;
        private System.Data.DataColumn dataColumn1_17;
        private System.Data.DataColumn dataColumn1_18;
        private System.Data.DataColumn dataColumn1_19;
        private System.Data.DataColumn dataColumn1_20;
        private System.Data.DataColumn dataColumn1_21;
        private System.Data.DataColumn dataColumn1_22;
        private System.Data.DataColumn dataColumn1_23;
        private System.Data.DataColumn dataColumn1_24;
        private System.Data.DataColumn dataColumn1_25;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn1_26;
        private System.Data.DataColumn dataColumn1_27;
        private System.Data.DataColumn dataColumn1_28;
        private System.Data.DataColumn dataColumn1_29;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info仓库;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info调整单类型;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomer;

        public frmAdjustDoc()
        {
            InitializeComponent();
        }
        public void INITForm()
        {
            _strPrimaryKey = "调整单ID";
            _strRemarkCategory = "";
            _strEntityName = "wms.v_AdjustDoc";
            _dtHelper = ultDateHelper.SetDateRange(null, infoCreatedDT1, infoCreatedDT2, -30);
            ultComboEditorHelper.ExToUserWarehouse(info仓库, infoCustomer, true);
            ultComboEditorHelper.ExToUserRoleCustomers(infoCustomer, "仓储");
            ultComboEditorHelper.EXToDocCategory(info调整单类型, Enums.DocCategory.库存调整, true);

            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.EXSetColumnHidden(ultGrid, "仓储公司ID,客户id,仓库id,调整单类型id");
            ultGridHelper.EXSetColumnNumeric(ultGrid, "");
            ultGridHelper.EXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.EXSetColumnButtonBig(ultGrid, "");
            ultGridHelper.EXSetColumnButton(ultGrid, "");
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "");
            ultraGridHelper.EXSetUserList(ultGrid, "确认人,撤销人,创建人,最后更新人");
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            this.InitEvent();
            ultGrid.InitializeRow += new InitializeRowEventHandler(
                  delegate(object sender, InitializeRowEventArgs e)
                  {

                      if (e.Row.Cells["确认人"].Value == System.DBNull.Value)
                      {
                          e.Row.Appearance.BackColor = System.Drawing.Color.Green;
                      }
                      else
                      {
                          e.Row.Appearance.BackColor = System.Drawing.Color.White;
                      }
                  }

            );

        }
        #region IBaseForm 成员

        private void InitEvent()
        {
            this.AddSubNewButton("从库存新增", delegate()
            {
                CreateDocFromInv();
            });

            AddEditButton<frmAdjustDocEdit>();

            this.AddDeleteButton("wms.p_AdjustDoc_Delete", "删除选中的记录 ?");

            //预商检的按钮
            ToolStripDropDownButton DDBPreIQInForm = AddDropDownButton("预商检入区申请单");
            this.AddButton(DDBPreIQInForm, "生成预商检入区申请单", "wms.p_AdjustDoc_CreatePreIQInForm", "生成预商检入区申请单 ?");
            this.AddButton(DDBPreIQInForm, "撤销预商检入区申请单", "wms.p_AdjustDoc_CreatePreIQInFormUndo", "撤销预商检入区申请单 ?");


            ToolStripDropDownButton DDBConfirm = AddDropDownButton("确认");
            this.AddButton(DDBConfirm, "确认调整单", "wms.p_AdjustDoc_Confirm", "确认选中的记录 ?");
            this.AddButton(DDBConfirm, "撤销确认调整单", "wms.p_AdjustDoc_ConfirmUndo", "撤销确认选中的记录 ?");

        }

        private void CreateDocFromInv()
        {
            using (frmCreateDocHelper f = new frmCreateDocHelper(2))
            {
                if (f.ShowForm() == DialogResult.Cancel)
                {
                    return;
                }
                this.QueryData();
            }
        }

        #endregion






        protected override void QueryData(string id)
        {
            _ConditionList.Clear();

            _ConditionList.AddDate(_dtHelper, "创建时间");
            _ConditionList.AddControl(infoCustomer, "客户id");
            _ConditionList.AddControl(info仓库, "仓库ID");
            _ConditionList.AddControl(info调整单类型, "调整单类型ID");
            _strInnerJoin = User.getModulePermissionInnerJoin(_module, _strEntityName);


            this.DoQuery(ds, "wmsv_AdjustDoc", "wms.v_AdjustDoc", "调整单id desc", id);

        }

	



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_AdjustDoc", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓储公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓储公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单创建EDI发送时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单确认EDI发送时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("撤销人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("撤销时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联ID");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1_1 = new System.Data.DataColumn();
            this.dataColumn1_2 = new System.Data.DataColumn();
            this.dataColumn1_3 = new System.Data.DataColumn();
            this.dataColumn1_4 = new System.Data.DataColumn();
            this.dataColumn1_5 = new System.Data.DataColumn();
            this.dataColumn1_6 = new System.Data.DataColumn();
            this.dataColumn1_8 = new System.Data.DataColumn();
            this.dataColumn1_9 = new System.Data.DataColumn();
            this.dataColumn1_10 = new System.Data.DataColumn();
            this.dataColumn1_11 = new System.Data.DataColumn();
            this.dataColumn1_12 = new System.Data.DataColumn();
            this.dataColumn1_13 = new System.Data.DataColumn();
            this.dataColumn1_14 = new System.Data.DataColumn();
            this.dataColumn1_15 = new System.Data.DataColumn();
            this.dataColumn1_16 = new System.Data.DataColumn();
            this.dataColumn1_17 = new System.Data.DataColumn();
            this.dataColumn1_18 = new System.Data.DataColumn();
            this.dataColumn1_19 = new System.Data.DataColumn();
            this.dataColumn1_20 = new System.Data.DataColumn();
            this.dataColumn1_21 = new System.Data.DataColumn();
            this.dataColumn1_22 = new System.Data.DataColumn();
            this.dataColumn1_23 = new System.Data.DataColumn();
            this.dataColumn1_24 = new System.Data.DataColumn();
            this.dataColumn1_25 = new System.Data.DataColumn();
            this.dataColumn1_26 = new System.Data.DataColumn();
            this.dataColumn1_27 = new System.Data.DataColumn();
            this.dataColumn1_28 = new System.Data.DataColumn();
            this.dataColumn1_29 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.info仓库 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.info调整单类型 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单类型)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.info仓库);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.info调整单类型);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(867, 97);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "wmsv_AdjustDoc";
            this.ultGrid.DataSource = this.ds;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance25;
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
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn24.Header.VisiblePosition = 24;
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn26.Header.VisiblePosition = 26;
            ultraGridColumn27.Header.VisiblePosition = 27;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn29.Header.VisiblePosition = 20;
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
            ultraGridColumn29});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ShowCellContent;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance29;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance31.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance32;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 140);
            this.ultGrid.Size = new System.Drawing.Size(867, 474);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1_1,
            this.dataColumn1_2,
            this.dataColumn1_3,
            this.dataColumn1_4,
            this.dataColumn1_5,
            this.dataColumn1_6,
            this.dataColumn1_8,
            this.dataColumn1_9,
            this.dataColumn1_10,
            this.dataColumn1_11,
            this.dataColumn1_12,
            this.dataColumn1_13,
            this.dataColumn1_14,
            this.dataColumn1_15,
            this.dataColumn1_16,
            this.dataColumn1_17,
            this.dataColumn1_18,
            this.dataColumn1_19,
            this.dataColumn1_20,
            this.dataColumn1_21,
            this.dataColumn1_22,
            this.dataColumn1_23,
            this.dataColumn1_24,
            this.dataColumn1_25,
            this.dataColumn1_26,
            this.dataColumn1_27,
            this.dataColumn1_28,
            this.dataColumn1_29,
            this.dataColumn1});
            this.dataTable1.TableName = "wmsv_AdjustDoc";
            // 
            // dataColumn1_1
            // 
            this.dataColumn1_1.ColumnName = "调整单ID";
            this.dataColumn1_1.DataType = typeof(long);
            // 
            // dataColumn1_2
            // 
            this.dataColumn1_2.ColumnName = "附言";
            this.dataColumn1_2.DataType = typeof(int);
            // 
            // dataColumn1_3
            // 
            this.dataColumn1_3.ColumnName = "仓储公司ID";
            this.dataColumn1_3.DataType = typeof(int);
            // 
            // dataColumn1_4
            // 
            this.dataColumn1_4.ColumnName = "仓储公司";
            // 
            // dataColumn1_5
            // 
            this.dataColumn1_5.ColumnName = "客户ID";
            this.dataColumn1_5.DataType = typeof(int);
            // 
            // dataColumn1_6
            // 
            this.dataColumn1_6.ColumnName = "客户名称";
            // 
            // dataColumn1_8
            // 
            this.dataColumn1_8.ColumnName = "仓库ID";
            this.dataColumn1_8.DataType = typeof(int);
            // 
            // dataColumn1_9
            // 
            this.dataColumn1_9.ColumnName = "仓库";
            // 
            // dataColumn1_10
            // 
            this.dataColumn1_10.ColumnName = "调整单类型ID";
            this.dataColumn1_10.DataType = typeof(int);
            // 
            // dataColumn1_11
            // 
            this.dataColumn1_11.ColumnName = "调整单类型";
            // 
            // dataColumn1_12
            // 
            this.dataColumn1_12.ColumnName = "调整说明";
            // 
            // dataColumn1_13
            // 
            this.dataColumn1_13.ColumnName = "自定义1";
            // 
            // dataColumn1_14
            // 
            this.dataColumn1_14.ColumnName = "自定义2";
            // 
            // dataColumn1_15
            // 
            this.dataColumn1_15.ColumnName = "自定义3";
            // 
            // dataColumn1_16
            // 
            this.dataColumn1_16.ColumnName = "自定义4";
            // 
            // dataColumn1_17
            // 
            this.dataColumn1_17.ColumnName = "自定义5";
            // 
            // dataColumn1_18
            // 
            this.dataColumn1_18.ColumnName = "自定义6";
            // 
            // dataColumn1_19
            // 
            this.dataColumn1_19.ColumnName = "备注";
            // 
            // dataColumn1_20
            // 
            this.dataColumn1_20.ColumnName = "调整单创建EDI发送时间";
            this.dataColumn1_20.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_21
            // 
            this.dataColumn1_21.ColumnName = "调整单确认EDI发送时间";
            this.dataColumn1_21.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_22
            // 
            this.dataColumn1_22.ColumnName = "确认人";
            this.dataColumn1_22.DataType = typeof(int);
            // 
            // dataColumn1_23
            // 
            this.dataColumn1_23.ColumnName = "确认时间";
            this.dataColumn1_23.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_24
            // 
            this.dataColumn1_24.ColumnName = "撤销人";
            this.dataColumn1_24.DataType = typeof(int);
            // 
            // dataColumn1_25
            // 
            this.dataColumn1_25.ColumnName = "撤销时间";
            this.dataColumn1_25.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_26
            // 
            this.dataColumn1_26.ColumnName = "创建人";
            this.dataColumn1_26.DataType = typeof(int);
            // 
            // dataColumn1_27
            // 
            this.dataColumn1_27.ColumnName = "创建时间";
            this.dataColumn1_27.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_28
            // 
            this.dataColumn1_28.ColumnName = "最后更新人";
            this.dataColumn1_28.DataType = typeof(int);
            // 
            // dataColumn1_29
            // 
            this.dataColumn1_29.ColumnName = "最后更新时间";
            this.dataColumn1_29.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "关联ID";
            this.dataColumn1.DataType = typeof(long);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(84, 56);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 110;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(84, 29);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 109;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 108;
            this.label1.Text = "创建日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info仓库
            // 
            this.info仓库.Location = new System.Drawing.Point(274, 56);
            this.info仓库.Name = "info仓库";
            this.info仓库.Size = new System.Drawing.Size(136, 22);
            this.info仓库.TabIndex = 394;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(205, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 20);
            this.label5.TabIndex = 393;
            this.label5.Text = "仓库";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info调整单类型
            // 
            this.info调整单类型.Location = new System.Drawing.Point(500, 29);
            this.info调整单类型.Name = "info调整单类型";
            this.info调整单类型.Size = new System.Drawing.Size(278, 22);
            this.info调整单类型.TabIndex = 389;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.TabIndex = 408;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(432, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 20);
            this.label2.TabIndex = 407;
            this.label2.Text = "调整单类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(274, 29);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(136, 22);
            this.infoCustomer.TabIndex = 589;
            // 
            // frmAdjustDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 614);
            this.Name = "frmAdjustDoc";
            this.Text = "调整单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单类型)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
