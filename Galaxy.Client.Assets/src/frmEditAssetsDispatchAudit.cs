/*
 * Audit dialog for one transfer order. It loads the order by ADID, shows it read-only, and then
 * sends a pass or reject with the audit comment to AuditAssetsDispatch. The DataSet built in
 * InitializeComponent defines an AssetsDispatch table. Its schema goes out with the query so the
 * server's XML reply can be read straight back into that table. AddLine lays out each caption and
 * box pair so that only the audit comment can be typed in.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Assets
{
    /// <summary>
    /// 资产调拨审核: shows one transfer order (frmAssetsDispatch's 审核 button) and lets its next auditor pass it,
    /// which hands the asset to the receiver, or reject it.
    /// </summary>
    public class frmEditAssetsDispatchAudit : Form
    {
        private int _adID;

        /// <summary>
        /// ds and dtAssetsDispatch are created in InitializeComponent, so they exist before the
        /// constructor calls FillByADID.
        /// </summary>
        private DataSet ds;
        private DataTable dtAssetsDispatch;
        private Label label1;
        private TextBox txtAssets;
        private Label label2;
        private TextBox txtFrom;
        private Label label3;
        private TextBox txtTo;
        private Label label4;
        private TextBox txtComment;
        private Label label5;
        private TextBox txtStatus;
        private Label label6;
        private TextBox txtAuditComment;
        private Button btnPass;
        private Button btnReject;
        private Button btnCancel;

        public frmEditAssetsDispatchAudit(int adID)
        {
            this.InitializeComponent();

            _adID = adID;
            // This must run after InitializeComponent, since it needs the DataSet schema and the
            // text boxes.
            FillByADID();
        }

        private void FillByADID()
        {
            string strResult = default(string);
            string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.SelectAssetsDispatchByID";

            ValueHelper snedValue = new ValueHelper();
            snedValue.SetValue("ADID", _adID);
            // The table's XML schema is sent so the reply can be shaped to it.
            snedValue.SetValue("dsXML", ds.GetXmlSchema());

            // A failed query returns quietly. The form still opens, with empty fields and the pass
            // and reject buttons active.
            if (RequestManagement.SendRequest(ref strResult, "查询资产调拨信息", strServerFunction, snedValue.GetXml(), true) == false)
                return;

            // The reply is read into the existing DataSet, so its AssetsDispatch rows land in
            // dtAssetsDispatch under the columns defined in InitializeComponent.
            ds.ReadXml(new StringReader(strResult));
            // With no row for this ADID the fields stay blank.
            if (dtAssetsDispatch.Rows.Count == 0)
                return;

            DataRow dr = dtAssetsDispatch.Rows[0];
            // The asset number and description share one box, separated by a space.
            this.txtAssets.Text = Convert.ToString(dr["as_AssetsNo"]) + " " + Convert.ToString(dr["as_Description"]);
            this.txtFrom.Text = Convert.ToString(dr["FromName"]);
            this.txtTo.Text = Convert.ToString(dr["ToName"]);
            this.txtComment.Text = Convert.ToString(dr["ad_Comment"]);
            this.txtStatus.Text = Convert.ToString(dr["as_Status"]);
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            Audit(true);
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            Audit(false);
        }

        private void Audit(bool isPass)
        {
            try
            {
                ValueHelper snedValue = new ValueHelper();
                string strResult = default(string);
                string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.AuditAssetsDispatch";

                snedValue.SetValue("ADID", _adID);
                // The pass flag is sent as the string 1 or 0.
                snedValue.SetValue("Pass", isPass ? "1" : "0");
                snedValue.SetValue("AuditComment", this.txtAuditComment.Text);
                snedValue.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));

                // A failure throws the server message. The catch reports it and the dialog stays
                // open for another try.
                if (RequestManagement.SendRequest(ref strResult, "审核资产调拨记录", strServerFunction, snedValue.GetXml(), true) == false)
                {
                    throw new System.Exception(strResult);
                }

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
        /// Places the caption at x 12 and three pixels below the box, which sits at x 98 and is 260
        /// wide. For example, height 50 gives a multiline box. Only the box named txtAuditComment
        /// stays editable, so renaming it would lock the audit comment too.
        /// </summary>
        private TextBox AddLine(Label label, string strCaption, TextBox txt, string strName, int nTop, int nHeight)
        {
            label.Location = new System.Drawing.Point(12, nTop + 3);
            label.Size = new System.Drawing.Size(80, 20);
            label.Text = strCaption;
            txt.Location = new System.Drawing.Point(98, nTop);
            txt.Name = strName;
            txt.Size = new System.Drawing.Size(260, nHeight);
            txt.Multiline = nHeight > 21;
            txt.ReadOnly = strName != "txtAuditComment";
            this.Controls.Add(label);
            this.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// AddLine adds each caption and box to Controls itself, so only the three buttons are
        /// added at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.ds = new System.Data.DataSet();
            this.dtAssetsDispatch = new System.Data.DataTable();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAssets = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAuditComment = new System.Windows.Forms.TextBox();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.Add(this.dtAssetsDispatch);
            this.dtAssetsDispatch.TableName = "AssetsDispatch";
            this.dtAssetsDispatch.Columns.Add("ad_ID", typeof(int));
            this.dtAssetsDispatch.Columns.Add("as_AssetsNo");
            this.dtAssetsDispatch.Columns.Add("as_Description");
            this.dtAssetsDispatch.Columns.Add("FromName");
            this.dtAssetsDispatch.Columns.Add("ToName");
            this.dtAssetsDispatch.Columns.Add("ad_Comment");
            this.dtAssetsDispatch.Columns.Add("as_Status");
            // 
            // lines
            // 
            AddLine(this.label1, "资产", this.txtAssets, "txtAssets", 12, 21);
            AddLine(this.label2, "调出人", this.txtFrom, "txtFrom", 42, 21);
            AddLine(this.label3, "调入人", this.txtTo, "txtTo", 72, 21);
            AddLine(this.label4, "调拨说明", this.txtComment, "txtComment", 102, 50);
            AddLine(this.label5, "审核状态", this.txtStatus, "txtStatus", 162, 21);
            AddLine(this.label6, "审核意见", this.txtAuditComment, "txtAuditComment", 192, 50);
            // 
            // btnPass
            // 
            this.btnPass.Location = new System.Drawing.Point(121, 254);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(75, 28);
            this.btnPass.Text = "通过";
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(202, 254);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(75, 28);
            this.btnReject.Text = "驳回";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 254);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmEditAssetsDispatchAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 294);
            this.Controls.Add(this.btnPass);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditAssetsDispatchAudit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "资产调拨审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
