/*
 * Drives the Ring_HP add-in as the client runs it. The first test runs every item of the add-in's
 * default menu against a MenuHost and records what each command opens: either the CTM helper (its
 * direction and loaded customer) or a message box. The second test points the ringhp.ctm.url
 * setting at a local StandIn, posts one status through CTMInterface.PostStatus, and reads back the
 * single message the StandIn keeps in its folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Ring_HP.Common;
using Galaxy.Client.Ring_HP.CTM;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingHP
{
    /// <summary>Galaxy.Client.Ring_HP joined to the program: its add-in's menu opens 导入CTM in each of its four directions, and its CTM portal
    /// is the client setting ringhp.ctm.url, answered by the CTM stand-in under Galaxy.Client.Ring_HP's own login.</summary>
    [Collection("Client environment")]
    public class MenuAndPortalTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EachMenuItemOpensTheCtmImportInItsDirection()
        {
            Galaxy.Client.Ring_HP.MainAddin addin = new Galaxy.Client.Ring_HP.MainAddin();
            List<string> opened = new List<string>();
            using (MenuHost host = new MenuHost())
            {
                // The data environment is prepared before GetMenu reads DefaultMenu. The finally
                // below unregisters that menu even when a command throws, so later tests in the
                // shared "Client environment" collection don't find it still registered.
                addin.PrepareDataEnvironment();
                try
                {
                    foreach (GalaxyMenuItem item in MenuManagement.GetMenu(addin.DefaultMenu).SubMenuItems())
                    {
                        // Each command runs inside Answering, and every form it shows reaches this
                        // handler. Setting Cancel closes the form, which lets ExecuteCommand
                        // return and the loop move on to the next submenu item.
                        Answering(form =>
                        {
                            // the helper as the user finds it: its direction and the customer whose defaults it loaded
                            if (form is frmCTMHelper) opened.Add(Field<string>(form, "ieflag") + " " + Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "infoCus").Text);
                            else opened.Add(Field<string>(form, "msgbox_text"));
                            form.DialogResult = DialogResult.Cancel;
                        }, () => ApplicationManagement.ExecuteCommand(host.Main, item.Command));
                    }
                }
                finally { MenuManagement.UnRegisterMenu(addin.DefaultMenu); }
            }
            // The order follows the submenu order. All four directions load the same customer's
            // defaults into infoCus.
            Assert.Equal(new[] { "口岸进口 renratix", "口岸出口 renratix", "进监管区 renratix", "出监管区 renratix" }, opened.ToArray());
        }

        [Fact]
        public void AStatusIsKeptByThePortalAtTheSetting()
        {
            using (StandIn ctm = new StandIn("CtmService", StandIn.FolderArgument, "shipping_webservice", "<password>", "<user-name>", "<password>"))
            {
                // PostStatus takes its address from this setting, so the setting must be written
                // before the call. The port changes with every StandIn.
                EnvironmentManagement.RuntimeValue.SetValue("ringhp.ctm.url", "http://127.0.0.1:" + ctm.Port + "/webservice/InboundWebService.aspx");
                CTMInterface.PostStatus("HP2026000001", new[] { "10" }, new[] { new DateTime(2026, 2, 3, 8, 30, 0) });
                // Single demands exactly one kept file, so the one PostStatus call must produce
                // exactly one posted message.
                string kept = File.ReadAllText(Directory.GetFiles(Path.Combine(ctm.Folder, "SHIPMENT_STATUS_OUTBOUND")).Single());
                Assert.Contains("<COMPANY_CODE>IXVEVO</COMPANY_CODE>", kept);
                Assert.Contains("<STATUS_CODE>10</STATUS_CODE><STATUS_TIME>2026-02-03 08:30:00</STATUS_TIME>", kept);
            }
        }
    }
}
