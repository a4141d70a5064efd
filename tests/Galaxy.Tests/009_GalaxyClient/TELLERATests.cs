using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.TELLERA;
using Galaxy.Client.TELLERA.TELLERASign;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTELLERA
{
    /// <summary>009's jobs through its own screens' code, on the tellera objects of the Pisces catalog.</summary>
    [Collection("011 environment")]
    public class TELLERATests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheAddinRegistersTheMenuOfItsFourScreens()
        {
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(4, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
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
            frmSignBill list = new frmSignBill();
            Call(list, "QueryData", "");
            DataRow[] rows = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().ToArray();
            Assert.Contains(rows, r => (string)r["快递类型"] == "EMS" && (string)r["签收人"] == "张三");
            Assert.Contains(rows, r => (string)r["快递类型"] == "SF");

            // 未签收: a receipt without a signer
            Field<UltraComboEditor>(list, "infoSignStatus").Text = "未签收";
            Call(list, "QueryData", "");
            rows = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().ToArray();
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.True(r.IsNull("签收人")));
        }
    }
}
