/*
 * A UI test enters two lines for December 2009 in the 会员交易额 entry grid and saves them. The
 * Infragistics grid is driven through a DataGridView wrapper from InfragisticsGridTests, and the
 * customer picker is answered by a handler. One line gets its customer from a full tax number and
 * the other from the 客户名称 button. The database is then checked per customer for 200912.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Aries.Market.TradeData;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>Galaxy.Client.Aries 会员交易额: lines whose customer the code writes into the read-only 客户名称 column, found by the tax number
    /// (typed wrong first) or picked with the 客户名称 button, are saved.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void LinesWhoseCustomerTheCodeFillsInAreSaved()
        {
            using (frmTradeDataNewHelper form = new frmTradeDataNewHelper())
            {
                form.Show();
                Field<UltraComboEditor>(form, "infoYear").Value = 2009;
                Field<UltraComboEditor>(form, "infoMonth").Value = 12;
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                // a tax number mistyped first: no customer, the line is kept
                Answering(DialogResult.OK, () => InfragisticsGridTests.Type(view, view.RowCount - 1, "税号", "91310000123"));
                // Row 0 gets the full 18-character tax number after the short one, then amount
                // 100; the first assert expects this line under customer 1201.
                InfragisticsGridTests.Type(view, 0, "税号", "913100001234567890");
                InfragisticsGridTests.Type(view, 0, "增票金额", "100");
                // The button is clicked on the last grid row, which is the line after row 0. The
                // picker's active row is set to Galaxy before its OK handler runs, and the second
                // assert expects that line under 9001 with 50.
                Answering(picker =>
                {
                    UltraGrid customers = Field<UltraGrid>(picker, "ultGrid");
                    customers.ActiveRow = customers.Rows.Single(r => r.Cells["客户名称"].Text == "Galaxy");
                    Call(picker, "btnOK_Click");
                }, () => InfragisticsGridTests.ClickButton(view, view.RowCount - 1, "客户名称"));
                InfragisticsGridTests.Type(view, 1, "增票金额", "50");
                Answering(DialogResult.OK, () => Call(form, "SaveData"));
            }
            Assert.Equal("100", SQL.GetValue("SELECT CAST(td_ZPAmount AS INT) FROM MarketTradeData WHERE td_CustomerID = 1201 AND td_YYYYMM = 200912"));
            Assert.Equal("50", SQL.GetValue("SELECT CAST(td_ZPAmount AS INT) FROM MarketTradeData WHERE td_CustomerID = 9001 AND td_YYYYMM = 200912"));
        }
    }
}
