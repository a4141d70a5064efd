/*
 * Composes an email and queues it for sending. Recipients are typed into a grid bound to the
 * Receiver table of `ds` in `Load`, or pasted as tab-separated text. An attachment uploaded
 * through `FileManagement` leaves its file id in `txtUploadFile.Tag`, which the send step reads
 * back. On send, the subject, body with signature, sender account, optional schedule and one
 * element per recipient are built into XML with `xmlHelper` and handed to a stored procedure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
namespace Galaxy.Client.Message
{
    public partial class frmMailNew : Form
    {
        public frmMailNew()
        {
            this.InitializeComponent();
            // Fills the sender-account combo from the named parameter group; `btnSend` later reads
            // both its Value and its Text.
            ultComboEditorHelper.GXFromParamCode(comSendAccount, "邮件发送账号", false, false);
        }

        private void ntnPaste_Click(object sender, EventArgs e)
        {
            try {
                IDataObject dataobject = Clipboard.GetDataObject();
                // Only clipboard text is parsed, such as cells copied from a spreadsheet. Any
                // other format only shows a message.
                if (dataobject.GetDataPresent(DataFormats.Text))
                {
                    //获取文本数据，并用回车符和换行符将数据分行
                    string[] str = ((string)dataobject.GetData(DataFormats.Text)).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    string[] str1;
                    foreach (string s in str)
                    {
                        //用TAB符号再将分行数据分列
                        str1 = s.Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (str1.GetUpperBound(0) == 0)
                        {
                            ultReceiver.DisplayLayout.Bands[0].AddNew().Cells["Receiver"].Value = str1[0];
                        }
                        else if (str1.GetUpperBound(0) >= 1)
                        {
                            UltraGridRow newrow= ultReceiver.DisplayLayout.Bands[0].AddNew();
                            newrow.Cells["Receiver"].Value = str1[0];
                            newrow.Cells["ReceiverName"].Value = str1[1];
                        }
                        // Commits each new row to the bound table before the next line is added.
                        ultReceiver.UpdateData();
                    }
                }
                else
                    MessageBox.Show("剪贴板中数据必须是Excel格式");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void uosSend_ValueChanged(object sender, EventArgs e)
        {
            // The schedule picker is enabled only when the option value differs from the literal
            // 立即发送, matching the test used in `btnSend_Click`.
            if (uosSend.Value.ToString() == "立即发送")
                dtpScheduleDT.Enabled = false;
            else dtpScheduleDT.Enabled = true;
        }

        private void frmMailNew_Load(object sender, EventArgs e)
        {
            // Option index 3 is overwritten with the current user's name for both its text and its
            // value.
            uosSignature.Items[3].DisplayText = UserManagement.CurrentUser.UserName;
            uosSignature.Items[3].DataValue = UserManagement.CurrentUser.UserName;
            // The schedule defaults to the current time. Binding the grid here must happen before
            // any paste or send touches its rows.
            dtpScheduleDT.Value = System.DateTime.Now;
            ultReceiver.SetDataBinding(ds, "Receiver");
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so that its row is counted and read below.
                ultReceiver.UpdateData();
                // The checks run in order and throw, so only the first failure reaches
                // `ReportError` in the catch block.
                if (txtSubject.Text == string.Empty) throw new Exception("请填写邮件主题");
                if (comSendAccount.Text == string.Empty) throw new Exception("请填写发送邮件账号");
                string strBody = txtContent.Text;
                string strSendName = UserManagement.CurrentUserName;
                string sign=uosSignature.Value.ToString();
                if(!string.IsNullOrWhiteSpace(sign))
                {
                    // The signature goes on its own line after a CRLF, with each {姓名} token
                    // replaced by the current user name. An empty or blank signature adds nothing.
                    strBody += "\r\n" + sign.Replace("{姓名}", strSendName);
                }
                // Counted after `UpdateData`, so a row still being edited is included.
                if(ultReceiver.Rows.Count<1)
                {
                    throw new Exception("请指定电子邮件接收者");
                }
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("msg");
                xh.WriteElementString("isTitle", isTitle.Checked?"1":"0");
                xh.WriteElementString("Sender", comSendAccount.Value,false);
                xh.WriteElementString("SenderName", comSendAccount.Text);
                xh.WriteElementString("MessageOption", txtSubject.Text);
                xh.WriteElementString("Content", strBody);
                // Tag holds the file id set by btnUploadFile_Click, and the id is what gets
                // queued.
                if (!string.IsNullOrWhiteSpace(txtUploadFile.Text))
                    xh.WriteElementString("Attachment", txtUploadFile.Tag.ToString());
                // The scheduled time is sent to minute precision; with the immediate option, no
                // ScheduledDateTime element is written at all.
                if (uosSend.Value.ToString() != "立即发送")
                    xh.WriteElementString("ScheduledDateTime", dtpScheduleDT.Value.ToString("yyyy-MM-dd HH:mm"));
                // Each grid row becomes one "d" element. "r" is always written, while "n" is
                // omitted when the name cell is empty.
                foreach (UltraGridRow row in ultReceiver.Rows)
                {
                    xh.ElementStart("d");
                    xh.WriteElementString("r", row.Cells["Receiver"].Text);
                    if (row.Cells["ReceiverName"].Text != String.Empty)
                        xh.WriteElementString("n", row.Cells["ReceiverName"].Text);
                    xh.ElementFinish();
                }
                // Closes the outer "msg" element; every `ElementStart` call above needs a matching
                // `ElementFinish` before `Finish`.
                xh.ElementFinish();
                xh.Finish();
                string strXML=xh.GetXml();

                // The names and values are parallel arrays and must stay in the same order.
                Galaxy.Client.Smart.DBMessage.DB.ProcForNonQueryWithUserIDCompanyIDOutParams("pr_SendMessageList_InsertXml", new string[] { "@XmlData", "@SenderGalaxyID", "@MessageCategoryID", "@outid" },
                    new string[] { strXML, UserManagement.CurrentUser.Guid_UserId.ToString(), "2", "0" });
                Galaxy.Client.Smart.Base.ShowInfo("电子邮件已添加到待发送列表!");
                // The dialog is closed with OK only after the insert succeeds. On any exception
                // the form stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Validation messages and database errors both end up here.
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            // Starts empty so the catch block can tell whether the upload produced an id.
            string fileid = "";
            string filename = "";
            try
            {
                using (OpenFileDialog openFile = new OpenFileDialog())
                {
                    // Cancelling the dialog leaves any earlier attachment in place.
                    if (openFile.ShowDialog() != DialogResult.OK)
                        return;
                    filename = openFile.FileName;
                    // When the upload returns false, the text box and Tag keep their previous
                    // values.
                    if (FileManagement.UploadNewFile(openFile.FileName, ref fileid, true, Galaxy.Base.DataBaseType.SQLServer))
                    {
                        txtUploadFile.Text = openFile.FileName;
                        txtUploadFile.Tag = fileid;
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                // fileid is passed by ref and may already be set when the upload throws, so the id
                // is still kept.
                if (!string.IsNullOrWhiteSpace(fileid))
                {
                    txtUploadFile.Text = filename;
                    txtUploadFile.Tag = fileid;
                }
            }
        }
    }
}
