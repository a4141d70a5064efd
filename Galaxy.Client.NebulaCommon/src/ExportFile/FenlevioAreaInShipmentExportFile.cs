/*
 * Builds the 发票 sheet of the area-in declaration workbook for a whole shipment rather than a
 * single HSIQ form, with _activeRowID read as the 委托单ID. The base queries join every HSIQ form of
 * that shipment to its details, so rows come ordered by form 序号 and then by declaration detail.
 * Export rejects an empty detail set, any detail lacking 海关报关单明细ID, an empty grouped set or an
 * empty CIQ set. Each grouped row with both a raw-detail and a CIQ match becomes one invoice line
 * carrying the CIQ suffix in column J, followed by D/E/F/I totals.
 */
using System;
using System.Data;
using Galaxy.Client.Crab;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    public class FenlevioAreaInShipmentExportFile : FenlevioExportFileBase
    {
        public FenlevioAreaInShipmentExportFile() : base() { }
        public FenlevioAreaInShipmentExportFile(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel) { }
        public FenlevioAreaInShipmentExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel) { }

        public override void Export()
        {
            try
            {
                _tableShipment = "neb.v_Shipment_AreaIn";
                _tableHSIQForm = "neb.v_HSIQForm_AreaIn";
                _tableHSIQFormDetail = "neb.v_HSIQFormDetail";

                DataRow drShipment = GetShipmentRow(long.Parse(_activeRowID));
                DataTable dtHSIQFormDetail = GetHSIQFormDetailByShipmentID(long.Parse(_activeRowID));
                if (dtHSIQFormDetail.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("委托单关务建议书无明细记录!", "Shipment HSIQForm detail is not exsisted!"));
                }
                else if(dtHSIQFormDetail.Select("海关报关单明细ID is null").Length != 0)
                {
                    throw new Exception(App.LanguageText("委托单关务建议书报关单无明细记录!", "Shipment HSIQForm HSDecForm detail is not exsisted!"));
                }

                // Grouping also uses the form 序号, so the same declaration detail under two forms
                // yields two invoice lines.
                DataTable dtHSIQForm = GetHSIQFormDetailGroupByHSDecFormDetailByShipmentID(long.Parse(_activeRowID));
                int iRows = dtHSIQForm.Rows.Count;
                if (iRows == 0)
                {
                    throw new Exception(App.LanguageText("委托单关务建议书无明细记录!", "Shipment HSIQForm detail is not exsisted!"));
                }

                DataTable dtHSDecFormDetailCIQ = GetHSDecFormDetailCIQByShipmentID(long.Parse(_activeRowID));
                if (dtHSDecFormDetailCIQ.Rows.Count == 0)
                {
                    throw new Exception(App.LanguageText("关务建议书报关单CIQ无明细记录!", "HSIQForm HSDecForm CIQ detail is not exsisted!"));
                }

                if (string.IsNullOrWhiteSpace(StartExcel(string.Format("DeclareFile_AreaIn_{0}", drShipment["分运单号"]), "发票", _templateFile)))
                {
                    return;
                }
                _xls.SetCurrentSheet("发票");
                // Rows 11 to 45 are treated as 35 detail slots. Each grouped row beyond 35 inserts
                // one row at 46; for example, 37 rows insert 2.
                int iCount = iRows - 35;
                while (iCount-- > 0)
                {
                    _xls.InsertRow(46);
                }

                _xls.SetCell(2, "H", drShipment["分运单号"].ToString());
                _xls.SetCell(3, "H", string.Empty);
                if (drShipment["代理受理时间"] != DBNull.Value)
                {
                    _xls.SetCell(3, "H", Convert.ToDateTime(drShipment["代理受理时间"]).ToString("yyyy/MM/dd"));
                }
                _xls.SetCell(4, "H", drShipment["贸易国地区"].ToString());
                _xls.SetCell(10, "I", string.Format("ItemExt({0})", drShipment["申报货币"]));
                int iRow = 11;
                int iSerial = 1;
                foreach (DataRow dr1 in dtHSIQForm.Rows)
                {
                    long hsDecFormDetailID = long.Parse(dr1["海关报关单明细ID"].ToString());
                    DataRow[] dr = dtHSIQFormDetail.Select(string.Format("海关报关单明细ID = {0}", hsDecFormDetailID));
                    if (dr.Length == 0)
                    {
                        continue;
                    }
                    DataRow drFormDetail = dr[0];
                    // A line is written only when both a raw detail and a CIQ row match; otherwise
                    // it is skipped, and the serial in column A continues without a gap.
                    DataRow[] dr2 = dtHSDecFormDetailCIQ.Select(string.Format("hd_HSDecFormDetailID = {0}", hsDecFormDetailID));
                    if (dr2.Length == 0)
                    {
                        continue;
                    }
                    DataRow drHSDecFormDetailCIQ = dr2[0];

                    _xls.SetCell(iRow, "A", iSerial++);
                    _xls.SetCell(iRow, "B", drFormDetail["客户货号"].ToString());
                    _xls.SetCell(iRow, "C", drFormDetail["中文品名"].ToString());
                    _xls.SetCell(iRow, "D", dr1["数量"].ToString());
                    _xls.SetCell(iRow, "E", double.Parse(dr1["净重"].ToString()).ToString("0.####"));
                    _xls.SetCell(iRow, "F", GetGrossWeight(double.Parse(dr1["净重"].ToString()), double.Parse(dr1["毛重"].ToString())).ToString("0.####"));
                    _xls.SetCell(iRow, "G", drFormDetail["原产地"].ToString());
                    _xls.SetCell(iRow, "H", drFormDetail["税则号列"].ToString());
                    _xls.SetCell(iRow, "I", dr1["金额"].ToString());
                    // The CIQ number is cut to its last three characters when longer, and the
                    // apostrophe keeps it as text so leading zeros survive.
                    string strCIQNo = drHSDecFormDetailCIQ["hc_CIQNo"].ToString();
                    if (!string.IsNullOrWhiteSpace(strCIQNo) && strCIQNo.Length > 3)
                    {
                        strCIQNo = strCIQNo.Substring(strCIQNo.Length - 3, 3);
                    }
                    _xls.SetCell(iRow, "J", "'" + strCIQNo);
                    iRow++;
                }
                // The totals go one row below the last line, but no higher than row 47.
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

                // Success passes 清单 to EndExcel, even though only the 发票 sheet was filled here.
                EndExcel("清单");
            }
            catch (Exception e)
            {
                EndExcel(e);
            }
        }
    }
}
