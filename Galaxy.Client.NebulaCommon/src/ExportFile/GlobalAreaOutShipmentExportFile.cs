/*
 * Fills the area-out declaration workbook for one shipment, reading its header from
 * neb.v_Shipment_AreaOut and otherwise writing the same cells as the other shipment exporters.
 * Header, declaration and detail data are all loaded and checked before StartExcel, so a missing
 * record or empty detail list fails before a file is written. The Contract sheet gets totals and
 * first-line summaries, the Invoice sheet gets one numbered row per detail line, and EndExcel
 * saves.
 */
using System;
using System.Data;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.ExportFile
{

    /// <summary>
    /// 导出文档-出关类
    /// </summary>
    public class GlobalAreaOutShipmentExportFile : GlobalExportFileBase
    {
        public GlobalAreaOutShipmentExportFile()
        {

        }
        public GlobalAreaOutShipmentExportFile(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel)
        {
        }

        public GlobalAreaOutShipmentExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        public override void Export()
        {
            try
            {
                // GetShipmentRow reads _tableShipment, so this assignment has to come before it.
                _tableShipment = "neb.v_Shipment_AreaOut";
                _tableShipmentDec = "neb.v_ShipmentDecInfo";
                var shipmentID = long.Parse(_activeRowID);
                var rowShipment = GetShipmentRow(shipmentID);
                var rowShipmentDec = GetShipmentDecRow(shipmentID);
                var dtShipmentDetial = GetShipmentDetialByShipmentID(shipmentID);

                var rowCount = dtShipmentDetial.Rows.Count;
                if (rowCount == 0)
                {
                    // An empty detail list is raised as an error and caught below, where it is
                    // shown to the user.
                    throw new Exception(App.LanguageText("委托单无明细记录!", "Shipment detail is not exsisted!"));
                }

                // The file is named "DeclareFile_AreaOut__" plus the shipment ID; an empty result
                // means the dialog was cancelled.
                if (string.IsNullOrWhiteSpace(StartExcel("DeclareFile_AreaOut_", "Contract", _templateFile)))
                {
                    return;
                }

                _xls.SetCurrentSheet("Contract");
                _xls.SetCell(5, "E", rowShipmentDec["合同协议号"].ToString());
                _xls.SetCell(6, "E", Convert.ToDateTime(rowShipment["创建时间"]).ToString("yyyy-MM-dd"));
                _xls.SetCell(14, "A", $"{dtShipmentDetial.Rows[0]["中文品名"]} 等");
                _xls.SetCell(14, "C", dtShipmentDetial.Compute("sum(数量)", "true"));
                _xls.SetCell(14, "D", GetUnitPrice(dtShipmentDetial));
                _xls.SetCell(14, "E", dtShipmentDetial.Compute("sum(金额)", "true"));
                // Row 20 joins the first line's currency and the total amount, so a currency of
                // USD and a total of 300 give "CIF SHANGHAI USD 300".
                _xls.SetCell(20, "C", $"CIF SHANGHAI {dtShipmentDetial.Rows[0]["货币"]} {dtShipmentDetial.Compute("sum(金额)", "true")}");
                _xls.SetCell(22, "C", $"{dtShipmentDetial.Rows[0]["原产地"]} 等");
                _xls.SetCell(23, "C", rowShipment["包装种类"]);

                _xls.SetCurrentSheet("Invoice");
                _xls.SetCell(6, "I", dtShipmentDetial.Rows[0]["货币"].ToString());
                _xls.SetCell(30, "D", dtShipmentDetial.Compute("sum(毛重)", "true"));
                _xls.SetCell(31, "D", rowShipment["包装种类"]);
                _xls.SetCell(32, "D", rowShipment["件数"]);
                // Each detail line beyond 20 adds one InsertCopyRow(9, 9) call; with 25 lines the
                // loop runs five times.
                var loop = rowCount - 20;
                while (loop-- > 0)
                {
                    _xls.InsertCopyRow(9, 9);
                }
                // Lines are written from row 8 down, so 25 lines fill rows 8 to 32.
                var line = 8;
                var order = 1;
                foreach (DataRow dr in dtShipmentDetial.Rows)
                {
                    // Numbering runs 1, 2, 3 in the query's 序号 order, not from the 序号 values
                    // themselves.
                    _xls.SetCell(line, "A", order++);
                    _xls.SetCell(line, "B", dr["税则号列"].ToString());
                    _xls.SetCell(line, "C", dr["中文品名"].ToString());
                    _xls.SetCell(line, "E", dr["数量"].ToString());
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
                // Failures end here rather than propagating, so a multi-ID Export(string) run goes
                // on to the next ID.
                EndExcel(ex);
            }
        }
    }
}
