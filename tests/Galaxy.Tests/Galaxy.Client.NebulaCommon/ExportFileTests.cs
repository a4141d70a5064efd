/*
 * Runs GlobalAreaInShipmentExportFile end to end. An empty workbook with Contract and Invoice
 * sheets is the template, and FakeServer answers the three shipment queries. The export writes
 * into a temporary folder, and the written file is read back with NPOI to check the cells.
 */
using System;
using System.Data;
using System.IO;
using Galaxy.Client.NebulaCommon.ExportFile;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Galaxy.Tests.NebulaCommon
{
    [Collection("Client environment")]
    public class ExportFileTests
    {
        /// <summary>The export with its folder chosen, as after the save dialog.</summary>
        private class AreaInExport : GlobalAreaInShipmentExportFile
        {
            public AreaInExport(string shipmentID, byte[] template, string folder) : base(shipmentID, template, false)
            {
                // Setting _filePathName directly gives the export its target folder without
                // showing the save dialog.
                _filePathName = folder;
            }
        }

        [Fact]
        public void AnAreaInShipmentIsWrittenIntoTheContractAndInvoiceSheets()
        {
            string folder = Path.Combine(Path.GetTempPath(), "t039_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var template = new XSSFWorkbook();
            template.CreateSheet("Contract");
            template.CreateSheet("Invoice");
            byte[] templateBytes;
            // The template is written to bytes because the export takes it as a byte array.
            using (var ms = new MemoryStream()) { template.Write(ms); templateBytes = ms.ToArray(); }

            var detail = new DataTable("t");
            foreach (var c in new[] { "序号", "税则号列", "中文品名", "货币", "原产地" }) detail.Columns.Add(c);
            foreach (var c in new[] { "数量", "单价", "金额", "净重", "毛重" }) detail.Columns.Add(c, typeof(decimal));
            // The two lines hold 10 and 5 pieces worth 5000 and 100, so the contract totals 15
            // pieces and 5100.
            detail.Rows.Add("1", "8471300000", "笔记本电脑", "USD", "中国", 10m, 500m, 5000m, 20m, 24m);
            detail.Rows.Add("2", "8473309000", "键盘", "USD", "中国", 5m, 20m, 100m, 5m, 6m);

            using (var server = new FakeServer("1"))
            {
                server.Answer("neb.v_Shipment_AreaIn", FakeServer.Row(new[] { "委托单ID", "创建时间", "包装种类", "件数" }, "3001", "2024-01-15", "纸箱", "12"));
                server.Answer("neb.v_ShipmentDecInfo", FakeServer.Row(new[] { "委托单ID", "合同协议号" }, "3001", "CT2024001"));
                server.Answer("neb.v_ShipmentDetail", detail);

                new AreaInExport("3001", templateBytes, folder).Export();

                // No dialog recorded means the export finished without showing any message.
                Assert.Empty(server.Dialogs);
            }

            IWorkbook book;
            // The file name is built from the shipment ID 3001.
            using (var fs = File.OpenRead(Path.Combine(folder, "DeclareFile_AreaIn__3001.xlsx"))) book = new XSSFWorkbook(fs);
            var text = new DataFormatter();
            ISheet contract = book.GetSheet("Contract"), invoice = book.GetSheet("Invoice");
            // NPOI rows and cells count from zero, so GetRow(4).GetCell(4) is cell E5.
            Assert.Equal("CT2024001", text.FormatCellValue(contract.GetRow(4).GetCell(4)));
            Assert.Equal("2024-01-15", text.FormatCellValue(contract.GetRow(5).GetCell(4)));
            // The first line's name followed by "等" stands for all the lines.
            Assert.Equal("笔记本电脑 等", text.FormatCellValue(contract.GetRow(13).GetCell(0)));
            Assert.Equal("15", text.FormatCellValue(contract.GetRow(13).GetCell(2)));
            // the unit price of the whole contract: 5100 over 15 pieces
            Assert.Equal("340", text.FormatCellValue(contract.GetRow(13).GetCell(3)));
            Assert.Equal("8471300000", text.FormatCellValue(invoice.GetRow(7).GetCell(1)));
            Assert.Equal("键盘", text.FormatCellValue(invoice.GetRow(8).GetCell(2)));
            // The folder is removed only when every assertion before this line has passed.
            Directory.Delete(folder, true);
        }
    }
}
