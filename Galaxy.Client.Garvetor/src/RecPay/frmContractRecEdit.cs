/*
 * A modal dialog for entering one income amount against a contract. The user picks a contract with
 * the button on the contract ID box, which fills the read-only company, customer, contract number
 * and business category fields. Choosing an income item copies its text into the invoice item, and
 * the user then enters an amount. The save button checks these inputs and calls a stored
 * procedure, and only a successful insert closes the dialog with OK.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Galaxy.Client.Garvetor.RecPay
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 录入合同收入
    /// </summary>
    public class frmContractRecEdit : frmEdit
    {
        private IContainer components;
        private UltraComboEditor infoItem;
        private Label label7;
        private UltraTextEditor infoInvoiceItem;
        private Label label17;
        private UltraNumericEditor infoAmount;
        private Label label6;
        private TextBox infoBusinessCategory;
        private Label label4;
        private TextBox infoCompanyContractNo;
        private Label label3;
        private TextBox infoCustomer;
        private Label label2;
        private TextBox infoCompany;
        private Label label1;
        private UltraTextEditor infoContractID;
        private Label label22;

        public frmContractRecEdit()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();

            // Loads the income items into the combo; SaveData later sends the selected item's
            // DataValue as the item ID.
            ultComboEditorHelper.GXToRecPayItem_RecOnly(infoItem);
            // The contract box is read-only, so this button is the only way to fill it.
            infoContractID.EditorButtonClick +=
                delegate { SelectContract(); };
            AddButton("保存", () => { SaveData(); });
            // SaveData later casts this editor's Value to double, so it must hold a double.
            ultNumericEdtiorHelper.GXToDouble(infoAmount);
        }

        /// <summary>
        /// The arguments are ignored; the dialog always opens empty.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            return ShowDialog();
        }

        /// <summary>
        /// Cancelling the picker leaves all current fields unchanged.
        /// </summary>
        private void SelectContract()
        {
            // A null row means no contract was chosen, so nothing is overwritten.
            dsCommon.v_ContractRow row = app.SelectContract(false, BusinessCategoryLimitType.ImpAndExp);
            if (row == null)
            {
                return;
            }
            infoCompany.Text = row.所属公司;
            // The Tag keeps the ID and the Text shows the name; SaveData reads neither, only the
            // contract ID text.
            infoCompany.Tag = row.所属公司ID;
            infoCustomer.Text = row.客户名称;
            infoCustomer.Tag = row.客户ID;
            // This text is what SaveData checks for being empty and sends as @contractid.
            infoContractID.Text = row.合同ID.ToString();
            infoCompanyContractNo.Text = row.公司合同号;
            infoBusinessCategory.Text = row.业务类型;
            infoBusinessCategory.Tag = row.业务类型ID;
        }

        //保存
        private void SaveData()
        {
            // Each failed check throws, and the catch shows the message; DialogResult stays unset,
            // so the dialog remains open for correction.
            try
            {
                #region 输入检查
                // The contract ID box is read-only and filled only by SelectContract, so an empty
                // value means no contract has been picked yet.
                if (infoContractID.Text == "")
                {
                    throw new Exception("请选择合同!");
                }
                // The editor is Nullable with NullText "-", so an amount that was never entered
                // reads as null here.
                if (ultNumericEdtiorHelper.GXIsNull(infoAmount))
                {
                    throw new Exception("请输入金额!");
                }
                // The editor's MinValue is 0, so zero still passes the control; this check rejects
                // it and keeps saved amounts strictly positive.
                if ((double) infoAmount.Value <= 0)
                {
                    throw new Exception("金额无效!");
                }
                // The combo is a DropDownList, so its text is empty only when nothing is selected;
                // this guard keeps SelectedItem non-null for the DataValue read below.
                if (infoItem.Text == "")
                {
                    throw new Exception("请选择收入项目!");
                }
                #endregion

                #region 保存
                // All four values go to the procedure as strings. The selected item's DataValue is
                // sent as the item ID, not its display text.
                Galaxy.Client.Smart.DBPisces.DB.ProcForNonQueryWithUserIDCompanyID(
                    "p_BusinessRec_Insert_JCK",
                    new[] {"@contractid", "@recpayitemid", "@amount", "@invoiceitem"},
                    new[]
                            {
                                infoContractID.Text,
                                infoItem.SelectedItem.DataValue.ToString(),
                                infoAmount.Value.ToString(),
                                infoInvoiceItem.Text
                            });
                #endregion

                #region 完成
                // The message appears while the dialog is still open, because DialogResult is set
                // after it.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and returns OK from ShowForm, but
                // only after the insert succeeded.
                DialogResult = DialogResult.OK;
                #endregion
            }
            catch (Exception ex)
            {
                // Errors from the stored procedure land here too, so a failed insert shows its
                // message and leaves the form open.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The invoice item defaults to the income item text and is overwritten on each selection,
        /// so manual edits are lost if the item changes afterwards.
        /// </summary>
        private void infoItem_ValueChanged(object sender, EventArgs e)
        {
            infoInvoiceItem.Text = infoItem.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the panel and the form and resumed at the end, so the controls
        /// are placed in one pass. The infoItem ValueChanged handler is also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance invoiceItemAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance contractIDAppearance = new Infragistics.Win.Appearance();
            EditorButton contractButton = new EditorButton();
            this.infoItem = new UltraComboEditor();
            this.label7 = new Label();
            this.infoInvoiceItem = new UltraTextEditor();
            this.label17 = new Label();
            this.infoAmount = new UltraNumericEditor();
            this.label6 = new Label();
            this.infoBusinessCategory = new TextBox();
            this.label4 = new Label();
            this.infoCompanyContractNo = new TextBox();
            this.label3 = new Label();
            this.infoCustomer = new TextBox();
            this.label2 = new Label();
            this.infoCompany = new TextBox();
            this.label1 = new Label();
            this.infoContractID = new UltraTextEditor();
            this.label22 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) (this.infoItem)).BeginInit();
            ((ISupportInitialize) (this.infoInvoiceItem)).BeginInit();
            ((ISupportInitialize) (this.infoAmount)).BeginInit();
            ((ISupportInitialize) (this.infoContractID)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoItem);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoInvoiceItem);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoBusinessCategory);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCompanyContractNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoContractID);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Size = new Size(582, 349);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractID, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoBusinessCategory, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceItem, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoItem, 0);
            // 
            // infoItem
            // 
            this.infoItem.DropDownStyle = DropDownStyle.DropDownList;
            this.infoItem.Location = new Point(98, 131);
            this.infoItem.Name = "infoItem";
            this.infoItem.Size = new Size(178, 22);
            this.infoItem.TabIndex = 419;
            this.infoItem.ValueChanged += new EventHandler(this.infoItem_ValueChanged);
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(8, 136);
            this.label7.Name = "label7";
            this.label7.Size = new Size(80, 13);
            this.label7.TabIndex = 418;
            this.label7.Text = "收入项目";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoInvoiceItem
            // 
            this.infoInvoiceItem.AcceptsReturn = true;
            invoiceItemAppearance.BackColor = Color.White;
            this.infoInvoiceItem.Appearance = invoiceItemAppearance;
            this.infoInvoiceItem.BackColor = Color.White;
            this.infoInvoiceItem.Location = new Point(372, 131);
            this.infoInvoiceItem.Name = "infoInvoiceItem";
            this.infoInvoiceItem.Size = new Size(178, 22);
            this.infoInvoiceItem.TabIndex = 416;
            // 
            // label17
            // 
            this.label17.ForeColor = Color.Black;
            this.label17.Location = new Point(282, 135);
            this.label17.Name = "label17";
            this.label17.Size = new Size(80, 13);
            this.label17.TabIndex = 417;
            this.label17.Text = "开票项目";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new Point(98, 158);
            this.infoAmount.MinValue = 0d;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NullText = "-";
            this.infoAmount.NumericType = NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new Size(178, 22);
            this.infoAmount.TabIndex = 415;
            // 
            // label6
            // 
            this.label6.Location = new Point(8, 163);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, 13);
            this.label6.TabIndex = 414;
            this.label6.Text = "金额";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new Point(372, 42);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.ReadOnly = true;
            this.infoBusinessCategory.Size = new Size(178, 21);
            this.infoBusinessCategory.TabIndex = 413;
            // 
            // label4
            // 
            this.label4.Location = new Point(282, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 13);
            this.label4.TabIndex = 412;
            this.label4.Text = "业务类型";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new Point(98, 42);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.Size = new Size(178, 21);
            this.infoCompanyContractNo.TabIndex = 411;
            // 
            // label3
            // 
            this.label3.Location = new Point(8, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 13);
            this.label3.TabIndex = 410;
            this.label3.Text = "公司合同号";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new Point(98, 95);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new Size(452, 21);
            this.infoCustomer.TabIndex = 409;
            // 
            // label2
            // 
            this.label2.Location = new Point(8, 100);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 13);
            this.label2.TabIndex = 408;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new Point(98, 69);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new Size(452, 21);
            this.infoCompany.TabIndex = 407;
            // 
            // label1
            // 
            this.label1.Location = new Point(8, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 406;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoContractID
            // 
            contractIDAppearance.BackColor = Color.White;
            this.infoContractID.Appearance = contractIDAppearance;
            this.infoContractID.BackColor = Color.White;
            contractButton.Text = "...";
            this.infoContractID.ButtonsRight.Add(contractButton);
            this.infoContractID.Location = new Point(98, 15);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new Size(178, 22);
            this.infoContractID.TabIndex = 404;
            // 
            // label22
            // 
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(8, 19);
            this.label22.Name = "label22";
            this.label22.Size = new Size(80, 13);
            this.label22.TabIndex = 405;
            this.label22.Text = "合同ID";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmContractRecEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(582, 381);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "frmContractRecEdit";
            this.Text = "添加合同收入";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) (this.infoItem)).EndInit();
            ((ISupportInitialize) (this.infoInvoiceItem)).EndInit();
            ((ISupportInitialize) (this.infoAmount)).EndInit();
            ((ISupportInitialize) (this.infoContractID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
