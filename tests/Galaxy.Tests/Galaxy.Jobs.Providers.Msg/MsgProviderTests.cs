/*
 * Runs the MSG job's ExcuteJobCommand end to end against a local FTP peer and the NebulaCommon
 * database. The constructor points every EDI account at the peer and makes sure its SEND and
 * RECEIPT folders exist. Helpers insert inbound and outbound forms with fixed ids, and each test
 * checks what one job run did to the rows and to the files in the peer's local folder. Uploads are
 * checked by loading the sent XML; downloads are checked by the status written back and by whether
 * the receipt is still on the peer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using Galaxy.Client.NebulaCommon;
using Galaxy.Jobs.Providers.Msg;
using Galaxy.Tests.ClientUserManagement;
using Xunit;

namespace Galaxy.Tests.JobsProvidersMsg
{
    /// <summary>
    /// Galaxy.Jobs.Providers.Msg's job as a jobs service runs it (ServiceSysMsgData.ExcuteJobCommand), as the administrator, on the NebulaCommon
    /// catalog (db/NebulaCommon/*_046.sql: customer 2017000003's port-release account, MSG files up to SEND, receipts
    /// from RECEIPT) against the FTP peer.
    /// </summary>
    [Collection("Client environment")]
    public class MsgProviderTests : IClassFixture<AdministrationEnvironment>, IClassFixture<FtpPeer>
    {
        private readonly FtpPeer _ftp;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test, with
        /// the shared FtpPeer fixture passed in.
        /// </summary>
        public MsgProviderTests(FtpPeer ftp)
        {
            _ftp = ftp;
            DBNebula.DB.SqlForNonQuery("UPDATE ciq.PreIQEDIAccount SET ea_ServerAddress = '127.0.0.1:" + ftp.Port + "'");
            // Dir is called for SEND and RECEIPT so the job finds both folders. Elsewhere its
            // return value is used as the folder's local path.
            _ftp.Dir("SEND");
            _ftp.Dir("RECEIPT");
        }

        /// <summary>
        /// Returns the first row of a query. Rows[0] throws when the query returns nothing, which
        /// turns a missing status update into a test failure.
        /// </summary>
        private static DataRow Row(string sql)
        {
            return DBNebula.DB.SqlForDataTable(sql, false).Rows[0];
        }

        /// <summary>A confirmed form of the given customer, status 1, with one detail line each of the given statuses.</summary>
        private static void EnterInForm(long id, int customerId, string appNo, params string[] lineStatus)
        {
            // The message uid and bill number are built from the id, e.g. 464101 gives U464101 and
            // BL464101. Status 1 with a confirm time makes the form pending.
            DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.PreIQInForm (pi_ID, pi_CustomerID, pi_msg_uid, pi_declare_type, pi_bl_no, pi_in_app_no, pi_StatusCode, pi_ConfirmDT) " +
                "VALUES (" + id + ", " + customerId + ", N'U" + id + "', N'1', N'BL" + id + "', N'" + appNo + "', N'1', GETDATE())");
            // Line i gets detail id id*100+i and goods number i+1, e.g. the second line of 464101
            // is 46410101 with goods number 2. A null status is written as SQL NULL rather than as
            // text.
            for (int i = 0; i < lineStatus.Length; i++)
                DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.PreIQInFormDetail (id_PreIQInFormDetailID, id_PreIQInFormID, id_goods_no, id_StatusCode, id_hs_no, id_goods_name_cn) " +
                    "VALUES (" + (id * 100 + i) + ", " + id + ", " + (i + 1) + ", " + (lineStatus[i] == null ? "NULL" : "N'" + lineStatus[i] + "'") + ", N'8471300000', N'笔记本电脑')");
        }

        private static void EnterOutForm(long id, string appNo, string status)
        {
            // Outbound forms always belong to customer 2017000003, the customer with an account,
            // and get one detail line with id id*100.
            DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.PreIQOutForm (po_ID, po_CustomerID, po_out_app_no, po_declare_type, po_StatusCode, po_ConfirmDT) " +
                "VALUES (" + id + ", 2017000003, N'" + appNo + "', N'1', N'" + status + "', GETDATE())");
            DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.PreIQOutFormDetail (od_PreIQOutFormDetailID, od_PreIQOutFormID, od_clear_goods_no, od_goods_no, od_hs_no) " +
                "VALUES (" + (id * 100) + ", " + id + ", 1, N'1', N'8471300000')");
        }

        [Fact]
        public void PendingFormsAreUploadedAsMsgXmlAndMarkedGenerated()
        {
            // The three lines have statuses NULL, 22 and 10. The assert below expects goods
            // numbers 1 and 2, so the NULL and 22 lines are sent and the line with status 10 is
            // left out.
            EnterInForm(464101, 2017000003, "IN464101", null, "22", "10");
            // An outbound form in status 1, expected to be uploaded alongside the inbound one.
            EnterOutForm(464102, "OUT464102", "1");

            new ServiceSysMsgData().ExcuteJobCommand();

            DataRow inForm = Row("SELECT pi_StatusCode, pi_Status, pi_IQEDIFileName FROM ciq.PreIQInForm WHERE pi_ID = 464101");
            // The status code moves from 1 to 2 with its status text, and the form keeps the name
            // of the file it was uploaded as.
            Assert.Equal("2", inForm["pi_StatusCode"]);
            Assert.Equal("报文已生成", inForm["pi_Status"]);
            string inFile = inForm["pi_IQEDIFileName"].ToString();
            // The name ends in the last four digits of the id, 4101 for 464101. Its other parts
            // are checked as they stand.
            Assert.StartsWith("TSI_3122440001_1_4101_", inFile);
            XmlDocument doc = new XmlDocument();
            // The sent file is read from the peer's local SEND folder, where the job's FTP upload
            // lands.
            doc.Load(Path.Combine(_ftp.Folder, "SEND", inFile));
            Assert.Equal("goods", doc.DocumentElement.GetAttribute("File_Type"));
            Assert.Equal("IN464101", doc.SelectSingleNode("/msg/goods/goods_head/in_app_no").InnerText);
            // the line of status 10 is not sent
            Assert.Equal(new[] { "1", "2" }, doc.SelectNodes("/msg/goods/goods_bodys/goods_body/goods_no").Cast<XmlNode>().Select(n => n.InnerText).ToArray());

            // Filtering on status 2 makes Row throw unless the outbound form was marked generated
            // as well.
            string outFile = Row("SELECT po_IQEDIFileName FROM ciq.PreIQOutForm WHERE po_ID = 464102 AND po_StatusCode = '2'")[0].ToString();
            Assert.StartsWith("TSO_3122440001_1_4102_", outFile);
            doc.Load(Path.Combine(_ftp.Folder, "SEND", outFile));
            Assert.Equal("OUT464102", doc.SelectSingleNode("/msg/clear/clear_head/out_app_no").InnerText);
        }

        [Fact]
        public void AFormWhoseCustomerHasNoAccountStaysPending()
        {
            // Customer 2016000001 has no account, so this form has nothing to be sent through.
            EnterInForm(464201, 2016000001, "IN464201", (string)null);

            new ServiceSysMsgData().ExcuteJobCommand();

            Assert.Equal("1", Row("SELECT pi_StatusCode FROM ciq.PreIQInForm WHERE pi_ID = 464201")[0]);
            // Directory.GetFiles gives full paths, so the check looks for the id's last four
            // digits, 4201, anywhere in the path.
            Assert.DoesNotContain(Directory.GetFiles(_ftp.Dir("SEND")), f => f.Contains("_4201_"));
        }

        [Fact]
        public void ReceiptsWriteTheResultBackAndAreDeletedFromTheServer()
        {
            EnterInForm(464301, 2017000003, "IN464301", (string)null);
            EnterOutForm(464302, "OUT464302", "2");
            // The inbound form is set to status 2, as after an upload, so it is waiting for a
            // result.
            DBNebula.DB.SqlForNonQuery("UPDATE ciq.PreIQInForm SET pi_StatusCode = '2' WHERE pi_ID = 464301");
            string receipt = Path.Combine(_ftp.Dir("RECEIPT"), "REPTSI_464301.xml");
            // A receipt reporting success, which is matched to the form by in_app_no.
            File.WriteAllText(receipt, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><msg><reply><result>处理成功</result><message>已放行</message><in_app_no>IN464301</in_app_no></reply></msg>");
            string refusal = Path.Combine(_ftp.Dir("RECEIPT"), "REPTSO_464302.xml");
            // A receipt reporting failure, which is matched to the outbound form by out_app_no.
            File.WriteAllText(refusal, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><msg><reply><result>处理失败</result><message>重量不符</message><out_app_no>OUT464302</out_app_no></reply></msg>");

            new ServiceSysMsgData().ExcuteJobCommand();

            DataRow inForm = Row("SELECT pi_StatusCode, pi_Status, pi_StatusRemark FROM ciq.PreIQInForm WHERE pi_ID = 464301");
            // Success gives status code 3 and failure gives 4, and each copies the receipt's
            // message into the remark.
            Assert.Equal(new object[] { "3", "接收成功", "已放行" }, inForm.ItemArray);
            DataRow outForm = Row("SELECT po_StatusCode, po_Status, po_StatusRemark FROM ciq.PreIQOutForm WHERE po_ID = 464302");
            Assert.Equal(new object[] { "4", "接受失败", "重量不符" }, outForm.ItemArray);
            // Both applied receipts are removed from the peer.
            Assert.False(File.Exists(receipt));
            Assert.False(File.Exists(refusal));
        }

        [Fact]
        public void AMalformedReceiptIsMovedAsideAndLeftOnTheServerAndTheOthersAreApplied()
        {
            // The job writes this error log under the program's Log folder. It is deleted first so
            // the asserts read only these runs.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Log\SynMsgDownLoad_Error.log");
            if (File.Exists(log)) File.Delete(log);
            EnterOutForm(464402, "OUT464402", "2");
            EnterOutForm(464403, "OUT464403", "2");
            string receipt = Path.Combine(_ftp.Dir("RECEIPT"), "REPTSI_464401.xml");
            // The msg element is never closed, so this receipt cannot be parsed as XML.
            File.WriteAllText(receipt, "<msg><reply><result>处理成功</result></reply>");
            string reply = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><msg><reply><result>处理成功</result><message>已放行</message><out_app_no>{0}</out_app_no></reply></msg>";
            try
            {
                File.WriteAllText(Path.Combine(_ftp.Dir("RECEIPT"), "REPTSO_464402.xml"), string.Format(reply, "OUT464402"));
                new ServiceSysMsgData().ExcuteJobCommand();
                // a later run of the day finds the malformed receipt again, and its earlier copy in the error folder
                File.WriteAllText(Path.Combine(_ftp.Dir("RECEIPT"), "REPTSO_464403.xml"), string.Format(reply, "OUT464403"));
                // The second run comes on the same day and finds the bad receipt still there,
                // alongside a new good one.
                new ServiceSysMsgData().ExcuteJobCommand();

                // The malformed receipt stays on the peer, and a copy lies in a dated folder under
                // C:\MSGXML\DOWNLOAD_ERROR. The second run finds that copy already present and
                // still carries on.
                Assert.True(File.Exists(receipt));
                Assert.True(File.Exists(Path.Combine("C:", "MSGXML", "DOWNLOAD_ERROR", DateTime.Now.ToString("yyyyMMdd"), "REPTSI_464401.xml")));
                // Each good receipt was applied in its own run, despite the bad file coming first
                // by name.
                Assert.Equal("3", Row("SELECT po_StatusCode FROM ciq.PreIQOutForm WHERE po_ID = 464402")[0]);
                Assert.Equal("3", Row("SELECT po_StatusCode FROM ciq.PreIQOutForm WHERE po_ID = 464403")[0]);
                string logged = File.ReadAllText(log);
                // The log must name the bad file with the format-error text and must not contain
                // the second text checked here.
                Assert.Contains("REPTSI_464401.xml报文格式错误", logged);
                Assert.DoesNotContain("发生异常", logged);
            }
            finally
            {
                // The job leaves this file on the peer, so it is removed here or every later run
                // would meet it again.
                File.Delete(receipt);
            }
        }
    }
}
