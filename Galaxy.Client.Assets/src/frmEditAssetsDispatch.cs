/*
 * Collects a transfer request for one asset. The receiver and the next auditor are picked through
 * frmSelectEmployee, and each box keeps the picked value in its Tag. OK sends ASID, both badges,
 * the comment and the current user's Assets.Badge to InsertAssetsDispatch. A failed request keeps
 * the form open and reports the server's message.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Assets
{
    /// <summary>
    /// 资产调拨申请: asks for the transfer of one asset (frmAssets' 调拨 button) to another employee. The request
    /// waits for the chosen auditor in frmAssetsDispatch; the asset changes hands only when he passes it.
    /// </summary>
    public class frmEditAssetsDispatch : Form
    {
        /// <summary>
        /// The asset key sent as ASID. txtASID only displays it.
        /// </summary>
        private int _asID;

        private Label label1;
        private TextBox txtASID;
        private Label label2;
        private TextBox txtToName;
        private Button btnSelectTo;
        private Label label3;
        private TextBox txtNextAuditName;
        private Button btnSelectNextAudit;
        private Label label4;
        private TextBox txtComment;
        private Button btnOK;
        private Button btnCancel;

        public frmEditAssetsDispatch(int asID)
        {
            this.InitializeComponent();

            _asID = asID;
            this.txtASID.Text = asID.ToString();
        }

        // 选择调入人; the badge goes in the box's Tag, the name in its text.
        private void btnSelectTo_Click(object sender, EventArgs e)
        {
            SelectEmployee(this.txtToName);
        }

        // 选择下一审核人
        private void btnSelectNextAudit_Click(object sender, EventArgs e)
        {
            SelectEmployee(this.txtNextAuditName);
        }

        /// <summary>
        /// Only an OK result changes the box, so cancelling the picker keeps the earlier choice.
        /// </summary>
        private void SelectEmployee(TextBox txt)
        {
            using (frmSelectEmployee frm = new frmSelectEmployee(SelectMode.EmployeeOnly))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt.Text = frm.SelectText;
                    txt.Tag = frm.SelectValue;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both name boxes are read-only and are filled only by SelectEmployee. Non-empty text
            // therefore means a picker also set the Tag that is sent as the badge.
            if (!MainAddin.CheckEmptyInput(this.txtToName, "请选择调入人!"))
                return;
            if (!MainAddin.CheckEmptyInput(this.txtNextAuditName, "请选择审核人!"))
                return;

            try
            {
                ValueHelper snedValue = new ValueHelper();
                string strResult = default(string);
                string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.InsertAssetsDispatch";

                snedValue.SetValue("ASID", _asID);
                snedValue.SetValue("ToBadge", Convert.ToString(this.txtToName.Tag));
                snedValue.SetValue("NextAuditBadge", Convert.ToString(this.txtNextAuditName.Tag));
                snedValue.SetValue("Comment", this.txtComment.Text);
                // The requester is the badge stored in the runtime under Assets.Badge, or an empty
                // string if none is stored.
                snedValue.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));

                // On failure strResult holds the server's message. It is thrown so that the catch
                // reports it and the form stays open.
                if (RequestManagement.SendRequest(ref strResult, "新建资产调拨记录", strServerFunction, snedValue.GetXml(), true) == false)
                {
                    throw new System.Exception(strResult);
                }

                // The owner sees OK only after the server accepted the request.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The picker buttons are the only way to fill the receiver and auditor boxes, because both
        /// boxes are set ReadOnly here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtASID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtToName = new System.Windows.Forms.TextBox();
            this.btnSelectTo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNextAuditName = new System.Windows.Forms.TextBox();
            this.btnSelectNextAudit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "资产系统编号";
            // 
            // txtASID
            // 
            this.txtASID.Location = new System.Drawing.Point(98, 12);
            this.txtASID.Name = "txtASID";
            this.txtASID.ReadOnly = true;
            this.txtASID.Size = new System.Drawing.Size(240, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "调入人";
            // 
            // txtToName
            // 
            this.txtToName.Location = new System.Drawing.Point(98, 42);
            this.txtToName.Name = "txtToName";
            this.txtToName.ReadOnly = true;
            this.txtToName.Size = new System.Drawing.Size(204, 21);
            // 
            // btnSelectTo
            // 
            this.btnSelectTo.Location = new System.Drawing.Point(308, 41);
            this.btnSelectTo.Name = "btnSelectTo";
            this.btnSelectTo.Size = new System.Drawing.Size(30, 23);
            this.btnSelectTo.Text = "...";
            this.btnSelectTo.Click += new System.EventHandler(this.btnSelectTo_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "审核人";
            // 
            // txtNextAuditName
            // 
            this.txtNextAuditName.Location = new System.Drawing.Point(98, 72);
            this.txtNextAuditName.Name = "txtNextAuditName";
            this.txtNextAuditName.ReadOnly = true;
            this.txtNextAuditName.Size = new System.Drawing.Size(204, 21);
            // 
            // btnSelectNextAudit
            // 
            this.btnSelectNextAudit.Location = new System.Drawing.Point(308, 71);
            this.btnSelectNextAudit.Name = "btnSelectNextAudit";
            this.btnSelectNextAudit.Size = new System.Drawing.Size(30, 23);
            this.btnSelectNextAudit.Text = "...";
            this.btnSelectNextAudit.Click += new System.EventHandler(this.btnSelectNextAudit_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "调拨说明";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(98, 102);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(240, 80);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(182, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(263, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmEditAssetsDispatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 232);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.txtASID, this.label2, this.txtToName, this.btnSelectTo, this.label3,
            this.txtNextAuditName, this.btnSelectNextAudit, this.label4, this.txtComment, this.btnOK, this.btnCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditAssetsDispatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "资产调拨";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
