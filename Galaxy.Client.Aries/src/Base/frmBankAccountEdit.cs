/*
 * Shows a modal dialog that creates or edits one bank account record. ShowForm takes an account ID
 * (empty for a new account, optionally followed by a customer ID and name), then InitForm sets up
 * the editors and InitEvent adds the buttons. LoadData then fills the fields from the
 * v_BankAccount view; if loading fails, the dialog is never shown and Cancel is returned. SaveData
 * checks the required fields, builds an XML document from the field values and passes it to an
 * insert or update stored procedure, depending on whether AccountID is empty. The three private
 * string fields are set by ShowForm and read by every later step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Base
{
    public partial class frmBankAccountEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// An empty string means new-account mode; InitForm, LoadData and SaveData all branch on
        /// it.
        /// </summary>
        private String AccountID = "";
        /// <summary>
        /// These two fields are set only when ShowForm gets exactly three arguments with an empty
        /// first one; otherwise they stay empty.
        /// </summary>
        private String CustomerID = "";
        private String CustomerName = "";        
        
        public frmBankAccountEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params String[] args)
        {
            AccountID = args[0];
            // The customer preset applies only to new accounts given exactly three arguments: ("",
            // "17", "name") presets customer 17, while ("42") edits account 42 and ignores any
            // customer.
            if(args[0]=="" && args.Length ==3)
            {
                CustomerID = args[1];
                CustomerName = args[2];
            }
            InitForm();
            InitEvent();

            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            
            return this.ShowDialog();
            
        }

        private void InitForm()
        {            
            if (AccountID == "")
            {
                // A new account gets the customer picker. When a customer was preset, Tag holds
                // its ID and Value its name, and clearing ButtonsRight removes the picker buttons
                // so the preset cannot be changed.
                ultTextEditorHelper.GXToCustomer(infoCustomer, true,false);
                if (CustomerID != "" && CustomerName!="")
                {
                    this.infoCustomer.Tag = CustomerID;
                    this.infoCustomer.Value = CustomerName;
                    this.infoCustomer.ButtonsRight.Clear();
                }
            }
            ultComboEditorHelper.GXToCurrency(infoCurrency, true, false);
            ultComboEditorHelper.GXToCountry(infoCountry, true, true);
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;

            // Tab order is renumbered from 0, overriding the designer's indexes: customer, bank
            // name, account number, address, SWIFT, account code, country, remark.
            Int32 tabIndex = 0;
            this.infoCustomer.TabIndex = tabIndex++;
            this.infoBankName.TabIndex = tabIndex++;
            this.infoAccountNumber.TabIndex = tabIndex++;
            this.infoBankAddress.TabIndex = tabIndex++;
            this.infoSWIFTCode.TabIndex = tabIndex++;
            this.infoFinAccountCode.TabIndex = tabIndex++;
            this.infoCountry.TabIndex = tabIndex++;
            this.infoRemark.TabIndex = tabIndex++;
        }

        private void InitEvent()
        {                        
            this.AddButton("保存", delegate() { SaveData(); });
            this.AddPrintFormButton(true);
        }

        private Boolean LoadData()
        {
            Boolean result;
            try
            {
                // A new account has nothing to load; only the country's default text is set.
                if (AccountID == "")
                {
                    infoCountry.Text = "中国";
                    return true;
                }
                infoAccountID.Text = AccountID;
                // Int64.Parse throws on a non-numeric ID, and the catch turns that into an error
                // message and a false result, so ShowForm returns Cancel.
                DataTable data = SQL.GetDataTable(String.Format("select * from v_BankAccount where 帐号ID={0}", Int64.Parse(AccountID)));
                // Exactly one row is required; zero or several rows are treated as a missing
                // account.
                if (data == null || data.Rows.Count != 1)
                {
                    throw new Exception("银行帐号不存在!");
                }

                DataRow row = data.Rows[0];
                infoCurrency.Value = row["货币"];
                // The customer ID goes into Tag because SaveData writes Tag, not the displayed
                // name, as the customer ID.
                infoCustomer.Tag = row["客户ID"].ToString();
                infoCustomer.Value = row["客户名称"];
                infoBankName.Text = row["银行名称"].ToString();
                infoBankAddress.Text = row["银行地址"].ToString();
                infoSWIFTCode.Text = row["SWIFT地址"].ToString();
                infoAccountNumber.Text = row["银行帐号"].ToString();
                infoFinAccountCode.Text = row["财务科目"].ToString();
                infoCountry.Value = row["国别ID"];
                infoRemark.Text = row["备注"].ToString();
                result = true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                result = false;
            }
            return result;
        }


        private void SaveData()
        {
            try
            {
                // Without the permission this throws; the catch shows the message and the dialog
                // stays open.
                App.HasPermissionWithException("Aries.Base.BankAccount.NewEdit");

                if (infoCustomer.Text == "")
                {
                    throw new Exception("客户不能为空!");
                }
                if (infoBankName.Text == "")
                {
                    throw new Exception("银行名称不能为空!");
                }
                if (infoAccountNumber.Text == "")
                {
                    throw new Exception("银行帐号不能为空!");
                }
                if (infoCurrency.Text == "")
                {
                    throw new Exception("币种不能为空!");
                }

                if (infoCountry.Text == "")
                {
                    throw new Exception("国别不能为空!");
                } 

                // Non-empty text must match a list item, so typed text that matches no country is
                // rejected.
                if (infoCountry.Text != "" && !infoCountry.IsItemInList())
                {
                    throw new Exception("国别无效!");
                }

                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("BankAccount");
                xh.WriteElementString("货币", infoCurrency.Value, false);
                xh.WriteElementString("客户ID", infoCustomer.Tag, false);                
                // The owning company comes from the current user's primary company at save time,
                // not from the loaded record.
                xh.WriteElementString("所属公司ID", App.GetUserPrimaryCompanyID("财务"), false);
                xh.WriteElementString("银行名称", infoBankName);
                xh.WriteElementString("银行地址", infoBankAddress);
                xh.WriteElementString("银行帐号", infoAccountNumber);
                xh.WriteElementString("SWIFT地址", infoSWIFTCode);
                xh.WriteElementString("财务科目", infoFinAccountCode);
                xh.WriteElementString("国别ID", infoCountry.Value, false);
                xh.WriteElementString("备注", infoRemark);
                xh.ElementFinish();
                xh.Finish();

                string barEntryXML = xh.GetXml();

                // An empty AccountID means insert; otherwise the existing account is updated by
                // its ID.
                if (AccountID == "")
                {
                    SQL.ExecProc2("p_BankAccount_Insert", "", barEntryXML, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_BankAccount_Update", AccountID, barEntryXML);
                }
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog so ShowDialog returns OK; if any
                // step above fails, the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

      
    }
}
