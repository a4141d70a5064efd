/*
 * Edits one trade-fee agreement detail in a modal dialog: an invoice type, a billing type, a tier
 * period, up to three tier thresholds and up to four tier values. The constructor fills both combo
 * boxes from parameter codes. It then loads a 12-slot input list, or picks the first combo items
 * when no list is given. Changing the billing type clears the tier editors, locks or unlocks them
 * and relabels the units. On OK, VerifyData checks the tier layout before the twelve values go
 * into returnPara and the dialog closes with DialogResult.OK; a failed check shows a warning and
 * leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Base;
using Galaxy.Client.Smart;
using System.Drawing;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    public class frmAgreementTradeDetailEdit : Form
    {
        #region 初始化界面
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox4;
        private Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dtInvoiceType;
        private Label label22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dtSettlement;
        private GroupBox groupBox1;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtClass1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtClassMonth;
        private Label lbClass1;
        private Label lbClassMonth;
        private Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtValue1;
        private Label lbUnit1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtClass2;
        private Label lbClass2;
        private Label label15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtValue2;
        private Label lbUnit2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtClass3;
        private Label lbClass3;
        private Label label21;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtValue3;
        private Label lbUnit3;
        private Label lbUnit4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dtValue4;
        private Button btnOK;
        private Button btnClose;
        private Label lbValue4;
        private Label lbValue3;
        private Label lbValue2;
        private Label lbValue1;

        /// <summary>
        /// Output of the dialog, filled only by a successful OK. Slot 0 is the invoice value, 1 its
        /// text, 2 the billing value, 3 its text, 4 the period, 5 to 7 the thresholds and 8 to 11
        /// the tier values. LoadDate reads the same layout.
        /// </summary>
        public List<object> returnPara { get; set; }

        /// <summary>
        /// InitializeComponent must run first so the editors exist and dtSettlement_ValueChanged is
        /// wired. InitForm must then fill the combo lists before LoadDate assigns values into them.
        /// </summary>
        public frmAgreementTradeDetailEdit(List<object> inputPara)
        {
            InitializeComponent();
            InitForm();
            LoadDate(inputPara);
        }

        private void InitForm()
        {
            // Created empty here and only appended to by btnOK_Click, so a caller that gets Cancel
            // sees an empty list.
            returnPara = new List<object>();

            //发票类型
            ultComboEditorHelper.GXFromParamCode(dtInvoiceType, "交易费计费_发票类型", false, false);

            //计费类型
            ultComboEditorHelper.GXFromParamCode(dtSettlement, "交易费计费_计费类型", false, false);

        }


        /// <summary>
        /// Expects the 12-slot layout of returnPara with at least twelve items, or an index
        /// exception follows. Slots 1 and 3 hold display texts and are skipped, since each combo
        /// derives its text from its value. With a null list, the first item of each combo is
        /// selected, which also runs the billing-type handler.
        /// </summary>
        private void LoadDate(List<object> inputPara)
        {
            if (inputPara == null)
            {
                dtInvoiceType.SelectedIndex = 0;
                dtSettlement.SelectedIndex = 0;
                return;
            }

            this.dtInvoiceType.Value = inputPara[0];
            // The billing type is set before the tier fields because dtSettlement_ValueChanged
            // clears thresholds and values 2 to 4. Setting them afterwards keeps the loaded
            // numbers.
            this.dtSettlement.Value = inputPara[2];

            this.dtClassMonth.Value = inputPara[4];
            this.dtClass1.Value = inputPara[5];
            this.dtClass2.Value = inputPara[6];
            this.dtClass3.Value = inputPara[7];
            this.dtValue1.Value = inputPara[8];
            this.dtValue2.Value = inputPara[9];
            this.dtValue3.Value = inputPara[10];
            this.dtValue4.Value = inputPara[11];
        }

        /// <summary>
        /// 将空的值（null）转换为dbnull
        /// </summary>
        private void NullToDBNull(Infragistics.Win.UltraWinEditors.UltraNumericEditor n)
        {
            // Lets every later check compare only against DBNull.Value. Otherwise a cleared editor
            // holding null would count as filled.
            if (n.Value == null)
            {
                n.Value = DBNull.Value;
            }
        }

        #endregion

        /// <summary>
        /// Throws on the first rule broken, with the user message as the exception text.
        /// btnOK_Click catches it and shows it as a warning. Empty numeric editors are turned into
        /// DBNull first, so they are also returned as DBNull.
        /// </summary>
        private void VerifyData()
        {
            NullToDBNull(this.dtClass1);
            NullToDBNull(this.dtClass2);
            NullToDBNull(this.dtClass3);
            NullToDBNull(this.dtValue1);
            NullToDBNull(this.dtValue2);
            NullToDBNull(this.dtValue3);
            NullToDBNull(this.dtValue4);

            // The combos are checked by their text, so a typed-in text passes even if it matches
            // no list item.
            if (this.dtInvoiceType.Text == "")
            {
                throw new Exception("请先选择发票类型！");
            }
            else if (this.dtSettlement.Text == "")
            {
                throw new Exception("请先选择交易费计费类型！");
            }
            // Progressive and recalculated rates need at least threshold 1. The other billing
            // types keep all thresholds locked and empty.
            if ((this.dtSettlement.Text == "累进费率") || (this.dtSettlement.Text == "重算费率"))
            {
                if (this.dtClass1.Value == System.DBNull.Value)
                {
                    throw new Exception("请至少设置分档1和分档值1,2！                         ");
                }
            }

            if ((this.dtSettlement.Text == "累进费率") || (this.dtSettlement.Text == "重算费率"))
            {
                // Compares the string form, so only exactly 1 or 12 passes, although the editor
                // itself accepts 1 to 12.
                if (dtClassMonth.Value.ToString() != "1" && dtClassMonth.Value.ToString() != "12")
                {
                    throw new Exception("分档周期只能是1或12！                         ");
                }
            }

            // Thresholds must be filled from 1 upward with no gap, and n thresholds need exactly
            // n+1 values. For example, thresholds 1 and 2 set means values 1 to 3 set and value 4
            // empty. With no thresholds, only value 1 may be set. A gap, such as only threshold 2
            // set, falls to the final else.
            if ((dtClass1.Value == System.DBNull.Value) && (dtClass2.Value == System.DBNull.Value) && (dtClass3.Value == System.DBNull.Value))
            {

                if ((dtValue1.Value == System.DBNull.Value) || (dtValue2.Value != System.DBNull.Value) || (dtValue3.Value != System.DBNull.Value) || (dtValue4.Value != System.DBNull.Value))
                {
                    throw new Exception("分档设置有误:   请设置分档值1, 分档值2,3,4应该为空!");
                }

            }
            else if ((dtClass1.Value != System.DBNull.Value) && (dtClass2.Value == System.DBNull.Value) && (dtClass3.Value == System.DBNull.Value))
            {
                if ((dtValue1.Value == System.DBNull.Value) || (dtValue2.Value == System.DBNull.Value) || (dtValue3.Value != System.DBNull.Value) || (dtValue4.Value != System.DBNull.Value))
                {
                    throw new Exception("分档设置有误:   请设置分档值1,2, 分档值3,4应该为空!");
                }

            }
            else if ((dtClass1.Value != System.DBNull.Value) && (dtClass2.Value != System.DBNull.Value) && (dtClass3.Value == System.DBNull.Value))
            {
                // Thresholds are compared as decimals and must strictly increase. Thresholds 100
                // and 100 fail here, as does 200 followed by 100.
                if (Convert.ToDecimal(dtClass1.Value) >= Convert.ToDecimal(dtClass2.Value))
                {
                    throw new Exception("分档设置有误:   分档2必须大于分档1!");
                }
                if ((dtValue1.Value == System.DBNull.Value) || (dtValue2.Value == System.DBNull.Value) || (dtValue3.Value == System.DBNull.Value) || (dtValue4.Value != System.DBNull.Value))
                {
                    throw new Exception("分档设置有误:   请设置分档值1,2,3, 分档值4应该为空!");
                }

            }
            else if ((dtClass1.Value != System.DBNull.Value) && (dtClass2.Value != System.DBNull.Value) && (dtClass3.Value != System.DBNull.Value))
            {
                if (Convert.ToDecimal(dtClass1.Value) >= Convert.ToDecimal(dtClass2.Value))
                {
                    throw new Exception("分档设置有误:   分档2必须大于分档1!");
                }
                if (Convert.ToDecimal(dtClass2.Value) >= Convert.ToDecimal(dtClass3.Value))
                {
                    throw new Exception("分档设置有误:   分档3必须大于分档2!");
                }
                if ((dtValue1.Value == System.DBNull.Value) || (dtValue2.Value == System.DBNull.Value) || (dtValue3.Value == System.DBNull.Value) || (dtValue4.Value == System.DBNull.Value))
                {
                    throw new Exception("分档设置有误:   请设置分档值1,2,3,4!");
                }

            }
            else
            {
                throw new Exception("分档设置有误!");
            }

        }



        /// <summary>
        /// Verification runs before any Add, so a rejected entry leaves returnPara untouched and
        /// the user can correct it and press OK again. The twelve Adds must keep the slot order
        /// that LoadDate reads.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                VerifyData();

                returnPara.Add(this.dtInvoiceType.Value);
                returnPara.Add(this.dtInvoiceType.Text);
                returnPara.Add(this.dtSettlement.Value);
                returnPara.Add(this.dtSettlement.Text);
                returnPara.Add(this.dtClassMonth.Value);
                returnPara.Add(this.dtClass1.Value);
                returnPara.Add(this.dtClass2.Value);
                returnPara.Add(this.dtClass3.Value);
                returnPara.Add(this.dtValue1.Value);
                returnPara.Add(this.dtValue2.Value);
                returnPara.Add(this.dtValue3.Value);
                returnPara.Add(this.dtValue4.Value);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown. The dialog stays open with its current entries.
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Every recognized billing type clears thresholds 1 to 3 and values 2 to 4, while value 1
        /// keeps what was typed. Fixed amount and fixed rate also clear the period and lock these
        /// fields. Progressive and recalculated rates unlock them and reset the period to 1. Any
        /// other text leaves the editors unchanged.
        /// </summary>
        private void dtSettlement_ValueChanged(object sender, EventArgs e)
        {
            String strUnit = "";
            switch (this.dtSettlement.Text)
            {
                case "定额":
                    // Nullable is set before the DBNull assignment so the editor accepts an empty
                    // period.
                    dtClassMonth.Nullable = true;
                    dtClassMonth.Value = DBNull.Value;
                    dtClassMonth.ReadOnly = true;

                    dtClass1.Value = DBNull.Value;
                    dtClass1.ReadOnly = true;
                    dtClass2.Value = DBNull.Value;
                    dtClass2.ReadOnly = true;
                    dtClass3.Value = DBNull.Value;
                    dtClass3.ReadOnly = true;
                    dtValue2.Value = DBNull.Value;
                    dtValue2.ReadOnly = true;
                    dtValue3.Value = DBNull.Value;
                    dtValue3.ReadOnly = true;
                    dtValue4.Value = DBNull.Value;
                    dtValue4.ReadOnly = true;
                    break;
                case "固定费率":
                    dtClassMonth.Nullable = true;
                    dtClassMonth.Value = DBNull.Value;
                    dtClassMonth.ReadOnly = true;

                    dtClass1.Value = DBNull.Value;
                    dtClass1.ReadOnly = true;
                    dtClass2.Value = DBNull.Value;
                    dtClass2.ReadOnly = true;
                    dtClass3.Value = DBNull.Value;
                    dtClass3.ReadOnly = true;
                    dtValue2.Value = DBNull.Value;
                    dtValue2.ReadOnly = true;
                    dtValue3.Value = DBNull.Value;
                    dtValue3.ReadOnly = true;
                    dtValue4.Value = DBNull.Value;
                    dtValue4.ReadOnly = true;
                    break;
                case "累进费率":
                    // The period becomes required for tiered billing and starts at 1, one of the
                    // two values VerifyData accepts.
                    dtClassMonth.Nullable = false;
                    dtClassMonth.Value = 1;
                    dtClassMonth.ReadOnly = false;

                    dtClass1.Value = DBNull.Value;
                    dtClass1.ReadOnly = false;
                    dtClass2.Value = DBNull.Value;
                    dtClass2.ReadOnly = false;
                    dtClass3.Value = DBNull.Value;
                    dtClass3.ReadOnly = false;
                    dtValue2.Value = DBNull.Value;
                    dtValue2.ReadOnly = false;
                    dtValue3.Value = DBNull.Value;
                    dtValue3.ReadOnly = false;
                    dtValue4.Value = DBNull.Value;
                    dtValue4.ReadOnly = false;
                    strUnit = "(单位: 万分之一)";
                    break;
                case "重算费率":
                    dtClassMonth.Nullable = false;
                    dtClassMonth.Value = 1;
                    dtClassMonth.ReadOnly = false;

                    dtClass1.Value = DBNull.Value;
                    dtClass1.ReadOnly = false;
                    dtClass2.Value = DBNull.Value;
                    dtClass2.ReadOnly = false;
                    dtClass3.Value = DBNull.Value;
                    dtClass3.ReadOnly = false;
                    dtValue2.Value = DBNull.Value;
                    dtValue2.ReadOnly = false;
                    dtValue3.Value = DBNull.Value;
                    dtValue3.ReadOnly = false;
                    dtValue4.Value = DBNull.Value;
                    dtValue4.ReadOnly = false;
                    strUnit = "(单位: 万分之一)";
                    break;
                default: break;
            }

            // The unit text is decided here, after the switch, so the switch's own unit
            // assignments are always replaced. Only 定额 shows yuan; every other text, including an
            // empty one, shows the ten-thousandth unit.
            if (this.dtSettlement.Text == "定额")
            {
                strUnit = "(单位: 元)";
            }
            else
            {
                strUnit = "(单位: 万分之一)";
            }
            lbUnit1.Text = strUnit;
            lbUnit2.Text = strUnit;
            lbUnit3.Text = strUnit;
            lbUnit4.Text = strUnit;
        }


        #region  Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dtInvoiceType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.dtSettlement = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbValue4 = new System.Windows.Forms.Label();
            this.lbValue3 = new System.Windows.Forms.Label();
            this.lbValue2 = new System.Windows.Forms.Label();
            this.lbValue1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtClass1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtClassMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbClass1 = new System.Windows.Forms.Label();
            this.lbClassMonth = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtValue1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbUnit1 = new System.Windows.Forms.Label();
            this.dtClass2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbClass2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dtValue2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbUnit2 = new System.Windows.Forms.Label();
            this.dtClass3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbClass3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.dtValue3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbUnit3 = new System.Windows.Forms.Label();
            this.lbUnit4 = new System.Windows.Forms.Label();
            this.dtValue4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSettlement)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClassMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.dtInvoiceType);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.dtSettlement);
            this.groupBox4.Location = new System.Drawing.Point(6, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(607, 66);
            this.groupBox4.TabIndex = 77;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "发票类型和计费类型";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(36, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 73;
            this.label14.Text = "发票类型";
            // 
            // dtInvoiceType
            // 
            this.dtInvoiceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.dtInvoiceType.Location = new System.Drawing.Point(95, 28);
            this.dtInvoiceType.Name = "dtInvoiceType";
            this.dtInvoiceType.Size = new System.Drawing.Size(107, 22);
            this.dtInvoiceType.TabIndex = 69;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Maroon;
            this.label22.Location = new System.Drawing.Point(310, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 13);
            this.label22.TabIndex = 72;
            this.label22.Text = "计费类型";
            // 
            // dtSettlement
            // 
            this.dtSettlement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.dtSettlement.Location = new System.Drawing.Point(369, 28);
            this.dtSettlement.Name = "dtSettlement";
            this.dtSettlement.Size = new System.Drawing.Size(107, 22);
            this.dtSettlement.TabIndex = 71;
            this.dtSettlement.ValueChanged += new System.EventHandler(this.dtSettlement_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbValue4);
            this.groupBox1.Controls.Add(this.lbValue3);
            this.groupBox1.Controls.Add(this.lbValue2);
            this.groupBox1.Controls.Add(this.lbValue1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtClass1);
            this.groupBox1.Controls.Add(this.dtClassMonth);
            this.groupBox1.Controls.Add(this.lbClass1);
            this.groupBox1.Controls.Add(this.lbClassMonth);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.dtValue1);
            this.groupBox1.Controls.Add(this.lbUnit1);
            this.groupBox1.Controls.Add(this.dtClass2);
            this.groupBox1.Controls.Add(this.lbClass2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.dtValue2);
            this.groupBox1.Controls.Add(this.lbUnit2);
            this.groupBox1.Controls.Add(this.dtClass3);
            this.groupBox1.Controls.Add(this.lbClass3);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.dtValue3);
            this.groupBox1.Controls.Add(this.lbUnit3);
            this.groupBox1.Controls.Add(this.lbUnit4);
            this.groupBox1.Controls.Add(this.dtValue4);
            this.groupBox1.Location = new System.Drawing.Point(6, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(607, 245);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分档设置";
            // 
            // lbValue4
            // 
            this.lbValue4.AutoSize = true;
            this.lbValue4.Location = new System.Drawing.Point(316, 142);
            this.lbValue4.Name = "lbValue4";
            this.lbValue4.Size = new System.Drawing.Size(49, 13);
            this.lbValue4.TabIndex = 78;
            this.lbValue4.Text = "分档值4";
            // 
            // lbValue3
            // 
            this.lbValue3.AutoSize = true;
            this.lbValue3.Location = new System.Drawing.Point(316, 116);
            this.lbValue3.Name = "lbValue3";
            this.lbValue3.Size = new System.Drawing.Size(49, 13);
            this.lbValue3.TabIndex = 77;
            this.lbValue3.Text = "分档值3";
            // 
            // lbValue2
            // 
            this.lbValue2.AutoSize = true;
            this.lbValue2.Location = new System.Drawing.Point(316, 89);
            this.lbValue2.Name = "lbValue2";
            this.lbValue2.Size = new System.Drawing.Size(49, 13);
            this.lbValue2.TabIndex = 76;
            this.lbValue2.Text = "分档值2";
            // 
            // lbValue1
            // 
            this.lbValue1.AutoSize = true;
            this.lbValue1.ForeColor = System.Drawing.Color.Maroon;
            this.lbValue1.Location = new System.Drawing.Point(316, 62);
            this.lbValue1.Name = "lbValue1";
            this.lbValue1.Size = new System.Drawing.Size(49, 13);
            this.lbValue1.TabIndex = 75;
            this.lbValue1.Text = "分档值1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(208, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "月";
            // 
            // dtClass1
            // 
            this.dtClass1.Location = new System.Drawing.Point(95, 58);
            this.dtClass1.MaskInput = "nnnnnnnn.nn";
            this.dtClass1.MaxValue = 99999999.99D;
            this.dtClass1.MinValue = 0;
            this.dtClass1.Name = "dtClass1";
            this.dtClass1.Nullable = true;
            this.dtClass1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtClass1.Size = new System.Drawing.Size(107, 22);
            this.dtClass1.TabIndex = 37;
            this.dtClass1.Value = null;
            // 
            // dtClassMonth
            // 
            this.dtClassMonth.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.dtClassMonth.Location = new System.Drawing.Point(95, 24);
            this.dtClassMonth.MaskInput = "nn";
            this.dtClassMonth.MaxValue = 12;
            this.dtClassMonth.MinValue = 1;
            this.dtClassMonth.Name = "dtClassMonth";
            this.dtClassMonth.Nullable = true;
            this.dtClassMonth.PromptChar = ' ';
            this.dtClassMonth.Size = new System.Drawing.Size(107, 22);
            this.dtClassMonth.TabIndex = 74;
            this.dtClassMonth.Value = null;
            // 
            // lbClass1
            // 
            this.lbClass1.AutoSize = true;
            this.lbClass1.Location = new System.Drawing.Point(53, 62);
            this.lbClass1.Name = "lbClass1";
            this.lbClass1.Size = new System.Drawing.Size(37, 13);
            this.lbClass1.TabIndex = 38;
            this.lbClass1.Text = "分档1";
            // 
            // lbClassMonth
            // 
            this.lbClassMonth.AutoSize = true;
            this.lbClassMonth.ForeColor = System.Drawing.Color.Black;
            this.lbClassMonth.Location = new System.Drawing.Point(33, 28);
            this.lbClassMonth.Name = "lbClassMonth";
            this.lbClassMonth.Size = new System.Drawing.Size(55, 13);
            this.lbClassMonth.TabIndex = 73;
            this.lbClassMonth.Text = "分档周期";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 39;
            this.label11.Text = "万元";
            // 
            // dtValue1
            // 
            this.dtValue1.Location = new System.Drawing.Point(369, 58);
            this.dtValue1.MaskInput = "nnnnnnnn.nnnn";
            this.dtValue1.MaxValue = 99999999.9999D;
            this.dtValue1.MinValue = 0;
            this.dtValue1.Name = "dtValue1";
            this.dtValue1.Nullable = true;
            this.dtValue1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtValue1.Size = new System.Drawing.Size(107, 22);
            this.dtValue1.TabIndex = 40;
            this.dtValue1.Value = null;
            // 
            // lbUnit1
            // 
            this.lbUnit1.AutoSize = true;
            this.lbUnit1.Location = new System.Drawing.Point(484, 62);
            this.lbUnit1.Name = "lbUnit1";
            this.lbUnit1.Size = new System.Drawing.Size(19, 13);
            this.lbUnit1.TabIndex = 41;
            this.lbUnit1.Text = "元";
            // 
            // dtClass2
            // 
            this.dtClass2.Location = new System.Drawing.Point(95, 85);
            this.dtClass2.MaskInput = "nnnnnnnn.nn";
            this.dtClass2.MaxValue = 99999999.99D;
            this.dtClass2.MinValue = 0;
            this.dtClass2.Name = "dtClass2";
            this.dtClass2.Nullable = true;
            this.dtClass2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtClass2.Size = new System.Drawing.Size(107, 22);
            this.dtClass2.TabIndex = 42;
            this.dtClass2.Value = null;
            // 
            // lbClass2
            // 
            this.lbClass2.AutoSize = true;
            this.lbClass2.Location = new System.Drawing.Point(53, 89);
            this.lbClass2.Name = "lbClass2";
            this.lbClass2.Size = new System.Drawing.Size(37, 13);
            this.lbClass2.TabIndex = 43;
            this.lbClass2.Text = "分档2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(208, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "万元";
            // 
            // dtValue2
            // 
            this.dtValue2.Location = new System.Drawing.Point(369, 85);
            this.dtValue2.MaskInput = "nnnnnnnn.nnnn";
            this.dtValue2.MaxValue = 99999999.9999D;
            this.dtValue2.MinValue = 0;
            this.dtValue2.Name = "dtValue2";
            this.dtValue2.Nullable = true;
            this.dtValue2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtValue2.Size = new System.Drawing.Size(107, 22);
            this.dtValue2.TabIndex = 45;
            this.dtValue2.Value = null;
            // 
            // lbUnit2
            // 
            this.lbUnit2.AutoSize = true;
            this.lbUnit2.Location = new System.Drawing.Point(484, 89);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(19, 13);
            this.lbUnit2.TabIndex = 46;
            this.lbUnit2.Text = "元";
            // 
            // dtClass3
            // 
            this.dtClass3.Location = new System.Drawing.Point(95, 112);
            this.dtClass3.MaskInput = "nnnnnnnn.nn";
            this.dtClass3.MaxValue = 99999999.99D;
            this.dtClass3.MinValue = 0;
            this.dtClass3.Name = "dtClass3";
            this.dtClass3.Nullable = true;
            this.dtClass3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtClass3.Size = new System.Drawing.Size(107, 22);
            this.dtClass3.TabIndex = 47;
            this.dtClass3.Value = null;
            // 
            // lbClass3
            // 
            this.lbClass3.AutoSize = true;
            this.lbClass3.Location = new System.Drawing.Point(53, 117);
            this.lbClass3.Name = "lbClass3";
            this.lbClass3.Size = new System.Drawing.Size(37, 13);
            this.lbClass3.TabIndex = 48;
            this.lbClass3.Text = "分档3";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(208, 117);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 49;
            this.label21.Text = "万元";
            // 
            // dtValue3
            // 
            this.dtValue3.Location = new System.Drawing.Point(369, 112);
            this.dtValue3.MaskInput = "nnnnnnnn.nnnn";
            this.dtValue3.MaxValue = 99999999.9999D;
            this.dtValue3.MinValue = 0;
            this.dtValue3.Name = "dtValue3";
            this.dtValue3.Nullable = true;
            this.dtValue3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtValue3.Size = new System.Drawing.Size(107, 22);
            this.dtValue3.TabIndex = 50;
            this.dtValue3.Value = null;
            // 
            // lbUnit3
            // 
            this.lbUnit3.AutoSize = true;
            this.lbUnit3.Location = new System.Drawing.Point(484, 117);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Size = new System.Drawing.Size(19, 13);
            this.lbUnit3.TabIndex = 51;
            this.lbUnit3.Text = "元";
            // 
            // lbUnit4
            // 
            this.lbUnit4.AutoSize = true;
            this.lbUnit4.Location = new System.Drawing.Point(484, 141);
            this.lbUnit4.Name = "lbUnit4";
            this.lbUnit4.Size = new System.Drawing.Size(19, 13);
            this.lbUnit4.TabIndex = 56;
            this.lbUnit4.Text = "元";
            // 
            // dtValue4
            // 
            this.dtValue4.Location = new System.Drawing.Point(369, 138);
            this.dtValue4.MaskInput = "nnnnnnnn.nnnn";
            this.dtValue4.MaxValue = 99999999.9999D;
            this.dtValue4.MinValue = 0;
            this.dtValue4.Name = "dtValue4";
            this.dtValue4.Nullable = true;
            this.dtValue4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dtValue4.Size = new System.Drawing.Size(107, 22);
            this.dtValue4.TabIndex = 55;
            this.dtValue4.Value = null;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(306, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 79;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 80;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAgreementTradeDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 371);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgreementTradeDetailEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交易费协议明细";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSettlement)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClassMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValue4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
