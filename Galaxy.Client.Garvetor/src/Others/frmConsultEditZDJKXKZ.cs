/*
 * Shows a modal dialog that creates or edits one automatic import licence consultation, made of a
 * summary row and a detail row. ShowForm stores the id, wires the company handler and Save button,
 * fills the lookup lists, then loads data either from a picked import contract or from the
 * database. A failed load returns Cancel without showing the form. Save runs VerifyData, packs
 * every field into one XML string and hands it to an insert or update procedure chosen by whether
 * the id is empty. The field id is the only state shared across these steps.
 */
namespace Galaxy.Client.Garvetor.Others
{
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Edit dialog for one automatic import licence consultation. An empty id creates a new record
    /// from a chosen import contract; otherwise the record with that numeric id is loaded and
    /// updated.
    /// </summary>
    public class frmConsultEditZDJKXKZ : frmEdit
    {
        /// <summary>
        /// Holds designer components for disposal. Nothing in this file assigns it, so Dispose only
        /// calls it when something else has set it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Set only by ShowForm from args[0]. LoadData and SaveData both test it against "" to
        /// choose between new and existing, so it must be set before either runs.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Both port combos are filled, checked and saved through Text, not Value. The same holds
        /// for the country combos below.
        /// </summary>
        private UltraComboEditor infoBaoguankouan1;
        private UltraComboEditor infoBaoguankouan2;
        private UltraComboEditor infoCKDQ1;
        private UltraComboEditor infoCKDQ2;
        /// <summary>
        /// Value carries the company ID that is saved. Text carries the displayed name that the
        /// ValueChanged handler copies into the importer boxes.
        /// </summary>
        private UltraComboEditor infoCompany;
        private UltraTextEditor infoCompanyContractNo;
        private UltraComboEditor infoCurrency;
        /// <summary>
        /// Tag carries the customer ID that SaveData writes. Value and Text only show the name.
        /// </summary>
        private UltraTextEditor infoCustomer;
        private UltraTextEditor infoGoodsName;
        private UltraTextEditor infoGoodsStatus;
        private UltraTextEditor infoGoodsYongtu;
        private UltraTextEditor infoHS;
        /// <summary>
        /// Read-only from the designer and filled only when an existing record loads. SaveData
        /// never writes it into the XML, so it stays blank for new records.
        /// </summary>
        private UltraTextEditor infoID;
        /// <summary>
        /// The company handler puts a customer ID into Tag, but SaveData saves only Value, the text
        /// shown. The same applies to infoImpUser.
        /// </summary>
        private UltraTextEditor infoImpCustomer;
        private UltraTextEditor infoImpUser;
        private UltraTextEditor infoMaoyifangshi;
        private UltraTextEditor infoWaihuilaiyuan;
        private UltraComboEditor infoYCG1;
        private UltraComboEditor infoYCG2;
        private UltraComboEditor infoYCG3;
        private UltraComboEditor infoYCG4;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// InitForm sets both amount editors to double. No code here derives the USD amount from
        /// the other amount, so the user enters each one separately.
        /// </summary>
        private UltraNumericEditor infoAmount;
        private UltraNumericEditor infoAmountUSD;
        private UltraTextEditor infoContractID;

        public frmConsultEditZDJKXKZ()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases components when one has been set, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers the company handler and adds the Save and print-form buttons. Each call adds
        /// them again, so ShowForm calls it once per form instance.
        /// </summary>
        private void InitEvent()
        {
            // Choosing a company fills the importer and importer-user boxes with the company's
            // name and the matching customer ID. LoadData sets infoCompany.Value, so this handler
            // must be attached before LoadData runs.
            this.infoCompany.ValueChanged += delegate (object d, EventArgs e) {
                // Both importer boxes get the same customer ID, looked up from the company ID. If
                // no company value is set, ToString on a null Value throws inside the handler.
                this.infoImpCustomer.Tag = App.GetCustomerIDFromCompanyID(this.infoCompany.Value.ToString());
                // Text is the display name of the selected company item, so the importer box shows
                // the company name.
                this.infoImpCustomer.Value = this.infoCompany.Text;
                this.infoImpUser.Tag = App.GetCustomerIDFromCompanyID(this.infoCompany.Value.ToString());
                this.infoImpUser.Value = this.infoCompany.Text;
            };
            // Save stays open on failure. Only a successful save sets DialogResult and closes the
            // form.
            base.AddButton("保存", delegate {
                this.SaveData();
            });
            base.AddPrintFormButton(true);
        }

