using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.ControlExtend;


namespace Galaxy.Client.Rosette.AreaOut
{
    public partial class frmShipment : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        private System.ComponentModel.IContainer components = null;

        public frmShipment()
        {
            InitializeComponent();

            this._strGridStyleName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName;

            this._strPrimaryKey = "委托单ID";

            this._strRemarkCategory = "";

            infoIEFlag.EXHST_IEFlag(Galaxy.Client.NebulaCommon.Enums.IEFlagType.FullWithImportAndExport, true);

            infoKouAn.EXHST_CUSTOMS_SUB(true);
            infoMaoYiGuo.EXHST_COUNTRY(true);

            infoYunShuFangShi.EXHST_TRANSF(true);

            infoWeiTuoStatus.EXFromArray(new string[] { "", "未委托", "已委托" });
            infoDaiLiConfirmStatus.EXFromArray(new string[] { "", "未受理", "已受理" });
            infoBaoGuanConfirmStatus.EXFromArray(new string[] { "", "未受理", "已受理" });

            infoHSIQForm.EXFromArray(new string[] { "", "已生成", "未生成" });


            ultGrid.EXSetGridNormalStyle();
            ultGrid.EXSetColumnNumeric("净重,6,毛重,6,体积,4,数量,4,金额,2,海关报关单数,0,箱数,0,托盘数,0,集装箱数,0,明细数,0");

            ultGrid.EXSetColumnSummary(true, "");

            ultGrid.EXSetColumnButtonBig("");
            ultGrid.EXSetColumnButton("");
            ultGrid.EXSetColumnAligmentToCenter("代理受理人,关务建议书创建人,报关受理人,创建人,最后更新人,ETD,ATD,ETA,ATA,代理受理时间,关务建议书创建时间,委托报关时间,报关受理时间,海关预录入时间,海关放行时间,创建时间,最后更新时间,装运提货时间,预报收到时间,预报生效时间,到达仓库时间");
            ultGrid.EXSetColumnDateTime("ETD,ATD,ETA,ATA,代理受理时间,关务建议书创建时间,委托报关时间,报关受理时间,海关预录入时间,海关放行时间,创建时间,最后更新时间,装运提货时间,预报收到时间,预报生效时间,到达仓库时间");

            ultGrid.EXSetUserList("代理受理人,关务建议书创建人,报关受理人,创建人,最后更新人");


            ultGrid.EXSetColumnHidden("进出口标识ID,客户ID,客户助记码,报关公司ID,代理公司ID,进出口口岸代码,监管方式代码,征免性质代码,运输方式代码,贸易国地区代码,启运运抵国地区代码,装货指运港代码,境内目的地货源地代码,成交方式代码,包装种类代码");
            Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle(this._strGridStyleName, this.ultGrid);

            _dtHelper = ultDateHelper.SetDateRange((System.Windows.Forms.CheckBox)null, infoCreatedDT1, infoCreatedDT2, -15);

            this.InitEvent();

        }

        void InitEvent()
        {
            // 增加编辑按钮
            AddEditButton<frmShipmentEdit>();
           
            System.Windows.Forms.ToolStripDropDownButton btnAgentConfirm = AddDropDownButton("受理委托单");
            AddButton(btnAgentConfirm, "受理", "[neb].[p_Shipment_Action_Agent]", new string[]{"@action"}, new string[] { "agentconfirm" }, "受理委托单, 是否继续?", "", true);
            AddButton(btnAgentConfirm, "撤销受理", "[neb].[p_Shipment_Action_Agent]", new string[] { "@action" }, new string[] { "agentconfirmundo" }, "撤销受理委托单, 是否继续?", "", true);
            System.Windows.Forms.ToolStripDropDownButton btnRelease = AddDropDownButton("委托到报关公司");
            AddButton(btnRelease, "委托", "[neb].[p_Shipment_Action_Agent]", new string[] { "@action" }, new string[] { "releasetocustomsbroker" }, "委托到报关公司, 是否继续?", "", true);
            AddButton(btnRelease, "撤销委托", "[neb].[p_Shipment_Action_Agent]", new string[] { "@action" }, new string[] { "releasetocustomsbrokerundo" }, "撤销委托到报关公司, 是否继续?", "", true);
            System.Windows.Forms.ToolStripDropDownButton btnHSIQForm = AddDropDownButton("关务建议书");
            AddButton(btnHSIQForm, "生成关务建议书", "[neb].[p_Shipment_CreateHSIQForm]", "生成关务建议书[可以多选], 是否继续?", "", true);
            AddButton(btnHSIQForm, "撤销关务建议书", "[neb].[p_Shipment_CreateHSIQFormUndo]", "撤销关务建议书[可以多选], 是否继续?", "", true);

         }


