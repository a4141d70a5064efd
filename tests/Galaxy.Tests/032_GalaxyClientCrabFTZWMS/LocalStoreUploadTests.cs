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
    /// <summary>032's uploads of the WMS documents that the add-in puts in the local store (LocalStore.sql): 进境入库, 出区备案,
    /// 区内转出 and 分拨出库 each send theirs to the FTZ warehouse service's stand-in, whose shipped stock the outbound lines take.</summary>
    [Collection("011 environment")]
    public class LocalStoreUploadTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheStoresWmsDocumentsAreUploadedAndGetTheirBillNumbers()
        {
            // the documents as the add-in puts them in, at login
            foreach (string table in new[] { "tallator_StockIn", "tallator_StockOutNormal", "tallator_StockOutTransfer", "tallator_StockOutFB" })
                DBLite.DB.SqlForNonQuery("delete from " + table + " where " + (table == "tallator_StockIn" ? "si_ASNInID" : "so_ASNOutID") + " like 'WMS-%'");
            new MainAddin().PrepareDataEnvironment();
            MenuManagement.UnRegisterMenu(MainAddin.MenuName);

            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                WarehouseServiceTests.PointedAt(service.Port, () =>
                {
                    Assert.Null(WarehouseServiceTests.LogIn("galaxy", "galaxy"));
                    foreach (var upload in new[] { Tuple.Create<Func<Form>, string>(() => new frmTALLATORStockInUpload(), "UploadStockInData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORStockOutUpload(), "UploadStockOutData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORInsideOutUpload(), "UploadInsideOutData"),
                        Tuple.Create<Func<Form>, string>(() => new frmTALLATORProtionOutUpload(), "UploadProtionOutData") })
                    {
                        Form form = null;
                        Answering(DialogResult.OK, () => form = upload.Item1());
                        using (form) Call(form, upload.Item2);
                    }
                });
            }
            // each with the status date its list shows (状态日期: date(...StatusDT))
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Equal(new[] { "1 RK " + today, "1 CQ " + today, "1 ZC " + today, "1 FB " + today }, new[]
            {
                "select si_Status || ' ' || substr(si_billNo, 1, 2) || ' ' || date(si_StatusDT) from tallator_StockIn where si_ASNInID = 'WMS-IN-0001'",
                "select so_Status || ' ' || substr(so_HSBillNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutNormal where so_ASNOutID = 'WMS-OUT-0001'",
                "select so_Status || ' ' || substr(so_HSBillOutNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutTransfer where so_ASNOutID = 'WMS-OUT-0002'",
                "select so_Status || ' ' || substr(so_HSBillNo, 1, 2) || ' ' || date(so_StatusDT) from tallator_StockOutFB where so_ASNOutID = 'WMS-OUT-0003'",
            }.Select(sql => DBLite.DB.SqlForString(sql)).ToArray());
        }
    }
}
