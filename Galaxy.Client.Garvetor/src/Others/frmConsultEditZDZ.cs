/*
 * A modal dialog that edits one application record made of master fields, one detail row and a
 * grid of goods lines. ShowForm stores the key in id, then wires the buttons, fills the lookup
 * editors and loads the data before the dialog appears. The order matters, because LoadData
 * assigns values that must match the lists InitForm filled. An empty key starts a new record,
 * prefilled from a chosen export contract, while a numeric key reads one row from each of two
 * queries. SaveData checks the required inputs, then packs the fields, the FOB total and the goods
 * table into one XML document, which goes to an insert or an update procedure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Others
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Edit dialog for one certificate-of-origin application. The master fields come from
    /// jck.v_Consult and the details from jck.ConsultZDZ, and both are saved through one XML
    /// document.
    /// </summary>
    public class frmConsultEditZDZ : Galaxy.Client.Smart.FormBase.frmEdit
    {
        #region SET
        /// <summary>
        /// Dispose disposes this container only when it is not null, and InitializeComponent as
        /// shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private UltraTextEditor infoCompanyContractNo;
        private Label label2;
        private UltraTextEditor infoID;
        private Label label4;
        private UltraTextEditor infoContractID;
        private Label label27;
        private UltraTextEditor infoCustomer;
        private UltraComboEditor infoCompany;
        private Label label28;
        private UltraComboEditor infoLicense;
        private Label label3;
        private UltraGrid ultGrid;
        /// <summary>
        /// Holds the single table Goods. The grid binds to it through DataMember "Goods", and its
        /// GetXml output is what gets stored as the goods detail.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Has four columns. Only FOB金额USD is typed as double, and the other three keep the
        /// DataColumn default of string.
        /// </summary>
        private DataTable dtGoods;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private CheckBox infoMark;
        private Label label9;
        private UltraTextEditor infoSHRName;
        private UltraTextEditor infoSCSName;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private UltraComboEditor infoTransport;
        private UltraTextEditor infoLight;
        private UltraTextEditor infoDYG;
        private UltraTextEditor infoQYG;
        private UltraDateTimeEditor infoDTdepart;
        private UltraNumericEditor infoPackageQty;
        private UltraNumericEditor infoNetWeight;
        private UltraNumericEditor infoGrossWeight;
        private UltraTextEditor infoSHRAddress;
        private UltraComboEditor infoPackageType;
        private UltraComboEditor infoCountry;
        private Label label16;
        private UltraComboEditor infoPayment;
        private Label label18;
        private UltraComboEditor infoJKCFBZ;
        private Label label17;
        private UltraTextEditor infoInvoiceNo;
        private Label label19;
        

        #endregion

        /// <summary>
        /// Only builds the controls. Nothing is loaded until ShowForm runs.
        /// </summary>
        public frmConsultEditZDZ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key of the record being edited, assigned only in ShowForm. An empty value means insert.
        /// LoadData and SaveData both branch on it, so it has to be set before either of them runs.
        /// </summary>
        string id = "";

        #region Frame
        /// <summary>
        /// Loads data before showing the form. It returns Cancel without displaying anything if
        /// loading fails or is cancelled.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is required. An empty string opens a new record, and anything else must
            // parse as a long ID in LoadData.
            id = args[0];
            // InitForm must run before LoadData. LoadData overwrites InitForm defaults such as the
            // package count of 1, and company or license values only match after the lists exist.
            InitEvent();
            InitForm();
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        private void InitEvent()
        {
            // The save button does not close the form by itself. The dialog ends only when
            // SaveData reaches its DialogResult assignment.
            AddButton("保存", () =>
            {
                SaveData();
            });
            // The delete column removes whichever row is active, not necessarily the row whose
            // button was clicked.
            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (row) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGrid);
            });
            AddPrintFormButton(true);
        }

        private void InitForm()
        {
            // The company list is filled before LoadData assigns infoCompany.Value, so the value
            // can match an item.
            ultComboEditorHelper.GXToCompanyFullName(infoCompany, "Garvetor", false, true);
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);
            string sql = "select cc_ID,cc_Category FROM jck.ConsultCategory where cc_Type=5 ORDER BY cc_Order";
            // The license combo shows cc_Category and holds cc_ID as its value. That is why
            // LoadData assigns 类别ID to Value and SaveData writes Value as 类型.
            ultComboEditorHelper.GXFromSql(infoLicense, sql, "CC_Category", "cc_ID", false);
            ultTextEditorHelper.GXToCustomerEditable(infoSHRName, true, true, false);
            // Set after the helper call so the consignee name can also be typed freely, not only
            // picked.
            infoSHRName.ReadOnly = false;
            ultTextEditorHelper.GXToCustomer(infoSCSName, true, false);
            ultNumericEdtiorHelper.GXToDouble(infoNetWeight, 10, 4);
            ultNumericEdtiorHelper.GXToDouble(infoGrossWeight, 10, 4);
            ultNumericEdtiorHelper.GXToInt(infoPackageQty);
            // New records start with one package.
            infoPackageQty.Value = 1;
            sql = "SELECT pt_Name FROM PackageType Order by pt_Order";
            // Package types use the name as both display text and value. The text is what SaveData
            // writes and what LoadData restores through Text.
            ultComboEditorHelper.GXFromSql(infoPackageType, sql, "pt_Name", "pt_Name", true);
            ultComboEditorHelper.GXToTransportType(infoTransport, true, false);
            ultComboEditorHelper.GXToCountry(infoCountry, false, true);
            // Index 0 is "P", the first item defined in InitializeComponent.
            infoJKCFBZ.SelectedIndex = 0;
            ultComboEditorHelper.GXFromArray(infoPayment, new string[] { "M/T", "T/T", "D/D", "D/P", "D/A", "L/C", "先出后结", "先结后出", "其他","CASH" });
            // Index 1 of the array above is "T/T".
            infoPayment.SelectedIndex = 1;
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "", true);
            ultGridHelper.GXSetColumnNumeric(ultGrid, "FOB金额USD,2");
            // SaveData reads this FOB column summary as the record amount, so the total depends on
            // it being set up here.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "FOB金额USD");
        }

        #endregion

        #region CRUD

        private bool LoadData()
        {
            try
            {
                // An empty id means a new application. It must start from an export contract the
                // user selects. Cancelling that selection makes ShowForm return Cancel without
                // showing the form.
                if (id == "")
                {
                    // When the call returns true, the selection is read from
                    // RunTime.SelectedContract. Only FirstContract supplies the contract ID and
                    // number.
                    if (app.SelectContracts(false, BusinessCategoryLimitType.Export))
                    {
                        infoContractID.Value = RunTime.SelectedContract.FirstContract.ContractID;
                        infoCompanyContractNo.Value = RunTime.SelectedContract.FirstContract.CompanyContractNo;
                        infoCompany.Value = RunTime.SelectedContract.CompanyID;
                        // The customer ID goes in Tag and the name in Value. SaveData writes Tag
                        // as 客户ID, so the two must describe the same customer.
                        infoCustomer.Tag = RunTime.SelectedContract.CustomerID;
                        infoCustomer.Value = RunTime.SelectedContract.CustomerName;
                        infoCompany.ReadOnly = true;
                        // Removing the editor buttons stops the customer from being changed. A new
                        // record gets only a detail button back.
                        infoCustomer.ButtonsRight.Clear();
                        ultTextEditorHelper.GXAddDetailButton(infoCustomer);
                        // New applications are prefilled with the contract's goods lines. The
                        // contract line total is copied into the FOB USD column.
                        DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_ExpSaleContractGoods where 销售合同id={0}", RunTime.SelectedContract.FirstContract.ContractID));
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows are created from ds.Tables[0], the Goods table, so the keys
                            // used below must match the dtGoods column names.
                            DataRow dr = ds.Tables[0].NewRow();
                            dr["HS编码"] = dt.Rows[i]["商品编码"];
                            dr["中文品名"] = dt.Rows[i]["中文品名"];
                            dr["英文品名"] = dt.Rows[i]["英文品名"];
                            dr["FOB金额USD"] = dt.Rows[i]["总价"];
                            ds.Tables[0].Rows.Add(dr);
                        }
                    }
                    else
                    {
                        return false;
                    }
                    // New records start with zero weights and no destination country.
                    infoNetWeight.Value = 0;
                    infoGrossWeight.Value = 0;
                    infoCountry.Text = "";                    
                }
                else
                {
                    // When editing, company and customer stay fixed to the stored record.
                    infoCompany.ReadOnly = true;
                    infoCustomer.ButtonsRight.Clear();
                    // A non-numeric id makes long.Parse throw here. The catch below shows the
                    // message, and the dialog never opens.
                    DataTable dtMaster = SQL.GetDataTable($"select * from jck.v_Consult where 办证咨询ID={long.Parse(id)}");
                    // Exactly one master row is required. Otherwise the message is shown, LoadData
                    // returns false and the dialog never opens.
                    if (dtMaster == null || dtMaster.Rows.Count != 1)
                    {
                        throw new Exception("数据不存在!");
                    }
                    DataTable dtZDZ = SQL.GetDataTable($"select * from jck.ConsultZDZ where zd_CTID={long.Parse(id)}");
                    // The detail row keyed by the same ID must also be unique.
                    if (dtZDZ == null || dtZDZ.Rows.Count != 1)
                    {
                        throw new Exception("数据不存在!");
                    }
                    DataRow drMaster = dtMaster.Rows[0];
                    DataRow drZDZ = dtZDZ.Rows[0];

                    // infoID is only displayed. SaveData uses the id field, not this editor, as
                    // the update key.
                    infoID.Value = drMaster["办证咨询ID"];
                    infoContractID.Value = drMaster["合同ID"];
                    infoCompanyContractNo.Value = drMaster["公司合同号"];
                    infoCompany.Value = drMaster["所属公司ID"];
                    infoCustomer.Tag = drMaster["客户ID"];
                    infoCustomer.Value = drMaster["客户名称"];
                    infoLicense.Value = drMaster["类别ID"];

                    infoSHRName.Value = drZDZ["zd_RecName"];
                    infoSHRAddress.Value = drZDZ["zd_RecAddress"];
                    infoSCSName.Tag = drZDZ["zd_ManuCustomerID"];
                    // Only the producer ID is read from the record. The displayed name is looked
                    // up again from that ID.
                    infoSCSName.Value = App.GetCustomerNameByID(infoSCSName.Tag.ToString());
                    infoQYG.Value = drZDZ["zd_DeparturePort"];
                    infoDYG.Value = drZDZ["zd_DestinationPort"];
                    infoGrossWeight.Value = drZDZ["zd_GrossWeight"];
                    infoNetWeight.Value = drZDZ["zd_NetWeight"];
                    // Transport is restored through Text rather than Value, matching SaveData,
                    // which writes infoTransport.Text.
                    infoTransport.Text = drZDZ["zd_TransportType"].ToString();
                    infoDTdepart.Value = drZDZ["zd_DepartureDT"];
                    infoLight.Value = drZDZ["zd_Voyage"];
                    infoPackageQty.Value = drZDZ["zd_PackCount"];
                    // A null flag in the row makes this cast throw, and the load fails through the
                    // catch below.
                    infoMark.Checked = (bool)drZDZ["zd_HasMarks"];
                    infoCountry.Value = drZDZ["zd_Country"];
                    infoPackageType.Text = drZDZ["zd_PackageType"].ToString();
                    infoInvoiceNo.Text = drZDZ["zd_InvoiceNo"].ToString();
                    // An empty stored payment term leaves the InitForm default, index 1 ("T/T"),
                    // in place.
                    if(!string.IsNullOrWhiteSpace(drZDZ["zd_Payment"].ToString()))
                    {
                        infoPayment.Text = drZDZ["zd_Payment"].ToString();
                    }    
                    // An empty stored flag leaves the first item ("P") selected.
                    if(!string.IsNullOrWhiteSpace(drZDZ["zd_JKCFBZ"].ToString()))
                    {
                        infoJKCFBZ.Text = drZDZ["zd_JKCFBZ"].ToString();
                    }                  

                    string detailXML = drZDZ["zd_DetailXML"].ToString();
                    // Goods rows come back from the XML string that SaveData stored from
                    // ds.GetXml().
                    Base.FillDataTable(ds.Tables[0], detailXML);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in either branch ends here. LoadData returns false, so ShowForm
                // returns Cancel.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Throws on the first failed check. The catch below shows its message, and nothing
                // is written.
                VerifyData();
                xmlHelper xml = new xmlHelper();
                // Every element is written between Start and Finish, and GetXml is read only after
                // Finish.
                xml.Start();
                xml.WriteElementString("合同ID", infoContractID.Value,false);
                xml.WriteElementString("所属公司ID", infoCompany.Value, false);
                // IDs are taken from Tag, not from the displayed text, for both the customer and
                // the producer (see 生产商ID below).
                xml.WriteElementString("客户ID", infoCustomer.Tag, false);
                xml.WriteElementString("类型", infoLicense.Value,false);

                // Free-text fields are written through Text. Keyed fields such as weights, dates
                // and counts are written through Value.
                xml.WriteElementString("收货人名称", infoSHRName.Text);
                xml.WriteElementString("收货人地址", infoSHRAddress.Text);
                xml.WriteElementString("生产商ID", infoSCSName.Tag,false);
                xml.WriteElementString("启运港", infoQYG.Text);
                xml.WriteElementString("抵运港", infoDYG.Text);
                xml.WriteElementString("毛重", infoGrossWeight.Value, false);
                xml.WriteElementString("净重", infoNetWeight.Value, false);
                xml.WriteElementString("运输方式", infoTransport.Text);
                xml.WriteElementString("出运日期", infoDTdepart.Value, false);
                xml.WriteElementString("船名航次", infoLight.Text);
                xml.WriteElementString("包装件数", infoPackageQty.Value, false);
                xml.WriteElementString("包装方式", infoPackageType.Text);
                xml.WriteElementString("目的国", infoCountry.Text);
                // The checkbox is stored as "1" or "0".
                xml.WriteElementString("唛头", infoMark.Checked ? "1" : "0");
                xml.WriteElementString("发票号码", infoInvoiceNo.Text);
                xml.WriteElementString("进口成分标志", infoJKCFBZ.Text);
                xml.WriteElementString("付款方式", infoPayment.Text);                

                // The total is the grid's summary of the FOB column, not a stored field. For
                // example, lines of 100.5 and 200 give 300.5. The currency is fixed to USD, so the
                // same figure is written as both the amount and the USD amount.
                double amount = ultGridHelper.GXGetColumnSummary_double(ultGrid, "FOB金额USD");
                xml.WriteElementString("货币", "USD");
                xml.WriteElementString("金额", amount, false);
                xml.WriteElementString("金额USD", amount,false);
                
                // The whole DataSet, i.e. the Goods table, is stored as one XML string. LoadData
                // reads it back into ds.Tables[0] with Base.FillDataTable. Renaming the table or
                // its columns would break reading of saved records.
                string detailXML = ds.GetXml();
                xml.WriteElementString("商品明细", detailXML);
                xml.Finish();
                string strXml = xml.GetXml();

                // The same XML feeds both procedures. Only the key differs: empty for insert, the
                // current id for update.
                if (id == "")
                {
                    SQL.ExecProc2("jck.p_ConsultZDZ_Insert", "", strXml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("jck.p_ConsultZDZ_Update", id, strXml);
                }
                // This is reached only when the procedure call returns without an exception, so
                // the message confirms a completed write.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog with OK. On any exception the
                // message is shown and the dialog stays open with its input intact.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
            // Commits any cell still being edited into the bound table. Without this, the last
            // typed value would be missing from both the FOB summary and ds.GetXml() at save time.
            ultGrid.UpdateData();
            // Runs before any field check. If it throws, SaveData shows its message like any other
            // failed check.
            App.HasPermissionWithException("");
            // Company, customer, license, consignee, producer and country are checked by Text in
            // this order. Only the first empty one is reported.
            if (infoCompany.Text == "")
            {
                throw new Exception("请选择所属公司!");
            }
            if (infoCustomer.Text == "")
            {
                throw new Exception("请选择客户!");
            }
            if (infoLicense.Text == "")
            {
                throw new Exception("请选择许可证类别!");
            }
            if (infoSHRName.Text == "")
            {
                throw new Exception("请输入收货人名称!");
            }
            // The producer is checked by its displayed name, while SaveData writes the ID held in
            // Tag.
            if (infoSCSName.Text == "")
            {
                throw new Exception("请选择生产商!");
            }
            if (infoCountry.Text == "")
            {
                throw new Exception("请选择目的国!");
            }
            ultTextEditorHelper.GXCheckEmptyInput(infoQYG, "请输入启运港");
            ultTextEditorHelper.GXCheckEmptyInput(infoDYG, "请输入抵运港");
            ultNumericEdtiorHelper.GXCheckEmptyInput(infoGrossWeight, "请输入毛重");
            // The departure date has no helper check. A cleared date editor has a null Value and
            // is rejected here.
            if (infoDTdepart.Value == null)
            {
                throw new Exception("请输入出运日期");
            }
            ultComboEditorHelper.GXCheckEmptyInput(infoTransport, "请选择出运方式");
            ultTextEditorHelper.GXCheckEmptyInput(infoLight, "请输入船名航次");
            ultNumericEdtiorHelper.GXCheckEmptyInput(infoPackageQty, "请输入包装件数");
            ultComboEditorHelper.GXCheckEmptyInput(infoPackageType, "请输入包装方式");
            // Both the net weight and the invoice number are optional here. Net weight defaults to
            // 0 for new records.
            if (ultGrid.Rows.Count == 0)
            {
                throw new Exception("请输入商品明细行!");
            }
            // The grid shows a template add row, which counts in Rows. A grid holding only that
            // row has no real goods lines, so it is rejected the same way as an empty grid.
            if (ultGrid.Rows.Count == 1 && ultGrid.Rows[0].IsAddRow)
            {
                throw new Exception("请输入商品明细行!");
            }
        }
        
        #endregion

        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, never from a finalizer.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the controls into the inherited panel1 and defines the Goods table and grid band
        /// with the same four column keys. LoadData, SaveData and the grid summary all address
        /// columns by these names. The contract number, ID, contract, customer, company, consignee
        /// and producer editors start read-only. The consignee is later made editable in InitForm.
        /// The import-content combo is a drop-down list holding only the items P and W, so its Text
        /// can only be one of their display entries.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Goods", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HS编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("英文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOB金额USD");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoLicense = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infoSCSName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSHRName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoMark = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dtGoods = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.infoGrossWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoNetWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPackageQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoDTdepart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoQYG = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDYG = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoLight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoTransport = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoSHRAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPackageType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoJKCFBZ = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoPayment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSCSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSHRName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackageQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTdepart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQYG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDYG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSHRAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJKCFBZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.infoPayment);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.infoJKCFBZ);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.infoCountry);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.infoPackageType);
            this.panel1.Controls.Add(this.infoSHRAddress);
            this.panel1.Controls.Add(this.infoTransport);
            this.panel1.Controls.Add(this.infoLight);
            this.panel1.Controls.Add(this.infoDYG);
            this.panel1.Controls.Add(this.infoQYG);
            this.panel1.Controls.Add(this.infoDTdepart);
            this.panel1.Controls.Add(this.infoPackageQty);
            this.panel1.Controls.Add(this.infoNetWeight);
            this.panel1.Controls.Add(this.infoGrossWeight);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoMark);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoSHRName);
            this.panel1.Controls.Add(this.infoSCSName);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoCompanyContractNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoID);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoContractID);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.infoLicense);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Size = new System.Drawing.Size(773, 530);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoLicense, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label27, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractID, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoID, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoSCSName, 0);
            this.panel1.Controls.SetChildIndex(this.infoSHRName, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoMark, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.infoGrossWeight, 0);
            this.panel1.Controls.SetChildIndex(this.infoNetWeight, 0);
            this.panel1.Controls.SetChildIndex(this.infoPackageQty, 0);
            this.panel1.Controls.SetChildIndex(this.infoDTdepart, 0);
            this.panel1.Controls.SetChildIndex(this.infoQYG, 0);
            this.panel1.Controls.SetChildIndex(this.infoDYG, 0);
            this.panel1.Controls.SetChildIndex(this.infoLight, 0);
            this.panel1.Controls.SetChildIndex(this.infoTransport, 0);
            this.panel1.Controls.SetChildIndex(this.infoSHRAddress, 0);
            this.panel1.Controls.SetChildIndex(this.infoPackageType, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.infoCountry, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.infoJKCFBZ, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayment, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(509, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 582;
            this.label1.Text = "公司合同号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(589, 12);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(143, 22);
            this.infoCompanyContractNo.TabIndex = 581;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.TabIndex = 580;
            this.label2.Text = "办证咨询ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(104, 12);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(144, 22);
            this.infoID.TabIndex = 579;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(249, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.TabIndex = 578;
            this.label4.Text = "合同ID";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractID
            // 
            this.infoContractID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.infoContractID.Location = new System.Drawing.Point(335, 12);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(144, 22);
            this.infoContractID.TabIndex = 577;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(17, 67);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 21);
            this.label27.TabIndex = 576;
            this.label27.Text = "客户";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance14;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(104, 68);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(374, 22);
            this.infoCustomer.TabIndex = 575;
            // 
            // infoCompany
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance15;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(104, 40);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(374, 22);
            this.infoCompany.TabIndex = 574;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(17, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 21);
            this.label28.TabIndex = 573;
            this.label28.Text = "所属公司";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLicense
            // 
            this.infoLicense.Location = new System.Drawing.Point(104, 96);
            this.infoLicense.Name = "infoLicense";
            this.infoLicense.Size = new System.Drawing.Size(374, 22);
            this.infoLicense.TabIndex = 572;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 571;
            this.label3.Text = "许可证类别";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(18, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 21);
            this.label5.TabIndex = 583;
            this.label5.Text = "收货人名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 584;
            this.label6.Text = "收货人地址";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(18, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 17);
            this.label7.TabIndex = 585;
            this.label7.Text = "启运港";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(18, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 21);
            this.label8.TabIndex = 586;
            this.label8.Text = "生产商名称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSCSName
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.infoSCSName.Appearance = appearance16;
            this.infoSCSName.BackColor = System.Drawing.Color.White;
            this.infoSCSName.Location = new System.Drawing.Point(104, 180);
            this.infoSCSName.Name = "infoSCSName";
            this.infoSCSName.ReadOnly = true;
            this.infoSCSName.Size = new System.Drawing.Size(374, 22);
            this.infoSCSName.TabIndex = 587;
            // 
            // infoSHRName
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.infoSHRName.Appearance = appearance17;
            this.infoSHRName.BackColor = System.Drawing.Color.White;
            this.infoSHRName.Location = new System.Drawing.Point(104, 124);
            this.infoSHRName.Name = "infoSHRName";
            this.infoSHRName.ReadOnly = true;
            this.infoSHRName.Size = new System.Drawing.Size(374, 22);
            this.infoSHRName.TabIndex = 588;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(18, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 589;
            this.label9.Text = "抵运港";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMark
            // 
            this.infoMark.AutoSize = true;
            this.infoMark.Location = new System.Drawing.Point(512, 241);
            this.infoMark.Name = "infoMark";
            this.infoMark.Size = new System.Drawing.Size(50, 17);
            this.infoMark.TabIndex = 590;
            this.infoMark.Text = "唛头";
            this.infoMark.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(249, 212);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 591;
            this.label10.Text = "出运日期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(249, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 592;
            this.label11.Text = "运输方式";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(252, 268);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 593;
            this.label12.Text = "船名航次";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(252, 296);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 594;
            this.label13.Text = "包装件数";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(18, 268);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 595;
            this.label14.Text = "净重";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(17, 296);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 596;
            this.label15.Text = "毛重";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Goods";
            this.ultGrid.DataSource = this.ds;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance19;
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn51.Width = 132;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn52.Width = 242;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn53.Width = 241;
            ultraGridColumn54.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance31;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance34;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 327);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(755, 191);
            this.ultGrid.TabIndex = 597;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGoods});
            // 
            // dtGoods
            // 
            this.dtGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtGoods.TableName = "Goods";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "HS编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "中文品名";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "英文品名";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "FOB金额USD";
            this.dataColumn4.DataType = typeof(double);
            // 
            // infoGrossWeight
            // 
            this.infoGrossWeight.Location = new System.Drawing.Point(104, 292);
            this.infoGrossWeight.Name = "infoGrossWeight";
            this.infoGrossWeight.Size = new System.Drawing.Size(143, 22);
            this.infoGrossWeight.TabIndex = 598;
            // 
            // infoNetWeight
            // 
            this.infoNetWeight.Location = new System.Drawing.Point(104, 264);
            this.infoNetWeight.Name = "infoNetWeight";
            this.infoNetWeight.Size = new System.Drawing.Size(143, 22);
            this.infoNetWeight.TabIndex = 599;
            // 
            // infoPackageQty
            // 
            this.infoPackageQty.Location = new System.Drawing.Point(335, 292);
            this.infoPackageQty.Name = "infoPackageQty";
            this.infoPackageQty.Size = new System.Drawing.Size(68, 22);
            this.infoPackageQty.TabIndex = 600;
            // 
            // infoDTdepart
            // 
            this.infoDTdepart.Location = new System.Drawing.Point(335, 208);
            this.infoDTdepart.Name = "infoDTdepart";
            this.infoDTdepart.Size = new System.Drawing.Size(144, 22);
            this.infoDTdepart.TabIndex = 601;
            // 
            // infoQYG
            // 
            this.infoQYG.Location = new System.Drawing.Point(104, 208);
            this.infoQYG.Name = "infoQYG";
            this.infoQYG.Size = new System.Drawing.Size(143, 22);
            this.infoQYG.TabIndex = 602;
            // 
            // infoDYG
            // 
            this.infoDYG.Location = new System.Drawing.Point(104, 236);
            this.infoDYG.Name = "infoDYG";
            this.infoDYG.Size = new System.Drawing.Size(143, 22);
            this.infoDYG.TabIndex = 603;
            // 
            // infoLight
            // 
            this.infoLight.Location = new System.Drawing.Point(335, 264);
            this.infoLight.Name = "infoLight";
            this.infoLight.Size = new System.Drawing.Size(144, 22);
            this.infoLight.TabIndex = 604;
            // 
            // infoTransport
            // 
            this.infoTransport.Location = new System.Drawing.Point(335, 236);
            this.infoTransport.Name = "infoTransport";
            this.infoTransport.Size = new System.Drawing.Size(144, 22);
            this.infoTransport.TabIndex = 605;
            // 
            // infoSHRAddress
            // 
            this.infoSHRAddress.Location = new System.Drawing.Point(104, 152);
            this.infoSHRAddress.Name = "infoSHRAddress";
            this.infoSHRAddress.Size = new System.Drawing.Size(374, 22);
            this.infoSHRAddress.TabIndex = 606;
            // 
            // infoPackageType
            // 
            this.infoPackageType.Location = new System.Drawing.Point(404, 292);
            this.infoPackageType.Name = "infoPackageType";
            this.infoPackageType.Size = new System.Drawing.Size(75, 22);
            this.infoPackageType.TabIndex = 608;
            // 
            // infoCountry
            // 
            this.infoCountry.Location = new System.Drawing.Point(589, 208);
            this.infoCountry.Name = "infoCountry";
            this.infoCountry.Size = new System.Drawing.Size(144, 22);
            this.infoCountry.TabIndex = 610;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(503, 212);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 609;
            this.label16.Text = "目的国";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoJKCFBZ
            // 
            this.infoJKCFBZ.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem3.DataValue = "P";
            valueListItem3.DisplayText = "P-全部国产";
            valueListItem4.DataValue = "W";
            valueListItem4.DisplayText = "W-含进口成份";
            this.infoJKCFBZ.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.infoJKCFBZ.Location = new System.Drawing.Point(590, 259);
            this.infoJKCFBZ.Name = "infoJKCFBZ";
            this.infoJKCFBZ.Size = new System.Drawing.Size(144, 22);
            this.infoJKCFBZ.TabIndex = 612;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(504, 263);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 611;
            this.label17.Text = "进口成分标志";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayment
            // 
            this.infoPayment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoPayment.Location = new System.Drawing.Point(590, 292);
            this.infoPayment.Name = "infoPayment";
            this.infoPayment.Size = new System.Drawing.Size(144, 22);
            this.infoPayment.TabIndex = 614;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(504, 296);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 613;
            this.label18.Text = "付款方式";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.Appearance = appearance35;
            this.infoInvoiceNo.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.Location = new System.Drawing.Point(589, 175);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(143, 22);
            this.infoInvoiceNo.TabIndex = 616;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(503, 175);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 21);
            this.label19.TabIndex = 615;
            this.label19.Text = "发票号码";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConsultEditZDZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 562);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmConsultEditZDZ";
            this.Text = "产地证申请";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSCSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSHRName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackageQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTdepart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQYG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDYG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSHRAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJKCFBZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
