/*
 * Drives the 海关审查 export of Form_CustomsCheck without showing the form. Each test first queries
 * the showroom over two days. It then calls MenuEditButton_Click while a dialog handler points the
 * folder browser at a fresh temp folder and records every other dialog. The first test reads the
 * written workbook back with NPOI and checks its SUM formula. The second holds an earlier file
 * open so the write fails, and expects one message naming that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.ObvoDex.WMS;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientObvoDex
{
    [Collection("Client environment")]
    public class CustomsReviewExportTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// 海关审查 导出审查报表 into a chosen folder: the day's row and its SUM row are written, and releasing Excel (the
        /// stand-in is no COM object) reports nothing.
        /// </summary>
        [Fact]
        public void TheReviewIsExportedIntoTheChosenFolderWithoutAnError()
        {
            Form_CustomsCheck form = new Form_CustomsCheck();
            Field<ComboBox>(form, "cb_Store").Text = "展厅";
            Field<CheckBox>(form, "chkDT").Checked = true;
            Field<UltraDateTimeEditor>(form, "dtFrom").Value = new DateTime(2026, 1, 5);
            Field<UltraDateTimeEditor>(form, "dtTo").Value = new DateTime(2026, 1, 6);
            // QueryData fills dS_CustomsReport, and its row count fixes where the SUM row lands in
            // the sheet.
            Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
            int rows = Field<DS_CustomsReport>(form, "dS_CustomsReport").Report.Rows.Count;

            // Each run gets a folder of its own, so no earlier export is found there.
            string folder = Path.Combine(Path.GetTempPath(), "review-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            List<string> boxes = new List<string>();
            Answering(dialog =>
            {
                // CommonDialog+DialogForm is the window a common dialog shows, and its private
                // owner field holds the dialog itself; a window of that type is taken as the
                // folder browser, and any other window is recorded as a message box.
                FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (owner.DeclaringType.IsInstanceOfType(dialog)) ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = folder;
                else boxes.Add(dialog.Text);
                // Every dialog is closed with OK, so the export goes on past each one.
                dialog.DialogResult = DialogResult.OK;
            }, () => Call(form, "MenuEditButton_Click", null, EventArgs.Empty));

            ISheet sheet;
            using (FileStream stream = File.OpenRead(Path.Combine(folder, "海关审查.xlsx")))
                sheet = WorkbookFactory.Create(stream).GetSheet("海关审查");
            // The folder is removed before the asserts, so a failing assert still leaves nothing
            // behind.
            Directory.Delete(folder, true);
            Assert.Empty(boxes);
            // Data starts on sheet row 3, so with 3 report rows the SUM row is index 5 (sheet row
            // 6) and its formula is SUM(B3:B5).
            Assert.Equal("SUM(B3:B" + (rows + 2) + ")", sheet.GetRow(rows + 2).GetCell(1).CellFormula);
        }

        /// <summary>
        /// 海关审查 导出审查报表 again into the same folder while the earlier file is still open (held as Excel holds an
        /// open workbook): the template cannot be written, and the export shows the error in a message box.
        /// </summary>
        [Fact]
        public void ExportingAgainOverAnOpenEarlierFileShowsTheError()
        {
            Form_CustomsCheck form = new Form_CustomsCheck();
            Field<ComboBox>(form, "cb_Store").Text = "展厅";
            Field<CheckBox>(form, "chkDT").Checked = true;
            Field<UltraDateTimeEditor>(form, "dtFrom").Value = new DateTime(2026, 1, 5);
            Field<UltraDateTimeEditor>(form, "dtTo").Value = new DateTime(2026, 1, 6);
            Answering(DialogResult.OK, () => Call(form, "QueryData", ""));

            string folder = Path.Combine(Path.GetTempPath(), "review-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string earlier = Path.Combine(folder, "海关审查.xlsx");
            // A one-byte file under the export's own name, made only so that it can be held open.
            File.WriteAllBytes(earlier, new byte[] { 1 });
            List<string> boxes = new List<string>();
            // FileShare.Read lets others read but not write, so the export's write to 海关审查.xlsx
            // fails while this stream is open.
            using (new FileStream(earlier, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                Answering(dialog =>
                {
                    FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (owner.DeclaringType.IsInstanceOfType(dialog)) ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = folder;
                    else boxes.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    dialog.DialogResult = DialogResult.OK;
                }, () => Call(form, "MenuEditButton_Click", null, EventArgs.Empty));
            Directory.Delete(folder, true);
            // Exactly one message is shown, and it names the held file's path.
            Assert.Contains(earlier, Assert.Single(boxes));
        }
    }
}
