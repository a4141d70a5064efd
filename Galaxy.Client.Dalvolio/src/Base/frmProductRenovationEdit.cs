/*
 * Shows one product record in a modal dialog. ShowForm stores the ID, attaches the button
 * handlers, fills the lists and defaults, and loads the stored row when an ID is given. Only then
 * does it open the form. The private id field is state shared by loading and saving: empty means a
 * new product, and anything else names an existing one. Saving checks permission and the required
 * fields, packs the editor values and a few fixed values into an XML document, and passes it to an
 * insert or update procedure. The HS code button can fill the customs control code and the three
 * rates from a lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Dalvolio.Base
{
    /// <summary>
    /// 产品编辑窗体.
    /// </summary>
    public class frmProductRenovationEdit : frmEdit
    {
        private GroupBox gpbProduct;
        private Label label31;
        /// <summary>
        /// Read-only in the designer. The text LoadData puts here decides whether the customs group
        /// below can be edited at all.
        /// </summary>
        private UltraTextEditor infoCMGroupID;
        private Label lb_in_IncomeID;
        private UltraComboEditor infoUnit;
        private Label label9;
        private UltraTextEditor infoRemark;
        private UltraTextEditor infoItemCode;
        private Label label29;
        private Label lb_in_IncomeCustomerID;
        /// <summary>
        /// Read-only. It shows the id text after a load and stays blank for a new product.
        /// </summary>
        private UltraTextEditor infoProductID;
        private UltraTextEditor infoDescriptionCH;
        private UltraNumericEditor infoGW;
        private UltraTextEditor infoDescriptionEN;
        private Label label26;
        private Label label2;
        private UltraNumericEditor infoNW;
        private Label label1;
        private Label label25;
        private UltraTextEditor infoCompDetail;
        private Label label24;
        private Label label3;
        private UltraTextEditor infoSpecification;
        private Label label18;
        private UltraTextEditor infoBarcode;
        private Label label16;
        private UltraComboEditor infoCOO;
        private GroupBox gpbCusDef;
        private UltraTextEditor infoCusDef6;
        private Label label22;
        private UltraTextEditor infoCusDef5;
        private Label label23;
        private UltraTextEditor infoCusDef4;
        private Label label20;
        private UltraTextEditor infoCusDef3;
        private Label label21;
        private UltraTextEditor infoCusDef2;
        private Label label19;
        private UltraTextEditor infoCusDef1;
        private Label label13;
        /// <summary>
        /// LoadData enables or disables this group as a whole. Disabling a GroupBox also disables
        /// its children, so the HS code box and both control code buttons stop working along with
        /// it.
        /// </summary>
        private GroupBox gpbCustomsCIQ;
        private UltraTextEditor infoCIQControlItem;
        private Label label30;
        private UltraNumericEditor infoCMConTaxRate;
        private Label label17;
        private UltraNumericEditor infoCMVATRate;
        private Label label8;
        private UltraNumericEditor infoCMDutyRate;
        private Label lb_in_Amount;
        private Label label6;
        private UltraTextEditor infoCIQControlCode;
        private Label label7;
        private UltraTextEditor infoCMControlCode;
        private Label label4;
        private UltraTextEditor infoHSCode;
        private UltraTextEditor infoDeclarationElements;
        private Label lb_in_BankAccountID;
        private UltraTextEditor infoSize;
        private Label label12;
        private UltraTextEditor infoHSDescCH;
        private Label label11;
        /// <summary>
        /// Product ID text from ShowForm. LoadData parses it to a number for the query, and
        /// SaveData compares it to empty and passes it unchanged to the update procedure.
        /// </summary>
        private string id = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls. No lists or data are loaded until ShowForm runs.
        /// </summary>
        public frmProductRenovationEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns OK only when SaveData finishes and sets DialogResult inside the open dialog.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is the product ID as text. An empty string means a new product, which
            // changes what both LoadData and SaveData do. Calling with no arguments throws before
            // anything is shown.
            id = args[0];

            // The handlers are attached with +=, so a second ShowForm on the same instance would
            // attach them again, and one click would then run each action twice.
            InitEvent();
            // InitForm must run before LoadData. It binds the unit and country lists and sets
            // defaults, and LoadData then overwrites those defaults with the stored values.
            InitForm();

            // If loading fails, the error has already been shown and the dialog is never opened.
            // The caller gets Cancel, just as if the user had closed the form.
            if (!LoadData())
                return DialogResult.Cancel;

            // Blocks until the dialog closes. A successful save closes it by setting DialogResult
            // to OK.
            return ShowDialog();
        }

        #region EventHandler
        /// <summary>
        /// Connects the toolbar and editor buttons to their actions. Each lambda ignores its sender
        /// and event arguments.
        /// </summary>
        private void InitEvent()
        {
            // SaveData catches its own exceptions, so nothing escapes from this button's handler.
            AddButton("Save", () => SaveData());

            AddPrintFormButton(true);
            // This button only runs the lookup. Checking that the HS code is valid happens later,
            // in VerifyData at save time.
            infoHSCode.EditorButtonClick += (e, @as) => FillCustomInfo();
            // Both control code buttons open the same help category, whichever box was clicked.
            infoCMControlCode.EditorButtonClick += (e, @as) => 
                Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释);
            infoCIQControlCode.EditorButtonClick += (e, @as) =>
                Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释);
        }

        /// <summary>
        /// Fills only the customs control code and the three rates. Declaration elements and the
        /// CIQ fields keep whatever they held before.
        /// </summary>
        private void FillCustomInfo()
        {
            // The trimmed code is written back to the box so the lookup and a later save see the
            // same text. For example, " 8471 " becomes "8471".
            infoHSCode.Text = infoHSCode.Text.Trim();
            Product.CustomInfo c = Product.GetCustomInfo(infoHSCode.Text);
            // If the lookup returns null, the control code and the three rates keep their previous
            // values.
            if (c != null)
            {
                // SaveData later sends these values, so an HS lookup changes the saved rates even
                // though the user cannot type into those boxes.
                infoCMControlCode.Value = c.CMControlCode;
                infoCMDutyRate.Value = c.CMDutyRate;
                infoCMVATRate.Value = c.CMVATRate;
                infoCMConTaxRate.Value = c.CMConTaxRate;
            }
        }
        #endregion

        /// <summary>
        /// Queries the Unit and Country tables each time it runs, so both lists show the database
        /// as it is when the form opens.
        /// </summary>
        private void InitForm()
        {
            // Weights take four decimal places and the three rates take two.
            infoNW.GXToDouble(4, 4);
            infoGW.GXToDouble(4, 4);
            infoCMDutyRate.GXToDouble(4, 2);
            infoCMVATRate.GXToDouble(4, 2);
            infoCMConTaxRate.GXToDouble(4, 2);

            // The unit list is ordered by un_Order, and its display and value columns are the same
            // text column.
            infoUnit.GXFromSql("select  un_CHUnit from Unit ORDER BY un_Order",
                "un_CHUnit", "un_CHUnit", false);

            // This default unit only holds for new records, because LoadData replaces it.
            infoUnit.Value = "个";

            // The country box shows co_Name but its value is co_ID, so LoadData must supply an ID
            // in COOID.
            infoCOO.GXFromSql("SELECT co_ID,co_Name FROM Country order by co_order", "co_Name", "co_ID", false);

            // This default country ID only holds for new records, because LoadData replaces it.
            infoCOO.Value = 237;

            // These four fields are read-only because they are filled from the HS code lookup or
            // from the stored record, not typed in.
            infoCMControlCode.ReadOnly = true;
            infoCMDutyRate.ReadOnly = true;
            infoCMVATRate.ReadOnly = true;
            infoCMConTaxRate.ReadOnly = true;

        }

        /// <summary>
        /// Returns true when there is nothing to load or when the single matching row was copied
        /// into the editors. It returns false after it has shown an error.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // An empty id skips loading, so the form opens with only the defaults from
                // InitForm.
                if (id != "")
                {
                    long productId;
                    // The id is parsed to a long before it goes into the SQL text, so only a
                    // number can reach the query. A non-numeric id is reported the same way as a
                    // missing row.
                    if (!long.TryParse(id, out productId))
                        throw new Exception("No product data found!");

                    // The column names read below must exist in this view. A missing column makes
                    // the DataRow indexer throw, and that lands in the same catch as a not-found
                    // error.
                    string strSql = string.Format("SELECT * FROM cnl.v_Products_Renovation WHERE ProductID={0}", productId);

                    DataTable dt = SQL.GetDataTable(strSql);
                    // Anything but exactly one row counts as not found. A null table, no rows and
                    // duplicate rows all fail the load.
                    if (dt == null || dt.Rows.Count != 1)
                        throw new Exception("No product data found!");

                    DataRow dr = dt.Rows[0];

                    // The box shows the raw id text, not the parsed number. For example, "0042"
                    // queries ProductID=42 but still displays as "0042".
                    infoProductID.Value = id;
                    infoCMGroupID.Value = dr["CMGroupID"];
                    infoItemCode.Value = dr["ItemCode"];
                    infoBarcode.Value = dr["Barcode"];
                    infoUnit.Value = dr["Unit"];
                    infoDescriptionCH.Value = dr["DescriptionCH"];
                    infoDescriptionEN.Value = dr["DescriptionEN"];
                    infoSpecification.Value = dr["Specification"];
                    infoNW.Value = dr["NW"];
                    infoGW.Value = dr["GW"];
                    infoSize.Value = dr["Size"];
                    infoCOO.Value = dr["COOID"];
                    infoCompDetail.Value = dr["CompDetail"];
                    infoRemark.Value = dr["Remark"];
                    infoHSCode.Value = dr["HSCode"];
                    infoDeclarationElements.Value = dr["DeclarationElements"];
                    infoCMControlCode.Value = dr["CMControlCode"];
                    infoCIQControlCode.Value = dr["CIQControlCode"];
                    infoCIQControlItem.Value = dr["CIQControlItem"];
                    infoCMDutyRate.Value = dr["CMDutyRate"];
                    infoCMVATRate.Value = dr["CMVATRate"];
                    infoCMConTaxRate.Value = dr["CMConTaxRate"];
                    // CusDef1 is loaded from the SupplierRefNo column rather than a CusDef1
                    // column, and SaveData sends it back as cusdef1.
                    infoCusDef1.Value = dr["SupplierRefNo"];
                    infoCusDef2.Value = dr["CusDef2"];
                    infoCusDef3.Value = dr["CusDef3"];
                    infoCusDef4.Value = dr["CusDef4"];
                    infoCusDef5.Value = dr["CusDef5"];
                    infoCusDef6.Value = dr["CusDef6"];
                }
                // The customs and inspection group stays editable only while CMGroupID is blank. A
                // new record leaves it blank, so its group is always enabled. A loaded record with
                // a group ID locks the whole group, including the HS code, control codes and
                // rates.
                gpbCustomsCIQ.Enabled = infoCMGroupID.Text == "";
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown here and false is returned, so ShowForm cancels instead of
                // opening a half-filled form.
                Galaxy.Client.Smart.Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// Validates the fields, builds the XML payload and calls the insert or update procedure.
        /// Any exception is shown, and DialogResult stays unset, so the form remains open.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // The permission check comes first, so a user without permission is stopped before
                // validation or any database write.
                App.HasPermissionWithException("");
                // A validation failure throws into the catch below. Nothing is saved and the
                // dialog stays open.
                VerifyData();

                // Start opens the document and Finish closes it before GetXml reads it, so every
                // element must be written between those two calls.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                // Company, customer, pack flag and brand are fixed values, not form fields, so
                // every product saved from this form gets the same four.
                xml.WriteElementString("belongcompanyid", "57");
                xml.WriteElementString("customerid", "1");
                xml.WriteElementString("ispack", 0);
                // Up to size, the editors' Value is written. If a value is null, the element's
                // content depends on how xmlHelper writes null.
                xml.WriteElementString("descriptionch", infoDescriptionCH.Value);
                xml.WriteElementString("descriptionen", infoDescriptionEN.Value);
                xml.WriteElementString("specification", infoSpecification.Value);
                xml.WriteElementString("unit", infoUnit.Value);
                xml.WriteElementString("netweight", infoNW.Value);
                xml.WriteElementString("grossweight", infoGW.Value);
                xml.WriteElementString("sku", infoItemCode.Value);
                xml.WriteElementString("barcode", infoBarcode.Value);
                xml.WriteElementString("hsno", infoHSCode.Value);
                xml.WriteElementString("cooid", infoCOO.Value);
                xml.WriteElementString("brand", "Renovation");
                xml.WriteElementString("size", infoSize.Value);
                // From here on, the editor controls themselves are passed instead of their Value.
                // The WriteElementString overload for a control decides what text goes into each
                // element.
                xml.WriteElementString("compdetail", infoCompDetail);
                
                xml.WriteElementString("declarationelements", infoDeclarationElements);
                xml.WriteElementString("customcontrolcode", infoCMControlCode);
                xml.WriteElementString("ciqcontrolcode", infoCIQControlCode);
                xml.WriteElementString("ciqcontrolitem", infoCIQControlItem);
                // The rates are sent as they appear in the read-only editors, filled either by
                // LoadData or by the HS lookup.
                xml.WriteElementString("cmdutyrate", infoCMDutyRate);
                xml.WriteElementString("cmvattate", infoCMVATRate);
                xml.WriteElementString("cmcontaxrate", infoCMConTaxRate);

                xml.WriteElementString("cusdef1", infoCusDef1);
                xml.WriteElementString("cusdef2", infoCusDef2);
                xml.WriteElementString("cusdef3", infoCusDef3);
                xml.WriteElementString("cusdef4", infoCusDef4);
                xml.WriteElementString("cusdef5", infoCusDef5);
                xml.WriteElementString("cusdef6", infoCusDef6);

                xml.WriteElementString("remark", infoRemark);

                xml.Finish();

                String strData = xml.GetXml();

                // An empty id means insert and a loaded id means update. Both calls send the same
                // XML payload.
                if (id == "")
                    SQL.ExecProc2("cnl.p_Product_Insert", "", strData, ref outID);
                else
                    SQL.ExecProc2("cnl.p_Product_Update", id, strData);

                // Setting OK closes the modal dialog only after the procedure call returns without
                // throwing.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Throws on the first failed check, so the user sees one message at a time. The checks run
        /// in order: item code, Chinese description, then HS code.
        /// </summary>
        private void VerifyData()
        {
            // A required field that holds only whitespace is treated as empty.
            if (String.IsNullOrWhiteSpace(infoItemCode.Text))
                throw new Exception("ItemCode can not be empty !");

            if (String.IsNullOrWhiteSpace(infoDescriptionCH.Text))
                throw new Exception("DescriptionCH can not be empty !");

            // The HS code is checked only when it is not empty, so a blank code is allowed. Any
            // failure from CheckHSCode propagates like the required-field errors above.
            if (infoHSCode.Text != "")
                Product.CheckHSCode(infoHSCode.Text);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The editors are child controls of the
            // form, so base.Dispose releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It places three group boxes inside the inherited panel1 and attaches
        /// the four "..." editor buttons to the CMGroupID box, the HS code box and the two control
        /// code boxes.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.gpbProduct = new System.Windows.Forms.GroupBox();
            this.infoSize = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.infoCMGroupID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_IncomeID = new System.Windows.Forms.Label();
            this.infoUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoItemCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.infoProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDescriptionCH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoDescriptionEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.infoCompDetail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoSpecification = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoBarcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoCOO = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gpbCusDef = new System.Windows.Forms.GroupBox();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.gpbCustomsCIQ = new System.Windows.Forms.GroupBox();
            this.infoHSDescCH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCIQControlItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.infoCMConTaxRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoCMVATRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCMDutyRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCIQControlCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCMControlCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDeclarationElements = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_BankAccountID = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.gpbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).BeginInit();
            this.gpbCusDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            this.gpbCustomsCIQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMConTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVATRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDutyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQControlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMControlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclarationElements)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpbProduct);
            this.panel1.Controls.Add(this.gpbCusDef);
            this.panel1.Controls.Add(this.gpbCustomsCIQ);
            this.panel1.Size = new System.Drawing.Size(881, 680);
            this.panel1.Controls.SetChildIndex(this.gpbCustomsCIQ, 0);
            this.panel1.Controls.SetChildIndex(this.gpbCusDef, 0);
            this.panel1.Controls.SetChildIndex(this.gpbProduct, 0);
            // 
            // gpbProduct
            // 
            this.gpbProduct.Controls.Add(this.infoSize);
            this.gpbProduct.Controls.Add(this.label12);
            this.gpbProduct.Controls.Add(this.label31);
            this.gpbProduct.Controls.Add(this.infoCMGroupID);
            this.gpbProduct.Controls.Add(this.lb_in_IncomeID);
            this.gpbProduct.Controls.Add(this.infoUnit);
            this.gpbProduct.Controls.Add(this.label9);
            this.gpbProduct.Controls.Add(this.infoRemark);
            this.gpbProduct.Controls.Add(this.infoItemCode);
            this.gpbProduct.Controls.Add(this.label29);
            this.gpbProduct.Controls.Add(this.lb_in_IncomeCustomerID);
            this.gpbProduct.Controls.Add(this.infoProductID);
            this.gpbProduct.Controls.Add(this.infoDescriptionCH);
            this.gpbProduct.Controls.Add(this.infoGW);
            this.gpbProduct.Controls.Add(this.infoDescriptionEN);
            this.gpbProduct.Controls.Add(this.label26);
            this.gpbProduct.Controls.Add(this.label2);
            this.gpbProduct.Controls.Add(this.infoNW);
            this.gpbProduct.Controls.Add(this.label1);
            this.gpbProduct.Controls.Add(this.label25);
            this.gpbProduct.Controls.Add(this.infoCompDetail);
            this.gpbProduct.Controls.Add(this.label24);
            this.gpbProduct.Controls.Add(this.label3);
            this.gpbProduct.Controls.Add(this.infoSpecification);
            this.gpbProduct.Controls.Add(this.label18);
            this.gpbProduct.Controls.Add(this.infoBarcode);
            this.gpbProduct.Controls.Add(this.label16);
            this.gpbProduct.Controls.Add(this.infoCOO);
            this.gpbProduct.Location = new System.Drawing.Point(6, 5);
            this.gpbProduct.Name = "gpbProduct";
            this.gpbProduct.Size = new System.Drawing.Size(864, 340);
            this.gpbProduct.TabIndex = 522;
            this.gpbProduct.TabStop = false;
            this.gpbProduct.Text = "Base Info";
            // 
            // infoSize
            // 
            this.infoSize.Location = new System.Drawing.Point(85, 207);
            this.infoSize.Name = "infoSize";
            this.infoSize.Size = new System.Drawing.Size(119, 22);
            this.infoSize.TabIndex = 518;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(5, 208);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 19);
            this.label12.TabIndex = 519;
            this.label12.Text = "Size";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(229, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 16);
            this.label31.TabIndex = 517;
            this.label31.Text = "CMGroupID";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMGroupID
            // 
            editorButton2.Text = "...";
            this.infoCMGroupID.ButtonsRight.Add(editorButton2);
            this.infoCMGroupID.Location = new System.Drawing.Point(302, 15);
            this.infoCMGroupID.Name = "infoCMGroupID";
            this.infoCMGroupID.ReadOnly = true;
            this.infoCMGroupID.Size = new System.Drawing.Size(123, 22);
            this.infoCMGroupID.TabIndex = 516;
            // 
            // lb_in_IncomeID
            // 
            this.lb_in_IncomeID.Location = new System.Drawing.Point(12, 18);
            this.lb_in_IncomeID.Name = "lb_in_IncomeID";
            this.lb_in_IncomeID.Size = new System.Drawing.Size(68, 16);
            this.lb_in_IncomeID.TabIndex = 442;
            this.lb_in_IncomeID.Text = "ProductID";
            this.lb_in_IncomeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnit
            // 
            this.infoUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoUnit.Location = new System.Drawing.Point(740, 45);
            this.infoUnit.Name = "infoUnit";
            this.infoUnit.Size = new System.Drawing.Size(119, 22);
            this.infoUnit.TabIndex = 515;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(15, 291);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 456;
            this.label9.Text = "Remark";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(85, 291);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(774, 45);
            this.infoRemark.TabIndex = 441;
            // 
            // infoItemCode
            // 
            this.infoItemCode.Location = new System.Drawing.Point(85, 45);
            this.infoItemCode.Name = "infoItemCode";
            this.infoItemCode.Size = new System.Drawing.Size(216, 22);
            this.infoItemCode.TabIndex = 429;
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(658, 46);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 18);
            this.label29.TabIndex = 514;
            this.label29.Text = "Unit";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(8, 47);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(72, 15);
            this.lb_in_IncomeCustomerID.TabIndex = 443;
            this.lb_in_IncomeCustomerID.Text = "ItemCode";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new System.Drawing.Point(85, 16);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new System.Drawing.Size(123, 22);
            this.infoProductID.TabIndex = 428;
            // 
            // infoDescriptionCH
            // 
            this.infoDescriptionCH.Location = new System.Drawing.Point(85, 72);
            this.infoDescriptionCH.Name = "infoDescriptionCH";
            this.infoDescriptionCH.Size = new System.Drawing.Size(774, 22);
            this.infoDescriptionCH.TabIndex = 431;
            // 
            // infoGW
            // 
            this.infoGW.Location = new System.Drawing.Point(302, 152);
            this.infoGW.Name = "infoGW";
            this.infoGW.NullText = "0";
            this.infoGW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGW.PromptChar = ' ';
            this.infoGW.Size = new System.Drawing.Size(119, 22);
            this.infoGW.TabIndex = 508;
            // 
            // infoDescriptionEN
            // 
            this.infoDescriptionEN.Location = new System.Drawing.Point(85, 99);
            this.infoDescriptionEN.Name = "infoDescriptionEN";
            this.infoDescriptionEN.Size = new System.Drawing.Size(774, 22);
            this.infoDescriptionEN.TabIndex = 432;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(221, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 18);
            this.label26.TabIndex = 509;
            this.label26.Text = "GW[kg]";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 19);
            this.label2.TabIndex = 447;
            this.label2.Text = "Desc-EN";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(85, 152);
            this.infoNW.Name = "infoNW";
            this.infoNW.NullText = "0";
            this.infoNW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoNW.PromptChar = ' ';
            this.infoNW.Size = new System.Drawing.Size(119, 22);
            this.infoNW.TabIndex = 506;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(2, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 18);
            this.label1.TabIndex = 446;
            this.label1.Text = "Desc-CH";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(5, 156);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 18);
            this.label25.TabIndex = 507;
            this.label25.Text = "NW[kg]";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompDetail
            // 
            this.infoCompDetail.Location = new System.Drawing.Point(85, 235);
            this.infoCompDetail.Name = "infoCompDetail";
            this.infoCompDetail.Size = new System.Drawing.Size(774, 22);
            this.infoCompDetail.TabIndex = 433;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 129);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 18);
            this.label24.TabIndex = 505;
            this.label24.Text = "Specification";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 20);
            this.label3.TabIndex = 448;
            this.label3.Text = "CompDetail";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSpecification
            // 
            this.infoSpecification.Location = new System.Drawing.Point(85, 126);
            this.infoSpecification.Name = "infoSpecification";
            this.infoSpecification.Size = new System.Drawing.Size(774, 22);
            this.infoSpecification.TabIndex = 504;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(344, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 16);
            this.label18.TabIndex = 502;
            this.label18.Text = "Barcode";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBarcode
            // 
            this.infoBarcode.Location = new System.Drawing.Point(431, 45);
            this.infoBarcode.Name = "infoBarcode";
            this.infoBarcode.Size = new System.Drawing.Size(213, 22);
            this.infoBarcode.TabIndex = 501;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(218, 209);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 18);
            this.label16.TabIndex = 473;
            this.label16.Text = "COO";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCOO
            // 
            this.infoCOO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCOO.Location = new System.Drawing.Point(302, 207);
            this.infoCOO.Name = "infoCOO";
            this.infoCOO.Size = new System.Drawing.Size(119, 22);
            this.infoCOO.TabIndex = 474;
            // 
            // gpbCusDef
            // 
            this.gpbCusDef.Controls.Add(this.infoCusDef6);
            this.gpbCusDef.Controls.Add(this.label22);
            this.gpbCusDef.Controls.Add(this.infoCusDef5);
            this.gpbCusDef.Controls.Add(this.label23);
            this.gpbCusDef.Controls.Add(this.infoCusDef4);
            this.gpbCusDef.Controls.Add(this.label20);
            this.gpbCusDef.Controls.Add(this.infoCusDef3);
            this.gpbCusDef.Controls.Add(this.label21);
            this.gpbCusDef.Controls.Add(this.infoCusDef2);
            this.gpbCusDef.Controls.Add(this.label19);
            this.gpbCusDef.Controls.Add(this.infoCusDef1);
            this.gpbCusDef.Controls.Add(this.label13);
            this.gpbCusDef.Location = new System.Drawing.Point(6, 535);
            this.gpbCusDef.Name = "gpbCusDef";
            this.gpbCusDef.Size = new System.Drawing.Size(864, 106);
            this.gpbCusDef.TabIndex = 521;
            this.gpbCusDef.TabStop = false;
            this.gpbCusDef.Text = "Customer Define";
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(544, 73);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef6.TabIndex = 475;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(452, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 18);
            this.label22.TabIndex = 476;
            this.label22.Text = "CusDef6";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(81, 73);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef5.TabIndex = 473;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 18);
            this.label23.TabIndex = 474;
            this.label23.Text = "CusDef5";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(544, 46);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef4.TabIndex = 471;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(452, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 18);
            this.label20.TabIndex = 472;
            this.label20.Text = "CusDef4";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(81, 46);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef3.TabIndex = 469;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 18);
            this.label21.TabIndex = 470;
            this.label21.Text = "CusDef3";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(544, 19);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef2.TabIndex = 467;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(453, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 18);
            this.label19.TabIndex = 468;
            this.label19.Text = "CusDef2";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(81, 19);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(314, 22);
            this.infoCusDef1.TabIndex = 465;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(9, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 28);
            this.label13.TabIndex = 466;
            this.label13.Text = "CusDef1";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpbCustomsCIQ
            // 
            this.gpbCustomsCIQ.Controls.Add(this.infoHSDescCH);
            this.gpbCustomsCIQ.Controls.Add(this.label11);
            this.gpbCustomsCIQ.Controls.Add(this.infoCIQControlItem);
            this.gpbCustomsCIQ.Controls.Add(this.label30);
            this.gpbCustomsCIQ.Controls.Add(this.infoCMConTaxRate);
            this.gpbCustomsCIQ.Controls.Add(this.label17);
            this.gpbCustomsCIQ.Controls.Add(this.infoCMVATRate);
            this.gpbCustomsCIQ.Controls.Add(this.label8);
            this.gpbCustomsCIQ.Controls.Add(this.infoCMDutyRate);
            this.gpbCustomsCIQ.Controls.Add(this.lb_in_Amount);
            this.gpbCustomsCIQ.Controls.Add(this.label6);
            this.gpbCustomsCIQ.Controls.Add(this.infoCIQControlCode);
            this.gpbCustomsCIQ.Controls.Add(this.label7);
            this.gpbCustomsCIQ.Controls.Add(this.infoCMControlCode);
            this.gpbCustomsCIQ.Controls.Add(this.label4);
            this.gpbCustomsCIQ.Controls.Add(this.infoHSCode);
            this.gpbCustomsCIQ.Controls.Add(this.infoDeclarationElements);
            this.gpbCustomsCIQ.Controls.Add(this.lb_in_BankAccountID);
            this.gpbCustomsCIQ.Location = new System.Drawing.Point(6, 349);
            this.gpbCustomsCIQ.Name = "gpbCustomsCIQ";
            this.gpbCustomsCIQ.Size = new System.Drawing.Size(864, 180);
            this.gpbCustomsCIQ.TabIndex = 520;
            this.gpbCustomsCIQ.TabStop = false;
            this.gpbCustomsCIQ.Text = "Customs and CIQ";
            // 
            // infoHSDescCH
            // 
            this.infoHSDescCH.Location = new System.Drawing.Point(84, 47);
            this.infoHSDescCH.Name = "infoHSDescCH";
            this.infoHSDescCH.Size = new System.Drawing.Size(482, 22);
            this.infoHSDescCH.TabIndex = 501;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(1, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 18);
            this.label11.TabIndex = 502;
            this.label11.Text = "HSDesc-CH";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCIQControlItem
            // 
            this.infoCIQControlItem.Location = new System.Drawing.Point(670, 47);
            this.infoCIQControlItem.Multiline = true;
            this.infoCIQControlItem.Name = "infoCIQControlItem";
            this.infoCIQControlItem.Size = new System.Drawing.Size(188, 98);
            this.infoCIQControlItem.TabIndex = 497;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(589, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 28);
            this.label30.TabIndex = 498;
            this.label30.Text = "CIQControl Item";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMConTaxRate
            // 
            this.infoCMConTaxRate.Location = new System.Drawing.Point(488, 149);
            this.infoCMConTaxRate.Name = "infoCMConTaxRate";
            this.infoCMConTaxRate.NullText = "0";
            this.infoCMConTaxRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMConTaxRate.PromptChar = ' ';
            this.infoCMConTaxRate.Size = new System.Drawing.Size(78, 22);
            this.infoCMConTaxRate.TabIndex = 495;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(350, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 19);
            this.label17.TabIndex = 496;
            this.label17.Text = "CMConsumptionTaxRate";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMVATRate
            // 
            this.infoCMVATRate.Location = new System.Drawing.Point(257, 149);
            this.infoCMVATRate.Name = "infoCMVATRate";
            this.infoCMVATRate.NullText = "0";
            this.infoCMVATRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMVATRate.PromptChar = ' ';
            this.infoCMVATRate.Size = new System.Drawing.Size(78, 22);
            this.infoCMVATRate.TabIndex = 482;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(173, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 15);
            this.label8.TabIndex = 488;
            this.label8.Text = "CMVATRate";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMDutyRate
            // 
            this.infoCMDutyRate.Location = new System.Drawing.Point(84, 149);
            this.infoCMDutyRate.Name = "infoCMDutyRate";
            this.infoCMDutyRate.NullText = "0";
            this.infoCMDutyRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMDutyRate.PromptChar = ' ';
            this.infoCMDutyRate.Size = new System.Drawing.Size(78, 22);
            this.infoCMDutyRate.TabIndex = 481;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(8, 149);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(73, 18);
            this.lb_in_Amount.TabIndex = 487;
            this.lb_in_Amount.Text = "CMDutyRate";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(574, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 16);
            this.label6.TabIndex = 486;
            this.label6.Text = "CIQControlCode";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCIQControlCode
            // 
            editorButton7.Text = "...";
            this.infoCIQControlCode.ButtonsRight.Add(editorButton7);
            this.infoCIQControlCode.Location = new System.Drawing.Point(670, 18);
            this.infoCIQControlCode.Name = "infoCIQControlCode";
            this.infoCIQControlCode.Size = new System.Drawing.Size(189, 22);
            this.infoCIQControlCode.TabIndex = 480;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(232, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 15);
            this.label7.TabIndex = 485;
            this.label7.Text = "CMControlCode";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMControlCode
            // 
            editorButton8.Text = "...";
            this.infoCMControlCode.ButtonsRight.Add(editorButton8);
            this.infoCMControlCode.Location = new System.Drawing.Point(321, 19);
            this.infoCMControlCode.Name = "infoCMControlCode";
            this.infoCMControlCode.Size = new System.Drawing.Size(134, 22);
            this.infoCMControlCode.TabIndex = 479;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 15);
            this.label4.TabIndex = 484;
            this.label4.Text = "HSCode";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHSCode
            // 
            editorButton9.Text = "...";
            this.infoHSCode.ButtonsRight.Add(editorButton9);
            this.infoHSCode.Location = new System.Drawing.Point(84, 19);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(125, 22);
            this.infoHSCode.TabIndex = 477;
            // 
            // infoDeclarationElements
            // 
            this.infoDeclarationElements.Location = new System.Drawing.Point(84, 73);
            this.infoDeclarationElements.Multiline = true;
            this.infoDeclarationElements.Name = "infoDeclarationElements";
            this.infoDeclarationElements.Size = new System.Drawing.Size(482, 71);
            this.infoDeclarationElements.TabIndex = 478;
            // 
            // lb_in_BankAccountID
            // 
            this.lb_in_BankAccountID.Location = new System.Drawing.Point(6, 73);
            this.lb_in_BankAccountID.Name = "lb_in_BankAccountID";
            this.lb_in_BankAccountID.Size = new System.Drawing.Size(75, 28);
            this.lb_in_BankAccountID.TabIndex = 483;
            this.lb_in_BankAccountID.Text = "Declaration Elements";
            this.lb_in_BankAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmProductRenovationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 712);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmProductRenovationEdit";
            this.Text = "RenovationEdit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbProduct.ResumeLayout(false);
            this.gpbProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpecification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).EndInit();
            this.gpbCusDef.ResumeLayout(false);
            this.gpbCusDef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            this.gpbCustomsCIQ.ResumeLayout(false);
            this.gpbCustomsCIQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMConTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVATRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDutyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQControlCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMControlCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclarationElements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
