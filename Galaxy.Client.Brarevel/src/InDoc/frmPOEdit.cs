/*
 * Shows one inbound order and its detail lines in a modal dialog. ShowForm stores the order ID and
 * sets up the grid. LoadData then fills the header editors from v_wmsPurchaseOrder and the
 * PODetail table from v_wmsPurchaseOrderDetail. Customize relabels the custom-field captions, and
 * only then is the form shown. Customize must run after LoadData, because it reads the customer ID
 * that LoadData puts in infoCustomer.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Brarevel.InDoc
{
    public class frmPOEdit : frmEdit
    {
        private bool confirmed = false;
        /// <summary>
        /// Raw order ID taken from the first ShowForm argument; it stays a string until LoadData
        /// parses it.
        /// </summary>
        private string poid = "";

        public frmPOEdit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Callers must pass at least one argument, since args[0] is read outside any try block.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            poid = args[0];
            InitForm();
            InitEvent();

            // LoadData has already shown its own message on failure, so the dialog is skipped and
            // Cancel is returned.
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            Customize();

            return ShowDialog();
        }

        private void InitEvent()
        {
        }

        private void InitForm()
        {
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "数量");
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            // Takes a comma-separated list of column names; these ID columns stay in the data but
            // are not shown.
            ultGridHelper.GXSetColumnHidden(ultGrid, "入库订单ID,入库订单明细ID,产品ID");
        }

        private bool LoadData()
        {
            try
            {
                int id;
                // A non-numeric ID gets the same message as an order that does not exist.
                if (!int.TryParse(poid, out id))
                {
                    throw new Exception("入库订单不存在 !");
                }
                // Because id is an int, the formatted SQL can only contain digits for the ID
                // value.
                string strSql = string.Format(@"select * from v_wmsPurchaseOrder where 入库订单ID={0}", id);
                DataTable dt = SQL.GetDataTable(strSql);
                // Zero rows and several rows are both treated as a missing order.
                if (dt.Rows.Count != 1)
                {
                    throw new Exception("入库订单不存在 !");
                }
                DataRow dr = dt.Rows[0];
                infoPOID.Value = dr["入库订单ID"];
                infoCreateUser.Value = dr["创建人"];
                infoCreateDT.Value = dr["创建时间"];

                // Tag keeps the ID and Value keeps the display text; Customize compares
                // infoCustomer.Tag.
                infoBelongCompany.Tag = dr["所属公司ID"];
                infoBelongCompany.Value = dr["所属公司"];
                infoCustomer.Tag = dr["客户ID"];
                infoCustomer.Value = dr["客户名称"];

                infoTransport.Tag = dr["运输方式ID"];
                infoTransport.Value = dr["运输方式"];

                infoCusPONo.Value = dr["客户PO号"];
                infoCurrency.Value = dr["币种"];
                infoIncoterms.Value = dr["价格条款"];
                infoShipDT.Value = dr["发运日期"];
                infoDeliveryDT.Value = dr["预计到站日期"];
                infoDeparturePort.Value = dr["起运港"];
                infoDestinationPort.Value = dr["目的港"];
                infoCusDef1.Value = dr["客户自定义1"];
                infoCusDef2.Value = dr["客户自定义2"];
                infoCusDef3.Value = dr["客户自定义3"];
                infoCusDef4.Value = dr["客户自定义4"];
                infoRemark.Value = dr["备注"];
                confirmed = true;
                // Fills the PODetail table in ds, which ultGrid shows through DataMember
                // "PODetail". For example, id 25 gives the filter "入库订单ID=25".
                SQL.QueryData(ds, "PODetail", "v_wmsPurchaseOrderDetail", "入库订单ID=" + id.ToString(), "", true);
                return true;

            }
            catch (Exception e)
            {
                // Any exception, including a database error, is shown as a plain message and
                // reported as false.
                Galaxy.Client.Smart.Base.ShowInfo(e.Message);
                return false;
            }
        }

        private void Customize()
        {
            if (infoCustomer.Text != "")
            {
                // The ID is compared as text, so a Tag of 8109 becomes "8109" and matches. A
                // DBNull Tag becomes "" and does not match.
                if (infoCustomer.Tag.ToString() == 8109.ToString())
                {
                    lblCusDef1.Text = "PackType";
                    lblCusDef2.Text = "Dept";
                    lblCusDef3.Text = "DeliveryLoc";
                    lblCusDef4.Text = "Gender";

                    // Bands[0] is the PODetail band. These keys must match the column names
                    // declared in InitializeComponent.
                    ultGrid.DisplayLayout.Bands[0].Columns["客户自定义1"].Header.Caption = "LotNum";
                    ultGrid.DisplayLayout.Bands[0].Columns["客户自定义2"].Header.Caption = "ColorCD";
                    ultGrid.DisplayLayout.Bands[0].Columns["客户自定义3"].Header.Caption = "SizeCD";
                }
            }
        }

        /// <summary>
        /// Builds two tabs: header editors on the first and the detail grid on the second. It also
        /// builds the PODetail DataTable whose thirteen columns match the grid band's columns. The
        /// column types are int for the ID and sequence columns and decimal for 数量 and 单价.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PODetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库订单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库订单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoTransport = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDeliveryDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef4 = new System.Windows.Forms.Label();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef3 = new System.Windows.Forms.Label();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef2 = new System.Windows.Forms.Label();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoDestinationPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDeparturePort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoIncoterms = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.infoShipDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCusPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPOID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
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
            this.dataColumn32 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDestinationPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeparturePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncoterms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPOID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Size = new System.Drawing.Size(832, 473);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(828, 443);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoTransport);
            this.tabPage1.Controls.Add(this.infoDeliveryDT);
            this.tabPage1.Controls.Add(this.infoCusDef4);
            this.tabPage1.Controls.Add(this.lblCusDef4);
            this.tabPage1.Controls.Add(this.infoCusDef3);
            this.tabPage1.Controls.Add(this.lblCusDef3);
            this.tabPage1.Controls.Add(this.infoCusDef2);
            this.tabPage1.Controls.Add(this.lblCusDef2);
            this.tabPage1.Controls.Add(this.infoCusDef1);
            this.tabPage1.Controls.Add(this.lblCusDef1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoDestinationPort);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoDeparturePort);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoIncoterms);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.infoCurrency);
            this.tabPage1.Controls.Add(this.infoCreateDT);
            this.tabPage1.Controls.Add(this.infoCreateUser);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.infoShipDT);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoCusPONo);
            this.tabPage1.Controls.Add(this.infoPOID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoBelongCompany);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(820, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoTransport
            // 
            this.infoTransport.Location = new System.Drawing.Point(87, 181);
            this.infoTransport.Name = "infoTransport";
            this.infoTransport.Size = new System.Drawing.Size(246, 22);
            this.infoTransport.TabIndex = 110;
            // 
            // infoDeliveryDT
            // 
            this.infoDeliveryDT.Location = new System.Drawing.Point(422, 151);
            this.infoDeliveryDT.Name = "infoDeliveryDT";
            this.infoDeliveryDT.Size = new System.Drawing.Size(246, 22);
            this.infoDeliveryDT.TabIndex = 109;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(422, 237);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef4.TabIndex = 108;
            // 
            // lblCusDef4
            // 
            this.lblCusDef4.Location = new System.Drawing.Point(346, 242);
            this.lblCusDef4.Name = "lblCusDef4";
            this.lblCusDef4.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef4.TabIndex = 107;
            this.lblCusDef4.Text = "客户自定义4";
            this.lblCusDef4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(87, 237);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef3.TabIndex = 106;
            // 
            // lblCusDef3
            // 
            this.lblCusDef3.Location = new System.Drawing.Point(11, 242);
            this.lblCusDef3.Name = "lblCusDef3";
            this.lblCusDef3.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef3.TabIndex = 105;
            this.lblCusDef3.Text = "客户自定义3";
            this.lblCusDef3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(422, 209);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef2.TabIndex = 104;
            // 
            // lblCusDef2
            // 
            this.lblCusDef2.Location = new System.Drawing.Point(346, 214);
            this.lblCusDef2.Name = "lblCusDef2";
            this.lblCusDef2.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef2.TabIndex = 103;
            this.lblCusDef2.Text = "客户自定义2";
            this.lblCusDef2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(87, 209);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef1.TabIndex = 102;
            // 
            // lblCusDef1
            // 
            this.lblCusDef1.Location = new System.Drawing.Point(11, 214);
            this.lblCusDef1.Name = "lblCusDef1";
            this.lblCusDef1.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef1.TabIndex = 101;
            this.lblCusDef1.Text = "客户自定义1";
            this.lblCusDef1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(362, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 99;
            this.label7.Text = "起至港";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDestinationPort
            // 
            this.infoDestinationPort.Location = new System.Drawing.Point(541, 179);
            this.infoDestinationPort.Name = "infoDestinationPort";
            this.infoDestinationPort.Size = new System.Drawing.Size(127, 22);
            this.infoDestinationPort.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(27, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 22);
            this.label6.TabIndex = 97;
            this.label6.Text = "运输方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDeparturePort
            // 
            this.infoDeparturePort.Location = new System.Drawing.Point(422, 179);
            this.infoDeparturePort.Name = "infoDeparturePort";
            this.infoDeparturePort.Size = new System.Drawing.Size(117, 22);
            this.infoDeparturePort.TabIndex = 98;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(27, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 22);
            this.label2.TabIndex = 95;
            this.label2.Text = "价格条款";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIncoterms
            // 
            this.infoIncoterms.Location = new System.Drawing.Point(87, 125);
            this.infoIncoterms.Name = "infoIncoterms";
            this.infoIncoterms.Size = new System.Drawing.Size(246, 22);
            this.infoIncoterms.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(362, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.TabIndex = 93;
            this.label1.Text = "币种";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(422, 97);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(75, 22);
            this.infoCurrency.TabIndex = 94;
            // 
            // infoCreateDT
            // 
            this.infoCreateDT.Location = new System.Drawing.Point(499, 21);
            this.infoCreateDT.Name = "infoCreateDT";
            this.infoCreateDT.ReadOnly = true;
            this.infoCreateDT.Size = new System.Drawing.Size(169, 22);
            this.infoCreateDT.TabIndex = 92;
            // 
            // infoCreateUser
            // 
            this.infoCreateUser.Location = new System.Drawing.Point(422, 21);
            this.infoCreateUser.Name = "infoCreateUser";
            this.infoCreateUser.ReadOnly = true;
            this.infoCreateUser.Size = new System.Drawing.Size(75, 22);
            this.infoCreateUser.TabIndex = 91;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(370, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 15);
            this.label31.TabIndex = 90;
            this.label31.Text = "创建";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(338, 156);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(84, 22);
            this.label30.TabIndex = 88;
            this.label30.Text = "预计到站日期";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(87, 265);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(581, 22);
            this.infoRemark.TabIndex = 87;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(11, 270);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 22);
            this.label19.TabIndex = 86;
            this.label19.Text = "备注";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(4, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 22);
            this.label18.TabIndex = 85;
            this.label18.Text = "发运日期";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipDT
            // 
            this.infoShipDT.Location = new System.Drawing.Point(87, 153);
            this.infoShipDT.Name = "infoShipDT";
            this.infoShipDT.Size = new System.Drawing.Size(246, 22);
            this.infoShipDT.TabIndex = 84;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(27, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 82;
            this.label5.Text = "客户PO号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusPONo
            // 
            this.infoCusPONo.Location = new System.Drawing.Point(87, 97);
            this.infoCusPONo.Name = "infoCusPONo";
            this.infoCusPONo.Size = new System.Drawing.Size(246, 22);
            this.infoCusPONo.TabIndex = 83;
            // 
            // infoPOID
            // 
            this.infoPOID.Location = new System.Drawing.Point(87, 21);
            this.infoPOID.Name = "infoPOID";
            this.infoPOID.ReadOnly = true;
            this.infoPOID.Size = new System.Drawing.Size(82, 22);
            this.infoPOID.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 76;
            this.label3.Text = "入库订单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(362, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 78;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(422, 50);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(246, 22);
            this.infoBelongCompany.TabIndex = 79;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(27, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 80;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(87, 50);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(246, 22);
            this.infoCustomer.TabIndex = 81;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(820, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "PODetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            column20.Header.VisiblePosition = 0;
            column21.Header.VisiblePosition = 1;
            column21.Width = 99;
            column22.Header.VisiblePosition = 2;
            column22.Width = 41;
            column23.Header.VisiblePosition = 3;
            column24.Header.VisiblePosition = 4;
            column25.Header.VisiblePosition = 5;
            column25.Width = 152;
            column26.Header.VisiblePosition = 6;
            column26.Width = 52;
            column27.Header.VisiblePosition = 7;
            column28.Header.VisiblePosition = 8;
            column29.Header.VisiblePosition = 9;
            column30.Header.VisiblePosition = 10;
            column31.Header.VisiblePosition = 11;
            column32.Header.VisiblePosition = 12;
            ultraGridBand2.Columns.AddRange(new object[] {
            column20,
            column21,
            column22,
            column23,
            column24,
            column25,
            column26,
            column27,
            column28,
            column29,
            column30,
            column31,
            column32});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(2, 6);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(820, 403);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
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
            this.dataColumn32});
            this.dataTable2.TableName = "PODetail";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "入库订单ID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "入库订单明细ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "序号";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "产品ID";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "SKU";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "产品中文名称";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "单位";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "数量";
            this.dataColumn27.DataType = typeof(decimal);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "单价";
            this.dataColumn28.DataType = typeof(decimal);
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
            this.dataColumn31.ColumnName = "客户自定义3";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "备注";
            // 
            // frmPOEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 505);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPOEdit";
            this.Text = "入库订单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDestinationPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeparturePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncoterms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPOID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer components; nothing in this class assigns it, so it may stay
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Holds the PODetail table that LoadData fills and the grid displays.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef4;
        private System.Windows.Forms.Label lblCusDef4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef3;
        private System.Windows.Forms.Label lblCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private System.Windows.Forms.Label lblCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private System.Windows.Forms.Label lblCusDef1;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDestinationPort;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDeparturePort;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIncoterms;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCurrency;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateUser;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoShipDT;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusPONo;
        /// <summary>
        /// Read-only display of the loaded order ID.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPOID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Read-only; its Text decides whether Customize runs, and its Tag holds the customer ID.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDeliveryDT;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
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
        private System.Data.DataColumn dataColumn32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTransport;
    }
}
