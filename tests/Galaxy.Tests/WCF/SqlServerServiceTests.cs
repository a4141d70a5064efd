using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Galaxy.WCF.Common;
using Galaxy.WCF.SqlServerService;
using Xunit;

namespace Galaxy.Tests.WCFSqlServerService
{
    /// <summary>Galaxy.WCF.Common's ClientSqlServerService against the WCF stand-in (stubs/WCF), hosted on a free loopback port, on the
    /// Message catalog of the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public sealed class SqlServerServiceTests : IDisposable
    {
        private ServiceHost _host;
        private readonly ClientSqlServerService _client;

        public SqlServerServiceTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string strBaseUri = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            OnOwnThread(() => _host = SqlServerService.Open(strBaseUri));
            _client = new ClientSqlServerService("galaxy.server.message.connectstring", strBaseUri);
        }

        public void Dispose()
        {
            OnOwnThread(() => _host.Close());
        }

        /// <summary>
        /// Runs the host's and the client's work on a thread of its own, without this thread's execution context: Mono's
        /// WCF leaves a completed TransactionScope on the threads that carry its calls, which would fail every later
        /// enlisting connection (SQLite's) of the tests that run after.
        /// </summary>
        private static void OnOwnThread(Action action)
        {
            Exception failure = null;
            System.Threading.Thread thread;
            using (System.Threading.ExecutionContext.SuppressFlow())
                thread = new System.Threading.Thread(() => { try { action(); } catch (Exception e) { failure = e; } });
            thread.Start();
            thread.Join();
            if (failure != null) throw failure;
        }

        [Fact]
        public void ARowQueuedByAProcedureIsWrittenAndReadBack()
        {
            string subject = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Dictionary<string, string> outParams = null;
            DataTable table = null;
            OnOwnThread(() => outParams = _client.ProcForNonQueryWithOutParams("pr_SendMessageList_InsertXml", new Dictionary<string, string>
            {
                { "@XmlData", "<root><msg><Sender>galaxy@localhost</Sender><MessageOption>" + subject + "</MessageOption><d><r>admin@localhost</r></d></msg></root>" },
                { "@SenderGalaxyID", Guid.Empty.ToString() },
                { "@MessageCategoryID", "2" },
                { "@userid", "1" },
                { "@companyid", "1" }
            }));
            long id = long.Parse(outParams["@outid"]);

            int updated = 0;
            OnOwnThread(() => updated = _client.SqlForNonQuery("update SendMessageList set sm_Content = 'read back' where sm_ID = " + id));
            Assert.Equal(1, updated);
            OnOwnThread(() => table = _client.SqlForDataTable("select sm_Subject, sm_Content from SendMessageList where sm_ID = " + id));
            Assert.Equal(subject, table.Rows[0]["sm_Subject"]);
            Assert.Equal("read back", table.Rows[0]["sm_Content"]);
        }

        [Fact]
        public void AFailedRequestRaisesItsErrorMessage()
        {
            Exception e = Assert.Throws<Exception>(() => OnOwnThread(() => _client.SqlForDataTable("select * from NoSuchTable")));
            Assert.Contains("NoSuchTable", e.Message);
        }
    }
}
