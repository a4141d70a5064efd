using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Aries.Invoice;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>发票编辑's 税额 button on a line without tax, as the administrator of company 1.</summary>
    [Collection("011 environment")]
    public class InvoiceTaxPromptTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A tax of 0 opens the prompt empty; cancelling it changes nothing and shows nothing.</summary>
        [Fact]
        public void CancellingTheEmptyTaxPromptLeavesTheLine()
        {
            int customer = 400000 + new Random().Next(500000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'税额客户{0}', N'SE{0}', N'税额{0}')", customer));
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_Amount, ii_ApplyUserID, ii_ApplyDT) VALUES (1, {0}, 2, 100, 1, GETDATE())", customer));
            string id = SQL.GetDataTable("select 发票ID from v_IssueInvoice where 客户ID=" + customer).Rows[0][0].ToString();
            DBPisces.DB.SqlForNonQuery("INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_Description, id_Amount) VALUES (" + id + ", N'管理费', 100)");
            List<string> shown = new List<string>();
            LogHandler onLog = (sender, e) => shown.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                using (MenuHost host = new MenuHost())
                using (frmInvoiceEdit edit = new frmInvoiceEdit())
                {
                    typeof(frmInvoiceEdit).GetField("InvoiceID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, id);
                    Call(edit, "InitEvent");
                    Call(edit, "InitForm");
                    Assert.True((bool)Call(edit, "LoadData"));
                    UltraGrid grid = Field<UltraGrid>(edit, "ultGrid");
                    grid.ActiveRow = grid.Rows[0];
                    Delegate click = (Delegate)typeof(UltraGrid).GetField("ClickCellButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
                    CellEventArgs args = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { grid.ActiveRow.Cells["税额"] }, null);
                    Answering(box =>
                    {
                        if (box is Galaxy.Client.Environment.InputBox.frmNumericBox) Call(box, "btnCancel_Click", box, EventArgs.Empty);
                        else box.DialogResult = DialogResult.OK;
                    }, () => click.DynamicInvoke(grid, args));
                }
            }
            finally { LogManagement.LogWrited -= onLog; }
            Assert.Empty(shown);
            DataRow line = SQL.GetDataTable("select 金额, 税额 from v_IssueInvoiceDetail where 发票ID=" + id).Rows[0];
            Assert.Equal(new[] { 100m, 0m }, new[] { Convert.ToDecimal(line["金额"]), Convert.ToDecimal(line["税额"]) });
        }
    }
}
