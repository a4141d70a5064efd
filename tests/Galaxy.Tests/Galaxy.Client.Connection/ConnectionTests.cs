/*
 * Drives Galaxy.Client.Connection's screens by setting their private controls with Field and
 * calling their private handlers with Call, all inside the shared client environment. Open creates
 * a screen while message boxes are answered OK and fails the test if its load logged an error or
 * threw. Messages builds the 3M list on top of Open, and the two 3M tests start from it. The
 * assertions rely on seeded rows: message 2, bill MMM2026-000, contract SBX2026-001, company 17
 * and user id 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Connection;
using Galaxy.Client.Connection.DS;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.CustomerUser;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientConnection
{
    /// <summary>Galaxy.Client.Connection's jobs through its own screens' code, on its objects of the Pisces catalog.</summary>
    [Collection("Client environment")]
    public class ConnectionTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// CellEventArgs has only a non-public constructor taking the cell, so reflection builds
        /// it, letting a test call the grid's cell-button handler as a click would.
        /// </summary>
        private static CellEventArgs CellArgs(UltraGridCell cell) =>
            (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { cell }, null);

        /// <summary>Opens a screen as its menu does, answering any message box; its load must log no error.</summary>
        private static T Open<T>(Func<T> create)
        {
            // If create throws, form stays default, but the assertion below fails first, so a null
            // screen is never returned.
            T form = default(T);
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            LogManagement.LogWrited += onLog;
            // An exception from create is kept with the logged messages, so the failure text shows
            // both.
            try { Answering(DialogResult.OK, () => form = create()); }
            catch (Exception ex) { errors.Add(ex.ToString()); }
            finally { LogManagement.LogWrited -= onLog; }
            Assert.True(errors.Count == 0, string.Join("\n", errors));
            return form;
        }

        /// <summary>The 3M messages from 从 a day back, queried again as a user does: the seeded ones are of the day the catalog was made, which a run past midnight leaves behind.</summary>
        private static Form_3M Messages()
        {
            Form_3M list = Open(() => new Form_3M());
            Field<UltraDateTimeEditor>(list, "dtFrom").Value = DateTime.Today.AddDays(-1);
            // The screen queried its default range when it loaded; this runs the query again with
            // the widened start date.
            Call(list, "QueryData", "");
            return list;
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsFourScreens()
        {
            // Registers the add-in's menu, and the finally block unregisters it, because the
            // environment's statics outlive this test.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(4, items.Length);
                // The add-in's default command is checked with the four menu commands, so five
                // form names are resolved.
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // For a command ending in "formname=Galaxy.Client.Connection.Form_3M", this
                    // takes "Galaxy.Client.Connection.Form_3M". A command without the key gives a
                    // wrong name, and GetType(…, true) then throws.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void AParsed3MMessageIsSavedWithItsGoodsAndShownParsedWithItsAmount()
        {
            Form_3M list = Messages();
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // The first row whose 解析人 is empty, that is, one not yet parsed; First throws if every
            // row has been parsed.
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["解析人"].Text == string.Empty);

            // 解析人: Form_Analysis parses the message as a dialog; its 保存 saves the head and goods lines
            bool saved = false;
            // The click shows Form_Analysis modally and does not return until it closes; this
            // Windows Forms timer still ticks inside that modal loop on the same thread, which is
            // how the dialog gets driven.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // A copy of OpenForms is walked, because answering a form can close it and
                    // change the collection.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Saved after the timer's tick, which does not tick again (to answer 保存完毕!) until it returns.
                        if (form is Form_Analysis && !saved) { saved = true; form.BeginInvoke(new MethodInvoker(() => Call(form, "SaveData"))); }
                        else if (form.Modal && !(form is Form_Analysis) && !LocalEnvironment.IsRequestWindow(form)) form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // The timer is stopped in finally, so it cannot tick into a later test even if the
                // handler throws.
                try { Call(list, "ultGrid_ClickCellButton", grid, CellArgs(row.Cells["解析人"])); }
                finally { timer.Stop(); }
            }

            Assert.True(saved);
            Assert.Equal(UserManagement.CurrentUser.UserName, row.Cells["解析人"].Text);
            // decimal.Parse compares the value, so a cell showing 850.00 still matches.
            Assert.Equal(850m, decimal.Parse(row.Cells["金额"].Text));
        }

        [Fact]
        public void TheSeededParsedMessageIsSentTo3MWithItsSender()
        {
            using (Galaxy.Tests.JobsProvidersMsg.FtpPeer ftp = new Galaxy.Tests.JobsProvidersMsg.FtpPeer())
            {
                string imp = ftp.Dir("imp");
                // Points the upload at the peer's imp folder on the peer's port; the user and
                // password set below are the ones the peer accepts.
                EnvironmentManagement.RuntimeValue.SetValue("connection.3m.ftp.url2", "ftp://127.0.0.1:" + ftp.Port + "/imp/");
                EnvironmentManagement.RuntimeValue.SetValue("connection.3m.ftp.user", "galaxy");
                EnvironmentManagement.RuntimeValue.SetValue("connection.3m.ftp.password", "galaxy");
                Form_3M list = Messages();
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // 发送人 of the seeded message 2, parsed into its head MMM2026-000: the declaration uploaded, the sender shown
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ID"].Text == "2");
                grid.ActiveRow = row;
                List<string> said = new List<string>();
                // The box's text is read from its private msgbox_text field, and every box is
                // answered OK; exactly one box, 保存完毕!, is expected.
                Answering(box => { said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)); box.DialogResult = DialogResult.OK; }, () => Call(list, "ultGrid_ClickCellButton", grid, CellArgs(row.Cells["发送人"])));
                Assert.Equal(new[] { "保存完毕!" }, said);
                Assert.Equal(UserManagement.CurrentUser.UserName, row.Cells["发送人"].Text);
                // The declaration file for head MMM2026-000 must have reached the peer's imp
                // folder and carry the sender.
                Assert.Contains("<ex_source>SRC</ex_source>", System.IO.File.ReadAllText(System.IO.Path.Combine(imp, "MMM2026-000-0.xml")));
            }
        }

        [Fact]
        public void TheDeclarationListShowsTheHeadsWithTheirGoods()
        {
            Form_swift list = Open(() => new Form_swift());
            mmm ds = Field<mmm>(list, "mmm1");
            // Single throws on zero or several matches, so the seed needs exactly one head with
            // this bill and one goods line for it.
            mmm.mmmHeadRow head = ds.mmmHead.Rows.Cast<mmm.mmmHeadRow>().Single(h => h.BILL_NO == "MMM2026-000");
            Assert.Equal("3M tape", ds.mmmItem.Rows.Cast<mmm.mmmItemRow>().Single(i => i.HeadID == head.HeadID).DESCRIPTION);
        }

        [Fact]
        public void AnEditedStarbucksDateIsSavedAndCountsTheClearanceDays()
        {
            Form_WELMERA_Report list = Open(() => new Form_WELMERA_Report());
            WELMERA ds = Field<WELMERA>(list, "welmeRa");
            WELMERA.WELMERARow job = ds._WELMERA.Rows.Cast<WELMERA.WELMERARow>().Single(r => r.合同号 == "SBX2026-001");
            UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同号"].Text == "SBX2026-001");

            // Receipt on 1 March and release on 8 March: 8 − 1 gives the 7 clearance days checked
            // below.
            row.Cells["接单日"].Value = new DateTime(2026, 3, 1);
            row.Cells["海关放行日"].Value = new DateTime(2026, 3, 8);
            // The list shows the jobs taken in its date range (the last two days): it is widened to the edited job's.
            Field<UltraDateTimeEditor>(list, "dtFrom").Value = new DateTime(2026, 3, 1);
            Call(list, "QueryData", "");
            // The row is looked up again because the new query refills the table, and a row read
            // from it shows what was saved.
            job = ds._WELMERA.Rows.Cast<WELMERA.WELMERARow>().Single(r => r.合同号 == "SBX2026-001");
            Assert.Equal(7, job.通关时间统计);
        }

        [Fact]
        public void TheCompaniesTickedForAUserAreSavedForTheModule()
        {
            frmUserCompany form = Open(() => new frmUserCompany());
            UltraTextEditor user = Field<UltraTextEditor>(form, "txtUser");
            user.Text = "Administrator";
            // Tag carries the picked user ids; 1 matches uc_userid = 1 in the query below.
            user.Tag = new List<int> { 1 };
            Field<UltraComboEditor>(form, "comModule").Text = "Pisces";
            Field<UltraComboEditor>(form, "comCompany").Value = 1;
            // Every company listed is ticked, so the saved list must be all of them, company 17
            // among them.
            foreach (DataRow company in Field<DataSet>(form, "ds").Tables["Company"].Rows) company["selected"] = 1;
            Answering(DialogResult.OK, () => Call(form, "btnOK_Click", null, EventArgs.Empty));

            string ticked = string.Join(",", Field<DataSet>(form, "ds").Tables["Company"].Rows.Cast<DataRow>().Select(r => r["cp_CompanyID"]));
            Assert.Contains("17", ticked);
            // The stored uc_companys must equal the ids joined in the table's row order.
            Assert.Equal(ticked, Galaxy.Client.Smart.SQL.GetValue("select uc_companys from userCompany where uc_userid = 1 and uc_category = 'Pisces'"));
        }

        [Fact]
        public void PickingAModuleTicksTheCompaniesSavedForTheUser()
        {
            // Seeds the CRM record directly, so what the form ticks can only come from the
            // database.
            Galaxy.Client.Smart.SQL.ExecDDL("update userCompany set uc_companys = '17,26' where uc_userid = 1 and uc_category = 'CRM'");
            frmUserCompany form = Open(() => new frmUserCompany());
            UltraTextEditor user = Field<UltraTextEditor>(form, "txtUser");
            user.Text = "Administrator";
            user.Tag = new List<int> { 1 };
            // Setting the module's Value is what loads the ticks; no button is pressed.
            Field<UltraComboEditor>(form, "comModule").Value = "CRM";

            DataRow[] ticked = Field<DataSet>(form, "ds").Tables["Company"].Select("selected = 1");
            // Checks the ticked ids in the table's row order, which must give 17,26 to match.
            Assert.Equal("17,26", string.Join(",", ticked.Select(r => r["cp_CompanyID"])));
        }
    }
}
