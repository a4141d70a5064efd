using System.Data;
using Galaxy.Client.Environment;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    /// <summary>
    /// Galaxy.Client.Smart's database holder through the whole request path: RequestManagement, the local server's
    /// AppHandler, Galaxy.Server.Environment's SQLCommon and the SQL Server stand-in, which the Galaxy.Client.Environment collection's fixture prepares.
    /// </summary>
    [Collection("Client environment")]
    public class DBHelperBaseTests
    {
        [Fact]
        public void SqlWrittenThroughTheServerIsReadBack()
        {
            string error;
            Assert.True(UserManagement.Login("admin", "admin", out error), error);
            try
            {
                var db = new Galaxy.Client.Smart.DBHelperBase("Galaxy.Server.Environment.ConnectString");
                db.SqlForNonQuery("CREATE TABLE t_Test024 (ID int, Name nvarchar(20))");
                Assert.Equal(1, db.SqlForNonQuery("INSERT INTO t_Test024 (ID, Name) VALUES (7, N'甲公司')"));
                DataTable dt = db.SqlForDataTable("SELECT ID, Name FROM t_Test024");
                Assert.Equal("甲公司", dt.Rows[0]["Name"]);
                Assert.Equal(7, db.SqlForInt("SELECT ID FROM t_Test024"));
            }
            finally
            {
                UserManagement.Logout(false);
            }
        }
    }
}