        protected override void QueryData(string id)
        {

            this._ConditionList.Clear();

            _ConditionList.Add("委托代理时间 is not null");

            _ConditionList.AddDate(this._dtHelper, "创建时间");
            _ConditionList.AddControl(infoIEFlag, "进出口标识ID");
            _ConditionList.AddControl(infoKouAn, "进出口口岸代码");
            _ConditionList.AddControl(infoShipmentID, "委托单ID", true);
            _ConditionList.AddControl(infoZongYunDanHao, "总运单号", true);
            _ConditionList.AddControl(infoFengYunDanHao, "分运单号", true);
            _ConditionList.AddControl(infoYunShuFangShi, "运输方式代码");
            _ConditionList.AddControl(infoMaoYiGuo, "贸易国地区代码");
            _ConditionList.AddControl(infoCarrier, "货运公司", true);
            _ConditionList.AddControl(infoGoodsCategory, "货物类型", true);

            if (infoWeiTuoStatus.Text == "未委托")
            {
                _ConditionList.Add("委托报关时间 is null");
            }
            else if (infoWeiTuoStatus.Text == "已委托")
            {
                _ConditionList.Add("委托报关时间 is not null");
            }
            if (infoDaiLiConfirmStatus.Text == "未受理")
            {
                _ConditionList.Add("代理受理人 is null");
            }
            else if (infoDaiLiConfirmStatus.Text == "已受理")
            {
                _ConditionList.Add("代理受理人 is not null");
            }
            if (infoBaoGuanConfirmStatus.Text == "未受理")
            {
                _ConditionList.Add("报关受理人 is null");
            }
            else if (infoBaoGuanConfirmStatus.Text == "已受理")
            {
                _ConditionList.Add("报关受理人 is not null");
            }

            if (infoHSIQForm.Text == "已生成")
            {
                _ConditionList.Add("关务建议书创建时间 is not null");
            }
            else if (infoHSIQForm.Text == "未生成")
            {
                _ConditionList.Add("关务建议书创建时间 is null");
            }

            this._strInnerJoin = Galaxy.Client.NebulaCommon.User.BulidUserCustomerCondition("Rosette.User.客户限制条件", "客户id", 
               "Rosette.User.代理公司限制条件", "代理公司id",
                "neb.v_Shipment_AreaOut");

            base.DoQuery(this.dS, "v_Shipment_AreaOut_Agent", "neb.v_Shipment_AreaOut", "创建时间 desc", id);

        }

