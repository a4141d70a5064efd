/*
 * Calls Galaxy.Server.Environment's request classes in process against the Environment catalog.
 * The tests belong to the SqlServer collection, so they do not run alongside its other members.
 * Each reply is an XML string: Reply parses its root, and ReplyData requires an empty Error child
 * before reading the root's inner text as a DataSet. Every data request first logs in as the
 * seeded administrator for a fresh request key, which the setting and SQLCommon calls take as an
 * argument or in the TransferBlock.
 */
using System.Data;
using System.IO;
using System.Xml;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;
using Xunit;

namespace Galaxy.Tests.ServerEnvironment
{
    /// <summary>Galaxy.Server.Environment through its own request methods, on the Environment catalog served by the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class ServerEnvironmentTests
    {
        /// <summary>
        /// The connection key passed in every TransferBlock below, used as it stands.
        /// </summary>
        const string EnvironmentKey = "Galaxy.Server.Environment.ConnectString";

        static XmlElement Reply(string response)
        {
            var doc = new XmlDocument();
            doc.LoadXml(response);
            return doc.DocumentElement;
        }

        static DataSet ReplyData(string response)
        {
            var reply = Reply(response);
            // A reply carrying an error fails here, before its text is read as data.
            Assert.Equal("", XmlHelper.GetChildNode(reply, "Error", ""));
            var ds = new DataSet();
            // The inner text is itself DataSet XML, so a second parse gives the tables.
            ds.ReadXml(new StringReader(reply.InnerText));
            return ds;
        }

        static string Login(string password)
        {
            var vh = new ValueHelper();
            vh.SetValue("UserCode", "admin");
            vh.SetValue("Password", password);
            vh.SetValue("HostName", "test");
            // Login takes an empty key and the credentials packed by ValueHelper into XML.
            return new UserManagement().Login("", vh.GetXml());
        }

        /// <summary>
        /// Takes the first request-key row of a successful administrator login.
        /// </summary>
        static string RequestKey() => ReplyData(Login("admin")).Tables["t_Request_List"].Rows[0]["RequestKey"].ToString();

        [Fact]
        public void LoginWithTheSeededAdministratorReturnsTheUserAndARequestKey()
        {
            var ds = ReplyData(Login("admin"));
            var user = ds.Tables["t_User_BaseInfo"].Rows[0];
            Assert.Equal("admin", user["LoginName"]);
            // UserType comes back from the DataSet as the string 100.
            Assert.Equal("100", user["UserType"]);
            Assert.Equal("Galaxy", user["CompanyName"]);
            // Only the key's first two groups are matched: eight and then four lower-case hex
            // digits, the start of a GUID's text form.
            Assert.Matches("^[0-9a-f]{8}-[0-9a-f]{4}-", ds.Tables["t_Request_List"].Rows[0]["RequestKey"].ToString());
        }

        [Fact]
        public void LoginWithAWrongPasswordReturnsTheError()
        {
            Assert.Equal("用户不存在，或者密码错误！", XmlHelper.GetChildNode(Reply(Login("wrong")), "Error", ""));
        }

        [Fact]
        public void SavedUserSettingIsReadBack()
        {
            string key = RequestKey();
            var environment = new EnvironmentInitialize();
            // The setting is saved twice and read back as a single row holding the second value,
            // so a save replaces the earlier setting instead of adding a row.
            foreach (string setting in new[] { "<Values><item key=\"a\">1</item></Values>", "<Values><item key=\"a\">2</item></Values>" })
            {
                var vh = new ValueHelper();
                vh.SetValue("SettingXML", setting);
                Assert.Equal("", XmlHelper.GetChildNode(Reply(environment.SaveUserSetting(key, vh.GetXml())), "Error", ""));
            }
            var rows = ReplyData(environment.GetUserSetting(key, "")).Tables["t_User_Setting"].Rows;
            Assert.Equal(1, rows.Count);
            Assert.Equal("<Values><item key=\"a\">2</item></Values>", rows[0]["SettingInfo"]);
        }

        [Fact]
        public void ExecSQLDataSetReturnsRows()
        {
            var block = new SQLCommon().ExecSQLDataSet(new TransferBlock
            {
                RequestKey = RequestKey(), ConnectionKey = EnvironmentKey,
                CommandText = "select top 1 UserCode, UserType from t_User_BaseInfo where UserType = 100"
            });
            // ErrorMessage is the assert's message, so a failure shows the server's error.
            Assert.True(block.isSuccess, block.ErrorMessage);
            Assert.Equal("admin", block.GetDataTable().Rows[0]["UserCode"]);
        }

        [Fact]
        public void ExecStoredProcedureReturnsTheOutputParameter()
        {
            // no machine is registered, so the activation check answers false
            var block = new SQLCommon().ExecStoredProcedure(new TransferBlock
            {
                RequestKey = RequestKey(), ConnectionKey = EnvironmentKey, CommandText = "usp_CheckMachineCode",
                InParameters = new[]
                {
                    new ParameterItem("@MachineCode", "4142"), new ParameterItem("@HostName", "test"), new ParameterItem("@LocalIP", "127.0.0.1"),
                    new ParameterItem("@InternetIP", ""), new ParameterItem("@UserID", "7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001")
                }
            });
            Assert.True(block.isSuccess, block.ErrorMessage);
            // Output parameters come back as strings, so the false result reads as False.
            Assert.Equal("False", block.GetOutParameters()["@bIsExist"]);
        }

        [Fact]
        public void SQLCommonReturnsTheDatabaseErrorAsAFailure()
        {
            var block = new SQLCommon().ExecSQLNonQuery(new TransferBlock
            {
                RequestKey = RequestKey(), ConnectionKey = EnvironmentKey, CommandText = "update t_No_Such_Table set a = 1"
            });
            // A statement on a missing table gives isSuccess false and a database error naming the
            // table, rather than an exception.
            Assert.False(block.isSuccess);
            Assert.Contains("t_No_Such_Table", block.ErrorMessage);
        }
    }
}
