/*
 * Edits one ZALVARA product: ShowForm stores the key, wires the Save and print buttons and
 * editor-button handlers, prepares editors and drop-downs, then loads the product row before
 * showing the dialog modally. Defaults from InitForm survive only for a new product, because
 * LoadData overwrites every field from the view when a key is given. SaveData validates, packs the
 * fields into an XML document and passes it to the insert or update procedure, choosing by whether
 * the key is empty.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Dalvolio.Base
{
    public partial class frmProductZALVARAEdit : frmEdit
    {
        /// <summary>
        /// Product key from ShowForm; an empty string means a new product, which makes LoadData
        /// skip the lookup and SaveData call the insert procedure instead of the update one.
        /// </summary>
        private string id = "";

        public frmProductZALVARAEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] must exist, so calling with no arguments throws before anything is shown; the
        /// order InitEvent, InitForm, LoadData lets stored values replace the defaults set in
        /// InitForm.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            id = args[0];

            InitEvent();

            InitForm();

            if (!LoadData()) return DialogResult.Cancel;
            return ShowDialog();
        }

        private void InitEvent()
        {
            AddButton("Save", () => { SaveData(); });
            AddPrintFormButton(true);

            // Only the HS code button writes into other fields; the two control-code buttons just
            // open the same help list and change nothing on the form.
            infoHSCode.EditorButtonClick += (e, a) => { FillCustomInfo(); };
            infoCMControlCode.EditorButtonClick += (e, a) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
            infoCIQControlCode.EditorButtonClick += (e, a) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
        }

        private void FillCustomInfo()
        {
            // Trimming in place means both the lookup below and a later save use the trimmed code.
            infoHSCode.Text = infoHSCode.Text.Trim();

            Product.CustomInfo info = Product.GetCustomInfo(infoHSCode.Text);
            // When the lookup returns null, the four customs fields keep whatever values they
            // already had.
            if (info != null)
            {
                infoCMControlCode.Value = info.CMControlCode;
                infoCMDutyRate.Value = info.CMDutyRate;
                infoCMVATRate.Value = info.CMVATRate;
                infoCMConTaxRate.Value = info.CMConTaxRate;
            }
        }

        private void InitForm()
        {
            ultNumericEdtiorHelper.GXToDouble(infoNW,4,4);
            ultNumericEdtiorHelper.GXToDouble(infoGW,4,4);
            ultNumericEdtiorHelper.GXToDouble(infoCMDutyRate,4,2);
            ultNumericEdtiorHelper.GXToDouble(infoCMVATRate,4,2);
            ultNumericEdtiorHelper.GXToDouble(infoCMConTaxRate,4,2);

            ultComboEditorHelper.GXFromSql(infoUnit, "select  un_CHUnit from Unit ORDER BY un_Order", "un_CHUnit", "un_CHUnit", false);
            infoUnit.Value = "个";

            ultComboEditorHelper.GXFromSql(infoCOO, "SELECT co_ID,co_Name FROM Country order by co_order", "co_Name", "co_ID", false);
            infoCOO.Value = 237;

            // These fields are read-only, so their values come only from LoadData or an HS code
            // lookup in FillCustomInfo.
            infoCMControlCode.ReadOnly = true;
            infoCMDutyRate.ReadOnly = true;
            infoCMVATRate.ReadOnly = true;
            infoCMConTaxRate.ReadOnly = true;
        }

        private bool LoadData()
        {
            try
            {
                // With an empty key nothing is read, leaving the unit and country defaults from
                // InitForm in place.
                if (id != "")
                {
                    // long.Parse throws FormatException on a non-numeric key; the catch below
                    // turns that into an error message and a Cancel result.
                    string sql = string.Format("SELECT * FROM cnl.v_Products_ZALVARA WHERE ProductID={0}", long.Parse(id));
                    System.Data.DataTable dt = SQL.GetDataTable(sql);
                    // Zero rows and more than one row are both treated as failure.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("No product data found!");
                    System.Data.DataRow row = dt.Rows[0];

                    infoProductID.Value = id;
                    infoCMGroupID.Value = row["CMGroupID"];
                    infoItemCode.Value = row["ItemCode"];
                    infoBarcode.Value = row["Barcode"];
                    infoUnit.Value = row["Unit"];
                    infoDescriptionCH.Value = row["DescriptionCH"];
                    infoDescriptionEN.Value = row["DescriptionEN"];
                    infoSpecification.Value = row["Specification"];
                    infoNW.Value = row["NW"];
                    infoGW.Value = row["GW"];
                    infoSize.Value = row["Size"];
                    infoCOO.Value = row["COOID"];
                    infoCompDetail.Value = row["CompDetail"];
                    infoRemark.Value = row["Remark"];

                    infoHSCode.Value = row["HSCode"];
                    infoDeclarationElements.Value = row["DeclarationElements"];
                    infoCMControlCode.Value = row["CMControlCode"];
                    infoCIQControlCode.Value = row["CIQControlCode"];
                    infoCIQControlItem.Value = row["CIQControlItem"];
                    infoCMDutyRate.Value = row["CMDutyRate"];
                    infoCMVATRate.Value = row["CMVATRate"];
                    infoCMConTaxRate.Value = row["CMConTaxRate"];

                    infoCusDef1.Value = row["SubDept"];
                    infoCusDef2.Value = row["CusDef2"];
                    infoCusDef3.Value = row["CusDef3"];
                    infoCusDef4.Value = row["CusDef4"];
                    infoCusDef5.Value = row["CusDef5"];
                    infoCusDef6.Value = row["CusDef6"];
                }

                // For a new product CMGroupID is empty, so the customs group is editable; a loaded
                // row with a CMGroupID value disables the whole group.
                gpbCustomsCIQ.Enabled = infoCMGroupID.Text == "";

                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes ShowForm return Cancel without ever opening the dialog.
                Galaxy.Client.Smart.Base.ShowError(ex);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // A failed permission check throws into the catch below, so nothing is validated
                // or written.
                App.HasPermissionWithException("");

                // Validation runs before any XML is built, so a rejected form sends nothing to the
                // database.
                VerifyData();

                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("belongcompanyid", "57");
                xh.WriteElementString("customerid", "1");
                xh.WriteElementString("ispack", 0, false);
                xh.WriteElementString("descriptionch", infoDescriptionCH.Value, false);
                xh.WriteElementString("descriptionen", infoDescriptionEN.Value, false);
                xh.WriteElementString("specification", infoSpecification.Value, false);
                xh.WriteElementString("unit", infoUnit.Value, false);
                xh.WriteElementString("netweight", infoNW.Value, false);
                xh.WriteElementString("grossweight", infoGW.Value, false);
                xh.WriteElementString("sku", infoItemCode.Value, false);
                xh.WriteElementString("barcode", infoBarcode.Value, false);
                xh.WriteElementString("hsno", infoHSCode.Value, false);
                xh.WriteElementString("cooid", infoCOO.Value, false);

                xh.WriteElementString("brand", "ZALVARA");
                xh.WriteElementString("size", infoSize.Value, false);
                xh.WriteElementString("compdetail", infoCompDetail);
                xh.WriteElementString("declarationelements", infoDeclarationElements);
                xh.WriteElementString("customcontrolcode", infoCMControlCode);
                xh.WriteElementString("ciqcontrolcode", infoCIQControlCode);
                xh.WriteElementString("ciqcontrolitem", infoCIQControlItem);
                xh.WriteElementString("cmdutyrate", infoCMDutyRate);
                xh.WriteElementString("cmvattate", infoCMVATRate);
                xh.WriteElementString("cmcontaxrate", infoCMConTaxRate);
                xh.WriteElementString("cusdef1", infoCusDef1);
                xh.WriteElementString("cusdef2", infoCusDef2);
                xh.WriteElementString("cusdef3", infoCusDef3);
                xh.WriteElementString("cusdef4", infoCusDef4);
                xh.WriteElementString("cusdef5", infoCusDef5);
                xh.WriteElementString("cusdef6", infoCusDef6);
                xh.WriteElementString("remark", infoRemark);

                xh.Finish();

                string xdoc = xh.GetXml();

                // An empty key selects the insert procedure, which is given an empty key argument
                // plus outID by reference; any other key updates that product.
                if (id == "") SQL.ExecProc2("cnl.p_Product_Insert", "", xdoc, ref outID);
                else SQL.ExecProc2("cnl.p_Product_Update", id, xdoc);

                // Setting DialogResult closes the modal form and makes ShowDialog return OK; after
                // an exception it stays unset and the form remains open for correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        private void VerifyData()
        {
            // Whitespace-only text counts as empty, so ItemCode and DescriptionCH must both
            // contain visible characters.
            if (string.IsNullOrWhiteSpace(this.infoItemCode.Text)) throw new Exception("ItemCode can not be empty !");
            if (string.IsNullOrWhiteSpace(this.infoDescriptionCH.Text)) throw new Exception("DescriptionCH can not be empty !");

            // The HS code is checked only when present; any exception from the check aborts the
            // save through SaveData's catch.
            if (this.infoHSCode.Text != "") Product.CheckHSCode(this.infoHSCode.Text);
        }
    }

}
