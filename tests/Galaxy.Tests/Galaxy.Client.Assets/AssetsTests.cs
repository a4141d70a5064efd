/*
 * Drives the asset module through its screens' non-public members, reached with Field and Call, on
 * rows made by the tests themselves. AddAsset fills the edit dialog with the category chosen in
 * the picker and reads the new id back through the asset list. AskTransfer files a transfer order
 * to A0002 and finds its ad_ID in the dispatch list, and Pass presses the audit dialog's pass
 * button and returns that dialog's result. The tests chain these helpers, keyed on an asset
 * description made unique with a GUID fragment. The employee-list test changes the login and the
 * connection string and restores both in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Assets;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAssets
{
    /// <summary>Galaxy.Client.Assets's jobs through its own screens' code, on the Assets catalog, as the administrator (badge A0001).</summary>
    [Collection("Client environment")]
    public class AssetsTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Registers an asset through the edit dialog, its category picked in the category picker; returns its as_ID.</summary>
        private static int AddAsset(string strDescription)
        {
            // The picker is built in Level3Only mode, and the node three levels down the first
            // branch is the category that ARegisteredAssetIsListedWithItsCategoryAndHolder expects
            // as 办公设备 at level 1 and 笔记本电脑 at level 3.
            frmSelectAssetsCategory picker = new frmSelectAssetsCategory(AssetsCategorySelectMode.Level3Only);
            TreeNode laptop = Field<TreeView>(picker, "trvCategory").Nodes[0].Nodes[0].Nodes[0];
            Call(picker, "ClickOK", laptop);

            frmEditAssets form = new frmEditAssets();
            // The edit dialog's category editor gets the picker's result in two parts: the full
            // text in Text and the selected value in Tag.
            Field<UltraTextEditor>(form, "uteCategory").Text = picker.SelectFullText;
            Field<UltraTextEditor>(form, "uteCategory").Tag = picker.SelectValue;
            Field<UltraCombo>(form, "ucbCompany").Value = "GALAXY";
            Field<UltraCombo>(form, "ucbStatus").Value = 1;
            Field<TextBox>(form, "txtDescription").Text = strDescription;
            // The answer given to Answering only covers forms raised during the save. The dialog's
            // own DialogResult, checked next, is what shows the save was accepted.
            Answering(DialogResult.OK, () => Call(form, "btnOK_Click", null, EventArgs.Empty));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // The id is read back by description from a fresh list query, so descriptions must be
            // unique across runs or Single throws.
            return Convert.ToInt32(QueryAssets().Single(r => (string)r["as_Description"] == strDescription)["as_ID"]);
        }

        private static DataRow[] QueryAssets()
        {
            frmAssets list = new frmAssets();
            Call(list, "QueryData");
            // A new list screen is built for each call, so the rows reflect the catalog after the
            // latest save or audit.
            return Field<DataSet>(list, "ds").Tables["Assets"].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Asks for the asset's transfer to A0002 with the auditor; returns the order's ad_ID.</summary>
        private static int AskTransfer(int asID, string strAuditBadge)
        {
            // The dispatch dialog is opened for one asset id. The receiver's name goes in Text and
            // the badge A0002 in Tag, and the auditor's badge is put in both.
            frmEditAssetsDispatch form = new frmEditAssetsDispatch(asID);
            Field<TextBox>(form, "txtToName").Text = "张三";
            Field<TextBox>(form, "txtToName").Tag = "A0002";
            Field<TextBox>(form, "txtNextAuditName").Text = strAuditBadge;
            Field<TextBox>(form, "txtNextAuditName").Tag = strAuditBadge;
            Answering(DialogResult.OK, () => Call(form, "btnOK_Click", null, EventArgs.Empty));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            frmAssetsDispatch list = new frmAssetsDispatch();
            Call(list, "QueryData");
            // The order is found by its asset id. Single assumes one order per asset, which holds
            // because each test registers a new asset before asking.
            return Convert.ToInt32(Field<DataSet>(list, "ds").Tables["AssetsDispatch"].Select("ad_ASID = " + asID).Single()["ad_ID"]);
        }

        private static DialogResult Pass(int adID)
        {
            frmEditAssetsDispatchAudit audit = new frmEditAssetsDispatchAudit(adID);
            Answering(DialogResult.OK, () => Call(audit, "btnPass_Click", null, EventArgs.Empty));
            // Returns the audit dialog's own result: OK when the pass is accepted, and None when
            // it is refused, as OnlyTheOrdersAuditorMayPassIt expects.
            return audit.DialogResult;
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsTwoScreens()
        {
            // PrepareDataEnvironment registers the addin's menu, and the finally block unregisters
            // it so the registration does not outlast this test.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(2, items.Length);
                // The default command is checked along with the two menu commands, so three
                // commands in all must each name a Form type.
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The text after formname= is taken as a full type name. GetType with true
                    // throws if that name does not resolve in the addin's assembly.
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
        public void ARegisteredAssetIsListedWithItsCategoryAndHolder()
        {
            // The first 8 hex digits of a GUID make the description unique for each run.
            string description = "资产" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AddAsset(description);

            DataRow asset = QueryAssets().Single(r => (string)r["as_Description"] == description);
            Assert.Equal("办公设备", asset["Level1"]);
            Assert.Equal("笔记本电脑", asset["Level3"]);
            Assert.Equal("Administrator", asset["UserName"]);
        }

        [Fact]
        public void APassedTransferHandsTheAssetToTheReceiver()
        {
            string description = "资产" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A0001 is the administrator's own badge, so the logged-in user is the order's auditor
            // and may pass it.
            int adID = AskTransfer(AddAsset(description), "A0001");

            frmAssetsDispatch myAudit = new frmAssetsDispatch();
            // A newly built dispatch list, with no QueryData call, must already hold exactly one
            // row for this order.
            Assert.Single(Field<DataSet>(myAudit, "ds").Tables["AssetsDispatch"].Select("ad_ID = " + adID));

            Assert.Equal(DialogResult.OK, Pass(adID));
            // After the pass the asset's holder, as the list shows it, must be the receiver
            // entered in AskTransfer.
            Assert.Equal("张三", QueryAssets().Single(r => (string)r["as_Description"] == description)["UserName"]);
        }

        [Fact]
        public void AUserWhoAuditsNoOrdersSeesOnlyHisOwnAlsoWhenTheEmployeeListFailsToLoad()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The connection string is saved first so that finally can put it back even if an
            // assertion fails midway.
            string connect = Convert.ToString(Galaxy.Server.Environment.ConfigManagement.GetConfig("galaxy.server.assets.connectstring", ""));
            StoreUsers.Add(code);
            try
            {
                LoginAs(code, "pw");
                // Assets.IsInit is cleared before AssetsInit so that the call runs again for the
                // new login.
                EnvironmentManagement.RuntimeValue.SetValue("Assets.IsInit", false);
                Answering(DialogResult.OK, () => MainAddin.AssetsInit());

                // the asset desk's database is out of reach while the screen opens
                Galaxy.Server.Environment.ConfigManagement.SetConfig("galaxy.server.assets.connectstring", "");
                frmAssetsDispatch list = null;
                // The screen is built while the connection string is empty, and any form it raises
                // is answered OK. The string is restored before the query runs.
                Answering(DialogResult.OK, () => list = new frmAssetsDispatch());
                Galaxy.Server.Environment.ConfigManagement.SetConfig("galaxy.server.assets.connectstring", connect);

                Call(list, "QueryData");
                // The new user audits no orders, so the query must leave the AssetsDispatch table
                // empty.
                Assert.Empty(Field<DataSet>(list, "ds").Tables["AssetsDispatch"].Rows);
            }
            finally
            {
                Galaxy.Server.Environment.ConfigManagement.SetConfig("galaxy.server.assets.connectstring", connect);
                // Logging back in as admin and running AssetsInit again leaves the administrator's
                // session for the tests that follow.
                LoginAs("admin", "admin");
                EnvironmentManagement.RuntimeValue.SetValue("Assets.IsInit", false);
                Answering(DialogResult.OK, () => MainAddin.AssetsInit());
            }
        }

        [Fact]
        public void OnlyTheOrdersAuditorMayPassIt()
        {
            string description = "资产" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The auditor is A0002 while the login is A0001. Pass must return None, and the
            // asset's holder must stay Administrator.
            int adID = AskTransfer(AddAsset(description), "A0002");

            Assert.Equal(DialogResult.None, Pass(adID));
            Assert.Equal("Administrator", QueryAssets().Single(r => (string)r["as_Description"] == description)["UserName"]);
        }
    }
}
