/*
 * Checks that frmContactExport's private Import(bool) fills a sheet row that names no category
 * with the category held in its private dtSelectedCategory table, and brings back that row's
 * contact. The test adds one row to the form's first DataSet table and sets dtSelectedCategory by
 * reflection. It then runs Import with false under an OK answer and asserts on the single row that
 * remains.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Pisces.Esc;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPisces
{
    /// <summary>Galaxy.Client.Pisces 企业证照's 导出Excel联系人: the rows passed from the list name no category; the 联系人分类 picked on the screen is theirs.</summary>
    [Collection("Client environment")]
    public class ContactCategoryTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ARowWithoutACategoryTakesThePickedOneAndComesBackWithItsContact()
        {
            using (frmContactExport export = new frmContactExport())
            {
                DataTable sheet = Field<DataSet>(export, "ds").Tables[0];
                DataRow row = sheet.NewRow();
                row["自动编号"] = 1;
                row["客户名称"] = "布拉雷维测试客户";
                sheet.Rows.Add(row);
                // what 选择联系人分类's dialog answers when 财务 is ticked
                DataTable picked = new DataTable();
                picked.Columns.Add("分类");
                picked.Rows.Add("财务");
                // dtSelectedCategory has to be set before Import runs because this table stands in
                // place of the dialog's answer. The single 分类 value 财务 is what the contact row
                // must end up with in 联系人类别.
                typeof(frmContactExport).GetField("dtSelectedCategory", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(export, picked);

                System.Reflection.MethodInfo read = typeof(frmContactExport).GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(bool) }, null);
                Answering(DialogResult.OK, () => read.Invoke(export, new object[] { false }));

                // Assert.Single also proves that Import filled the seeded row and did not add a
                // second row for the contact.
                DataRow contact = Assert.Single(sheet.Rows.Cast<DataRow>());
                Assert.Equal("财务", contact["联系人类别"]);
                Assert.Equal("li@example.com", contact["邮箱地址"]);
            }
        }
    }
}
