/*
 * Checks the upload of status dates from two Ring_Siemens advice-note screens. Each test points
 * ringsiemens.ctm.url at a StandIn, then invokes the screen's private upload methods by name with
 * Call inside Answering. The handler answers message boxes with OK and keeps their text, and it
 * leaves the progress window to close on its own. The posted message is then read from the
 * StandIn's SHIPMENT_STATUS_OUTBOUND folder. Upload stamps on the notes and the release date the
 * tests change are reset in finally blocks, so the seed can be reused by later runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.NebulaCommon;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingSiemens
{
    /// <summary>Galaxy.Client.Ring_Siemens's 关务建议书(进区) Siemens接口: 上传报关单, then 上传时间节点 posts the note into the area (4301, whose shipment's
    /// 进区 flag is of the type the screen selects) to the CTM service's stand-in.</summary>
    [Collection("Client environment")]
    public class AreaInDateUploadTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheDatesOfANoteIntoTheAreaAreUploadedAfterItsDeclaration()
        {
            using (StandIn ctm = new StandIn("CtmService", StandIn.FolderArgument, "shipping_webservice", "<password>"))
            using (var screen = new Galaxy.Client.Ring_Siemens.AreaIn.frmHSIQForm())
            {
                EnvironmentManagement.RuntimeValue.SetValue("ringsiemens.ctm.url", "http://127.0.0.1:" + ctm.Port + "/webservice/InboundWebService.aspx");
                List<string> messages = new List<string>();
                try
                {
                    // UploadRegistIns runs first and stamps the declaration as uploaded, which
                    // UploadDate then needs. UploadDate runs twice to show that a note already
                    // sent is not posted again.
                    foreach (string step in new[] { "UploadRegistIns", "UploadDate", "UploadDate" })
                    {
                        // the progress window closes itself once every note is posted; message boxes are answered and kept
                        Answering(form =>
                        {
                            // The progress form is skipped rather than answered, because it closes
                            // itself once the posting ends.
                            if (form is frmProgressBarForm) return;
                            messages.Add(Field<string>(form, "msgbox_text").Trim());
                            form.DialogResult = DialogResult.OK;
                        }, () => Call(screen, step));
                    }
                    // Two UploadDate runs leave a single file, so the second run posted nothing.
                    string kept = File.ReadAllText(Directory.GetFiles(Path.Combine(ctm.Folder, "SHIPMENT_STATUS_OUTBOUND")).Single());
                    Assert.Contains("<SHIPMENT_NUMBER>SH2026120001</SHIPMENT_NUMBER>", kept);
                    // Statuses 8 and 10 each carry one of the note's dates with time 00:00:00:
                    // date-only values sent at midnight.
                    Assert.Contains("<STATUS_CODE>8</STATUS_CODE><STATUS_TIME>2026-12-02 00:00:00</STATUS_TIME>", kept);
                    Assert.Contains("<STATUS_CODE>10</STATUS_CODE><STATUS_TIME>2026-12-03 00:00:00</STATUS_TIME>", kept);
                    // sent once: the second run finds nothing left
                    Assert.Equal(new[] { "没有可上传的信息" }, messages.ToArray());
                }
                finally
                {
                    // Clearing both upload stamps returns notes 4301 and 4701 to unsent, so the
                    // test can run again.
                    DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer1DT = NULL, hi_EDI_Customer2DT = NULL where hi_HSIQFormID in (4301, 4701)");
                }
            }
        }

        /// <summary>The port import screen's 上传时间节点 (note 4303) holds a note back until customs has released it.</summary>
        [Fact]
        public void APortImportNoteWithoutItsReleaseDateIsNotStampedAndIsSentOnceTheDateIsIn()
        {
            using (StandIn ctm = new StandIn("CtmService", StandIn.FolderArgument, "shipping_webservice", "<password>"))
            using (var screen = new Galaxy.Client.Ring_Siemens.PortImport.frmHSIQForm())
            {
                EnvironmentManagement.RuntimeValue.SetValue("ringsiemens.ctm.url", "http://127.0.0.1:" + ctm.Port + "/webservice/InboundWebService.aspx");
                string sent = Path.Combine(ctm.Folder, "SHIPMENT_STATUS_OUTBOUND");
                List<string> messages = new List<string>();
                try
                {
                    // note 4303's declaration is uploaded; customs has filed it but not released it yet
                    DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer1DT = getdate() where hi_HSIQFormID = 4303");
                    DBNebula.DB.SqlForNonQuery("update cus.HSDecForm set hf_ReleaseDT = NULL where hf_HSDecFormID = 4303");
                    Answering(form =>
                    {
                        if (form is frmProgressBarForm) return;
                        messages.Add(Field<string>(form, "msgbox_text").Trim());
                        form.DialogResult = DialogResult.OK;
                    }, () => Call(screen, "UploadDate"));
                    // The folder may not exist at all when nothing was posted, so both an absent
                    // folder and an empty one count as nothing sent.
                    Assert.False(Directory.Exists(sent) && Directory.GetFiles(sent).Any());
                    // hi_EDI_Customer2DT stays NULL, so the held note remains pending and the next
                    // run picks it up.
                    Assert.Equal(0, DBNebula.GetDataTable("select * from neb.HSIQForm where hi_HSIQFormID = 4303 and hi_EDI_Customer2DT IS NOT NULL").Rows.Count);

                    // With the release date in, the second run sends status 10 with this date
                    // alongside status 8.
                    DBNebula.DB.SqlForNonQuery("update cus.HSDecForm set hf_ReleaseDT = '2026-12-05' where hf_HSDecFormID = 4303");
                    Answering(form =>
                    {
                        if (form is frmProgressBarForm) return;
                        messages.Add(Field<string>(form, "msgbox_text").Trim());
                        form.DialogResult = DialogResult.OK;
                    }, () => Call(screen, "UploadDate"));
                    string kept = File.ReadAllText(Directory.GetFiles(sent).Single());
                    Assert.Contains("<STATUS_CODE>8</STATUS_CODE><STATUS_TIME>2026-12-04 00:00:00</STATUS_TIME>", kept);
                    Assert.Contains("<STATUS_CODE>10</STATUS_CODE><STATUS_TIME>2026-12-05 00:00:00</STATUS_TIME>", kept);
                    // Neither run showed a message box, not even the first run, which sent
                    // nothing.
                    Assert.Empty(messages);
                }
                finally
                {
                    // Restores the release date and clears both stamps even when an assert failed,
                    // so note 4303 is back in its seeded state.
                    DBNebula.DB.SqlForNonQuery("update cus.HSDecForm set hf_ReleaseDT = '2026-12-05' where hf_HSDecFormID = 4303");
                    DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer1DT = NULL, hi_EDI_Customer2DT = NULL where hi_HSIQFormID = 4303");
                }
            }
        }
    }
}
