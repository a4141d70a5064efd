/*
 * Shows and edits one loading (truck) record: ShowForm takes the record ID, InitEvent and InitForm
 * set up the toolbar buttons and grid, LoadData fills the header editors and the carton grid from
 * database views, and SaveData sends the editable fields to a stored procedure as XML. The confirm
 * and cancel-confirm buttons call CartonHelper and then reload the form, so the status bar and the
 * save button's visibility always follow the latest database state. The typed DataSet ds is shared
 * between LoadData, which fills its "Carton" table, and the grid, which is bound to that table.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Brarevel.OutDoc
{
    /// <summary>
    /// A modal edit dialog built on frmEdit, whose toolbar tspMain, status bar and status labels it
    /// reuses.
    /// </summary>
    public class frmTruckEdit : frmEdit
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the single "Carton" table that the grid binds to by DataMember; LoadData refills
        /// it by name, so the table name must stay in step with both.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrier;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWeight;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWeight;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPiece;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierBLNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTruckID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCube;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierRemark;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierContactPhone;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierContactName;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierCarNo;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrierContactIdentity;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTransportType;

        /// <summary>
        /// The record ID as passed to ShowForm; an empty string means no record is loaded and the
        /// editors stay blank.
        /// </summary>
        string TruckID = "";
        public frmTruckEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Expects at least one argument, since args[0] is read unguarded. If LoadData fails the
        /// dialog is never shown and Cancel is returned; otherwise the result is whatever the
        /// dialog ends with, OK after a successful save.
        /// </summary>
        public new DialogResult ShowForm(params string[] args)
        {
            TruckID = args[0];
            InitEvent();
            InitForm();
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return base.ShowDialog();
        }
        /// <summary>
        /// Must run before LoadData, which looks up the save button in tspMain.Items by the same
        /// text it is added under here.
        /// </summary>
        private void InitEvent()
        {
            AddButton("保存", delegate { SaveData(); });
            // Reloading only after a successful confirm refreshes the status labels and hides the
            // save button once a confirm time exists.
            AddButton("发运确认", delegate { if (CartonHelper.TruckConfirm(infoTruckID.Text, true)) { LoadData(); } });
            AddButton("撤销发运确认", delegate { if (CartonHelper.TruckCancelConfirm(infoTruckID.Text, true)) { LoadData(); } });
            ultGridHelper.GXBindPerformActionKeyDown(ultGrid);
        }
        private void InitForm()
        {
            // Adds column summaries for the net and gross weight columns, which the Carton table
            // types as decimal.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "净重,毛重");
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            // Fills the transport type combo from the parameter list with this code before
            // LoadData assigns its value.
            App.SetUltraComboxEditorByParamCode(infoTransportType, "wms货运方式");
        }
        /// <summary>
        /// Returns false, after showing the error, when the ID is not a number or the view does not
        /// return exactly one row; ShowForm then cancels.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // With no ID there is nothing to load, so the toolbar and status bar are left as
                // set up and true is returned.
                if (TruckID == "")
                {
                    return true;
                }
                long truckKey;
                // Parsing to long means only digits reach the SQL text below; for example "abc"
                // fails here and raises the not-found message.
                if (!long.TryParse(TruckID, out truckKey))
                {
                    throw new Exception("装车单不存在 !");
                }
                string strSql = "select * from v_wmsTruck where 装车单ID=" + truckKey;
                DataTable dbTruck = SQL.GetDataTable(strSql);
                // Zero rows or duplicate rows are both treated as a missing record.
                if (dbTruck.Rows.Count != 1)
                {
                    throw new Exception("装车单不存在 !");
                }
                DataRow drTruck = dbTruck.Rows[0];
                infoTruckID.Value = drTruck["装车单ID"];
                // The ID goes in Tag and the display name in Value, so the read-only field keeps
                // both.
                infoBelongCompany.Tag = drTruck["所属公司ID"];
                infoBelongCompany.Value = drTruck["所属公司"];
                infoCustomer.Tag = drTruck["客户ID"];
                infoCustomer.Value = drTruck["客户名称"];
                infoPiece.Value = drTruck["件数"];
                infoCube.Value = drTruck["体积"];
                infoNetWeight.Value = drTruck["净重"];
                infoGrossWeight.Value = drTruck["毛重"];
                infoTransportType.Value = drTruck["运输方式"];
                infoCarrier.Value = drTruck["承运人"];
                infoCarrierBLNo.Value = drTruck["运单号"];
                infoCarrierCarNo.Value = drTruck["车牌号"];
                infoCarrierContactName.Value = drTruck["司机姓名"];
                infoCarrierContactIdentity.Value = drTruck["司机身份证号"];
                infoCarrierContactPhone.Value = drTruck["司机联系电话"];
                infoCarrierRemark.Value = drTruck["物流公司备注"];
                infoCusDef1.Value = drTruck["客户自定义1"];
                infoCusDef2.Value = drTruck["客户自定义2"];
                infoRemark.Value = drTruck["备注"];

                // A null confirm time gives DBNull, whose ToString is empty, so such records count
                // as unconfirmed and stay editable.
                bool Confirmed = drTruck["发运确认时间"].ToString() != "";
                tspMain.Items["保存"].Visible = !Confirmed;
                statusBar.Visible = true;
                infoStatus1.Text = string.Format("创建: {0} {1}", drTruck["创建人"], drTruck["创建时间"]);
                infoStatus2.Text = string.Format("发运: {0} {1}", drTruck["发运确认人"], drTruck["发运确认时间"]);
                infoStatus3.Text = string.Format("EDI客户: {0} EDI物流: {1}", drTruck["EDI时间_客户"], drTruck["EDI时间_物流公司"]);
                // Replaces the Carton table's rows with cartons of this record, which the bound
                // grid then shows.
                SQL.QueryData(ds, "Carton", "v_wmsCarton", "装车单ID=" + truckKey, "", true);
                return true;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowInfo(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Only the editable fields are sent; ID, company and customer are read-only and not
        /// written to the XML. The record is keyed by the ID text shown in infoTruckID.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Builds one Truck element with one child element per editor, opened and closed in
                // this order around the writes.
                var xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("Truck");
                xml.WriteElementString("Piece", infoPiece);
                xml.WriteElementString("Cube", infoCube);
                xml.WriteElementString("GrossWeight", infoGrossWeight);
                xml.WriteElementString("NetWeight", infoNetWeight);
                xml.WriteElementString("TransportType", infoTransportType);
                xml.WriteElementString("Carrier", infoCarrier);
                xml.WriteElementString("CarrierBLNo", infoCarrierBLNo);
                xml.WriteElementString("CarrierCarNo", infoCarrierCarNo);
                xml.WriteElementString("CarrierContactName", infoCarrierContactName);
                xml.WriteElementString("CarrierContactIdentity", infoCarrierContactIdentity);
                xml.WriteElementString("CarrierContactPhone", infoCarrierContactPhone);
                xml.WriteElementString("CarrierRemark", infoCarrierRemark);
                xml.WriteElementString("CusDef1", infoCusDef1);
                xml.WriteElementString("CusDef2", infoCusDef2);
                xml.WriteElementString("Remark", infoRemark);
                xml.ElementFinish();
                xml.Finish();
                string XMLInfo = xml.GetXml();

                // Any error from the procedure lands in the catch below, so the dialog stays open
                // with its edits intact.
                SQL.ExecProc2("p_wmsTruck_Update", infoTruckID.Text, XMLInfo);

                Smart.Base.ShowInfo("保存完毕! ");
                // Setting DialogResult on a modal form closes it, and ShowForm returns OK.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Releases the components container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two tabs: header fields on the first and the carton grid on the second. The
        /// Carton table columns carry int, decimal and DateTime types so grid sorting and the
        /// weight summaries work on numbers and dates. The numeric editors are nullable with a
        /// minimum of zero, so a blank database value loads as empty rather than failing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Carton", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱子ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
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
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoTransportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoCarrierRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoCarrierContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoCarrierContactName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCarrierCarNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCarrierContactIdentity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoCube = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoCarrier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoGrossWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoNetWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPiece = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCarrierBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoTruckID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierCarNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTruckID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Size = new System.Drawing.Size(744, 471);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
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
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable2.TableName = "Carton";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "箱号";
            this.dataColumn8.ColumnName = "箱子ID";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "客户箱号";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "描述";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "件数";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "净重";
            this.dataColumn12.DataType = typeof(decimal);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "毛重";
            this.dataColumn13.DataType = typeof(decimal);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "客户自定义1";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "客户自定义2";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "客户自定义3";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "客户自定义4";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "创建人";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "创建时间";
            this.dataColumn28.DataType = typeof(System.DateTime);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "备注";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(740, 441);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoTransportType);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.infoCusDef2);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.infoCarrierRemark);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.infoCarrierContactPhone);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.infoCusDef1);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.infoCarrierContactName);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.infoCarrierCarNo);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.infoCarrierContactIdentity);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoCube);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoCarrier);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.infoGrossWeight);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoNetWeight);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoPiece);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoCarrierBLNo);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoBelongCompany);
            this.tabPage1.Controls.Add(this.infoTruckID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(732, 415);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoTransportType
            // 
            this.infoTransportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoTransportType.Location = new System.Drawing.Point(96, 183);
            this.infoTransportType.Name = "infoTransportType";
            this.infoTransportType.Size = new System.Drawing.Size(246, 22);
            this.infoTransportType.TabIndex = 106;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(96, 370);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(580, 22);
            this.infoRemark.TabIndex = 126;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(20, 375);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 22);
            this.label19.TabIndex = 125;
            this.label19.Text = "备注";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(430, 340);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef2.TabIndex = 124;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(354, 345);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 22);
            this.label18.TabIndex = 123;
            this.label18.Text = "客户自定义2";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierRemark
            // 
            this.infoCarrierRemark.Location = new System.Drawing.Point(96, 309);
            this.infoCarrierRemark.Name = "infoCarrierRemark";
            this.infoCarrierRemark.Size = new System.Drawing.Size(580, 22);
            this.infoCarrierRemark.TabIndex = 122;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 314);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 22);
            this.label15.TabIndex = 121;
            this.label15.Text = "物流公司备注";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierContactPhone
            // 
            this.infoCarrierContactPhone.Location = new System.Drawing.Point(430, 279);
            this.infoCarrierContactPhone.Name = "infoCarrierContactPhone";
            this.infoCarrierContactPhone.Size = new System.Drawing.Size(246, 22);
            this.infoCarrierContactPhone.TabIndex = 120;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(348, 284);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 22);
            this.label16.TabIndex = 119;
            this.label16.Text = "司机联系电话";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(96, 340);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(246, 22);
            this.infoCusDef1.TabIndex = 118;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(20, 345);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 22);
            this.label17.TabIndex = 117;
            this.label17.Text = "客户自定义1";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierContactName
            // 
            this.infoCarrierContactName.Location = new System.Drawing.Point(430, 251);
            this.infoCarrierContactName.Name = "infoCarrierContactName";
            this.infoCarrierContactName.Size = new System.Drawing.Size(246, 22);
            this.infoCarrierContactName.TabIndex = 116;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(354, 256);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 22);
            this.label12.TabIndex = 115;
            this.label12.Text = "司机姓名";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierCarNo
            // 
            this.infoCarrierCarNo.Location = new System.Drawing.Point(96, 251);
            this.infoCarrierCarNo.Name = "infoCarrierCarNo";
            this.infoCarrierCarNo.Size = new System.Drawing.Size(246, 22);
            this.infoCarrierCarNo.TabIndex = 114;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 256);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 22);
            this.label13.TabIndex = 113;
            this.label13.Text = "车牌号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierContactIdentity
            // 
            this.infoCarrierContactIdentity.Location = new System.Drawing.Point(96, 281);
            this.infoCarrierContactIdentity.Name = "infoCarrierContactIdentity";
            this.infoCarrierContactIdentity.Size = new System.Drawing.Size(246, 22);
            this.infoCarrierContactIdentity.TabIndex = 112;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(20, 286);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 22);
            this.label14.TabIndex = 111;
            this.label14.Text = "司机身份证号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCube
            // 
            this.infoCube.Location = new System.Drawing.Point(430, 127);
            this.infoCube.MinValue = 0;
            this.infoCube.Name = "infoCube";
            this.infoCube.Nullable = true;
            this.infoCube.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCube.Size = new System.Drawing.Size(119, 22);
            this.infoCube.TabIndex = 110;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(354, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 22);
            this.label9.TabIndex = 109;
            this.label9.Text = "体积";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrier
            // 
            this.infoCarrier.Location = new System.Drawing.Point(430, 183);
            this.infoCarrier.Name = "infoCarrier";
            this.infoCarrier.Size = new System.Drawing.Size(246, 22);
            this.infoCarrier.TabIndex = 108;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(354, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 22);
            this.label11.TabIndex = 107;
            this.label11.Text = "承运人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 22);
            this.label10.TabIndex = 105;
            this.label10.Text = "运输方式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoGrossWeight
            // 
            this.infoGrossWeight.Location = new System.Drawing.Point(430, 155);
            this.infoGrossWeight.MinValue = 0D;
            this.infoGrossWeight.Name = "infoGrossWeight";
            this.infoGrossWeight.Nullable = true;
            this.infoGrossWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGrossWeight.Size = new System.Drawing.Size(119, 22);
            this.infoGrossWeight.TabIndex = 104;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(354, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 22);
            this.label6.TabIndex = 103;
            this.label6.Text = "毛重";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoNetWeight
            // 
            this.infoNetWeight.Location = new System.Drawing.Point(96, 155);
            this.infoNetWeight.MinValue = 0D;
            this.infoNetWeight.Name = "infoNetWeight";
            this.infoNetWeight.Nullable = true;
            this.infoNetWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoNetWeight.Size = new System.Drawing.Size(119, 22);
            this.infoNetWeight.TabIndex = 102;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 22);
            this.label5.TabIndex = 101;
            this.label5.Text = "净重";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPiece
            // 
            this.infoPiece.Location = new System.Drawing.Point(96, 127);
            this.infoPiece.MinValue = 0;
            this.infoPiece.Name = "infoPiece";
            this.infoPiece.Nullable = true;
            this.infoPiece.Size = new System.Drawing.Size(119, 22);
            this.infoPiece.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 22);
            this.label2.TabIndex = 99;
            this.label2.Text = "件数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCarrierBLNo
            // 
            this.infoCarrierBLNo.Location = new System.Drawing.Point(96, 211);
            this.infoCarrierBLNo.Name = "infoCarrierBLNo";
            this.infoCarrierBLNo.Size = new System.Drawing.Size(246, 22);
            this.infoCarrierBLNo.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 97;
            this.label1.Text = "运单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(36, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 93;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(96, 73);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(246, 22);
            this.infoBelongCompany.TabIndex = 94;
            // 
            // infoTruckID
            // 
            this.infoTruckID.Location = new System.Drawing.Point(96, 16);
            this.infoTruckID.Name = "infoTruckID";
            this.infoTruckID.ReadOnly = true;
            this.infoTruckID.Size = new System.Drawing.Size(119, 22);
            this.infoTruckID.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(36, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 86;
            this.label3.Text = "装车单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(36, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 88;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(96, 45);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(246, 22);
            this.infoCustomer.TabIndex = 89;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(732, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "装车明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Carton";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 140;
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
            this.ultGrid.Location = new System.Drawing.Point(2, 5);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(743, 400);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmTruckEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 503);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTruckEdit";
            this.Text = "装车单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierCarNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierContactIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrierBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTruckID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
