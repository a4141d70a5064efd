/*
 * Edits one user's base data in a fixed dialog and sends it to the server in one request. The
 * protected constructor builds the controls, gives the user a new Guid and fills the user types,
 * the companies and the first company's departments. The public constructor runs it first, then
 * swaps in an existing UserID and marks the user as not new. It does not load the user: the caller
 * calls LoadUserInfo to fill the fields. Save checks the four required fields, then SubmitData
 * sends every field together with UserID and IsNew.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.UserMgr
{
    /// <summary>
    /// 用户信息：新增（frmAddUser）或修改一个用户
    /// </summary>
    public class frmUserInfo : Form
    {
        #region "成员变量"

        /// <summary>
        /// 用户ID
        /// </summary>
        private string _strUserID = "";

        /// <summary>
        /// 是否为新加用户
        /// </summary>
        private bool _IsNew = true;

        #endregion

        #region "构造方法"

        /// <summary>
        /// 构造方法：新增用户
        /// </summary>
        protected frmUserInfo()
        {
            InitializeComponent();
            this.Text = "新增用户";
            // A new user's ID is made here on the client, so it is already known when SubmitData
            // sends it.
            _strUserID = Guid.NewGuid().ToString();

            // 用户类型：普通用户（200）、管理员（100）
            cboUserType.Items.AddRange(new object[] { "普通用户", "管理员" });
            cboUserType.SelectedIndex = 0;

            cboCompany.DisplayMember = "CompanyName";
            cboCompany.ValueMember = "CompanyID";
            cboCompany.DataSource = Galaxy.Client.Environment.UserManagement.GetCompanys(false);
            cboDept.DisplayMember = "DeptName";
            cboDept.ValueMember = "DeptID";
            // Fills cboDept for whichever company the binding selected first; the handler is
            // attached only afterwards, so the binding's own index change does not reload it
            // again.
            LoadDepartments();
            cboCompany.SelectedIndexChanged += new EventHandler(this.cboCompany_SelectedIndexChanged);
        }

        /// <summary>
        /// 构造方法：修改用户
        /// </summary>
        /// <param name="strUserID">用户ID</param>
        public frmUserInfo(string strUserID)
            : this()
        {
            this.Text = "修改用户信息";
            _strUserID = strUserID;
            // Runs after the protected constructor, so the Guid made there is replaced and IsNew
            // becomes false.
            _IsNew = false;
        }

        #endregion

        #region "过程方法"

        /// <summary>
        /// 加载用户信息
        /// </summary>
        /// <returns>加载是否成功</returns>
        internal bool LoadUserInfo()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("UserID", _strUserID);

            if (!RequestManagement.SendRequest(ref strXmlData, "获取用户信息", "Galaxy.Server.UserManagement.UserMgr.GetUserInfo", valueHelper.GetXml(), true))
            {
                return false;
            }

            DataSet dsUserInfo = new DataSet();
            dsUserInfo.ReadXml(new StringReader(strXmlData));
            DataRow drUser = dsUserInfo.Tables["t_User_BaseInfo"].Rows[0];

            txtUserCode.Text = drUser["UserCode"].ToString();
            txtLoginName.Text = drUser["LoginName"].ToString();
            txtUserName.Text = drUser["UserName"].ToString();
            txtPassword.Text = drUser["Password"].ToString();
            txtUserNickName.Text = drUser["UserNickName"].ToString();
            txtUserMobilePhone.Text = drUser["UserMobilePhone"].ToString();
            txtUserPhone.Text = drUser["UserPhone"].ToString();
            txtUserEmail.Text = drUser["UserEMail"].ToString();
            txtUserAddress.Text = drUser["UserAddress"].ToString();
            // "100" selects index 1 (管理员); any other value, such as "200", selects index 0.
            cboUserType.SelectedIndex = drUser["UserType"].ToString() == "100" ? 1 : 0;
            chkIsLock.Checked = drUser["IsLock"].ToString() == "true";
            // The company is set before the departments are reloaded, so the list holds this
            // company's departments and DeptID can be found among them.
            cboCompany.SelectedValue = drUser["CompanyID"].ToString();
            LoadDepartments();
            // DeptID is applied only when the reply has that column; otherwise cboDept keeps
            // whatever item the reload left selected.
            if (drUser.Table.Columns.Contains("DeptID"))
            {
                cboDept.SelectedValue = drUser["DeptID"].ToString();
            }

            return true;
        }

        /// <summary>
        /// 加载所选公司的部门
        /// </summary>
        private void LoadDepartments()
        {
            // With no company selected, the department list is emptied by a null DataSource;
            // otherwise it is loaded by the selected company's ID.
            cboDept.DataSource = cboCompany.SelectedValue == null ? null : Galaxy.Client.Environment.UserManagement.GetDepartmentsByCompany(cboCompany.SelectedValue.ToString());
        }

        private void cboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDepartments();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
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
        /// 检查基本信息：用户代码、登录名、姓名和密码必填
        /// </summary>
        private bool CheckBaseInfo()
        {
            // The checks stop at the first field that fails, in the order code, login name, name,
            // password.
            if (!MainAddin.CheckEmptyInput(txtUserCode, "请输入用户代码！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtLoginName, "请输入登录名！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtUserName, "请输入用户姓名！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtPassword, "请输入密码！"))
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
            valueHelper.SetValue("UserID", _strUserID);
            valueHelper.SetValue("IsNew", _IsNew);
            valueHelper.SetValue("UserCode", txtUserCode.Text.Trim());
            valueHelper.SetValue("LoginName", txtLoginName.Text.Trim());
            valueHelper.SetValue("UserName", txtUserName.Text.Trim());
            // The password is sent as typed, so leading or trailing spaces are kept; the other
            // text fields are trimmed.
            valueHelper.SetValue("Password", txtPassword.Text);
            valueHelper.SetValue("UserNickName", txtUserNickName.Text.Trim());
            valueHelper.SetValue("UserMobilePhone", txtUserMobilePhone.Text.Trim());
            valueHelper.SetValue("UserPhone", txtUserPhone.Text.Trim());
            valueHelper.SetValue("UserEMail", txtUserEmail.Text.Trim());
            valueHelper.SetValue("UserAddress", txtUserAddress.Text.Trim());
            // Index 1 sends 100 and index 0 sends 200, the inverse of the mapping in LoadUserInfo.
            valueHelper.SetValue("UserType", cboUserType.SelectedIndex == 1 ? 100 : 200);
            // Convert.ToString is used so that a null SelectedValue does not throw.
            valueHelper.SetValue("CompanyID", Convert.ToString(cboCompany.SelectedValue));
            valueHelper.SetValue("DeptID", Convert.ToString(cboDept.SelectedValue));
            valueHelper.SetValue("IsLock", chkIsLock.Checked);

            return RequestManagement.SendRequest(ref strXmlData, "提交用户信息", "Galaxy.Server.UserManagement.UserMgr.SaveUserInfo", valueHelper.GetXml(), true);
        }

        #endregion

        #region 窗体设计

        private TextBox txtUserCode;
        private TextBox txtLoginName;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private TextBox txtUserNickName;
        private TextBox txtUserMobilePhone;
        private TextBox txtUserPhone;
        private TextBox txtUserEmail;
        private TextBox txtUserAddress;
        private ComboBox cboUserType;
        private ComboBox cboCompany;
        private ComboBox cboDept;
        private CheckBox chkIsLock;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Labels and inputs come from two parallel arrays that must keep the same length and
        /// order. Row i sits at y = 12 + 30·i, so cboDept (i = 11) lands at 342. TabIndex follows
        /// the array order 0–11, and chkIsLock (12) and the buttons (13, 14) continue it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUserCode = new TextBox();
            this.txtLoginName = new TextBox();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.txtUserNickName = new TextBox();
            this.txtUserMobilePhone = new TextBox();
            this.txtUserPhone = new TextBox();
            this.txtUserEmail = new TextBox();
            this.txtUserAddress = new TextBox();
            this.cboUserType = new ComboBox();
            this.cboCompany = new ComboBox();
            this.cboDept = new ComboBox();
            this.chkIsLock = new CheckBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            string[] captions = { "用户代码：", "登 录 名：", "用户姓名：", "密    码：", "用户昵称：", "手机号码：", "用户电话：", "Email地址：", "用户地址：", "用户类型：", "公司名称：", "部门名称：" };
            Control[] inputs = { txtUserCode, txtLoginName, txtUserName, txtPassword, txtUserNickName, txtUserMobilePhone, txtUserPhone, txtUserEmail, txtUserAddress, cboUserType, cboCompany, cboDept };
            for (int i = 0; i < inputs.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 15 + i * 30);
                label.Text = captions[i];
                inputs[i].Location = new System.Drawing.Point(90, 12 + i * 30);
                inputs[i].Size = new System.Drawing.Size(260, 21);
                inputs[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(inputs[i]);
            }
            this.txtUserCode.Name = "txtUserCode";
            this.txtLoginName.Name = "txtLoginName";
            this.txtUserName.Name = "txtUserName";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtUserNickName.Name = "txtUserNickName";
            this.txtUserMobilePhone.Name = "txtUserMobilePhone";
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserEmail.Name = "txtUserEmail";
            this.txtUserAddress.Name = "txtUserAddress";
            this.cboUserType.Name = "cboUserType";
            this.cboUserType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDept.Name = "cboDept";
            this.cboDept.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // chkIsLock
            // 
            this.chkIsLock.AutoSize = true;
            this.chkIsLock.Location = new System.Drawing.Point(90, 372);
            this.chkIsLock.Name = "chkIsLock";
            this.chkIsLock.TabIndex = 12;
            this.chkIsLock.Text = "是否锁定";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(275, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 440);
            this.Controls.Add(this.chkIsLock);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
