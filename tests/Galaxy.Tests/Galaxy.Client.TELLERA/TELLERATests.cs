/*
 * Drives Galaxy.Client.TELLERA's screens through their private members, with an MDI form
 * registered in FormManagement as the main window. xUnit builds a new instance for each test, so
 * the window is added in the constructor and removed in Dispose around every test. Answer collects
 * what LogManagement logs while dialogs are answered, and the tests use that text as their failure
 * message. Tests that need the add-in's menu register it with PrepareDataEnvironment and
 * unregister it in finally. Rows the tests write to the database stay there; temporary and export
 * files are deleted.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.TELLERA;
using Galaxy.Client.TELLERA.TELLERAImport;
using Galaxy.Client.TELLERA.TELLERASign;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTELLERA
{
    /// <summary>Galaxy.Client.TELLERA's jobs through its own screens' code, on the tellera objects of the Pisces catalog.</summary>
    [Collection("Client environment")]
    public class TELLERATests : IClassFixture<AdministrationEnvironment>, IDisposable
    {
        // the main window the screens' dialogs take their title from
        private readonly Form _main = new Form { IsMdiContainer = true };

        public TELLERATests()
        {
            // Registering the form gives the screens an active main window to take their dialogs'
            // title from.
            FormManagement.AddMainForm(_main);
        }

        public void Dispose()
        {
            // Taken out of the main windows without closing it, which would log out and end the message loop.
            typeof(FormManagement).GetMethod("RemoveMainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { _main });
            // The static active-main-form field is cleared as well, so a later test never reaches
            // this disposed form.
            typeof(FormManagement).GetField("_frmActiveMainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            _main.Dispose();
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsFourScreens()
        {
            // This registers the menu read below; the finally removes it again so every test
            // starts without it.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(4, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The form's type name is everything after "formname=". A command without that
                    // text would make IndexOf return -1 and produce a wrong name, which GetType
                    // then rejects.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    // throwOnError true makes an unknown type fail the test with an exception; the
                    // four items plus DefaultCommand give five commands checked.
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
                Assert.NotNull(new MainAddin().Image);
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void TheReceiptListShowsTheCompanysReceiptsAndOnlyTheUnsignedOnesWhenAsked()
        {
            frmSignBill list = null;
            string said = Answer(() => list = new frmSignBill());
            DataRow[] rows = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().ToArray();
            Assert.True(rows.Length > 0, said);
            Assert.Contains(rows, r => (string)r["快递类型"] == "tellera" && (string)r["签收人"] == "张三");
            Assert.Contains(rows, r => (string)r["快递类型"] == "sf");

            // 未签收: a receipt without a signer
            Field<UltraComboEditor>(list, "infoSignStatus").Text = "未签收";
            // The list is queried again with the 未签收 filter the combo now holds.
            Call(list, "QueryData", "");
            rows = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().ToArray();
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.True(r.IsNull("签收人")));
        }

        /// <summary>Runs the action answering its windows (a date box 确定, a question Yes); returns the errors it logged.</summary>
        private static string Answer(Action action)
        {
            string said = "";
            // Each logged message is appended with a trailing space; the handler is removed in
            // finally so later tests' logs don't reach this string.
            LogHandler onLog = (sender, e) => said += e.Message + " ";
            LogManagement.LogWrited += onLog;
            try
            {
                Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form =>
                {
                    // The date box is accepted through its OK click handler with the date it
                    // shows; every other window gets Yes.
                    if (form is Galaxy.Client.Environment.InputBox.frmDateTimeBox) Call(form, "btnOK_Click", null, EventArgs.Empty);
                    else form.DialogResult = DialogResult.Yes;
                }, action);
            }
            finally { LogManagement.LogWrited -= onLog; }
            return said;
        }

        [Fact]
        public void AReceiptEnteredByScanningIsSignedPrintedAndInTheCustomersStatement()
        {
            // 新建 EMS签收单, as ShowForm prepares it: a waybill of the last days scanned, then 保存
            string sbid;
            using (frmSignBillEdit edit = new frmSignBillEdit())
            {
                typeof(frmSignBillEdit).GetField("sbid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, "");
                typeof(frmSignBillEdit).GetField("category", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, "tellera");
                Call(edit, "InitForm");
                Call(edit, "InitEvent");
                Assert.True((bool)Call(edit, "LoadData"));
                // The scan is simulated by assigning the scanner box's text; the screen must add
                // exactly one detail line for the waybill, and the log text explains a failure.
                string said = Answer(() => Field<TextBox>(edit, "infoScanner").Text = "EA100000011CN");
                Assert.True(Field<DataSet>(edit, "ds").Tables["SignBillDetail"].Rows.Count == 1, said);
                Assert.Equal("示例客户", Field<DataSet>(edit, "ds").Tables["SignBillDetail"].Rows[0]["寄件客户"]);
                said = Answer(() => Call(edit, "SaveData"));
                Assert.True(edit.DialogResult == DialogResult.OK, said);
                // outID carries the new receipt's id into the signing, printing and statement
                // steps.
                sbid = edit.outID;
            }

            // 签收 from the list, on today's date
            using (frmSignBill list = new frmSignBill())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["签收单ID"].Text == sbid);
                // Single above already throws when no row has the id; this also rejects an empty
                // id from a save that gave none.
                Assert.True(sbid != "" && grid.ActiveRow != null, sbid);
                // act_Confirm signs the active receipt; Answer accepts the date box with the date
                // it shows.
                Answer(() => Call(list, "act_Confirm"));
                DataRow signed = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().Single(r => r["签收单ID"].ToString() == sbid);
                // The signer recorded is the logged-in administrator's name.
                Assert.Equal("Administrator", signed["签收人"]);
                Assert.Equal(1, Convert.ToInt32(signed["数量"]));
            }

            // 打印: the receipt's pages are made from its lines; this machine has no printer, which is all it reports
            string printed = Answer(() => typeof(MainAddin).Assembly.GetType("Galaxy.Client.TELLERA.TELLERAPrintHelper")
                .GetMethod("PrintSignBill").Invoke(null, new object[] { new PrinterSettings(), sbid }));
            // Only an empty log or the missing-printer message passes; any other message fails and
            // is shown.
            Assert.True(printed.Trim() == "" || printed.Contains("No printers are installed"), printed);

            // 客户对账单导出 of today's signed waybills: the customer's file lists the waybill with its fees (1+2+12)
            // (the export's folder c:\EMS客户对账单.<time>; under Mono the folder c: of the working directory)
            string drive = Path.Combine(System.Environment.CurrentDirectory, "c:");
            // The folders already there are recorded so the export's new folder can be found by
            // difference afterwards.
            string[] before = Directory.Exists(drive) ? Directory.GetDirectories(drive, "EMS客户对账单.*") : new string[0];
            using (frmCustomerDZDExport export = new frmCustomerDZDExport())
            {
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(export, "infoDT1").Value = DateTime.Today;
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(export, "infoDT2").Value = DateTime.Today;
                string said = Answer(() => Call(export, "Export_From_Pisces"));
                Assert.True(said == "", said);
            }
            // Exactly one new folder must have appeared.
            string folder = Directory.GetDirectories(drive, "EMS客户对账单.*").Except(before).Single();
            try
            {
                var lines = Galaxy.Client.Smart.Base.GetXlsFileTOList(Path.Combine(folder, "示例客户.xls"), 8);
                // Rows and columns are indexed from zero; the waybill sits in row 8, and column 8
                // holds its total of 15.
                Assert.Equal("示例客户", lines[3][3]);
                Assert.Equal("GD-1201", lines[4][3]);
                Assert.Equal("EA100000011CN", lines[8][3]);
                Assert.Equal(15m, decimal.Parse(lines[8][8]));
            }
            finally
            {
                Directory.Delete(folder, true);
                // The c: folder is removed only when nothing else is left in it.
                if (!Directory.EnumerateFileSystemEntries(drive).Any()) Directory.Delete(drive);
            }
        }

        [Fact]
        public void AReceiverFileOfCustomer2456TakesATagNumberShorterThanEightCharacters()
        {
            // the layout of 2456: the tag number in column 1, the company in column 9, data from the second row
            DataTable dt = new DataTable("t");
            for (int c = 1; c <= 18; c++) dt.Columns.Add("列" + c);
            // The random suffix makes the company name unique, so the lookup below finds only this
            // run's receiver even though earlier rows remain.
            string company = "短号公司" + Guid.NewGuid().ToString("N").Substring(0, 6);
            object[] row = Enumerable.Repeat((object)"", 18).ToArray();
            // "1234-567" is eight characters counting the dash; it is stored as the seven digits
            // "1234567" in both number columns.
            row[0] = "1234-567"; row[1] = "甲"; row[8] = company; row[13] = "王五";
            dt.Rows.Add(row);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            try
            {
                Galaxy.Client.Smart.Base.SaveToExcel3WithFileName(dt, file);
                // DoSave reads the file as customer 2456's layout and writes its receivers; the
                // file is deleted in finally whatever happens.
                typeof(MainAddin).Assembly.GetType("Galaxy.Client.TELLERA.ReceiverFileHelper")
                    .GetMethod("DoSave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { "2456", file });
            }
            finally
            {
                File.Delete(file);
            }
            DataRow receiver = SQL.GetDataTable("select rc_No1, rc_No2 from tellera.ReceiverB where rc_Company = '" + company + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal("1234567", receiver["rc_No1"]);
            Assert.Equal("1234567", receiver["rc_No2"]);
        }

        [Fact]
        public void AnInvoiceFileIsReadItsReceiversMatchedAndItsWaybillsMadeOnceASenderIsChosen()
        {
            // a tax-office text export: the seller's tax number names the customer 示例客户; the first buyer is one of
            // its receivers, the second is not
            string file = Path.Combine(Path.GetTempPath(), "tellera-import-" + Guid.NewGuid().ToString("N") + ".txt");
            // Fields are joined with "~~"; by position, index 4 is the invoice number, 12 and 13
            // the buyer and its tax number, 17 the seller's tax number and 20 the remark.
            Func<string, string, string, string> line = (no, buyer, taxNo) => string.Join("~~", new[] {
                "0", "0", "", "3100000000", no, "", "20260802", "", "", "100", "0", "13", buyer, taxNo, "", "", "",
                "913100001234567890", "", "", "备注" + no, "", "张三" });
            File.WriteAllText(file, line("00000201", "苏州示例电子有限公司", "913205001111111111") + "\r\n"
                + line("00000202", "无名公司", "913209999999999999") + "\r\n", Encoding.UTF8);
            try
            {
                // 快递单导入向导 from the menu: it opens by asking for the mode (金税txt, the first) and the file
                frmTELLERAImport wizard = null;
                new MainAddin().PrepareDataEnvironment();
                try
                {
                    string command = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems().Single(i => i.Caption == "快递单导入向导").Command;
                    Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form =>
                    {
                        // Any other window is answered OK; the mode and file dialog gets the
                        // file's path and its OK click.
                        if (!(form is frmTELLERAImportHelper1)) { form.DialogResult = DialogResult.OK; return; }
                        Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoVATFile").Text = file;
                        Call(form, "btnOK_Click");
                    }, () =>
                    {
                        // The command opens the wizard as an MDI child of the test's main window.
                        // Calling OnShown directly raises the shown handling that asks for mode
                        // and file, which is why it runs inside Answering.
                        ApplicationManagement.ExecuteCommand(_main, command);
                        wizard = _main.MdiChildren.OfType<frmTELLERAImport>().Single();
                        Call(wizard, "OnShown", EventArgs.Empty);
                    });
                }
                finally
                {
                    MenuManagement.UnRegisterMenu(MainAddin.MenuName);
                }
                // The matching rules are those of the companies 17 (ReceiverMatchHelper2) and 26/27; the seeded
                // administrator's company 1 has none, so the choice is made as a user of company 17.
                typeof(MainAddin).Assembly.GetType("Galaxy.Client.TELLERA.RunTime+ImportTELLERA").GetField("CompanyID").SetValue(null, "17");

                using (wizard)
                {
                    DataTable invoices = Field<DataTable>(wizard, "dtInv");
                    Assert.Equal(2, invoices.Rows.Count);
                    Button next = Field<Button>(wizard, "btnNext");
                    // OnClick is raised directly; PerformClick acts only when the button can be
                    // selected, which a wizard that is never shown may not allow.
                    Action clickNext = () => typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(next, new object[] { EventArgs.Empty });

                    // 下一步: the receivers are matched by the buyer's tax number
                    Answer(clickNext);
                    DataRow matched = invoices.Rows.Cast<DataRow>().Single(r => (string)r["发票号码"] == "00000201");
                    Assert.Equal("苏州示例电子有限公司", matched["收件单位名称"]);
                    Assert.Equal("B", matched["区域"]);
                    // The unmatched invoice keeps its row, its receiver name marked as not
                    // matched.
                    Assert.StartsWith("***未匹配到收件人", (string)invoices.Rows.Cast<DataRow>().Single(r => (string)r["发票号码"] == "00000202")["收件单位名称"]);

                    // 提交 without a sender is refused and stays on the page
                    string said = Answer(clickNext);
                    Assert.Contains("请选择寄件人信息(A或B)!", said);
                    // Tab index 1 is the page being left; a refused submit keeps it selected.
                    Assert.Equal(1, Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(wizard, "tabMain").SelectedTab.Index);

                    // with sender A the matched invoice becomes a waybill of the customer
                    said = Answer(() => Field<RadioButton>(wizard, "chkSenderA").Checked = true);
                    Assert.True(Field<Label>(wizard, "lblSender").Text.StartsWith("李四"), said);
                    said = Answer(clickNext);
                    Assert.True(said == "", said);
                    // A submit that logs nothing moves the wizard on to tab index 2.
                    Assert.Equal(2, Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(wizard, "tabMain").SelectedTab.Index);
                }
                // The waybill is found through the invoice it was made from; Single requires
                // exactly one.
                DataRow waybill = SQL.GetDataTable("select * from tellera.v_tellera where EMSID = (select EMSID from tellera.v_invoice where 发票号码 = '00000201')").Rows.Cast<DataRow>().Single();
                Assert.Equal("1201", waybill["客户ID"].ToString());
                Assert.Equal("李四", waybill["寄件人姓名"]);
                Assert.Equal("赵六", waybill["收件人姓名"]);
                // SQL.GetValue returns the count as text; "0" means no waybill came from the
                // unmatched invoice.
                Assert.Equal("0", SQL.GetValue("select count(*) from tellera.v_invoice where 发票号码 = '00000202'"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
