/*
 * Builds the area-in declaration workbook for one HSIQ form, whose 关务建议书ID is taken from
 * _activeRowID. Export first points the base-class queries at the area-in views. It then loads the
 * form row, its raw detail lines, the same lines summed per 海关报关单明细ID, the declaration detail
 * rows, their CIQ rows and the shipment named by the form's 委托单ID, and throws a localized
 * exception when a required set is empty. It fills the 发票 sheet with one line per grouped detail
 * plus column totals, then the 清单 sheet with one line per declaration detail that has a CIQ match.
 * Success ends in EndExcel("清单") and any exception ends in EndExcel(e).
 */
using System;
using System.Data;
using Galaxy.Client.Crab;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    public class FenlevioAreaInExportFile : FenlevioExportFileBase
    {
        /// <summary>
        /// When true, the 清单 sheet also gets the 规格型号 value in column G; when false, column G is
        /// not written.
        /// </summary>
        public bool HasGGXH { get; set; }

        /// <summary>
        /// All three constructors forward their arguments unchanged to FenlevioExportFileBase, and
        /// showExcel defaults to true.
        /// </summary>
        public FenlevioAreaInExportFile() : base() { }
        public FenlevioAreaInExportFile(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel) { }
        public FenlevioAreaInExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel) { }

        public override void Export()
        {
            try
            {
                // These must be assigned before any Get* call, because the base class formats
                // these fields into its SQL and they start out empty.
                _tableShipment = "neb.v_Shipment_AreaIn";
                _tableHSIQForm = "neb.v_HSIQForm_AreaIn";
                _tableHSIQFormDetail = "neb.v_HSIQFormDetail";
                _tableHSIQFormHSDecFormDetail = "neb.v_HSIQFormHSDecFormDetail";

                // _activeRowID must be a numeric string: long.Parse throws otherwise, and that
                // exception is caught below and passed to EndExcel(e).
                DataRow drHSIQForm = GetHSIQFormRow(long.Parse(_activeRowID));
                // Raw detail lines are used only as a lookup, by 海关报关单明细ID, for the per-item text
                // columns 客户货号, 中文品名, 原产地 and 税则号列.
                DataTable dtHSIQFormDetailAll = GetHSIQFormDetialByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSIQFormDetailAll.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                // One row per 海关报关单明细序号/ID pair, with summed 数量, 净重, 毛重 and 金额; its row count
                // decides how many template rows are inserted on 发票.
                DataTable dtHSIQFormDetail = GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                int iRows = dtHSIQFormDetail.Rows.Count;
                if (iRows == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                DataTable dtHSIQFormHSDecFormDetail = GetHSIQFormHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSIQFormHSDecFormDetail.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单无明细记录!", "HSIQForm HSDecForm detail is not exsisted!"));
                }

                // GetShipmentRow throws unless exactly one shipment row matches the form's 委托单ID.
                DataRow drShipment = GetShipmentRow(long.Parse(drHSIQForm["委托单ID"].ToString()));
                DataTable dtHSDecFormDetailCIQ = GetHSDecFormDetailCIQByHSIQFormID(long.Parse(_activeRowID));
                if (dtHSDecFormDetailCIQ.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单CIQ无明细记录!", "HSIQForm HSDecForm CIQ detail is not exsisted!"));
                }

                // The output name embeds the shipment's 分运单号; a blank result from StartExcel ends
                // the export quietly, without calling EndExcel.
                if (string.IsNullOrWhiteSpace(StartExcel(string.Format("DeclareFile_AreaIn_{0}", drShipment["分运单号"]), "发票", _templateFile)))
                {
                    return;
                }
                _xls.SetCurrentSheet("发票");
                // The code treats rows 11 to 45 as 35 detail slots, with totals at row 47. Each
                // grouped row beyond 35 inserts one row at 46. For example, 40 groups give 5
                // inserts, and the totals move to row 52, which matches iRow + 1 after 40 written
                // lines.
                int iCount = iRows - 35;
                while (iCount-- > 0)
                {
                    _xls.InsertRow(46);
                }

                _xls.SetCell(2, "H", drShipment["分运单号"].ToString());
                // H3 is cleared first, so a null 代理受理时间 leaves the cell blank instead of keeping
                // template content.
                _xls.SetCell(3, "H", string.Empty);
                if (drShipment["代理受理时间"] != DBNull.Value)
                {
                    _xls.SetCell(3, "H", Convert.ToDateTime(drShipment["代理受理时间"]).ToString("yyyy/MM/dd"));
                }
                _xls.SetCell(4, "H", drShipment["贸易国地区"].ToString());
                _xls.SetCell(10, "I", string.Format("ItemExt({0})", drShipment["申报货币"]));
                int iRow = 11;
                int iSerial = 1;
                // iSerial advances only for lines actually written, so skipped groups leave no gap
                // in column A.
                foreach (DataRow drHSIQFormDetail in dtHSIQFormDetail.Rows)
                {
                    long hsDecFormDetailID = long.Parse(drHSIQFormDetail["海关报关单明细ID"].ToString());
                    // The numeric ID goes unquoted into the DataTable.Select filter; only the
                    // first match supplies the text columns, and a group with no raw match is
                    // skipped.
                    DataRow[] dr = dtHSIQFormDetailAll.Select(string.Format("海关报关单明细ID = {0}", hsDecFormDetailID));
                    if (dr.Length == 0)
                    {
                        continue;
                    }
                    DataRow drFormDetail = dr[0];

                    _xls.SetCell(iRow, "A", iSerial++);
                    _xls.SetCell(iRow, "B", drFormDetail["客户货号"].ToString());
                    _xls.SetCell(iRow, "C", drFormDetail["中文品名"].ToString());
                    _xls.SetCell(iRow, "D", drHSIQFormDetail["数量"].ToString());
                    _xls.SetCell(iRow, "E", double.Parse(drHSIQFormDetail["净重"].ToString()).ToString("0.####"));
                    // Column F shows the larger of net and gross weight (net 12.5, gross 12 gives
                    // 12.5). The "0.####" format keeps up to four decimals and drops trailing
                    // zeros.
                    _xls.SetCell(iRow, "F", GetGrossWeight(double.Parse(drHSIQFormDetail["净重"].ToString()), double.Parse(drHSIQFormDetail["毛重"].ToString())).ToString("0.####"));
                    _xls.SetCell(iRow, "G", drFormDetail["原产地"].ToString());
                    _xls.SetCell(iRow, "H", drFormDetail["税则号列"].ToString());
                    _xls.SetCell(iRow, "I", drHSIQFormDetail["金额"].ToString());
                    iRow++;
                }
                // iEndRow is the last written detail row. The totals row sits one blank row below
                // it, but never above row 47; for example, 20 lines end at row 30, so 32 is raised
                // to 47.
                int iTotalRow = iRow + 1;
                int iEndRow = iRow - 1;
                if (iTotalRow < 47)
                {
                    iTotalRow = 47;
                }
                _xls.SetCellColSum(iTotalRow, "D", 11, iEndRow);
                _xls.SetCellColSum(iTotalRow, "E", 11, iEndRow);
                _xls.SetCellColSum(iTotalRow, "F", 11, iEndRow);
                _xls.SetCellColSum(iTotalRow, "I", 11, iEndRow);

                // The 清单 sheet is written from row 2 downward, one row per declaration detail in
                // 序号 order.
                _xls.SetCurrentSheet("清单");
                iRow = 2;
                foreach (DataRow drHSIFDDetailDec in dtHSIQFormHSDecFormDetail.Rows)
                {
                    long hsDecFormDetailID = long.Parse(drHSIFDDetailDec["海关报关单明细ID"].ToString());
                    // A declaration detail without a CIQ row is skipped entirely, so no empty row
                    // is left on 清单.
                    DataRow[] dr = dtHSDecFormDetailCIQ.Select(string.Format("hd_HSDecFormDetailID = {0}", hsDecFormDetailID));
                    if (dr.Length == 0)
                    {
                        continue;
                    }
                    DataRow drHSDecFormDetailCIQ = dr[0];

                    _xls.SetCell(iRow, "A", drHSIFDDetailDec["序号"].ToString());
                    _xls.SetCell(iRow, "B", drHSIFDDetailDec["序号"].ToString());
                    _xls.SetCell(iRow, "C", drHSIFDDetailDec["项号"].ToString());
                    // The two tariff-code parts are joined into one cell; a DBNull part formats as
                    // an empty string.
                    _xls.SetCell(iRow, "D", string.Format("{0}{1}", drHSIFDDetailDec["税则号列T"], drHSIFDDetailDec["税则号列S"]));
                    _xls.SetCell(iRow, "E", drHSIFDDetailDec["商品名称"].ToString());
                    if (HasGGXH)
                    {
                        _xls.SetCell(iRow, "G", drHSIFDDetailDec["规格型号"].ToString());
                    }
                    _xls.SetCell(iRow, "H", drHSIFDDetailDec["第一数量"].ToString());
                    _xls.SetCell(iRow, "I", drHSIFDDetailDec["第一单位"].ToString());
                    // If either the second quantity or the second unit is blank, both are replaced
                    // in the DataRow itself by the declared quantity and unit. The comparison
                    // below then sees the replaced unit.
                    if (string.IsNullOrWhiteSpace(drHSIFDDetailDec["第二数量"].ToString())
                        || string.IsNullOrWhiteSpace(drHSIFDDetailDec["第二单位"].ToString()))
                    {
                        drHSIFDDetailDec["第二数量"] = drHSIFDDetailDec["申报数量"];
                        drHSIFDDetailDec["第二单位"] = drHSIFDDetailDec["申报单位"];
                    }
                    _xls.SetCell(iRow, "J", drHSIFDDetailDec["第二数量"].ToString());
                    _xls.SetCell(iRow, "K", drHSIFDDetailDec["第二单位"].ToString());
                    // Columns L and M are filled only when the declared unit differs from both
                    // units. For example, first "kg", second "pcs" and declared "set" fill L/M,
                    // but after the replacement above the second unit equals the declared one, so
                    // L/M stay empty.
                    if (drHSIFDDetailDec["第一单位"].ToString() != drHSIFDDetailDec["申报单位"].ToString()
                        && drHSIFDDetailDec["第二单位"].ToString() != drHSIFDDetailDec["申报单位"].ToString())
                    {
                        _xls.SetCell(iRow, "L", drHSIFDDetailDec["申报数量"].ToString());
                        _xls.SetCell(iRow, "M", drHSIFDDetailDec["申报单位"].ToString());
                    }
                    _xls.SetCell(iRow, "N", drHSIFDDetailDec["原产国"].ToString());
                    _xls.SetCell(iRow, "O", drHSIFDDetailDec["总价"].ToString());
                    _xls.SetCell(iRow, "P", drHSIFDDetailDec["币制中文"].ToString());
                    _xls.SetCell(iRow, "Q", drHSIFDDetailDec["征免方式"].ToString());
                    _xls.SetCell(iRow, "R", "其它");
                    _xls.SetCell(iRow, "T", drHSIFDDetailDec["总价"].ToString());
                    _xls.SetCell(iRow, "X", "中国");
                    // Only the last three characters of a longer CIQ number are kept ("123456"
                    // becomes "456"); shorter values stay as they are. The leading apostrophe
                    // makes Excel store the cell as text, which keeps leading zeros such as "007".
                    string strCIQNo = drHSDecFormDetailCIQ["hc_CIQNo"].ToString();
                    if (!string.IsNullOrWhiteSpace(strCIQNo) && strCIQNo.Length > 3)
                    {
                        strCIQNo = strCIQNo.Substring(strCIQNo.Length - 3, 3);
                    }
                    _xls.SetCell(iRow, "Y", "'" + strCIQNo);

                    iRow++;
                }

                EndExcel("清单");
            }
            catch (Exception e)
            {
                EndExcel(e);
            }
        }
    }
}
