/*
 * Builds the area-out departure workbook for one HSIQForm, with only an invoice sheet and a list
 * sheet. Export loads the form header, its detail rows, grouped declaration lines, the declaration
 * header and details, the shipment and the first ASN out row, and throws when a required detail
 * set is empty. It then fills the invoice from the grouped lines and the list from the declaration
 * details. The declaration header's 运抵国地区 is written on every row of both sheets, and any
 * exception ends in EndExcel(ex).
 */
namespace Galaxy.Client.NebulaCommon.ExportFile
{
    using Galaxy.Communication;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;

    /// <summary>
    /// Area Out离岸单.
    /// </summary>
    public class FenlevioAreaOutLeaveExportFile : FenlevioExportFileBase
    {
        #region Constructors

        public FenlevioAreaOutLeaveExportFile()
        {
        }

        public FenlevioAreaOutLeaveExportFile(string activeRowID, byte[] templateFile, bool showExcel = true)
            : base(activeRowID, templateFile, showExcel)
        {
        }

        public FenlevioAreaOutLeaveExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true)
            : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        #endregion

        /// <summary>
        /// Unlike the area-out export, this one checks no certificates, CIQ rows or shipment
        /// details. It only needs the form, the grouped lines and the declaration details to be
        /// non-empty.
        /// </summary>
        public override void Export()
        {
            try
            {
                _tableShipment = "neb.v_Shipment_AreaOut";
                _tableHSIQForm = "neb.v_HSIQForm_AreaOut";
                _tableHSIQFormDetail = "neb.v_HSIQFormDetail";
                _tableHSIQFormHSDecFormDetail = "neb.v_HSIQFormHSDecFormDetail";
                _tableHSDecForm = "cus.v_HSDecForm_RegistOut";
                _tableASNOut = "wms.v_ASNOut";
                _tableForms = "cnt.v_Forms";

                DataRow rHSIQForm = GetHSIQFormRow(long.Parse(_activeRowID));

                DataTable dtHSIQFormDetial = GetHSIQFormDetialByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSIQFormDetial.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                DataTable dtHSIQFormDetailGroup = GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                int formLine = dtHSIQFormDetailGroup.Rows.Count;
                if (formLine == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                // The declaration header is read once and supplies 运抵国地区 for invoice column H and
                // list column X.
                DataRow rHSDecForm = GetHSDecFormRowByHSIQFormID(long.Parse(_activeRowID));
                DataTable dtHSDecFormDetail = GetHSIQFormHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSDecFormDetail.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单无明细记录!", "HSIQForm HSDecForm detail is not exsisted!"));
                }

                long ShipmentID = long.Parse(rHSIQForm["委托单ID"].ToString());
                DataRow rShipment = GetShipmentRow(ShipmentID);
                string formatOutID = string.Empty;
                DataTable dtASNOut2 = GetASNOutByShipmentID(ShipmentID);
                if (dtASNOut2.Rows.Count > 0)
                {
                    DataRow rASNOut = dtASNOut2.Rows[0];
                    if (rASNOut != null)
                    {
                        formatOutID = rASNOut["海关出库单号"].ToString();
                    }
                }

                // As in the area-out export, a first "U" at index 4 swaps the ASN number for
                // 报关申请单号. For example, "ABCDU12" is replaced, and the result names both the file
                // and cell H2.
                if (!string.IsNullOrWhiteSpace(formatOutID) && formatOutID.IndexOf("U", StringComparison.Ordinal) == 4)
                {
                    formatOutID = rHSIQForm["报关申请单号"].ToString();
                }

                // A blank StartExcel result returns without calling EndExcel.
                if (string.IsNullOrWhiteSpace(StartExcel("DeclareFile_AreaOutLeave_" + formatOutID, "发票", _templateFile)))
                {
                    return;
                }

                _xls.SetCurrentSheet("发票");

                // This invoice template holds five lines. With 8 lines, three rows are inserted at
                // row 16, so the data fills rows 11–18.
                int copyFormLine = formLine - 5;
                while (copyFormLine-- > 0)
                {
                    _xls.InsertRow(16);
                }

                _xls.SetCell(2, "H", formatOutID);
                _xls.SetCell(3, "H", string.Empty);

                if (rHSIQForm["创建时间"] != DBNull.Value)
                {
                    _xls.SetCell(3, "H", Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd"));
                }

                // 表头表格
                _xls.SetCell(10, "J", string.Format("ItemExt({0})", rShipment["申报货币"]));
                int rowNum = 11;
                int corder = 1;

                foreach (DataRow dr in dtHSIQFormDetailGroup.Rows)
                {
                    long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                    var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsHSIQFormDetails.Length == 0)
                    {
                        continue;
                    }

                    DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                    _xls.SetCell(rowNum, "A", corder++);
                    _xls.SetCell(rowNum, "B", rHSIQFormDetail["客户货号"].ToString());
                    _xls.SetCell(rowNum, "C", rHSIQFormDetail["中文品名"].ToString());
                    _xls.SetCell(rowNum, "D", dr["数量"].ToString());
                    _xls.SetCell(rowNum, "E", double.Parse(dr["净重"].ToString()).ToString("0.####"));
                    _xls.SetCell(rowNum, "F", (this.GetGrossWeight(double.Parse(dr["净重"].ToString()), double.Parse(dr["毛重"].ToString()))).ToString("0.####"));
                    _xls.SetCell(rowNum, "G", rHSIQFormDetail["原产地"].ToString());
                    _xls.SetCell(rowNum, "H", rHSDecForm["运抵国地区"].ToString());
                    _xls.SetCell(rowNum, "I", rHSIQFormDetail["税则号列"].ToString());
                    _xls.SetCell(rowNum, "J", dr["金额"].ToString());

                    rowNum++;
                }

                // Totals go one row below the last line, with a floor of row 17. With 8 lines,
                // rowNum ends at 19, so row 20 sums rows 11–18.
                int sumLine = rowNum + 1;
                int sumLine2 = rowNum - 1;
                if (sumLine < 17)
                {
                    sumLine = 17;
                }

                _xls.SetCellColSum(sumLine, "D", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "E", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "F", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "J", 11, sumLine2);

                rowNum = 2;

                // Every declaration detail gets a row here. No CIQ row is required, so this sheet
                // has no column Y.
                _xls.SetCurrentSheet("清单");
                foreach (DataRow dr in dtHSDecFormDetail.Rows)
                {
                    _xls.SetCell(rowNum, "A", dr["序号"].ToString());
                    _xls.SetCell(rowNum, "B", dr["序号"].ToString());

                    _xls.SetCell(rowNum, "C", dr["项号"].ToString());
                    _xls.SetCell(rowNum, "D", string.Format("{0}{1}", dr["税则号列T"], dr["税则号列S"]));
                    _xls.SetCell(rowNum, "E", dr["商品名称"].ToString());

                    _xls.SetCell(rowNum, "G", dr["规格型号"].ToString());

                    _xls.SetCell(rowNum, "H", dr["第一数量"].ToString());
                    _xls.SetCell(rowNum, "I", dr["第一单位"].ToString());

                    // Blank second quantity or unit is replaced by the declared values, written
                    // back into the DataRow. That makes the L/M check below fill only when the
                    // declared unit differs from both units.
                    if (string.IsNullOrWhiteSpace(dr["第二数量"].ToString()) || string.IsNullOrWhiteSpace(dr["第二单位"].ToString()))
                    {
                        dr["第二数量"] = dr["申报数量"];
                        dr["第二单位"] = dr["申报单位"];
                    }

                    _xls.SetCell(rowNum, "J", dr["第二数量"].ToString());
                    _xls.SetCell(rowNum, "K", dr["第二单位"].ToString());

                    if (dr["第一单位"].ToString() != dr["申报单位"].ToString() && dr["第二单位"].ToString() != dr["申报单位"].ToString())
                    {
                        _xls.SetCell(rowNum, "L", dr["申报数量"].ToString());
                        _xls.SetCell(rowNum, "M", dr["申报单位"].ToString());
                    }

                    _xls.SetCell(rowNum, "N", dr["原产国"].ToString());
                    _xls.SetCell(rowNum, "O", dr["总价"].ToString());
                    _xls.SetCell(rowNum, "P", dr["币制中文"].ToString());
                    _xls.SetCell(rowNum, "Q", dr["征免方式"].ToString());
                    _xls.SetCell(rowNum, "R", "其它");

                    _xls.SetCell(rowNum, "T", dr["总价"].ToString());
                    // Column X takes the destination from the declaration header rather than a
                    // fixed country.
                    _xls.SetCell(rowNum, "X", rHSDecForm["运抵国地区"].ToString());

                    rowNum++;
                }

                EndExcel("清单");
            }
            catch (Exception ex)
            {
                // Validation exceptions, parse errors on IDs or weights, and workbook errors all
                // end here.
                EndExcel(ex);
            }
        }
    }
}
