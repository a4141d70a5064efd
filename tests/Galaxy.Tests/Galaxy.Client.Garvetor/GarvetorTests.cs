/*
 * Drives the accounting-rate screen FrmRateFin through its own grid handlers, and the voucher
 * class directly. ClickCell raises the grid's cell-button handler by reflection, answers the
 * windows it opens and collects every logged message. UsdRow finds today's USD row, and is read
 * again after each reload because QueryDataAnyway rebuilds the grid. Two tests pin the thread's
 * culture to a chosen short-date pattern and put the previous one back in finally. The voucher
 * tests build a two-line bank voucher and check that Insert writes it only when its debit and
 * credit agree.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galaxy.Client.Environment.InputBox;
using Galaxy.Client.Garvetor.Base;
using Galaxy.Client.Garvetor.Voucher;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's jobs through its own screens and voucher code, on the Pisces and PDSN catalogs, as the administrator.</summary>
    [Collection("Client environment")]
    public class GarvetorTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Clicks the cell's button as the grid does, answering the rate box (if one opens) with the value and any other
        /// window with OK; returns the errors shown. (The rate box is answered, not closed: closed, it hands back no value.)</summary>
        private static List<string> ClickCell(FrmRateFin form, UltraGridCell cell, decimal rate100)
        {
            // CellEventArgs has no public constructor, so the grid's own event argument is built
            // by reflection around the cell.
            CellEventArgs e = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { cell }, null);
            List<string> errors = new List<string>();
            // Every message logged during the click counts as an error shown; the handler is
            // removed in finally so it never outlives this call.
            LogHandler onLog = (sender, args) => errors.Add(args.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                // The rate box takes its title from the main window.
                using (new MenuHost())
                {
                    LocalEnvironment.Answering(box =>
                    {
                        if (box is frmNumericBox)
                        {
                            // The value is set on the editor and then confirmed through the box's
                            // OK handler, so the box hands it back as a user's entry would.
                            Field<UltraNumericEditor>(box, "num_S").Value = rate100;
                            Call(box, "btnOK_Click", box, EventArgs.Empty);
                        }
                        else box.DialogResult = DialogResult.OK;
                    }, () => Call(form, "ultGrid_ClickCellButton", form, e));
                }
            }
            finally
            {
                LogManagement.LogWrited -= onLog;
            }
            return errors;
        }

        private static UltraGridRow UsdRow(FrmRateFin form)
        {
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            // First throws when no row matches, so a missing row fails the test right here; the
            // date cell must read yyyy-MM-dd whatever the culture.
            return grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["货币"].Text == "USD"
                && r.Cells["日期"].Text == DateTime.Today.ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void TodaysAccountingRateIsEnteredConfirmedAndThenKept()
        {
            // A yyyy-MM-dd short date, as on the machines the screen was written for (it cut its dates from the culture's
            // text, Substring(0, 10)).
            CultureInfo culture = CultureInfo.CurrentCulture;
            // GetCultureInfo returns a read-only culture, so it is cloned before its short-date
            // pattern is changed.
            CultureInfo dated = (CultureInfo)CultureInfo.GetCultureInfo("zh-CN").Clone();
            dated.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture = dated;
            try
            {
                EnterConfirmAndKeep();
            }
            finally
            {
                // Puts the previous culture back even when the test fails, so other tests on this
                // thread keep their own dates.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static void EnterConfirmAndKeep()
        {
            FrmRateFin form = null;
            // The constructor loads the grid itself; any message box it raises is closed and
            // returned, and there must be none.
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => form = new FrmRateFin()));
            using (form)
            {
                // 结算汇率*100, a whole number (the box has no decimal places)
                Assert.Empty(ClickCell(form, UsdRow(form).Cells["记账汇率"], 685m));
                // The rate is read back from the table, where style 120 cut to char(10) keeps only
                // yyyy-mm-dd, to match today's rf_Date.
                Assert.Equal(685m, Convert.ToDecimal(SQL.GetValue("SELECT rf_Rate100 FROM ExchangeRateFin "
                    + "WHERE rf_Currency = 'USD' AND rf_CompanyID = 1 AND rf_Date = CONVERT(char(10), GETDATE(), 120)")));

                // Clicking the 确认人 cell confirms the rate; 0 is passed only because ClickCell
                // needs a value.
                Assert.Empty(ClickCell(form, UsdRow(form).Cells["确认人"], 0));
                form.QueryDataAnyway();
                Assert.NotEqual("", UsdRow(form).Cells["确认人"].Text);

                // A confirmed rate is refused a new value.
                Assert.Contains(ClickCell(form, UsdRow(form).Cells["记账汇率"], 700m), m => m.Contains("已经确认"));
                // Reloads, so the rate read below comes from the database after the refused click.
                form.QueryDataAnyway();
                Assert.Equal(685m, Convert.ToDecimal(UsdRow(form).Cells["记账汇率"].Value));
            }
        }

        [Fact]
        public void TheRatesOfTheRangeAreListedUnderAShortDateWithoutLeadingZeros()
        {
            // zh-CN's own yyyy/M/d: cut at ten characters, January 1st's "2026/1/1 0:00:00" gave "2026/1/1 0" and no row.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo dated = (CultureInfo)CultureInfo.GetCultureInfo("zh-CN").Clone();
            dated.DateTimeFormat.ShortDatePattern = "yyyy/M/d";
            Thread.CurrentThread.CurrentCulture = dated;
            try
            {
                FrmRateFin form = null;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => form = new FrmRateFin()));
                using (form)
                {
                    // Starting the range at the first day of the year brings single-digit months
                    // and days into the listed dates.
                    Field<UltraDateTimeEditor>(form, "DateTimeFrom").Value = new DateTime(DateTime.Today.Year, 1, 1);
                    form.QueryDataAnyway();
                    // Today's USD row must still be found when the short date has no leading
                    // zeros.
                    Assert.NotNull(UsdRow(form));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static NorlaTec_Voucher TaxRefundVoucher(decimal debit, decimal credit)
        {
            // A bank voucher whose debit line (vdc 1) carries debit and whose credit line (vdc -1)
            // carries credit; equal amounts make it balance.
            NorlaTec_Voucher v = new SNSoft_Voucher(NorlaTec_Voucher.VoucherType.银行凭证, 41);
            v.HVoucher.vdate = DateTime.Today.ToString("yyyy-MM-dd");
            v.HVoucher.vexpl = "收退税款: T-1";
            v.HVoucher.innercode = "1";
            v.IVouchers.Add(new NorlaTec_Voucher.iVoucher { expl = "收退税款", vdc = 1, acode = "100202", aname = "银行存款-人民币户", bcode = "11069999", bname = "进出口部", rmb = debit });
            v.IVouchers.Add(new NorlaTec_Voucher.iVoucher { expl = "收退税款", vdc = -1, acode = "11610103", aname = "应收出口退税", rmb = credit });
            return v;
        }

        [Fact]
        public void ABalancedVoucherIsWrittenToTheLedgerWithItsNumber()
        {
            NorlaTec_Voucher v = TaxRefundVoucher(1200m, 1200m);
            bool ok = false;
            // Insert's message boxes are closed and returned; a balanced voucher raises none and
            // receives its voucher number.
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => ok = v.Insert()));
            Assert.True(ok);
            Assert.False(string.IsNullOrEmpty(v.HVoucher.vno));
            // The stored explanation gains a Galaxy- prefix before the voucher's own text.
            Assert.Equal("Galaxy-收退税款: T-1", DBPDSN.DB.SqlForString(string.Format("select vexpl from hvoucher where id='{0}'", v.HVoucher.id)));
            Assert.Equal("2", DBPDSN.DB.SqlForString(string.Format("select count(*) from ivoucher where hid='{0}'", v.HVoucher.id)));
            // Removes the voucher again so the ledger is left as it was found.
            Assert.True(v.Delete(v.HVoucher.id));
        }

        [Fact]
        public void AnUnbalancedVoucherIsRefusedAndNothingIsWritten()
        {
            // Debit 1200 against credit 1000 is 200 apart, so the voucher is out of balance.
            NorlaTec_Voucher v = TaxRefundVoucher(1200m, 1000m);
            // Starts true so the assertion below proves that Insert ran and returned false.
            bool ok = true;
            var messages = LocalEnvironment.RunClosingMessageBoxes(() => ok = v.Insert());
            Assert.False(ok);
            Assert.Contains(messages, m => m.Contains("借贷金额不平"));
            // No header row exists under the voucher's id, so nothing reached the ledger.
            Assert.Equal("0", DBPDSN.DB.SqlForString(string.Format("select count(*) from hvoucher where id='{0}'", v.HVoucher.id)));
        }
    }
}
