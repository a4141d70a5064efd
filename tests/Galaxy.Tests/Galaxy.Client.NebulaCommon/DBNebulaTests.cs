/*
 * Checks two NebulaCommon client helpers: the single request DBNebula.ExecProc sends, captured by
 * a FakeServer, and the text of the Lagoon permission join that User builds for a table alias.
 */
using System.Linq;
using Galaxy.Client.NebulaCommon;
using Xunit;

namespace Galaxy.Tests.NebulaCommon
{
    [Collection("Client environment")]
    public class DBNebulaTests
    {
        [Fact]
        public void ExecProcSendsTheSignedInUserAsTheLastParameterToTheNebulaCatalog()
        {
            // FakeServer signs in user 7 and records each request; disposing it puts back the
            // former handler and user.
            using (var server = new FakeServer("7"))
            {
                DBNebula.ExecProc("neb.p_HSIQForm_FTZWMSEDIUpdateResult", new[] { "@id", "@hsftzwmsfbdecno" }, new[] { "2001", "D-1" });

                var request = Assert.Single(server.Requests);
                Assert.Equal("Galaxy.Server.Environment.SQLCommon.ExecStoredProcedureNonQuery", request.RequestMethod);
                Assert.Equal("galaxy.server.nebulacommon.connectstring", request.ConnectionKey);
                Assert.Equal("neb.p_HSIQForm_FTZWMSEDIUpdateResult", request.CommandText);
                // The signed-in user follows the two given parameters, in order, as @userid=7.
                Assert.Equal(new[] { "@id=2001", "@hsftzwmsfbdecno=D-1", "@userid=7" },
                    request.InParameters.Select(p => p.Name + "=" + p.Value).ToArray());
            }
        }

        [Fact]
        public void TheLagoonPermissionJoinLimitsRowsByTheLagoonRoles()
        {
            // Only the join's text is checked, for the role ids of its two role joins.
            string join = User.getModulePermissionInnerJoin("Lagoon", "v");
            Assert.Contains("u2c.uc_CRoleID=70", join);
            Assert.Contains("u2c2.uc_cRoleID=120", join);
        }
    }
}
