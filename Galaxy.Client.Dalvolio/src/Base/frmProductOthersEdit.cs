/*
 * Edits one product record in a modal dialog. ShowForm stores the product ID, wires the buttons
 * and editor-button handlers, sets up the editors and their defaults, and loads the existing row
 * before showing the form. SaveData checks the input, writes every field into an XML document and
 * sends it to an insert procedure or an update procedure. The choice depends on whether an ID was
 * given. The id field is the shared state that both LoadData and SaveData read, so ShowForm must
 * set it before either of them runs.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Dalvolio.Base
{
    public partial class frmProductOthersEdit : frmEdit
    {
        /// <summary>
        /// Product ID taken from the first ShowForm argument; an empty string means a new product
        /// is being created rather than an existing one edited.
        /// </summary>
        string id = "";

        public frmProductOthersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or args[0] throws. InitForm runs before LoadData so
        /// that loaded values overwrite the defaults it sets, such as unit and country of origin.
        /// If loading fails, the dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            id = args[0];
            InitEvent();
            InitForm();
            if (!LoadData())
                return DialogResult.Cancel;

            return ShowDialog();
        }

        void InitEvent()
        {
            AddButton("Save", () => { SaveData(); });
            AddPrintFormButton(true);
            // The HS code button fills the customs fields from a lookup. The CM and CIQ
            // control-code buttons both open help for the same category.
            infoHSCode.EditorButtonClick += (e,s)=> { FillCustomInfo(); };
            infoCMControlCode.EditorButtonClick += (e,s) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
            infoCIQControlCode.EditorButtonClick += (e, s) => { Product.ShowHelpinfo(Product.HELP_INFO_CATEGORY.海关注释); };
        }

        private void FillCustomInfo()
        {
            // The trimmed text is written back so that the lookup, VerifyData and the saved XML
            // all use the same HS code. When the lookup returns null, the four customs fields keep
            // their current values.
            infoHSCode.Text = infoHSCode.Text.Trim();
            Product.CustomInfo c = Product.GetCustomInfo(infoHSCode.Text);
            if (c != null)
            {
                infoCMControlCode.Value = c.CMControlCode;
                infoCMDutyRate.Value = c.CMDutyRate;
                infoCMVATRate.Value = c.CMVATRate;
                infoCMConTaxRate.Value = c.CMConTaxRate;
            }
        }
        /// <summary>
        /// Sets number formats, fills the dropdown lists and sets defaults for a new product. The
        /// four customs fields are made read-only, so only FillCustomInfo or LoadData can change
        /// them.
        /// </summary>
        void InitForm()
        {
            //NW,GW,CUBE,RevenueTon
            infoNW.GXToDouble(4, 4);
            infoGW.GXToDouble(4, 4);
            infoCube.GXToDouble(4, 6);
            infoRevenueTon.GXToDouble(4, 6);

            //CMDutyRate,CMVATRate,CMConTaxRate,
            infoCMDutyRate.GXToDouble(4, 2);
            infoCMVATRate.GXToDouble(4, 2);
            infoCMConTaxRate.GXToDouble(4, 2);

            //CHUnit
            infoUnit.GXFromSql("select  un_CHUnit from Unit ORDER BY un_Order", "un_CHUnit", "un_CHUnit");
            infoUnit.Value = "个";

            //COO
            infoCOO.GXFromSql("SELECT co_ID,co_Name FROM Country order by co_order", "co_Name", "co_ID");
            infoCOO.Value = 237;

            //CIFPriceCurrency,RetailPriceCurrency币种类型
            infoCIFPriceCurrency.GXToCurrency();
            infoCIFPrice.GXToDouble();
            infoRetailPriceCurrency.GXToCurrency();
            infoRetailPrice.GXToDouble();


            //不可编辑
            infoCMControlCode.ReadOnly = true;
            infoCMDutyRate.ReadOnly = true;
            infoCMVATRate.ReadOnly = true;
            infoCMConTaxRate.ReadOnly = true;

        }
        bool LoadData()
        {
            try
            {
                // With an empty id nothing is read, and the form opens with InitForm's defaults. A
                // non-numeric id makes long.Parse throw; the catch below reports it and ShowForm
                // returns Cancel.
                if (id != "")
                {
                    string sql = string.Format("SELECT * FROM cnl.v_Products_Others WHERE ProductID={0}", long.Parse(id));
                    DataTable dt = SQL.GetDataTable(sql);
                    // Exactly one row is required: zero rows, or duplicate rows for the same
                    // ProductID, both raise an error.
                    if (dt == null || dt.Rows.Count != 1)
                        throw new Exception("No product data found!");

                    DataRow dr = dt.Rows[0];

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
                    infoCube.Value = dr["Cube"];
                    infoRevenueTon.Value = dr["RevenueTon"];
                    infoSeasonCode.Value = dr["SeasonCode"];
                    infoStyleCode.Value = dr["StyleCode"];
                    infoMaterialCode.Value = dr["MaterialCode"];
                    infoColorCode.Value = dr["ColorCode"];
                    infoSize.Value = dr["Size"];
                    infoCOO.Value = dr["COOID"];
                    infoCompDetail.Value = dr["CompDetail"];
                    infoCIFPriceCurrency.Value = dr["Currency1"];
                    infoCIFPrice.Value = dr["Price1"];
                    infoRetailPriceCurrency.Value = dr["Currency2"];
                    infoRetailPrice.Value = dr["Price2"];
                    infoRemark.Value = dr["Remark"];

                    infoHSCode.Value = dr["HSCode"];
                    infoDeclarationElements.Value = dr["DeclarationElements"];
                    infoCMControlCode.Value = dr["CMControlCode"];
                    infoCIQControlCode.Value = dr["CIQControlCode"];
                    infoCIQControlItem.Value = dr["CIQControlItem"];
                    infoCMDutyRate.Value = dr["CMDutyRate"];
                    infoCMVATRate.Value = dr["CMVATRate"];
                    infoCMConTaxRate.Value = dr["CMConTaxRate"];
                    infoCusDef1.Value = dr["CusDef1"];
                    infoCusDef2.Value = dr["CusDef2"];
                    infoCusDef3.Value = dr["CusDef3"];
                    infoCusDef4.Value = dr["CusDef4"];
                    infoCusDef5.Value = dr["CusDef5"];
                    infoCusDef6.Value = dr["CusDef6"];
                }

                // The customs group is editable only while CMGroupID is empty. A new product has
                // no CMGroupID, so the group is always enabled for it.
                gpbCustomsCIQ.Enabled = infoCMGroupID.Text == "";//用户在此变量的启用下，如果输入的【海关注释】,则带出海关信息
                return true;
            }
            catch (Exception exc)
            {
                Galaxy.Client.Smart.Base.ShowError(exc);
                return false;
            }
        }

        void SaveData()
        {
            try
            {
                // Throws if the permission check fails; the catch at the end shows the error, and
                // the dialog stays open.
                App.HasPermissionWithException("");

                // VerifyData throws at the first rule that fails, before any XML is built, so
                // invalid input never reaches the database.
                VerifyData();
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // These two elements are written with fixed values, whatever the form contains.
                xml.WriteElementString("belongcompanyid", "57");
                xml.WriteElementString("customerid", "1");
                
                xml.WriteElementString("ispack", 0, false);
                xml.WriteElementString("descriptionch", infoDescriptionCH.Value, false);
                xml.WriteElementString("descriptionen", infoDescriptionEN.Value, false);
                xml.WriteElementString("specification", infoSpecification.Value, false);
                xml.WriteElementString("unit", infoUnit.Value, false);
                xml.WriteElementString("netweight", infoNW.Value, false);
                xml.WriteElementString("grossweight", infoGW.Value, false);
                xml.WriteElementString("cube", infoCube.Value, false);
                xml.WriteElementString("revenueton", infoRevenueTon.Value, false);

                xml.WriteElementString("sku", infoItemCode.Value, false);
                xml.WriteElementString("barcode", infoBarcode.Value, false);
                xml.WriteElementString("hsno", infoHSCode.Value, false);
                xml.WriteElementString("cooid", infoCOO.Value, false);

                // Brand is always written as the constant "Others", not taken from any editor.
                xml.WriteElementString("brand", "Others");
                xml.WriteElementString("seasoncode", infoSeasonCode.Value, false);
                xml.WriteElementString("stylecode", infoStyleCode.Value, false);
                xml.WriteElementString("materialcode", infoMaterialCode);
                xml.WriteElementString("colorcode", infoColorCode);
                xml.WriteElementString("size", infoSize);
                xml.WriteElementString("compdetail", infoCompDetail);

                xml.WriteElementString("declarationelements", infoDeclarationElements);
                xml.WriteElementString("customcontrolcode", infoCMControlCode);
                xml.WriteElementString("ciqcontrolcode", infoCIQControlCode);
                xml.WriteElementString("ciqcontrolitem", infoCIQControlItem);


                xml.WriteElementString("cmdutyrate", infoCMDutyRate);
                xml.WriteElementString("cmvattate", infoCMVATRate);
                xml.WriteElementString("cmcontaxrate", infoCMConTaxRate);

                xml.WriteElementString("currency1", infoCIFPriceCurrency);
                xml.WriteElementString("price1", infoCIFPrice);
                xml.WriteElementString("currency2", infoRetailPriceCurrency);
                xml.WriteElementString("price2", infoRetailPrice);


                xml.WriteElementString("cusdef1", infoCusDef1);
                xml.WriteElementString("cusdef2", infoCusDef2);
                xml.WriteElementString("cusdef3", infoCusDef3);
                xml.WriteElementString("cusdef4", infoCusDef4);
                xml.WriteElementString("cusdef5", infoCusDef5);
                xml.WriteElementString("cusdef6", infoCusDef6);
                xml.WriteElementString("remark", infoRemark);

                xml.Finish();

                string str = xml.GetXml();
                // An empty id sends the XML to the insert procedure with an empty key; otherwise
                // the update procedure receives the existing id.
                if (id == "")
                    SQL.ExecProc2("cnl.p_Product_Insert", "", str, ref outID);
                else
                    SQL.ExecProc2("cnl.p_Product_Update", id, str);

                // DialogResult is set only after the procedure call succeeds. That closes the
                // modal dialog and makes ShowForm return OK; an exception skips this line, so the
                // form stays open for correction.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                Galaxy.Client.Smart.Base.ShowError(exc);
            }
        }

        /// <summary>
        /// Item code and Chinese description must not be blank or whitespace. Each currency and its
        /// price must be set together or left empty together. For example, CIF currency "USD" with
        /// a blank CIF price fails the first price check, and a CIF price with no currency fails
        /// the second.
        /// </summary>
        void VerifyData()
        {
            if (string.IsNullOrWhiteSpace(infoItemCode.Text))
                throw new Exception("ItemCode can not be empty !");
            if (string.IsNullOrWhiteSpace(infoDescriptionCH.Text))
                throw new Exception("DescriptionCH can not be empty !");
            if (infoCIFPriceCurrency.Text != "" && infoCIFPrice.GXIsNull())
                throw new Exception("CIFPrice can not be empty if CIFPriceCurrency has been set !");
            if (infoCIFPriceCurrency.Text == ""&&!infoCIFPrice.GXIsNull())
                throw new Exception("CIFPriceCurrency can not be empty if CIFPrice has been set !");
            if (infoRetailPriceCurrency.Text != "" && infoRetailPrice.GXIsNull())
                throw new Exception("RetailPrice can not be empty if RetailPriceCurrency has been set !");
            if (infoRetailPriceCurrency.Text == "" && !infoRetailPrice.GXIsNull())
                throw new Exception("RetailPriceCurrency can not be empty if RetailPrice has been set !");

            // The HS code is validated only when one was entered; an empty code is allowed.
            if(infoHSCode.Text!= "")
             Product.CheckHSCode(infoHSCode.Text);
        }

    }
}
