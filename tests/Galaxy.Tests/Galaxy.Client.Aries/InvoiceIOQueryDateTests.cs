/*
 * Two tests open frmInvoiceIO_Query and reach its controls and DataSet through Field. The first
 * inserts a customer, its market dossier number (G plus the ID) and an invoice IO log approved at
 * 08:30 today. It then queries from today to today and expects exactly one listed row with that
 * dossier number. The second adds a 25-invoice book to InvoiceIOLoglist and answers the
 * voided-number prompt with two numbers two spaces apart. It checks that nothing was logged and
 * that the text was stored as typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Aries.Market.InvoiceIO;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>Galaxy.Client.Aries's 发票本出入库查询 over whole days, as the administrator of company 1.</summary>
    [Collection("Client environment")]
    public class InvoiceIOQueryDateTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ARequestApprovedEarlyOnTheFirstDayIsListed()
        {
            int customer = 400000 + new Random().Next(500000);
            // The 08:30 approval time falls inside the single day that is queried, and io_InDT
            // takes the server's current time.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName) VALUES ({0}, N'出入库客户{0}');" +
                "INSERT INTO CustomerInfoMarket (im_customerid, im_DossierNo) VALUES ({0}, N'G{0}');" +
                "INSERT INTO MarketInvoiceIOLog (io_CustomerID, io_CompanyID, io_A1UserID, io_A1DT, io_InDT) VALUES ({0}, 1, 1, '{1:yyyy-MM-dd} 08:30:00', GETDATE())", customer, DateTime.Today));
            using (frmInvoiceIO_Query query = new frmInvoiceIO_Query())
            {
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(query, "infoDate1").Value = DateTime.Today;
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(query, "infoDate2").Value = DateTime.Today;
                Answering(DialogResult.OK, () => Call(query, "QueryData"));
                // 一审时间 between 'yyyy-MM-dd 0:0:0' and 'yyyy-MM-dd 23:59:59' compares datetimes, as SQL Server converts the texts.
                Assert.Single(Field<DataSet>(query, "ds").Tables["InvoiceIOLog"].Rows.Cast<DataRow>(), r => r["归档号"].ToString() == "G" + customer);
            }
        }

        /// <summary>作废号码 typed as the prompt's own example shows, two spaces apart, are taken into the book's line.</summary>
        [Fact]
        public void VoidedNumbersTwoSpacesApartAreTaken()
        {
            using (MenuHost host = new MenuHost())
            using (frmInvoiceIO_Query query = new frmInvoiceIO_Query())
            {
                DataTable books = Field<DataSet>(query, "ds").Tables["InvoiceIOLoglist"];
                DataRow book = books.NewRow();
                book["起始号码"] = "12345601";
                book["结束号码"] = "12345625";
                // The book runs from 12345601 to 12345625 inclusive, which is 25 numbers and
                // matches 可用份数.
                book["可用份数"] = 25;
                book["可用发票起始号"] = "12345601";
                books.Rows.Add(book);
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(query, "ultGridDetail");
                // The new book row is made active, with 作废号码 as the active cell, before
                // GetCancelInvoiceNo runs, so the call works on this book.
                grid.ActiveRow = grid.Rows[0];
                grid.ActiveCell = grid.Rows[0].Cells["作废号码"];
                List<string> errors = new List<string>();
                LogHandler onLog = (sender, e) => errors.Add(e.Message);
                // Every message written through LogManagement during the call is collected. The
                // handler is removed in finally, so it cannot outlive this test even if the call
                // throws.
                LogManagement.LogWrited += onLog;
                try
                {
                    Answering(form =>
                    {
                        // Any other dialog is closed with OK; only the string prompt gets the
                        // answer typed into txtValue and confirmed.
                        if (!(form is Galaxy.Client.Environment.InputBox.frmStringBox)) { form.DialogResult = DialogResult.OK; return; }
                        Field<TextBox>(form, "txtValue").Text = "12  14";
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }, () => Call(query, "GetCancelInvoiceNo"));
                }
                finally { LogManagement.LogWrited -= onLog; }
                Assert.Empty(errors);
                Assert.Equal("12  14", book["作废号码"]);
            }
        }
    }
}
