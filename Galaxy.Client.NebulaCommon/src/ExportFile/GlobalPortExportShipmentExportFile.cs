/*
 * Fills the port-export customs contract workbook for one shipment, reading the header from
 * neb.v_Shipment_PortExport and the declaration and detail lines from the shared views. Data are
 * loaded and validated first, StartExcel then copies the template and opens it, the Contract and
 * Invoice sheets are filled in turn, and EndExcel saves. Errors at any step are caught and handed
 * to EndExcel(ex), which closes Excel if it is running and reports the error.
 */
using System;
using System.Data;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    /// <summary>
    /// 导出文档-出口-报关合同
    /// </summary>
    public class GlobalPortExportShipmentExportFile : GlobalExportFileBase
    {
        public GlobalPortExportShipmentExportFile()
        {

        }
        public GlobalPortExportShipmentExportFile(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel)
        {
        }

        public GlobalPortExportShipmentExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        public override void Export()
        {
            try
            {
                // These names feed GetShipmentRow and GetShipmentDecRow, so they are set before
                // either is called.
                _tableShipment = "neb.v_Shipment_PortExport";
                _tableShipmentDec = "neb.v_ShipmentDecInfo";
                // A non-numeric or empty ID throws here and is reported through the catch below.
                var shipmentID = long.Parse(_activeRowID);
                var rowShipment = GetShipmentRow(shipmentID);
                var rowShipmentDec = GetShipmentDecRow(shipmentID);
                var dtShipmentDetial = GetShipmentDetialByShipmentID(shipmentID);

                var rowCount = dtShipmentDetial.Rows.Count;
                // Rejecting an empty detail list also guarantees that Rows[0] exists for the
                // first-line values written below.
                if (rowCount == 0)
                {
                    throw new Exception(App.LanguageText("委托单无明细记录!", "Shipment detail is not exsisted!"));
                }

                // An empty return means the save dialog was cancelled, so the export stops
                // quietly.
                if (string.IsNullOrWhiteSpace(StartExcel("DeclareFile_PortExport_", "Contract", _templateFile)))
                {
                    return;
                }

                _xls.SetCurrentSheet("Contract");
                _xls.SetCell(5, "E", rowShipmentDec["合同协议号"].ToString());
                _xls.SetCell(6, "E", Convert.ToDateTime(rowShipment["创建时间"]).ToString("yyyy-MM-dd"));
                // Only the first detail line's name is shown, followed by 等 to stand for the rest.
                _xls.SetCell(14, "A", $"{dtShipmentDetial.Rows[0]["中文品名"]} 等");
                _xls.SetCell(14, "C", dtShipmentDetial.Compute("sum(数量)", "true"));
                // The unit price is the total amount over the total quantity, using the same
                // all-rows filter.
                _xls.SetCell(14, "D", GetUnitPrice(dtShipmentDetial));
                _xls.SetCell(14, "E", dtShipmentDetial.Compute("sum(金额)", "true"));
                _xls.SetCell(20, "C", $"CIF SHANGHAI {dtShipmentDetial.Rows[0]["货币"]} {dtShipmentDetial.Compute("sum(金额)", "true")}");
                _xls.SetCell(22, "C", $"{dtShipmentDetial.Rows[0]["原产地"]} 等");
                _xls.SetCell(23, "C", rowShipment["包装种类"]);

                _xls.SetCurrentSheet("Invoice");
                _xls.SetCell(6, "I", dtShipmentDetial.Rows[0]["货币"].ToString());
                _xls.SetCell(30, "D", dtShipmentDetial.Compute("sum(毛重)", "true"));
                _xls.SetCell(31, "D", rowShipment["包装种类"]);
                _xls.SetCell(32, "D", rowShipment["件数"]);
                // Detail lines beyond 20 each add one InsertCopyRow(9, 9) call: 21 lines give one
                // call, and 20 or fewer give none.
                var loop = rowCount - 20;
                while (loop-- > 0)
                {
                    _xls.InsertCopyRow(9, 9);
                }
                // The first detail line goes to row 8 and each following line one row lower.
                var line = 8;
                var order = 1;
                foreach (DataRow dr in dtShipmentDetial.Rows)
                {
                    _xls.SetCell(line, "A", order++);
                    _xls.SetCell(line, "B", dr["税则号列"].ToString());
                    _xls.SetCell(line, "C", dr["中文品名"].ToString());
                    _xls.SetCell(line, "E", dr["数量"].ToString());
                    // Net weight is parsed with double.Parse under the current culture and trimmed
                    // to at most four decimals, e.g. 0.50000 becomes 0.5.
                    _xls.SetCell(line, "F", double.Parse(dr["净重"].ToString()).ToString("0.####"));
                    _xls.SetCell(line, "G", dr["原产地"].ToString());
                    _xls.SetCell(line, "H", dr["单价"].ToString());
                    _xls.SetCell(line, "I", dr["金额"].ToString());
                    line++;
                }

                EndExcel("Contract");
            }
            catch (Exception ex)
            {
                // Catching here keeps a failed ID from stopping the other IDs in a comma-separated
                // Export(string) run.
                EndExcel(ex);
            }
        }
    }
}
