using System.Data;
using System.Linq;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    /// <summary>Galaxy.Client.Smart's grid helpers on a grid bound to a table, as the administrator.</summary>
    [Collection("Client environment")]
    public class ultGridHelperTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ValueListFromSqlShowsTheTextsOfTheStoredValues()
        {
            var table = new DataTable("t");
            table.Columns.Add("LC类型");
            var grid = new UltraGrid { DataSource = table };
            grid.GXSetColumnValueList("LC类型", "select pd_FieldText,pd_FieldValue from ParamDetail where pd_ParamID=51 order by pd_DisplayOrder");
            var list = grid.DisplayLayout.Bands[0].Columns["LC类型"].ValueList;
            Assert.NotNull(list);
            Assert.Equal(new[] { "1:即期信用证", "2:远期信用证" }, list.ValueListItems.Select(i => i.DataValue + ":" + i.DisplayText).ToArray());
        }
    }
}
