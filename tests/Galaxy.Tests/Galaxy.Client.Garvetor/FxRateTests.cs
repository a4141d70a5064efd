using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Garvetor.Base;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's 汇率导入: today's rates read from the bank's rate page (its stand-in, the client setting pointing at it).</summary>
    [Collection("Client environment")]
    public class FxRateTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TodaysRatesAreImportedFromTheRatePageOnce()
        {
            using (StandIn page = new StandIn("FxRatePage"))
            {
                // Other tests give USD a rate of today when it has none; the import keeps a rate already there.
                DBPisces.DB.SqlForNonQuery("DELETE FROM ExchangeRateDay WHERE rd_Currency = 'USD' AND rd_Date = CONVERT(char(10), GETDATE(), 120)");
                EnvironmentManagement.RuntimeValue.SetValue("garvetor.fxrate.url", "http://127.0.0.1:" + page.Port + "/sourcedb/whpj/");
                frmRateDay form = new frmRateDay();
                Field<UltraDateTimeEditor>(form, "DateTimeFrom").Value = DateTime.Today;
                Field<UltraDateTimeEditor>(form, "DateTimeTo").Value = DateTime.Today;
                Answering(DialogResult.OK, () => Call(form, "GetRate"));
                DataRow usd = Field<dsBase>(form, "dsBase").v_ExchangeRateDaliy.Rows.Cast<DataRow>().Single(r => r["货币"].ToString() == "USD");
                Assert.Equal(712.34m, Convert.ToDecimal(usd["汇率"]));
            }
        }
    }
}
