/*
 * Builds the area-out declaration workbook for one HSIQForm, whose ID comes from _activeRowID.
 * Export first loads and checks the data sets it needs: form header, detail rows, grouped
 * declaration lines, declaration details, shipment, ASN out, the four certificate tables and the
 * CIQ details. It throws a localized exception when a required set is empty, and only then opens
 * the template through StartExcel. It then fills the invoice, contract, optional certificate
 * sheets, list sheet and invoice-with-certificates sheet in that order. Rows are matched across
 * tables by 海关报关单明细ID, taking the first match each time, and any exception ends in EndExcel(ex).
 */
namespace Galaxy.Client.NebulaCommon.ExportFile
{
    using Galaxy.Communication;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Area Out出仓单.
    /// </summary>
    public class FenlevioAreaOutExportFile : FenlevioExportFileBase
    {
        #region Constructors

        /// <summary>
        /// Adds no state of its own; Export works only from the inherited fields such as
        /// _activeRowID, _templateFile and _xls.
        /// </summary>
        public FenlevioAreaOutExportFile()
        {
        }

        public FenlevioAreaOutExportFile(string activeRowID, byte[] templateFile, bool showExcel = true)
            : base(activeRowID, templateFile, showExcel)
        {
        }

        public FenlevioAreaOutExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true)
            : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        #endregion

