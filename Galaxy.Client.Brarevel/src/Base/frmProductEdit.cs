/*
 * Edits one product record in a modal dialog. ShowForm takes a product id, sets up the controls
 * and the save button, loads the record with its pack-list and HTS detail rows, relabels fields
 * for one customer, and then shows the dialog. An empty id means a new product: loading is skipped
 * and saving calls the insert procedure instead of the update. SaveData checks permission and
 * required fields, builds an XML document from the controls and passes it to a stored procedure.
 * Order matters: InitForm fills the combo lists before LoadData sets their values, and Customize
 * reads the customer that LoadData set.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Client.Brarevel.Common;
using Galaxy.Client.Smart;


namespace Galaxy.Client.Brarevel.Base
{
    using FormatControl = Galaxy.Client.Brarevel.Common.FormatControl;
    /// <summary>
    /// 产品信息详细
    /// </summary>
    public partial class frmProductEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Product id as text, where an empty string marks a new product. LoadData copies it into
        /// txtProductID, and SaveData reads that box to choose between insert and update.
        /// </summary>
        private string ProductID = "";

        public frmProductEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] must exist, so an empty array throws before anything is shown. Returns Cancel
        /// without showing the form when loading fails; otherwise returns whatever ShowDialog
        /// returns.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            ProductID = args[0];
            InitForm();
            // Runs after InitForm, so the save button is added to a form whose lists are already
            // filled.
            InitEvent();

            // LoadData has already shown the error message when it returns false.
            if (!LoadData())
                return DialogResult.Cancel;

            // Must follow LoadData, because it reads the customer name and Tag that LoadData sets.
            Customize();

            return this.ShowDialog();
        }

        #region 初始化
        private void InitEvent()
        {
            // The button only calls SaveData. The dialog closes when SaveData sets DialogResult
            // after a successful save.
            AddButton("保存", () =>
            {
                SaveData();
            });
        }

        private void InitForm()
        {
         
                this.infoCompany.GXToCompanyFullName("WMS", false, true);
        

      
               this.infoCustomer.GXToCustomer(true, false);
              
               // Unit names serve as both display text and value, so the unit saved is the text
               // itself.
               this.cobUnit.GXFromSql("SELECT un_CHUnit FROM Unit ORDER BY un_Order", "un_CHUnit", "un_CHUnit", false);
               // Shows country names but keeps co_ID as the value. SaveData sends Value as cooid,
               // while its required-field check looks at Text.
               this.cobCOO.GXFromSql("SELECT co_ID,co_Name FROM Country ORDER BY co_Order ", "co_Name", "co_ID", false);
               // 初始化数量控件
               this.uneNW.GXToDouble(8, 4);
               this.uneGW.GXToDouble(8, 4);
               this.uneCube.GXToDouble(8, 6);
               this.uneRevenueTon.GXToDouble(8, 6);
               this.uneExpireDays.GXToInt(4);
               this.uneExpire2Days.GXToInt(4);

               // The picker starts at today but unchecked. SaveData only sends a date when the box
               // is ticked, so a new product gets no expiry date unless the user ticks it.
               this.dpHealthLicenseExpireDT.Value = DateTime.Now;
               this.dpHealthLicenseExpireDT.Checked = false;

               FormatControl.FormatForm(this);

            // 初始化表格
               this.ultGridPackList.GXSetColumnSummary(true, "");
               this.ultGridPackList.GXSetGridNormalStyle(false, true);

               this.ultGridHTS.GXSetColumnSummary(true, "");
               this.ultGridHTS.GXSetGridNormalStyle(false, true);
        }

        private bool LoadData()
        {
            try
            {
                // A new product has nothing to load: the fields stay empty and the company choice
                // stays editable.
                if (ProductID == "") return true;
                // An existing product keeps its company; the value is still sent on save.
                this.infoCompany.Enabled = false;
                // int.Parse throws on a non-numeric id; the catch below shows that error and
                // returns false. Only a parsed number reaches the SQL text.
                string strSql = string.Format("select * from v_wmsProduct where 产品ID={0}", int.Parse(ProductID));
                DataTable dataTable1 = SQL.GetDataTable(strSql);
                // Both zero rows and more than one row are reported as a missing record.
                if (dataTable1.Rows.Count != 1)
                {
                    throw new Exception("记录不存在!");
                }

                DataRow dr = dataTable1.Rows[0];

                this.txtProductID.Text = ProductID.ToString();

                // Tag holds the customer id, Value the name. SaveData sends Tag as customerid, and
                // Customize compares against it.
                this.infoCustomer.Tag = dr["客户ID"];
                this.infoCustomer.Value = dr["客户名称"];
                this.infoCompany.Value = dr["所属公司ID"];

                // These bindings only display the row. SaveData reads the controls directly and
                // never writes dataTable1 back.
                this.txtSKU.DataBindings.Add("Text", dataTable1, "SKU");
                this.txtBrand.DataBindings.Add("Text", dataTable1, "品牌");
                this.txtDescriptionCH.DataBindings.Add("Text", dataTable1, "产品中文名称");
                this.txtDescriptionEN.DataBindings.Add("Text", dataTable1, "产品英文名称");
                this.txtSpecification.DataBindings.Add("Text", dataTable1, "规格型号");
                // Unit and origin are set directly rather than bound: unit by its text, origin by
                // its country id value.
                this.cobUnit.Text = dataTable1.Rows[0]["单位"].ToString();
                this.uneNW.DataBindings.Add("Value", dataTable1, "净重");
                this.uneGW.DataBindings.Add("Value", dataTable1, "毛重");
                this.uneCube.DataBindings.Add("Value", dataTable1, "体积");
                this.uneRevenueTon.DataBindings.Add("Value", dataTable1, "计费吨");
                this.cobCOO.Value = dataTable1.Rows[0]["原产地ID"];
                this.txtBarcode.DataBindings.Add("Text", dataTable1, "条形码");
                this.uneExpireDays.DataBindings.Add("Value", dataTable1, "有效期");
                this.uneExpire2Days.DataBindings.Add("Value", dataTable1, "近效期");
                this.txtHealthLicenseNo.DataBindings.Add("Text", dataTable1, "卫生证书号");
                // The date is bound only when it is not DBNull, because a DateTimePicker value
                // cannot hold DBNull. With no date, the box stays unchecked and no date is saved.
                if (dataTable1.Rows[0]["卫生证书到期日"]!=DBNull.Value)
                    this.dpHealthLicenseExpireDT.DataBindings.Add("Value", dataTable1, "卫生证书到期日");
                else
                    this.dpHealthLicenseExpireDT.Checked=false;
                this.txtLabelLicenseNo.DataBindings.Add("Text", dataTable1, "标签证书号");
                this.txtHSNo.DataBindings.Add("Text", dataTable1, "税则号");
                this.txtPreClassifyNo.DataBindings.Add("Text", dataTable1, "预归类号");
                this.txtRemark.DataBindings.Add("Text", dataTable1, "备注");

                this.infoCusDef1.DataBindings.Add("Text", dataTable1, "客户自定义1");
                this.infoCusDef2.DataBindings.Add("Text", dataTable1, "客户自定义2");
                this.infoCusDef3.DataBindings.Add("Text", dataTable1, "客户自定义3");
                this.infoCusDef4.DataBindings.Add("Text", dataTable1, "客户自定义4");
                this.infoCusDef5.DataBindings.Add("Text", dataTable1, "客户自定义5");
                this.infoCusDef6.DataBindings.Add("Text", dataTable1, "客户自定义6");

                // The checkbox is disabled in the designer, so it only displays the flag; SaveData
                // sends no pack value.
                this.infoIsPack.DataBindings.Add("Checked",dataTable1,"套件");

                // 显示明细
                SQL.QueryData(ds, "ProductPackList", "v_wmsProductPackList", "产品ID=" + this.txtProductID.Text, "", true);
                // Both detail tables in ds feed the two grids, filtered by the product id text.
                // SaveData does not send grid rows.
                SQL.QueryData(ds, "ProductHTS", "v_wmsProductHTS", "产品ID=" + this.txtProductID.Text, "", true);
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                // False makes ShowForm return Cancel without showing the dialog.
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Each check throws, so only the first failing rule is reported. Nothing is sent unless
        /// every check passes.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // 检查权限
                App.HasPermissionWithException("Brarevel.Base.产品管理");

                if (this.infoCompany.Text == "")
                {
                    throw new Exception("所属公司有误 !");
                }

                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("客户名称不能为空 !");
                }

                if (this.txtSKU.Text == "")
                {
                    throw new Exception("SKU不能为空 !");
                }

                if (this.txtDescriptionCH.Text == "")
                {
                    throw new Exception("产品中文名称不能为空 !");
                }

                if (this.txtSKU.Text == "")
                {
                    throw new Exception("SKU不能为空 !");
                }

                if (this.cobUnit.Text == "")
                {
                    throw new Exception("单位不能为空 !");
                }

                if (this.cobCOO.Text == "")
                {
                    throw new Exception("原产国不能为空 !");
                }

                // Builds root/product with one child element per field. Optional fields are left
                // out when empty or null, so the procedure sees a missing element rather than an
                // empty string.
                XmlDocument dataXml = XmlHelper.CreateDocument("root", XmlHelper.XmlHeadType.WriteEncoding);
                XmlNode rootNode = XmlHelper.AppendChildNode(dataXml.DocumentElement, "product");

                XmlHelper.AppendChildNode(rootNode, "fromuser", "1");
                if (txtProductID.Text != string.Empty)
                {
                    // A product id is present only when editing; its absence means an insert.
                    XmlHelper.AppendChildNode(rootNode, "productid", txtProductID.Text);
                }
                // Requires a non-null Tag. A null Tag throws here; the catch shows the error and
                // nothing is saved.
                XmlHelper.AppendChildNode(rootNode, "customerid", this.infoCustomer.Tag.ToString());
                XmlHelper.AppendChildNode(rootNode, "sku", this.txtSKU.Text);
                XmlHelper.AppendChildNode(rootNode, "brand", this.txtBrand.Text);
                XmlHelper.AppendChildNode(rootNode, "descriptionch", this.txtDescriptionCH.Text);
                if (txtDescriptionEN.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "descriptionen", this.txtDescriptionEN.Text);
                }
                if (txtSpecification.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "specification", this.txtSpecification.Text);
                }
                XmlHelper.AppendChildNode(rootNode, "unit", this.cobUnit.Text);
                // The numeric editors are nullable, so a cleared value produces no element at all.
                if (!this.uneNW.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "nw", Convert.ToString(this.uneNW.Value));
                }
                if (!this.uneGW.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "gw", Convert.ToString(this.uneGW.Value));
                }
                if (!this.uneCube.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "cube", Convert.ToString(this.uneCube.Value));
                }
                if (!this.uneRevenueTon.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "revenueton", Convert.ToString(this.uneRevenueTon.Value));
                }
                if (txtBarcode.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "barcode", this.txtBarcode.Text);
                }
                XmlHelper.AppendChildNode(rootNode, "cooid", Convert.ToString(this.cobCOO.Value));
                if (!this.uneExpireDays.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "expiredays", this.uneExpireDays.Value.ToString());
                }
                if (!this.uneExpire2Days.GXIsNull())
                {
                    XmlHelper.AppendChildNode(rootNode, "expire2days", Convert.ToString(this.uneExpire2Days.Value));
                }
                if (txtHealthLicenseNo.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "healthlicenseno", this.txtHealthLicenseNo.Text);
                }
                if (dpHealthLicenseExpireDT.Checked)
                {
                    // Formatted with DateTime.ToString(), which follows the current culture's date
                    // format.
                    XmlHelper.AppendChildNode(rootNode, "healthlicenseexpiredt", this.dpHealthLicenseExpireDT.Value.ToString() );
                }
                if (txtLabelLicenseNo.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "labellicenseno", this.txtLabelLicenseNo.Text);
                }
                if (txtHSNo.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "hsno", this.txtHSNo.Text);
                }
                if (txtPreClassifyNo.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "preclassifyno", this.txtPreClassifyNo.Text);
                }
                if (txtRemark.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "remark", this.txtRemark.Text);
                }
              
                    // Always sent, so infoCompany.Value must be non-null; a null value throws and
                    // is reported like any other failure.
                    XmlHelper.AppendChildNode(rootNode, "belongcompanyid", infoCompany.Value.ToString());

                if (infoCusDef1.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef1", this.infoCusDef1.Text);
                }
                if (infoCusDef2.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef2", this.infoCusDef2.Text);
                }
                if (infoCusDef3.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef3", this.infoCusDef3.Text);
                }
                if (infoCusDef4.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef4", this.infoCusDef4.Text);
                }
                if (infoCusDef5.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef5", this.infoCusDef5.Text);
                }
                if (infoCusDef6.Text != string.Empty)
                {
                    XmlHelper.AppendChildNode(rootNode, "cusdef6", this.infoCusDef6.Text);
                }

                string xmlData = dataXml.OuterXml;

                // The choice between insert and update comes from the product id box. The insert
                // call passes outID by reference to receive a value back.
                if (txtProductID.Text == string.Empty)
                {
                    SQL.ExecProc2("p_wmsProduct_Insert", "", xmlData, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_wmsProduct_Update", txtProductID.Text, xmlData);
                }

                Galaxy.Client.Smart.Base.ShowInfo("保存完毕! ");
                // Setting DialogResult closes the modal form, and ShowForm returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the dialog stays open, so the user can
                // correct the input and save again.
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
            }
        }
  
     
        #region 7修，不同客户个性化
        /// <summary>
        /// Changes the six custom-field captions on the second tab for a single customer id. Every
        /// other customer keeps the designer's captions, and the values saved are the same in both
        /// cases.
        /// </summary>
        private void Customize()
        {
            if (this.infoCustomer.Text != "")
            {
                // The id is compared as a string against Tag. An empty customer name skips this
                // comparison, so a null Tag is never read here.
                if (this.infoCustomer.Tag.ToString() == 8109.ToString())
                {
                    this.lblCusDef1.Text = "dept";
                    this.lblCusDef2.Text = "style_num";
                    this.lblCusDef3.Text = "gender_code";
                    this.lblCusDef4.Text = "class";
                    this.lblCusDef5.Text = "subclass";
                    this.lblCusDef6.Text = "diff_2";
                }
            }
        }
        #endregion



    }
}
