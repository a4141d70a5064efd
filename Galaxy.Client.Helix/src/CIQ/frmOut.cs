/*
 * A query form for outbound goods clearance records. The constructor formats the grid columns,
 * registers the toolbar buttons and fills the quick-query drop-downs. Each QueryData call rebuilds
 * _ConditionList from those controls and passes it to DoQuery. DoQuery loads the v_IQDecForm_Out
 * table of dS, which InitializeComponent binds to ultGrid.
 */
using System;
using System.Windows.Forms;

namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// 出境货物通关单
    /// </summary>
    public partial class frmOut : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        public frmOut()
        {
            InitializeComponent();
            // This must equal the read-only 出境通关单ID DataColumn name declared in
            // InitializeComponent.
            this._strPrimaryKey = "出境通关单ID";

            // These grid helpers run after InitializeComponent, so ultGrid already has its
            // v_IQDecForm_Out band and named columns.
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnNumeric(this.ultGrid, "");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDate(this.ultGrid, "申请日期,到货日期,卸毕日期");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDateTime(this.ultGrid, "商检电子放行时间,商检查验时间,商检查验完成时间,创建时间,最后更新时间");
            Galaxy.Client.NebulaCommon.ControlExtend.ultraGridHelper.EXSetUserList(this.ultGrid, "商检通关单确认人,创建人,最后更新人");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnHidden(this.ultGrid, "进出口标识ID,客户ID,客户助记码,代理公司ID,代理公司助记码,报检公司ID,报检公司助记码,报检类别代码,施检机构代码,目的机构代码,企业性质代码,运输工具代码,贸易方式代码,启运口岸代码,启运国家地区代码,贸易国别地区代码,经停口岸代码,目的地代码,入境口岸代码,报关关区代码,所需单证正本份数,所需单证副本份数,备注");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnSummary(this.ultGrid, true, "");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButtonBig(this.ultGrid, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButton(this.ultGrid, string.Empty);
            // This joins the date, date-time and user column lists from the calls above, so every
            // column they format is also centered; keep the lists in step when editing either
            // side.
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "申请日期,到货日期,卸毕日期"
                                                    + "," + "商检电子放行时间,商检查验时间,商检查验完成时间,创建时间,最后更新时间"
                                                    + "," + "商检通关单确认人,创建人,最后更新人");

            InitEvent();

            // _dtHelper links the two creation-date editors; QueryData passes it to AddDate
            // together with the chosen date category.
            _dtHelper = Galaxy.Client.Environment.ControlExtend.ultDateHelper.SetDateRange(null, this.infoCreatedDT1, this.infoCreatedDT2, -10);
            #region"QuickQuery"

            //日期类别
            this.infoDTCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // The empty first entry means no date category, and QueryData then adds no date
            // condition.
            this.infoDTCategory.Items.Add(string.Empty);
            this.infoDTCategory.Items.Add("创建时间");
            this.infoDTCategory.Items.Add("商检预录入时间");
            this.infoDTCategory.Items.Add("商检电子放行时间");
            this.infoDTCategory.Items.Add("商检查验时间");
            this.infoDTCategory.Items.Add("商检查验完成时间");
            // Index 1 is 创建时间, so a fresh form filters on creation time by default.
            this.infoDTCategory.SelectedIndex = 1;

            //单位名称
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Items.Add(string.Empty);
            this.infoCompany.Items.Add("示例单位甲");
            this.infoCompany.Items.Add("示例单位乙");


            #endregion
        }

        private void InitEvent()
        {
            this.AddEditButton<frmOutEdit>();      //双击进入编辑窗口。

            // Both commands sit under one drop-down; each pairs a caption with a stored procedure
            // name and a confirmation prompt.
            var sub = this.AddDropDownButton("商检通关单");
            this.AddButton(sub, "确认", "neb.p_HSIQForm_IQDecFormConfirm", "商检通关单确认 ?", string.Empty, true);
            this.AddButton(sub, "撤销确认", "neb.p_HSIQForm_IQDecFormConfirmUndo", "商检通关单撤销确认 ?", string.Empty, true);
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void QueryData(string id)
        {
            // Clearing first stops conditions from an earlier query from piling up.
            _ConditionList.Clear();
            if (!string.IsNullOrWhiteSpace(this.infoDTCategory.Text))
            {
                _ConditionList.AddDate(_dtHelper, this.infoDTCategory.Text);
            }
            // The label text is passed as the field name, so labICQNo1 to labICQNo3 must read
            // exactly as the view's column names.
            _ConditionList.AddControl(txtICQNo1, labICQNo1.Text, true);
            _ConditionList.AddControl(txtICQNo2, labICQNo2.Text, true);
            _ConditionList.AddControl(txtICQNo3, labICQNo3.Text, true);
            _ConditionList.AddControl(txtCustomer, "客户名称", true);
            _ConditionList.AddControl(infoHSIQFormID, "关务建议书ID", true);
            _ConditionList.AddControl(infoShipmentID, "委托单ID", true);
            _ConditionList.AddControl(txtSerialNo, "录入序号", false);
            _ConditionList.AddControl(infoCompany, "单位名称");
            // Results go into the table the grid is bound to, newest creation time first, with id
            // forwarded to DoQuery.
            DoQuery(dS, "v_IQDecForm_Out", "ciq.v_IQDecForm_Out", "创建时间 desc", id);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something was added to it, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