        /// <summary>
        /// designer generated code
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Shipment_AreaOut_Agent", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托单ID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 附言1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 进出口标识ID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 进出口标识1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托单编号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户业务编号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 代理业务编号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 报关业务编号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户名称 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户助记码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 代理公司ID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 代理公司1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 报关公司ID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 报关公司1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 进出口口岸代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 进出口口岸 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 监管方式代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("监管方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 监管方式1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("监管方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 征免性质代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征免性质代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 征免性质 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征免性质");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 运输方式代码1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 运输方式1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 运输工具名称1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 总运单号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 分运单号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 贸易国地区代码1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 贸易国地区 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 启运运抵国地区代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运运抵国地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 启运运抵国地区 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运运抵国地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 装货指运港代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装货指运港代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 装货指运港 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装货指运港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 境内目的地货源地代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("境内目的地货源地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 境内目的地货源地 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("境内目的地货源地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 成交方式代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 成交方式 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 包装种类代码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装种类代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 包装种类 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装种类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 件数1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 净重1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 毛重1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 体积1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 箱数1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 托盘数1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("托盘数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 集装箱数1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 数量1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 货币 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 金额1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 关务建议书创建人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 关务建议书创建时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托报关时间1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托报关时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 报关受理人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关受理人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 报关受理时间1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关受理时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 海关报关单数 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关报关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 海关预录入时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 海关放行时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 创建人1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 创建时间1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 最后更新人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 最后更新时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 备注 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 代理受理人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理受理人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 代理受理时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理受理时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ETD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ATD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ETA = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ATA = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 自定义6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 申报货币 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 货运公司1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货运公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 货物类型 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 海运提单号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海运提单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 装运提货时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装运提货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 预报收到时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预报收到时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 预报生效时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预报生效时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 到达仓库时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到达仓库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 明细数 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细数");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoBaoGuanConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoDaiLiConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoWeiTuoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoKouAn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoIEFlag = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoFengYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoZongYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoYunShuFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoMaoYiGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.dS = new System.Data.DataSet();
            this.v_Shipment_AreaOut_CustomsBroker = new System.Data.DataTable();
            this.委托单ID = new System.Data.DataColumn();
            this.附言 = new System.Data.DataColumn();
            this.进出口标识ID = new System.Data.DataColumn();
            this.进出口标识 = new System.Data.DataColumn();
            this.委托单编号 = new System.Data.DataColumn();
            this.客户业务编号 = new System.Data.DataColumn();
            this.代理业务编号 = new System.Data.DataColumn();
            this.报关业务编号 = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.客户助记码 = new System.Data.DataColumn();
            this.代理公司ID = new System.Data.DataColumn();
            this.代理公司 = new System.Data.DataColumn();
            this.报关公司ID = new System.Data.DataColumn();
            this.报关公司 = new System.Data.DataColumn();
            this.口岸代码 = new System.Data.DataColumn();
            this.口岸 = new System.Data.DataColumn();
            this.监管方式代码 = new System.Data.DataColumn();
            this.监管方式 = new System.Data.DataColumn();
            this.征免性质代码 = new System.Data.DataColumn();
            this.征免性质 = new System.Data.DataColumn();
            this.运输方式代码 = new System.Data.DataColumn();
            this.运输方式 = new System.Data.DataColumn();
            this.运输工具名称 = new System.Data.DataColumn();
            this.总运单号 = new System.Data.DataColumn();
            this.分运单号 = new System.Data.DataColumn();
            this.贸易国地区代码 = new System.Data.DataColumn();
            this.贸易国地区 = new System.Data.DataColumn();
            this.启运国地区代码 = new System.Data.DataColumn();
            this.启运国地区 = new System.Data.DataColumn();
            this.装货指运港代码 = new System.Data.DataColumn();
            this.装货指运港 = new System.Data.DataColumn();
            this.境内目的地货源代码 = new System.Data.DataColumn();
            this.境内目的货源地 = new System.Data.DataColumn();
            this.成交方式代码 = new System.Data.DataColumn();
            this.成交方式 = new System.Data.DataColumn();
            this.包装种类代码 = new System.Data.DataColumn();
            this.包装种类 = new System.Data.DataColumn();
            this.件数 = new System.Data.DataColumn();
            this.净重 = new System.Data.DataColumn();
            this.毛重 = new System.Data.DataColumn();
            this.体积 = new System.Data.DataColumn();
            this.箱数 = new System.Data.DataColumn();
            this.托盘数 = new System.Data.DataColumn();
            this.集装箱数 = new System.Data.DataColumn();
            this.数量 = new System.Data.DataColumn();
            this.货币 = new System.Data.DataColumn();
            this.金额 = new System.Data.DataColumn();
            this.关务建议书创建人 = new System.Data.DataColumn();
            this.关务建议书创建时间 = new System.Data.DataColumn();
            this.委托报关时间 = new System.Data.DataColumn();
            this.报关受理人 = new System.Data.DataColumn();
            this.报关受理时间 = new System.Data.DataColumn();
            this.海关报关单数 = new System.Data.DataColumn();
            this.海关预录入时间 = new System.Data.DataColumn();
            this.海关放行时间 = new System.Data.DataColumn();
            this.创建人 = new System.Data.DataColumn();
            this.创建时间 = new System.Data.DataColumn();
            this.最后更新人 = new System.Data.DataColumn();
            this.最后更新时间 = new System.Data.DataColumn();
            this.备注 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSIQForm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCarrier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGoodsCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoGuanConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDaiLiConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWeiTuoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_Shipment_AreaOut_CustomsBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label39);
            this.grpQuickQuery.Controls.Add(this.ultraLabel3);
            this.grpQuickQuery.Controls.Add(this.infoCarrier);
            this.grpQuickQuery.Controls.Add(this.infoGoodsCategory);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.infoHSIQForm);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoBaoGuanConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.label10);
            this.grpQuickQuery.Controls.Add(this.infoDaiLiConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoWeiTuoStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoKouAn);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoIEFlag);
            this.grpQuickQuery.Controls.Add(this.infoShipmentID);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoFengYunDanHao);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoZongYunDanHao);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoYunShuFangShi);
            this.grpQuickQuery.Controls.Add(this.label9);
            this.grpQuickQuery.Controls.Add(this.infoMaoYiGuo);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1196, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            委托单ID1.Header.VisiblePosition = 0;
            附言1.Header.VisiblePosition = 1;
            进出口标识ID1.Header.VisiblePosition = 74;
            进出口标识1.Header.VisiblePosition = 2;
            委托单编号1.Header.VisiblePosition = 3;
            客户业务编号1.Header.VisiblePosition = 4;
            代理业务编号1.Header.VisiblePosition = 5;
            报关业务编号1.Header.VisiblePosition = 6;
            客户ID.Header.VisiblePosition = 72;
            客户名称.Header.VisiblePosition = 7;
            客户助记码.Header.VisiblePosition = 73;
            代理公司ID1.Header.VisiblePosition = 76;
            代理公司1.Header.VisiblePosition = 9;
            报关公司ID1.Header.VisiblePosition = 75;
            报关公司1.Header.VisiblePosition = 8;
            进出口口岸代码.Header.VisiblePosition = 69;
            进出口口岸.Header.VisiblePosition = 10;
            监管方式代码.Header.VisiblePosition = 77;
            监管方式1.Header.VisiblePosition = 11;
            征免性质代码.Header.VisiblePosition = 70;
            征免性质.Header.VisiblePosition = 12;
            运输方式代码1.Header.VisiblePosition = 78;
            运输方式1.Header.VisiblePosition = 13;
            运输工具名称1.Header.VisiblePosition = 14;
            总运单号1.Header.VisiblePosition = 15;
            分运单号.Header.VisiblePosition = 16;
            贸易国地区代码1.Header.VisiblePosition = 79;
            贸易国地区.Header.VisiblePosition = 17;
            启运运抵国地区代码.Header.VisiblePosition = 67;
            启运运抵国地区.Header.VisiblePosition = 18;
            装货指运港代码.Header.VisiblePosition = 71;
            装货指运港.Header.VisiblePosition = 19;
            境内目的地货源地代码.Header.VisiblePosition = 68;
            境内目的地货源地.Header.VisiblePosition = 20;
            成交方式代码.Header.VisiblePosition = 80;
            成交方式.Header.VisiblePosition = 21;
            包装种类代码.Header.VisiblePosition = 81;
            包装种类.Header.VisiblePosition = 22;
            件数1.Header.VisiblePosition = 23;
            净重1.Header.VisiblePosition = 24;
            毛重1.Header.VisiblePosition = 25;
            体积1.Header.VisiblePosition = 26;
            箱数1.Header.VisiblePosition = 27;
            托盘数1.Header.VisiblePosition = 28;
            集装箱数1.Header.VisiblePosition = 29;
            数量1.Header.VisiblePosition = 30;
            货币.Header.VisiblePosition = 31;
            金额1.Header.VisiblePosition = 32;
            关务建议书创建人.Header.VisiblePosition = 53;
            关务建议书创建时间.Header.VisiblePosition = 54;
            委托报关时间1.Header.VisiblePosition = 55;
            报关受理人.Header.VisiblePosition = 56;
            报关受理时间1.Header.VisiblePosition = 57;
            海关报关单数.Header.VisiblePosition = 58;
            海关预录入时间.Header.VisiblePosition = 59;
            海关放行时间.Header.VisiblePosition = 60;
            创建人1.Header.VisiblePosition = 62;
            创建时间1.Header.VisiblePosition = 63;
            最后更新人.Header.VisiblePosition = 64;
            最后更新时间.Header.VisiblePosition = 65;
            备注.Header.VisiblePosition = 66;
            代理受理人.Header.VisiblePosition = 51;
            代理受理时间.Header.VisiblePosition = 52;
            ETD.Header.VisiblePosition = 34;
            ATD.Header.VisiblePosition = 35;
            ETA.Header.VisiblePosition = 36;
            ATA.Header.VisiblePosition = 37;
            自定义1.Header.VisiblePosition = 45;
            自定义2.Header.VisiblePosition = 46;
            自定义3.Header.VisiblePosition = 47;
            自定义4.Header.VisiblePosition = 48;
            自定义5.Header.VisiblePosition = 49;
            自定义6.Header.VisiblePosition = 50;
            申报货币.Header.VisiblePosition = 33;
            货运公司1.Header.VisiblePosition = 42;
            货物类型.Header.VisiblePosition = 43;
            海运提单号.Header.VisiblePosition = 44;
            装运提货时间.Header.VisiblePosition = 38;
            预报收到时间.Header.VisiblePosition = 39;
            预报生效时间.Header.VisiblePosition = 40;
            到达仓库时间.Header.VisiblePosition = 61;
            明细数.Header.VisiblePosition = 41;
            ultraGridBand1.Columns.AddRange(new object[] {
            委托单ID1,
            附言1,
            进出口标识ID1,
            进出口标识1,
            委托单编号1,
            客户业务编号1,
            代理业务编号1,
            报关业务编号1,
            客户ID,
            客户名称,
            客户助记码,
            代理公司ID1,
            代理公司1,
            报关公司ID1,
            报关公司1,
            进出口口岸代码,
            进出口口岸,
            监管方式代码,
            监管方式1,
            征免性质代码,
            征免性质,
            运输方式代码1,
            运输方式1,
            运输工具名称1,
            总运单号1,
            分运单号,
            贸易国地区代码1,
            贸易国地区,
            启运运抵国地区代码,
            启运运抵国地区,
            装货指运港代码,
            装货指运港,
            境内目的地货源地代码,
            境内目的地货源地,
            成交方式代码,
            成交方式,
            包装种类代码,
            包装种类,
            件数1,
            净重1,
            毛重1,
            体积1,
            箱数1,
            托盘数1,
            集装箱数1,
            数量1,
            货币,
            金额1,
            关务建议书创建人,
            关务建议书创建时间,
            委托报关时间1,
            报关受理人,
            报关受理时间1,
            海关报关单数,
            海关预录入时间,
            海关放行时间,
            创建人1,
            创建时间1,
            最后更新人,
            最后更新时间,
            备注,
            代理受理人,
            代理受理时间,
            ETD,
            ATD,
            ETA,
            ATA,
            自定义1,
            自定义2,
            自定义3,
            自定义4,
            自定义5,
            自定义6,
            申报货币,
            货运公司1,
            货物类型,
            海运提单号,
            装运提货时间,
            预报收到时间,
            预报生效时间,
            到达仓库时间,
            明细数});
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
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance13.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1196, 356);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(696, 81);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 20);
            this.ultraLabel1.TabIndex = 168;
            this.ultraLabel1.Text = "报关确认";
            // 
            // infoBaoGuanConfirmStatus
            // 
            this.infoBaoGuanConfirmStatus.Location = new System.Drawing.Point(760, 77);
            this.infoBaoGuanConfirmStatus.Name = "infoBaoGuanConfirmStatus";
            this.infoBaoGuanConfirmStatus.Size = new System.Drawing.Size(144, 22);
            this.infoBaoGuanConfirmStatus.TabIndex = 167;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(458, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 20);
            this.label10.TabIndex = 166;
            this.label10.Text = "代理确认";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDaiLiConfirmStatus
            // 
            this.infoDaiLiConfirmStatus.Location = new System.Drawing.Point(519, 77);
            this.infoDaiLiConfirmStatus.Name = "infoDaiLiConfirmStatus";
            this.infoDaiLiConfirmStatus.Size = new System.Drawing.Size(144, 22);
            this.infoDaiLiConfirmStatus.TabIndex = 165;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(225, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 164;
            this.label6.Text = "委托状态";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoWeiTuoStatus
            // 
            this.infoWeiTuoStatus.Location = new System.Drawing.Point(291, 77);
            this.infoWeiTuoStatus.Name = "infoWeiTuoStatus";
            this.infoWeiTuoStatus.Size = new System.Drawing.Size(144, 22);
            this.infoWeiTuoStatus.TabIndex = 163;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(245, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.TabIndex = 162;
            this.label4.Text = "口岸";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoKouAn
            // 
            this.infoKouAn.Location = new System.Drawing.Point(291, 49);
            this.infoKouAn.Name = "infoKouAn";
            this.infoKouAn.Size = new System.Drawing.Size(144, 22);
            this.infoKouAn.TabIndex = 161;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(211, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 20);
            this.label2.TabIndex = 160;
            this.label2.Text = "进出口标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIEFlag
            // 
            this.infoIEFlag.Location = new System.Drawing.Point(291, 22);
            this.infoIEFlag.Name = "infoIEFlag";
            this.infoIEFlag.Size = new System.Drawing.Size(144, 22);
            this.infoIEFlag.TabIndex = 159;
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(75, 77);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.Size = new System.Drawing.Size(144, 22);
            this.infoShipmentID.TabIndex = 158;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 157;
            this.label3.Text = "委托单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFengYunDanHao
            // 
            this.infoFengYunDanHao.Location = new System.Drawing.Point(519, 49);
            this.infoFengYunDanHao.Name = "infoFengYunDanHao";
            this.infoFengYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoFengYunDanHao.TabIndex = 156;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(425, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 155;
            this.label8.Text = "分运单号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoZongYunDanHao
            // 
            this.infoZongYunDanHao.Location = new System.Drawing.Point(519, 22);
            this.infoZongYunDanHao.Name = "infoZongYunDanHao";
            this.infoZongYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoZongYunDanHao.TabIndex = 154;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(428, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 153;
            this.label7.Text = "总运单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(666, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 152;
            this.label5.Text = "运输方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYunShuFangShi
            // 
            this.infoYunShuFangShi.Location = new System.Drawing.Point(760, 49);
            this.infoYunShuFangShi.Name = "infoYunShuFangShi";
            this.infoYunShuFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuFangShi.TabIndex = 151;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(666, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 150;
            this.label9.Text = "贸易国(地区)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMaoYiGuo
            // 
            this.infoMaoYiGuo.Location = new System.Drawing.Point(760, 22);
            this.infoMaoYiGuo.Name = "infoMaoYiGuo";
            this.infoMaoYiGuo.Size = new System.Drawing.Size(144, 22);
            this.infoMaoYiGuo.TabIndex = 149;
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(75, 49);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(130, 22);
            this.infoCreatedDT2.TabIndex = 148;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(75, 22);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(130, 22);
            this.infoCreatedDT1.TabIndex = 147;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 146;
            this.label1.Text = "创建日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.v_Shipment_AreaOut_CustomsBroker});
            // 
            // v_Shipment_AreaOut_CustomsBroker
            // 
            this.v_Shipment_AreaOut_CustomsBroker.Columns.AddRange(new System.Data.DataColumn[] {
            this.委托单ID,
            this.附言,
            this.进出口标识ID,
            this.进出口标识,
            this.委托单编号,
            this.客户业务编号,
            this.代理业务编号,
            this.报关业务编号,
            this.客户ID,
            this.客户名称,
            this.客户助记码,
            this.代理公司ID,
            this.代理公司,
            this.报关公司ID,
            this.报关公司,
            this.口岸代码,
            this.口岸,
            this.监管方式代码,
            this.监管方式,
            this.征免性质代码,
            this.征免性质,
            this.运输方式代码,
            this.运输方式,
            this.运输工具名称,
            this.总运单号,
            this.分运单号,
            this.贸易国地区代码,
            this.贸易国地区,
            this.启运国地区代码,
            this.启运国地区,
            this.装货指运港代码,
            this.装货指运港,
            this.境内目的地货源代码,
            this.境内目的货源地,
            this.成交方式代码,
            this.成交方式,
            this.包装种类代码,
            this.包装种类,
            this.件数,
            this.净重,
            this.毛重,
            this.体积,
            this.箱数,
            this.托盘数,
            this.集装箱数,
            this.数量,
            this.货币,
            this.金额,
            this.关务建议书创建人,
            this.关务建议书创建时间,
            this.委托报关时间,
            this.报关受理人,
            this.报关受理时间,
            this.海关报关单数,
            this.海关预录入时间,
            this.海关放行时间,
            this.创建人,
            this.创建时间,
            this.最后更新人,
            this.最后更新时间,
            this.备注,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21});
            this.v_Shipment_AreaOut_CustomsBroker.TableName = "v_Shipment_AreaOut_Agent";
            // 
            // 委托单ID
            // 
            this.委托单ID.ColumnName = "委托单ID";
            this.委托单ID.DataType = typeof(long);
            // 
            // 附言
            // 
            this.附言.Caption = "附言";
            this.附言.ColumnName = "附言";
            this.附言.DataType = typeof(int);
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
            // 委托单编号
            // 
            this.委托单编号.Caption = "委托单编号";
            this.委托单编号.ColumnName = "委托单编号";
            // 
            // 客户业务编号
            // 
            this.客户业务编号.Caption = "客户业务编号";
            this.客户业务编号.ColumnName = "客户业务编号";
            // 
            // 代理业务编号
            // 
            this.代理业务编号.Caption = "代理业务编号";
            this.代理业务编号.ColumnName = "代理业务编号";
            // 
            // 报关业务编号
            // 
            this.报关业务编号.ColumnName = "报关业务编号";
            // 
            // 客户ID
            // 
            this.客户ID.ColumnName = "客户ID";
            this.客户ID.DataType = typeof(int);
            // 
            // 客户名称
            // 
            this.客户名称.ColumnName = "客户名称";
            // 
            // 客户助记码
            // 
            this.客户助记码.ColumnName = "客户助记码";
            // 
            // 代理公司ID
            // 
            this.代理公司ID.ColumnName = "代理公司ID";
            this.代理公司ID.DataType = typeof(int);
            // 
            // 代理公司
            // 
            this.代理公司.ColumnName = "代理公司";
            // 
            // 报关公司ID
            // 
            this.报关公司ID.ColumnName = "报关公司ID";
            this.报关公司ID.DataType = typeof(int);
            // 
            // 报关公司
            // 
            this.报关公司.ColumnName = "报关公司";
            // 
            // 口岸代码
            // 
            this.口岸代码.ColumnName = "进出口口岸代码";
            // 
            // 口岸
            // 
            this.口岸.ColumnName = "进出口口岸";
            // 
            // 监管方式代码
            // 
            this.监管方式代码.ColumnName = "监管方式代码";
            // 
            // 监管方式
            // 
            this.监管方式.ColumnName = "监管方式";
            // 
            // 征免性质代码
            // 
            this.征免性质代码.Caption = "征免性质代码";
            this.征免性质代码.ColumnName = "征免性质代码";
            // 
            // 征免性质
            // 
            this.征免性质.ColumnName = "征免性质";
            // 
            // 运输方式代码
            // 
            this.运输方式代码.ColumnName = "运输方式代码";
            // 
            // 运输方式
            // 
            this.运输方式.ColumnName = "运输方式";
            // 
            // 运输工具名称
            // 
            this.运输工具名称.ColumnName = "运输工具名称";
            // 
            // 总运单号
            // 
            this.总运单号.ColumnName = "总运单号";
            // 
            // 分运单号
            // 
            this.分运单号.ColumnName = "分运单号";
            // 
            // 贸易国地区代码
            // 
            this.贸易国地区代码.ColumnName = "贸易国地区代码";
            // 
            // 贸易国地区
            // 
            this.贸易国地区.ColumnName = "贸易国地区";
            // 
            // 启运国地区代码
            // 
            this.启运国地区代码.ColumnName = "启运运抵国地区代码";
            // 
            // 启运国地区
            // 
            this.启运国地区.ColumnName = "启运运抵国地区";
            // 
            // 装货指运港代码
            // 
            this.装货指运港代码.ColumnName = "装货指运港代码";
            // 
            // 装货指运港
            // 
            this.装货指运港.ColumnName = "装货指运港";
            // 
            // 境内目的地货源代码
            // 
            this.境内目的地货源代码.ColumnName = "境内目的地货源地代码";
            // 
            // 境内目的货源地
            // 
            this.境内目的货源地.ColumnName = "境内目的地货源地";
            // 
            // 成交方式代码
            // 
            this.成交方式代码.ColumnName = "成交方式代码";
            // 
            // 成交方式
            // 
            this.成交方式.ColumnName = "成交方式";
            // 
            // 包装种类代码
            // 
            this.包装种类代码.ColumnName = "包装种类代码";
            // 
            // 包装种类
            // 
            this.包装种类.ColumnName = "包装种类";
            // 
            // 件数
            // 
            this.件数.ColumnName = "件数";
            this.件数.DataType = typeof(int);
            // 
            // 净重
            // 
            this.净重.ColumnName = "净重";
            this.净重.DataType = typeof(double);
            // 
            // 毛重
            // 
            this.毛重.ColumnName = "毛重";
            this.毛重.DataType = typeof(double);
            // 
            // 体积
            // 
            this.体积.ColumnName = "体积";
            this.体积.DataType = typeof(double);
            // 
            // 箱数
            // 
            this.箱数.ColumnName = "箱数";
            this.箱数.DataType = typeof(int);
            // 
            // 托盘数
            // 
            this.托盘数.ColumnName = "托盘数";
            this.托盘数.DataType = typeof(int);
            // 
            // 集装箱数
            // 
            this.集装箱数.ColumnName = "集装箱数";
            this.集装箱数.DataType = typeof(int);
            // 
            // 数量
            // 
            this.数量.ColumnName = "数量";
            this.数量.DataType = typeof(double);
            // 
            // 货币
            // 
            this.货币.ColumnName = "货币";
            // 
            // 金额
            // 
            this.金额.ColumnName = "金额";
            this.金额.DataType = typeof(double);
            // 
            // 关务建议书创建人
            // 
            this.关务建议书创建人.ColumnName = "关务建议书创建人";
            this.关务建议书创建人.DataType = typeof(int);
            // 
            // 关务建议书创建时间
            // 
            this.关务建议书创建时间.Caption = "关务建议书创建时间";
            this.关务建议书创建时间.ColumnName = "关务建议书创建时间";
            this.关务建议书创建时间.DataType = typeof(System.DateTime);
            // 
            // 委托报关时间
            // 
            this.委托报关时间.ColumnName = "委托报关时间";
            this.委托报关时间.DataType = typeof(System.DateTime);
            // 
            // 报关受理人
            // 
            this.报关受理人.ColumnName = "报关受理人";
            this.报关受理人.DataType = typeof(int);
            // 
            // 报关受理时间
            // 
            this.报关受理时间.ColumnName = "报关受理时间";
            this.报关受理时间.DataType = typeof(System.DateTime);
            // 
            // 海关报关单数
            // 
            this.海关报关单数.ColumnName = "海关报关单数";
            this.海关报关单数.DataType = typeof(int);
            // 
            // 海关预录入时间
            // 
            this.海关预录入时间.ColumnName = "海关预录入时间";
            this.海关预录入时间.DataType = typeof(System.DateTime);
            // 
            // 海关放行时间
            // 
            this.海关放行时间.ColumnName = "海关放行时间";
            this.海关放行时间.DataType = typeof(System.DateTime);
            // 
            // 创建人
            // 
            this.创建人.ColumnName = "创建人";
            this.创建人.DataType = typeof(int);
            // 
            // 创建时间
            // 
            this.创建时间.ColumnName = "创建时间";
            this.创建时间.DataType = typeof(System.DateTime);
            // 
            // 最后更新人
            // 
            this.最后更新人.ColumnName = "最后更新人";
            this.最后更新人.DataType = typeof(int);
            // 
            // 最后更新时间
            // 
            this.最后更新时间.ColumnName = "最后更新时间";
            this.最后更新时间.DataType = typeof(System.DateTime);
            // 
            // 备注
            // 
            this.备注.ColumnName = "备注";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "代理受理人";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "代理受理时间";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ETD";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ATD";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ETA";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ATA";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "自定义1";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "自定义2";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "自定义3";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "自定义4";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "自定义5";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "自定义6";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "申报货币";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(910, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 15);
            this.ultraLabel2.TabIndex = 176;
            this.ultraLabel2.Text = "关务建议书";
            // 
            // infoHSIQForm
            // 
            this.infoHSIQForm.Location = new System.Drawing.Point(978, 22);
            this.infoHSIQForm.Name = "infoHSIQForm";
            this.infoHSIQForm.Size = new System.Drawing.Size(144, 22);
            this.infoHSIQForm.TabIndex = 175;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(910, 78);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 20);
            this.label39.TabIndex = 611;
            this.label39.Tag = "Carrier";
            this.label39.Text = "货运公司";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(918, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel3.TabIndex = 610;
            this.ultraLabel3.Text = "货物类型";
            // 
            // infoCarrier
            // 
            this.infoCarrier.Location = new System.Drawing.Point(978, 76);
            this.infoCarrier.Name = "infoCarrier";
            this.infoCarrier.Size = new System.Drawing.Size(144, 22);
            this.infoCarrier.TabIndex = 608;
            // 
            // infoGoodsCategory
            // 
            this.infoGoodsCategory.Location = new System.Drawing.Point(978, 49);
            this.infoGoodsCategory.Name = "infoGoodsCategory";
            this.infoGoodsCategory.Size = new System.Drawing.Size(144, 22);
            this.infoGoodsCategory.TabIndex = 609;
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "货运公司";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "货物类型";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "海运提单号";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "装运提货时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "预报收到时间";
            this.dataColumn18.DataType = typeof(System.DateTime);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "预报生效时间";
            this.dataColumn19.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "到达仓库时间";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "明细数";
            this.dataColumn21.DataType = typeof(int);
            // 
            // frmShipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 507);
            this.Name = "frmShipment";
            this.Tag = "Shipment-AreaOut";
            this.Text = "委托单-出监管区";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoGuanConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDaiLiConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWeiTuoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_Shipment_AreaOut_CustomsBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBaoGuanConfirmStatus;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDaiLiConfirmStatus;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoWeiTuoStatus;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoKouAn;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIEFlag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFengYunDanHao;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZongYunDanHao;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYunShuFangShi;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMaoYiGuo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet dS;
        private System.Data.DataTable v_Shipment_AreaOut_CustomsBroker;
        private System.Data.DataColumn 委托单ID;
        private System.Data.DataColumn 附言;
        private System.Data.DataColumn 进出口标识ID;
        private System.Data.DataColumn 进出口标识;
        private System.Data.DataColumn 委托单编号;
        private System.Data.DataColumn 客户业务编号;
        private System.Data.DataColumn 代理业务编号;
        private System.Data.DataColumn 报关业务编号;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 客户助记码;
        private System.Data.DataColumn 代理公司ID;
        private System.Data.DataColumn 代理公司;
        private System.Data.DataColumn 报关公司ID;
        private System.Data.DataColumn 报关公司;
        private System.Data.DataColumn 口岸代码;
        private System.Data.DataColumn 口岸;
        private System.Data.DataColumn 监管方式代码;
        private System.Data.DataColumn 监管方式;
        private System.Data.DataColumn 征免性质代码;
        private System.Data.DataColumn 征免性质;
        private System.Data.DataColumn 运输方式代码;
        private System.Data.DataColumn 运输方式;
        private System.Data.DataColumn 运输工具名称;
        private System.Data.DataColumn 总运单号;
        private System.Data.DataColumn 分运单号;
        private System.Data.DataColumn 贸易国地区代码;
        private System.Data.DataColumn 贸易国地区;
        private System.Data.DataColumn 启运国地区代码;
        private System.Data.DataColumn 启运国地区;
        private System.Data.DataColumn 装货指运港代码;
        private System.Data.DataColumn 装货指运港;
        private System.Data.DataColumn 境内目的地货源代码;
        private System.Data.DataColumn 境内目的货源地;
        private System.Data.DataColumn 成交方式代码;
        private System.Data.DataColumn 成交方式;
        private System.Data.DataColumn 包装种类代码;
        private System.Data.DataColumn 包装种类;
        private System.Data.DataColumn 件数;
        private System.Data.DataColumn 净重;
        private System.Data.DataColumn 毛重;
        private System.Data.DataColumn 体积;
        private System.Data.DataColumn 箱数;
        private System.Data.DataColumn 托盘数;
        private System.Data.DataColumn 集装箱数;
        private System.Data.DataColumn 数量;
        private System.Data.DataColumn 货币;
        private System.Data.DataColumn 金额;
        private System.Data.DataColumn 关务建议书创建人;
        private System.Data.DataColumn 关务建议书创建时间;
        private System.Data.DataColumn 委托报关时间;
        private System.Data.DataColumn 报关受理人;
        private System.Data.DataColumn 报关受理时间;
        private System.Data.DataColumn 海关报关单数;
        private System.Data.DataColumn 海关预录入时间;
        private System.Data.DataColumn 海关放行时间;
        private System.Data.DataColumn 创建人;
        private System.Data.DataColumn 创建时间;
        private System.Data.DataColumn 最后更新人;
        private System.Data.DataColumn 最后更新时间;
        private System.Data.DataColumn 备注;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoHSIQForm;
        private System.Windows.Forms.Label label39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrier;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGoodsCategory;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
    }
}
