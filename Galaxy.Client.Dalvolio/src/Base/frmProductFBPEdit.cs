/*
 * Shows a modal editor for one product record with a fixed brand, either blank for a new product
 * or filled from the view cnl.v_Products_FBP for an existing one. ShowForm takes the product id,
 * wires the buttons and editor-button events, sets up the editors and default values, and loads
 * the row before showing the dialog. The four customs fields are read-only and change only through
 * loading or the HS code lookup. Saving checks the required fields, writes every field into one
 * XML document and passes it to an insert or an update procedure, chosen by whether the id is
 * empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Dalvolio.Base
{
    public partial class frmProductFBPEdit : frmEdit
    {
        /// <summary>
        /// Product id as text; the empty string means a new product, and both LoadData and SaveData
        /// branch on it.
        /// </summary>
        private string id = "";
        
        public frmProductFBPEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] must be present, or indexing throws before anything runs. If loading fails, the
        /// dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            id = args[0];
            InitEvent();
            // InitForm must run before LoadData: it fills the combo lists and sets defaults, which
            // LoadData then overwrites for an existing product.
            InitForm();
            if (LoadData() == false) return DialogResult.Cancel;
            return ShowDialog();
        }

        private void InitEvent()
        {
            // SaveData handles its own errors, so a failed save leaves the dialog open with the
            // user's input intact.
            AddButton("Save", () =>
            {
                SaveData();
            });

            AddPrintFormButton(true);

            // The button on the HS code editor copies the customs data for the typed code into the
            // read-only customs fields.
            this.infoHSCode.EditorButtonClick += (e, a) => { FillCustomsInfo(); };//更新数据
            // Both control-code buttons open the same help category and do not change any field.
            this.infoCMControlCode.EditorButtonClick += (e, a) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
            this.infoCIQControlCode.EditorButtonClick += (e, a) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
        }

        private void FillCustomsInfo()
        {
            // The trimmed code is written back into the editor, so the lookup and any later save
            // use the same text.
            this.infoHSCode.Text = this.infoHSCode.Text.Trim();
            Product.CustomInfo cd= Product.GetCustomInfo(this.infoHSCode.Text);
            // When the lookup returns null, the four customs fields keep their current values.
            if (cd!=null)
            {
                this.infoCMControlCode.Value = cd.CMControlCode;
                this.infoCMDutyRate.Value = cd.CMDutyRate;
                this.infoCMVATRate.Value = cd.CMVATRate;
                this.infoCMConTaxRate.Value = cd.CMConTaxRate;
            }
        }

        private void InitForm()
        {
            ultNumericEdtiorHelper.GXToDouble(this.infoNW, 4, 4);
            ultNumericEdtiorHelper.GXToDouble(this.infoGW, 4, 4);
            ultNumericEdtiorHelper.GXToDouble(this.infoCube, 4, 6);
            ultNumericEdtiorHelper.GXToDouble(this.infoRevenueTon, 4, 6);

            ultNumericEdtiorHelper.GXToDouble(this.infoCMDutyRate, 4, 2);
            ultNumericEdtiorHelper.GXToDouble(this.infoCMVATRate, 4, 2);
            ultNumericEdtiorHelper.GXToDouble(this.infoCMConTaxRate, 4, 2);

            ultComboEditorHelper.GXFromSql(this.infoUnit, "select  un_CHUnit from Unit ORDER BY un_Order", "un_CHUnit", "un_CHUnit", false);
            // Default unit for a new product; LoadData replaces it with the stored Unit for an
            // existing one.
            this.infoUnit.Value = "个";

            ultComboEditorHelper.GXFromSql(this.infoCOO, "SELECT co_ID,co_Name FROM Country order by co_order", "co_Name", "co_ID", false);
            // COO is bound with co_ID as its value, so this default is a country id, not a name.
            this.infoCOO.Value = 237;

            // These fields are filled only by LoadData or FillCustomsInfo, never by typing.
            this.infoCMControlCode.ReadOnly = true;
            this.infoCMDutyRate.ReadOnly = true;
            this.infoCMVATRate.ReadOnly = true;
            this.infoCMConTaxRate.ReadOnly = true;

            ultComboEditorHelper.GXFromArray(this.infoType, new string[] { "DUMMY", "SAMPLE", "SELLING", "SPM", "SPMC", "TESTER" });
            this.infoType.Value = "DUMMY";

            // Both category lists hold only an empty entry here, so the only value the user can
            // pick is empty.
            ultComboEditorHelper.GXFromArray(this.infoMOHLcenseCategory, new string[] {""});
            ultComboEditorHelper.GXFromArray(this.infoCIQProductCategory, new string[] { "" });
        }

        private bool LoadData()
        {
            try
            {
                if (id == "")
                {
                    // A new product starts with no MOH expiry date instead of the editor's default
                    // date.
                    this.infoMOH_ExpiryDate.Value = null;
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    long productId;
                    // A non-numeric id fails with the same message as a missing row, so the caller
                    // sees one error for both.
                    if (!long.TryParse(id, out productId)) throw new Exception("No product data found!");
                    string sql = string.Format("SELECT * FROM cnl.v_Products_FBP WHERE ProductID={0}", productId);
                    DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);
                    // Exactly one row is required; zero rows or duplicate rows both stop loading.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("No product data found!");
                    DataRow dr = dt.Rows[0];

                    // The product id shown comes from the argument, not from the row.
                    this.infoProductID.Value = id;
                    this.infoCMGroupID.Value = dr["CMGroupID"];
                    this.infoItemCode.Value = dr["ItemCode"];
                    this.infoBarcode.Value = dr["Barcode"];
                    this.infoUnit.Value = dr["Unit"];

                    this.infoDescriptionCH.Value = dr["DescriptionCH"];
                    this.infoDescriptionEN.Value = dr["DescriptionEN"];
                    this.infoSpecification.Value = dr["Specification"];

                    this.infoNW.Value = dr["NW"];
                    this.infoGW.Value = dr["GW"];
                    this.infoCube.Value = dr["Cube"];
                    this.infoRevenueTon.Value = dr["RevenueTon"];

                    this.infoType.Value = dr["Type"];
                    this.infoMOH_LicenseNo.Value = dr["MOHLicenseNo"];
                    this.infoMOH_ExpiryDate.Value = dr["MOHExpireDT"];
                    this.infoCOO.Value = dr["COOID"];

                    this.infoCompDetail.Value = dr["CompDetail"];
                    this.infoRemark.Value = dr["Remark"];

                    this.infoHSCode.Value = dr["HSCode"];
                    this.infoDeclarationElements.Value = dr["DeclarationElements"];
                    this.infoCMControlCode.Value = dr["CMControlCode"];
                    this.infoCIQControlCode.Value = dr["CIQControlCode"];
                    this.infoCIQControlItem.Value = dr["CIQControlItem"];
                    this.infoCMDutyRate.Value = dr["CMDutyRate"];
                    this.infoCMVATRate.Value = dr["CMVATRate"];
                    this.infoCMConTaxRate.Value = dr["CMConTaxRate"];

                    this.infoCusDef1.Value = dr["CusDef1"];
                    this.infoCusDef2.Value = dr["CusDef2"];
                    this.infoCusDef3.Value = dr["CusDef3"];
                    this.infoCusDef4.Value = dr["CusDef4"];
                    this.infoCusDef5.Value = dr["CusDef5"];
                    this.infoCusDef6.Value = dr["CusDef6"];
                }

                // The customs section can be edited only while CMGroupID is empty; this covers
                // every new product, because that editor is read-only and is never filled on that
                // path.
                this.gpbCustomsCIQ.Enabled = this.infoCMGroupID.Text == "";
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown here and false is returned, so ShowForm returns Cancel and
                // the form is never displayed.
                Galaxy.Client.Smart.Base.ShowError(ex);
                return false;
            }
            finally
            {
                // Runs on every path, including the new-product path that never sets the wait
                // cursor.
                Cursor = Cursors.Default;
            }
        }

        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("");

                // VerifyData throws on invalid input, so nothing is written to the XML and no
                // procedure runs.
                VerifyData();
                xmlHelper x = new xmlHelper();

                x.Start();
                // Fixed values sent with every save, whatever the user entered.
                x.WriteElementString("belongcompanyid", "57");
                x.WriteElementString("customerid", "1");
                x.WriteElementString("ispack", 0,false);
                x.WriteElementString("descriptionch", this.infoDescriptionCH.Value,false);
                x.WriteElementString("descriptionen", this.infoDescriptionEN.Value,false);
                x.WriteElementString("specification", this.infoSpecification.Value,false);

                x.WriteElementString("unit", this.infoUnit.Value,false);
                x.WriteElementString("netweight", this.infoNW.Value,false);
                x.WriteElementString("grossweight", this.infoGW.Value,false);
                x.WriteElementString("cube", this.infoCube.Value,false);
                x.WriteElementString("revenueton", this.infoRevenueTon.Value,false);

                x.WriteElementString("sku", this.infoItemCode.Value,false);
                x.WriteElementString("barcode", this.infoBarcode.Value,false);
                x.WriteElementString("hsno", this.infoHSCode.Value,false);
                x.WriteElementString("cooid", this.infoCOO.Value,false);

                x.WriteElementString("brand", "FBP");
                x.WriteElementString("type",this.infoType.Value,false);
                x.WriteElementString("mohlicenseno", this.infoMOH_LicenseNo);
                x.WriteElementString("mohexpirydate", this.infoMOH_ExpiryDate.Value,false);
                x.WriteElementString("mohlicensecategory", this.infoMOHLcenseCategory);
                x.WriteElementString("labellicenseno", this.infoLabelLicenseNo);
                x.WriteElementString("compdetail", this.infoCompDetail);

                x.WriteElementString("hsdescch", infoHSDescCH);
                x.WriteElementString("declarationelements", infoDeclarationElements);
                x.WriteElementString("customcontrolcode", infoCMControlCode);
                x.WriteElementString("ciqcontrolcode", infoCIQControlCode);
                x.WriteElementString("ciqproudctcategory", infoCIQProductCategory);
                x.WriteElementString("ciqcontrolitem", infoCIQControlItem);
                x.WriteElementString("cmdutyrate", infoCMDutyRate);
                x.WriteElementString("cmvattate", infoCMVATRate);
                x.WriteElementString("cmcontaxrate", infoCMConTaxRate);

                x.WriteElementString("cusdef1", this.infoCusDef1);
                x.WriteElementString("cusdef2", this.infoCusDef2);
                x.WriteElementString("cusdef3", this.infoCusDef3);
                x.WriteElementString("cusdef4", this.infoCusDef4);
                x.WriteElementString("cusdef5", this.infoCusDef5);
                x.WriteElementString("cusdef6", this.infoCusDef6);

                x.WriteElementString("remark", this.infoRemark);

                x.Finish();
                string xml = x.GetXml();

                // An empty id inserts a new product; otherwise the id is passed to the update
                // procedure along with the same XML.
                if (id == "")
                    Galaxy.Client.Smart.SQL.ExecProc2("cnl.p_Product_Insert", "", xml, ref outID);
                else
                    Galaxy.Client.Smart.SQL.ExecProc2("cnl.p_Product_Update",id, xml);

                // Runs only when the procedure call did not throw, and closes the modal dialog
                // with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure DialogResult stays unset, so the form stays open for correction.
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        private void VerifyData()
        {
            // Whitespace-only text counts as empty, so "  " is rejected the same as "".
            if (string.IsNullOrWhiteSpace(infoItemCode.Text))
                throw new Exception("ItemCode can not be empty !");
            if (string.IsNullOrWhiteSpace(infoDescriptionCH.Text))
                throw new Exception("DescriptionCH can not be empty !");

            // The HS code is checked only when one is present; any exception from the check aborts
            // the save through SaveData's catch.
            if (this.infoHSCode.Text != "")
                Product.CheckHSCode(this.infoHSCode.Text);
        }
    }
}