        /// <summary>
        /// Every check that can reject the export runs before StartExcel, so a missing detail set
        /// fails before any workbook is opened. A thrown exception, a non-numeric _activeRowID, or
        /// an empty weight cell all land in the catch and go to EndExcel(ex).
        /// </summary>
        public override void Export()
        {
            try
            {
                // The view names are stored in inherited fields at the very start, so they are in
                // place before the first Get call below.
                _tableShipment = "neb.v_Shipment_AreaOut";
                _tableHSIQForm = "neb.v_HSIQForm_AreaOut";
                _tableHSIQFormDetail = "neb.v_HSIQFormDetail";
                _tableHSIQFormHSDecFormDetail = "neb.v_HSIQFormHSDecFormDetail";
                _tableHSDecForm = "cus.v_HSDecForm_RegistOut";
                _tableASNOut = "wms.v_ASNOut";
                _tableForms = "cnt.v_Forms";

                // long.Parse throws FormatException if _activeRowID is not a whole number. The
                // catch then reports it through EndExcel(ex).
                DataRow rHSIQForm = GetHSIQFormRow(long.Parse(_activeRowID));

                DataTable dtHSIQFormDetial = GetHSIQFormDetialByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSIQFormDetial.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                // One row per declaration line. Its count, formLine, decides how many template
                // rows the invoice, contract and invoice-certificate sheets must grow by.
                DataTable dtHSIQFormDetailGroup = GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                int formLine = dtHSIQFormDetailGroup.Rows.Count;
                if (formLine == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                DataTable dtHSDecFormDetail = GetHSIQFormHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSDecFormDetail.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单无明细记录!", "HSIQForm HSDecForm detail is not exsisted!"));
                }

                // Missing certificates only raise an information box. The export goes on, and
                // those lines later show blank or "待办" certificate cells.
                if (this.SelectErrorFormsHSIQFormDetailRows(dtHSIQFormDetial).Length > 0)
                {
                    App.ShowInfo(App.LanguageText("关务建议书明细记录中存在缺证书的情况!", "Form is not exsisted!"));
                }

                // The shipment ID is read from the form header. A DBNull or empty 委托单ID makes
                // long.Parse throw and ends the export.
                long ShipmentID = long.Parse(rHSIQForm["委托单ID"].ToString());
                DataRow rShipment = GetShipmentRow(ShipmentID);
                DataTable dtShipmentDetail = GetShipmentDetialByShipmentID(ShipmentID);
                if (dtShipmentDetail.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("委托单无明细记录!", "Shipment detail is not exsisted!"));
                }

                string formatOutID = string.Empty;
                // Only the first ASN out row is used. With no rows, formatOutID stays empty and
                // the file name ends in "DeclareFile_AreaOut_".
                DataTable dtASNOut2 = GetASNOutByShipmentID(ShipmentID);
                if (dtASNOut2.Rows.Count > 0)
                {
                    DataRow rASNOut = dtASNOut2.Rows[0];
                    if (rASNOut != null)
                    {
                        formatOutID = rASNOut["海关出库单号"].ToString();
                    }
                }

                // IndexOf finds the first "U", so the number is replaced only when the first "U"
                // sits at index 4. For example, "ABCDU12" is replaced by 报关申请单号, but "AUCDU12" is
                // kept because its first "U" is at index 1.
                if (!string.IsNullOrWhiteSpace(formatOutID) && formatOutID.IndexOf("U", StringComparison.Ordinal) == 4)
                {
                    formatOutID = rHSIQForm["报关申请单号"].ToString();
                }

                DataTable dtCCCForms;
                DataTable dtHSIQFormDetail_CCCForms;
                // Each certificate lookup fills two tables. The first holds the certificate rows
                // keyed by 海关报关单明细ID, and the second holds the declaration lines that need that
                // certificate kind. The row counts of the second tables switch the optional sheets
                // on or off.
                GetHSIQFormDetailCCCForms(long.Parse(_activeRowID), out dtCCCForms, out dtHSIQFormDetail_CCCForms);

                DataTable dtCCCOutForms;
                DataTable dtHSIQFormDetail_CCCOutForms;
                GetHSIQFormDetailCCCOutForms(long.Parse(_activeRowID), out dtCCCOutForms, out dtHSIQFormDetail_CCCOutForms);
                int formLineCCCOutForm = dtHSIQFormDetail_CCCOutForms.Rows.Count;

                DataTable dtNotEnergyForms;
                DataTable dtHSIQFormDetail_NotEnergyForms;
                GetHSIQFormDetailNotEnergyForms(long.Parse(_activeRowID), out dtNotEnergyForms, out dtHSIQFormDetail_NotEnergyForms);
                int formLineNotEnergyForm = dtHSIQFormDetail_NotEnergyForms.Rows.Count;

                DataTable dtEnergyForms;
                DataTable dtHSIQFormDetail_dtEnergyForms;
                GetHSIQFormDetailEnergyForms(long.Parse(_activeRowID), out dtEnergyForms, out dtHSIQFormDetail_dtEnergyForms);
                int formLineEnergyForm = dtHSIQFormDetail_dtEnergyForms.Rows.Count;

                // The list sheet needs a CIQ row per declaration detail, so an empty CIQ set stops
                // the export here.
                DataTable dtHSDecFormDetailCIQ = GetHSDecFormDetailCIQByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSDecFormDetailCIQ.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单CIQ无明细记录!", "HSIQForm HSDecForm CIQ detail is not exsisted!"));
                }

                // A blank result from StartExcel ends Export quietly. No EndExcel call follows,
                // unlike the success and error paths.
                if (string.IsNullOrWhiteSpace(StartExcel("DeclareFile_AreaOut_" + formatOutID, "发票", _templateFile)))
                {
                    return;
                }

                _xls.SetCurrentSheet("发票");

                // The template has room for 20 lines. For formLine 23, copyFormLine starts at 3,
                // and the post-decrement loop inserts three rows at row 31, which pushes the
                // template's total row down. With 20 or fewer lines nothing is inserted.
                int copyFormLine = formLine - 20;
                while (copyFormLine-- > 0)
                {
                    _xls.InsertRow(31);
                }

                _xls.SetCell(2, "H", formatOutID);
                // The date cell is cleared first, so a DBNull 创建时间 leaves it empty rather than
                // showing the template's value.
                _xls.SetCell(3, "H", string.Empty);

