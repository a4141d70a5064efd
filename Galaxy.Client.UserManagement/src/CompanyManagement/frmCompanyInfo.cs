/*
 * Dialog that creates or edits one company. The protected parameterless constructor sets up
 * new-company mode with a freshly generated ID. The string constructor chains to it and then
 * switches to editing an existing ID. In edit mode the caller runs LoadCompanyInfo to fill the
 * boxes from the server before showing the dialog. Save checks that code and name are filled in
 * and sends every field, with the ID and IsNew, to the server. The dialog closes with OK only
 * after the server accepts.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.CompanyManagement
{
    /// <summary>
    /// 公司信息：新增（frmAddCompany）或修改一个公司
    /// </summary>
    public class frmCompanyInfo : Form
    {
        #region "成员变量"

        /// <summary>
        /// 公司ID
        /// </summary>
        private string _strCompanyID = "";

        /// <summary>
        /// 是否为新加公司
        /// </summary>
        private bool _IsNew = true;

        #endregion

        #region "构造方法"

        /// <summary>
        /// 构造方法：新增公司
        /// </summary>
        protected frmCompanyInfo()
        {
            InitializeComponent();
            this.Text = "新增公司";
            // The ID is made on the client, so a new company's ID is already known when it is
            // submitted.
            _strCompanyID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 构造方法：修改公司
        /// </summary>
        /// <param name="strCompanyID">公司ID</param>
        public frmCompanyInfo(string strCompanyID)
            : this()
        {
            this.Text = "修改公司信息";
            // this() has already run InitializeComponent and made a GUID; that GUID is replaced
            // here by the existing company's ID.
            _strCompanyID = strCompanyID;
            _IsNew = false;
        }

        #endregion

        #region "过程方法"

        /// <summary>
        /// 加载公司信息
        /// </summary>
        /// <returns>加载是否成功</returns>
        internal bool LoadCompanyInfo()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("CompanyID", _strCompanyID);

            // A failed request returns false before the reply is parsed; otherwise strXmlData
            // holds the reply.
            if (!RequestManagement.SendRequest(ref strXmlData, "获取公司信息", "Galaxy.Server.UserManagement.CompanyManagement.GetCompanyInfo", valueHelper.GetXml(), true))
            {
                return false;
            }

            DataSet dsCompanyInfo = new DataSet();
            dsCompanyInfo.ReadXml(new StringReader(strXmlData));
            // Expects the reply to contain t_Company_BaseInfo with at least one row; an empty
            // table makes Rows[0] throw.
            DataRow drCompany = dsCompanyInfo.Tables["t_Company_BaseInfo"].Rows[0];

            // DBNull.ToString() gives an empty string, so missing values show as empty boxes.
            txtCompanyCode.Text = drCompany["CompanyCode"].ToString();
            txtCompanyName.Text = drCompany["CompanyName"].ToString();
            txtCompanyShortName.Text = drCompany["CompanyShortName"].ToString();
            txtCompanyAddress.Text = drCompany["CompanyAddress"].ToString();
            txtContactPhone.Text = drCompany["ContactPhone"].ToString();
            txtPostCode.Text = drCompany["PostCode"].ToString();

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Order matters: validate, submit, report, then close with OK. Any failure returns
            // early and leaves the dialog open for correction.
            if (!CheckBaseInfo())
            {
                return;
            }

            if (!SubmitData())
            {
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// 检查基本信息：代码和名称必填
        /// </summary>
        private bool CheckBaseInfo()
        {
            // Stops at the first required box that fails, so only one message appears at a time.
            if (!MainAddin.CheckEmptyInput(txtCompanyCode, "请输入公司代码！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtCompanyName, "请输入公司名称！"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private bool SubmitData()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("CompanyID", _strCompanyID);
            // Lets the server tell an insert from an update, since the ID is sent in both cases.
            valueHelper.SetValue("IsNew", _IsNew);
            valueHelper.SetValue("CompanyCode", txtCompanyCode.Text.Trim());
            valueHelper.SetValue("CompanyName", txtCompanyName.Text.Trim());
            valueHelper.SetValue("CompanyShortName", txtCompanyShortName.Text.Trim());
            valueHelper.SetValue("CompanyAddress", txtCompanyAddress.Text.Trim());
            valueHelper.SetValue("ContactPhone", txtContactPhone.Text.Trim());
            valueHelper.SetValue("PostCode", txtPostCode.Text.Trim());

            return RequestManagement.SendRequest(ref strXmlData, "提交公司信息", "Galaxy.Server.UserManagement.CompanyManagement.SaveCompanyInfo", valueHelper.GetXml(), true);
        }

        #endregion

        #region 窗体设计

        private TextBox txtCompanyCode;
        private TextBox txtCompanyName;
        private TextBox txtCompanyShortName;
        private TextBox txtCompanyAddress;
        private TextBox txtContactPhone;
        private TextBox txtPostCode;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Builds six caption and text-box rows 30 pixels apart. For example, row 5 (邮政编码) has its
        /// label at y 165 and its box at y 162. Boxes take tab order 0 to 5, then Save 6 and Cancel
        /// 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCompanyCode = new TextBox();
            this.txtCompanyName = new TextBox();
            this.txtCompanyShortName = new TextBox();
            this.txtCompanyAddress = new TextBox();
            this.txtContactPhone = new TextBox();
            this.txtPostCode = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            string[] captions = { "公司代码：", "公司名称：", "公司简称：", "公司地址：", "联系电话：", "邮政编码：" };
            TextBox[] boxes = { txtCompanyCode, txtCompanyName, txtCompanyShortName, txtCompanyAddress, txtContactPhone, txtPostCode };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 15 + i * 30);
                label.Text = captions[i];
                boxes[i].Location = new System.Drawing.Point(90, 12 + i * 30);
                boxes[i].Size = new System.Drawing.Size(260, 21);
                boxes[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyShortName.Name = "txtCompanyShortName";
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtPostCode.Name = "txtPostCode";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(275, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmCompanyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 230);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanyInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