        /// <summary>
        /// Fills the lookup lists. It must run before LoadData so the combo values and texts set
        /// there can match list items.
        /// </summary>
        private void InitForm()
        {
            // Loads the company list into infoCompany. LoadData later sets Value to a company ID,
            // which only displays properly if that ID is in this list.
            ultComboEditorHelper.GXToCompanyFullName(this.infoCompany, "Garvetor", false, true);
            ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
            ultTextEditorHelper.GXToCustomer(this.infoImpCustomer, true, false);
            ultTextEditorHelper.GXToCustomer(this.infoImpUser, true, false);
            ultComboEditorHelper.GXToPort(this.infoBaoguankouan1, true, false);
            ultComboEditorHelper.GXToPort(this.infoBaoguankouan2, true, false);
            // All six country combos are loaded with the same country list.
            ultComboEditorHelper.GXToCountry(this.infoCKDQ1, true, true);
            ultComboEditorHelper.GXToCountry(this.infoCKDQ2, true, true);
            ultComboEditorHelper.GXToCountry(this.infoYCG1, true, true);
            ultComboEditorHelper.GXToCountry(this.infoYCG2, true, true);
            ultComboEditorHelper.GXToCountry(this.infoYCG3, true, true);
            ultComboEditorHelper.GXToCountry(this.infoYCG4, true, true);
            ultComboEditorHelper.GXToCurrency(this.infoCurrency, true, false);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountUSD);
        }

