/*
 * Records one market "other service" charge: customer, company, department, amount and invoice
 * text. The constructor builds the controls, stores the category and then lets InitForm turn the
 * text editors into pickers. The 保存 button is the only caller of SaveData, which validates, builds
 * a BusinessRec XML document, checks the category and the permission, and inserts through
 * p_BusinessRec_Insert.
 */
namespace Galaxy.Client.Aries.BusinessRec.Market
{
    using Galaxy.Client.Smart;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that adds one "other service" charge. The save path accepts only business category
    /// 19 (市场_其他服务), whatever category the caller passes in.
    /// </summary>
    public class frmBusinessRecEdit : Form
    {
        /// <summary>
        /// Set once by the constructor. SaveData writes it into the XML and compares it with
        /// CONST.BusinessCatogory.市场_其他服务.
        /// </summary>
        private int BusinessCategoryID;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Button btnOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private Label label1;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIssueInvoiceItem;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Label lb_in_Amount;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDept;

        public frmBusinessRecEdit(int BusinessCategoryID, string BRID)
        {
            // Must run before InitForm, because InitForm configures the editors created here.
            this.InitializeComponent();
            this.BusinessCategoryID = BusinessCategoryID;
            this.InitForm();
        }

        private void InitForm()
        {
            // The company editor is set up as a picker before GXSetPrimaryCompany is called on it
            // with "财务".
            Galaxy.Client.Smart.ultTextEditorHelper.GXToCompany(this.infoCompany, true, "");
            Galaxy.Client.Smart.ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
            Galaxy.Client.Smart.ultTextEditorHelper.GXToDepartment(this.infoDept, true, false);
            Galaxy.Client.Smart.ultTextEditorHelper.GXSetPrimaryCompany(this.infoCompany, "财务");
            this.infoCompany.Enabled = true;
            this.infoCustomer.Enabled = true;
            // Replaces the "市场其他服务费" title set at the end of InitializeComponent, because InitForm
            // runs after it.
            this.Text = "新增市场服务结算记录-其他服务";
        }

        private void LoadData(string BRID)
        {
        }

