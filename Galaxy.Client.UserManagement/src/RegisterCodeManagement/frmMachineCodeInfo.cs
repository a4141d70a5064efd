/*
 * Dialog for authorizing one machine code. The constructor stores the code and shows it read-only.
 * The caller then runs LoadmachineCodeInfo, which fetches the machine's rows from the server and
 * fills the users, host name, authorization flag and dates. Save sends the code, the flag and each
 * checked date as yyyy-MM-dd text, or empty text when unchecked. The dialog closes with OK only
 * after the server accepts.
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
    /// 机器码信息：机器码在用户登录时记录，管理员在此设置是否授权及授权的日期
    /// </summary>
    public class frmMachineCodeInfo : Form
    {
        /// <summary>
        /// 机器码
        /// </summary>
        private string _strMachineCode = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strMachineCode">机器码</param>
        public frmMachineCodeInfo(string strMachineCode)
        {
            InitializeComponent();
            _strMachineCode = strMachineCode;
            txtMachineCode.Text = strMachineCode;
        }

        /// <summary>
        /// 加载机器码信息
        /// </summary>
        /// <returns>加载是否成功</returns>
        internal bool LoadmachineCodeInfo()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("MachineCode", _strMachineCode);

            if (!RequestManagement.SendRequest(ref strXmlData, "获取机器码信息", "Galaxy.Server.UserManagement.RegisterCodeManagement.GetMachineCodeInfo", valueHelper.GetXml(), true))
            {
                return false;
            }

            DataSet dsMachineCodeInfo = new DataSet();
            dsMachineCodeInfo.ReadXml(new StringReader(strXmlData));
            DataTable dtMachine = dsMachineCodeInfo.Tables["v_MachineCode_List"];

            // One machine may have been recorded for several users; the authorization applies to all of them.
            string strUserNames = "";
            foreach (DataRow dr in dtMachine.Rows)
            {
                // Joins names with a full-width comma and no leading separator: rows A and B give
                // "A，B".
                strUserNames += (strUserNames == "" ? "" : "，") + dr["UserName"].ToString();
            }
            txtUserName.Text = strUserNames;

            // The first row supplies the shared fields; an empty table makes Rows[0] throw.
            DataRow drMachine = dtMachine.Rows[0];
            // The reply is read without a schema, so a column whose values are all absent may not
            // exist; the Contains check avoids an exception.
            txtHostName.Text = drMachine.Table.Columns.Contains("HostName") ? drMachine["HostName"].ToString() : "";
            // Without a schema, ReadXml reads values as text, so the check compares against the
            // XML literal "true"; any other text, including empty, leaves the box unchecked.
            chkIsAllowed.Checked = drMachine["IsAllowed"].ToString() == "true";
            SetDate(dtpStartDate, drMachine, "StartDate");
            SetDate(dtpEndDate, drMachine, "EndDate");

            return true;
        }

        /// <summary>
        /// 日期为空时不勾选
        /// </summary>
        private static void SetDate(DateTimePicker dtpDate, DataRow dr, string strColumn)
        {
            // A missing column or empty value unchecks the picker and leaves its displayed date
            // unchanged.
            dtpDate.Checked = dr.Table.Columns.Contains(strColumn) && dr[strColumn].ToString() != "";
            if (dtpDate.Checked)
            {
                // Converts the text value to a date using the current culture.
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
            valueHelper.SetValue("MachineCode", _strMachineCode);
            valueHelper.SetValue("IsAllowed", chkIsAllowed.Checked);
            // An unchecked picker sends empty text, which marks that date as not set.
            valueHelper.SetValue("StartDate", dtpStartDate.Checked ? dtpStartDate.Value.ToString("yyyy-MM-dd") : "");
            valueHelper.SetValue("EndDate", dtpEndDate.Checked ? dtpEndDate.Value.ToString("yyyy-MM-dd") : "");

            // A failed request returns early and leaves the dialog open with the user's changes.
            if (!RequestManagement.SendRequest(ref strXmlData, "提交机器码信息", "Galaxy.Server.UserManagement.RegisterCodeManagement.SaveMachineCodeInfo", valueHelper.GetXml(), true))
            {
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        #region 窗体设计

        private TextBox txtMachineCode;
        private TextBox txtUserName;
        private TextBox txtHostName;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpEndDate;
        private CheckBox chkIsAllowed;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Builds five caption and input rows 30 pixels apart; the last row (row 4) sits at y 132.
        /// The authorization checkbox goes below it at y 162, with tab order 5 after inputs 0 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMachineCode = new TextBox();
            this.txtUserName = new TextBox();
            this.txtHostName = new TextBox();
            this.dtpStartDate = new DateTimePicker();
            this.dtpEndDate = new DateTimePicker();
            this.chkIsAllowed = new CheckBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            string[] captions = { "机 器 码：", "用    户：", "主 机 名：", "开始日期：", "结束日期：" };
            Control[] inputs = { txtMachineCode, txtUserName, txtHostName, dtpStartDate, dtpEndDate };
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
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.ReadOnly = true;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.ReadOnly = true;
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.ShowCheckBox = true;
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Format = DateTimePickerFormat.Short;
            this.dtpEndDate.ShowCheckBox = true;
            // 
            // chkIsAllowed
            // 
            this.chkIsAllowed.AutoSize = true;
            this.chkIsAllowed.Location = new System.Drawing.Point(90, 162);
            this.chkIsAllowed.Name = "chkIsAllowed";
            this.chkIsAllowed.TabIndex = 5;
            this.chkIsAllowed.Text = "是否授权";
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
            // frmMachineCodeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 230);
            this.Controls.Add(this.chkIsAllowed);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMachineCodeInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "机器码信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
