using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Aries.Invoice;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>Galaxy.Client.Aries's 市场管理费开票 queried before a customer is chosen, as the administrator of company 1.</summary>
    [Collection("Client environment")]
    public class DirectInvoiceQueryTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void QueryingWithoutACustomerOnlyAsksForTheCustomer()
        {
            List<string> shown = new List<string>();
            LogHandler onLog = (sender, e) => shown.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                using (frmDirectInvoice wizard = new frmDirectInvoice())
                    Answering(form =>
                    {
                        shown.Add((string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }, () => Call(wizard, "btnQuery_Click", null, EventArgs.Empty));
            }
            finally { LogManagement.LogWrited -= onLog; }
            // The trade fee's query runs too, with no customer (SQL Server reads '' as the int 0) and finds none.
            Assert.Equal(new[] { "客户名称不能为空！" }, shown);
        }
    }
}
