/*
 * Fills a domestic contract in Excel from a template built into the resources, using either the
 * full detail table or the merged detail table. The template is copied to the temp folder when it
 * is missing, and a new workbook is opened from it in a hidden Excel instance. The sheet not
 * chosen is hidden. Header cells come from the grid's active row, and each detail row goes on its
 * own line. A total in figures and in Chinese words is added, and Excel is then shown. Any
 * exception is reported through ApplicationManagement and not rethrown.
 */
using System;
using System.IO;
using Microsoft.Office.Interop.Excel;
using Galaxy.Client.Environment;
using Galaxy.Client.Dalbero.Properties;

namespace Galaxy.Client.Dalbero.Bill
{
    public partial class frmDomesticContract
    {
        /// <summary>
        /// 导出内贸合同到 Excel（模板 DomesticContract.xlt，工作表 A、B）：A 逐项列出报关明细，B 列出按品名与单位合并后的明细；
        /// 表头取列表当前行，另一张工作表隐藏。Excel 留给用户查看、保存。
        /// </summary>
        private void ExportToDomesticContractXls(dsBill.v_DomesticContractDetailDataTable dtDetail, dsBill.v_DomesticContractDetailDataTable dtDetailCleared, String strType)
        {
            string strTemplate = EnvironmentManagement.TempPath + "/DomesticContract.xlt";
            // The template is written only when absent, so a file already at this path is reused
            // as it stands.
            if (!File.Exists(strTemplate))
                File.WriteAllBytes(strTemplate, Resources.DomesticContract);

            try
            {
                Application xlApp = new Application();
                xlApp.Visible = false;
                // Workbooks.Add with a template path creates a new unsaved workbook based on it,
                // so the .xlt file itself is left unchanged.
                Workbook xlBook = xlApp.Workbooks.Add(strTemplate);
                // When strType is "A", sheet B is hidden; for any other value sheet A is hidden.
                // VeryHidden also keeps the sheet out of Excel's Unhide list.
                Worksheet xlSheet = (Worksheet)xlBook.Worksheets[strType == "A" ? "B" : "A"];
                xlSheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                xlSheet = (Worksheet)xlBook.Worksheets[strType];

                xlSheet.Cells[3, 3] = this.ultGrid.ActiveRow.Cells["Supplier"].Value.ToString();
                xlSheet.Cells[3, 8] = this.ultGrid.ActiveRow.Cells["dc_ContractNo"].Value.ToString();
                xlSheet.Cells[4, 3] = this.ultGrid.ActiveRow.Cells["CustomerName"].Value.ToString();
                xlSheet.Cells[4, 8] = this.ultGrid.ActiveRow.Cells["dc_CreateDT"].Value;

                // Detail lines start at row 7, below the header rows filled above.
                int intRow = 7;
                decimal dTotal = 0m;
                foreach (dsBill.v_DomesticContractDetailRow dr in (strType == "A" ? dtDetail : dtDetailCleared).Rows)
                {
                    xlSheet.Cells[intRow, 2] = dr.id_Descripition;
                    xlSheet.Cells[intRow, 4] = dr.id_HSNo;
                    xlSheet.Cells[intRow, 5] = dr.mt_CHUnit;
                    xlSheet.Cells[intRow, 6] = dr.id_Qty;
                    // Unit price is derived, not read: an amount of 1000 with quantity 3 gives
                    // 333.3333. A quantity of 0 writes 0, which avoids a decimal division by zero.
                    xlSheet.Cells[intRow, 7] = dr.id_Qty == 0 ? 0 : Math.Round(dr.RMBAmount / dr.id_Qty, 4);
                    xlSheet.Cells[intRow, 8] = dr.RMBAmount;
                    dTotal += dr.RMBAmount;
                    intRow++;
                }
                // The total goes one row below the row after the last detail, leaving a blank row.
                // With 3 details on rows 7 to 9 it lands on row 11; with no details it lands on
                // row 8 with 0.
                xlSheet.Cells[intRow + 1, 2] = "合计人民币（大写）：" + ToolsManagement.ConvertNum2CHN(dTotal);
                xlSheet.Cells[intRow + 1, 8] = dTotal;

                // Excel is shown only after all cells are written. The workbook is not saved here.
                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("导出内贸合同时发生错误：" + ex.Message);
            }
        }
    }
}
