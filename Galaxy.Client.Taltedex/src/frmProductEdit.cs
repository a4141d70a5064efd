/*
 * A modal dialog that shows, creates or edits one product record. ShowForm is the entry point: it
 * stores the product ID, adds the save and print buttons, formats the rate editors, and then fills
 * the fields. LoadData fills them from hms.v_Product for an existing ID, or from defaults and
 * optionally Taltedex.tmpProduct for a new record. SaveData runs VerifyData and packs every field
 * into one XML string. It then hands the string to hms.p_Product_Insert or hms.p_Product_Update.
 * The id field is shared by all of these and decides new versus existing at each step.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Taltedex
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// Controls go onto panel1 and buttons are added through AddButton; neither is declared here,
    /// so both come from the base class frmEdit.
    /// </summary>
    public class frmProductEdit : frmEdit
    {
        /// <summary>
        /// An empty string marks a new record. The value is set once in ShowForm and then read by
        /// LoadData, SaveData and VerifyData.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Only consulted when id is empty; for an existing product it has no effect.
        /// </summary>
        private Boolean UseTmpProduct = false;

        private System.ComponentModel.IContainer components = null;
        private UltraTextEditor infoProductID;
        private Label lb_in_IncomeID;
        private UltraTextEditor infoDeclarationElements;
        private Label lb_in_IncomeCustomerID;
        private Label lb_in_AgreementCustomerID;
        private Label lb_in_BankAccountID;
        private UltraTextEditor infoSKU2;
        private UltraTextEditor infoSKU;
        private Label label1;
        private Label label2;
        private UltraTextEditor infoDescEN;
        private UltraTextEditor infoDescCN;
        private Label label3;
        private Label label4;
        private UltraTextEditor infoHSCodeT;
        private UltraTextEditor infoMaterials;
        private Label label5;
        private UltraTextEditor infoHSCodeS;
        private Label label6;
        private UltraTextEditor infoCtlCodeCIQ;
        private Label label7;
        private UltraTextEditor infoCtlCodeCustom;
        private UltraNumericEditor infoDutyRate;
        private Label lb_in_Amount;
        private UltraNumericEditor infoVATRate;
        private Label label8;
        private CheckBox infoIsActive;
        private Label label9;
        private UltraTextEditor infoRemark;

        /// <summary>
        /// The constructor only builds the controls. Buttons and data come from ShowForm, so a
        /// plain ShowDialog call would open an empty form with no save button.
        /// </summary>
        public frmProductEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            // The first argument is required; an empty string means a new product, anything else
            // is loaded as an existing product ID.
            id = args[0];
            // Any second argument, whatever its value, switches a new record to prefill from
            // Taltedex.tmpProduct.
            UseTmpProduct = (args.Length > 1);
            InitEvent();
            // InitForm runs before LoadData, so the rate editors already have their format and
            // zero minimum when values are assigned to them.
            InitForm();
            // When loading fails the dialog is not shown and the caller gets Cancel.
            if (!LoadData()) return DialogResult.Cancel;
            // Only a successful SaveData sets DialogResult to OK; closing the window any other way
            // returns Cancel.
            return ShowDialog();
        }

        private void InitEvent()
        {
            // SaveData catches its own exceptions, so a failed save shows the error and leaves the
            // dialog open.
            AddButton("保存", new Action(() => { SaveData(); }));
            AddPrintFormButton(true);
        }

        private void InitForm()
        {
            // Both rates use the same numeric format and are held at zero or above.
            ultNumericEdtiorHelper.GXToDouble(infoDutyRate, 4, 2);
            ultNumericEdtiorHelper.GXToDouble(infoVATRate, 4, 2);
            infoDutyRate.MinValue = 0;
            infoVATRate.MinValue = 0;
        }

        private bool LoadData()
        {
            try
            {
                // A new record starts active with both rates at zero, and the temporary product
                // may then override the fields it carries.
                if (id == "")
                {
                    infoIsActive.Checked = true;
                    infoDutyRate.Value = 0;
                    infoVATRate.Value = 0;
                    if (UseTmpProduct)
                    {
                        // If tmpProduct was never set, reading it throws. The catch below then
                        // shows the error, and ShowForm returns Cancel without opening the dialog.
                        hmsProduct tp = Taltedex.tmpProduct;
                        infoSKU.Value = tp.SKU;
                        infoSKU2.Value = tp.SKU2;
                        infoDescCN.Value = tp.DescCN;
                        infoDescEN.Value = tp.DescEN;
                        infoMaterials.Value = tp.Materials;
                        infoHSCodeS.Value = tp.HSCodeS;
                        infoHSCodeT.Value = tp.HSCodeT;
                        infoDeclarationElements.Value = tp.DeclarationElements;
                        infoCtlCodeCustom.Value = tp.CustomControlCode;
                        infoCtlCodeCIQ.Value = tp.CIQControlCode;
                        infoDutyRate.Value = tp.DutyRate;
                        infoVATRate.Value = tp.VATRate;
                    }
                }
                else
                {
                    // Converting to Int64 first means a non-numeric id throws before any query is
                    // built, and only a number is placed into the SQL text.
                    string sql = string.Format("select * from hms.v_Product where 产品ID={0}", Convert.ToInt64(id));
                    DataTable dt = SQL.GetDataTable(sql);
                    // Zero rows or more than one row both count as missing data; the error is
                    // shown and the dialog never opens.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("数据不存在 !");

                    DataRow row = dt.Rows[0];
                    // Only an existing record shows its ID; the editor is read-only, so the ID
                    // can't be changed here.
                    infoProductID.Value = id;
                    infoSKU.Value = row["SKU"];
                    infoSKU2.Value = row["SKU2"];
                    infoDescCN.Value = row["中文品名"];
                    infoDescEN.Value = row["英文品名"];
                    infoMaterials.Value = row["材质"];
                    infoHSCodeT.Value = row["HSCodeT"];
                    infoHSCodeS.Value = row["HSCodeS"];
                    infoDeclarationElements.Value = row["申报要素"];
                    infoCtlCodeCustom.Value = row["海关监管代码"];
                    infoCtlCodeCIQ.Value = row["商检监管代码"];
                    infoDutyRate.Value = row["关税税率"];
                    infoVATRate.Value = row["增值税税率"];
                    infoRemark.Value = row["备注"];
                    // Convert.ToBoolean throws on a database null, so a row with no 有效 value fails
                    // the load like missing data.
                    infoIsActive.Checked = Convert.ToBoolean(row["有效"]);
                }
                return true;
            }
            catch (Exception err)
            {
                // Returning false tells ShowForm to return Cancel instead of showing the dialog.
                Base.ShowError(err);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Validation throws on failure, so nothing is written and the dialog stays open
                // with the user's input intact.
                VerifyData();
                // The helper is used in a fixed order: Start, one element per field, Finish, and
                // only then GetXml.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                // Most elements take the editor's Value object; only the combined HSCode is built
                // from the trimmed Text.
                helper.WriteElementString("SKU", infoSKU.Value);
                helper.WriteElementString("SKU2", infoSKU2.Value);
                helper.WriteElementString("中文品名", infoDescCN.Value);
                helper.WriteElementString("英文品名", infoDescEN.Value);
                helper.WriteElementString("材质", infoMaterials.Value);
                // Combined code is "T.S" only when the second part is non-empty, e.g. "1234" and
                // "56" give "1234.56"; an empty second part gives just "1234" with no trailing
                // dot.
                string hscode = infoHSCodeS.Text.Trim() == "" ? infoHSCodeT.Text.Trim() : infoHSCodeT.Text.Trim() + "." + infoHSCodeS.Text.Trim();
                helper.WriteElementString("HSCode", hscode);
                // Both parts are also stored on their own, so LoadData can refill the two editors
                // from the HSCodeT and HSCodeS columns.
                helper.WriteElementString("HSCodeT", infoHSCodeT.Value);
                helper.WriteElementString("HSCodeS", infoHSCodeS.Value);
                helper.WriteElementString("申报要素", infoDeclarationElements.Value);
                helper.WriteElementString("海关监管代码", infoCtlCodeCustom.Value);
                helper.WriteElementString("商检监管代码", infoCtlCodeCIQ.Value);
                helper.WriteElementString("关税税率", infoDutyRate.Value);
                helper.WriteElementString("增值税税率", infoVATRate.Value);
                // The active flag is stored as "1" or "0" rather than a boolean.
                helper.WriteElementString("有效", infoIsActive.Checked ? "1" : "0");
                helper.WriteElementString("备注", infoRemark.Value);
                helper.Finish();
                string xml = helper.GetXml();
                // An empty id selects insert, otherwise the loaded id is passed to update.
                if (id == "")
                {
                    SQL.ExecProc2("hms.p_Product_Insert", "", xml, ref outID);
                }
                else
                {
                    // For an update the loaded id is passed as the key; an insert passes "" there.
                    SQL.ExecProc2("hms.p_Product_Update", id, xml);
                }
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog; it is reached only after the
                // procedure call returns without an exception.
                DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                // DialogResult stays unchanged here, so the dialog remains open with the input for
                // correction.
                Base.ShowError(err);
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        private void VerifyData()
        {
            App.HasPermissionWithException(id == "" ? @"" : @"");
            // Trimmed text is written back to the editors so the checks below and the combined
            // code built in SaveData see the same values.
            infoHSCodeT.Text = infoHSCodeT.Text.Trim();
            infoHSCodeS.Text = infoHSCodeS.Text.Trim();
            // SKU is the only required field; text made only of spaces counts as empty.
            if (infoSKU.Text.Trim() == "") throw new Exception("请输入SKU !");
            // The second part is only meaningful after a first part, so a lone second part is
            // refused, while a first part alone is accepted.
            if (infoHSCodeT.Text == "" && infoHSCodeS.Text != "") throw new Exception("请输入HSCode前半部分 !");
            // The second part is limited to at most two characters; its content is not checked
            // further.
            if (infoHSCodeS.Text.Length > 2) throw new Exception("HSCode后半部分只能是2位 !");
        }

        /// <summary>
        /// InitializeComponent never creates components, so it stays null and only the base
        /// disposal runs.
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
        /// Editors get TabIndex 0 to 13 in reading order, while labels and the check box get high
        /// indexes. Calling SetChildIndex(…, 0) once per control in turn leaves label9 at the front
        /// of panel1's z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_in_IncomeID = new Label();
            this.infoDeclarationElements = new UltraTextEditor();
            this.lb_in_IncomeCustomerID = new Label();
            this.lb_in_AgreementCustomerID = new Label();
            this.lb_in_BankAccountID = new Label();
            this.infoSKU2 = new UltraTextEditor();
            this.infoSKU = new UltraTextEditor();
            this.infoProductID = new UltraTextEditor();
            this.label1 = new Label();
            this.label2 = new Label();
            this.infoDescEN = new UltraTextEditor();
            this.infoDescCN = new UltraTextEditor();
            this.label3 = new Label();
            this.label4 = new Label();
            this.infoHSCodeT = new UltraTextEditor();
            this.infoMaterials = new UltraTextEditor();
            this.infoHSCodeS = new UltraTextEditor();
            this.label5 = new Label();
            this.label6 = new Label();
            this.infoCtlCodeCIQ = new UltraTextEditor();
            this.label7 = new Label();
            this.infoCtlCodeCustom = new UltraTextEditor();
            this.infoDutyRate = new UltraNumericEditor();
            this.lb_in_Amount = new Label();
            this.infoVATRate = new UltraNumericEditor();
            this.label8 = new Label();
            this.infoIsActive = new CheckBox();
            this.label9 = new Label();
            this.infoRemark = new UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclarationElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCodeT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCodeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCtlCodeCIQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCtlCodeCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDutyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoIsActive);
            this.panel1.Controls.Add(this.infoVATRate);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoDutyRate);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoCtlCodeCIQ);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoCtlCodeCustom);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoHSCodeS);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoHSCodeT);
            this.panel1.Controls.Add(this.infoMaterials);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoDescEN);
            this.panel1.Controls.Add(this.infoDescCN);
            this.panel1.Controls.Add(this.infoProductID);
            this.panel1.Controls.Add(this.lb_in_IncomeID);
            this.panel1.Controls.Add(this.infoDeclarationElements);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerID);
            this.panel1.Controls.Add(this.lb_in_AgreementCustomerID);
            this.panel1.Controls.Add(this.lb_in_BankAccountID);
            this.panel1.Controls.Add(this.infoSKU2);
            this.panel1.Controls.Add(this.infoSKU);
            this.panel1.Size = new Size(888, 450);
            this.panel1.TabIndex = 0;
            this.panel1.Controls.SetChildIndex(this.infoSKU, 0);
            this.panel1.Controls.SetChildIndex(this.infoSKU2, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BankAccountID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AgreementCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.infoDeclarationElements, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeID, 0);
            this.panel1.Controls.SetChildIndex(this.infoProductID, 0);
            this.panel1.Controls.SetChildIndex(this.infoDescCN, 0);
            this.panel1.Controls.SetChildIndex(this.infoDescEN, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoMaterials, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSCodeT, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSCodeS, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoCtlCodeCustom, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCtlCodeCIQ, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.infoDutyRate, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoVATRate, 0);
            this.panel1.Controls.SetChildIndex(this.infoIsActive, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            // 
            // lb_in_IncomeID
            // 
            this.lb_in_IncomeID.Location = new Point(8, 20);
            this.lb_in_IncomeID.Name = "lb_in_IncomeID";
            this.lb_in_IncomeID.Size = new Size(81, 16);
            this.lb_in_IncomeID.TabIndex = 385;
            this.lb_in_IncomeID.Text = "产品ID";
            this.lb_in_IncomeID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoDeclarationElements
            // 
            this.infoDeclarationElements.Location = new Point(92, 133);
            this.infoDeclarationElements.Multiline = true;
            this.infoDeclarationElements.Name = "infoDeclarationElements";
            this.infoDeclarationElements.Size = new Size(774, 53);
            this.infoDeclarationElements.TabIndex = 8;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = Color.Black;
            this.lb_in_IncomeCustomerID.Location = new Point(8, 50);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new Size(81, 16);
            this.lb_in_IncomeCustomerID.TabIndex = 387;
            this.lb_in_IncomeCustomerID.Text = "SKU";
            this.lb_in_IncomeCustomerID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_in_AgreementCustomerID
            // 
            this.lb_in_AgreementCustomerID.Location = new Point(447, 47);
            this.lb_in_AgreementCustomerID.Name = "lb_in_AgreementCustomerID";
            this.lb_in_AgreementCustomerID.Size = new Size(81, 16);
            this.lb_in_AgreementCustomerID.TabIndex = 388;
            this.lb_in_AgreementCustomerID.Text = "SKU2";
            this.lb_in_AgreementCustomerID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_in_BankAccountID
            // 
            this.lb_in_BankAccountID.Location = new Point(8, 136);
            this.lb_in_BankAccountID.Name = "lb_in_BankAccountID";
            this.lb_in_BankAccountID.Size = new Size(81, 16);
            this.lb_in_BankAccountID.TabIndex = 396;
            this.lb_in_BankAccountID.Text = "申报要素";
            this.lb_in_BankAccountID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoSKU2
            // 
            this.infoSKU2.Location = new Point(531, 46);
            this.infoSKU2.Name = "infoSKU2";
            this.infoSKU2.Size = new Size(335, 22);
            this.infoSKU2.TabIndex = 2;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new Point(92, 49);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.Size = new Size(335, 22);
            this.infoSKU.TabIndex = 1;
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new Point(92, 20);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new Size(123, 22);
            this.infoProductID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(8, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 16);
            this.label1.TabIndex = 408;
            this.label1.Text = "中文品名";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new Point(447, 75);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 16);
            this.label2.TabIndex = 409;
            this.label2.Text = "英文品名";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoDescEN
            // 
            this.infoDescEN.Location = new Point(531, 74);
            this.infoDescEN.Name = "infoDescEN";
            this.infoDescEN.Size = new Size(335, 22);
            this.infoDescEN.TabIndex = 4;
            // 
            // infoDescCN
            // 
            this.infoDescCN.Location = new Point(92, 77);
            this.infoDescCN.Name = "infoDescCN";
            this.infoDescCN.Size = new Size(335, 22);
            this.infoDescCN.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(8, 106);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 16);
            this.label3.TabIndex = 412;
            this.label3.Text = "材质";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new Point(447, 103);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 16);
            this.label4.TabIndex = 413;
            this.label4.Text = "HSCode";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoHSCodeT
            // 
            this.infoHSCodeT.Location = new Point(531, 102);
            this.infoHSCodeT.Name = "infoHSCodeT";
            this.infoHSCodeT.Size = new Size(119, 22);
            this.infoHSCodeT.TabIndex = 6;
            // 
            // infoMaterials
            // 
            this.infoMaterials.Location = new Point(92, 105);
            this.infoMaterials.Name = "infoMaterials";
            this.infoMaterials.Size = new Size(335, 22);
            this.infoMaterials.TabIndex = 5;
            // 
            // infoHSCodeS
            // 
            this.infoHSCodeS.Location = new Point(670, 102);
            this.infoHSCodeS.Name = "infoHSCodeS";
            this.infoHSCodeS.Size = new Size(34, 22);
            this.infoHSCodeS.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(652, 106);
            this.label5.Name = "label5";
            this.label5.Size = new Size(15, 16);
            this.label5.TabIndex = 417;
            this.label5.Text = ".";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(447, 193);
            this.label6.Name = "label6";
            this.label6.Size = new Size(81, 16);
            this.label6.TabIndex = 420;
            this.label6.Text = "商检监管代码";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCtlCodeCIQ
            // 
            this.infoCtlCodeCIQ.Location = new Point(531, 192);
            this.infoCtlCodeCIQ.Name = "infoCtlCodeCIQ";
            this.infoCtlCodeCIQ.Size = new Size(335, 22);
            this.infoCtlCodeCIQ.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.Location = new Point(8, 193);
            this.label7.Name = "label7";
            this.label7.Size = new Size(81, 16);
            this.label7.TabIndex = 418;
            this.label7.Text = "海关监管代码";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCtlCodeCustom
            // 
            this.infoCtlCodeCustom.Location = new Point(92, 192);
            this.infoCtlCodeCustom.Name = "infoCtlCodeCustom";
            this.infoCtlCodeCustom.Size = new Size(335, 22);
            this.infoCtlCodeCustom.TabIndex = 9;
            // 
            // infoDutyRate
            // 
            this.infoDutyRate.Location = new Point(92, 220);
            this.infoDutyRate.Name = "infoDutyRate";
            this.infoDutyRate.NullText = "0";
            this.infoDutyRate.NumericType = NumericType.Double;
            this.infoDutyRate.PromptChar = ' ';
            this.infoDutyRate.Size = new Size(123, 22);
            this.infoDutyRate.TabIndex = 11;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = Color.Black;
            this.lb_in_Amount.Location = new Point(8, 222);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new Size(81, 15);
            this.lb_in_Amount.TabIndex = 422;
            this.lb_in_Amount.Text = "关税税率";
            this.lb_in_Amount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoVATRate
            // 
            this.infoVATRate.Location = new Point(304, 220);
            this.infoVATRate.Name = "infoVATRate";
            this.infoVATRate.NullText = "0";
            this.infoVATRate.NumericType = NumericType.Double;
            this.infoVATRate.PromptChar = ' ';
            this.infoVATRate.Size = new Size(123, 22);
            this.infoVATRate.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(220, 222);
            this.label8.Name = "label8";
            this.label8.Size = new Size(81, 15);
            this.label8.TabIndex = 424;
            this.label8.Text = "增值税税率";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoIsActive
            // 
            this.infoIsActive.AutoSize = true;
            this.infoIsActive.Location = new Point(353, 23);
            this.infoIsActive.Name = "infoIsActive";
            this.infoIsActive.Size = new Size(74, 17);
            this.infoIsActive.TabIndex = 426;
            this.infoIsActive.Text = "是否有效";
            this.infoIsActive.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(8, 249);
            this.label9.Name = "label9";
            this.label9.Size = new Size(81, 16);
            this.label9.TabIndex = 427;
            this.label9.Text = "备注";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new Point(92, 248);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new Size(774, 55);
            this.infoRemark.TabIndex = 13;
            // 
            // frmProductEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(888, 482);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "frmProductEdit";
            this.Text = "产品信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclarationElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCodeT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCodeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCtlCodeCIQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCtlCodeCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDutyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
