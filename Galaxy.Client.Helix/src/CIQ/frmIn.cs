/*
 * Lists inbound inspection clearance records in a read-only grid bound to the v_IQDecForm_In table
 * of dataset dS, and lets the user filter and act on them. The constructor first builds the
 * controls, then styles grid columns by name, registers toolbar buttons and fills the two filter
 * combos. Every query goes through QueryData, which rebuilds the shared _ConditionList from the
 * filter controls and hands it to the base DoQuery. Column names are the glue throughout: helper
 * calls, label texts, combo items and _strPrimaryKey must all match the DataColumn names created
 * in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Crab;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Infragistics.Win;

namespace Galaxy.Client.Helix.CIQ
{
    public class frmIn : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {

        /// <summary>
        /// InitializeComponent must run first, because every later call reads ultGrid columns or
        /// filter controls that only exist after it.
        /// </summary>
        public frmIn()
        {
            InitializeComponent();
            // This must match the column set as the table's primary key in InitializeComponent;
            // renaming one without the other breaks that link.
            _strPrimaryKey = "入境通关单ID";

            // Each helper takes one comma-separated string of column names, so a name that no
            // longer matches a DataColumn is not styled.
            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.EXSetColumnNumeric(this.ultGrid);
            ultGridHelper.EXSetColumnDate(this.ultGrid, "申请日期,到货日期,卸毕日期");
            ultGridHelper.EXSetColumnDateTime(this.ultGrid, "商检电子放行时间,商检查验时间,商检查验完成时间,创建时间,最后更新时间");
            // These three columns hold int or long values in the table; they go to the
            // ultraGridHelper class, not ultGridHelper like the other calls.
            ultraGridHelper.EXSetUserList(this.ultGrid, "商检通关单确认人,创建人,最后更新人");
            // Only ID and code columns are hidden, and each keeps a readable partner column
            // visible, such as 客户名称 for 客户ID.
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "进出口标识ID,客户ID,客户助记码,代理公司ID,代理公司助记码,报检公司ID,报检公司助记码,报检类别代码,施检机构代码,目的机构代码,企业性质代码,运输工具代码,贸易方式代码,启运口岸代码,启运国家地区代码,贸易国别地区代码,经停口岸代码,目的地代码,入境口岸代码,报关关区代码");
            ultGridHelper.EXSetColumnSummary(this.ultGrid);

            ultGridHelper.EXSetColumnButtonBig(this.ultGrid);
            ultGridHelper.EXSetColumnButton(this.ultGrid);

            ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "申请日期,到货日期,卸毕日期," +
                "商检电子放行时间,商检查验时间,商检查验完成时间,创建时间,最后更新时间," +
                "商检通关单确认人,创建人,最后更新人");

            InitEvent();
            // The returned helper is stored in _dtHelper because QueryData reads the selected date
            // range from it on every query.
            _dtHelper = ultDateHelper.SetDateRange(null, infoCreatedDT1, infoCreatedDT2, -10);

            // DropDown style also lets the user type a value, not only pick one.
            infoDTCategory.DropDownStyle = DropDownStyle.DropDown;
            // The empty first item lets the user turn the date filter off; QueryData skips AddDate
            // when this text is blank or whitespace.
            infoDTCategory.Items.Add(string.Empty);
            infoDTCategory.Items.Add("创建时间");
            infoDTCategory.Items.Add("商检预录入时间");
            infoDTCategory.Items.Add("商检电子放行时间");
            infoDTCategory.Items.Add("商检查验时间");
            infoDTCategory.Items.Add("商检查验完成时间");
            // Index 1 is "创建时间", so a new form filters by creation time until the user picks
            // another item.
            infoDTCategory.SelectedIndex = 1;

            infoCompany.DropDownStyle = DropDownStyle.DropDown;
            // The empty first item gives the user a way to clear the company selection.
            infoCompany.Items.Add(string.Empty);
            infoCompany.Items.Add("示例单位甲");
            infoCompany.Items.Add("示例单位乙");
        }

        private void InitEvent()
        {
            // The type argument names the form class that this edit button is tied to.
            base.AddEditButton<frmInEdit>();
            ToolStripDropDownButton ddb = base.AddDropDownButton("商检通关单");
            // Both actions sit under the one drop-down; each gets a stored procedure name and the
            // prompt text shown with it.
            base.AddButton(ddb, "确认", "neb.p_HSIQForm_IQDecFormConfirm", "商检通关单确认 ?");
            base.AddButton(ddb, "撤销确认", "neb.p_HSIQForm_IQDecFormConfirmUndo", "商检通关单撤销确认 ?");
        }


        /// <summary>
        /// Called by the base query form; id is passed through unchanged to DoQuery.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Clearing first stops conditions from an earlier query from piling up in the shared
            // list.
            _ConditionList.Clear();
            if (!string.IsNullOrWhiteSpace(infoDTCategory.Text))
            {
                // The selected item text is passed as the date column to filter on, so each combo
                // item must name a DateTime column of the view.
                _ConditionList.AddDate(_dtHelper, infoDTCategory.Text);
            }
            // The label's text serves as the filter's column name, so editing the label caption
            // changes which column is searched.
            _ConditionList.AddControl(txtICQNo1, labICQNo1.Text, true);
            _ConditionList.AddControl(txtICQNo2, labICQNo2.Text, true);
            _ConditionList.AddControl(txtICQNo3, labICQNo3.Text, true);
            _ConditionList.AddControl(txtCustomer, "客户名称", true);//客户名称
            _ConditionList.AddControl(infoHSIQFormID, "关务建议书ID", true);
            _ConditionList.AddControl(infoShipmentID, "委托单ID", true);
            // Unlike the ID and number fields above, the serial number field passes false as the
            // third argument, and the company combo passes none.
            _ConditionList.AddControl(txtSerialNo, "录入序号", false);
            _ConditionList.AddControl(infoCompany, "单位名称");

            // Rows from ciq.v_IQDecForm_In go into the dS table of the same name, newest creation
            // time first.
            DoQuery(dS, "v_IQDecForm_In", "ciq.v_IQDecForm_In", "创建时间 desc", id);
        }
        
        /// <summary>
        /// Disposes designer components only when called from Dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The two editors give the date range bounds; DT1 sits above DT2 in the filter panel.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private System.Data.DataSet dS;
        private System.Data.DataTable v_IQDecForm_In;
        private System.Data.DataColumn 入境通关单ID;
        private System.Data.DataColumn 关务建议书ID;
        private System.Data.DataColumn 委托单ID;
        private System.Data.DataColumn 进出口标识ID;
        private System.Data.DataColumn 进出口标识;
        private System.Data.DataColumn 商检状态;
        private System.Data.DataColumn 商检通关单确认人;
        private System.Data.DataColumn 商检通关单明细数;
        private System.Data.DataColumn 商检预录入时间;
        private System.Data.DataColumn 商检报检号;
        private System.Data.DataColumn 商检发送版本号;
        private System.Data.DataColumn 商检通关单号;
        private System.Data.DataColumn 商检电子放行时间;
        private System.Data.DataColumn 商检查验时间;
        private System.Data.DataColumn 商检查验完成时间;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 客户助记码;
        private System.Data.DataColumn 代理公司ID;
        private System.Data.DataColumn 代理公司;
        private System.Data.DataColumn 代理公司助记码;
        private System.Data.DataColumn 报检公司ID;
        private System.Data.DataColumn 报检公司;
        private System.Data.DataColumn 报检公司助记码;
        private System.Data.DataColumn 录入序号;
        private System.Data.DataColumn 报检号;
        private System.Data.DataColumn 申请日期;
        private System.Data.DataColumn 报检类别代码;
        private System.Data.DataColumn 报检类别;
        private System.Data.DataColumn 施检机构代码;
        private System.Data.DataColumn 施检机构;
        private System.Data.DataColumn 目的机构代码;
        private System.Data.DataColumn 目的机构;
        private System.Data.DataColumn 报检登记号;
        private System.Data.DataColumn 单位名称;
        private System.Data.DataColumn 企业性质代码;
        private System.Data.DataColumn 企业性质;
        private System.Data.DataColumn 报检员编码;
        private System.Data.DataColumn 联系人;
        private System.Data.DataColumn 联系电话;
        private System.Data.DataColumn 收货人代码;
        private System.Data.DataColumn 收货人中文;
        private System.Data.DataColumn 收货人英文;
        private System.Data.DataColumn 发货人代码;
        private System.Data.DataColumn 发货人中文;
        private System.Data.DataColumn 发货人英文;
        private System.Data.DataColumn 运输工具代码;
        private System.Data.DataColumn 运输工具;
        private System.Data.DataColumn 船名;
        private System.Data.DataColumn 号码;
        private System.Data.DataColumn 贸易方式代码;
        private System.Data.DataColumn 贸易方式;
        private System.Data.DataColumn 合同号;
        private System.Data.DataColumn 提运单号;
        private System.Data.DataColumn 启运口岸代码;
        private System.Data.DataColumn 启运口岸;
        private System.Data.DataColumn 启运国家地区代码;
        private System.Data.DataColumn 启运国家地区;
        private System.Data.DataColumn 贸易国别地区代码;
        private System.Data.DataColumn 贸易国别地区;
        private System.Data.DataColumn 经停口岸代码;
        private System.Data.DataColumn 经停口岸;
        private System.Data.DataColumn 目的地代码;
        private System.Data.DataColumn 目的地;
        private System.Data.DataColumn 入境口岸代码;
        private System.Data.DataColumn 入境口岸;
        private System.Data.DataColumn 到货日期;
        private System.Data.DataColumn 卸毕日期;
        private System.Data.DataColumn 货存地点;
        private System.Data.DataColumn 索赔有效期;
        private System.Data.DataColumn 提货单号;
        private System.Data.DataColumn 报关关区代码;
        private System.Data.DataColumn 报关关区;
        private System.Data.DataColumn 是否外商投资财产;
        private System.Data.DataColumn 是否退运;
        private System.Data.DataColumn 报关地;
        private System.Data.DataColumn 标记及号码;
        private System.Data.DataColumn 特殊要求;
        private System.Data.DataColumn 随附单据;
        private System.Data.DataColumn 所需单证;
        private System.Data.DataColumn 所需单证正本份数;
        private System.Data.DataColumn 所需单证副本份数;
        private System.Data.DataColumn 备注;
        private System.Data.DataColumn 创建人;
        private System.Data.DataColumn 创建时间;
        private System.Data.DataColumn 最后更新人;
        private System.Data.DataColumn 最后更新时间;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtICQNo1;
        private System.Windows.Forms.Label labICQNo1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDTCategory;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSIQFormID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox txtICQNo3;
        private System.Windows.Forms.Label labICQNo3;
        private System.Windows.Forms.TextBox txtICQNo2;
        private System.Windows.Forms.Label labICQNo2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label txtCompany;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label label1;
        
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds 87 DataColumns and 87 grid columns in the same order, with grid positions 0 to
        /// 86. It marks 入境通关单ID as a non-null long primary key with a unique constraint, and turns
        /// off add, delete and update in the grid. A cell click selects the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_IQDecForm_In", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入境通关单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单明细数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检发送版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检电子放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检类别代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("施检机构代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("施检机构");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的机构代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的机构");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检登记号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业性质代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业性质");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检员编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人中文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人英文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人中文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人英文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("船名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运国家地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运国家地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国别地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国别地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经停口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经停口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入境口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入境口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到货日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("卸毕日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货存地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("索赔有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提货单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关关区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关关区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否外商投资财产");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否退运");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标记及号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("特殊要求");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("随附单据");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证正本份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证副本份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS = new System.Data.DataSet();
            this.v_IQDecForm_In = new System.Data.DataTable();
            this.入境通关单ID = new System.Data.DataColumn();
            this.关务建议书ID = new System.Data.DataColumn();
            this.委托单ID = new System.Data.DataColumn();
            this.进出口标识ID = new System.Data.DataColumn();
            this.进出口标识 = new System.Data.DataColumn();
            this.商检状态 = new System.Data.DataColumn();
            this.商检通关单确认人 = new System.Data.DataColumn();
            this.商检通关单明细数 = new System.Data.DataColumn();
            this.商检预录入时间 = new System.Data.DataColumn();
            this.商检报检号 = new System.Data.DataColumn();
            this.商检发送版本号 = new System.Data.DataColumn();
            this.商检通关单号 = new System.Data.DataColumn();
            this.商检电子放行时间 = new System.Data.DataColumn();
            this.商检查验时间 = new System.Data.DataColumn();
            this.商检查验完成时间 = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.客户助记码 = new System.Data.DataColumn();
            this.代理公司ID = new System.Data.DataColumn();
            this.代理公司 = new System.Data.DataColumn();
            this.代理公司助记码 = new System.Data.DataColumn();
            this.报检公司ID = new System.Data.DataColumn();
            this.报检公司 = new System.Data.DataColumn();
            this.报检公司助记码 = new System.Data.DataColumn();
            this.录入序号 = new System.Data.DataColumn();
            this.报检号 = new System.Data.DataColumn();
            this.申请日期 = new System.Data.DataColumn();
            this.报检类别代码 = new System.Data.DataColumn();
            this.报检类别 = new System.Data.DataColumn();
            this.施检机构代码 = new System.Data.DataColumn();
            this.施检机构 = new System.Data.DataColumn();
            this.目的机构代码 = new System.Data.DataColumn();
            this.目的机构 = new System.Data.DataColumn();
            this.报检登记号 = new System.Data.DataColumn();
            this.单位名称 = new System.Data.DataColumn();
            this.企业性质代码 = new System.Data.DataColumn();
            this.企业性质 = new System.Data.DataColumn();
            this.报检员编码 = new System.Data.DataColumn();
            this.联系人 = new System.Data.DataColumn();
            this.联系电话 = new System.Data.DataColumn();
            this.收货人代码 = new System.Data.DataColumn();
            this.收货人中文 = new System.Data.DataColumn();
            this.收货人英文 = new System.Data.DataColumn();
            this.发货人代码 = new System.Data.DataColumn();
            this.发货人中文 = new System.Data.DataColumn();
            this.发货人英文 = new System.Data.DataColumn();
            this.运输工具代码 = new System.Data.DataColumn();
            this.运输工具 = new System.Data.DataColumn();
            this.船名 = new System.Data.DataColumn();
            this.号码 = new System.Data.DataColumn();
            this.贸易方式代码 = new System.Data.DataColumn();
            this.贸易方式 = new System.Data.DataColumn();
            this.合同号 = new System.Data.DataColumn();
            this.提运单号 = new System.Data.DataColumn();
            this.启运口岸代码 = new System.Data.DataColumn();
            this.启运口岸 = new System.Data.DataColumn();
            this.启运国家地区代码 = new System.Data.DataColumn();
            this.启运国家地区 = new System.Data.DataColumn();
            this.贸易国别地区代码 = new System.Data.DataColumn();
            this.贸易国别地区 = new System.Data.DataColumn();
            this.经停口岸代码 = new System.Data.DataColumn();
            this.经停口岸 = new System.Data.DataColumn();
            this.目的地代码 = new System.Data.DataColumn();
            this.目的地 = new System.Data.DataColumn();
            this.入境口岸代码 = new System.Data.DataColumn();
            this.入境口岸 = new System.Data.DataColumn();
            this.到货日期 = new System.Data.DataColumn();
            this.卸毕日期 = new System.Data.DataColumn();
            this.货存地点 = new System.Data.DataColumn();
            this.索赔有效期 = new System.Data.DataColumn();
            this.提货单号 = new System.Data.DataColumn();
            this.报关关区代码 = new System.Data.DataColumn();
            this.报关关区 = new System.Data.DataColumn();
            this.是否外商投资财产 = new System.Data.DataColumn();
            this.是否退运 = new System.Data.DataColumn();
            this.报关地 = new System.Data.DataColumn();
            this.标记及号码 = new System.Data.DataColumn();
            this.特殊要求 = new System.Data.DataColumn();
            this.随附单据 = new System.Data.DataColumn();
            this.所需单证 = new System.Data.DataColumn();
            this.所需单证正本份数 = new System.Data.DataColumn();
            this.所需单证副本份数 = new System.Data.DataColumn();
            this.备注 = new System.Data.DataColumn();
            this.创建人 = new System.Data.DataColumn();
            this.创建时间 = new System.Data.DataColumn();
            this.最后更新人 = new System.Data.DataColumn();
            this.最后更新时间 = new System.Data.DataColumn();
            this.labICQNo1 = new System.Windows.Forms.Label();
            this.txtICQNo1 = new System.Windows.Forms.TextBox();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoDTCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoHSIQFormID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtICQNo2 = new System.Windows.Forms.TextBox();
            this.labICQNo2 = new System.Windows.Forms.Label();
            this.txtICQNo3 = new System.Windows.Forms.TextBox();
            this.labICQNo3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtCompany = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_IQDecForm_In)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQFormID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.txtCompany);
            this.grpQuickQuery.Controls.Add(this.txtSerialNo);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.txtICQNo3);
            this.grpQuickQuery.Controls.Add(this.labICQNo3);
            this.grpQuickQuery.Controls.Add(this.txtICQNo2);
            this.grpQuickQuery.Controls.Add(this.labICQNo2);
            this.grpQuickQuery.Controls.Add(this.infoHSIQFormID);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoShipmentID);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.infoDTCategory);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.txtICQNo1);
            this.grpQuickQuery.Controls.Add(this.labICQNo1);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Size = new System.Drawing.Size(981, 111);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_IQDecForm_In";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 94;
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
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn52.Header.VisiblePosition = 51;
            ultraGridColumn53.Header.VisiblePosition = 52;
            ultraGridColumn54.Header.VisiblePosition = 53;
            ultraGridColumn55.Header.VisiblePosition = 54;
            ultraGridColumn56.Header.VisiblePosition = 55;
            ultraGridColumn57.Header.VisiblePosition = 56;
            ultraGridColumn58.Header.VisiblePosition = 57;
            ultraGridColumn59.Header.VisiblePosition = 58;
            ultraGridColumn60.Header.VisiblePosition = 59;
            ultraGridColumn61.Header.VisiblePosition = 60;
            ultraGridColumn62.Header.VisiblePosition = 61;
            ultraGridColumn63.Header.VisiblePosition = 62;
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn65.Header.VisiblePosition = 64;
            ultraGridColumn66.Header.VisiblePosition = 65;
            ultraGridColumn67.Header.VisiblePosition = 66;
            ultraGridColumn68.Header.VisiblePosition = 67;
            ultraGridColumn69.Header.VisiblePosition = 68;
            ultraGridColumn70.Header.VisiblePosition = 69;
            ultraGridColumn71.Header.VisiblePosition = 70;
            ultraGridColumn72.Header.VisiblePosition = 71;
            ultraGridColumn73.Header.VisiblePosition = 72;
            ultraGridColumn74.Header.VisiblePosition = 73;
            ultraGridColumn75.Header.VisiblePosition = 74;
            ultraGridColumn76.Header.VisiblePosition = 75;
            ultraGridColumn77.Header.VisiblePosition = 76;
            ultraGridColumn78.Header.VisiblePosition = 77;
            ultraGridColumn79.Header.VisiblePosition = 78;
            ultraGridColumn80.Header.VisiblePosition = 79;
            ultraGridColumn81.Header.VisiblePosition = 80;
            ultraGridColumn82.Header.VisiblePosition = 81;
            ultraGridColumn83.Header.VisiblePosition = 82;
            ultraGridColumn84.Header.VisiblePosition = 83;
            ultraGridColumn85.Header.VisiblePosition = 84;
            ultraGridColumn86.Header.VisiblePosition = 85;
            ultraGridColumn87.Header.VisiblePosition = 86;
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
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 154);
            this.ultGrid.Size = new System.Drawing.Size(981, 252);
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(141, 47);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 5;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(141, 20);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 4;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.v_IQDecForm_In});
            // 
            // v_IQDecForm_In
            // 
            this.v_IQDecForm_In.Columns.AddRange(new System.Data.DataColumn[] {
            this.入境通关单ID,
            this.关务建议书ID,
            this.委托单ID,
            this.进出口标识ID,
            this.进出口标识,
            this.商检状态,
            this.商检通关单确认人,
            this.商检通关单明细数,
            this.商检预录入时间,
            this.商检报检号,
            this.商检发送版本号,
            this.商检通关单号,
            this.商检电子放行时间,
            this.商检查验时间,
            this.商检查验完成时间,
            this.客户ID,
            this.客户名称,
            this.客户助记码,
            this.代理公司ID,
            this.代理公司,
            this.代理公司助记码,
            this.报检公司ID,
            this.报检公司,
            this.报检公司助记码,
            this.录入序号,
            this.报检号,
            this.申请日期,
            this.报检类别代码,
            this.报检类别,
            this.施检机构代码,
            this.施检机构,
            this.目的机构代码,
            this.目的机构,
            this.报检登记号,
            this.单位名称,
            this.企业性质代码,
            this.企业性质,
            this.报检员编码,
            this.联系人,
            this.联系电话,
            this.收货人代码,
            this.收货人中文,
            this.收货人英文,
            this.发货人代码,
            this.发货人中文,
            this.发货人英文,
            this.运输工具代码,
            this.运输工具,
            this.船名,
            this.号码,
            this.贸易方式代码,
            this.贸易方式,
            this.合同号,
            this.提运单号,
            this.启运口岸代码,
            this.启运口岸,
            this.启运国家地区代码,
            this.启运国家地区,
            this.贸易国别地区代码,
            this.贸易国别地区,
            this.经停口岸代码,
            this.经停口岸,
            this.目的地代码,
            this.目的地,
            this.入境口岸代码,
            this.入境口岸,
            this.到货日期,
            this.卸毕日期,
            this.货存地点,
            this.索赔有效期,
            this.提货单号,
            this.报关关区代码,
            this.报关关区,
            this.是否外商投资财产,
            this.是否退运,
            this.报关地,
            this.标记及号码,
            this.特殊要求,
            this.随附单据,
            this.所需单证,
            this.所需单证正本份数,
            this.所需单证副本份数,
            this.备注,
            this.创建人,
            this.创建时间,
            this.最后更新人,
            this.最后更新时间});
            this.v_IQDecForm_In.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "入境通关单ID"}, true)});
            this.v_IQDecForm_In.PrimaryKey = new System.Data.DataColumn[] {
        this.入境通关单ID};
            this.v_IQDecForm_In.TableName = "v_IQDecForm_In";
            // 
            // 入境通关单ID
            // 
            this.入境通关单ID.AllowDBNull = false;
            this.入境通关单ID.Caption = "入境通关单ID";
            this.入境通关单ID.ColumnName = "入境通关单ID";
            this.入境通关单ID.DataType = typeof(long);
            // 
            // 关务建议书ID
            // 
            this.关务建议书ID.Caption = "关务建议书ID";
            this.关务建议书ID.ColumnName = "关务建议书ID";
            this.关务建议书ID.DataType = typeof(long);
            // 
            // 委托单ID
            // 
            this.委托单ID.Caption = "委托单ID";
            this.委托单ID.ColumnName = "委托单ID";
            this.委托单ID.DataType = typeof(long);
            // 
            // 进出口标识ID
            // 
            this.进出口标识ID.Caption = "进出口标识ID";
            this.进出口标识ID.ColumnName = "进出口标识ID";
            this.进出口标识ID.DataType = typeof(int);
            // 
            // 进出口标识
            // 
            this.进出口标识.Caption = "进出口标识";
            this.进出口标识.ColumnName = "进出口标识";
            // 
            // 商检状态
            // 
            this.商检状态.Caption = "商检状态";
            this.商检状态.ColumnName = "商检状态";
            // 
            // 商检通关单确认人
            // 
            this.商检通关单确认人.Caption = "商检通关单确认人";
            this.商检通关单确认人.ColumnName = "商检通关单确认人";
            this.商检通关单确认人.DataType = typeof(int);
            // 
            // 商检通关单明细数
            // 
            this.商检通关单明细数.Caption = "商检通关单明细数";
            this.商检通关单明细数.ColumnName = "商检通关单明细数";
            this.商检通关单明细数.DataType = typeof(int);
            // 
            // 商检预录入时间
            // 
            this.商检预录入时间.Caption = "商检预录入时间";
            this.商检预录入时间.ColumnName = "商检预录入时间";
            this.商检预录入时间.DataType = typeof(System.DateTime);
            // 
            // 商检报检号
            // 
            this.商检报检号.Caption = "商检报检号";
            this.商检报检号.ColumnName = "商检报检号";
            // 
            // 商检发送版本号
            // 
            this.商检发送版本号.Caption = "商检发送版本号";
            this.商检发送版本号.ColumnName = "商检发送版本号";
            // 
            // 商检通关单号
            // 
            this.商检通关单号.Caption = "商检通关单号";
            this.商检通关单号.ColumnName = "商检通关单号";
            // 
            // 商检电子放行时间
            // 
            this.商检电子放行时间.Caption = "商检电子放行时间";
            this.商检电子放行时间.ColumnName = "商检电子放行时间";
            this.商检电子放行时间.DataType = typeof(System.DateTime);
            // 
            // 商检查验时间
            // 
            this.商检查验时间.Caption = "商检查验时间";
            this.商检查验时间.ColumnName = "商检查验时间";
            this.商检查验时间.DataType = typeof(System.DateTime);
            // 
            // 商检查验完成时间
            // 
            this.商检查验完成时间.Caption = "商检查验完成时间";
            this.商检查验完成时间.ColumnName = "商检查验完成时间";
            this.商检查验完成时间.DataType = typeof(System.DateTime);
            // 
            // 客户ID
            // 
            this.客户ID.Caption = "客户ID";
            this.客户ID.ColumnName = "客户ID";
            this.客户ID.DataType = typeof(long);
            // 
            // 客户名称
            // 
            this.客户名称.Caption = "客户名称";
            this.客户名称.ColumnName = "客户名称";
            // 
            // 客户助记码
            // 
            this.客户助记码.Caption = "客户助记码";
            this.客户助记码.ColumnName = "客户助记码";
            // 
            // 代理公司ID
            // 
            this.代理公司ID.Caption = "代理公司ID";
            this.代理公司ID.ColumnName = "代理公司ID";
            this.代理公司ID.DataType = typeof(long);
            // 
            // 代理公司
            // 
            this.代理公司.Caption = "代理公司";
            this.代理公司.ColumnName = "代理公司";
            // 
            // 代理公司助记码
            // 
            this.代理公司助记码.Caption = "代理公司助记码";
            this.代理公司助记码.ColumnName = "代理公司助记码";
            // 
            // 报检公司ID
            // 
            this.报检公司ID.Caption = "报检公司ID";
            this.报检公司ID.ColumnName = "报检公司ID";
            this.报检公司ID.DataType = typeof(long);
            // 
            // 报检公司
            // 
            this.报检公司.Caption = "报检公司";
            this.报检公司.ColumnName = "报检公司";
            // 
            // 报检公司助记码
            // 
            this.报检公司助记码.Caption = "报检公司助记码";
            this.报检公司助记码.ColumnName = "报检公司助记码";
            // 
            // 录入序号
            // 
            this.录入序号.Caption = "录入序号";
            this.录入序号.ColumnName = "录入序号";
            // 
            // 报检号
            // 
            this.报检号.Caption = "报检号";
            this.报检号.ColumnName = "报检号";
            // 
            // 申请日期
            // 
            this.申请日期.Caption = "申请日期";
            this.申请日期.ColumnName = "申请日期";
            this.申请日期.DataType = typeof(System.DateTime);
            // 
            // 报检类别代码
            // 
            this.报检类别代码.Caption = "报检类别代码";
            this.报检类别代码.ColumnName = "报检类别代码";
            // 
            // 报检类别
            // 
            this.报检类别.Caption = "报检类别";
            this.报检类别.ColumnName = "报检类别";
            // 
            // 施检机构代码
            // 
            this.施检机构代码.Caption = "施检机构代码";
            this.施检机构代码.ColumnName = "施检机构代码";
            // 
            // 施检机构
            // 
            this.施检机构.Caption = "施检机构";
            this.施检机构.ColumnName = "施检机构";
            // 
            // 目的机构代码
            // 
            this.目的机构代码.Caption = "目的机构代码";
            this.目的机构代码.ColumnName = "目的机构代码";
            // 
            // 目的机构
            // 
            this.目的机构.Caption = "目的机构";
            this.目的机构.ColumnName = "目的机构";
            // 
            // 报检登记号
            // 
            this.报检登记号.Caption = "报检登记号";
            this.报检登记号.ColumnName = "报检登记号";
            // 
            // 单位名称
            // 
            this.单位名称.Caption = "单位名称";
            this.单位名称.ColumnName = "单位名称";
            // 
            // 企业性质代码
            // 
            this.企业性质代码.Caption = "企业性质代码";
            this.企业性质代码.ColumnName = "企业性质代码";
            // 
            // 企业性质
            // 
            this.企业性质.Caption = "企业性质";
            this.企业性质.ColumnName = "企业性质";
            // 
            // 报检员编码
            // 
            this.报检员编码.Caption = "报检员编码";
            this.报检员编码.ColumnName = "报检员编码";
            // 
            // 联系人
            // 
            this.联系人.Caption = "联系人";
            this.联系人.ColumnName = "联系人";
            // 
            // 联系电话
            // 
            this.联系电话.Caption = "联系电话";
            this.联系电话.ColumnName = "联系电话";
            // 
            // 收货人代码
            // 
            this.收货人代码.Caption = "收货人代码";
            this.收货人代码.ColumnName = "收货人代码";
            // 
            // 收货人中文
            // 
            this.收货人中文.Caption = "收货人中文";
            this.收货人中文.ColumnName = "收货人中文";
            // 
            // 收货人英文
            // 
            this.收货人英文.Caption = "收货人英文";
            this.收货人英文.ColumnName = "收货人英文";
            // 
            // 发货人代码
            // 
            this.发货人代码.Caption = "发货人代码";
            this.发货人代码.ColumnName = "发货人代码";
            // 
            // 发货人中文
            // 
            this.发货人中文.Caption = "发货人中文";
            this.发货人中文.ColumnName = "发货人中文";
            // 
            // 发货人英文
            // 
            this.发货人英文.Caption = "发货人英文";
            this.发货人英文.ColumnName = "发货人英文";
            // 
            // 运输工具代码
            // 
            this.运输工具代码.Caption = "运输工具代码";
            this.运输工具代码.ColumnName = "运输工具代码";
            // 
            // 运输工具
            // 
            this.运输工具.Caption = "运输工具";
            this.运输工具.ColumnName = "运输工具";
            // 
            // 船名
            // 
            this.船名.Caption = "船名";
            this.船名.ColumnName = "船名";
            // 
            // 号码
            // 
            this.号码.Caption = "号码";
            this.号码.ColumnName = "号码";
            // 
            // 贸易方式代码
            // 
            this.贸易方式代码.Caption = "贸易方式代码";
            this.贸易方式代码.ColumnName = "贸易方式代码";
            // 
            // 贸易方式
            // 
            this.贸易方式.Caption = "贸易方式";
            this.贸易方式.ColumnName = "贸易方式";
            // 
            // 合同号
            // 
            this.合同号.Caption = "合同号";
            this.合同号.ColumnName = "合同号";
            // 
            // 提运单号
            // 
            this.提运单号.Caption = "提运单号";
            this.提运单号.ColumnName = "提运单号";
            // 
            // 启运口岸代码
            // 
            this.启运口岸代码.Caption = "启运口岸代码";
            this.启运口岸代码.ColumnName = "启运口岸代码";
            // 
            // 启运口岸
            // 
            this.启运口岸.Caption = "启运口岸";
            this.启运口岸.ColumnName = "启运口岸";
            // 
            // 启运国家地区代码
            // 
            this.启运国家地区代码.Caption = "启运国家地区代码";
            this.启运国家地区代码.ColumnName = "启运国家地区代码";
            // 
            // 启运国家地区
            // 
            this.启运国家地区.Caption = "启运国家地区";
            this.启运国家地区.ColumnName = "启运国家地区";
            // 
            // 贸易国别地区代码
            // 
            this.贸易国别地区代码.Caption = "贸易国别地区代码";
            this.贸易国别地区代码.ColumnName = "贸易国别地区代码";
            // 
            // 贸易国别地区
            // 
            this.贸易国别地区.Caption = "贸易国别地区";
            this.贸易国别地区.ColumnName = "贸易国别地区";
            // 
            // 经停口岸代码
            // 
            this.经停口岸代码.Caption = "经停口岸代码";
            this.经停口岸代码.ColumnName = "经停口岸代码";
            // 
            // 经停口岸
            // 
            this.经停口岸.Caption = "经停口岸";
            this.经停口岸.ColumnName = "经停口岸";
            // 
            // 目的地代码
            // 
            this.目的地代码.Caption = "目的地代码";
            this.目的地代码.ColumnName = "目的地代码";
            // 
            // 目的地
            // 
            this.目的地.Caption = "目的地";
            this.目的地.ColumnName = "目的地";
            // 
            // 入境口岸代码
            // 
            this.入境口岸代码.Caption = "入境口岸代码";
            this.入境口岸代码.ColumnName = "入境口岸代码";
            // 
            // 入境口岸
            // 
            this.入境口岸.Caption = "入境口岸";
            this.入境口岸.ColumnName = "入境口岸";
            // 
            // 到货日期
            // 
            this.到货日期.Caption = "到货日期";
            this.到货日期.ColumnName = "到货日期";
            this.到货日期.DataType = typeof(System.DateTime);
            // 
            // 卸毕日期
            // 
            this.卸毕日期.Caption = "卸毕日期";
            this.卸毕日期.ColumnName = "卸毕日期";
            this.卸毕日期.DataType = typeof(System.DateTime);
            // 
            // 货存地点
            // 
            this.货存地点.Caption = "货存地点";
            this.货存地点.ColumnName = "货存地点";
            // 
            // 索赔有效期
            // 
            this.索赔有效期.Caption = "索赔有效期";
            this.索赔有效期.ColumnName = "索赔有效期";
            this.索赔有效期.DataType = typeof(int);
            // 
            // 提货单号
            // 
            this.提货单号.Caption = "提货单号";
            this.提货单号.ColumnName = "提货单号";
            // 
            // 报关关区代码
            // 
            this.报关关区代码.Caption = "报关关区代码";
            this.报关关区代码.ColumnName = "报关关区代码";
            // 
            // 报关关区
            // 
            this.报关关区.Caption = "报关关区";
            this.报关关区.ColumnName = "报关关区";
            // 
            // 是否外商投资财产
            // 
            this.是否外商投资财产.Caption = "是否外商投资财产";
            this.是否外商投资财产.ColumnName = "是否外商投资财产";
            this.是否外商投资财产.DataType = typeof(bool);
            // 
            // 是否退运
            // 
            this.是否退运.Caption = "是否退运";
            this.是否退运.ColumnName = "是否退运";
            this.是否退运.DataType = typeof(bool);
            // 
            // 报关地
            // 
            this.报关地.Caption = "报关地";
            this.报关地.ColumnName = "报关地";
            this.报关地.DataType = typeof(bool);
            // 
            // 标记及号码
            // 
            this.标记及号码.Caption = "标记及号码";
            this.标记及号码.ColumnName = "标记及号码";
            // 
            // 特殊要求
            // 
            this.特殊要求.Caption = "特殊要求";
            this.特殊要求.ColumnName = "特殊要求";
            // 
            // 随附单据
            // 
            this.随附单据.Caption = "随附单据";
            this.随附单据.ColumnName = "随附单据";
            // 
            // 所需单证
            // 
            this.所需单证.Caption = "所需单证";
            this.所需单证.ColumnName = "所需单证";
            // 
            // 所需单证正本份数
            // 
            this.所需单证正本份数.Caption = "所需单证正本份数";
            this.所需单证正本份数.ColumnName = "所需单证正本份数";
            this.所需单证正本份数.DataType = typeof(int);
            // 
            // 所需单证副本份数
            // 
            this.所需单证副本份数.Caption = "所需单证副本份数";
            this.所需单证副本份数.ColumnName = "所需单证副本份数";
            this.所需单证副本份数.DataType = typeof(int);
            // 
            // 备注
            // 
            this.备注.Caption = "备注";
            this.备注.ColumnName = "备注";
            // 
            // 创建人
            // 
            this.创建人.Caption = "创建人";
            this.创建人.ColumnName = "创建人";
            this.创建人.DataType = typeof(long);
            // 
            // 创建时间
            // 
            this.创建时间.Caption = "创建时间";
            this.创建时间.ColumnName = "创建时间";
            this.创建时间.DataType = typeof(System.DateTime);
            // 
            // 最后更新人
            // 
            this.最后更新人.Caption = "最后更新人";
            this.最后更新人.ColumnName = "最后更新人";
            this.最后更新人.DataType = typeof(long);
            // 
            // 最后更新时间
            // 
            this.最后更新时间.Caption = "最后更新时间";
            this.最后更新时间.ColumnName = "最后更新时间";
            this.最后更新时间.DataType = typeof(System.DateTime);
            // 
            // labICQNo1
            // 
            this.labICQNo1.AutoSize = true;
            this.labICQNo1.Location = new System.Drawing.Point(269, 53);
            this.labICQNo1.Name = "labICQNo1";
            this.labICQNo1.Size = new System.Drawing.Size(67, 13);
            this.labICQNo1.TabIndex = 9;
            this.labICQNo1.Text = "商检报检号";
            // 
            // txtICQNo1
            // 
            this.txtICQNo1.Location = new System.Drawing.Point(342, 50);
            this.txtICQNo1.Name = "txtICQNo1";
            this.txtICQNo1.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo1.TabIndex = 10;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(342, 20);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(130, 21);
            this.txtCustomer.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "客户";
            // 
            // infoDTCategory
            // 
            this.infoDTCategory.Location = new System.Drawing.Point(12, 20);
            this.infoDTCategory.Name = "infoDTCategory";
            this.infoDTCategory.Size = new System.Drawing.Size(120, 22);
            this.infoDTCategory.TabIndex = 128;
            // 
            // infoHSIQFormID
            // 
            this.infoHSIQFormID.Location = new System.Drawing.Point(825, 20);
            this.infoHSIQFormID.Name = "infoHSIQFormID";
            this.infoHSIQFormID.Size = new System.Drawing.Size(130, 22);
            this.infoHSIQFormID.TabIndex = 149;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(739, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel1.TabIndex = 147;
            this.ultraLabel1.Text = "关务建议书ID";
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(566, 20);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.Size = new System.Drawing.Size(130, 22);
            this.infoShipmentID.TabIndex = 148;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(505, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 20);
            this.ultraLabel2.TabIndex = 146;
            this.ultraLabel2.Text = "委托单ID";
            // 
            // txtICQNo2
            // 
            this.txtICQNo2.Location = new System.Drawing.Point(566, 50);
            this.txtICQNo2.Name = "txtICQNo2";
            this.txtICQNo2.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo2.TabIndex = 151;
            // 
            // labICQNo2
            // 
            this.labICQNo2.AutoSize = true;
            this.labICQNo2.Location = new System.Drawing.Point(481, 53);
            this.labICQNo2.Name = "labICQNo2";
            this.labICQNo2.Size = new System.Drawing.Size(79, 13);
            this.labICQNo2.TabIndex = 150;
            this.labICQNo2.Text = "商检通关单号";
            // 
            // txtICQNo3
            // 
            this.txtICQNo3.Location = new System.Drawing.Point(825, 50);
            this.txtICQNo3.Name = "txtICQNo3";
            this.txtICQNo3.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo3.TabIndex = 153;
            // 
            // labICQNo3
            // 
            this.labICQNo3.AutoSize = true;
            this.labICQNo3.Location = new System.Drawing.Point(776, 53);
            this.labICQNo3.Name = "labICQNo3";
            this.labICQNo3.Size = new System.Drawing.Size(43, 13);
            this.labICQNo3.TabIndex = 152;
            this.labICQNo3.Text = "报检号";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(566, 79);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(130, 22);
            this.infoCompany.TabIndex = 176;
            // 
            // txtCompany
            // 
            this.txtCompany.AutoSize = true;
            this.txtCompany.Location = new System.Drawing.Point(505, 83);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(55, 13);
            this.txtCompany.TabIndex = 175;
            this.txtCompany.Text = "单位名称";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(342, 80);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(130, 21);
            this.txtSerialNo.TabIndex = 174;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 173;
            this.label1.Text = "录入序号";
            // 
            // frmIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 406);
            this.Name = "frmIn";
            this.Text = "入境货物通关单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_IQDecForm_In)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQFormID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
