namespace Galaxy.Client.Brarevel.InDoc
{
    partial class frmInDocEdit
    {
        public string outID = "";

        private bool _Confirmed = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInDocEdit));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("收货明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货数量");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("生产日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("失效日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未税已税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("良品坏品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结解冻");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务跟踪号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案清单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义属性1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义属性2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("样品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("颜色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尺码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义属性3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义属性4");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("入库单明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("行号");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已收货数量");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户订单号");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货差异说明");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义3");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义4");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("颜色");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尺码");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoConfirmDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.infoConfirmUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDocCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoArrivalDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoEDIDT_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.infoEDIDT_DamageConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.infoEDIDT_Damage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoEDIDT_Arrival = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoEDIDT_ASNReceived = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoFromDocID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.infoExpectArrivalDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoFiAdd2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFiAdd1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFiCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFiCusDef2 = new System.Windows.Forms.Label();
            this.infoFiCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFiCusDef1 = new System.Windows.Forms.Label();
            this.infoRevenueTon = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoContainer40 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoContainer20 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGrossWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoNetWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPiece = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPallet = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCarrier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoCustomerASNType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.infoCustomerASNNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoCustomerDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCustomerDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoCustomerPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoSupplier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDocID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbr2 = new System.Windows.Forms.ToolStrip();
            this.btn2_Import = new System.Windows.Forms.ToolStripButton();
            this.btn2_Delete = new System.Windows.Forms.ToolStripButton();
            this.btn2_DeleteAll = new System.Windows.Forms.ToolStripButton();
            this.btn2_Confirm = new System.Windows.Forms.ToolStripButton();
            this.btn2_Export = new System.Windows.Forms.ToolStripButton();
            this.btn2_Print = new System.Windows.Forms.ToolStripButton();
            this.btn2_HelpInfo = new System.Windows.Forms.ToolStripButton();
            this.tbr1 = new System.Windows.Forms.ToolStrip();
            this.btn1_LineNoCreate = new System.Windows.Forms.ToolStripButton();
            this.btn1_Import = new System.Windows.Forms.ToolStripButton();
            this.btn1_Delete = new System.Windows.Forms.ToolStripButton();
            this.btn1_DeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btn1_ShouHuo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btn1_Confirm = new System.Windows.Forms.ToolStripButton();
            this.btn1_CancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btn1_EDI = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btn1_SubDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btn1_Export = new System.Windows.Forms.ToolStripButton();
            this.btn1_HelpInfo = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ultGridShouhuoDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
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
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn67 = new System.Data.DataColumn();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn82 = new System.Data.DataColumn();
            this.dataColumn83 = new System.Data.DataColumn();
            this.dataColumn84 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.dataColumn86 = new System.Data.DataColumn();
            this.dataColumn87 = new System.Data.DataColumn();
            this.dataColumn88 = new System.Data.DataColumn();
            this.dataColumn89 = new System.Data.DataColumn();
            this.dataColumn90 = new System.Data.DataColumn();
            this.dataColumn91 = new System.Data.DataColumn();
            this.dataColumn92 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn62 = new System.Data.DataColumn();
            this.dataColumn74 = new System.Data.DataColumn();
            this.dataColumn75 = new System.Data.DataColumn();
            this.dataColumn76 = new System.Data.DataColumn();
            this.dataColumn77 = new System.Data.DataColumn();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn95 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn63 = new System.Data.DataColumn();
            this.dataColumn64 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn66 = new System.Data.DataColumn();
            this.dataColumn68 = new System.Data.DataColumn();
            this.dataColumn69 = new System.Data.DataColumn();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn73 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dataColumn93 = new System.Data.DataColumn();
            this.dataColumn94 = new System.Data.DataColumn();
            this.dataColumn96 = new System.Data.DataColumn();
            this.dataColumn97 = new System.Data.DataColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGridDocDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArrivalDT)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_DamageConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Damage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Arrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_ASNReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromDocID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectArrivalDT)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRevenueTon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainer40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainer20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerASNType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerASNNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tbr2.SuspendLayout();
            this.tbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridShouhuoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDocDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(927, 612);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoConfirmDT);
            this.tabPage1.Controls.Add(this.infoCreateDT);
            this.tabPage1.Controls.Add(this.infoCreateUser);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.infoConfirmUser);
            this.tabPage1.Controls.Add(this.infoDocCategory);
            this.tabPage1.Controls.Add(this.infoArrivalDT);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.infoFromDocID);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.infoExpectArrivalDT);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoSupplier);
            this.tabPage1.Controls.Add(this.infoDocID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoBelongCompany);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(919, 586);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoConfirmDT
            // 
            this.infoConfirmDT.Location = new System.Drawing.Point(776, 40);
            this.infoConfirmDT.Name = "infoConfirmDT";
            this.infoConfirmDT.ReadOnly = true;
            this.infoConfirmDT.Size = new System.Drawing.Size(135, 22);
            this.infoConfirmDT.TabIndex = 76;
            // 
            // infoCreateDT
            // 
            this.infoCreateDT.Location = new System.Drawing.Point(776, 11);
            this.infoCreateDT.Name = "infoCreateDT";
            this.infoCreateDT.ReadOnly = true;
            this.infoCreateDT.Size = new System.Drawing.Size(135, 22);
            this.infoCreateDT.TabIndex = 75;
            // 
            // infoCreateUser
            // 
            this.infoCreateUser.Location = new System.Drawing.Point(699, 11);
            this.infoCreateUser.Name = "infoCreateUser";
            this.infoCreateUser.ReadOnly = true;
            this.infoCreateUser.Size = new System.Drawing.Size(75, 22);
            this.infoCreateUser.TabIndex = 74;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(647, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 15);
            this.label31.TabIndex = 73;
            this.label31.Text = "创建";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(648, 43);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 22);
            this.label32.TabIndex = 71;
            this.label32.Text = "确认";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirmUser
            // 
            this.infoConfirmUser.Location = new System.Drawing.Point(699, 40);
            this.infoConfirmUser.Name = "infoConfirmUser";
            this.infoConfirmUser.ReadOnly = true;
            this.infoConfirmUser.Size = new System.Drawing.Size(75, 22);
            this.infoConfirmUser.TabIndex = 72;
            // 
            // infoDocCategory
            // 
            this.infoDocCategory.Location = new System.Drawing.Point(427, 11);
            this.infoDocCategory.Name = "infoDocCategory";
            this.infoDocCategory.ReadOnly = true;
            this.infoDocCategory.Size = new System.Drawing.Size(214, 22);
            this.infoDocCategory.TabIndex = 49;
            // 
            // infoArrivalDT
            // 
            editorButton1.Text = "到站确认";
            this.infoArrivalDT.ButtonsRight.Add(editorButton1);
            this.infoArrivalDT.Location = new System.Drawing.Point(427, 96);
            this.infoArrivalDT.Name = "infoArrivalDT";
            this.infoArrivalDT.ReadOnly = true;
            this.infoArrivalDT.Size = new System.Drawing.Size(213, 22);
            this.infoArrivalDT.TabIndex = 48;
            this.infoArrivalDT.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoArrivalDT_EditorButtonClick);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(344, 100);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(84, 22);
            this.label30.TabIndex = 47;
            this.label30.Text = "货物到站时间";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.infoEDIDT_Confirm);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.infoEDIDT_DamageConfirm);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.infoEDIDT_Damage);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.infoEDIDT_Arrival);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.infoEDIDT_ASNReceived);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Location = new System.Drawing.Point(6, 438);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(676, 140);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "EDI时间节点";
            // 
            // infoEDIDT_Confirm
            // 
            this.infoEDIDT_Confirm.Location = new System.Drawing.Point(86, 104);
            this.infoEDIDT_Confirm.Name = "infoEDIDT_Confirm";
            this.infoEDIDT_Confirm.ReadOnly = true;
            this.infoEDIDT_Confirm.Size = new System.Drawing.Size(244, 22);
            this.infoEDIDT_Confirm.TabIndex = 21;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 109);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 22);
            this.label27.TabIndex = 20;
            this.label27.Text = "入库确认";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEDIDT_DamageConfirm
            // 
            this.infoEDIDT_DamageConfirm.Location = new System.Drawing.Point(419, 76);
            this.infoEDIDT_DamageConfirm.Name = "infoEDIDT_DamageConfirm";
            this.infoEDIDT_DamageConfirm.ReadOnly = true;
            this.infoEDIDT_DamageConfirm.Size = new System.Drawing.Size(244, 22);
            this.infoEDIDT_DamageConfirm.TabIndex = 19;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(343, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 22);
            this.label26.TabIndex = 18;
            this.label26.Text = "货损确认";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEDIDT_Damage
            // 
            this.infoEDIDT_Damage.Location = new System.Drawing.Point(86, 76);
            this.infoEDIDT_Damage.Name = "infoEDIDT_Damage";
            this.infoEDIDT_Damage.ReadOnly = true;
            this.infoEDIDT_Damage.Size = new System.Drawing.Size(244, 22);
            this.infoEDIDT_Damage.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 22);
            this.label21.TabIndex = 16;
            this.label21.Text = "货损";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEDIDT_Arrival
            // 
            this.infoEDIDT_Arrival.Location = new System.Drawing.Point(86, 48);
            this.infoEDIDT_Arrival.Name = "infoEDIDT_Arrival";
            this.infoEDIDT_Arrival.ReadOnly = true;
            this.infoEDIDT_Arrival.Size = new System.Drawing.Size(244, 22);
            this.infoEDIDT_Arrival.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 22);
            this.label23.TabIndex = 14;
            this.label23.Text = "货物到站";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEDIDT_ASNReceived
            // 
            this.infoEDIDT_ASNReceived.Location = new System.Drawing.Point(86, 20);
            this.infoEDIDT_ASNReceived.Name = "infoEDIDT_ASNReceived";
            this.infoEDIDT_ASNReceived.ReadOnly = true;
            this.infoEDIDT_ASNReceived.Size = new System.Drawing.Size(244, 22);
            this.infoEDIDT_ASNReceived.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(76, 22);
            this.label25.TabIndex = 12;
            this.label25.Text = "收到ASN";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFromDocID
            // 
            this.infoFromDocID.Location = new System.Drawing.Point(258, 11);
            this.infoFromDocID.Name = "infoFromDocID";
            this.infoFromDocID.ReadOnly = true;
            this.infoFromDocID.Size = new System.Drawing.Size(80, 22);
            this.infoFromDocID.TabIndex = 45;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(180, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 22);
            this.label20.TabIndex = 44;
            this.label20.Text = "源入库单ID";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(427, 68);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(483, 22);
            this.infoRemark.TabIndex = 43;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(351, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 22);
            this.label19.TabIndex = 42;
            this.label19.Text = "备注";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 22);
            this.label18.TabIndex = 41;
            this.label18.Text = "预计到货时间";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoExpectArrivalDT
            // 
            this.infoExpectArrivalDT.DateTime = new System.DateTime(2015, 2, 9, 0, 0, 0, 0);
            this.infoExpectArrivalDT.Location = new System.Drawing.Point(92, 96);
            this.infoExpectArrivalDT.Name = "infoExpectArrivalDT";
            this.infoExpectArrivalDT.Size = new System.Drawing.Size(246, 22);
            this.infoExpectArrivalDT.TabIndex = 40;
            this.infoExpectArrivalDT.Value = new System.DateTime(2015, 2, 9, 0, 0, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoFiAdd2);
            this.groupBox2.Controls.Add(this.infoFiAdd1);
            this.groupBox2.Controls.Add(this.infoFiCusDef2);
            this.groupBox2.Controls.Add(this.lblFiCusDef2);
            this.groupBox2.Controls.Add(this.infoFiCusDef1);
            this.groupBox2.Controls.Add(this.lblFiCusDef1);
            this.groupBox2.Controls.Add(this.infoRevenueTon);
            this.groupBox2.Controls.Add(this.infoContainer40);
            this.groupBox2.Controls.Add(this.infoContainer20);
            this.groupBox2.Controls.Add(this.infoGrossWeight);
            this.groupBox2.Controls.Add(this.infoNetWeight);
            this.groupBox2.Controls.Add(this.infoPiece);
            this.groupBox2.Controls.Add(this.infoPallet);
            this.groupBox2.Controls.Add(this.infoBLNo);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.infoCarrier);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Location = new System.Drawing.Point(6, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(905, 135);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "货运信息";
            // 
            // infoFiAdd2
            // 
            this.infoFiAdd2.Location = new System.Drawing.Point(716, 104);
            this.infoFiAdd2.Name = "infoFiAdd2";
            this.infoFiAdd2.Size = new System.Drawing.Size(183, 22);
            this.infoFiAdd2.TabIndex = 46;
            // 
            // infoFiAdd1
            // 
            this.infoFiAdd1.Location = new System.Drawing.Point(716, 76);
            this.infoFiAdd1.Name = "infoFiAdd1";
            this.infoFiAdd1.Size = new System.Drawing.Size(183, 22);
            this.infoFiAdd1.TabIndex = 44;
            // 
            // infoFiCusDef2
            // 
            this.infoFiCusDef2.Location = new System.Drawing.Point(422, 104);
            this.infoFiCusDef2.Name = "infoFiCusDef2";
            this.infoFiCusDef2.Size = new System.Drawing.Size(244, 22);
            this.infoFiCusDef2.TabIndex = 42;
            // 
            // lblFiCusDef2
            // 
            this.lblFiCusDef2.Location = new System.Drawing.Point(346, 109);
            this.lblFiCusDef2.Name = "lblFiCusDef2";
            this.lblFiCusDef2.Size = new System.Drawing.Size(76, 19);
            this.lblFiCusDef2.TabIndex = 41;
            this.lblFiCusDef2.Text = "货运自定义2";
            this.lblFiCusDef2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFiCusDef1
            // 
            this.infoFiCusDef1.Location = new System.Drawing.Point(422, 76);
            this.infoFiCusDef1.Name = "infoFiCusDef1";
            this.infoFiCusDef1.Size = new System.Drawing.Size(244, 22);
            this.infoFiCusDef1.TabIndex = 40;
            // 
            // lblFiCusDef1
            // 
            this.lblFiCusDef1.Location = new System.Drawing.Point(346, 81);
            this.lblFiCusDef1.Name = "lblFiCusDef1";
            this.lblFiCusDef1.Size = new System.Drawing.Size(76, 19);
            this.lblFiCusDef1.TabIndex = 39;
            this.lblFiCusDef1.Text = "货运自定义1";
            this.lblFiCusDef1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRevenueTon
            // 
            this.infoRevenueTon.Location = new System.Drawing.Point(422, 48);
            this.infoRevenueTon.MaskInput = "{double:9.4}";
            this.infoRevenueTon.MinValue = 0;
            this.infoRevenueTon.Name = "infoRevenueTon";
            this.infoRevenueTon.Nullable = true;
            this.infoRevenueTon.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRevenueTon.PromptChar = ' ';
            this.infoRevenueTon.Size = new System.Drawing.Size(80, 22);
            this.infoRevenueTon.TabIndex = 38;
            this.infoRevenueTon.Value = null;
            // 
            // infoContainer40
            // 
            this.infoContainer40.Location = new System.Drawing.Point(251, 48);
            this.infoContainer40.MinValue = 0;
            this.infoContainer40.Name = "infoContainer40";
            this.infoContainer40.Nullable = true;
            this.infoContainer40.PromptChar = ' ';
            this.infoContainer40.Size = new System.Drawing.Size(80, 22);
            this.infoContainer40.TabIndex = 37;
            this.infoContainer40.Value = null;
            // 
            // infoContainer20
            // 
            this.infoContainer20.Location = new System.Drawing.Point(87, 48);
            this.infoContainer20.MinValue = 0;
            this.infoContainer20.Name = "infoContainer20";
            this.infoContainer20.Nullable = true;
            this.infoContainer20.PromptChar = ' ';
            this.infoContainer20.Size = new System.Drawing.Size(80, 22);
            this.infoContainer20.TabIndex = 36;
            this.infoContainer20.Value = null;
            // 
            // infoGrossWeight
            // 
            this.infoGrossWeight.Location = new System.Drawing.Point(584, 20);
            this.infoGrossWeight.MaskInput = "{double:9.4}";
            this.infoGrossWeight.MinValue = 0;
            this.infoGrossWeight.Name = "infoGrossWeight";
            this.infoGrossWeight.Nullable = true;
            this.infoGrossWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGrossWeight.PromptChar = ' ';
            this.infoGrossWeight.Size = new System.Drawing.Size(80, 22);
            this.infoGrossWeight.TabIndex = 35;
            this.infoGrossWeight.Value = null;
            // 
            // infoNetWeight
            // 
            this.infoNetWeight.Location = new System.Drawing.Point(422, 20);
            this.infoNetWeight.MaskInput = "{double:9.4}";
            this.infoNetWeight.MinValue = 0;
            this.infoNetWeight.Name = "infoNetWeight";
            this.infoNetWeight.Nullable = true;
            this.infoNetWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoNetWeight.PromptChar = ' ';
            this.infoNetWeight.Size = new System.Drawing.Size(80, 22);
            this.infoNetWeight.TabIndex = 34;
            this.infoNetWeight.Value = null;
            // 
            // infoPiece
            // 
            this.infoPiece.Location = new System.Drawing.Point(251, 20);
            this.infoPiece.MinValue = 0;
            this.infoPiece.Name = "infoPiece";
            this.infoPiece.Nullable = true;
            this.infoPiece.PromptChar = ' ';
            this.infoPiece.Size = new System.Drawing.Size(80, 22);
            this.infoPiece.TabIndex = 33;
            this.infoPiece.Value = null;
            // 
            // infoPallet
            // 
            this.infoPallet.Location = new System.Drawing.Point(87, 20);
            this.infoPallet.MinValue = 0;
            this.infoPallet.Name = "infoPallet";
            this.infoPallet.Nullable = true;
            this.infoPallet.PromptChar = ' ';
            this.infoPallet.Size = new System.Drawing.Size(80, 22);
            this.infoPallet.TabIndex = 32;
            this.infoPallet.Value = null;
            // 
            // infoBLNo
            // 
            this.infoBLNo.Location = new System.Drawing.Point(87, 104);
            this.infoBLNo.Name = "infoBLNo";
            this.infoBLNo.Size = new System.Drawing.Size(244, 22);
            this.infoBLNo.TabIndex = 31;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(7, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 22);
            this.label22.TabIndex = 30;
            this.label22.Text = "运单号码";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrier
            // 
            this.infoCarrier.Location = new System.Drawing.Point(87, 76);
            this.infoCarrier.Name = "infoCarrier";
            this.infoCarrier.Size = new System.Drawing.Size(244, 22);
            this.infoCarrier.TabIndex = 27;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 22);
            this.label24.TabIndex = 26;
            this.label24.Text = "承运人";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(172, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 22);
            this.label17.TabIndex = 24;
            this.label17.Text = "40尺集装箱数";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 22);
            this.label16.TabIndex = 22;
            this.label16.Text = "20尺集装箱数";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(343, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 22);
            this.label15.TabIndex = 20;
            this.label15.Text = "计费吨";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(508, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 22);
            this.label14.TabIndex = 18;
            this.label14.Text = "毛重";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(343, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 22);
            this.label11.TabIndex = 16;
            this.label11.Text = "净重";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(172, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 22);
            this.label12.TabIndex = 14;
            this.label12.Text = "产品件数";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 22);
            this.label13.TabIndex = 12;
            this.label13.Text = "产品托数";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(640, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(76, 19);
            this.label33.TabIndex = 45;
            this.label33.Text = "地址2";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(640, 81);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 19);
            this.label34.TabIndex = 43;
            this.label34.Text = "地址1";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoCustomerASNType);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.infoCustomerASNNo);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.infoCustomerDef2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.infoCustomerDef1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoCustomerPONo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(6, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 142);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户自定义数据";
            // 
            // infoCustomerASNType
            // 
            this.infoCustomerASNType.Location = new System.Drawing.Point(420, 48);
            this.infoCustomerASNType.Name = "infoCustomerASNType";
            this.infoCustomerASNType.Size = new System.Drawing.Size(244, 22);
            this.infoCustomerASNType.TabIndex = 21;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(344, 53);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(76, 22);
            this.label29.TabIndex = 20;
            this.label29.Text = "客户ASN类型";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerASNNo
            // 
            this.infoCustomerASNNo.Location = new System.Drawing.Point(87, 48);
            this.infoCustomerASNNo.Name = "infoCustomerASNNo";
            this.infoCustomerASNNo.Size = new System.Drawing.Size(244, 22);
            this.infoCustomerASNNo.TabIndex = 19;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(11, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 22);
            this.label28.TabIndex = 18;
            this.label28.Text = "客户ASN号";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerDef2
            // 
            this.infoCustomerDef2.Location = new System.Drawing.Point(87, 104);
            this.infoCustomerDef2.Name = "infoCustomerDef2";
            this.infoCustomerDef2.Size = new System.Drawing.Size(577, 22);
            this.infoCustomerDef2.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 22);
            this.label10.TabIndex = 16;
            this.label10.Text = "客户自定义2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerDef1
            // 
            this.infoCustomerDef1.Location = new System.Drawing.Point(87, 76);
            this.infoCustomerDef1.Name = "infoCustomerDef1";
            this.infoCustomerDef1.Size = new System.Drawing.Size(577, 22);
            this.infoCustomerDef1.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(11, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 22);
            this.label9.TabIndex = 14;
            this.label9.Text = "客户自定义1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerPONo
            // 
            this.infoCustomerPONo.Location = new System.Drawing.Point(87, 20);
            this.infoCustomerPONo.Name = "infoCustomerPONo";
            this.infoCustomerPONo.Size = new System.Drawing.Size(244, 22);
            this.infoCustomerPONo.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(11, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "客户订单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(366, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 22);
            this.label6.TabIndex = 36;
            this.label6.Text = "入库类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(32, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "供应商";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSupplier
            // 
            this.infoSupplier.Location = new System.Drawing.Point(92, 68);
            this.infoSupplier.Name = "infoSupplier";
            this.infoSupplier.Size = new System.Drawing.Size(246, 22);
            this.infoSupplier.TabIndex = 17;
            // 
            // infoDocID
            // 
            this.infoDocID.Location = new System.Drawing.Point(92, 11);
            this.infoDocID.Name = "infoDocID";
            this.infoDocID.ReadOnly = true;
            this.infoDocID.Size = new System.Drawing.Size(82, 22);
            this.infoDocID.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 10;
            this.label3.Text = "入库单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(367, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 12;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(427, 40);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(214, 22);
            this.infoBelongCompany.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(32, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(92, 40);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(246, 22);
            this.infoCustomer.TabIndex = 15;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbr2);
            this.tabPage2.Controls.Add(this.tbr1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.ultGridShouhuoDetail);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.ultGridDocDetail);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(919, 586);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbr2
            // 
            this.tbr2.AutoSize = false;
            this.tbr2.Dock = System.Windows.Forms.DockStyle.None;
            this.tbr2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbr2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn2_Import,
            this.btn2_Delete,
            this.btn2_DeleteAll,
            this.btn2_Confirm,
            this.btn2_Export,
            this.btn2_Print,
            this.btn2_HelpInfo});
            this.tbr2.Location = new System.Drawing.Point(80, 301);
            this.tbr2.Name = "tbr2";
            this.tbr2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbr2.Size = new System.Drawing.Size(624, 25);
            this.tbr2.TabIndex = 11;
            this.tbr2.Text = "tbr2";
            // 
            // btn2_Import
            // 
            this.btn2_Import.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Excel;
            this.btn2_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_Import.Name = "btn2_Import";
            this.btn2_Import.Size = new System.Drawing.Size(100, 22);
            this.btn2_Import.Text = "导入收货明细";
            this.btn2_Import.Click += new System.EventHandler(this.btn2_Import_Click);
            // 
            // btn2_Delete
            // 
            this.btn2_Delete.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Delete;
            this.btn2_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_Delete.Name = "btn2_Delete";
            this.btn2_Delete.Size = new System.Drawing.Size(124, 22);
            this.btn2_Delete.Text = "删除当前收货明细";
            this.btn2_Delete.Click += new System.EventHandler(this.btn2_Delete_Click);
            // 
            // btn2_DeleteAll
            // 
            this.btn2_DeleteAll.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Delete;
            this.btn2_DeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_DeleteAll.Name = "btn2_DeleteAll";
            this.btn2_DeleteAll.Size = new System.Drawing.Size(124, 22);
            this.btn2_DeleteAll.Text = "删除全部收货明细";
            this.btn2_DeleteAll.Click += new System.EventHandler(this.btn2_DeleteAll_Click);
            // 
            // btn2_Confirm
            // 
            this.btn2_Confirm.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Confirm;
            this.btn2_Confirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_Confirm.Name = "btn2_Confirm";
            this.btn2_Confirm.Size = new System.Drawing.Size(108, 22);
            this.btn2_Confirm.Text = "确认收货(全部)";
            this.btn2_Confirm.Click += new System.EventHandler(this.btn2_Confirm_Click);
            // 
            // btn2_Export
            // 
            this.btn2_Export.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Excel;
            this.btn2_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_Export.Name = "btn2_Export";
            this.btn2_Export.Size = new System.Drawing.Size(52, 22);
            this.btn2_Export.Text = "导出";
            this.btn2_Export.Click += new System.EventHandler(this.btn2_Export_Click);
            // 
            // btn2_Print
            // 
            this.btn2_Print.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Print;
            this.btn2_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_Print.Name = "btn2_Print";
            this.btn2_Print.Size = new System.Drawing.Size(52, 22);
            this.btn2_Print.Text = "打印";
            this.btn2_Print.Click += new System.EventHandler(this.btn2_Print_Click);
            // 
            // btn2_HelpInfo
            // 
            this.btn2_HelpInfo.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Info;
            this.btn2_HelpInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2_HelpInfo.Name = "btn2_HelpInfo";
            this.btn2_HelpInfo.Size = new System.Drawing.Size(52, 22);
            this.btn2_HelpInfo.Text = "帮助";
            this.btn2_HelpInfo.Click += new System.EventHandler(this.btn2_HelpInfo_Click);
            // 
            // tbr1
            // 
            this.tbr1.AutoSize = false;
            this.tbr1.Dock = System.Windows.Forms.DockStyle.None;
            this.tbr1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbr1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn1_LineNoCreate,
            this.btn1_Import,
            this.btn1_Delete,
            this.btn1_DeleteAll,
            this.toolStripSeparator8,
            this.btn1_ShouHuo,
            this.toolStripSeparator9,
            this.btn1_Confirm,
            this.btn1_CancelConfirm,
            this.toolStripSeparator10,
            this.btn1_EDI,
            this.toolStripSeparator11,
            this.btn1_SubDoc,
            this.toolStripSeparator12,
            this.btn1_Export,
            this.btn1_HelpInfo});
            this.tbr1.Location = new System.Drawing.Point(91, 9);
            this.tbr1.Name = "tbr1";
            this.tbr1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbr1.Size = new System.Drawing.Size(750, 25);
            this.tbr1.TabIndex = 10;
            this.tbr1.Text = "toolStrip1";
            // 
            // btn1_LineNoCreate
            // 
            this.btn1_LineNoCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn1_LineNoCreate.Image = ((System.Drawing.Image)(resources.GetObject("btn1_LineNoCreate.Image")));
            this.btn1_LineNoCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_LineNoCreate.Name = "btn1_LineNoCreate";
            this.btn1_LineNoCreate.Size = new System.Drawing.Size(60, 22);
            this.btn1_LineNoCreate.Text = "生成行号";
            this.btn1_LineNoCreate.Click += new System.EventHandler(this.btn1_LineNoCreate_Click);
            // 
            // btn1_Import
            // 
            this.btn1_Import.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Excel;
            this.btn1_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_Import.Name = "btn1_Import";
            this.btn1_Import.Size = new System.Drawing.Size(76, 22);
            this.btn1_Import.Text = "导入明细";
            this.btn1_Import.Click += new System.EventHandler(this.btn1_Import_Click);
            // 
            // btn1_Delete
            // 
            this.btn1_Delete.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Delete;
            this.btn1_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_Delete.Name = "btn1_Delete";
            this.btn1_Delete.Size = new System.Drawing.Size(100, 22);
            this.btn1_Delete.Text = "删除当前明细";
            this.btn1_Delete.Click += new System.EventHandler(this.btn1_Delete_Click);
            // 
            // btn1_DeleteAll
            // 
            this.btn1_DeleteAll.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Delete;
            this.btn1_DeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_DeleteAll.Name = "btn1_DeleteAll";
            this.btn1_DeleteAll.Size = new System.Drawing.Size(100, 22);
            this.btn1_DeleteAll.Text = "删除全部明细";
            this.btn1_DeleteAll.Click += new System.EventHandler(this.btn1_DeleteAll_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btn1_ShouHuo
            // 
            this.btn1_ShouHuo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn1_ShouHuo.Image = ((System.Drawing.Image)(resources.GetObject("btn1_ShouHuo.Image")));
            this.btn1_ShouHuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_ShouHuo.Name = "btn1_ShouHuo";
            this.btn1_ShouHuo.Size = new System.Drawing.Size(36, 22);
            this.btn1_ShouHuo.Text = "收货";
            this.btn1_ShouHuo.Click += new System.EventHandler(this.btn1_ShouHuo_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btn1_Confirm
            // 
            this.btn1_Confirm.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Confirm;
            this.btn1_Confirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_Confirm.Name = "btn1_Confirm";
            this.btn1_Confirm.Size = new System.Drawing.Size(52, 22);
            this.btn1_Confirm.Text = "确认";
            this.btn1_Confirm.Click += new System.EventHandler(this.btn1_Confirm_Click);
            // 
            // btn1_CancelConfirm
            // 
            this.btn1_CancelConfirm.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Cancel;
            this.btn1_CancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_CancelConfirm.Name = "btn1_CancelConfirm";
            this.btn1_CancelConfirm.Size = new System.Drawing.Size(76, 22);
            this.btn1_CancelConfirm.Text = "撤销确认";
            this.btn1_CancelConfirm.Click += new System.EventHandler(this.btn1_CancelConfirm_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btn1_EDI
            // 
            this.btn1_EDI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn1_EDI.Image = ((System.Drawing.Image)(resources.GetObject("btn1_EDI.Image")));
            this.btn1_EDI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_EDI.Name = "btn1_EDI";
            this.btn1_EDI.Size = new System.Drawing.Size(32, 22);
            this.btn1_EDI.Text = "EDI";
            this.btn1_EDI.Click += new System.EventHandler(this.btn1_EDI_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btn1_SubDoc
            // 
            this.btn1_SubDoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn1_SubDoc.Image = ((System.Drawing.Image)(resources.GetObject("btn1_SubDoc.Image")));
            this.btn1_SubDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_SubDoc.Name = "btn1_SubDoc";
            this.btn1_SubDoc.Size = new System.Drawing.Size(72, 22);
            this.btn1_SubDoc.Text = "生成子订单";
            this.btn1_SubDoc.Click += new System.EventHandler(this.btn1_SubDoc_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btn1_Export
            // 
            this.btn1_Export.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Excel;
            this.btn1_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_Export.Name = "btn1_Export";
            this.btn1_Export.Size = new System.Drawing.Size(52, 22);
            this.btn1_Export.Text = "导出";
            this.btn1_Export.Click += new System.EventHandler(this.btn1_Export_Click);
            // 
            // btn1_HelpInfo
            // 
            this.btn1_HelpInfo.Image = global::Galaxy.Client.Brarevel.Properties.Resources.Info;
            this.btn1_HelpInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1_HelpInfo.Name = "btn1_HelpInfo";
            this.btn1_HelpInfo.Size = new System.Drawing.Size(52, 22);
            this.btn1_HelpInfo.Text = "帮助";
            this.btn1_HelpInfo.Click += new System.EventHandler(this.btn1_HelpInfo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 306);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "收货明细";
            // 
            // ultGridShouhuoDetail
            // 
            this.ultGridShouhuoDetail.DataMember = "收货明细";
            this.ultGridShouhuoDetail.DataSource = this.ds;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridShouhuoDetail.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 86;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 84;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 51;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance9;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 71;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 61;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 69;
            ultraGridColumn8.Format = "yyyy-MM-dd";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 82;
            ultraGridColumn9.Format = "yyyy-MM-dd";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 69;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Width = 56;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Width = 60;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Width = 63;
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn13.Width = 63;
            ultraGridColumn14.Header.VisiblePosition = 22;
            ultraGridColumn14.Width = 26;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn17.Header.VisiblePosition = 27;
            ultraGridColumn17.Width = 14;
            ultraGridColumn18.Header.VisiblePosition = 28;
            ultraGridColumn18.Width = 22;
            ultraGridColumn19.Header.VisiblePosition = 29;
            ultraGridColumn19.Width = 75;
            ultraGridColumn20.Header.VisiblePosition = 30;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 75;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn23.Width = 80;
            ultraGridColumn24.Header.VisiblePosition = 24;
            ultraGridColumn24.Width = 81;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn25.Width = 60;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Width = 81;
            ultraGridColumn50.Header.VisiblePosition = 19;
            ultraGridColumn50.Width = 45;
            ultraGridColumn51.Header.VisiblePosition = 20;
            ultraGridColumn51.Width = 53;
            ultraGridColumn52.Header.VisiblePosition = 21;
            ultraGridColumn52.Width = 42;
            ultraGridColumn53.Header.VisiblePosition = 25;
            ultraGridColumn54.Header.VisiblePosition = 26;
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
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            this.ultGridShouhuoDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridShouhuoDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridShouhuoDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridShouhuoDetail.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridShouhuoDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ultGridShouhuoDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridShouhuoDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridShouhuoDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ultGridShouhuoDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridShouhuoDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridShouhuoDetail.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridShouhuoDetail.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultGridShouhuoDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridShouhuoDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridShouhuoDetail.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridShouhuoDetail.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGridShouhuoDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGridShouhuoDetail.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridShouhuoDetail.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ultGridShouhuoDetail.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultGridShouhuoDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGridShouhuoDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ultGridShouhuoDetail.DisplayLayout.Override.RowAppearance = appearance20;
            this.ultGridShouhuoDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridShouhuoDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultGridShouhuoDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridShouhuoDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridShouhuoDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridShouhuoDetail.Location = new System.Drawing.Point(5, 329);
            this.ultGridShouhuoDetail.Name = "ultGridShouhuoDetail";
            this.ultGridShouhuoDetail.Size = new System.Drawing.Size(908, 251);
            this.ultGridShouhuoDetail.TabIndex = 5;
            this.ultGridShouhuoDetail.Text = "ultraGrid2";
            this.ultGridShouhuoDetail.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGridShouhuoDetail_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn19,
            this.dataColumn58,
            this.dataColumn67,
            this.dataColumn80,
            this.dataColumn81,
            this.dataColumn82,
            this.dataColumn83,
            this.dataColumn84,
            this.dataColumn85,
            this.dataColumn86,
            this.dataColumn87,
            this.dataColumn88,
            this.dataColumn89,
            this.dataColumn90,
            this.dataColumn91,
            this.dataColumn92});
            this.dataTable1.TableName = "入库单头";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "入库单ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "所属公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "入库类型";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "供应商";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "预计到货时间";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "客户订单号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "客户自定义1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "客户自定义2";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "备注";
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "所属公司ID";
            this.dataColumn47.DataType = typeof(int);
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "客户ID";
            this.dataColumn48.DataType = typeof(int);
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "入库类型ID";
            this.dataColumn49.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "运单号码";
            // 
            // dataColumn58
            // 
            this.dataColumn58.ColumnName = "确认人ID";
            this.dataColumn58.DataType = typeof(int);
            // 
            // dataColumn67
            // 
            this.dataColumn67.ColumnName = "源入库单ID";
            this.dataColumn67.DataType = typeof(int);
            // 
            // dataColumn80
            // 
            this.dataColumn80.ColumnName = "货物到站时间";
            this.dataColumn80.DataType = typeof(System.DateTime);
            // 
            // dataColumn81
            // 
            this.dataColumn81.ColumnName = "客户ASN号";
            // 
            // dataColumn82
            // 
            this.dataColumn82.ColumnName = "客户ASN类型";
            // 
            // dataColumn83
            // 
            this.dataColumn83.ColumnName = "EDI时间_收到ASN";
            this.dataColumn83.DataType = typeof(System.DateTime);
            // 
            // dataColumn84
            // 
            this.dataColumn84.ColumnName = "EDI时间_货物到站";
            this.dataColumn84.DataType = typeof(System.DateTime);
            // 
            // dataColumn85
            // 
            this.dataColumn85.ColumnName = "EDI时间_货损";
            this.dataColumn85.DataType = typeof(System.DateTime);
            // 
            // dataColumn86
            // 
            this.dataColumn86.ColumnName = "EDI时间_货损确认";
            this.dataColumn86.DataType = typeof(System.DateTime);
            // 
            // dataColumn87
            // 
            this.dataColumn87.ColumnName = "EDI时间_入库确认";
            this.dataColumn87.DataType = typeof(System.DateTime);
            // 
            // dataColumn88
            // 
            this.dataColumn88.ColumnName = "确认人";
            // 
            // dataColumn89
            // 
            this.dataColumn89.ColumnName = "确认时间";
            this.dataColumn89.DataType = typeof(System.DateTime);
            // 
            // dataColumn90
            // 
            this.dataColumn90.ColumnName = "创建人ID";
            this.dataColumn90.DataType = typeof(int);
            // 
            // dataColumn91
            // 
            this.dataColumn91.ColumnName = "创建人";
            // 
            // dataColumn92
            // 
            this.dataColumn92.ColumnName = "创建时间";
            this.dataColumn92.DataType = typeof(System.DateTime);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn41,
            this.dataColumn46,
            this.dataColumn62,
            this.dataColumn74,
            this.dataColumn75,
            this.dataColumn76,
            this.dataColumn77,
            this.dataColumn78,
            this.dataColumn79,
            this.dataColumn95});
            this.dataTable2.TableName = "入库单明细";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "行号";
            this.dataColumn20.DataType = typeof(short);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "SKU";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "产品中文名称";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "单位";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "数量";
            this.dataColumn24.DataType = typeof(decimal);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "已收货数量";
            this.dataColumn25.DataType = typeof(decimal);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "单价";
            this.dataColumn26.DataType = typeof(decimal);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "原产地";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "客户订单号";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "客户自定义1";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "客户自定义2";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "收货差异说明";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "入库单明细ID";
            this.dataColumn41.DataType = typeof(int);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "产品ID";
            this.dataColumn46.DataType = typeof(int);
            // 
            // dataColumn62
            // 
            this.dataColumn62.ColumnName = "入库单ID";
            this.dataColumn62.DataType = typeof(int);
            // 
            // dataColumn74
            // 
            this.dataColumn74.ColumnName = "客户自定义3";
            // 
            // dataColumn75
            // 
            this.dataColumn75.ColumnName = "客户自定义4";
            // 
            // dataColumn76
            // 
            this.dataColumn76.ColumnName = "批号";
            // 
            // dataColumn77
            // 
            this.dataColumn77.ColumnName = "供应商批号";
            // 
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "颜色";
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "尺码";
            // 
            // dataColumn95
            // 
            this.dataColumn95.ColumnName = "箱号";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65,
            this.dataColumn66,
            this.dataColumn68,
            this.dataColumn69,
            this.dataColumn70,
            this.dataColumn71,
            this.dataColumn72,
            this.dataColumn73});
            this.dataTable3.TableName = "收货明细";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "入库单明细ID";
            this.dataColumn32.DataType = typeof(int);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "SKU";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "产品中文名称";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "单位";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "收货数量";
            this.dataColumn36.DataType = typeof(decimal);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "库位";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "批号";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "生产日期";
            this.dataColumn39.DataType = typeof(System.DateTime);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "失效日期";
            this.dataColumn40.DataType = typeof(System.DateTime);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "原产地";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "未税已税";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "良品坏品";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "冻结解冻";
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "业务跟踪号";
            this.dataColumn50.DataType = typeof(int);
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "运单号";
            // 
            // dataColumn52
            // 
            this.dataColumn52.ColumnName = "备案清单号";
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "收货人";
            // 
            // dataColumn54
            // 
            this.dataColumn54.ColumnName = "收货时间";
            this.dataColumn54.DataType = typeof(System.DateTime);
            // 
            // dataColumn55
            // 
            this.dataColumn55.ColumnName = "收货确认人";
            // 
            // dataColumn56
            // 
            this.dataColumn56.ColumnName = "收货确认时间";
            this.dataColumn56.DataType = typeof(System.DateTime);
            // 
            // dataColumn57
            // 
            this.dataColumn57.ColumnName = "收货明细ID";
            this.dataColumn57.DataType = typeof(int);
            // 
            // dataColumn63
            // 
            this.dataColumn63.ColumnName = "入库单ID";
            this.dataColumn63.DataType = typeof(int);
            // 
            // dataColumn64
            // 
            this.dataColumn64.ColumnName = "自定义属性1";
            // 
            // dataColumn65
            // 
            this.dataColumn65.ColumnName = "自定义属性2";
            // 
            // dataColumn66
            // 
            this.dataColumn66.ColumnName = "商检状态";
            // 
            // dataColumn68
            // 
            this.dataColumn68.ColumnName = "供应商批号";
            // 
            // dataColumn69
            // 
            this.dataColumn69.ColumnName = "样品";
            this.dataColumn69.DataType = typeof(bool);
            // 
            // dataColumn70
            // 
            this.dataColumn70.ColumnName = "颜色";
            // 
            // dataColumn71
            // 
            this.dataColumn71.ColumnName = "尺码";
            // 
            // dataColumn72
            // 
            this.dataColumn72.ColumnName = "自定义属性3";
            // 
            // dataColumn73
            // 
            this.dataColumn73.ColumnName = "自定义属性4";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61,
            this.dataColumn93,
            this.dataColumn94,
            this.dataColumn96,
            this.dataColumn97});
            this.dataTable4.TableName = "货运信息";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "货运信息ID";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "产品件数";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "产品托数";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "净重";
            this.dataColumn14.DataType = typeof(decimal);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "毛重";
            this.dataColumn15.DataType = typeof(decimal);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "计费吨";
            this.dataColumn16.DataType = typeof(decimal);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "集装箱数20";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "集装箱数40";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn59
            // 
            this.dataColumn59.ColumnName = "承运人ID";
            this.dataColumn59.DataType = typeof(int);
            // 
            // dataColumn60
            // 
            this.dataColumn60.ColumnName = "承运人";
            // 
            // dataColumn61
            // 
            this.dataColumn61.ColumnName = "运单号码";
            // 
            // dataColumn93
            // 
            this.dataColumn93.ColumnName = "货运信息自定义1";
            // 
            // dataColumn94
            // 
            this.dataColumn94.ColumnName = "货运信息自定义2";
            // 
            // dataColumn96
            // 
            this.dataColumn96.ColumnName = "收货地址1";
            // 
            // dataColumn97
            // 
            this.dataColumn97.ColumnName = "收货地址2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "入库单明细";
            // 
            // ultGridDocDetail
            // 
            this.ultGridDocDetail.DataMember = "入库单明细";
            this.ultGridDocDetail.DataSource = this.ds;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridDocDetail.DisplayLayout.Appearance = appearance24;
            appearance44.TextHAlignAsString = "Center";
            ultraGridColumn27.CellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance45.TextHAlignAsString = "Center";
            ultraGridColumn27.Header.Appearance = appearance45;
            ultraGridColumn27.Header.VisiblePosition = 2;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn28.Header.Appearance = appearance46;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn29.Header.VisiblePosition = 5;
            ultraGridColumn29.Width = 137;
            appearance47.TextHAlignAsString = "Center";
            ultraGridColumn30.CellAppearance = appearance47;
            appearance48.TextHAlignAsString = "Center";
            ultraGridColumn30.Header.Appearance = appearance48;
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Width = 53;
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn32.Header.Appearance = appearance50;
            ultraGridColumn32.Header.VisiblePosition = 9;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance51;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn33.Header.Appearance = appearance52;
            ultraGridColumn33.Header.VisiblePosition = 10;
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn34.Header.Appearance = appearance54;
            ultraGridColumn34.Header.VisiblePosition = 7;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn35.Header.Appearance = appearance55;
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridColumn35.Width = 59;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn37.Header.Appearance = appearance56;
            ultraGridColumn37.Header.VisiblePosition = 12;
            appearance57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn38.Header.Appearance = appearance57;
            ultraGridColumn38.Header.VisiblePosition = 13;
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn39.Header.Appearance = appearance58;
            ultraGridColumn39.Header.VisiblePosition = 14;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn40.Header.Appearance = appearance59;
            ultraGridColumn40.Header.VisiblePosition = 11;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Width = 84;
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn43.Width = 47;
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn44.Width = 44;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn45.Header.Appearance = appearance61;
            ultraGridColumn45.Header.VisiblePosition = 15;
            appearance62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn46.Header.Appearance = appearance62;
            ultraGridColumn46.Header.VisiblePosition = 16;
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn47.Header.Appearance = appearance63;
            ultraGridColumn47.Header.VisiblePosition = 17;
            ultraGridColumn47.Width = 73;
            appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn56.Header.Appearance = appearance64;
            ultraGridColumn56.Header.VisiblePosition = 18;
            ultraGridColumn56.Width = 74;
            appearance65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn63.Header.Appearance = appearance65;
            ultraGridColumn63.Header.VisiblePosition = 19;
            ultraGridColumn63.Width = 45;
            appearance66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn65.Header.Appearance = appearance66;
            ultraGridColumn65.Header.VisiblePosition = 20;
            ultraGridColumn65.Width = 46;
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn66.Header.Appearance = appearance67;
            ultraGridColumn66.Header.VisiblePosition = 21;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn56,
            ultraGridColumn63,
            ultraGridColumn65,
            ultraGridColumn66});
            ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            ultraGridBand2.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            ultraGridBand2.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.WithinBand;
            ultraGridBand2.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.WithinBand;
            ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            ultraGridBand2.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.ultGridDocDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridDocDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDocDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDocDetail.DisplayLayout.GroupByBox.Appearance = appearance68;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDocDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance69;
            this.ultGridDocDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDocDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance70.BackColor2 = System.Drawing.SystemColors.Control;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDocDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance70;
            this.ultGridDocDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDocDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridDocDetail.DisplayLayout.Override.ActiveCellAppearance = appearance71;
            appearance72.BackColor = System.Drawing.SystemColors.Highlight;
            appearance72.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridDocDetail.DisplayLayout.Override.ActiveRowAppearance = appearance72;
            this.ultGridDocDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridDocDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridDocDetail.DisplayLayout.Override.CardAreaAppearance = appearance73;
            appearance74.BorderColor = System.Drawing.Color.Silver;
            appearance74.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridDocDetail.DisplayLayout.Override.CellAppearance = appearance74;
            this.ultGridDocDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGridDocDetail.DisplayLayout.Override.CellPadding = 0;
            appearance75.BackColor = System.Drawing.SystemColors.Control;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDocDetail.DisplayLayout.Override.GroupByRowAppearance = appearance75;
            appearance76.TextHAlignAsString = "Left";
            this.ultGridDocDetail.DisplayLayout.Override.HeaderAppearance = appearance76;
            this.ultGridDocDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGridDocDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            this.ultGridDocDetail.DisplayLayout.Override.RowAppearance = appearance77;
            this.ultGridDocDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridDocDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance78;
            this.ultGridDocDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridDocDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridDocDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridDocDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGridDocDetail.Location = new System.Drawing.Point(5, 37);
            this.ultGridDocDetail.Name = "ultGridDocDetail";
            this.ultGridDocDetail.Size = new System.Drawing.Size(908, 249);
            this.ultGridDocDetail.TabIndex = 3;
            this.ultGridDocDetail.Text = "ultraGrid1";
            this.ultGridDocDetail.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGridDocDetail_ClickCellButton);
            this.ultGridDocDetail.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGridDocDetail_DoubleClickRow);
            this.ultGridDocDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultGridDocDetail_KeyDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(721, 627);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "提交";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblConfirm
            // 
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.ForeColor = System.Drawing.Color.Red;
            this.lblConfirm.Location = new System.Drawing.Point(7, 639);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(162, 13);
            this.lblConfirm.TabIndex = 2;
            this.lblConfirm.Text = "入库单已确认, 禁止任何操作!";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(804, 627);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "从Excel导入";
            // 
            // frmInDocEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 675);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInDocEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库单";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArrivalDT)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_DamageConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Damage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_Arrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEDIDT_ASNReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromDocID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectArrivalDT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFiCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRevenueTon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainer40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainer20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerASNType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerASNNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tbr2.ResumeLayout(false);
            this.tbr2.PerformLayout();
            this.tbr1.ResumeLayout(false);
            this.tbr1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridShouhuoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDocDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerDef2;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerDef1;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPONo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSupplier;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDocID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridShouhuoDetail;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDocDetail;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataTable dataTable2;
        private System.Data.DataTable dataTable3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBLNo;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrier;
        private System.Windows.Forms.Label label24;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRevenueTon;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoContainer40;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoContainer20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWeight;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWeight;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPiece;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPallet;
        private System.Data.DataColumn dataColumn46;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpectArrivalDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label19;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn19;
        private System.Windows.Forms.ToolStrip tbr1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btn1_Delete;
        private System.Windows.Forms.ToolStripButton btn1_HelpInfo;
        private System.Windows.Forms.ToolStripButton btn1_Import;
        private System.Windows.Forms.ToolStripButton btn1_DeleteAll;
        private System.Windows.Forms.ToolStripButton btn1_ShouHuo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolStrip tbr2;
        private System.Windows.Forms.ToolStripButton btn2_Delete;
        private System.Windows.Forms.ToolStripButton btn2_DeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btn2_Confirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn2_HelpInfo;
        private System.Data.DataColumn dataColumn57;
        private System.Windows.Forms.ToolStripButton btn1_Confirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label lblConfirm;
        private System.Data.DataColumn dataColumn58;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataColumn dataColumn61;
        private System.Windows.Forms.ToolStripButton btn1_CancelConfirm;
        private System.Data.DataColumn dataColumn62;
        private System.Data.DataColumn dataColumn63;
        private System.Windows.Forms.ToolStripButton btn1_LineNoCreate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Data.DataColumn dataColumn64;
        private System.Data.DataColumn dataColumn65;
        private System.Windows.Forms.ToolStripButton btn2_Print;
        private System.Windows.Forms.ToolStripButton btn2_Export;
        private System.Windows.Forms.ToolStripButton btn1_EDI;
        private System.Windows.Forms.ToolStripButton btn2_Import;
        private System.Data.DataColumn dataColumn66;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btn1_SubDoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromDocID;
        private System.Windows.Forms.Label label20;
        private System.Data.DataColumn dataColumn67;
        private System.Data.DataColumn dataColumn68;
        private System.Data.DataColumn dataColumn69;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn73;
        private System.Data.DataColumn dataColumn74;
        private System.Data.DataColumn dataColumn75;
        private System.Data.DataColumn dataColumn76;
        private System.Data.DataColumn dataColumn77;
        private System.Data.DataColumn dataColumn78;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn82;
        private System.Data.DataColumn dataColumn83;
        private System.Data.DataColumn dataColumn84;
        private System.Data.DataColumn dataColumn85;
        private System.Data.DataColumn dataColumn86;
        private System.Data.DataColumn dataColumn87;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEDIDT_Confirm;
        private System.Windows.Forms.Label label27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEDIDT_DamageConfirm;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEDIDT_Damage;
        private System.Windows.Forms.Label label21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEDIDT_Arrival;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEDIDT_ASNReceived;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerASNType;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerASNNo;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoArrivalDT;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnClose;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDocCategory;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor infoConfirmDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateUser;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor infoConfirmUser;
        private System.Data.DataColumn dataColumn88;
        private System.Data.DataColumn dataColumn89;
        private System.Data.DataColumn dataColumn90;
        private System.Data.DataColumn dataColumn91;
        private System.Data.DataColumn dataColumn92;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFiCusDef2;
        private System.Windows.Forms.Label lblFiCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFiCusDef1;
        private System.Windows.Forms.Label lblFiCusDef1;
        private System.Data.DataColumn dataColumn93;
        private System.Data.DataColumn dataColumn94;
        private System.Data.DataColumn dataColumn95;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFiAdd2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFiAdd1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Data.DataColumn dataColumn96;
        private System.Data.DataColumn dataColumn97;
        private System.Windows.Forms.ToolStripButton btn1_Export;
    }
}
