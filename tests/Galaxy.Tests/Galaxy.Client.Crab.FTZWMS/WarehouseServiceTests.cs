using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>Galaxy.Client.Crab.FTZWMS's FTZ warehouse service jobs against its stand-in, the local bas_config port pointing at it: the login
    /// screen (key, RSA-encrypted password, token), 进境入库 数据上传 of a pending stock-in bill and 库存下载 of its stock.</summary>
    [Collection("Client environment")]
    public class WarehouseServiceTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AStockInBillIsUploadedAndItsStockDownloaded()
        {
            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                PointedAt(service.Port, () =>
                {
                    Assert.Null(LogIn("galaxy", "galaxy"));
                    // The bill is seeded after the login, and before the upload screen is built.
                    PendingStockIn("ASN32101", "220120261000032101");

                    frmTALLATORStockInUpload upload = null;
                    Answering(DialogResult.OK, () => upload = new frmTALLATORStockInUpload());
                    // A successful upload moves si_Status from 0 to 1 and gives the bill a number
                    // starting with RK.
                    Call(upload, "UploadStockInData");
                    DataRow bill = StockIn("ASN32101");
                    Assert.Equal("1", bill["si_Status"]);
                    Assert.StartsWith("RK", bill["si_billNo"].ToString());
                    Assert.Contains("上传成功", Field<TextBox>(upload, "txtResult").Text);
                    upload.Dispose();

                    frmTALLATORStockInDownload download = null;
                    Answering(DialogResult.OK, () => download = new frmTALLATORStockInDownload());
                    // The download moves the bill to status 3 and stores the stock XML, which must
                    // carry the uploaded bill number with the 12 seeded bearings.
                    Call(download, "DownloadStockInData");
                    bill = StockIn("ASN32101");
                    Assert.Equal("3", bill["si_Status"]);
                    string stock = bill["si_QueryResultXml"].ToString();
                    Assert.Contains("<count>1</count>", stock);
                    Assert.Contains("<billNo>" + bill["si_billNo"] + "</billNo><stockQty>12</stockQty>", stock);
                    Assert.Contains("<gName>轴承</gName>", stock);
                    download.Dispose();
                });
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndWithoutATokenTheBillStaysPending()
        {
            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                PointedAt(service.Port, () =>
                {
                    // The token is emptied before the wrong login, so the "" check below reflects
                    // the refusal and not a token left by an earlier test.
                    EnvironmentManagement.RuntimeValue.SetValue("token", "");
                    string refused = LogIn("galaxy", "wrong");
                    Assert.StartsWith("error:", refused);
                    // The refusal text starts with "error:" and carries the 401 status.
                    Assert.Contains("401", refused);
                    Assert.Equal("", WebServiceHelper.GetToken());

                    PendingStockIn("ASN32102", "220120261000032102");
                    frmTALLATORStockInUpload upload = null;
                    Answering(DialogResult.OK, () => upload = new frmTALLATORStockInUpload());
                    Call(upload, "UploadStockInData");
                    // Without a token the upload's result carries 401 and the bill stays at status
                    // 0; its row is deleted afterwards.
                    Assert.Contains("401", Field<TextBox>(upload, "txtResult").Text);
                    Assert.Equal("0", StockIn("ASN32102")["si_Status"]);
                    upload.Dispose();
                    DBLite.DB.SqlForNonQuery("delete from tallator_StockIn where si_ASNInID = @id", new[] { "@id" }, new[] { "ASN32102" });
                });
            }
        }

        [Fact]
        public void AfterTheLoginTheUploadOpensAndADayOldTokenIsRenewed()
        {
            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                PointedAt(service.Port, () =>
                {
                    Assert.Null(LogIn("galaxy", "galaxy"));
                    // Going 25 hours back makes the token time more than a day old, in the format
                    // tokenTime is stored in.
                    string dayOld = DateTime.Now.AddHours(-25).ToString("yyyy-MM-dd HH:mm:ss");
                    // The first pass keeps the fresh login's tokenTime; the second writes dayOld,
                    // and opening the upload must then leave a different time.
                    foreach (string tokenTime in new[] { null, dayOld })
                    {
                        if (tokenTime != null) EnvironmentManagement.RuntimeValue.SetValue("tokenTime", tokenTime);
                        Form shown = null;
                        frmTALLATORStockInQry list = null;
                        Answering(DialogResult.OK, () => list = new frmTALLATORStockInQry());
                        // OpenForm shows the upload screen modally; the callback records the first
                        // form it meets and cancels it.
                        Answering(f => { shown = shown ?? f; f.DialogResult = DialogResult.Cancel; }, () => Call(list, "OpenForm", new frmTALLATORStockInUpload()));
                        Assert.IsType<frmTALLATORStockInUpload>(shown);
                        Assert.NotEqual(dayOld, EnvironmentManagement.RuntimeValue.GetValue<string>("tokenTime"));
                        list.Dispose();
                    }
                });
            }
        }

        /// <summary>Runs the action with the local bas_config port at the stand-in's (the login reloads the rows), then puts it back.</summary>
        internal static void PointedAt(int port, Action action)
        {
            // The seeded port is read before it is changed, and it is restored in finally even if
            // the action throws.
            string seeded = DBLite.DB.SqlForString("select cf_Value from bas_config where cf_Descripiton = 'FTZWMS Interface Port'");
            SetPort(port.ToString());
            try { action(); }
            finally { SetPort(seeded); }
        }

        private static void SetPort(string port)
        {
            DBLite.DB.SqlForNonQuery("update bas_config set cf_Value = @port where cf_Descripiton = 'FTZWMS Interface Port'", new[] { "@port" }, new[] { port });
            // WebServiceHelper reads the port from the reloaded rows, so the update takes effect
            // only after LoadBasConfig.
            WebServiceHelper.LoadBasConfig();
        }

        /// <summary>Logs in through the login screen; returns the message it shows, or null.</summary>
        internal static string LogIn(string user, string password)
        {
            string shown = null;
            using (frmLogIn login = new frmLogIn())
            {
                Field<TextBox>(login, "infoUserName").Text = user;
                Field<TextBox>(login, "infoPassword").Text = password;
                // Each box overwrites shown, so only the text of the last box is returned.
                Answering(f => { shown = Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; },
                    () => Call(login, "btnLogin_Click", null, EventArgs.Empty));
            }
            return shown;
        }

        /// <summary>A stock-in bill waiting for upload (si_Status 0) with one line of 12 bearings.</summary>
        private static void PendingStockIn(string asn, string entryNo)
        {
            // The head and detail rows of the ASN are both deleted first, so the seeded bill
            // always has exactly one line.
            DBLite.DB.SqlForNonQuery("delete from tallator_StockIn where si_ASNInID = @id", new[] { "@id" }, new[] { asn });
            DBLite.DB.SqlForNonQuery("delete from tallator_StockInDetail where id_ASNInID = @id", new[] { "@id" }, new[] { asn });
            // si_CreateDT reuses the in-date parameter.
            DBLite.DB.SqlForNonQuery("insert into tallator_StockIn (si_ASNInID, si_entryNo, si_inDate, si_ieDate, si_Status, si_CreateDT) values (@id, @entry, @in, @ie, '0', @in)",
                new[] { "@id", "@entry", "@in", "@ie" }, new[] { asn, entryNo, "2026-12-10", "2026-12-08" });
            DBLite.DB.SqlForNonQuery("insert into tallator_StockInDetail (id_ASNInID, id_SerailNo, id_orgCargoId, id_hsCode, id_gName, id_model, id_unit, id_qty, id_nWeight, id_gWeight, id_money, id_curr, id_country, id_usdMoney, id_location, id_tag) " +
                "values (@id, '1', 'BRG-6204', '8482102000', '轴承', '6204-2RS', '007', '12', '1.2', '1.5', '240', '502', '116', '240', 'A-01', '')",
                new[] { "@id" }, new[] { asn });
        }

        private static DataRow StockIn(string asn)
        {
            // Rows[0] throws when no row has this ASN.
            return DBLite.DB.SqlForDataTable("select * from tallator_StockIn where si_ASNInID = @id", new[] { "@id" }, new[] { asn }).Rows[0];
        }
    }
}
