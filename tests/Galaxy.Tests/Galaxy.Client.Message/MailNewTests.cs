/*
 * Exercises the new-mail form by calling its load and button handlers directly, then reads the
 * queued mail back from SendMessageList by its unique subject. NewMail prepares a form with
 * subject, body and receiver rows, and the tests send it with receivers, with an attachment, or
 * with no receivers at all.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Client.Message;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientMessage
{
    /// <summary>Galaxy.Client.Message's job through frmMailNew's own code, on the Message catalog (and Pisces for the sender accounts).</summary>
    [Collection("Client environment")]
    public class MailNewTests : IClassFixture<AdministrationEnvironment>
    {
        private static frmMailNew NewMail(string strSubject, params string[] receivers)
        {
            frmMailNew form = new frmMailNew();
            // The form is never shown, so its Load handler is invoked by hand before any field is
            // set.
            Call(form, "frmMailNew_Load", form, EventArgs.Empty);
            Field<TextBox>(form, "txtSubject").Text = strSubject;
            Field<TextBox>(form, "txtContent").Text = "正文";
            foreach (string r in receivers)
                Field<DataSet>(form, "ds").Tables["Receiver"].Rows.Add(r, "收件人");
            return form;
        }

        [Fact]
        public void AMailIsQueuedWithItsReceivers()
        {
            // A fresh Guid subject makes the SELECT below match only this mail.
            string subject = "T" + Guid.NewGuid().ToString("N");
            frmMailNew form = NewMail(subject, "a@example.com", "b@example.com");
            // After Load, the Galaxy send account is the one selected.
            Assert.Equal("Galaxy", Field<UltraComboEditor>(form, "comSendAccount").Text);

            Answering(DialogResult.OK, () => Call(form, "btnSend_Click", null, EventArgs.Empty));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            XmlDocument queued = new XmlDocument();
            queued.LoadXml(DBMessage.DB.SqlForString("SELECT sm_XmlData FROM SendMessageList WHERE sm_Subject = '" + subject + "' AND sm_Sender = 'admin@galaxy.local'"));
            // The receivers are stored as r nodes under /root/msg/d of the queued XML, in the
            // order they were added.
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, queued.SelectNodes("/root/msg/d/r").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void AMailTakesAnAttachmentThatComesBackUnchanged()
        {
            string subject = "T" + Guid.NewGuid().ToString("N");
            frmMailNew form = NewMail(subject, "a@example.com");
            byte[] content;
            string path = Galaxy.Tests.ServerFileManagement.FileTransferTests.NewFile(3000, out content);
            // The upload button's file dialog is answered with the path of the temp file whose
            // bytes are held in content.
            Galaxy.Tests.ServerFileManagement.FileTransferTests.ChoosingFile(path, () => Call(form, "btnUploadFile_Click", null, EventArgs.Empty));
            Answering(DialogResult.OK, () => Call(form, "btnSend_Click", null, EventArgs.Empty));

            // sm_Attachment holds the value that DownloadFile takes to fetch the file back.
            string attachment = DBMessage.DB.SqlForString("SELECT sm_Attachment FROM SendMessageList WHERE sm_Subject = '" + subject + "'");
            string copy = path + ".copy";
            Assert.True(Galaxy.Client.Environment.FileManagement.DownloadFile(copy, attachment, false));
            // The downloaded copy must match the original byte for byte.
            Assert.Equal(content, System.IO.File.ReadAllBytes(copy));
        }

        [Fact]
        public void AMailWithoutReceiversIsNotQueued()
        {
            string subject = "T" + Guid.NewGuid().ToString("N");
            frmMailNew form = NewMail(subject);

            Answering(DialogResult.OK, () => Call(form, "btnSend_Click", null, EventArgs.Empty));

            // Without receivers the send is refused, and a count of 0 shows that nothing was
            // queued.
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal("0", DBMessage.DB.SqlForString("SELECT COUNT(*) FROM SendMessageList WHERE sm_Subject = '" + subject + "'"));
        }
    }
}
