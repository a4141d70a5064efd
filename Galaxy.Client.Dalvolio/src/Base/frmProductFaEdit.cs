/*
 * An edit dialog for one product record. ShowForm takes the product id as a string, wires the Save
 * button and the editor-button handlers, and sets up the editors and combo lists. It then loads
 * the row from cnl.v_Products_FA and shows the form modally. An empty id leaves the defaults from
 * InitForm in place for a new record. On save the fields are checked, written into an XML document
 * and passed to an insert or update procedure, chosen by whether id is empty. LoadData must run
 * after InitForm, because the loaded values are meant to overwrite the defaults set there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Dalvolio.Base
{
    public partial class frmProductFAEdit : frmEdit
    {
        /// <summary>
        /// An empty string means a new product; otherwise it holds the product id text. ShowForm
        /// sets it, and LoadData and SaveData both read it.
        /// </summary>
        private string id = "";
        public frmProductFAEdit()
        {
            InitializeComponent();
        }
        public DialogResult ShowForm(params string[] args)
        {
            // ShowForm needs at least one argument; calling it with none throws before any setup
            // runs.
            id = args[0];
            InitEvent();
            InitForm();
            // LoadData has already shown its own error by this point, so the caller just gets
            // Cancel and the dialog never opens.
            if (!LoadData())return DialogResult.Cancel;
            // The result is OK only when SaveData succeeds, because that is the only place that
            // sets DialogResult.
            return ShowDialog();
        }
        private void InitEvent()
        {
            // A failed save leaves the dialog open, since SaveData catches and shows the error
            // without setting DialogResult.
            AddButton("Save",delegate (){SaveData();});
            AddPrintFormButton(true);
            // The "..." button on the HS code fills the read-only customs fields from the lookup
            // for the typed code.
            infoHSCode.EditorButtonClick += delegate(object e,Infragistics.Win.UltraWinEditors.EditorButtonEventArgs s){LoadCustomInfo();};
            // Both control-code buttons only open a help list; nothing in these handlers writes a
            // value back into the editor.
            infoCMControlCode.EditorButtonClick += delegate(object e,Infragistics.Win.UltraWinEditors.EditorButtonEventArgs s){Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释);};
            infoCIQControlCode.EditorButtonClick += delegate(object e,Infragistics.Win.UltraWinEditors.EditorButtonEventArgs s){Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释);};
        }
        private void LoadCustomInfo()
        {
            // The trimmed text is written back into the editor, so the hsno saved later is the
            // same code that was looked up.
            infoHSCode.Text = infoHSCode.Text.Trim();
            Product.CustomInfo customInfo = Product.GetCustomInfo(infoHSCode.Text);
            // If the lookup returns null, the four customs fields keep their previous values
            // rather than being cleared.
            if (customInfo != null)
            {
                infoCMControlCode.Value = customInfo.CMControlCode;
                infoCMDutyRate.Value = customInfo.CMDutyRate;
                infoCMVATRate.Value = customInfo.CMVATRate;
                infoCMConTaxRate.Value = customInfo.CMConTaxRate;
            }
        }
        private void InitForm()
        {
            //感石控制小数位数
            ultNumericEdtiorHelper.GXToDouble(infoNW,4,4);
            ultNumericEdtiorHelper.GXToDouble(infoGW,4,4);
            ultNumericEdtiorHelper.GXToDouble(infoCube,4,6);
            ultNumericEdtiorHelper.GXToDouble(infoRevenueTon,4,6);
            ultNumericEdtiorHelper.GXToDouble(infoCMDutyRate,4,2);
            ultNumericEdtiorHelper.GXToDouble(infoCMVATRate,4,2);
            ultNumericEdtiorHelper.GXToDouble(infoCMConTaxRate,4,2);
            //值加载
            ultComboEditorHelper.GXFromSql(infoUnit,  "select  un_CHUnit from Unit ORDER BY un_Order", "un_CHUnit",  "un_CHUnit", false);
            // The default unit and country set here apply to new products; for an existing
            // product, LoadData replaces them with the stored values.
            infoUnit.Value = "个";
            ultComboEditorHelper.GXFromSql(infoCOO, "SELECT co_ID,co_Name FROM Country order by co_order", "co_Name", "co_ID", false);
            infoCOO.Value = 237;
            ultComboEditorHelper.GXToCurrency(infoCIFPriceCurrency, true, false);
            ultNumericEdtiorHelper.GXToDouble(infoCIFPrice);
            ultComboEditorHelper.GXToCurrency(infoRetailPriceCurrency, true, false);
            ultNumericEdtiorHelper.GXToDouble(infoRetailPrice);
            //只读
            infoCMControlCode.ReadOnly=true;
            // These rates, like CMControlCode, are read-only, so they change only through the HS
            // code lookup or LoadData.
            infoCMDutyRate.ReadOnly=true;
            infoCMVATRate.ReadOnly=true;
            infoCMConTaxRate.ReadOnly=true;
        }
        private bool LoadData()
        {
            try
            {
                // A new record: nothing is loaded, and the editors keep what InitForm set.
                if (id == "")
                {
                    
                }
                else
                {
                    long productId;
                    // A non-numeric id gets the same error as a missing row. Putting the parsed
                    // long into the SQL text keeps anything other than a number out of the query.
                    if (!long.TryParse(id, out productId)) throw new Exception("No product data found!");
                    string strSql = string.Format(@"SELECT * FROM cnl.v_Products_FA WHERE ProductID={0}",productId);
                    DataTable dt = SQL.GetDataTable(strSql);
                    // Exactly one row is required; both zero rows and duplicate rows count as
                    // failure.
                    if(dt == null || dt.Rows.Count != 1) throw new Exception("No product data found!");
                    DataRow dr = dt.Rows[0];
                    // The id string is shown as passed in, not as the parsed number: "0042"
                    // queries ProductID 42 but displays "0042".
                    infoProductID.Value = id;
                    infoCMGroupID.Value=dr["CMGroupID"];
                    infoItemCode.Value=dr["ItemCode"];
                    infoBarcode.Value=dr["Barcode"];
                    infoUnit.Value=dr["Unit"];
                    infoDescriptionCH.Value=dr["DescriptionCH"];
                    infoDescriptionEN.Value=dr["DescriptionEN"];
                    infoSpecification.Value=dr["Specification"];
                    infoNW.Value=dr["NW"];
                    infoGW.Value=dr["GW"];
                    infoCube.Value=dr["Cube"];
                    infoRevenueTon.Value=dr["RevenueTon"];
                    infoSeasonCode.Value=dr["SeasonCode"];
                    infoStyleCode.Value=dr["StyleCode"];
                    infoMaterialCode.Value=dr["MaterialCode"];
                    infoColorCode.Value=dr["ColorCode"];
                    infoSize.Value=dr["Size"];
                    infoCOO.Value=dr["COOID"];
                    infoCompDetail.Value=dr["CompDetail"];
                    infoCIFPriceCurrency.Value=dr["CIFPriceCurrency"];
                    infoCIFPrice.Value=dr["CIFPrice"];
                    infoRetailPriceCurrency.Value=dr["RetailPriceCurrency"];
                    infoRetailPrice.Value=dr["RetailPrice"];
                    infoRemark.Value=dr["Remark"];
                    infoHSCode.Value=dr["HSCode"];
                    infoDeclarationElements.Value=dr["DeclarationElements"];
                    infoCMControlCode.Value=dr["CMControlCode"];
                    infoCIQControlCode.Value=dr["CIQControlCode"];
                    infoCIQControlItem.Value=dr["CIQControlItem"];
                    infoCMDutyRate.Value=dr["CMDutyRate"];
                    infoCMVATRate.Value=dr["CMVATRate"];
                    infoCMConTaxRate.Value=dr["CMConTaxRate"];
                    // The SubDept column fills the first customer-defined editor, which is
                    // labelled SubDept, and SaveData sends it back as cusdef1.
                    infoCusDef1.Value=dr["SubDept"];
                    infoCusDef2.Value=dr["CusDef2"];
                    infoCusDef3.Value=dr["CusDef3"];
                    infoCusDef4.Value=dr["CusDef4"];
                    infoCusDef5.Value=dr["CusDef5"];
                    infoCusDef6.Value=dr["CusDef6"];
                    
                }
                // The customs group can be edited only while CMGroupID is empty, so it is always
                // enabled for a new record.
                gpbCustomsCIQ.Enabled=infoCMGroupID.Text=="";
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
                return false;
            }
        }
        private void SaveData()
        {
            try{
                // Any exception from the permission check stops the save before validation and is
                // shown by the catch below.
                App.HasPermissionWithException ("");
                // VerifyData throws at the first rule that fails, so nothing is written until
                // every rule passes.
                VerifyData();
                //采用xml数据，应对可能有的基础字段更改
                xmlHelper xml = new xmlHelper();
                xml.Start();
                // The company, customer, ispack and brand elements are fixed values sent on every
                // save, whatever the form contains.
                xml.WriteElementString("belongcompanyid","57");
                xml.WriteElementString("customerid","1");
                xml.WriteElementString("ispack",0,false);
                xml.WriteElementString("descriptionch",infoDescriptionCH.Value,false);
                xml.WriteElementString("descriptionen",infoDescriptionEN.Value,false);
                xml.WriteElementString("specification",infoSpecification.Value,false);
                xml.WriteElementString("unit",infoUnit.Value,false);
                xml.WriteElementString("netweight",infoNW.Value,false);
                xml.WriteElementString("grossweight",infoGW.Value,false);
                xml.WriteElementString("cube",infoCube.Value,false);
                xml.WriteElementString("revenueton",infoRevenueTon.Value,false);
                xml.WriteElementString("sku",infoItemCode.Value,false);
                xml.WriteElementString("barcode",infoBarcode.Value,false);
                xml.WriteElementString("hsno",infoHSCode.Value,false);
                xml.WriteElementString("cooid",infoCOO.Value,false);
                xml.WriteElementString("brand","FA");
                xml.WriteElementString("seasoncode",infoSeasonCode.Value,false);
                xml.WriteElementString("stylecode",infoStyleCode.Value,false);
                // From here on, the overload takes the editor control itself instead of its Value
                // and the false flag.
                xml.WriteElementString("materialcode",infoMaterialCode);
                xml.WriteElementString("colorcode",infoColorCode);
                xml.WriteElementString("size",infoSize);
                xml.WriteElementString("compdetail",infoCompDetail);
                xml.WriteElementString("declarationelements",infoDeclarationElements);
                xml.WriteElementString("customcontrolcode",infoCMControlCode);
                xml.WriteElementString("ciqcontrolcode",infoCIQControlCode);
                xml.WriteElementString("ciqcontrolitem",infoCIQControlItem);
                xml.WriteElementString("cmdutyrate",infoCMDutyRate);
                xml.WriteElementString("cmvattate",infoCMVATRate);
                xml.WriteElementString("cmcontaxrate",infoCMConTaxRate);
                xml.WriteElementString("currency1",infoCIFPriceCurrency);
                xml.WriteElementString("price1",infoCIFPrice);
                xml.WriteElementString("currency2",infoRetailPriceCurrency);
                xml.WriteElementString("price2",infoRetailPrice);
                xml.WriteElementString("cusdef1",infoCusDef1);
                xml.WriteElementString("cusdef2",infoCusDef2);
                xml.WriteElementString("cusdef3",infoCusDef3);
                xml.WriteElementString("cusdef4",infoCusDef4);
                xml.WriteElementString("cusdef5",infoCusDef5);
                xml.WriteElementString("cusdef6",infoCusDef6);
                xml.WriteElementString("remark",infoRemark);
                xml.Finish();
                string xmlstr = xml.GetXml();
                // An empty id inserts a new product, and outID receives the procedure's output.
                // Otherwise the existing product is updated by id.
                if (id=="")
                    SQL.ExecProc2("cnl.p_Product_Insert", "", xmlstr, ref outID);
                else
                    SQL.ExecProc2("cnl.p_Product_Update", id, xmlstr);
                // Setting DialogResult closes the modal dialog, and ShowForm then returns OK.
                DialogResult = DialogResult.OK;
            }
            catch(Exception ex){
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }
        /// <summary>
        /// ItemCode and DescriptionCH must contain non-blank text. Each currency and its price must
        /// be set together or left empty together.
        /// </summary>
        private void VerifyData()
        {
            if (string.IsNullOrWhiteSpace(infoItemCode.Text)) throw new Exception("ItemCode can not be empty !");
            if (string.IsNullOrWhiteSpace(infoDescriptionCH.Text)) throw new Exception("DescriptionCH can not be empty !");
            // For example, a chosen CIF currency with an empty price fails here. A price of 10
            // with no currency fails on the next line.
            if (infoCIFPriceCurrency.Text != "" && ultNumericEdtiorHelper.GXIsNull(infoCIFPrice)) throw new Exception("CIFPrice can not be empty if CIFPriceCurrency has been set !");
            if (infoCIFPriceCurrency.Text == "" && !ultNumericEdtiorHelper.GXIsNull(infoCIFPrice)) throw new Exception("CIFPriceCurrency can not be empty if CIFPrice has been set !");
            if (infoRetailPriceCurrency.Text != "" && ultNumericEdtiorHelper.GXIsNull(infoRetailPrice)) throw new Exception("RetailPrice can not be empty if RetailPriceCurrency has been set !");
            if (infoRetailPriceCurrency.Text == "" && !ultNumericEdtiorHelper.GXIsNull(infoRetailPrice)) throw new Exception("RetailPriceCurrency can not be empty if RetailPrice has been set !");
            // The HS code is checked through Product.CheckHSCode only when one has been entered;
            // an empty code skips the check.
            if(infoHSCode.Text != "") Product.CheckHSCode(infoHSCode.Text);
        }
    }
}
