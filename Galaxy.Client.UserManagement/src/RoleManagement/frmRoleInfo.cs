/*
 * Adds or edits one role's caption and description. The protected parameterless constructor,
 * reached through frmAddRole or by chaining, generates a GUID as the new role's ID. The public
 * constructor runs that one first, keeps the given ID and clears _IsNew. An editing caller must
 * call LoadRoleInfo to fill the text boxes from the server. Saving checks for a caption, then
 * SubmitData sends the ID, IsNew and the trimmed texts, and the dialog closes with OK only after
 * that request succeeds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.RoleManagement
{
    /// <summary>
    /// 角色信息：新增（frmAddRole）或修改一个角色
    /// </summary>
    public class frmRoleInfo : Form
    {
        #region "成员变量"

        /// <summary>
        /// 角色ID
        /// </summary>
        private string _strRoleID = "";

        /// <summary>
        /// 是否为新加角色
        /// </summary>
        private bool _IsNew = true;

        #endregion

        #region "构造方法"

        /// <summary>
        /// 构造方法：新增角色
        /// </summary>
        protected frmRoleInfo()
        {
            InitializeComponent();
            this.Text = "新增角色";
            // The ID is fixed on the client before the first request; the editing constructor
            // overwrites it.
            _strRoleID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 构造方法：修改角色
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        public frmRoleInfo(string strRoleID)
            : this()
        {
            this.Text = "修改角色";
            _strRoleID = strRoleID;
            // SubmitData then sends IsNew as false, telling the server the role already exists.
            _IsNew = false;
        }

        #endregion

        #region "过程方法"

        /// <summary>
        /// 加载角色信息
        /// </summary>
        /// <returns>加载是否成功</returns>
        internal bool LoadRoleInfo()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleID", _strRoleID);

            if (!RequestManagement.SendRequest(ref strXmlData, "获取角色信息", "Galaxy.Server.UserManagement.RoleManagement.GetRoleInfo", valueHelper.GetXml(), true))
            {
                // On failure the text boxes stay empty.
                return false;
            }

            DataSet dsRoleInfo = new DataSet();
            dsRoleInfo.ReadXml(new StringReader(strXmlData));
            // Only the first row is read; a missing table or an empty result throws here.
            DataRow drRole = dsRoleInfo.Tables["t_Role_BaseInfo"].Rows[0];

            // RoleCaption is read without a column check, so a response lacking it throws.
            txtRoleCaption.Text = drRole["RoleCaption"].ToString();
            // Description may be absent from the response, so a missing column shows as empty
            // text.
            txtDescription.Text = drRole.Table.Columns.Contains("Description") ? drRole["Description"].ToString() : "";

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The role's name is required; the description is optional.
            if (!MainAddin.CheckEmptyInput(txtRoleCaption, "请输入角色名称！"))
            {
                return;
            }

            // A failed request leaves the dialog open with the input intact.
            if (!SubmitData())
            {
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private bool SubmitData()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleID", _strRoleID);
            valueHelper.SetValue("IsNew", _IsNew);
            valueHelper.SetValue("RoleCaption", txtRoleCaption.Text.Trim());
            valueHelper.SetValue("Description", txtDescription.Text.Trim());

            // The response data is not used; only whether the request succeeded is returned.
            return RequestManagement.SendRequest(ref strXmlData, "提交角色信息", "Galaxy.Server.UserManagement.RoleManagement.SaveRoleInfo", valueHelper.GetXml(), true);
        }

        #endregion

        #region 窗体设计

        private Label label1;
        private Label label2;
        private TextBox txtRoleCaption;
        private TextBox txtDescription;
        private Button btnSave;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtRoleCaption = new TextBox();
            this.txtDescription = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "角色名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "角色描述：";
            // 
            // txtRoleCaption
            // 
            this.txtRoleCaption.Location = new System.Drawing.Point(90, 12);
            this.txtRoleCaption.Name = "txtRoleCaption";
            this.txtRoleCaption.Size = new System.Drawing.Size(260, 21);
            this.txtRoleCaption.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 42);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(260, 60);
            this.txtDescription.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(275, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmRoleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRoleCaption);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRoleInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
