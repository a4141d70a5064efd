using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Garvetor.Base;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>023's 汇率导入: today's rates read from the bank's rate page (its stand-in, the client setting pointing at it).</summary>
    [Collection("011 environment")]
    public class FxRateTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact(Skip = "Passes alone; run after the other parts' tests, Mono's WebClient mostly waits out its 100 s timeout although the rate page stand-in has answered (see issue 26)")]
        public void TodaysRatesAreImportedFromTheRatePageOnce()
        {
            using (StandIn page = new StandIn("FxRatePage"))
            {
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
