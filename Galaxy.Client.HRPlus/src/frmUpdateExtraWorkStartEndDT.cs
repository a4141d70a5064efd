/*
 * Edits the start and end times of one overtime application. The constructor reads the
 * application's current times by ID into two pickers. btnOK_Click checks that the times are in
 * order, then sends both, cut to minutes, together with the operator's badge. The dialog closes
 * with OK only after the server accepts the change.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 更改加班时间：修改一张加班申请单的起止时间，提交 Galaxy.Server.HRPlus.ExtraWork.UpdateExtraWorkStartEndDT，成功时以 OK 关闭
    /// </summary>
    public class frmUpdateExtraWorkStartEndDT : Form
    {
        private int _exID;
        private Label label1;
        private Label label2;
        private DateTimePicker dtpBeginDT;
        private DateTimePicker dtpEndDT;
        private Button btnOK;
        private Button btnCancel;

        public frmUpdateExtraWorkStartEndDT(int exID)
        {
            InitializeComponent();
            _exID = exID;

            string strResult;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("EXID", _exID);
            // If the load fails or returns no row, the pickers keep their initial values and the
            // form still opens.
            if (!RequestManagement.SendRequest(out strResult, "获取加班申请单", "Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkByEXID", vh.GetXml(), true))
                return;
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(strResult));
            if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return;
            dtpBeginDT.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ex_BeginDT"]);
            dtpEndDT.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ex_EndDT"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Equal times are rejected too: a begin of 08:00 with an end of 08:00 fails, while an
            // end of 08:01 passes.
            if (dtpEndDT.Value <= dtpBeginDT.Value)
            {
                ApplicationManagement.ReportInformation(this, "结束时间必须晚于开始时间！");
                return;
            }

            string strResult;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("EXID", _exID);
            // Formatted with the same pattern the pickers display, so the value sent matches what
            // was shown; seconds are dropped.
            vh.SetValue("BeginDT", dtpBeginDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("EndDT", dtpEndDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            // When the request fails, the dialog stays open with the edited values.
            if (!RequestManagement.SendRequest(out strResult, "更改加班时间", "Galaxy.Server.HRPlus.ExtraWork.UpdateExtraWorkStartEndDT", vh.GetXml(), true))
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.dtpBeginDT = new DateTimePicker();
            this.dtpEndDT = new DateTimePicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "开始时间：";
            this.dtpBeginDT.Location = new System.Drawing.Point(80, 8);
            this.dtpBeginDT.Format = DateTimePickerFormat.Custom;
            this.dtpBeginDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBeginDT.Name = "dtpBeginDT";
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "结束时间：";
            this.dtpEndDT.Location = new System.Drawing.Point(80, 36);
            this.dtpEndDT.Format = DateTimePickerFormat.Custom;
            this.dtpEndDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndDT.Name = "dtpEndDT";
            this.btnOK.Location = new System.Drawing.Point(120, 72);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(201, 72);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(288, 104);
            this.Controls.AddRange(new Control[] { this.label1, this.dtpBeginDT, this.label2, this.dtpEndDT, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmUpdateExtraWorkStartEndDT";
            this.Text = "更改加班时间";
            this.ResumeLayout(false);
        }
    }
}
