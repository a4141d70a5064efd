/*
 * Checks the client's file upload, download and delete end to end. A random temp file is uploaded,
 * its rows are counted straight in the server catalog over a separate SqlConnection, and it is
 * downloaded again and compared byte for byte. The second test uses the overloads that name a
 * store and a user, and reaches the non-public download overload by reflection. The third drives
 * the document screens through AdministrationEnvironment's Call, Field and Answering helpers, with
 * ChoosingFile answering the open-file dialog, and checks that the attachment opens unchanged and
 * goes away with its document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Document;
using Galaxy.Client.Environment;
using Galaxy.Server.Environment;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ServerFileManagement
{
    /// <summary>
    /// The client's file transfer (Galaxy.Client.Environment FileManagement) against the Galaxy.Server.FileManagement stand-in, in the local
    /// server of the Galaxy.Client.Environment collection, as the administrator.
    /// </summary>
    [Collection("Client environment")]
    public class FileTransferTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// The Random is seeded with the length, so the same length always gives the same bytes.
        /// The name is "T" plus the first 8 hex digits of a new Guid plus ".bin" in the temp
        /// folder. The caller owns the file; none of these tests delete it.
        /// </summary>
        internal static string NewFile(int iLength, out byte[] content)
        {
            content = new byte[iLength];
            new Random(iLength).NextBytes(content);
            string strPath = Path.Combine(Path.GetTempPath(), "T" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".bin");
            File.WriteAllBytes(strPath, content);
            return strPath;
        }

        /// <summary>
        /// Opens its own connection from the connection string configured under the key, outside
        /// the client's service, so the value is what the server has committed. strFileCode must
        /// parse as a Guid, or the Guid constructor throws before the query runs.
        /// </summary>
        private static object Scalar(string strConnectionKey, string strSql, string strFileCode)
        {
            using (SqlConnection connection = new SqlConnection(ConfigManagement.GetConfig(strConnectionKey, "")))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = strSql;
                cmd.Parameters.Add("@FileID", SqlDbType.UniqueIdentifier).Value = new Guid(strFileCode);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void AFileOfSeveralBlocksIsStoredBlockByBlockAndComesBackUnchanged()
        {
            byte[] content;
            // Two full blocks plus a remainder of 12345 bytes make three blocks, which is the
            // block-row count asserted below.
            string strPath = NewFile(2 * FileTransferBlock.BlockSize + 12345, out content);
            // Starts empty and is filled through ref by UploadNewFile.
            string strFileCode = "";
            Assert.True(FileManagement.UploadNewFile(strPath, ref strFileCode, false));
            // The block rows hold only the integer FileIntID, so they are joined to t_File to
            // filter by the Guid that the client knows.
            Assert.Equal(3, Convert.ToInt32(Scalar("galaxy.server.environment.connectstring",
                "select count(*) from t_File_Block b join t_File f on f.FileIntID = b.FileIntID where f.FileID = @FileID", strFileCode)));

            string strCopy = strPath + ".copy";
            Assert.True(FileManagement.DownloadFile(strCopy, strFileCode, false));
            Assert.Equal(content, File.ReadAllBytes(strCopy));
        }

        [Fact]
        public void AFileStaysInTheStoreItsCallerNamesUntilDeletedThere()
        {
            // Galaxy.Client.Aries's overloads: the FTP store of "demo_user", which is not the default store.
            byte[] content;
            string strPath = NewFile(1000, out content);
            string strFileCode;
            // This overload returns the code through out, and DataBaseType.FTPData selects the
            // other store, so the row is counted in the pisces catalog rather than the environment
            // catalog.
            Assert.True(FileManagement.UploadNewFile(strPath, out strFileCode, false, DataBaseType.FTPData, "demo_user"));
            Assert.Equal(1, Convert.ToInt32(Scalar("galaxy.server.pisces.connectstring", "select count(*) from t_File where FileID = @FileID", strFileCode)));
            // The plain DownloadFile looks in the default store, where the file is not. It returns
            // false and shows a message box, which RunClosingMessageBoxes closes; the message
            // texts it returns must include the not-found text followed by the file code.
            Assert.Contains(LocalEnvironment.RunClosingMessageBoxes(() => Assert.False(FileManagement.DownloadFile(strPath + ".default", strFileCode, false))),
                e => e.Contains("文件不存在：" + strFileCode));

            // The download overload that takes a store and a user is not public, so it is taken by
            // reflection. GetMethod with only a name throws AmbiguousMatchException if more than
            // one non-public static DownloadFile exists.
            MethodInfo download = typeof(FileManagement).GetMethod("DownloadFile", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.True((bool)download.Invoke(null, new object[] { strPath + ".copy", strFileCode, false, DataBaseType.FTPData, "demo_user" }));
            Assert.Equal(content, File.ReadAllBytes(strPath + ".copy"));

            Assert.True(FileManagement.DeleteFile(strFileCode, false, DataBaseType.FTPData, "demo_user"));
            // After the delete in that same store, the download returns false and, as the next
            // line checks, writes no file.
            Assert.False((bool)download.Invoke(null, new object[] { strPath + ".gone", strFileCode, false, DataBaseType.FTPData, "demo_user" }));
            Assert.False(File.Exists(strPath + ".gone"));
        }

        /// <summary>Runs the action while a timer picks the file in the open-file dialog it shows.</summary>
        internal static void ChoosingFile(string strPath, Action action)
        {
            // Set once a dialog has been answered, so that later ticks and other modal forms in
            // the same tick are left alone.
            bool isChosen = false;
            // A WinForms Timer ticks on the UI thread, so its ticks run inside the message loop of
            // the modal dialog that the action opens.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips forms that are not modal, have no Button as their AcceptButton, or
                        // are the program's FileRequestForm, so that only a common file dialog is
                        // filled in.
                        if (isChosen || !form.Modal || !(form.AcceptButton is Button) || form is FileRequestForm) continue;
                        // The file-name box is the first control whose exact type is ComboBox
                        // (subclasses do not count) and that can be edited; First throws if the
                        // dialog has none.
                        ComboBox fileName = Controls(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
                        fileName.Text = strPath;
                        isChosen = true;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                // The timer is stopped in finally, even if the action throws, so it cannot fire
                // during later tests.
                try { action(); }
                finally { timer.Stop(); }
            }
        }

        /// <summary>
        /// Walks the whole control tree depth first, each parent before its children, through
        /// nested iterators.
        /// </summary>
        private static IEnumerable<Control> Controls(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        [Fact]
        public void ADocumentTakesAnAttachmentThatOpensUnchangedAndGoesWithTheDocument()
        {
            byte[] content;
            // One byte over a block, so the attachment needs a second block that holds a single
            // byte.
            string strPath = NewFile(FileTransferBlock.BlockSize + 1, out content);
            // A unique subject, used to find this document's row in the list and in the grid.
            string subject = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Galaxy.Client.Document's new document: attach (OfficialDialogs' file button) and save
            OfficialNew add = new OfficialNew();
            Answering(DialogResult.Cancel, () => add.ShowOfficialNew("0", ""));
            Field<TextBox>(add, "txtSubject").Text = subject;
            ChoosingFile(strPath, () => Call(add, "btnFile_Click", null, EventArgs.Empty));
            Answering(DialogResult.OK, () => Call(add, "btnOK_Click", null, EventArgs.Empty));

            Official official = new Official();
            Call(official, "QueryDateNoReturn");
            // Single fails if the saved document is missing or appears twice.
            DataRow file = Field<DocumentDataSet>(official, "documentDataSet1").v_Official.Rows.Cast<DataRow>().Single(r => (string)r["主题"] == subject);
            string strFileCode = file["文件GUID"].ToString();

            // opened from the document's process window: downloaded to the temp folder, then handed to the desktop
            // (no program here opens documents, so that last step fails)
            OfficialProcess process = new OfficialProcess();
            Answering(DialogResult.Cancel, () => process.ShowOfficialProcess(file["流水号"].ToString(), strFileCode, file["文件名"].ToString(), "",
                file["流水号"].ToString(), subject, "发文审批", "", "", "Galaxy", "Administrator"));
            // The process window downloads the attachment into the temp folder under the
            // document's file name. It is deleted first, so a copy left by an earlier run cannot
            // pass the comparison.
            string strOpened = Path.Combine(Path.GetTempPath(), file["文件名"].ToString());
            File.Delete(strOpened);
            try { Call(process, "btnOpenFile_Click", null, EventArgs.Empty); }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
            Assert.Equal(content, File.ReadAllBytes(strOpened));

            // deleting the document deletes its file
            UltraGrid grid = Field<UltraGrid>(official, "Grid");
            // Del acts on the grid's active row, so this document's row is made active first.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["主题"].Text == subject);
            Answering(DialogResult.Yes, () => Call(official, "Del", null, EventArgs.Empty));
            // A removed row may still be in the table with RowState Deleted, so only rows that are
            // not deleted are checked.
            Assert.Empty(Field<DocumentDataSet>(official, "documentDataSet1").v_Official.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (string)r["主题"] == subject));
            // With the document gone, its file code no longer downloads, which shows that the
            // attachment was deleted with it.
            Assert.Contains(LocalEnvironment.RunClosingMessageBoxes(() => Assert.False(FileManagement.DownloadFile(strOpened, strFileCode, false))),
                e => e.Contains("文件不存在：" + strFileCode));
        }
    }
}
