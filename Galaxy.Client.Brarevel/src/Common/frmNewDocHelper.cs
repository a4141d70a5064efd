/*
 * Runs a two-step wizard that creates a warehouse business document from inventory rows the user
 * picks. The constructor fills the category, warehouse and location lists from the database.
 * btnNext_Click checks step one. Adjustment categories 201–299 then move to a second tab whose
 * fields depend on the category, while outbound categories 301–302 go straight to NewDoc. NewDoc
 * opens frmSelectInventory, turns the chosen rows and form values into XML and passes it to a
 * stored procedure, whose returned ID lands in outID. Errors are raised as exceptions and shown as
 * a message, and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;

namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 业务单据新增向导
    /// </summary>
    public class frmNewDocHelper : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnNext;
        /// <summary>
        /// Its Value is the dc_ID of the chosen category, parsed as an int in both btnNext_Click
        /// and NewDoc.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDocCategory;
        private System.Windows.Forms.Label lblDocCategory;
        /// <summary>
        /// Text is only checked for being non-empty; the customer ID itself is read from Tag in
        /// NewDoc.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Tag carries the company ID, used both for the permission check and for the company
        /// element of the XML.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Holds the attribute checkboxes and editors; btnNext_Click shows it only for category
        /// 207.
        /// </summary>
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.CheckBox chkCusP1;
        private System.Windows.Forms.CheckBox chkCusP2;
        private System.Windows.Forms.CheckBox chkCustomerPONo;
        private System.Windows.Forms.CheckBox chkBLNo;
        private System.Windows.Forms.CheckBox chkExpireDT;
        private System.Windows.Forms.CheckBox chkCusDecNo;
        private System.Windows.Forms.CheckBox chkCOO;
        private System.Windows.Forms.CheckBox chkManufactureDT;
        private System.Windows.Forms.CheckBox chkLotNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusP2;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusP1;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPONo;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDecNo;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBLNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCOO;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpireDT;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoManufactureDT;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLotNumber;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoLocation;
        private System.Windows.Forms.Label lblLocation;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        /// <summary>
        /// Starts empty and is set through the ref argument of ExecProc2 in NewDoc; a caller can
        /// read it after the form ends with DialogResult.OK.
        /// </summary>
        public string outID = "";

        /// <summary>
        /// DocCategory selects the category range offered on step one: 2 lists dc_ID 201–299 and 3
        /// lists 301–302, each ordered by dc_DisplayOrder.
        /// </summary>
        public frmNewDocHelper(int DocCategory)
        {
            InitializeComponent();

            ultTextEditorHelper.GXToCompany(infoBelongCompany, true, "");
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);

            //加载业务类型
            string SQL = "";


            if (DocCategory == 2)
            {
                SQL = "select dc_ID, dc_DocCategory from wmsDocCategory where (dc_ID between 201 and 299) order by dc_DisplayOrder";
            }
            if (DocCategory == 3)
            {
                SQL = "select dc_ID, dc_DocCategory from wmsDocCategory where (dc_ID between 301 and 302) order by dc_DisplayOrder";
            }
            ultComboEditorHelper.GXFromSql(infoDocCategory, SQL, "dc_DocCategory", "dc_ID", false);
            // Pre-selecting the first row gives infoDocCategory a Value before btnNext_Click
            // parses it.
            infoDocCategory.SelectedIndex = 0;

            //加载仓库
            SQL = "select wh_WarehouseID, wh_WarehouseName from wmsWarehouse where 1=1 ";
            // The warehouse list is not filtered, and its first entry is pre-selected like the
            // others.
            ultComboEditorHelper.GXFromSql(infoWarehouse, SQL, "wh_WarehouseName", "wh_WarehouseID", false);
            infoWarehouse.SelectedIndex = 0;

            //加载库位
            SQL = "select lc_LocationID, lc_Description from wmsLocation where 1=1 " +
                 " order by lc_Description";
            ultComboEditorHelper.GXFromSql(infoLocation, SQL, "lc_Description", "lc_LocationID", false);
            // A location is pre-selected even when it will not be sent, because NewDoc parses
            // infoLocation.Value for every category.
            infoLocation.SelectedIndex = 0;

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chooses what to do from the active tab index, where 0 is the first page and 1 the
        /// second, matching the order the tabs are added in InitializeComponent.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ultTab.ActiveTab.Index == 0)
                {
                    if (this.infoBelongCompany.Text == "")
                        throw new Exception("请选择所属公司!");
                    if (this.infoCustomer.Text == "")
                        throw new Exception("请选择客户!");

                    // Any exception this check throws is shown by the catch below, and the wizard
                    // stays on step one.
                    App.HasCompanyOPPermissionWithException(this.infoBelongCompany.Tag);
                    

                    // Categories 201–299 continue to step two, 301–302 create the document at
                    // once, and any other number leaves the wizard where it is.
                    int curDocCategory = int.Parse(infoDocCategory.Value.ToString());
                    if (curDocCategory >= 201 && curDocCategory <= 299) //进入下一步,选择其他属性
                    {
                        //调整
                        this.infoWarehouse.Visible = true;
                        // Only category 201 writes a target location into the XML, so only then is
                        // the location picker shown.
                        if (curDocCategory == 201) //归位
                        {
                            this.lblLocation.Visible = true;
                            this.infoLocation.Visible = true;
                        }
                        else
                        {
                            this.lblLocation.Visible = false;
                            this.infoLocation.Visible = false;
                        }

                        // NewDoc applies its at-least-one-checked rule only while this group is
                        // visible, so this choice also decides whether that rule runs.
                        if (curDocCategory == 207) //属性变更
                        {
                            this.gbOther.Visible = true;
                        }
                        else
                        {
                            this.gbOther.Visible = false;
                        }

                        // Hiding the current tab and showing tab 1 keeps one page header on
                        // screen; the next click then takes the Index == 1 branch.
                        this.ultTab.ActiveTab.Visible = false;
                        this.ultTab.ActiveTab = this.ultTab.Tabs.GetItem(1);
                        this.ultTab.ActiveTab.Visible = true;
                        return;
                    }
                    else if (curDocCategory >= 301 && curDocCategory <= 302) //出库
                    {
                        NewDoc();
                        return;
                    }
                }
                else if (this.ultTab.ActiveTab.Index == 1)
                {
                    // On step two the warehouse, location and attribute choices are final, so the
                    // document is created.
                    NewDoc();
                    return;
                }

            }
            catch (Exception ex)
            {
                // Every check above reports failure by throwing an exception with a user-facing
                // message, so this one catch shows them all.
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Checks the attribute choices, lets the user pick inventory, builds the XML request and
        /// calls the stored procedure that fits the category. On success it sets DialogResult to
        /// OK; otherwise it shows the error and returns.
        /// </summary>
        private void NewDoc()
        {
            try
            {
                // A missing or non-numeric customer Tag throws here and is reported by the catch
                // below.
                Int32 curCustomerID = int.Parse(infoCustomer.Tag.ToString());
                int curDocCategory = int.Parse(infoDocCategory.Value.ToString());
                int curWarehouseID = int.Parse(infoWarehouse.Value.ToString());
                // Parsed for every category although only 201 sends it, which is why the
                // constructor always pre-selects a location.
                int curLocationID = int.Parse(infoLocation.Value.ToString());
                string storedProc = "";

                // Applies only while the attribute group is visible, as btnNext_Click arranges for
                // category 207; other categories pass with every box unchecked.
                if (gbOther.Visible
                && !chkLotNumber.Checked
                && !chkManufactureDT.Checked
                && !chkExpireDT.Checked
                && !chkCOO.Checked
                && !chkBLNo.Checked
                && !chkCusDecNo.Checked
                && !chkCustomerPONo.Checked
                && !chkCusP1.Checked
                && !chkCusP2.Checked)
                {
                    throw new Exception("至少有一个批次属性需要打勾!");
                }

                //弹出库存明细选择对话框
                using (frmSelectInventory dialog = new frmSelectInventory(curDocCategory, curCustomerID, curWarehouseID))
                {

                    // The dialog gets the category, customer and warehouse; cancelling it creates
                    // nothing and leaves this form open.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {

                        // Confirming with no rows selected also returns quietly, without a
                        // message.
                        if (dialog.InventoryID.Count == 0)
                            return;

                        // The request is one root element holding the header values plus one child
                        // element per selected inventory row, so every ElementStart must be
                        // matched by an ElementFinish.
                        xmlHelper XMLH = new xmlHelper();

                        XMLH.Start();
                        XMLH.ElementStart("智能新增");

                        //新建调整单
                        if (curDocCategory >= 201 && curDocCategory <= 299)
                        {
                            storedProc = "p_wmsAdjustDoc_InsertSmart";

                            XMLH.WriteElementString("仓库ID", this.infoWarehouse.Value.ToString());
                            XMLH.WriteElementString("业务类型ID", curDocCategory.ToString());

                            // Only category 201 writes a target location, taken from the location
                            // parsed above.
                            if (curDocCategory == 201) //归位
                            {
                                XMLH.WriteElementString("目标库位ID", curLocationID.ToString());
                            }

                            if (curDocCategory == 207) //属性变更
                            {
                                // Each checked attribute is written by passing its editor control,
                                // and unchecked ones are left out of the XML entirely.
                                if (chkLotNumber.Checked) XMLH.WriteElementString("批号", infoLotNumber);
                                if (chkManufactureDT.Checked) XMLH.WriteElementString("生产日期", infoManufactureDT);
                                if (chkExpireDT.Checked) XMLH.WriteElementString("失效日期", infoExpireDT);
                                if (chkCOO.Checked) XMLH.WriteElementString("原产地", infoCOO);
                                if (chkBLNo.Checked) XMLH.WriteElementString("运单号", infoBLNo);
                                if (chkCusDecNo.Checked) XMLH.WriteElementString("备案清单号", infoCusDecNo);
                                if (chkCustomerPONo.Checked) XMLH.WriteElementString("客户订单号", infoCustomerPONo);
                                if (chkCusP1.Checked) XMLH.WriteElementString("自定义属性1", infoCusP1);
                                if (chkCusP2.Checked) XMLH.WriteElementString("自定义属性2", infoCusP2);
                            }
                        }

                        //新建出库单
                        if (curDocCategory == 301 || curDocCategory == 302)
                        {
                            // Outbound documents send their category under their own element name,
                            // separate from the one adjustments use.
                            storedProc = "p_wmsOutDoc_InsertSmart";
                            XMLH.WriteElementString("出库类型ID", curDocCategory.ToString());
                        }

                        //公用节点
                        XMLH.WriteElementString("客户ID", curCustomerID.ToString());
                        // Customer and company are written for both procedures, after the
                        // category-specific values.
                        XMLH.WriteElementString("所属公司ID", this.infoBelongCompany.Tag.ToString());

                        //插入库存明细
                        for (int i = 0; i < dialog.InventoryID.Count; i++)
                        {
                            // InventoryID, ProductID and AllocateQuantity are read at the same
                            // index, so the dialog must fill them in step with equal counts; for
                            // example, two picked rows give two detail elements.
                            XMLH.ElementStart("分配明细");

                            XMLH.WriteElementString("库存ID", dialog.InventoryID[i].ToString());
                            XMLH.WriteElementString("产品ID", dialog.ProductID[i].ToString());

                            XMLH.WriteElementString("数量", dialog.AllocateQuantity[i].ToString());

                            XMLH.ElementFinish();
                        }

                        // Closes the root element opened before the header values.
                        XMLH.ElementFinish();
                        XMLH.Finish();

                        string XML = XMLH.GetXml();


                        // storedProc was set by one of the two category branches above; the ID of
                        // the new document comes back through outID.
                        SQL.ExecProc2(storedProc, "", XML, ref outID);
                        Galaxy.Client.Smart.Base.ShowInfo("智能新增向导成功为您创建了一个业务单!");

                        // Setting DialogResult closes a modally shown form and tells the caller
                        // that a document was created.
                        this.DialogResult = DialogResult.OK;
                    }
                }

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.infoDocCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDocCategory = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.chkCusP1 = new System.Windows.Forms.CheckBox();
            this.chkCusP2 = new System.Windows.Forms.CheckBox();
            this.chkCustomerPONo = new System.Windows.Forms.CheckBox();
            this.chkBLNo = new System.Windows.Forms.CheckBox();
            this.chkExpireDT = new System.Windows.Forms.CheckBox();
            this.chkCusDecNo = new System.Windows.Forms.CheckBox();
            this.chkCOO = new System.Windows.Forms.CheckBox();
            this.chkManufactureDT = new System.Windows.Forms.CheckBox();
            this.chkLotNumber = new System.Windows.Forms.CheckBox();
            this.infoCusP2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCusP1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCustomerPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoCusDecNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCOO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoExpireDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoManufactureDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLocation = new System.Windows.Forms.Label();
            this.infoWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.ultTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.gbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManufactureDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTab)).BeginInit();
            this.ultTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.infoDocCategory);
            this.ultraTabPageControl1.Controls.Add(this.lblDocCategory);
            this.ultraTabPageControl1.Controls.Add(this.infoCustomer);
            this.ultraTabPageControl1.Controls.Add(this.label8);
            this.ultraTabPageControl1.Controls.Add(this.infoBelongCompany);
            this.ultraTabPageControl1.Controls.Add(this.label7);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(532, 262);
            // 
            // infoDocCategory
            // 
            this.infoDocCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoDocCategory.Location = new System.Drawing.Point(95, 86);
            this.infoDocCategory.Name = "infoDocCategory";
            this.infoDocCategory.Size = new System.Drawing.Size(273, 22);
            this.infoDocCategory.TabIndex = 103;
            // 
            // lblDocCategory
            // 
            this.lblDocCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDocCategory.Location = new System.Drawing.Point(34, 90);
            this.lblDocCategory.Name = "lblDocCategory";
            this.lblDocCategory.Size = new System.Drawing.Size(61, 22);
            this.lblDocCategory.TabIndex = 102;
            this.lblDocCategory.Text = "业务类型";
            this.lblDocCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(95, 58);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(273, 22);
            this.infoCustomer.TabIndex = 101;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(32, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 19);
            this.label8.TabIndex = 100;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(95, 30);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.Size = new System.Drawing.Size(273, 22);
            this.infoBelongCompany.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(32, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 98;
            this.label7.Text = "所属公司";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gbOther);
            this.ultraTabPageControl2.Controls.Add(this.infoLocation);
            this.ultraTabPageControl2.Controls.Add(this.lblLocation);
            this.ultraTabPageControl2.Controls.Add(this.infoWarehouse);
            this.ultraTabPageControl2.Controls.Add(this.lblWarehouse);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(532, 262);
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.chkCusP1);
            this.gbOther.Controls.Add(this.chkCusP2);
            this.gbOther.Controls.Add(this.chkCustomerPONo);
            this.gbOther.Controls.Add(this.chkBLNo);
            this.gbOther.Controls.Add(this.chkExpireDT);
            this.gbOther.Controls.Add(this.chkCusDecNo);
            this.gbOther.Controls.Add(this.chkCOO);
            this.gbOther.Controls.Add(this.chkManufactureDT);
            this.gbOther.Controls.Add(this.chkLotNumber);
            this.gbOther.Controls.Add(this.infoCusP2);
            this.gbOther.Controls.Add(this.label10);
            this.gbOther.Controls.Add(this.infoCusP1);
            this.gbOther.Controls.Add(this.label11);
            this.gbOther.Controls.Add(this.infoCustomerPONo);
            this.gbOther.Controls.Add(this.label9);
            this.gbOther.Controls.Add(this.infoCusDecNo);
            this.gbOther.Controls.Add(this.label6);
            this.gbOther.Controls.Add(this.infoBLNo);
            this.gbOther.Controls.Add(this.label5);
            this.gbOther.Controls.Add(this.infoCOO);
            this.gbOther.Controls.Add(this.label4);
            this.gbOther.Controls.Add(this.infoExpireDT);
            this.gbOther.Controls.Add(this.label3);
            this.gbOther.Controls.Add(this.infoManufactureDT);
            this.gbOther.Controls.Add(this.label2);
            this.gbOther.Controls.Add(this.infoLotNumber);
            this.gbOther.Controls.Add(this.label1);
            this.gbOther.Location = new System.Drawing.Point(6, 90);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(521, 157);
            this.gbOther.TabIndex = 105;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "目标属性(只修改打勾的属性, 未打勾的属性保持不变. 至少要有一个打勾的属性)";
            // 
            // chkCusP1
            // 
            this.chkCusP1.AutoSize = true;
            this.chkCusP1.Location = new System.Drawing.Point(236, 125);
            this.chkCusP1.Name = "chkCusP1";
            this.chkCusP1.Size = new System.Drawing.Size(15, 14);
            this.chkCusP1.TabIndex = 121;
            this.chkCusP1.UseVisualStyleBackColor = true;
            // 
            // chkCusP2
            // 
            this.chkCusP2.AutoSize = true;
            this.chkCusP2.Location = new System.Drawing.Point(497, 125);
            this.chkCusP2.Name = "chkCusP2";
            this.chkCusP2.Size = new System.Drawing.Size(15, 14);
            this.chkCusP2.TabIndex = 120;
            this.chkCusP2.UseVisualStyleBackColor = true;
            // 
            // chkCustomerPONo
            // 
            this.chkCustomerPONo.AutoSize = true;
            this.chkCustomerPONo.Location = new System.Drawing.Point(497, 100);
            this.chkCustomerPONo.Name = "chkCustomerPONo";
            this.chkCustomerPONo.Size = new System.Drawing.Size(15, 14);
            this.chkCustomerPONo.TabIndex = 119;
            this.chkCustomerPONo.UseVisualStyleBackColor = true;
            // 
            // chkBLNo
            // 
            this.chkBLNo.AutoSize = true;
            this.chkBLNo.Location = new System.Drawing.Point(497, 76);
            this.chkBLNo.Name = "chkBLNo";
            this.chkBLNo.Size = new System.Drawing.Size(15, 14);
            this.chkBLNo.TabIndex = 118;
            this.chkBLNo.UseVisualStyleBackColor = true;
            // 
            // chkExpireDT
            // 
            this.chkExpireDT.AutoSize = true;
            this.chkExpireDT.Location = new System.Drawing.Point(497, 51);
            this.chkExpireDT.Name = "chkExpireDT";
            this.chkExpireDT.Size = new System.Drawing.Size(15, 14);
            this.chkExpireDT.TabIndex = 117;
            this.chkExpireDT.UseVisualStyleBackColor = true;
            // 
            // chkCusDecNo
            // 
            this.chkCusDecNo.AutoSize = true;
            this.chkCusDecNo.Location = new System.Drawing.Point(236, 100);
            this.chkCusDecNo.Name = "chkCusDecNo";
            this.chkCusDecNo.Size = new System.Drawing.Size(15, 14);
            this.chkCusDecNo.TabIndex = 116;
            this.chkCusDecNo.UseVisualStyleBackColor = true;
            // 
            // chkCOO
            // 
            this.chkCOO.AutoSize = true;
            this.chkCOO.Location = new System.Drawing.Point(236, 75);
            this.chkCOO.Name = "chkCOO";
            this.chkCOO.Size = new System.Drawing.Size(15, 14);
            this.chkCOO.TabIndex = 115;
            this.chkCOO.UseVisualStyleBackColor = true;
            // 
            // chkManufactureDT
            // 
            this.chkManufactureDT.AutoSize = true;
            this.chkManufactureDT.Location = new System.Drawing.Point(236, 51);
            this.chkManufactureDT.Name = "chkManufactureDT";
            this.chkManufactureDT.Size = new System.Drawing.Size(15, 14);
            this.chkManufactureDT.TabIndex = 114;
            this.chkManufactureDT.UseVisualStyleBackColor = true;
            // 
            // chkLotNumber
            // 
            this.chkLotNumber.AutoSize = true;
            this.chkLotNumber.Location = new System.Drawing.Point(236, 26);
            this.chkLotNumber.Name = "chkLotNumber";
            this.chkLotNumber.Size = new System.Drawing.Size(15, 14);
            this.chkLotNumber.TabIndex = 113;
            this.chkLotNumber.UseVisualStyleBackColor = true;
            // 
            // infoCusP2
            // 
            this.infoCusP2.Location = new System.Drawing.Point(345, 122);
            this.infoCusP2.Name = "infoCusP2";
            this.infoCusP2.Size = new System.Drawing.Size(148, 22);
            this.infoCusP2.TabIndex = 112;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(260, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 19);
            this.label10.TabIndex = 111;
            this.label10.Text = "自定义属性2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusP1
            // 
            this.infoCusP1.Location = new System.Drawing.Point(84, 122);
            this.infoCusP1.Name = "infoCusP1";
            this.infoCusP1.Size = new System.Drawing.Size(148, 22);
            this.infoCusP1.TabIndex = 110;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(4, 125);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 19);
            this.label11.TabIndex = 109;
            this.label11.Text = "自定义属性1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerPONo
            // 
            this.infoCustomerPONo.Location = new System.Drawing.Point(345, 97);
            this.infoCustomerPONo.Name = "infoCustomerPONo";
            this.infoCustomerPONo.Size = new System.Drawing.Size(148, 22);
            this.infoCustomerPONo.TabIndex = 108;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(260, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 19);
            this.label9.TabIndex = 107;
            this.label9.Text = "客户订单号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDecNo
            // 
            this.infoCusDecNo.Location = new System.Drawing.Point(84, 97);
            this.infoCusDecNo.Name = "infoCusDecNo";
            this.infoCusDecNo.Size = new System.Drawing.Size(148, 22);
            this.infoCusDecNo.TabIndex = 106;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(4, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 19);
            this.label6.TabIndex = 105;
            this.label6.Text = "备案清单号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBLNo
            // 
            this.infoBLNo.Location = new System.Drawing.Point(345, 72);
            this.infoBLNo.Name = "infoBLNo";
            this.infoBLNo.Size = new System.Drawing.Size(148, 22);
            this.infoBLNo.TabIndex = 104;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(260, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 19);
            this.label5.TabIndex = 103;
            this.label5.Text = "运单号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCOO
            // 
            this.infoCOO.Location = new System.Drawing.Point(84, 72);
            this.infoCOO.Name = "infoCOO";
            this.infoCOO.Size = new System.Drawing.Size(148, 22);
            this.infoCOO.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(4, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 19);
            this.label4.TabIndex = 101;
            this.label4.Text = "原产国";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoExpireDT
            // 
            this.infoExpireDT.FormatString = "yyyy-MM-dd";
            this.infoExpireDT.Location = new System.Drawing.Point(345, 47);
            this.infoExpireDT.Name = "infoExpireDT";
            this.infoExpireDT.Size = new System.Drawing.Size(149, 22);
            this.infoExpireDT.TabIndex = 100;
            this.infoExpireDT.Value = null;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(260, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 19);
            this.label3.TabIndex = 99;
            this.label3.Text = "失效日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoManufactureDT
            // 
            this.infoManufactureDT.FormatString = "yyyy-MM-dd";
            this.infoManufactureDT.Location = new System.Drawing.Point(84, 47);
            this.infoManufactureDT.Name = "infoManufactureDT";
            this.infoManufactureDT.Size = new System.Drawing.Size(149, 22);
            this.infoManufactureDT.TabIndex = 98;
            this.infoManufactureDT.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 19);
            this.label2.TabIndex = 97;
            this.label2.Text = "生产日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLotNumber
            // 
            this.infoLotNumber.Location = new System.Drawing.Point(84, 22);
            this.infoLotNumber.Name = "infoLotNumber";
            this.infoLotNumber.Size = new System.Drawing.Size(148, 22);
            this.infoLotNumber.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(4, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 95;
            this.label1.Text = "批号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLocation
            // 
            this.infoLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoLocation.Location = new System.Drawing.Point(89, 55);
            this.infoLocation.Name = "infoLocation";
            this.infoLocation.Size = new System.Drawing.Size(149, 22);
            this.infoLocation.TabIndex = 104;
            // 
            // lblLocation
            // 
            this.lblLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLocation.Location = new System.Drawing.Point(26, 58);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(60, 15);
            this.lblLocation.TabIndex = 103;
            this.lblLocation.Text = "目标库位";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoWarehouse
            // 
            this.infoWarehouse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoWarehouse.Location = new System.Drawing.Point(89, 27);
            this.infoWarehouse.Name = "infoWarehouse";
            this.infoWarehouse.Size = new System.Drawing.Size(149, 22);
            this.infoWarehouse.TabIndex = 102;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWarehouse.Location = new System.Drawing.Point(26, 30);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(60, 15);
            this.lblWarehouse.TabIndex = 101;
            this.lblWarehouse.Text = "仓库";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultTab
            // 
            this.ultTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultTab.Controls.Add(this.ultraTabPageControl1);
            this.ultTab.Controls.Add(this.ultraTabPageControl2);
            this.ultTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultTab.Location = new System.Drawing.Point(0, 0);
            this.ultTab.Name = "ultTab";
            this.ultTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultTab.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultTab.Size = new System.Drawing.Size(532, 262);
            this.ultTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.ultTab.TabIndex = 0;
            tab1.TabPage = this.ultraTabPageControl1;
            tab1.Text = "tab1";
            tab2.TabPage = this.ultraTabPageControl2;
            tab2.Text = "tab2";
            this.ultTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(532, 262);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(410, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 31);
            this.btnClose.TabIndex = 102;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNext.Location = new System.Drawing.Point(298, 280);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(106, 31);
            this.btnNext.TabIndex = 101;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(554, 262);
            // 
            // frmNewDocHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 324);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.ultTab);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDocHelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务单据新增向导";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDocCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManufactureDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTab)).EndInit();
            this.ultTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
