namespace Galaxy.Client.NebulaCommon.wms
{
    partial class frmAdjustDocEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_AdjustDocDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("外文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已分配数量");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_AdjustDocDetailPick", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单分配明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库存记录ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库龄起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库位ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("颜色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尺码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("生产日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("近效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("托盘号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("参考ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保税完税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("良品坏品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结解冻");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务跟踪号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来源入库单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货明细ID");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1_1 = new System.Data.DataColumn();
            this.dataColumn1_2 = new System.Data.DataColumn();
            this.dataColumn1_3 = new System.Data.DataColumn();
            this.dataColumn1_4 = new System.Data.DataColumn();
            this.dataColumn1_5 = new System.Data.DataColumn();
            this.dataColumn1_6 = new System.Data.DataColumn();
            this.dataColumn1_7 = new System.Data.DataColumn();
            this.dataColumn1_8 = new System.Data.DataColumn();
            this.dataColumn1_9 = new System.Data.DataColumn();
            this.dataColumn1_10 = new System.Data.DataColumn();
            this.dataColumn1_11 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn2_1 = new System.Data.DataColumn();
            this.dataColumn2_2 = new System.Data.DataColumn();
            this.dataColumn2_3 = new System.Data.DataColumn();
            this.dataColumn2_4 = new System.Data.DataColumn();
            this.dataColumn2_5 = new System.Data.DataColumn();
            this.dataColumn2_6 = new System.Data.DataColumn();
            this.dataColumn2_7 = new System.Data.DataColumn();
            this.dataColumn2_8 = new System.Data.DataColumn();
            this.dataColumn2_9 = new System.Data.DataColumn();
            this.dataColumn2_10 = new System.Data.DataColumn();
            this.dataColumn2_11 = new System.Data.DataColumn();
            this.dataColumn2_12 = new System.Data.DataColumn();
            this.dataColumn2_13 = new System.Data.DataColumn();
            this.dataColumn2_14 = new System.Data.DataColumn();
            this.dataColumn2_15 = new System.Data.DataColumn();
            this.dataColumn2_16 = new System.Data.DataColumn();
            this.dataColumn2_17 = new System.Data.DataColumn();
            this.dataColumn2_18 = new System.Data.DataColumn();
            this.dataColumn2_19 = new System.Data.DataColumn();
            this.dataColumn2_20 = new System.Data.DataColumn();
            this.dataColumn2_21 = new System.Data.DataColumn();
            this.dataColumn2_22 = new System.Data.DataColumn();
            this.dataColumn2_23 = new System.Data.DataColumn();
            this.dataColumn2_24 = new System.Data.DataColumn();
            this.dataColumn2_25 = new System.Data.DataColumn();
            this.dataColumn2_26 = new System.Data.DataColumn();
            this.dataColumn2_27 = new System.Data.DataColumn();
            this.dataColumn2_28 = new System.Data.DataColumn();
            this.dataColumn2_29 = new System.Data.DataColumn();
            this.dataColumn2_30 = new System.Data.DataColumn();
            this.dataColumn2_31 = new System.Data.DataColumn();
            this.dataColumn2_32 = new System.Data.DataColumn();
            this.dataColumn2_33 = new System.Data.DataColumn();
            this.dataColumn2_34 = new System.Data.DataColumn();
            this.dataColumn2_35 = new System.Data.DataColumn();
            this.dataColumn2_36 = new System.Data.DataColumn();
            this.dataColumn2_37 = new System.Data.DataColumn();
            this.dataColumn2_38 = new System.Data.DataColumn();
            this.dataColumn2_39 = new System.Data.DataColumn();
            this.dataColumn2_40 = new System.Data.DataColumn();
            this.dataColumn2_41 = new System.Data.DataColumn();
            this.dataColumn2_42 = new System.Data.DataColumn();
            this.dataColumn2_43 = new System.Data.DataColumn();
            this.dataColumn2_44 = new System.Data.DataColumn();
            this.dataColumn2_45 = new System.Data.DataColumn();
            this.dataColumn2_46 = new System.Data.DataColumn();
            this.dataColumn2_47 = new System.Data.DataColumn();
            this.dataColumn2_48 = new System.Data.DataColumn();
            this.dataColumn2_49 = new System.Data.DataColumn();
            this.dataColumn2_50 = new System.Data.DataColumn();
            this.dataColumn2_51 = new System.Data.DataColumn();
            this.dataColumn2_52 = new System.Data.DataColumn();
            this.dataColumn2_53 = new System.Data.DataColumn();
            this.dataColumn2_54 = new System.Data.DataColumn();
            this.dataColumn2_55 = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.panel2 = new System.Windows.Forms.Panel();
            this.info仓库 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.info调整单ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_入库单ID = new Infragistics.Win.Misc.UltraLabel();
            this.info仓储公司 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_仓储公司 = new Infragistics.Win.Misc.UltraLabel();
            this.info客户名称 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_客户名称 = new Infragistics.Win.Misc.UltraLabel();
            this.info调整单类型 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_出库单类型 = new Infragistics.Win.Misc.UltraLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pageHeader = new System.Windows.Forms.TabPage();
            this.info撤销人 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info确认人 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.info撤销时间 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.info确认时间 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info自定义6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.info调整单确认EDI发送时间 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lb_收到ASN发送EDI时间 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.info调整单创建EDI发送时间 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.info调整说明 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_总运单号 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_自定义1 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_自定义2 = new Infragistics.Win.Misc.UltraLabel();
            this.lb_自定义3 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_自定义4 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_自定义5 = new Infragistics.Win.Misc.UltraLabel();
            this.lb_自定义6 = new Infragistics.Win.Misc.UltraLabel();
            this.info备注 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_备注 = new Infragistics.Win.Misc.UltraLabel();
            this.pageDetail = new System.Windows.Forms.TabPage();
            this.ultGridDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbrDetail = new System.Windows.Forms.ToolStrip();
            this.pagePick = new System.Windows.Forms.TabPage();
            this.ultGridDetailPick = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbrDetailPick = new System.Windows.Forms.ToolStrip();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单类型)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.pageHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info撤销人)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info确认人)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info撤销时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info确认时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义6)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单确认EDI发送时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单创建EDI发送时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整说明)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info备注)).BeginInit();
            this.pageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetail)).BeginInit();
            this.panel3.SuspendLayout();
            this.pagePick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetailPick)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(1020, 637);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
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
            this.dataColumn1_7,
            this.dataColumn1_8,
            this.dataColumn1_9,
            this.dataColumn1_10,
            this.dataColumn1_11});
            this.dataTable1.TableName = "wmsv_AdjustDocDetail";
            // 
            // dataColumn1_1
            // 
            this.dataColumn1_1.ColumnName = "调整单明细ID";
            this.dataColumn1_1.DataType = typeof(long);
            // 
            // dataColumn1_2
            // 
            this.dataColumn1_2.ColumnName = "调整单ID";
            this.dataColumn1_2.DataType = typeof(long);
            // 
            // dataColumn1_3
            // 
            this.dataColumn1_3.ColumnName = "序号";
            this.dataColumn1_3.DataType = typeof(int);
            // 
            // dataColumn1_4
            // 
            this.dataColumn1_4.ColumnName = "产品ID";
            this.dataColumn1_4.DataType = typeof(long);
            // 
            // dataColumn1_5
            // 
            this.dataColumn1_5.ColumnName = "客户货号";
            // 
            // dataColumn1_6
            // 
            this.dataColumn1_6.ColumnName = "品牌";
            // 
            // dataColumn1_7
            // 
            this.dataColumn1_7.ColumnName = "中文名称";
            // 
            // dataColumn1_8
            // 
            this.dataColumn1_8.ColumnName = "外文名称";
            // 
            // dataColumn1_9
            // 
            this.dataColumn1_9.ColumnName = "规格型号";
            // 
            // dataColumn1_10
            // 
            this.dataColumn1_10.ColumnName = "数量";
            this.dataColumn1_10.DataType = typeof(decimal);
            // 
            // dataColumn1_11
            // 
            this.dataColumn1_11.ColumnName = "已分配数量";
            this.dataColumn1_11.DataType = typeof(decimal);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2_1,
            this.dataColumn2_2,
            this.dataColumn2_3,
            this.dataColumn2_4,
            this.dataColumn2_5,
            this.dataColumn2_6,
            this.dataColumn2_7,
            this.dataColumn2_8,
            this.dataColumn2_9,
            this.dataColumn2_10,
            this.dataColumn2_11,
            this.dataColumn2_12,
            this.dataColumn2_13,
            this.dataColumn2_14,
            this.dataColumn2_15,
            this.dataColumn2_16,
            this.dataColumn2_17,
            this.dataColumn2_18,
            this.dataColumn2_19,
            this.dataColumn2_20,
            this.dataColumn2_21,
            this.dataColumn2_22,
            this.dataColumn2_23,
            this.dataColumn2_24,
            this.dataColumn2_25,
            this.dataColumn2_26,
            this.dataColumn2_27,
            this.dataColumn2_28,
            this.dataColumn2_29,
            this.dataColumn2_30,
            this.dataColumn2_31,
            this.dataColumn2_32,
            this.dataColumn2_33,
            this.dataColumn2_34,
            this.dataColumn2_35,
            this.dataColumn2_36,
            this.dataColumn2_37,
            this.dataColumn2_38,
            this.dataColumn2_39,
            this.dataColumn2_40,
            this.dataColumn2_41,
            this.dataColumn2_42,
            this.dataColumn2_43,
            this.dataColumn2_44,
            this.dataColumn2_45,
            this.dataColumn2_46,
            this.dataColumn2_47,
            this.dataColumn2_48,
            this.dataColumn2_49,
            this.dataColumn2_50,
            this.dataColumn2_51,
            this.dataColumn2_52,
            this.dataColumn2_53,
            this.dataColumn2_54,
            this.dataColumn2_55});
            this.dataTable2.TableName = "wmsv_AdjustDocDetailPick";
            // 
            // dataColumn2_1 .. dataColumn2_55
            // 
            this.dataColumn2_1.ColumnName = "调整单分配明细ID";
            this.dataColumn2_1.DataType = typeof(long);
            this.dataColumn2_2.ColumnName = "调整单明细ID";
            this.dataColumn2_2.DataType = typeof(long);
            this.dataColumn2_3.ColumnName = "调整单ID";
            this.dataColumn2_3.DataType = typeof(long);
            this.dataColumn2_4.ColumnName = "库存记录ID";
            this.dataColumn2_4.DataType = typeof(long);
            this.dataColumn2_5.ColumnName = "产品ID";
            this.dataColumn2_5.DataType = typeof(long);
            this.dataColumn2_6.ColumnName = "客户货号";
            this.dataColumn2_7.ColumnName = "中文名称";
            this.dataColumn2_8.ColumnName = "数量";
            this.dataColumn2_8.DataType = typeof(decimal);
            this.dataColumn2_9.ColumnName = "入库时间";
            this.dataColumn2_9.DataType = typeof(System.DateTime);
            this.dataColumn2_10.ColumnName = "库龄起始日期";
            this.dataColumn2_10.DataType = typeof(System.DateTime);
            this.dataColumn2_11.ColumnName = "库位ID";
            this.dataColumn2_11.DataType = typeof(int);
            this.dataColumn2_12.ColumnName = "标志";
            this.dataColumn2_12.DataType = typeof(int);
            this.dataColumn2_13.ColumnName = "货币";
            this.dataColumn2_14.ColumnName = "金额";
            this.dataColumn2_14.DataType = typeof(decimal);
            this.dataColumn2_15.ColumnName = "单价";
            this.dataColumn2_15.DataType = typeof(decimal);
            this.dataColumn2_16.ColumnName = "原产地代码";
            this.dataColumn2_17.ColumnName = "原产地";
            this.dataColumn2_18.ColumnName = "序列号";
            this.dataColumn2_19.ColumnName = "批号";
            this.dataColumn2_20.ColumnName = "供应商批号";
            this.dataColumn2_21.ColumnName = "颜色";
            this.dataColumn2_22.ColumnName = "尺码";
            this.dataColumn2_23.ColumnName = "单位净重";
            this.dataColumn2_23.DataType = typeof(decimal);
            this.dataColumn2_24.ColumnName = "净重";
            this.dataColumn2_24.DataType = typeof(decimal);
            this.dataColumn2_25.ColumnName = "毛重";
            this.dataColumn2_25.DataType = typeof(decimal);
            this.dataColumn2_26.ColumnName = "采购订单号";
            this.dataColumn2_27.ColumnName = "销售订单号";
            this.dataColumn2_28.ColumnName = "发票号";
            this.dataColumn2_29.ColumnName = "发票日期";
            this.dataColumn2_29.DataType = typeof(System.DateTime);
            this.dataColumn2_30.ColumnName = "生产日期";
            this.dataColumn2_30.DataType = typeof(System.DateTime);
            this.dataColumn2_31.ColumnName = "有效期";
            this.dataColumn2_31.DataType = typeof(System.DateTime);
            this.dataColumn2_32.ColumnName = "近效期";
            this.dataColumn2_32.DataType = typeof(System.DateTime);
            this.dataColumn2_33.ColumnName = "箱号";
            this.dataColumn2_34.ColumnName = "托盘号";
            this.dataColumn2_35.ColumnName = "备注";
            this.dataColumn2_36.ColumnName = "自定义1";
            this.dataColumn2_37.ColumnName = "自定义2";
            this.dataColumn2_38.ColumnName = "自定义3";
            this.dataColumn2_39.ColumnName = "自定义4";
            this.dataColumn2_40.ColumnName = "自定义5";
            this.dataColumn2_41.ColumnName = "自定义6";
            this.dataColumn2_42.ColumnName = "委托单明细ID";
            this.dataColumn2_42.DataType = typeof(long);
            this.dataColumn2_43.ColumnName = "海关入库单号";
            this.dataColumn2_44.ColumnName = "海关入库明细ID";
            this.dataColumn2_45.ColumnName = "参考ID";
            this.dataColumn2_46.ColumnName = "保税完税";
            this.dataColumn2_47.ColumnName = "良品坏品";
            this.dataColumn2_48.ColumnName = "冻结解冻";
            this.dataColumn2_49.ColumnName = "商检状态";
            this.dataColumn2_50.ColumnName = "预商检状态";
            this.dataColumn2_51.ColumnName = "业务跟踪号";
            this.dataColumn2_52.ColumnName = "运单号";
            this.dataColumn2_53.ColumnName = "海关编号";
            this.dataColumn2_54.ColumnName = "来源入库单ID";
            this.dataColumn2_54.DataType = typeof(long);
            this.dataColumn2_55.ColumnName = "收货明细ID";
            this.dataColumn2_55.DataType = typeof(long);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.info仓库);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.info调整单ID);
            this.panel2.Controls.Add(this.lb_入库单ID);
            this.panel2.Controls.Add(this.info仓储公司);
            this.panel2.Controls.Add(this.lb_仓储公司);
            this.panel2.Controls.Add(this.info客户名称);
            this.panel2.Controls.Add(this.lb_客户名称);
            this.panel2.Controls.Add(this.info调整单类型);
            this.panel2.Controls.Add(this.lb_出库单类型);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 113);
            this.panel2.TabIndex = 1;
            // 
            // info仓库
            // 
            this.info仓库.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info仓库.Location = new System.Drawing.Point(621, 71);
            this.info仓库.Name = "info仓库";
            this.info仓库.ReadOnly = true;
            this.info仓库.Size = new System.Drawing.Size(365, 22);
            this.info仓库.TabIndex = 340;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel1.Location = new System.Drawing.Point(502, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel1.TabIndex = 339;
            this.ultraLabel1.Text = "仓库";
            // 
            // info调整单ID
            // 
            this.info调整单ID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info调整单ID.Location = new System.Drawing.Point(131, 14);
            this.info调整单ID.Name = "info调整单ID";
            this.info调整单ID.ReadOnly = true;
            this.info调整单ID.Size = new System.Drawing.Size(147, 22);
            this.info调整单ID.TabIndex = 333;
            // 
            // lb_入库单ID
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lb_入库单ID.Appearance = appearance2;
            this.lb_入库单ID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_入库单ID.Location = new System.Drawing.Point(26, 14);
            this.lb_入库单ID.Name = "lb_入库单ID";
            this.lb_入库单ID.Size = new System.Drawing.Size(100, 23);
            this.lb_入库单ID.TabIndex = 327;
            this.lb_入库单ID.Text = "调整单ID";
            // 
            // info仓储公司
            // 
            this.info仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info仓储公司.Location = new System.Drawing.Point(621, 42);
            this.info仓储公司.Name = "info仓储公司";
            this.info仓储公司.ReadOnly = true;
            this.info仓储公司.Size = new System.Drawing.Size(365, 22);
            this.info仓储公司.TabIndex = 334;
            // 
            // lb_仓储公司
            // 
            this.lb_仓储公司.Appearance = appearance2;
            this.lb_仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_仓储公司.Location = new System.Drawing.Point(502, 42);
            this.lb_仓储公司.Name = "lb_仓储公司";
            this.lb_仓储公司.Size = new System.Drawing.Size(113, 23);
            this.lb_仓储公司.TabIndex = 328;
            this.lb_仓储公司.Text = "仓储公司";
            // 
            // info客户名称
            // 
            this.info客户名称.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info客户名称.Location = new System.Drawing.Point(131, 70);
            this.info客户名称.Name = "info客户名称";
            this.info客户名称.ReadOnly = true;
            this.info客户名称.Size = new System.Drawing.Size(365, 22);
            this.info客户名称.TabIndex = 335;
            // 
            // lb_客户名称
            // 
            this.lb_客户名称.Appearance = appearance2;
            this.lb_客户名称.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_客户名称.Location = new System.Drawing.Point(26, 70);
            this.lb_客户名称.Name = "lb_客户名称";
            this.lb_客户名称.Size = new System.Drawing.Size(100, 23);
            this.lb_客户名称.TabIndex = 329;
            this.lb_客户名称.Text = "客户名称";
            // 
            // info调整单类型
            // 
            this.info调整单类型.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info调整单类型.Location = new System.Drawing.Point(131, 42);
            this.info调整单类型.Name = "info调整单类型";
            this.info调整单类型.ReadOnly = true;
            this.info调整单类型.Size = new System.Drawing.Size(365, 22);
            this.info调整单类型.TabIndex = 336;
            // 
            // lb_出库单类型
            // 
            this.lb_出库单类型.Appearance = appearance2;
            this.lb_出库单类型.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_出库单类型.Location = new System.Drawing.Point(26, 42);
            this.lb_出库单类型.Name = "lb_出库单类型";
            this.lb_出库单类型.Size = new System.Drawing.Size(100, 23);
            this.lb_出库单类型.TabIndex = 330;
            this.lb_出库单类型.Text = "调整单类型";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageHeader);
            this.tabControl1.Controls.Add(this.pageDetail);
            this.tabControl1.Controls.Add(this.pagePick);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 113);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 494);
            this.tabControl1.TabIndex = 2;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.Add(this.info撤销人);
            this.pageHeader.Controls.Add(this.info确认人);
            this.pageHeader.Controls.Add(this.ultraLabel12);
            this.pageHeader.Controls.Add(this.info撤销时间);
            this.pageHeader.Controls.Add(this.ultraLabel13);
            this.pageHeader.Controls.Add(this.ultraLabel10);
            this.pageHeader.Controls.Add(this.info确认时间);
            this.pageHeader.Controls.Add(this.ultraLabel11);
            this.pageHeader.Controls.Add(this.info自定义3);
            this.pageHeader.Controls.Add(this.info自定义6);
            this.pageHeader.Controls.Add(this.groupBox1);
            this.pageHeader.Controls.Add(this.info调整说明);
            this.pageHeader.Controls.Add(this.lb_总运单号);
            this.pageHeader.Controls.Add(this.info自定义1);
            this.pageHeader.Controls.Add(this.lb_自定义1);
            this.pageHeader.Controls.Add(this.info自定义2);
            this.pageHeader.Controls.Add(this.lb_自定义2);
            this.pageHeader.Controls.Add(this.lb_自定义3);
            this.pageHeader.Controls.Add(this.info自定义4);
            this.pageHeader.Controls.Add(this.lb_自定义4);
            this.pageHeader.Controls.Add(this.info自定义5);
            this.pageHeader.Controls.Add(this.lb_自定义5);
            this.pageHeader.Controls.Add(this.lb_自定义6);
            this.pageHeader.Controls.Add(this.info备注);
            this.pageHeader.Controls.Add(this.lb_备注);
            this.pageHeader.Location = new System.Drawing.Point(4, 23);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Padding = new System.Windows.Forms.Padding(3);
            this.pageHeader.Size = new System.Drawing.Size(1008, 467);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Text = "头信息";
            this.pageHeader.UseVisualStyleBackColor = true;
            // 
            // info撤销人
            // 
            this.info撤销人.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info撤销人.Location = new System.Drawing.Point(119, 311);
            this.info撤销人.Name = "info撤销人";
            this.info撤销人.ReadOnly = true;
            this.info撤销人.Size = new System.Drawing.Size(155, 22);
            this.info撤销人.TabIndex = 404;
            // 
            // info确认人
            // 
            this.info确认人.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info确认人.Location = new System.Drawing.Point(119, 282);
            this.info确认人.Name = "info确认人";
            this.info确认人.ReadOnly = true;
            this.info确认人.Size = new System.Drawing.Size(155, 22);
            this.info确认人.TabIndex = 403;
            // 
            // ultraLabel12
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance3;
            this.ultraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel12.Location = new System.Drawing.Point(6, 311);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel12.TabIndex = 389;
            this.ultraLabel12.Text = "撤销人";
            // 
            // info撤销时间
            // 
            this.info撤销时间.DateTime = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            this.info撤销时间.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info撤销时间.Location = new System.Drawing.Point(365, 311);
            this.info撤销时间.Name = "info撤销时间";
            this.info撤销时间.ReadOnly = true;
            this.info撤销时间.Size = new System.Drawing.Size(155, 22);
            this.info撤销时间.TabIndex = 392;
            this.info撤销时间.Value = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Appearance = appearance3;
            this.ultraLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel13.Location = new System.Drawing.Point(261, 311);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel13.TabIndex = 390;
            this.ultraLabel13.Text = "撤销时间";
            // 
            // ultraLabel10
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel10.Location = new System.Drawing.Point(6, 282);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel10.TabIndex = 385;
            this.ultraLabel10.Text = "确认人";
            // 
            // info确认时间
            // 
            this.info确认时间.DateTime = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            this.info确认时间.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info确认时间.Location = new System.Drawing.Point(365, 282);
            this.info确认时间.Name = "info确认时间";
            this.info确认时间.ReadOnly = true;
            this.info确认时间.Size = new System.Drawing.Size(155, 22);
            this.info确认时间.TabIndex = 388;
            this.info确认时间.Value = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Appearance = appearance4;
            this.ultraLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel11.Location = new System.Drawing.Point(261, 282);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel11.TabIndex = 386;
            this.ultraLabel11.Text = "确认时间";
            // 
            // info自定义3
            // 
            this.info自定义3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义3.Location = new System.Drawing.Point(611, 55);
            this.info自定义3.Name = "info自定义3";
            this.info自定义3.Size = new System.Drawing.Size(155, 22);
            this.info自定义3.TabIndex = 371;
            // 
            // info自定义6
            // 
            this.info自定义6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义6.Location = new System.Drawing.Point(611, 85);
            this.info自定义6.Name = "info自定义6";
            this.info自定义6.Size = new System.Drawing.Size(155, 22);
            this.info自定义6.TabIndex = 372;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.info调整单确认EDI发送时间);
            this.groupBox1.Controls.Add(this.lb_收到ASN发送EDI时间);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.info调整单创建EDI发送时间);
            this.groupBox1.Location = new System.Drawing.Point(6, 350);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 109);
            this.groupBox1.TabIndex = 367;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发送 EDI 时间";
            // 
            // info调整单确认EDI发送时间
            // 
            this.info调整单确认EDI发送时间.DateTime = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            this.info调整单确认EDI发送时间.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info调整单确认EDI发送时间.Location = new System.Drawing.Point(358, 25);
            this.info调整单确认EDI发送时间.Name = "info调整单确认EDI发送时间";
            this.info调整单确认EDI发送时间.ReadOnly = true;
            this.info调整单确认EDI发送时间.Size = new System.Drawing.Size(155, 22);
            this.info调整单确认EDI发送时间.TabIndex = 330;
            this.info调整单确认EDI发送时间.Value = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            // 
            // lb_收到ASN发送EDI时间
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lb_收到ASN发送EDI时间.Appearance = appearance5;
            this.lb_收到ASN发送EDI时间.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收到ASN发送EDI时间.Location = new System.Drawing.Point(6, 27);
            this.lb_收到ASN发送EDI时间.Name = "lb_收到ASN发送EDI时间";
            this.lb_收到ASN发送EDI时间.Size = new System.Drawing.Size(103, 20);
            this.lb_收到ASN发送EDI时间.TabIndex = 270;
            this.lb_收到ASN发送EDI时间.Text = "创建";
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel2.Location = new System.Drawing.Point(274, 27);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel2.TabIndex = 329;
            this.ultraLabel2.Text = "确认";
            // 
            // info调整单创建EDI发送时间
            // 
            this.info调整单创建EDI发送时间.DateTime = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            this.info调整单创建EDI发送时间.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info调整单创建EDI发送时间.Location = new System.Drawing.Point(113, 25);
            this.info调整单创建EDI发送时间.Name = "info调整单创建EDI发送时间";
            this.info调整单创建EDI发送时间.ReadOnly = true;
            this.info调整单创建EDI发送时间.Size = new System.Drawing.Size(155, 22);
            this.info调整单创建EDI发送时间.TabIndex = 313;
            this.info调整单创建EDI发送时间.Value = new System.DateTime(2016, 6, 27, 0, 0, 0, 0);
            // 
            // info调整说明
            // 
            this.info调整说明.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info调整说明.Location = new System.Drawing.Point(119, 27);
            this.info调整说明.Name = "info调整说明";
            this.info调整说明.Size = new System.Drawing.Size(647, 22);
            this.info调整说明.TabIndex = 356;
            // 
            // lb_总运单号
            // 
            this.lb_总运单号.Appearance = appearance5;
            this.lb_总运单号.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_总运单号.Location = new System.Drawing.Point(5, 27);
            this.lb_总运单号.Name = "lb_总运单号";
            this.lb_总运单号.Size = new System.Drawing.Size(110, 23);
            this.lb_总运单号.TabIndex = 337;
            this.lb_总运单号.Text = "调整说明";
            // 
            // info自定义1
            // 
            this.info自定义1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义1.Location = new System.Drawing.Point(119, 55);
            this.info自定义1.Name = "info自定义1";
            this.info自定义1.Size = new System.Drawing.Size(155, 22);
            this.info自定义1.TabIndex = 358;
            // 
            // lb_自定义1
            // 
            this.lb_自定义1.Appearance = appearance5;
            this.lb_自定义1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义1.Location = new System.Drawing.Point(5, 55);
            this.lb_自定义1.Name = "lb_自定义1";
            this.lb_自定义1.Size = new System.Drawing.Size(110, 23);
            this.lb_自定义1.TabIndex = 340;
            this.lb_自定义1.Text = "自定义1";
            // 
            // info自定义2
            // 
            this.info自定义2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义2.Location = new System.Drawing.Point(364, 55);
            this.info自定义2.Name = "info自定义2";
            this.info自定义2.Size = new System.Drawing.Size(155, 22);
            this.info自定义2.TabIndex = 359;
            // 
            // lb_自定义2
            // 
            this.lb_自定义2.Appearance = appearance5;
            this.lb_自定义2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义2.Location = new System.Drawing.Point(260, 55);
            this.lb_自定义2.Name = "lb_自定义2";
            this.lb_自定义2.Size = new System.Drawing.Size(100, 23);
            this.lb_自定义2.TabIndex = 341;
            this.lb_自定义2.Text = "自定义2";
            // 
            // lb_自定义3
            // 
            this.lb_自定义3.Appearance = appearance5;
            this.lb_自定义3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义3.Location = new System.Drawing.Point(490, 55);
            this.lb_自定义3.Name = "lb_自定义3";
            this.lb_自定义3.Size = new System.Drawing.Size(117, 23);
            this.lb_自定义3.TabIndex = 342;
            this.lb_自定义3.Text = "自定义3";
            // 
            // info自定义4
            // 
            this.info自定义4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义4.Location = new System.Drawing.Point(119, 85);
            this.info自定义4.Name = "info自定义4";
            this.info自定义4.Size = new System.Drawing.Size(155, 22);
            this.info自定义4.TabIndex = 360;
            // 
            // lb_自定义4
            // 
            this.lb_自定义4.Appearance = appearance5;
            this.lb_自定义4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义4.Location = new System.Drawing.Point(5, 85);
            this.lb_自定义4.Name = "lb_自定义4";
            this.lb_自定义4.Size = new System.Drawing.Size(110, 23);
            this.lb_自定义4.TabIndex = 343;
            this.lb_自定义4.Text = "自定义4";
            // 
            // info自定义5
            // 
            this.info自定义5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info自定义5.Location = new System.Drawing.Point(364, 85);
            this.info自定义5.Name = "info自定义5";
            this.info自定义5.Size = new System.Drawing.Size(155, 22);
            this.info自定义5.TabIndex = 361;
            // 
            // lb_自定义5
            // 
            this.lb_自定义5.Appearance = appearance5;
            this.lb_自定义5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义5.Location = new System.Drawing.Point(260, 85);
            this.lb_自定义5.Name = "lb_自定义5";
            this.lb_自定义5.Size = new System.Drawing.Size(100, 23);
            this.lb_自定义5.TabIndex = 344;
            this.lb_自定义5.Text = "自定义5";
            // 
            // lb_自定义6
            // 
            this.lb_自定义6.Appearance = appearance5;
            this.lb_自定义6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_自定义6.Location = new System.Drawing.Point(490, 85);
            this.lb_自定义6.Name = "lb_自定义6";
            this.lb_自定义6.Size = new System.Drawing.Size(117, 23);
            this.lb_自定义6.TabIndex = 345;
            this.lb_自定义6.Text = "自定义6";
            // 
            // info备注
            // 
            this.info备注.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info备注.Location = new System.Drawing.Point(119, 114);
            this.info备注.Name = "info备注";
            this.info备注.Size = new System.Drawing.Size(647, 22);
            this.info备注.TabIndex = 362;
            // 
            // lb_备注
            // 
            this.lb_备注.Appearance = appearance5;
            this.lb_备注.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_备注.Location = new System.Drawing.Point(5, 114);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(110, 23);
            this.lb_备注.TabIndex = 346;
            this.lb_备注.Text = "备注";
            // 
            // pageDetail
            // 
            this.pageDetail.Controls.Add(this.ultGridDetail);
            this.pageDetail.Controls.Add(this.panel3);
            this.pageDetail.Location = new System.Drawing.Point(4, 23);
            this.pageDetail.Name = "pageDetail";
            this.pageDetail.Padding = new System.Windows.Forms.Padding(3);
            this.pageDetail.Size = new System.Drawing.Size(1008, 467);
            this.pageDetail.TabIndex = 1;
            this.pageDetail.Text = "明细信息";
            this.pageDetail.UseVisualStyleBackColor = true;
            // 
            // ultGridDetail
            // 
            this.ultGridDetail.DataMember = "wmsv_AdjustDocDetail";
            this.ultGridDetail.DataSource = this.ds;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridDetail.DisplayLayout.Appearance = appearance7;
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
            ultraGridColumn11});
            this.ultGridDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultGridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultGridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridDetail.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultGridDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ultGridDetail.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultGridDetail.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultGridDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGridDetail.Location = new System.Drawing.Point(3, 29);
            this.ultGridDetail.Name = "ultGridDetail";
            this.ultGridDetail.Size = new System.Drawing.Size(1002, 435);
            this.ultGridDetail.TabIndex = 1;
            this.ultGridDetail.Text = "ultraGrid1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetail);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1002, 26);
            this.panel3.TabIndex = 0;
            // 
            // tbrDetail
            // 
            this.tbrDetail.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.tbrDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetail.Location = new System.Drawing.Point(0, 0);
            this.tbrDetail.Name = "tbrDetail";
            this.tbrDetail.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetail.Size = new System.Drawing.Size(1002, 25);
            this.tbrDetail.TabIndex = 4;
            // 
            // pagePick
            // 
            this.pagePick.Controls.Add(this.ultGridDetailPick);
            this.pagePick.Controls.Add(this.panel4);
            this.pagePick.Location = new System.Drawing.Point(4, 23);
            this.pagePick.Name = "pagePick";
            this.pagePick.Padding = new System.Windows.Forms.Padding(3);
            this.pagePick.Size = new System.Drawing.Size(760, 193);
            this.pagePick.TabIndex = 2;
            this.pagePick.Text = "拣货信息";
            this.pagePick.UseVisualStyleBackColor = true;
            // 
            // ultGridDetailPick
            // 
            this.ultGridDetailPick.DataMember = "wmsv_AdjustDocDetailPick";
            this.ultGridDetailPick.DataSource = this.ds;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridDetailPick.DisplayLayout.Appearance = appearance19;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn30.Header.VisiblePosition = 18;
            ultraGridColumn31.Header.VisiblePosition = 19;
            ultraGridColumn32.Header.VisiblePosition = 20;
            ultraGridColumn33.Header.VisiblePosition = 21;
            ultraGridColumn34.Header.VisiblePosition = 22;
            ultraGridColumn35.Header.VisiblePosition = 23;
            ultraGridColumn36.Header.VisiblePosition = 24;
            ultraGridColumn37.Header.VisiblePosition = 25;
            ultraGridColumn38.Header.VisiblePosition = 26;
            ultraGridColumn39.Header.VisiblePosition = 27;
            ultraGridColumn40.Header.VisiblePosition = 28;
            ultraGridColumn41.Header.VisiblePosition = 29;
            ultraGridColumn42.Header.VisiblePosition = 30;
            ultraGridColumn43.Header.VisiblePosition = 31;
            ultraGridColumn44.Header.VisiblePosition = 32;
            ultraGridColumn45.Header.VisiblePosition = 33;
            ultraGridColumn46.Header.VisiblePosition = 34;
            ultraGridColumn47.Header.VisiblePosition = 35;
            ultraGridColumn48.Header.VisiblePosition = 36;
            ultraGridColumn49.Header.VisiblePosition = 37;
            ultraGridColumn50.Header.VisiblePosition = 38;
            ultraGridColumn51.Header.VisiblePosition = 39;
            ultraGridColumn52.Header.VisiblePosition = 40;
            ultraGridColumn53.Header.VisiblePosition = 41;
            ultraGridColumn54.Header.VisiblePosition = 42;
            ultraGridColumn55.Header.VisiblePosition = 43;
            ultraGridColumn56.Header.VisiblePosition = 44;
            ultraGridColumn57.Header.VisiblePosition = 45;
            ultraGridColumn58.Header.VisiblePosition = 46;
            ultraGridColumn59.Header.VisiblePosition = 47;
            ultraGridColumn60.Header.VisiblePosition = 48;
            ultraGridColumn61.Header.VisiblePosition = 49;
            ultraGridColumn62.Header.VisiblePosition = 50;
            ultraGridColumn63.Header.VisiblePosition = 51;
            ultraGridColumn64.Header.VisiblePosition = 52;
            ultraGridColumn65.Header.VisiblePosition = 53;
            ultraGridColumn66.Header.VisiblePosition = 54;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn66});
            this.ultGridDetailPick.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridDetailPick.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetailPick.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetailPick.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetailPick.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ultGridDetailPick.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetailPick.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ultGridDetailPick.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDetailPick.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridDetailPick.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridDetailPick.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ultGridDetailPick.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridDetailPick.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridDetailPick.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridDetailPick.DisplayLayout.Override.CellAppearance = appearance26;
            this.ultGridDetailPick.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridDetailPick.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetailPick.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ultGridDetailPick.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ultGridDetailPick.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridDetailPick.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ultGridDetailPick.DisplayLayout.Override.RowAppearance = appearance29;
            this.ultGridDetailPick.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridDetailPick.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ultGridDetailPick.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridDetailPick.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridDetailPick.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridDetailPick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridDetailPick.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGridDetailPick.Location = new System.Drawing.Point(3, 28);
            this.ultGridDetailPick.Name = "ultGridDetailPick";
            this.ultGridDetailPick.Size = new System.Drawing.Size(754, 162);
            this.ultGridDetailPick.TabIndex = 3;
            this.ultGridDetailPick.Text = "ultraGrid1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbrDetailPick);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(754, 25);
            this.panel4.TabIndex = 4;
            // 
            // tbrDetailPick
            // 
            this.tbrDetailPick.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.tbrDetailPick.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetailPick.Location = new System.Drawing.Point(0, 0);
            this.tbrDetailPick.Name = "tbrDetailPick";
            this.tbrDetailPick.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetailPick.Size = new System.Drawing.Size(754, 25);
            this.tbrDetailPick.TabIndex = 5;
            // 
            // frmAdjustDocEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 669);
            this.Name = "frmAdjustDocEdit";
            this.Text = "调整单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单类型)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.pageHeader.ResumeLayout(false);
            this.pageHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info撤销人)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info确认人)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info撤销时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info确认时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义6)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单确认EDI发送时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整单创建EDI发送时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info调整说明)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info备注)).EndInit();
            this.pageDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetail)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pagePick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetailPick)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pageHeader;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info撤销人;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info确认人;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor info撤销时间;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor info确认时间;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义6;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor info调整单确认EDI发送时间;
        private Infragistics.Win.Misc.UltraLabel lb_收到ASN发送EDI时间;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor info调整单创建EDI发送时间;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info调整说明;
        private Infragistics.Win.Misc.UltraLabel lb_总运单号;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义1;
        private Infragistics.Win.Misc.UltraLabel lb_自定义1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义2;
        private Infragistics.Win.Misc.UltraLabel lb_自定义2;
        private Infragistics.Win.Misc.UltraLabel lb_自定义3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义4;
        private Infragistics.Win.Misc.UltraLabel lb_自定义4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info自定义5;
        private Infragistics.Win.Misc.UltraLabel lb_自定义5;
        private Infragistics.Win.Misc.UltraLabel lb_自定义6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info备注;
        private Infragistics.Win.Misc.UltraLabel lb_备注;
        private System.Windows.Forms.TabPage pageDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDetail;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tbrDetail;
        private System.Windows.Forms.TabPage pagePick;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDetailPick;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip tbrDetailPick;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info仓库;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info调整单ID;
        private Infragistics.Win.Misc.UltraLabel lb_入库单ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info仓储公司;
        private Infragistics.Win.Misc.UltraLabel lb_仓储公司;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info客户名称;
        private Infragistics.Win.Misc.UltraLabel lb_客户名称;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info调整单类型;
        private Infragistics.Win.Misc.UltraLabel lb_出库单类型;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1_1;
        private System.Data.DataColumn dataColumn1_2;
        private System.Data.DataColumn dataColumn1_3;
        private System.Data.DataColumn dataColumn1_4;
        private System.Data.DataColumn dataColumn1_5;
        private System.Data.DataColumn dataColumn1_6;
        private System.Data.DataColumn dataColumn1_7;
        private System.Data.DataColumn dataColumn1_8;
        private System.Data.DataColumn dataColumn1_9;
        private System.Data.DataColumn dataColumn1_10;
        private System.Data.DataColumn dataColumn1_11;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn2_1;
        private System.Data.DataColumn dataColumn2_2;
        private System.Data.DataColumn dataColumn2_3;
        private System.Data.DataColumn dataColumn2_4;
        private System.Data.DataColumn dataColumn2_5;
        private System.Data.DataColumn dataColumn2_6;
        private System.Data.DataColumn dataColumn2_7;
        private System.Data.DataColumn dataColumn2_8;
        private System.Data.DataColumn dataColumn2_9;
        private System.Data.DataColumn dataColumn2_10;
        private System.Data.DataColumn dataColumn2_11;
        private System.Data.DataColumn dataColumn2_12;
        private System.Data.DataColumn dataColumn2_13;
        private System.Data.DataColumn dataColumn2_14;
        private System.Data.DataColumn dataColumn2_15;
        private System.Data.DataColumn dataColumn2_16;
        private System.Data.DataColumn dataColumn2_17;
        private System.Data.DataColumn dataColumn2_18;
        private System.Data.DataColumn dataColumn2_19;
        private System.Data.DataColumn dataColumn2_20;
        private System.Data.DataColumn dataColumn2_21;
        private System.Data.DataColumn dataColumn2_22;
        private System.Data.DataColumn dataColumn2_23;
        private System.Data.DataColumn dataColumn2_24;
        private System.Data.DataColumn dataColumn2_25;
        private System.Data.DataColumn dataColumn2_26;
        private System.Data.DataColumn dataColumn2_27;
        private System.Data.DataColumn dataColumn2_28;
        private System.Data.DataColumn dataColumn2_29;
        private System.Data.DataColumn dataColumn2_30;
        private System.Data.DataColumn dataColumn2_31;
        private System.Data.DataColumn dataColumn2_32;
        private System.Data.DataColumn dataColumn2_33;
        private System.Data.DataColumn dataColumn2_34;
        private System.Data.DataColumn dataColumn2_35;
        private System.Data.DataColumn dataColumn2_36;
        private System.Data.DataColumn dataColumn2_37;
        private System.Data.DataColumn dataColumn2_38;
        private System.Data.DataColumn dataColumn2_39;
        private System.Data.DataColumn dataColumn2_40;
        private System.Data.DataColumn dataColumn2_41;
        private System.Data.DataColumn dataColumn2_42;
        private System.Data.DataColumn dataColumn2_43;
        private System.Data.DataColumn dataColumn2_44;
        private System.Data.DataColumn dataColumn2_45;
        private System.Data.DataColumn dataColumn2_46;
        private System.Data.DataColumn dataColumn2_47;
        private System.Data.DataColumn dataColumn2_48;
        private System.Data.DataColumn dataColumn2_49;
        private System.Data.DataColumn dataColumn2_50;
        private System.Data.DataColumn dataColumn2_51;
        private System.Data.DataColumn dataColumn2_52;
        private System.Data.DataColumn dataColumn2_53;
        private System.Data.DataColumn dataColumn2_54;
        private System.Data.DataColumn dataColumn2_55;
    }
}
