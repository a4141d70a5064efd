using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>Galaxy.Client.Crab.FTZWMS's uploads of the WMS documents that the add-in puts in the local store (LocalStore.sql): 进境入库, 出区备案,
    /// 区内转出 and 分拨出库 each send theirs to the FTZ warehouse service's stand-in, whose shipped stock the outbound lines take;
    /// 区内转出's 库存下载 fetches the stock of the transfer bill the warehouse has taken in.</summary>
    [Collection("Client environment")]
    public class LocalStoreUploadTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheStoresWmsDocumentsAreUploadedAndGetTheirBillNumbers()
        {
            // the documents as the add-in puts them in, at login
            foreach (string table in new[] { "tallator_StockIn", "tallator_StockOutNormal", "tallator_StockOutTransfer", "tallator_StockOutFB" })
                DBLite.DB.SqlForNonQuery("delete from " + table + " where " + (table == "tallator_StockIn" ? "si_ASNInID" : "so_ASNOutID") + " like 'WMS-%'");
            new MainAddin().PrepareDataEnvironment();
            // Only the seeded documents are wanted here, so the menu that the preparation
            // registers is removed straight away.
            MenuManagement.UnRegisterMenu(MainAddin.MenuName);

            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                WarehouseServiceTests.PointedAt(service.Port, () =>
                {
                    // LogIn returns null when the login screen shows no box, so a null result
                    // means the login succeeded.
                    Assert.Null(WarehouseServiceTests.LogIn("galaxy", "galaxy"));
                    // Each pair holds a screen factory and the name of its upload method; the four
                    // screens run in this order.
                    foreach (var upload in new[] { Tuple.Create<Func<Form>, string>(() => new frmTALLATORStockInUpload(), "UploadStockInData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORStockOutUpload(), "UploadStockOutData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORInsideOutUpload(), "UploadInsideOutData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORProtionOutUpload(), "UploadProtionOutData") })
                    {
                        Form form = null;
                        Answering(DialogResult.OK, () => form = upload.Item1());
                        // The using block disposes each screen even when its upload call throws.
                        using (form) Call(form, upload.Item2);
                    }
                });
            }
            // each with the status date its list shows (状态日期: date(...StatusDT))
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Each query joins the status, the first two letters of the bill number and the status
            // date; a stock-in row at status 1 with an RK number gives "1 RK " followed by today's
            // date.
            Assert.Equal(new[] { "1 RK " + today, "1 CQ " + today, "1 ZC " + today, "1 FB " + today }, new[]
            {
                "select si_Status || ' ' || substr(si_billNo, 1, 2) || ' ' || date(si_StatusDT) from tallator_StockIn where si_ASNInID = 'WMS-IN-0001'",
                "select so_Status || ' ' || substr(so_HSBillNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutNormal where so_ASNOutID = 'WMS-OUT-0001'",
                "select so_Status || ' ' || substr(so_HSBillOutNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutTransfer where so_ASNOutID = 'WMS-OUT-0002'",
                "select so_Status || ' ' || substr(so_HSBillNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutFB where so_ASNOutID = 'WMS-OUT-0003'",
            }.Select(sql => DBLite.DB.SqlForString(sql)).ToArray());
        }

        [Fact]
        public void TheTransferBillTakenInHasItsStockDownloaded()
        {
            // the bill as the add-in puts it in, at login: the warehouse took it in as RK202601050001 (two lines)
            DBLite.DB.SqlForNonQuery("delete from tallator_StockOutTransfer where so_ASNOutID = 'WMS-OUT-0004'");
            new MainAddin().PrepareDataEnvironment();
            MenuManagement.UnRegisterMenu(MainAddin.MenuName);

            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                WarehouseServiceTests.PointedAt(service.Port, () =>
                {
                    Assert.Null(WarehouseServiceTests.LogIn("galaxy", "galaxy"));
                    frmTALLATORInsideOutDownload download = null;
                    Answering(DialogResult.OK, () => download = new frmTALLATORInsideOutDownload());
                    using (download)
                    {
                        Call(download, "DownloadInsideOutData");
                        // The download reports its result per transfer bill in txtResult.
                        Assert.Contains("转入单号[RK202601050001]区内转入库存数据下载成功", Field<TextBox>(download, "txtResult").Text);
                    }
                });
            }
            // After the download the row is at status 5, and its so_QueryResultXml holds two lines
            // whose ids are the bill number followed by 001 and 002.
            Assert.Equal("5", DBLite.DB.SqlForString("select so_Status from tallator_StockOutTransfer where so_ASNOutID = 'WMS-OUT-0004'"));
            string stock = DBLite.DB.SqlForString("select so_QueryResultXml from tallator_StockOutTransfer where so_ASNOutID = 'WMS-OUT-0004'");
            Assert.Contains("<count>2</count>", stock);
            Assert.Contains("<id>RK202601050001001</id>", stock);
            Assert.Contains("<id>RK202601050001002</id>", stock);
        }
    }
}
