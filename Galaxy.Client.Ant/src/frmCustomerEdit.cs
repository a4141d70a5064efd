/*
 * Edits one customer record. ShowForm stores the ID, wires events, fills the validity combo and
 * company editor, and loads the row from bas.v_Customer. The dialog is shown only if loading
 * succeeds. Saving checks permission and required fields, serialises the editors to XML, and calls
 * the insert procedure when the ID is blank or the update procedure otherwise. The _id field is
 * the state LoadData and SaveData share, and it decides between a new and an existing customer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Ant
{
    public partial class frmCustomerEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Empty means a new customer; ShowForm sets it before any other method reads it.
        /// </summary>
        private string _id = System.String.Empty;

        public frmCustomerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, the customer ID (blank for new). Events and
        /// controls are prepared before LoadData reads _id. A failed load returns Cancel without
        /// ever showing the dialog.
        /// </summary>
        public override DialogResult ShowForm(params System.String[] args)
        {
            _id = args[0];

            InitEvent();
            InitForm();
            if (!LoadData())
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return base.ShowDialog();
        }


        void InitEvent()
        {
            // Fills the mnemonic from the customer name, lower-cased, only while it is empty, so a
            // typed value is never overwritten.
            this.infoCustomerPinyin.MouseDown += (object s, MouseEventArgs e) =>
            {
                if (this.infoCustomerPinyin.Value == null || string.IsNullOrWhiteSpace(this.infoCustomerPinyin.Value.ToString()))
                {
                    this.infoCustomerPinyin.Value = Galaxy.Client.Environment.ToolsManagement.GetChineseSpell(this.infoCustomerName.Text).ToLower();
                }
            };

            // The save button runs SaveData, which sets DialogResult to OK only after the stored
            // procedure call returns.
            this.AddButton("保存", this.SaveData);
        }


        void InitForm()
        {
            this.infoCustomerID.ReadOnly = true;
            Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromArray(this.infoValidate, new string[,] { { "是", "1" }, { "否", "0" } },0);
            this.infoCompanyID.EXToCompany(true);
        }

        private bool LoadData()
        {
            try
            {
                // A blank ID skips loading and still returns true, leaving an empty form for a new
                // customer.
                if (!System.String.IsNullOrWhiteSpace(_id))
                {
                    long customerId;
                    // Only a parsed long is formatted into the query text. An ID such as "12a"
                    // fails here and is reported the same way as a missing row.
                    if (!long.TryParse(_id, out customerId))
                    {
                        throw new Exception("记录不存在!");
                    }
                    string sql = System.String.Format("SELECT * FROM bas.v_Customer WHERE 客户ID={0}", customerId);
                    DataTable dt = DBNebula.GetDataTable(sql);
                    if (dt.Rows.Count == 0)
                    {
                        throw new Exception("记录不存在!");
                    }

                    DataRow row = dt.Rows[0];

                    this.infoCustomerID.Value = _id;
                    // The view's validity column is converted to boolean and mapped onto the
                    // combo's "1"/"0" values set up in InitForm.
                    this.infoValidate.EXSetValue(Convert.ToBoolean(row["是否有效"]) ? "1" : "0");
                    this.infoCustomerName.EXSetValue(row, "客户名称");
                    this.infoCustomerPinyin.EXSetValue(row, "客户助记码");
                    this.infoCreditCode.EXSetValue(row, "统一社会信用代码");
                    this.infoHSCode.EXSetValue(row, "海关编码");
                    this.infoTaxNo.EXSetValue(row, "纳税人识别号");
                    this.infoCompanyID.EXSetValue(row, "对应登录公司", "对应登录公司ID");
                    this.infoVATAddTel.EXSetValue(row, "增票地址电话");
                    this.infoVATBankAccount.EXSetValue(row, "增票开户行及账号");
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // Any failure shows the message and returns false, which makes ShowForm return
                // Cancel.
                App.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // If the permission check or validation throws, the catch shows the message and
                // DialogResult stays unset, so the dialog remains open for correction.
                User.HasPermission("客户管理", true);

                VerifyData();

                //生成XML数据
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("客户");
                xml.WriteElementString("客户名称", this.infoCustomerName.Value);
                xml.WriteElementString("客户助记码", this.infoCustomerPinyin.Value);
                xml.WriteElementString("是否可用", this.infoValidate.Value);
                xml.WriteElementString("统一社会信用代码", this.infoCreditCode.Value);
                xml.WriteElementString("海关编码", this.infoHSCode.Value);
                xml.WriteElementString("纳税人识别号", this.infoTaxNo.Value);
                xml.WriteElementString("增票地址电话", this.infoVATAddTel.Value);
                xml.WriteElementString("增票银行及账号", this.infoVATBankAccount.Value);
                // The company is written from the editor's Tag, not its Value.
                xml.WriteElementString("对应登录公司ID", this.infoCompanyID.Tag);
                xml.ElementFinish();
                xml.Finish();
                String xmlData = xml.GetXml();

                //将数据保存到数据库
                if (System.String.IsNullOrWhiteSpace(_id))
                {
                    DBNebula.ExecProc("bas.p_Customer_Insert", new String[] { "@xmldata" }, new String[] { xmlData }, out outID);
                }
                else
                {
                    DBNebula.ExecProc("bas.p_Customer_Update", new String[] { "@id", "@xmldata" }, new String[] { _id, xmlData });

                }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
            // Name and mnemonic are the only fields checked before saving.
            this.infoCustomerName.EXCheckEmpty("客户名称不能为空！");
            this.infoCustomerPinyin.EXCheckEmpty("客户助记码不能为空！");
        }
    }
}