                if (rHSIQForm["创建时间"] != DBNull.Value)
                {
                    _xls.SetCell(3, "H", Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd"));
                }

                // 表头表格
                _xls.SetCell(10, "I", string.Format("ItemExt({0})", rShipment["申报货币"]));

                // Lines start at row 11. corder numbers only the rows actually written, so a group
                // skipped below leaves no gap in column A.
                int rowNum = 11;
                int corder = 1;
                foreach (DataRow dr in dtHSIQFormDetailGroup.Rows)
                {
                    long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                    // The ID was parsed into a long, so the filter expression always holds a plain
                    // number and needs no quoting.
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
                    // double.Parse throws on an empty 净重 or 毛重, ending the export. "0.####" rounds
                    // to four decimals and drops trailing zeros: 1.23456 becomes "1.2346" and 3.0
                    // becomes "3".
                    _xls.SetCell(rowNum, "E", double.Parse(dr["净重"].ToString()).ToString("0.####"));
                    _xls.SetCell(rowNum, "F", (this.GetGrossWeight(double.Parse(dr["净重"].ToString()), double.Parse(dr["毛重"].ToString()))).ToString("0.####"));
                    _xls.SetCell(rowNum, "G", rHSIQFormDetail["原产地"].ToString());
                    _xls.SetCell(rowNum, "H", rHSIQFormDetail["税则号列"].ToString());
                    _xls.SetCell(rowNum, "I", dr["金额"].ToString());

                    rowNum++;
                }

                // The total sits one row below the last line. With 23 lines, rowNum ends at 34, so
                // the totals go in row 35 and sum rows 11–33. With 5 lines, rowNum is 16 and the
                // total is forced to row 32, the template's own total row.
                int sumLine = rowNum + 1;
                int sumLine2 = rowNum - 1;
                if (sumLine < 32)
                {
                    sumLine = 32;
                }

                _xls.SetCellColSum(sumLine, "D", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "E", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "F", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "I", 11, sumLine2);

                _xls.SetCurrentSheet("合同");

                // The contract sheet grows at row 33 by the same count as the invoice, because it
                // lists the same grouped lines.
                copyFormLine = formLine - 20;
                while (copyFormLine-- > 0)
                {
                    _xls.InsertRow(33);
                }

                _xls.SetCell(5, "D", formatOutID);
                _xls.SetCell(7, "D", string.Empty);

                if (rHSIQForm["创建时间"] != DBNull.Value)
                {
                    _xls.SetCell(7, "D", Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd"));
                }

                // Contract lines start at row 13, and column C is fixed to "piece".
                rowNum = 13;

                foreach (DataRow dr in dtHSIQFormDetailGroup.Rows)
                {
                    long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                    var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsHSIQFormDetails.Length == 0)
                    {
                        continue;
                    }

                    DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                    _xls.SetCell(rowNum, "A", string.Format("{0}{1}", rHSIQFormDetail["客户货号"], rHSIQFormDetail["中文品名"]));
                    _xls.SetCell(rowNum, "B", dr["数量"].ToString());
                    _xls.SetCell(rowNum, "C", "piece");
                    _xls.SetCell(rowNum, "E", dr["金额"].ToString());
                    // Column D is a live unit-price formula rather than a value. For row 13 it is
                    // "=E13/B13", amount divided by quantity.
                    _xls.SetCellFunction(rowNum, "D", string.Format("=E{0}/B{0}", rowNum));

                    rowNum++;
                }

                // Here the total is placed directly after the last line, with a floor of row 33.
                // With 23 lines, rowNum is 36, so row 36 sums E13:E35.
                sumLine = rowNum;
                sumLine2 = rowNum - 1;
                if (sumLine < 33)
                {
                    sumLine = 33;
                }

                _xls.SetCellColSum(sumLine, "E", 13, sumLine2);

                // The non-energy sheet is filled only when at least one line needs that
                // certificate. Otherwise the sheet is left as in the template.
                if (formLineNotEnergyForm > 0)
                {
                    _xls.SetCurrentSheet("非能效");
                    copyFormLine = formLineNotEnergyForm - 20;
                    while (copyFormLine-- > 0)
                    {
                        _xls.InsertRow(27);
                    }

                    _xls.SetCell(4, "B", formatOutID);
                    _xls.SetCell(5, "A", formatOutID);

                    rowNum = 8;

                    foreach (DataRow dr in dtHSIQFormDetail_NotEnergyForms.Rows)
                    {
                        long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                        var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetails.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                        // A line is written only when both its detail row and its certificate row
                        // exist. Column F takes the first certificate number found.
                        var rsHSIQFormDetailForms = dtNotEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetailForms.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetailForms = rsHSIQFormDetailForms[0];

                        _xls.SetCell(rowNum, "A", rHSIQFormDetail["中文品名"].ToString());
                        _xls.SetCell(rowNum, "B", rHSIQFormDetail["税则号列"].ToString());
                        _xls.SetCell(rowNum, "C", rHSIQFormDetail["客户货号"].ToString());
                        _xls.SetCell(rowNum, "D", dr["数量"].ToString());
                        _xls.SetCell(rowNum, "E", "个");
                        _xls.SetCell(rowNum, "F", rHSIQFormDetailForms["证书编号"].ToString());

                        rowNum++;
                    }
                }

                // Same pattern as the non-energy sheet, starting at row 7. Column F is fixed to
                // "是" and the certificate number goes in column G.
                if (formLineEnergyForm > 0)
                {
                    _xls.SetCurrentSheet("能效");
                    copyFormLine = formLineEnergyForm - 20;
                    while (copyFormLine-- > 0)
                    {
                        _xls.InsertRow(26);
                    }

                    _xls.SetCell(3, "D", formatOutID);
                    _xls.SetCell(4, "C", formatOutID);

                    rowNum = 7;

                    foreach (DataRow dr in dtHSIQFormDetail_dtEnergyForms.Rows)
                    {
                        long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                        var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetails.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                        var rsHSIQFormDetailForms = dtEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetailForms.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetailForms = rsHSIQFormDetailForms[0];

                        _xls.SetCell(rowNum, "A", rHSIQFormDetail["中文品名"].ToString());
                        _xls.SetCell(rowNum, "B", rHSIQFormDetail["税则号列"].ToString());
                        _xls.SetCell(rowNum, "C", rHSIQFormDetail["客户货号"].ToString());
                        _xls.SetCell(rowNum, "D", dr["数量"].ToString());
                        _xls.SetCell(rowNum, "E", "个");
                        _xls.SetCell(rowNum, "F", "是");
                        _xls.SetCell(rowNum, "G", rHSIQFormDetailForms["证书编号"].ToString());

                        rowNum++;
                    }
                }

                // The declaration sheet lists every CCC-out line that has a detail row, without
                // checking for a certificate row.
                if (formLineCCCOutForm > 0)
                {
                    _xls.SetCurrentSheet("目录外声明");
                    copyFormLine = formLineCCCOutForm - 20;
                    while (copyFormLine-- > 0)
                    {
                        _xls.InsertRow(26);
                    }

                    _xls.SetCell(3, "C", formatOutID);

                    rowNum = 7;

                    foreach (DataRow dr in dtHSIQFormDetail_CCCOutForms.Rows)
                    {
                        long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                        var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetails.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                        _xls.SetCell(rowNum, "A", rHSIQFormDetail["中文品名"].ToString());
                        _xls.SetCell(rowNum, "B", rHSIQFormDetail["税则号列"].ToString());
                        _xls.SetCell(rowNum, "C", rHSIQFormDetail["客户货号"].ToString());
                        _xls.SetCell(rowNum, "D", dr["数量"].ToString());
                        _xls.SetCell(rowNum, "E", "个");

                        rowNum++;
                    }
                }

                //目录外申请表
                if (formLineCCCOutForm > 0)
                {
                    // The application sheet grows at row 28 and starts at row 9. Unlike the
                    // declaration sheet, it skips lines that have no CCC-out certificate row.
                    _xls.SetCurrentSheet("目录外申请表");
                    copyFormLine = formLineCCCOutForm - 20;
                    while (copyFormLine-- > 0)
                    {
                        _xls.InsertRow(28);
                    }

                    _xls.SetCell(3, "F", formatOutID);

                    rowNum = 9;
                    // index counts only written rows, so skipped lines leave no gap in column A.
                    int index = 1;

                    // 去除所有重复的证书编号后再拼接
                    System.Collections.Generic.List<string> formNoList = new System.Collections.Generic.List<string>();

                    foreach (DataRow dr in dtHSIQFormDetail_CCCOutForms.Rows)
                    {
                        long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                        var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsHSIQFormDetails.Length == 0)
                        {
                            continue;
                        }

                        DataRow rHSIQFormDetail = rsHSIQFormDetails[0];

                        var rsCCCOutForms = dtCCCOutForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                        if (rsCCCOutForms.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rCCCOutForms = rsCCCOutForms[0];

                        // The certificate number is added only if not already present, keeping
                        // first-seen order.
                        if (formNoList.All(p => p != rCCCOutForms["证书编号"].ToString()))
                        {
                            formNoList.Add(rCCCOutForms["证书编号"].ToString());
                        }

                        _xls.SetCell(rowNum, "A", index++);
                        _xls.SetCell(rowNum, "B", rHSIQFormDetail["中文品名"].ToString());
                        _xls.SetCell(rowNum, "C", rHSIQFormDetail["税则号列"].ToString());
                        _xls.SetCell(rowNum, "E", rHSIQFormDetail["客户货号"].ToString());
                        _xls.SetCell(rowNum, "F", rHSIQFormDetail["原产地"].ToString());
                        _xls.SetCell(rowNum, "G", dr["数量"].ToString());
                        _xls.SetCell(rowNum, "H", "个");
                        _xls.SetCell(rowNum, "I", dr["金额"].ToString());
                        _xls.SetCell(rowNum, "J", rShipment["申报货币"].ToString());

                        rowNum++;
                    }

                    // The numbers are joined with a trailing comma, which is then trimmed. For
                    // example, certificates A, B, A give "A,B". An empty list gives an empty cell
                    // B2.
                    string formNoString = formNoList.Aggregate(string.Empty, (current, formNo) => current + formNo + ",");
                    formNoString = formNoString.TrimEnd(',');

                    _xls.SetCell(2, "B", formNoString);
                }

                // The list sheet starts at row 2 and inserts no rows. It is driven by the
                // declaration details, not by the grouped lines.
                _xls.SetCurrentSheet("清单");

                rowNum = 2;

                foreach (DataRow dr in dtHSDecFormDetail.Rows)
                {
                    long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                    // The CIQ table is matched on hd_HSDecFormDetailID, not 海关报关单明细ID. Details
                    // without a CIQ row are left out of the sheet.
                    var rsHSIQFormHSDecFormDetailCIQ = dtHSDecFormDetailCIQ.Select(string.Format(@"hd_HSDecFormDetailID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsHSIQFormHSDecFormDetailCIQ.Length == 0)
                    {
                        continue;
                    }

                    DataRow rHSIQFormHSDecFormDetailCIQ = rsHSIQFormHSDecFormDetailCIQ[0];

                    _xls.SetCell(rowNum, "A", dr["序号"].ToString());
                    _xls.SetCell(rowNum, "B", dr["序号"].ToString());

                    _xls.SetCell(rowNum, "C", dr["项号"].ToString());
                    _xls.SetCell(rowNum, "D", string.Format("{0}{1}", dr["税则号列T"], dr["税则号列S"]));
                    _xls.SetCell(rowNum, "E", dr["商品名称"].ToString());

                    _xls.SetCell(rowNum, "G", dr["规格型号"].ToString());

                    _xls.SetCell(rowNum, "H", dr["第一数量"].ToString());
                    _xls.SetCell(rowNum, "I", dr["第一单位"].ToString());

                    // When either second quantity or second unit is blank, both are taken from the
                    // declared quantity and unit. The values are written back into the in-memory
                    // DataRow in dtHSDecFormDetail.
                    if (string.IsNullOrWhiteSpace(dr["第二数量"].ToString()) || string.IsNullOrWhiteSpace(dr["第二单位"].ToString()))
                    {
                        dr["第二数量"] = dr["申报数量"];
                        dr["第二单位"] = dr["申报单位"];
                    }

                    _xls.SetCell(rowNum, "J", dr["第二数量"].ToString());
                    _xls.SetCell(rowNum, "K", dr["第二单位"].ToString());

                    // Declared quantity and unit fill L/M only when the declared unit matches
                    // neither the first nor the second unit. For example, first unit 千克, second 个
                    // and declared 件 fill L/M. After the fallback above, the second unit equals
                    // the declared one, so L/M stay empty.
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
                    _xls.SetCell(rowNum, "X", "中国");

                    // Only the last three characters of the CIQ number are kept. For example,
                    // "0012045" becomes "045", and numbers of three characters or fewer are kept
                    // whole.
                    string ciqNo = rHSIQFormHSDecFormDetailCIQ["hc_CIQNo"].ToString();
                    if (!string.IsNullOrWhiteSpace(ciqNo))
                    {
                        if (ciqNo.Length > 3)
                        {
                            ciqNo = ciqNo.Substring(ciqNo.Length - 3, 3);
                        }
                    }

                    // The leading apostrophe makes Excel store the value as text, so a result like
                    // "045" keeps its leading zero.
                    _xls.SetCell(rowNum, "Y", "'" + ciqNo);

                    rowNum++;
                }

                // This sheet repeats the invoice layout, rows and totals, and adds certificate
                // columns J–M.
                _xls.SetCurrentSheet("发票证书");

                copyFormLine = formLine - 20;
                while (copyFormLine-- > 0)
                {
                    _xls.InsertRow(31);
                }

                _xls.SetCell(2, "H", formatOutID);
                _xls.SetCell(3, "H", string.Empty);

                if (rHSIQForm["创建时间"] != DBNull.Value)
                {
                    _xls.SetCell(3, "H", Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd"));
                }

                // 表头表格
                _xls.SetCell(10, "I", string.Format("ItemExt({0})", rShipment["申报货币"]));

                rowNum = 11;
                corder = 1;
                foreach (DataRow dr in dtHSIQFormDetailGroup.Rows)
                {
                    long hsIQFormHSDecFormDetailID = long.Parse(dr["海关报关单明细ID"].ToString());
                    var rsHSIQFormDetails = dtHSIQFormDetial.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsHSIQFormDetails.Length == 0)
                    {
                        continue;
                    }

                    DataRow rHSIQFormDetail = rsHSIQFormDetails[0];
                    var productID = long.Parse(rHSIQFormDetail["产品ID"].ToString());
                    // A line is written only if the shipment has a detail row for its 产品ID. Lines
                    // without one get no row and no number.
                    DataRow[] rsShipmentDetail = dtShipmentDetail.Select(string.Format("sd_ProductID = {0}", productID));
                    if (rsShipmentDetail.Length == 0)
                    {
                        continue;
                    }
                    DataRow rShipmentDetail = rsShipmentDetail[0];

                    System.Data.DataRow rCCCForms = null;
                    var rsCCCForms = dtCCCForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsCCCForms.Length != 0)
                    {
                        rCCCForms = rsCCCForms[0];
                    }

                    System.Data.DataRow rCCCOutForms = null;
                    var rsCCCOutForms = dtCCCOutForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsCCCOutForms.Length != 0)
                    {
                        rCCCOutForms = rsCCCOutForms[0];
                    }

                    System.Data.DataRow rNotEnergyForms = null;
                    var rsNotEnergyForms = dtNotEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsNotEnergyForms.Length != 0)
                    {
                        rNotEnergyForms = rsNotEnergyForms[0];
                    }

                    System.Data.DataRow rHEnergyForms = null;
                    var rsEnergyForms = dtEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", hsIQFormHSDecFormDetailID));
                    if (rsEnergyForms.Length != 0)
                    {
                        rHEnergyForms = rsEnergyForms[0];
                    }

                    _xls.SetCell(rowNum, "A", corder++);
                    _xls.SetCell(rowNum, "B", rHSIQFormDetail["客户货号"].ToString());
                    _xls.SetCell(rowNum, "C", rHSIQFormDetail["中文品名"].ToString());
                    _xls.SetCell(rowNum, "D", dr["数量"].ToString());
                    _xls.SetCell(rowNum, "E", double.Parse(dr["净重"].ToString()).ToString("0.####"));
                    _xls.SetCell(rowNum, "F", (this.GetGrossWeight(double.Parse(dr["净重"].ToString()), double.Parse(dr["毛重"].ToString()))).ToString("0.####"));
                    _xls.SetCell(rowNum, "G", rHSIQFormDetail["原产地"].ToString());
                    _xls.SetCell(rowNum, "H", rHSIQFormDetail["税则号列"].ToString());
                    _xls.SetCell(rowNum, "I", dr["金额"].ToString());

                    // J is "A" only when sd_RequireCIQ is the string "1". Otherwise it keeps the
                    // template value.
                    if (rShipmentDetail["sd_RequireCIQ"].ToString() == "1")
                    {
                        _xls.SetCell(rowNum, "J", "A");
                    }

                    // K and M come from the CCC-out certificate first. K and M both get its
                    // number; with only a CCC certificate, K is "CCC" and M gets the number. With
                    // neither, both are blank, unless 建议书自定义1 is "1", which marks them "待办".
                    if (rCCCOutForms == null && rCCCForms == null)
                    {
                        _xls.SetCell(rowNum, "K", string.Empty);
                        _xls.SetCell(rowNum, "M", string.Empty);

                        if (rHSIQFormDetail["建议书自定义1"].ToString() == "1")
                        {
                            _xls.SetCell(rowNum, "K", "待办");
                            _xls.SetCell(rowNum, "M", "待办");
                        }
                    }
                    else if (rCCCOutForms != null)
                    {
                        _xls.SetCell(rowNum, "K", "'" + rCCCOutForms["证书编号"]);
                        _xls.SetCell(rowNum, "M", "'" + rCCCOutForms["证书编号"]);
                    }
                    else if (rCCCForms != null)
                    {
                        _xls.SetCell(rowNum, "K", "CCC");
                        _xls.SetCell(rowNum, "M", "'" + rCCCForms["证书编号"]);
                    }

                    // L takes the non-energy certificate before the energy one. With neither, it
                    // is blank, or "待办" when 建议书自定义3 is "1".
                    if (rHEnergyForms == null && rNotEnergyForms == null)
                    {
                        _xls.SetCell(rowNum, "L", string.Empty);

                        if (rHSIQFormDetail["建议书自定义3"].ToString() == "1")
                        {
                            _xls.SetCell(rowNum, "L", "待办");
                        }
                    }
                    else if (rNotEnergyForms != null)
                    {
                        _xls.SetCell(rowNum, "L", "'" + rNotEnergyForms["证书编号"]);
                    }
                    else if (rHEnergyForms != null)
                    {
                        _xls.SetCell(rowNum, "L", "'" + rHEnergyForms["证书编号"]);
                    }

                    rowNum++;
                }

                // Same total placement as the invoice sheet: one row below the last line, with a
                // floor of row 32.
                sumLine = rowNum + 1;
                sumLine2 = rowNum - 1;
                if (sumLine < 32)
                {
                    sumLine = 32;
                }

                _xls.SetCellColSum(sumLine, "D", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "E", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "F", 11, sumLine2);
                _xls.SetCellColSum(sumLine, "I", 11, sumLine2);

                // Ends the successful export, naming the list sheet.
                EndExcel("清单");
            }
            catch (Exception ex)
            {
                // Validation exceptions thrown above, parse errors and workbook errors all end
                // here.
                EndExcel(ex);
            }
        }
    }
}
