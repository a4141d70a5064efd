using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.HP;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHP
{
    /// <summary>017's jobs through its own screens' code, on the BRIDEVO catalog (server stand-in Galaxy.Server.BRIDEVO).</summary>
    [Collection("011 environment")]
    public class HPTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheBatchLookupOfPartNumbersFindsEachInTheBookWithItsItemAndShowsHsCodesWithTenDigits()
        {
            using (Form_Book_Article form = new Form_Book_Article())
            {
                // what Form_BatchQuery returns: the field, then one value per line; the second value is in no book
                typeof(Form_Book_Article).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { "料号", "10234567", "99999999" });
                Answering(DialogResult.OK, () => Call(form, "QueryBills"));

                Galaxy.Client.HP.Ds.Book_Art book = Field<Galaxy.Client.HP.Ds.Book_Art>(form, "book_Art");
                Galaxy.Client.HP.Ds.Book_Art.v_帐册_料号Row row = book.v_帐册_料号.Cast<Galaxy.Client.HP.Ds.Book_Art.v_帐册_料号Row>().Single();
                Assert.Equal("10234567", row.料号);
                Assert.Equal(1, row.项号);
                Assert.Equal("8471300000", row.HS);
                // the part number's item of the book, as its name, specification and unit
                Assert.Equal(new object[] { "电脑", "笔记本", "台" }, new[] { row["品名"], row["规格"], row["单位"] });
            }
        }
    }
}
