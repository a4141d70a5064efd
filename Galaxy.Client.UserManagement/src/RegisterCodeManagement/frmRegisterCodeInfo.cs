/*
 * Shows one registration code in a dialog, either issuing a new one or editing the company, open
 * flag and start and end dates of an existing one. The parameterless constructor generates a GUID
 * as the code and binds the company list. The editing constructor runs that one first, then
 * replaces the code and clears _IsNew. When editing, the caller must call LoadRegisterCodeInfo
 * after construction to fill the fields from the server. Saving sends every editable field plus
 * IsNew in one request, and the dialog closes with OK only after that request succeeds; the
 * machine code is shown read-only and is never sent.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.RegisterCodeManagement
{
    /// <summary>
    /// 注册码信息：发放新的注册码，或修改注册码的公司、是否开放和有效日期；注册码所绑定的机器在机器使用它时记录
    /// </summary>
    public class frmRegisterCodeInfo : Form
    {
        #region "成员变量"

        /// <summary>
        /// 注册码
        /// </summary>
        private string _strRegisterCode = "";

        /// <summary>
        /// 是否为新注册码
        /// </summary>
        private bool _IsNew = true;

        #endregion

        #region "构造方法"

        /// <summary>
        /// 构造方法：新注册码
        /// </summary>
        public frmRegisterCodeInfo()
        {
            InitializeComponent();
            this.Text = "新增注册码";
            // Each new dialog gets a fresh GUID string as its code, generated on the client before
            // any request.
            _strRegisterCode = Guid.NewGuid().ToString();
            txtRegisterCode.Text = _strRegisterCode;

            cboCompany.DisplayMember = "CompanyName";
            cboCompany.ValueMember = "CompanyID";
            // The company list is loaded here for both constructors, since the editing constructor
            // runs this one first.
            cboCompany.DataSource = Galaxy.Client.Environment.UserManagement.GetCompanys(false);
        }

        /// <summary>
        /// 构造方法：修改注册码
        /// </summary>
        /// <param name="strRegisterCode">注册码</param>
        public frmRegisterCodeInfo(string strRegisterCode)
            : this()
        {
            this.Text = "修改注册码";
            // The GUID made by this() is discarded and the given code is shown instead.
            _strRegisterCode = strRegisterCode;
            txtRegisterCode.Text = _strRegisterCode;
            // Save then sends IsNew as false, telling the server this code already exists.
            _IsNew = false;
        }

        #endregion

        #region "过程方法"

        /// <summary>
        /// 加载注册码信息
        /// </summary>
        /// <returns>加载是否成功</returns>
        internal bool LoadRegisterCodeInfo()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RegisterCode", _strRegisterCode);

            if (!RequestManagement.SendRequest(ref strXmlData, "获取注册码信息", "Galaxy.Server.UserManagement.RegisterCodeManagement.GetRegisterCodeInfo", valueHelper.GetXml(), true))
            {
                // On failure the controls are left as built, so the caller can choose not to show
                // the dialog.
                return false;
            }

            DataSet dsRegisterCodeInfo = new DataSet();
            dsRegisterCodeInfo.ReadXml(new StringReader(strXmlData));
            // Only the first row is read; a missing table or an empty result throws here.
            DataRow drCode = dsRegisterCodeInfo.Tables["t_Register_Code"].Rows[0];

            txtMachineCode.Text = drCode.Table.Columns.Contains("MachineCode") ? drCode["MachineCode"].ToString() : "";
            // Only the exact text "true" checks the box; any other value, such as "True" or "1",
            // leaves it unchecked.
            chkIsOpen.Checked = drCode["IsOpen"].ToString() == "true";
            if (drCode.Table.Columns.Contains("CompanyID"))
            {
                // When CompanyID is absent, the combo keeps the selection it got from binding.
                cboCompany.SelectedValue = drCode["CompanyID"].ToString();
            }
            SetDate(dtpStartDate, drCode, "StartDate");
            SetDate(dtpEndDate, drCode, "EndDate");

            return true;
        }

        /// <summary>
        /// 日期为空时不勾选
        /// </summary>
        private static void SetDate(DateTimePicker dtpDate, DataRow dr, string strColumn)
        {
            // A missing column or empty text unchecks the picker and leaves its Value unchanged.
            // Otherwise the text is parsed with Convert.ToDateTime, which throws on text it cannot
            // read.
            dtpDate.Checked = dr.Table.Columns.Contains(strColumn) && dr[strColumn].ToString() != "";
            if (dtpDate.Checked)
            {
                dtpDate.Value = Convert.ToDateTime(dr[strColumn]);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RegisterCode", _strRegisterCode);
            valueHelper.SetValue("IsNew", _IsNew);
            // With nothing selected, SelectedValue is null and Convert.ToString gives an empty
            // string.
            valueHelper.SetValue("CompanyID", Convert.ToString(cboCompany.SelectedValue));
            valueHelper.SetValue("IsOpen", chkIsOpen.Checked);
            // An unchecked picker sends an empty string for no date; a checked one sends
            // yyyy-MM-dd, dropping the time of day.
            valueHelper.SetValue("StartDate", dtpStartDate.Checked ? dtpStartDate.Value.ToString("yyyy-MM-dd") : "");
            valueHelper.SetValue("EndDate", dtpEndDate.Checked ? dtpEndDate.Value.ToString("yyyy-MM-dd") : "");

            if (!RequestManagement.SendRequest(ref strXmlData, "提交注册码信息", "Galaxy.Server.UserManagement.RegisterCodeManagement.SaveRegisterCodeInfo", valueHelper.GetXml(), true))
            {
                // On failure the dialog stays open with the user's input, so the save can be
                // retried.
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        #endregion

        #region 窗体设计

        private TextBox txtRegisterCode;
        private TextBox txtMachineCode;
        private ComboBox cboCompany;
        private CheckBox chkIsOpen;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpEndDate;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// The loop places the five caption and input pairs 30 pixels apart, each label 3 pixels
        /// lower than its input. For i = 2 the company label sits at (12, 75) and the combo at (90,
        /// 72), with TabIndex 2. The check box, save and cancel buttons then take TabIndex 5 to 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtRegisterCode = new TextBox();
            this.txtMachineCode = new TextBox();
            this.cboCompany = new ComboBox();
            this.chkIsOpen = new CheckBox();
            this.dtpStartDate = new DateTimePicker();
            this.dtpEndDate = new DateTimePicker();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            string[] captions = { "注 册 码：", "机 器 码：", "公司名称：", "开始日期：", "结束日期：" };
            Control[] inputs = { txtRegisterCode, txtMachineCode, cboCompany, dtpStartDate, dtpEndDate };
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
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.ReadOnly = true;
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.ReadOnly = true;
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.ShowCheckBox = true;
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Format = DateTimePickerFormat.Short;
            this.dtpEndDate.ShowCheckBox = true;
            // 
            // chkIsOpen
            // 
            this.chkIsOpen.AutoSize = true;
            this.chkIsOpen.Location = new System.Drawing.Point(90, 162);
            this.chkIsOpen.Name = "chkIsOpen";
            this.chkIsOpen.TabIndex = 5;
            this.chkIsOpen.Text = "是否开放";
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
            // frmRegisterCodeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 230);
            this.Controls.Add(this.chkIsOpen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegisterCodeInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
