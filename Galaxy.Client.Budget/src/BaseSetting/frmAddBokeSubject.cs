/*
 * Collects a company, a subject code and name, and an optional cash-flow item, then sends them as
 * value XML to the server save method under a freshly generated subject ID. The dialog closes with
 * OK only after the request succeeds; failed checks or a failed request leave it open.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget.BaseSetting
{
    /// <summary>
    /// 新增博科科目：公司的会计科目及其现金流量项目。
    /// </summary>
    public class frmAddBokeSubject : Form
    {
        private ComboBox cboCompany;
        private TextBox txtSubjectCode;
        private TextBox txtSubjectCaption;
        private TextBox txtCashItemCode;
        private TextBox txtCashItemName;
        private Button btnSave;
        private Button btnCancel;
        /// <summary>
        /// Filled by FillCompany as the source of the company list.
        /// </summary>
        private dsBudget dsBoke;

        public frmAddBokeSubject()
        {
            InitializeComponent();
            DialogLayout.FillCompany(cboCompany, dsBoke);
        }

        private void InitializeComponent()
        {
            this.cboCompany = new ComboBox();
            this.txtSubjectCode = new TextBox();
            this.txtSubjectCaption = new TextBox();
            this.txtCashItemCode = new TextBox();
            this.txtCashItemName = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsBoke = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, "新增博科科目", btnSave, btnCancel);
            DialogLayout.AddRow(tblInput, "所属公司", cboCompany);
            DialogLayout.AddRow(tblInput, "科目编码", txtSubjectCode);
            DialogLayout.AddRow(tblInput, "科目名称", txtSubjectCaption);
            DialogLayout.AddRow(tblInput, "现金流量编码", txtCashItemCode);
            DialogLayout.AddRow(tblInput, "现金流量名称", txtCashItemName);

            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Guid.Empty stands for no company chosen.
            if (DialogLayout.SelectedCompanyID(cboCompany) == Guid.Empty)
            {
                ApplicationManagement.ReportInformation(this, "请选择所属公司");
                return;
            }
            // The checks short-circuit, so the name is checked only when the code is present and
            // one message shows at a time.
            if (!MainAddin.CheckEmptyInput(txtSubjectCode, "请输入科目编码") ||
                !MainAddin.CheckEmptyInput(txtSubjectCaption, "请输入科目名称"))
            {
                return;
            }

            ValueHelper valueHelper = new ValueHelper();
            // A new GUID is made on each click, so every request carries a different subject ID.
            valueHelper.SetValue("SubjectID", Guid.NewGuid().ToString());
            valueHelper.SetValue("SubjectCode", txtSubjectCode.Text.Trim());
            valueHelper.SetValue("SubjectCaption", txtSubjectCaption.Text.Trim());
            // The cash-flow fields are not checked and may be sent empty.
            valueHelper.SetValue("CashItemCode", txtCashItemCode.Text.Trim());
            valueHelper.SetValue("CashItemName", txtCashItemName.Text.Trim());
            valueHelper.SetValue("CompanyID", DialogLayout.SelectedCompanyID(cboCompany).ToString());
            // The company name is sent as shown in the combo, next to its ID.
            valueHelper.SetValue("CompanyName", cboCompany.Text);

            string strOut;
            if (!RequestManagement.SendRequest(out strOut, "保存博科科目信息", "Galaxy.Server.Budget.BaseSetting.SaveBokeSubject", valueHelper.GetXml()))
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
