/*
 * Edits one bank record in a dialog. The parameterless constructor opens it empty for adding; the
 * ID constructor also loads that bank from the server into the DataSet ds and binds the fields to
 * its table. On save, the fields are packed into a root/bank XML document and sent as an insert or
 * update, chosen by whether bk_BankID holds text. Success closes with DialogResult.OK. Failures
 * are caught and shown as warnings, and the form stays open.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.Base
{
    public partial class frmBankEdit : Form
    {
        public frmBankEdit()
        {
            InitializeComponent();
            this.Text = "添加银行";
            InitForm();
        }

        public frmBankEdit(int BankID)
        {
            InitializeComponent();
            this.Text = "修改银行信息";
            InitForm();
            // Runs after InitForm, so the company editor is set up before LoadData adds its
            // bindings.
            LoadData(BankID);
        }

        private void InitForm()
        {
            FormatControl.SetCompanySelectControl(bk_CompanyID, true);
        }

        private void LoadData(int BankID)
        {
            try
            {
                string result = string.Empty;
                string command = "Galaxy.Server.Aries.Base.Bank.QueryBankByID";

                ValueHelper vh = new ValueHelper();
                // The schema of ds goes with the request, and the reply is read back into ds with
                // ReadXml below.
                vh.SetValue("dsXML", this.ds.GetXmlSchema());
                vh.SetValue("id", BankID.ToString());

                // On a false return nothing is bound and bk_BankID stays empty.
                if (!RequestManagement.SendRequest(out result, "查询信息", command, vh.GetXml(), true))
                    return;

                // Clearing first keeps a reload from adding rows next to the old ones.
                this.ds.Tables[0].Clear();
                this.ds.ReadXml(new System.IO.StringReader(result));

                // A non-empty bk_BankID is what makes btnOK_Click send UpdateBank instead of
                // InsertBank.
                this.bk_BankID.Text=BankID.ToString();
                this.bk_BankName.DataBindings.Add("Text", this.ds.Tables[0], "bk_BankName");
                this.bk_BankAddress.DataBindings.Add("Text", this.ds.Tables[0], "bk_BankAddress");
                this.bk_PinYin.DataBindings.Add("Text", this.ds.Tables[0], "bk_PinYin");
                this.bk_IsDelete.DataBindings.Add("Checked", this.ds.Tables[0], "bk_IsDelete");
                this.bk_SWIFTCode.DataBindings.Add("Text", this.ds.Tables[0], "bk_SWIFTCode");
                // The company editor shows the company name through Text and keeps the numeric
                // bk_CompanyID in Tag, which btnOK_Click sends.
                this.bk_CompanyID.DataBindings.Add("Text", this.ds.Tables[0], "cp_Company");
                this.bk_CompanyID.DataBindings.Add("Tag", this.ds.Tables[0], "bk_CompanyID");
                this.bk_Remark.DataBindings.Add("Text", this.ds.Tables[0], "bk_Remark");
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportWarning(exc.Message);
            }
        }

        /// <summary>
        /// 验证数据的合法性，不合规则的数据抛出异常以提示用户
        /// </summary>
        private void VerifyData()
        {
            // Only the bank name is checked, and only against the empty string, so a name of
            // spaces passes.
            if (this.bk_BankName.Text == string.Empty)
                throw new Exception("银行名称不能为空");
        } 

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from the permission check or from VerifyData lands in the catch
                // below, so nothing is sent.
                App.HasPermissionWithException("Aries.Base.Bank.NewEdit");
                this.VerifyData();

                XmlDocument doc = XmlHelper.CreateDocument("root", XmlHelper.XmlHeadType.UTF8, "", "");
                XmlNode xmlrow = XmlHelper.AppendChildNode(doc.DocumentElement, "bank", "", "", "");
                XmlHelper.AppendChildNode(xmlrow, "bk_BankName", this.bk_BankName.Text, "", "");
                // The mnemonic code is always sent in lower case, matching what bk_PinYin_Click
                // fills in.
                XmlHelper.AppendChildNode(xmlrow, "bk_PinYin", this.bk_PinYin.Text.ToLower(), "", "");
                // The checkbox state is sent as 1 or 0, for example checked becomes "1".
                XmlHelper.AppendChildNode(xmlrow, "bk_IsDelete", Convert.ToInt32(this.bk_IsDelete.Checked).ToString(), "", "");
                XmlHelper.AppendChildNode(xmlrow, "bk_CompanyID", this.bk_CompanyID.Tag.ToString(), "", "");
                // Empty optional fields are left out of the XML rather than sent as empty
                // elements.
                if (this.bk_BankAddress.Text != string.Empty) XmlHelper.AppendChildNode(xmlrow, "bk_BankAddress", this.bk_BankAddress.Text, "", "");
                if (this.bk_SWIFTCode.Text != string.Empty) XmlHelper.AppendChildNode(xmlrow, "bk_SWIFTCode", this.bk_SWIFTCode.Text, "", "");
                if (this.bk_Remark.Text != string.Empty) XmlHelper.AppendChildNode(xmlrow, "bk_Remark", this.bk_Remark.Text, "", "");

                string xmlData = doc.OuterXml;

                ValueHelper vh = new ValueHelper();
                string result = string.Empty;
                string command = string.Empty;

                vh.SetValue("id", this.bk_BankID.Text);
                vh.SetValue("xmldata", xmlData);
                vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                vh.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);

                // With the add constructor bk_BankID is never filled, so the insert command is
                // chosen.
                if (this.bk_BankID.Text == string.Empty)
                    command = "Galaxy.Server.Aries.Base.Bank.InsertBank";
                else
                    command = "Galaxy.Server.Aries.Base.Bank.UpdateBank";

                //Explicitly send SAVE message
                if (!RequestManagement.SendRequest(out result, "编辑", command, vh.GetXml(), true))
                    return;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportWarning(exc.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void bk_PinYin_Click(object sender, EventArgs e)
        {
            // Fills the mnemonic from the bank name only while it is empty, so a typed value is
            // not overwritten.
            if (this.bk_PinYin.Text == string.Empty)
                this.bk_PinYin.Text = ToolsManagement.GetChineseSpell(this.bk_BankName.Text).ToLower();
        }
    }
}
