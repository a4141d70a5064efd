// The stand-in's start (see SqlServerService.cs) and a short example of Galaxy.WCF.Common's ClientSqlServerService against it.
//   mono bin/WCF/Galaxy.WCF.SqlServerService.exe [port]                 hosts the service on http://127.0.0.1:<port> (8733)
//   mono bin/WCF/Galaxy.WCF.SqlServerService.exe example [baseUri]      runs the example against it
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Galaxy.WCF.Common;

namespace Galaxy.WCF.SqlServerService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "example")
            {
                return Example(args.Length > 1 ? args[1] : "http://127.0.0.1:8733");
            }

            string strBaseUri = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8733");
            SqlServerService.Open(strBaseUri);
            Console.WriteLine("SqlServerService at " + strBaseUri + "/SqlServerService");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// On the Message catalog: queues a message through its procedure (the new id comes back in an output
        /// parameter), marks it sent, then lists the queue.
        /// </summary>
        private static int Example(string strBaseUri)
        {
            ClientSqlServerService client = new ClientSqlServerService("galaxy.server.message.connectstring", strBaseUri);
            try
            {
                Dictionary<string, string> outParams = client.ProcForNonQueryWithOutParams("pr_SendMessageList_InsertXml", new Dictionary<string, string>
                {
                    { "@XmlData", "<root><msg><isTitle>0</isTitle><Sender>galaxy@localhost</Sender><SenderName>Galaxy</SenderName>"
                        + "<MessageOption>ClientSqlServerService example</MessageOption><Content>queued over WCF</Content>"
                        + "<d><r>admin@localhost</r></d></msg></root>" },
                    { "@SenderGalaxyID", Guid.Empty.ToString() },
                    { "@MessageCategoryID", "2" },
                    { "@userid", "1" },
                    { "@companyid", "1" }
                });
                Console.WriteLine("queued message @outid = " + outParams["@outid"]);

                int iRows = client.SqlForNonQuery("update SendMessageList set sm_SentDT = GETDATE() where sm_ID = " + Int64.Parse(outParams["@outid"]));
                Console.WriteLine(iRows + " row marked sent");

                DataTable table = client.SqlForDataTable("select sm_ID, sm_Subject, sm_CreatedDT, sm_SentDT from SendMessageList order by sm_ID");
                Console.WriteLine("SendMessageList:");
                foreach (DataRow row in table.Rows)
                {
                    Console.WriteLine(string.Join("\t", row.ItemArray));
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
