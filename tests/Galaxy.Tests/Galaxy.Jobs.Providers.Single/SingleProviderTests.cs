/*
 * Runs the Single Window job's ExcuteJobCommand end to end against the local FTP peer and the
 * NebulaCommon database. The constructor points every sender at the peer and makes sure the
 * SW_SEND, SW_MESSAGE and SW_RECEIPT folders exist. EnterNote seeds a shipment with its
 * declaration forms and two detail lines, and Dispose removes the job's local backup folders after
 * each test. Uploaded files are decoded from Base64 and parsed past their declaration, while
 * downloads are written in Base64 for the job to decode and archive. The error cases check that
 * bad files are logged and stay on the peer while the files after them are still handled.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using Galaxy.Client.NebulaCommon;
using Galaxy.Jobs.Providers.Single;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.JobsProvidersMsg;
using Xunit;

namespace Galaxy.Tests.JobsProvidersSingle
{
    /// <summary>
    /// Galaxy.Jobs.Providers.Single's job as a jobs service runs it (ServiceSysSingleData.ExcuteJobCommand), as the administrator, on the
    /// NebulaCommon catalog (db/NebulaCommon/*_047.sql: customer 2017000003's Single Window sender settings, declarations up
    /// to SW_SEND, messages from SW_MESSAGE, receipts from SW_RECEIPT) against the FTP peer.
    /// </summary>
    [Collection("Client environment")]
    public class SingleProviderTests : IClassFixture<AdministrationEnvironment>, IClassFixture<FtpPeer>, IDisposable
    {
        private readonly FtpPeer _ftp;
        // The job puts its backups under BaseDirectory + "BACK_XML\\SEND\\" and its downloads under BaseDirectory +
        // "\\BACK_XML\\": the same folder where BaseDirectory ends with a separator, as a program's does (the test
        // runner's does not).
        private readonly string _sent = AppDomain.CurrentDomain.BaseDirectory + "BACK_XML";
        /// <summary>
        /// Path.Combine inserts exactly one separator, so _back equals _sent only when
        /// BaseDirectory ends with one. For a base of bin\Debug, _sent is bin\DebugBACK_XML and
        /// _back is bin\Debug\BACK_XML.
        /// </summary>
        private readonly string _back = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BACK_XML");
        /// <summary>
        /// The day folder name in the eight-digit year, month and day form that the archive paths
        /// below use.
        /// </summary>
        private readonly string _today = DateTime.Now.ToString("yyyyMMdd");

        public SingleProviderTests(FtpPeer ftp)
        {
            _ftp = ftp;
            // There is no WHERE, so every sender row gets the peer's address.
            DBNebula.DB.SqlForNonQuery("UPDATE neb.SWSender SET ss_ServerAddress = '127.0.0.1:" + ftp.Port + "'");
            _ftp.Dir("SW_SEND");
            _ftp.Dir("SW_MESSAGE");
            _ftp.Dir("SW_RECEIPT");
        }

        /// <summary>
        /// Both paths are deleted because which one the job wrote to depends on BaseDirectory. When
        /// they are the same folder, the second Exists check finds it already gone.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(_back)) Directory.Delete(_back, true);
            if (Directory.Exists(_sent)) Directory.Delete(_sent, true);
        }

        /// <summary>A customs declaration (申报类型 100) of a shipment of the given customer, confirmed, not filed yet.</summary>
        private static void EnterNote(long id, int customerId)
        {
            DBNebula.DB.SqlForNonQuery("INSERT INTO neb.Shipment (sp_ShipmentID, sp_ID, sp_ShipmentNo, sp_CustomerID, sp_IEFlagID) VALUES (" + id + ", " + id + ", N'SH" + id + "', " + customerId + ", 1)");
            DBNebula.DB.SqlForNonQuery("INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_ConfirmHSDeclFormUserID, hi_SWDeclareType, hi_SWIEFlag) VALUES (" + id + ", " + id + ", 1, N'100', N'I')");
            DBNebula.DB.SqlForNonQuery("INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_ShipmentID, hf_ContractNo, hf_HSDecCustomerID) VALUES (" + id + ", " + id + ", " + customerId + ", 1, " + id + ", N'CT" + id + "', " + customerId + ")");
            // Detail ids are id*10+1 and id*10+2, e.g. 4741011 and 4741012 for 474101.
            for (int i = 1; i <= 2; i++)
                DBNebula.DB.SqlForNonQuery("INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_GName) VALUES (" + (id * 10 + i) + ", " + id + ", " + i + ", N'笔记本电脑')");
        }

        private static string Base64(string xml)
        {
            // UTF-8 bytes as Base64 text, the form in which the job reads downloads from the peer.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));
        }

        [Fact]
        public void APendingDeclarationIsUploadedInBase64AndItsPreInputDateSet()
        {
            EnterNote(474101, 2017000003);

            new ServiceSysSingleData().ExcuteJobCommand();

            // The pre-input date is filled once the declaration has been uploaded.
            Assert.NotEqual(DBNull.Value, DBNebula.DB.SqlForDataTable("SELECT hi_HSPreInputDT FROM neb.HSIQForm WHERE hi_HSIQFormID = 474101", false).Rows[0][0]);
            // Assert.Single fails unless exactly one file matches. The name carries declare type
            // 100 and the id, and the wildcard covers its trailing part.
            string uploaded = Assert.Single(Directory.GetFiles(_ftp.Dir("SW_SEND"), "SWGoods_100_91310000000000003X_474101_*.xml"));
            // The file holds Base64 text whose bytes are decoded as UTF-8 to get back the XML with
            // its declaration.
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(uploaded)));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"GB18030\"?>", xml);
            XmlDocument doc = new XmlDocument();
            // Parsing starts after the first ?>, which drops the declaration and its encoding
            // attribute.
            doc.LoadXml(xml.Substring(xml.IndexOf("?>") + 2));
            Assert.Equal("474101", doc.SelectSingleNode("//SW_MSG_INFO/PRI_ID").InnerText);
            Assert.Equal("CT474101", doc.SelectSingleNode("//SW_HEAD_DECL/HEAD_001").InnerText);
            Assert.Equal("3122440001", doc.SelectSingleNode("//SW_HEAD_DECL/HEAD_024_01").InnerText);
            // There is one body element per detail line, and EnterNote made two.
            Assert.Equal(2, doc.SelectNodes("//SW_BODY1_DECL").Count);
            // A copy of the upload is kept under _sent\SEND\ in the day folder, with the same name
            // as on the peer.
            Assert.True(File.Exists(Path.Combine(_sent, "SEND", _today, Path.GetFileName(uploaded))));
        }

        [Fact]
        public void AJointDeclarationPairsEachCustomsLineWithItsLinkedInspectionLine()
        {
            EnterNote(474501, 2017000003);
            // Declare type 110 together with a confirmed inspection form makes this a joint
            // declaration.
            DBNebula.DB.SqlForNonQuery("UPDATE neb.HSIQForm SET hi_SWDeclareType = N'110', hi_ConfirmIQDeclFormUserID = 1 WHERE hi_HSIQFormID = 474501");
            // Quantity 5 goes on the first customs line, 4745011, only.
            DBNebula.DB.SqlForNonQuery("UPDATE cus.HSDecFormDetail SET hd_Qty1 = 5 WHERE hd_ID = 4745011");
            // Inspection form 474502 is tied to combined form 474501.
            DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.IQDecForm (iq_ID, iq_HSIQFormID, iq_IEType, if_HSIQFormID, if_HSDecFormID) VALUES (474502, 474501, 1, 474501, 474502)");
            DBNebula.DB.SqlForNonQuery("INSERT INTO ciq.IQDecFormDetail (id_ID, id_IQDecFormID, id_SerailNo, id_CIQCode) VALUES (4745021, 474502, 1, N'CIQ4745021')");
            DBNebula.DB.SqlForNonQuery("INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID, fd_HSDeclFormDetailID, fd_IQDeclFormDetailID) VALUES (474501, 474501, 474501, 4745011, 4745021)");

            new ServiceSysSingleData().ExcuteJobCommand();

            string uploaded = Assert.Single(Directory.GetFiles(_ftp.Dir("SW_SEND"), "SWGoods_110_91310000000000003X_474501_*.xml"));
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(uploaded)));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"GB18030\"?>", xml);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml.Substring(xml.IndexOf("?>") + 2));
            XmlNodeList lines = doc.SelectNodes("//SW_BODY1_DECL");
            Assert.Equal(2, lines.Count);
            // the first customs line's inspection partner and its own second quantity; the second line has no partner
            Assert.Equal("CIQ4745021", lines[0].SelectSingleNode("BODY1_33")?.InnerText);
            // The quantity of 5 is written with four decimals.
            Assert.Equal("5.0000", lines[0].SelectSingleNode("BODY1_06")?.InnerText);
            // The unpaired second line carries no BODY1_33 element at all.
            Assert.Null(lines[1].SelectSingleNode("BODY1_33"));
        }

        [Fact]
        public void MissingSenderSettingsAreRecordedOnTheNote()
        {
            // Customer 2016000001 has no sender settings.
            EnterNote(474201, 2016000001);

            new ServiceSysSingleData().ExcuteJobCommand();

            DataRow note = DBNebula.DB.SqlForDataTable("SELECT hi_HSSTATUS, hi_IQSTATUS, hi_HSPreInputDT FROM neb.HSIQForm WHERE hi_HSIQFormID = 474201", false).Rows[0];
            // Both status fields get the job's failure text, the pre-input date stays NULL and
            // nothing is uploaded.
            Assert.Equal("获取发送方信息失败！", note["hi_HSSTATUS"]);
            Assert.Equal("获取发送方信息失败！", note["hi_IQSTATUS"]);
            Assert.Equal(DBNull.Value, note["hi_HSPreInputDT"]);
            Assert.Empty(Directory.GetFiles(_ftp.Dir("SW_SEND"), "*_474201_*"));
        }

        [Fact]
        public void MessagesAndReceiptsAreDecodedArchivedAndDeletedFromTheServer()
        {
            string message = Path.Combine(_ftp.Dir("SW_MESSAGE"), "SW474301.xml");
            // A message in Base64, as the job expects to find it on the peer.
            File.WriteAllText(message, Base64("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ROOT><SW_RECEIPTS><PRI_ID>474301</PRI_ID><NOTE>已接收</NOTE></SW_RECEIPTS></ROOT>"));
            string receipt = Path.Combine(_ftp.Dir("SW_RECEIPT"), "SWR474301.xml");
            File.WriteAllText(receipt, Base64("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ROOT><HEAD_STATUS><PRI_ID>474301</PRI_ID></HEAD_STATUS><SW_HEAD_DECL><HEAD_001>CT</HEAD_001></SW_HEAD_DECL></ROOT>"));

            new ServiceSysSingleData().ExcuteJobCommand();

            // Both downloaded files are deleted from the peer after handling.
            Assert.False(File.Exists(message));
            Assert.False(File.Exists(receipt));
            XmlDocument doc = new XmlDocument();
            // The decoded message is archived under _back\DOWNLOAD in the day folder and loads as
            // plain XML again.
            doc.Load(Path.Combine(_back, "DOWNLOAD", _today, "SW474301.xml"));
            Assert.Equal("已接收", doc.SelectSingleNode("/ROOT/SW_RECEIPTS/NOTE").InnerText);
            // Receipts go to a separate DOWNLOAD-RECEIPTS folder under _back.
            doc.Load(Path.Combine(_back, "DOWNLOAD-RECEIPTS", _today, "SWR474301.xml"));
            Assert.Equal("474301", doc.SelectSingleNode("/ROOT/HEAD_STATUS/PRI_ID").InnerText);
        }

        [Fact]
        public void AReceiptThatIsNotBase64IsLoggedAndLeftOnTheServer()
        {
            // This test reads SynSingleUpload_Error.log under the program's Log folder, deleted
            // first so only this run's entries are found.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Log\SynSingleUpload_Error.log");
            if (File.Exists(log)) File.Delete(log);
            string receipt = Path.Combine(_ftp.Dir("SW_RECEIPT"), "SWR474401.xml");
            // Angle brackets lie outside the Base64 alphabet, so decoding this content fails.
            File.WriteAllText(receipt, "<ROOT>not base64</ROOT>");
            try
            {
                new ServiceSysSingleData().ExcuteJobCommand();

                // The receipt that failed to decode is left on the peer, and its name appears in
                // the log.
                Assert.True(File.Exists(receipt));
                Assert.Contains("SWR474401.xml", File.ReadAllText(log));
            }
            finally
            {
                // The job keeps the file on the peer, so the test removes it.
                File.Delete(receipt);
            }
        }

        [Fact]
        public void AMessageOrReceiptThatIsNotBase64DoesNotStopTheOnesAfterIt()
        {
            // This test checks SynSingleDownLoad_Error.log, which is deleted first.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Log\SynSingleDownLoad_Error.log");
            if (File.Exists(log)) File.Delete(log);
            // the server lists names in order, so the malformed file of each folder is handled first
            string badMessage = Path.Combine(_ftp.Dir("SW_MESSAGE"), "SW474601.xml");
            string message = Path.Combine(_ftp.Dir("SW_MESSAGE"), "SW474602.xml");
            string badReceipt = Path.Combine(_ftp.Dir("SW_RECEIPT"), "SWR474601.xml");
            string receipt = Path.Combine(_ftp.Dir("SW_RECEIPT"), "SWR474602.xml");
            // The bad file of each folder sorts before the good one, so it is met first.
            File.WriteAllText(badMessage, "<ROOT>not base64</ROOT>");
            File.WriteAllText(message, Base64("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ROOT><SW_RECEIPTS><PRI_ID>474602</PRI_ID></SW_RECEIPTS></ROOT>"));
            File.WriteAllText(badReceipt, "<ROOT>not base64</ROOT>");
            File.WriteAllText(receipt, Base64("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ROOT><HEAD_STATUS><PRI_ID>474602</PRI_ID></HEAD_STATUS></ROOT>"));
            try
            {
                new ServiceSysSingleData().ExcuteJobCommand();

                // The bad files stay while the good ones after them are deleted, so one failure
                // does not end the run of a folder. The log must not contain the text checked
                // here.
                Assert.True(File.Exists(badMessage));
                Assert.True(File.Exists(badReceipt));
                Assert.False(File.Exists(message));
                Assert.False(File.Exists(receipt));
                Assert.DoesNotContain("发生异常", File.ReadAllText(log));
            }
            finally
            {
                // Both bad files are left by the job and removed here.
                File.Delete(badMessage);
                File.Delete(badReceipt);
            }
        }
    }
}