        /// <summary>
        /// Inputs are validated first, in form order, and the first failure aborts the save. Every
        /// failure, including server errors, ends in the catch below, so the dialog stays open for
        /// correction.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请选择客户!");
                }
                if (this.infoCompany.Text == "")
                {
                    throw new Exception("请选择所属公司!");
                }
                if (this.infoDept.Text == "")
                {
                    throw new Exception("请选择所属部门!");
                }
                // Zero and negative amounts are rejected.
                if (Convert.ToDecimal(this.infoAmount.Value) <= 0M)
                {
                    throw new Exception("金额无效!");
                }
                // Only the invoice text is trimmed, so whitespace alone fails here. The other
                // fields only reject exactly empty text.
                if (this.infoIssueInvoiceItem.Text.Trim() == "")
                {
                    throw new Exception("请输入开票内容!");
                }
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("BusinessRec");
                helper.WriteElementString("BusinessCategoryID", this.BusinessCategoryID.ToString());
                // Saves the IDs kept in each editor's Tag, not the text shown. A null Tag throws
                // here and is reported like a validation error.
                helper.WriteElementString("CompanyID", this.infoCompany.Tag.ToString());
                helper.WriteElementString("CustomerID", this.infoCustomer.Tag.ToString());
                helper.WriteElementString("DeptID", this.infoDept.Tag.ToString());
                // Writes the editor's Value through its own ToString, not the decimal tested
                // above. The editor's NumericType is Double and its mask allows two decimal
                // places.
                helper.WriteElementString("Amount", this.infoAmount.Value.ToString());
                // The text is written untrimmed. For example, " 服务费 " passes the trimmed check and
                // is saved with its spaces.
                helper.WriteElementString("Desc", this.infoIssueInvoiceItem.Text);
                helper.ElementFinish();
                helper.Finish();
                string param = helper.GetXml();
                // Both strings stay empty until the category check below has passed.
                string permissionCode = "";
                string procName = "";
                // The category is checked after the XML is built but before the permission check
                // and the insert, so any other category saves nothing.
                if (this.BusinessCategoryID != CONST.BusinessCatogory.市场_其他服务)
                {
                    throw new Exception("本操作只允许市场其他服务!");
                }
                permissionCode = "Aries.BusinessRec.其他";
                procName = "p_BusinessRec_Insert";
                // Must come before ExecProc2, so the insert never runs if this throws.
                Galaxy.Client.Smart.App.HasPermissionWithException(permissionCode);
                Galaxy.Client.Smart.SQL.ExecProc2(procName, "", param);
                // Set only after a successful insert, so OK means a record was written.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception.Message);
            }
        }

        /// <summary>
        /// Wired to btnOK.Click in InitializeComponent. Any exception is handled inside SaveData,
        /// so none leaves this handler.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null; base.Dispose
        /// always runs afterwards.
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
        /// Builds the single tab page and the 保存 button. infoAmount shows "0" when it is empty
        /// through its NullText, and its mask limits input to two decimal places. The fixed border
        /// and the disabled maximize and minimize boxes keep the dialog at its designed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label4 = new Label();
            this.infoDept = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new Label();
            this.infoIssueInvoiceItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Amount = new Label();
            this.label2 = new Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOK = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)this.infoDept).BeginInit();
            ((ISupportInitialize)this.infoIssueInvoiceItem).BeginInit();
            ((ISupportInitialize)this.infoAmount).BeginInit();
            ((ISupportInitialize)this.infoCompany).BeginInit();
            ((ISupportInitialize)this.infoCustomer).BeginInit();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(5, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x1b6, 0x106);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoDept);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.infoIssueInvoiceItem);
            this.tabPage1.Controls.Add(this.infoAmount);
            this.tabPage1.Controls.Add(this.lb_in_Amount);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoCompany);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(430, 0xec);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "应收费用";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.label4.Location = new Point(30, 0x52);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x37, 14);
            this.label4.TabIndex = 0x11b;
            this.label4.Text = "所属部门";
            this.label4.TextAlign = ContentAlignment.TopRight;
            this.infoDept.Location = new Point(0x58, 0x4e);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new Size(0x13a, 0x16);
            this.infoDept.TabIndex = 0x11a;
            this.label3.Location = new Point(30, 0x9c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x37, 14);
            this.label3.TabIndex = 0x119;
            this.label3.Text = "开票内容";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.infoIssueInvoiceItem.Location = new Point(0x58, 0x98);
            this.infoIssueInvoiceItem.Name = "infoIssueInvoiceItem";
            this.infoIssueInvoiceItem.Size = new Size(0x13a, 0x16);
            this.infoIssueInvoiceItem.TabIndex = 280;
            this.infoAmount.Location = new Point(0x58, 0x7c);
            this.infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.Size = new Size(0x6f, 0x16);
            this.infoAmount.TabIndex = 0x117;
            this.lb_in_Amount.ForeColor = Color.Black;
            this.lb_in_Amount.Location = new Point(3, 0x7e);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new Size(0x51, 15);
            this.lb_in_Amount.TabIndex = 0x116;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Location = new Point(30, 0x36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x37, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = ContentAlignment.TopRight;
            this.infoCompany.Location = new Point(0x58, 50);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(0x13a, 0x16);
            this.infoCompany.TabIndex = 0x13;
            this.label1.Location = new Point(30, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x37, 14);
            this.label1.TabIndex = 0x12;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.infoCustomer.Location = new Point(0x58, 0x16);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(0x13a, 0x16);
            this.infoCustomer.TabIndex = 0x11;
            this.btnOK.Location = new Point(0x146, 0x115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x55, 0x19);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c0, 0x13a);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.tabControl1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmBusinessRecEdit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "市场其他服务费";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)this.infoDept).EndInit();
            ((ISupportInitialize)this.infoIssueInvoiceItem).EndInit();
            ((ISupportInitialize)this.infoAmount).EndInit();
            ((ISupportInitialize)this.infoCompany).EndInit();
            ((ISupportInitialize)this.infoCustomer).EndInit();
            base.ResumeLayout(false);
        }
    }
}