        /// <summary>
        /// Returns false when the user cancels contract selection or the record can't be read.
        /// ShowForm then returns Cancel without showing the dialog.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // An empty id means a new application. Data comes from the contract the user
                // picks, limited to import contracts.
                if (this.id == "")
                {
                    // If the user cancels the contract picker, LoadData returns false before any
                    // field is touched.
                    if (!app.SelectContracts(false, BusinessCategoryLimitType.Import))
                    {
                        return false;
                    }
                    // Only the first contract of the selection is used, even when several are
                    // selected.
                    this.infoContractID.Value = RunTime.SelectedContract.FirstContract.ContractID;
                    this.infoCompanyContractNo.Value = RunTime.SelectedContract.FirstContract.CompanyContractNo;
                    // This assignment fires the company ValueChanged handler, which fills the
                    // importer and importer-user fields.
                    this.infoCompany.Value = RunTime.SelectedContract.CompanyID;
                    // The ID goes into Tag for saving and the name into Value for display, the
                    // same split the edit branch uses.
                    this.infoCustomer.Tag = RunTime.SelectedContract.CustomerID;
                    this.infoCustomer.Value = RunTime.SelectedContract.CustomerName;
                    this.infoCompany.ReadOnly = true;
                    // Removes the customer box's right-side buttons. The only one left is the
                    // button GXAddDetailButton adds, so the user can't pick a different customer.
                    this.infoCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(this.infoCustomer);
                    this.infoCompanyContractNo.ReadOnly = true;
                    this.infoContractID.ReadOnly = true;
                    // The handler already set this value. Setting it again here keeps it equal to
                    // the company name shown.
                    this.infoImpUser.Value = this.infoCompany.Text;
                    // Defaults for a new application. The user can change them before saving.
                    this.infoBaoguankouan1.Text = "2200 上海海关";
                    this.infoMaoyifangshi.Text = "一般贸易";
                    this.infoWaihuilaiyuan.Value = "向银行购汇";
                    this.infoGoodsYongtu.Value = "直接销售";
                    // Set through Value, so it has to match a currency item value. Otherwise
                    // IsItemInList rejects it at save time.
                    this.infoCurrency.Value = "USD";
                    this.infoGoodsStatus.Value = "新";
                }
                else
                {
                    // Contract, company and customer are fixed for an existing record. Only the
                    // licence details stay editable.
                    this.infoCompany.ReadOnly = true;
                    this.infoCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(this.infoCustomer);
                    this.infoCompanyContractNo.ReadOnly = true;
                    this.infoContractID.ReadOnly = true;
                    long consultId;
                    // A non-numeric id is reported as a missing record. No query is run.
                    if (!long.TryParse(this.id, out consultId))
                    {
                        throw new Exception("数据不存在!");
                    }
                    // The query embeds the parsed number. For example, id "42" gives consultId 42
                    // and the text "select * from jck.v_Consult where 办证咨询ID=42".
                    DataTable dataTable = SQL.GetDataTable(string.Format("select * from jck.v_Consult where 办证咨询ID={0}", consultId));
                    // The summary view and the detail table must each return exactly one row for
                    // this id. Zero or duplicate rows abort the load.
                    if ((dataTable == null) || (dataTable.Rows.Count != 1))
                    {
                        throw new Exception("数据不存在!");
                    }
                    // The detail row is keyed by cz_CTID, using the same consultation id as the
                    // summary view.
                    DataTable table2 = SQL.GetDataTable(string.Format("select * from jck.ConsultZDJKXKZ where cz_CTID={0}", consultId));
                    if ((table2 == null) || (table2.Rows.Count != 1))
                    {
                        throw new Exception("数据不存在!");
                    }
                    DataRow row = dataTable.Rows[0];
                    DataRow row2 = table2.Rows[0];
                    this.infoID.Value = row["办证咨询ID"];
                    this.infoContractID.Value = row["合同ID"];
                    this.infoCompanyContractNo.Value = row["公司合同号"];
                    this.infoCompany.Value = row["所属公司ID"];
                    this.infoCustomer.Tag = row["客户ID"];
                    this.infoCustomer.Value = row["客户名称"];
                    this.infoHS.Value = row["HS编码"];
                    this.infoGoodsName.Value = row["商品名称"];
                    // A stored currency that is missing from the list still loads as text, but
                    // VerifyData rejects it when the user saves.
                    this.infoCurrency.Value = row["货币"];
                    this.infoAmount.Value = row["金额"];
                    this.infoAmountUSD.Value = row["美金金额"];
                    this.infoImpCustomer.Value = row2["cz_Importer"];
                    this.infoImpUser.Value = row2["cz_ImporterUser"];
                    this.infoMaoyifangshi.Value = row2["cz_TrafficTerm"];
                    this.infoWaihuilaiyuan.Value = row2["cz_ForeignFrom"];
                    // Ports and countries are stored and restored as their display text, not as
                    // list values. Save writes the same Text back.
                    this.infoBaoguankouan1.Text = row2["cz_DeclarePort1"].ToString();
                    this.infoBaoguankouan2.Text = row2["cz_DeclarePort2"].ToString();
                    this.infoCKDQ1.Text = row2["cz_ExpCountry1"].ToString();
                    this.infoCKDQ2.Text = row2["cz_ExpCountry2"].ToString();
                    this.infoYCG1.Text = row2["cz_OriginCountry1"].ToString();
                    this.infoYCG2.Text = row2["cz_OriginCountry2"].ToString();
                    this.infoYCG3.Text = row2["cz_OriginCountry3"].ToString();
                    this.infoYCG4.Text = row2["cz_OriginCountry4"].ToString();
                    this.infoGoodsYongtu.Value = row2["cz_Purpose"];
                    this.infoGoodsStatus.Value = row2["cz_Status"];
                }
                // Reached only when every required row was found or a contract was picked.
                return true;
            }
            catch (Exception exception)
            {
                // All load errors end here. The message is shown and the dialog is not opened.
                Base.ShowError(exception.Message);
                // The error message has already been shown here, so ShowForm simply returns
                // Cancel.
                return false;
            }
        }

        /// <summary>
        /// Checks the entries, builds one XML document and passes it to the insert or update
        /// procedure. Any exception, from the checks or the database, is shown and leaves the
        /// dialog open.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Runs first so that an invalid entry throws before any XML is built or any
                // procedure is called.
                this.VerifyData();
                // Elements are written in a fixed order between Start and Finish. The procedures
                // receive this XML as their only data argument.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.WriteElementString("合同ID", this.infoContractID.Value, false);
                helper.WriteElementString("所属公司ID", this.infoCompany.Value, false);
                // The customer is saved by its Tag, the customer ID, not by the displayed name.
                helper.WriteElementString("客户ID", this.infoCustomer.Tag, false);
                helper.WriteElementString("货币", this.infoCurrency.Value, false);
                helper.WriteElementString("金额", this.infoAmount.Value, false);
                helper.WriteElementString("金额USD", this.infoAmountUSD.Value, false);
                // Description and remark are always saved empty from this dialog.
                helper.WriteElementString("办证描述", "");
                helper.WriteElementString("备注", "");
                helper.WriteElementString("进口商", this.infoImpCustomer.Value, false);
                helper.WriteElementString("进口用户", this.infoImpUser.Value, false);
                helper.WriteElementString("贸易方式", this.infoMaoyifangshi.Value, false);
                helper.WriteElementString("外汇来源", this.infoWaihuilaiyuan.Value, false);
                helper.WriteElementString("商品用途", this.infoGoodsYongtu.Value, false);
                helper.WriteElementString("HS编码", this.infoHS.Value, false);
                helper.WriteElementString("商品名称", this.infoGoodsName.Value, false);
                helper.WriteElementString("设备状态", this.infoGoodsStatus.Value, false);
                // Only the first port, export country and origin country are checked as required.
                // The second and later ones may be saved empty.
                helper.WriteElementString("报关口岸1", this.infoBaoguankouan1.Text);
                helper.WriteElementString("报关口岸2", this.infoBaoguankouan2.Text);
                helper.WriteElementString("出口国1", this.infoCKDQ1.Text);
                helper.WriteElementString("出口国2", this.infoCKDQ2.Text);
                helper.WriteElementString("原产地1", this.infoYCG1.Text);
                helper.WriteElementString("原产地2", this.infoYCG2.Text);
                helper.WriteElementString("原产地3", this.infoYCG3.Text);
                helper.WriteElementString("原产地4", this.infoYCG4.Text);
                // Finish has to come before GetXml so the document is complete when it is read.
                helper.Finish();
                string xml = helper.GetXml();
                // The same empty-id rule as LoadData decides between insert and update. The update
                // receives the id as its key.
                if (this.id == "")
                {
                    // An empty key is passed for an insert, because the new id isn't known yet.
                    SQL.ExecProc2("jck.p_ConsultZDJKXKZ_Insert", "", xml);
                }
                else
                {
                    // The update receives id exactly as ShowForm got it, not the parsed long.
                    SQL.ExecProc2("jck.p_ConsultZDJKXKZ_Update", this.id, xml);
                }
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK
                // to the caller.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // DialogResult is left unchanged here, so the form stays open with the user's
                // edits intact.
                Base.ShowError(exception.Message);
            }
        }

        /// <summary>
        /// args[0] is the consultation id, or an empty string for a new record.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] must exist. Calling with no arguments throws IndexOutOfRangeException before
            // any setup.
            this.id = args[0];
            // Order matters. Events are wired first, then lists are filled, then data is loaded,
            // so that loading fires the company handler against filled lists.
            this.InitEvent();
            this.InitForm();
            // A false result means the error or cancel was already handled, so the form is never
            // shown.
            if (!this.LoadData())
            {
                return DialogResult.Cancel;
            }
            // Returns OK after a successful save. Any other way of closing returns whatever the
            // base form sets.
            return base.ShowDialog();
        }

        /// <summary>
        /// Throws on the first failed check with a message for the user. SaveData shows that
        /// message and stops.
        /// </summary>
        private void VerifyData()
        {
            // Runs before the field checks. Any exception it throws reaches the user through
            // SaveData's catch like the checks below.
            App.HasPermissionWithException("");
            // The currency must match an item in the list. Free text typed into the combo is
            // rejected even when it isn't empty.
            if (!this.infoCurrency.IsItemInList())
            {
                throw new Exception("币种无效!");
            }
            // These checks compare Text to "" exactly, so text made only of spaces passes and is
            // saved as typed.
            if (this.infoCompany.Text == "")
            {
                throw new Exception("请选择所属公司!");
            }
            if (this.infoCustomer.Text == "")
            {
                throw new Exception("请选择客户!");
            }
            if (this.infoImpCustomer.Text == "")
            {
                throw new Exception("请选择进口商!");
            }
            if (this.infoImpUser.Text == "")
            {
                throw new Exception("请选择进口用户!");
            }
            if (this.infoMaoyifangshi.Text == "")
            {
                throw new Exception("请输入贸易方式!");
            }
            if (this.infoWaihuilaiyuan.Text == "")
            {
                throw new Exception("请输入外汇来源!");
            }
            if (this.infoHS.Text == "")
            {
                throw new Exception("请输入HS编码!");
            }
            if (this.infoGoodsName.Text == "")
            {
                throw new Exception("请输入商品名称!");
            }
            if (this.infoGoodsStatus.Text == "")
            {
                throw new Exception("请输入设备状态!");
            }
            if (this.infoBaoguankouan1.Text == "")
            {
                throw new Exception("请选择报关口岸1!");
            }
            if (this.infoCKDQ1.Text == "")
            {
                throw new Exception("请选择出口国/地区1!");
            }
            if (this.infoYCG1.Text == "")
            {
                throw new Exception("请选择原产国/地区1!");
            }
            // This check runs after the item-in-list check, so a currency that isn't in the list
            // is reported as invalid before this empty check is reached.
            if (this.infoCurrency.Text == "")
            {
                throw new Exception("请选择币种!");
            }
            // Zero passes these checks. Only an empty numeric editor is rejected.
            if (ultNumericEdtiorHelper.GXIsNull(this.infoAmount))
            {
                throw new Exception("请输入金额!");
            }
            // Both amounts are required independently. An entered USD amount doesn't make the
            // other amount optional, or the reverse.
            if (ultNumericEdtiorHelper.GXIsNull(this.infoAmountUSD))
            {
                throw new Exception("请输入美元金额!");
            }
        }

        /// <summary>
        /// Builds the layout on the base panel1. Each SetChildIndex(…, 0) moves a control to the
        /// front, so the last control set this way ends up on top of the z-order. Tab order comes
        /// from the TabIndex values set below.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.infoBaoguankouan1 = new UltraComboEditor();
            this.infoCompany = new UltraComboEditor();
            this.label2 = new Label();
            this.infoCustomer = new UltraTextEditor();
            this.label3 = new Label();
            this.label4 = new Label();
            this.infoContractID = new UltraTextEditor();
            this.label5 = new Label();
            this.infoID = new UltraTextEditor();
            this.label6 = new Label();
            this.infoCompanyContractNo = new UltraTextEditor();
            this.label7 = new Label();
            this.infoImpCustomer = new UltraTextEditor();
            this.label8 = new Label();
            this.infoImpUser = new UltraTextEditor();
            this.label9 = new Label();
            this.infoMaoyifangshi = new UltraTextEditor();
            this.label10 = new Label();
            this.infoWaihuilaiyuan = new UltraTextEditor();
            this.label11 = new Label();
            this.label12 = new Label();
            this.infoCKDQ1 = new UltraComboEditor();
            this.infoCKDQ2 = new UltraComboEditor();
            this.infoYCG2 = new UltraComboEditor();
            this.infoYCG1 = new UltraComboEditor();
            this.infoYCG4 = new UltraComboEditor();
            this.infoYCG3 = new UltraComboEditor();
            this.label13 = new Label();
            this.infoGoodsYongtu = new UltraTextEditor();
            this.label14 = new Label();
            this.infoHS = new UltraTextEditor();
            this.label15 = new Label();
            this.infoGoodsName = new UltraTextEditor();
            this.infoCurrency = new UltraComboEditor();
            this.label16 = new Label();
            this.label17 = new Label();
            this.infoGoodsStatus = new UltraTextEditor();
            this.label18 = new Label();
            this.infoAmount = new UltraNumericEditor();
            this.infoAmountUSD = new UltraNumericEditor();
            this.label19 = new Label();
            this.infoBaoguankouan2 = new UltraComboEditor();
            base.panel1.SuspendLayout();
            ((ISupportInitialize) this.infoBaoguankouan1).BeginInit();
            ((ISupportInitialize) this.infoCompany).BeginInit();
            ((ISupportInitialize) this.infoCustomer).BeginInit();
            ((ISupportInitialize) this.infoContractID).BeginInit();
            ((ISupportInitialize) this.infoID).BeginInit();
            ((ISupportInitialize) this.infoCompanyContractNo).BeginInit();
            ((ISupportInitialize) this.infoImpCustomer).BeginInit();
            ((ISupportInitialize) this.infoImpUser).BeginInit();
            ((ISupportInitialize) this.infoMaoyifangshi).BeginInit();
            ((ISupportInitialize) this.infoWaihuilaiyuan).BeginInit();
            ((ISupportInitialize) this.infoCKDQ1).BeginInit();
            ((ISupportInitialize) this.infoCKDQ2).BeginInit();
            ((ISupportInitialize) this.infoYCG2).BeginInit();
            ((ISupportInitialize) this.infoYCG1).BeginInit();
            ((ISupportInitialize) this.infoYCG4).BeginInit();
            ((ISupportInitialize) this.infoYCG3).BeginInit();
            ((ISupportInitialize) this.infoGoodsYongtu).BeginInit();
            ((ISupportInitialize) this.infoHS).BeginInit();
            ((ISupportInitialize) this.infoGoodsName).BeginInit();
            ((ISupportInitialize) this.infoCurrency).BeginInit();
            ((ISupportInitialize) this.infoGoodsStatus).BeginInit();
            ((ISupportInitialize) this.infoAmount).BeginInit();
            ((ISupportInitialize) this.infoAmountUSD).BeginInit();
            ((ISupportInitialize) this.infoBaoguankouan2).BeginInit();
            base.SuspendLayout();
            base.panel1.Controls.Add(this.infoBaoguankouan2);
            base.panel1.Controls.Add(this.infoAmountUSD);
            base.panel1.Controls.Add(this.label19);
            base.panel1.Controls.Add(this.infoAmount);
            base.panel1.Controls.Add(this.label18);
            base.panel1.Controls.Add(this.label17);
            base.panel1.Controls.Add(this.infoGoodsStatus);
            base.panel1.Controls.Add(this.infoCurrency);
            base.panel1.Controls.Add(this.label16);
            base.panel1.Controls.Add(this.label15);
            base.panel1.Controls.Add(this.infoGoodsName);
            base.panel1.Controls.Add(this.label14);
            base.panel1.Controls.Add(this.infoHS);
            base.panel1.Controls.Add(this.label13);
            base.panel1.Controls.Add(this.infoGoodsYongtu);
            base.panel1.Controls.Add(this.infoYCG4);
            base.panel1.Controls.Add(this.infoYCG3);
            base.panel1.Controls.Add(this.infoYCG2);
            base.panel1.Controls.Add(this.infoYCG1);
            base.panel1.Controls.Add(this.infoCKDQ2);
            base.panel1.Controls.Add(this.infoCKDQ1);
            base.panel1.Controls.Add(this.label12);
            base.panel1.Controls.Add(this.label11);
            base.panel1.Controls.Add(this.label10);
            base.panel1.Controls.Add(this.infoWaihuilaiyuan);
            base.panel1.Controls.Add(this.label9);
            base.panel1.Controls.Add(this.infoMaoyifangshi);
            base.panel1.Controls.Add(this.label8);
            base.panel1.Controls.Add(this.infoImpUser);
            base.panel1.Controls.Add(this.label7);
            base.panel1.Controls.Add(this.infoImpCustomer);
            base.panel1.Controls.Add(this.label6);
            base.panel1.Controls.Add(this.infoCompanyContractNo);
            base.panel1.Controls.Add(this.label5);
            base.panel1.Controls.Add(this.infoID);
            base.panel1.Controls.Add(this.label4);
            base.panel1.Controls.Add(this.infoContractID);
            base.panel1.Controls.Add(this.label3);
            base.panel1.Controls.Add(this.infoCustomer);
            base.panel1.Controls.Add(this.infoCompany);
            base.panel1.Controls.Add(this.label2);
            base.panel1.Controls.Add(this.infoBaoguankouan1);
            base.panel1.Controls.Add(this.label1);
            base.panel1.Size = new Size(802, 440);
            base.panel1.Controls.SetChildIndex(this.label1, 0);
            base.panel1.Controls.SetChildIndex(this.infoBaoguankouan1, 0);
            base.panel1.Controls.SetChildIndex(this.label2, 0);
            base.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            base.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            base.panel1.Controls.SetChildIndex(this.label3, 0);
            base.panel1.Controls.SetChildIndex(this.infoContractID, 0);
            base.panel1.Controls.SetChildIndex(this.label4, 0);
            base.panel1.Controls.SetChildIndex(this.infoID, 0);
            base.panel1.Controls.SetChildIndex(this.label5, 0);
            base.panel1.Controls.SetChildIndex(this.infoCompanyContractNo, 0);
            base.panel1.Controls.SetChildIndex(this.label6, 0);
            base.panel1.Controls.SetChildIndex(this.infoImpCustomer, 0);
            base.panel1.Controls.SetChildIndex(this.label7, 0);
            base.panel1.Controls.SetChildIndex(this.infoImpUser, 0);
            base.panel1.Controls.SetChildIndex(this.label8, 0);
            base.panel1.Controls.SetChildIndex(this.infoMaoyifangshi, 0);
            base.panel1.Controls.SetChildIndex(this.label9, 0);
            base.panel1.Controls.SetChildIndex(this.infoWaihuilaiyuan, 0);
            base.panel1.Controls.SetChildIndex(this.label10, 0);
            base.panel1.Controls.SetChildIndex(this.label11, 0);
            base.panel1.Controls.SetChildIndex(this.label12, 0);
            base.panel1.Controls.SetChildIndex(this.infoCKDQ1, 0);
            base.panel1.Controls.SetChildIndex(this.infoCKDQ2, 0);
            base.panel1.Controls.SetChildIndex(this.infoYCG1, 0);
            base.panel1.Controls.SetChildIndex(this.infoYCG2, 0);
            base.panel1.Controls.SetChildIndex(this.infoYCG3, 0);
            base.panel1.Controls.SetChildIndex(this.infoYCG4, 0);
            base.panel1.Controls.SetChildIndex(this.infoGoodsYongtu, 0);
            base.panel1.Controls.SetChildIndex(this.label13, 0);
            base.panel1.Controls.SetChildIndex(this.infoHS, 0);
            base.panel1.Controls.SetChildIndex(this.label14, 0);
            base.panel1.Controls.SetChildIndex(this.infoGoodsName, 0);
            base.panel1.Controls.SetChildIndex(this.label15, 0);
            base.panel1.Controls.SetChildIndex(this.label16, 0);
            base.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            base.panel1.Controls.SetChildIndex(this.infoGoodsStatus, 0);
            base.panel1.Controls.SetChildIndex(this.label17, 0);
            base.panel1.Controls.SetChildIndex(this.label18, 0);
            base.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            base.panel1.Controls.SetChildIndex(this.label19, 0);
            base.panel1.Controls.SetChildIndex(this.infoAmountUSD, 0);
            base.panel1.Controls.SetChildIndex(this.infoBaoguankouan2, 0);
            this.label1.Location = new Point(456, 140);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "报关口岸";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.infoBaoguankouan1.Location = new Point(537, 139);
            this.infoBaoguankouan1.Name = "infoBaoguankouan1";
            this.infoBaoguankouan1.Size = new Size(115, 22);
            this.infoBaoguankouan1.TabIndex = 2;
            this.infoCompany.Location = new Point(109, 73);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(319, 22);
            this.infoCompany.TabIndex = 4;
            this.label2.Location = new Point(29, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.infoCustomer.Location = new Point(109, 101);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(319, 22);
            this.infoCustomer.TabIndex = 5;
            this.label3.Location = new Point(29, 102);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "客户";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Location = new Point(29, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(74, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "合同ID";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.infoContractID.Location = new Point(109, 45);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.Size = new Size(116, 22);
            this.infoContractID.TabIndex = 7;
            this.label5.Location = new Point(29, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 19);
            this.label5.TabIndex = 10;
            this.label5.Text = "办证咨询ID";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.infoID.Location = new Point(109, 17);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new Size(116, 22);
            this.infoID.TabIndex = 9;
            this.label6.Location = new Point(232, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 19);
            this.label6.TabIndex = 12;
            this.label6.Text = "公司合同号";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.infoCompanyContractNo.Location = new Point(312, 45);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new Size(116, 22);
            this.infoCompanyContractNo.TabIndex = 11;
            this.label7.Location = new Point(29, 140);
            this.label7.Name = "label7";
            this.label7.Size = new Size(74, 19);
            this.label7.TabIndex = 14;
            this.label7.Text = "进口商";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.infoImpCustomer.Location = new Point(109, 139);
            this.infoImpCustomer.Name = "infoImpCustomer";
            this.infoImpCustomer.Size = new Size(319, 22);
            this.infoImpCustomer.TabIndex = 13;
            this.label8.Location = new Point(29, 168);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 19);
            this.label8.TabIndex = 16;
            this.label8.Text = "进口用户";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.infoImpUser.Location = new Point(109, 167);
            this.infoImpUser.Name = "infoImpUser";
            this.infoImpUser.Size = new Size(319, 22);
            this.infoImpUser.TabIndex = 15;
            this.label9.Location = new Point(29, 196);
            this.label9.Name = "label9";
            this.label9.Size = new Size(74, 19);
            this.label9.TabIndex = 18;
            this.label9.Text = "贸易方式";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.infoMaoyifangshi.Location = new Point(109, 195);
            this.infoMaoyifangshi.Name = "infoMaoyifangshi";
            this.infoMaoyifangshi.Size = new Size(319, 22);
            this.infoMaoyifangshi.TabIndex = 17;
            this.label10.Location = new Point(29, 224);
            this.label10.Name = "label10";
            this.label10.Size = new Size(74, 19);
            this.label10.TabIndex = 20;
            this.label10.Text = "外汇来源";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.infoWaihuilaiyuan.Location = new Point(109, 223);
            this.infoWaihuilaiyuan.Name = "infoWaihuilaiyuan";
            this.infoWaihuilaiyuan.Size = new Size(319, 22);
            this.infoWaihuilaiyuan.TabIndex = 19;
            this.label11.Location = new Point(457, 167);
            this.label11.Name = "label11";
            this.label11.Size = new Size(74, 19);
            this.label11.TabIndex = 22;
            this.label11.Text = "出口国/地区";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            this.label12.Location = new Point(446, 195);
            this.label12.Name = "label12";
            this.label12.Size = new Size(85, 19);
            this.label12.TabIndex = 25;
            this.label12.Text = "原产地国/地区";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.infoCKDQ1.Location = new Point(537, 167);
            this.infoCKDQ1.Name = "infoCKDQ1";
            this.infoCKDQ1.Size = new Size(115, 22);
            this.infoCKDQ1.TabIndex = 26;
            this.infoCKDQ2.Location = new Point(655, 167);
            this.infoCKDQ2.Name = "infoCKDQ2";
            this.infoCKDQ2.Size = new Size(115, 22);
            this.infoCKDQ2.TabIndex = 27;
            this.infoYCG2.Location = new Point(655, 195);
            this.infoYCG2.Name = "infoYCG2";
            this.infoYCG2.Size = new Size(115, 22);
            this.infoYCG2.TabIndex = 29;
            this.infoYCG1.Location = new Point(537, 195);
            this.infoYCG1.Name = "infoYCG1";
            this.infoYCG1.Size = new Size(115, 22);
            this.infoYCG1.TabIndex = 28;
            this.infoYCG4.Location = new Point(655, 223);
            this.infoYCG4.Name = "infoYCG4";
            this.infoYCG4.Size = new Size(115, 22);
            this.infoYCG4.TabIndex = 31;
            this.infoYCG3.Location = new Point(537, 223);
            this.infoYCG3.Name = "infoYCG3";
            this.infoYCG3.Size = new Size(115, 22);
            this.infoYCG3.TabIndex = 30;
            this.label13.Location = new Point(29, 252);
            this.label13.Name = "label13";
            this.label13.Size = new Size(74, 19);
            this.label13.TabIndex = 33;
            this.label13.Text = "商品用途";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            this.infoGoodsYongtu.Location = new Point(109, 251);
            this.infoGoodsYongtu.Name = "infoGoodsYongtu";
            this.infoGoodsYongtu.Size = new Size(319, 22);
            this.infoGoodsYongtu.TabIndex = 32;
            this.label14.Location = new Point(29, 294);
            this.label14.Name = "label14";
            this.label14.Size = new Size(74, 19);
            this.label14.TabIndex = 35;
            this.label14.Text = "HS编码";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            this.infoHS.Location = new Point(109, 293);
            this.infoHS.Name = "infoHS";
            this.infoHS.Size = new Size(319, 22);
            this.infoHS.TabIndex = 34;
            this.label15.Location = new Point(29, 322);
            this.label15.Name = "label15";
            this.label15.Size = new Size(74, 19);
            this.label15.TabIndex = 37;
            this.label15.Text = "商品名称";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.infoGoodsName.Location = new Point(109, 321);
            this.infoGoodsName.Name = "infoGoodsName";
            this.infoGoodsName.Size = new Size(319, 22);
            this.infoGoodsName.TabIndex = 36;
            this.infoCurrency.Location = new Point(536, 293);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new Size(116, 22);
            this.infoCurrency.TabIndex = 39;
            this.label16.Location = new Point(456, 293);
            this.label16.Name = "label16";
            this.label16.Size = new Size(74, 19);
            this.label16.TabIndex = 38;
            this.label16.Text = "币种";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.label17.Location = new Point(29, 350);
            this.label17.Name = "label17";
            this.label17.Size = new Size(74, 19);
            this.label17.TabIndex = 41;
            this.label17.Text = "设备状态";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            this.infoGoodsStatus.Location = new Point(109, 349);
            this.infoGoodsStatus.Name = "infoGoodsStatus";
            this.infoGoodsStatus.Size = new Size(319, 22);
            this.infoGoodsStatus.TabIndex = 40;
            this.label18.Location = new Point(456, 321);
            this.label18.Name = "label18";
            this.label18.Size = new Size(74, 19);
            this.label18.TabIndex = 42;
            this.label18.Text = "金额";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            this.infoAmount.Location = new Point(536, 321);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new Size(116, 22);
            this.infoAmount.TabIndex = 43;
            this.infoAmountUSD.Location = new Point(536, 348);
            this.infoAmountUSD.Name = "infoAmountUSD";
            this.infoAmountUSD.Size = new Size(116, 22);
            this.infoAmountUSD.TabIndex = 45;
            this.label19.Location = new Point(456, 348);
            this.label19.Name = "label19";
            this.label19.Size = new Size(74, 19);
            this.label19.TabIndex = 44;
            this.label19.Text = "折合美元";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.infoBaoguankouan2.Location = new Point(655, 139);
            this.infoBaoguankouan2.Name = "infoBaoguankouan2";
            this.infoBaoguankouan2.Size = new Size(115, 22);
            this.infoBaoguankouan2.TabIndex = 47;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(802, 472);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmConsultEditZDJKXKZ";
            this.Text = "自动进口许可证申请";
            base.panel1.ResumeLayout(false);
            base.panel1.PerformLayout();
            ((ISupportInitialize) this.infoBaoguankouan1).EndInit();
            ((ISupportInitialize) this.infoCompany).EndInit();
            ((ISupportInitialize) this.infoCustomer).EndInit();
            ((ISupportInitialize) this.infoContractID).EndInit();
            ((ISupportInitialize) this.infoID).EndInit();
            ((ISupportInitialize) this.infoCompanyContractNo).EndInit();
            ((ISupportInitialize) this.infoImpCustomer).EndInit();
            ((ISupportInitialize) this.infoImpUser).EndInit();
            ((ISupportInitialize) this.infoMaoyifangshi).EndInit();
            ((ISupportInitialize) this.infoWaihuilaiyuan).EndInit();
            ((ISupportInitialize) this.infoCKDQ1).EndInit();
            ((ISupportInitialize) this.infoCKDQ2).EndInit();
            ((ISupportInitialize) this.infoYCG2).EndInit();
            ((ISupportInitialize) this.infoYCG1).EndInit();
            ((ISupportInitialize) this.infoYCG4).EndInit();
            ((ISupportInitialize) this.infoYCG3).EndInit();
            ((ISupportInitialize) this.infoGoodsYongtu).EndInit();
            ((ISupportInitialize) this.infoHS).EndInit();
            ((ISupportInitialize) this.infoGoodsName).EndInit();
            ((ISupportInitialize) this.infoCurrency).EndInit();
            ((ISupportInitialize) this.infoGoodsStatus).EndInit();
            ((ISupportInitialize) this.infoAmount).EndInit();
            ((ISupportInitialize) this.infoAmountUSD).EndInit();
            ((ISupportInitialize) this.infoBaoguankouan2).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
