using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 财务付税清单：the constructor writes the given table (one row per customs bill: CSMID, 内销进口海关条码,
    /// 财务付税JobNo, 财务付税时间, 完税金额, 关税, 增税, 内销经营单位) to a new Excel sheet and shows Excel; the form is
    /// never shown.
    /// </summary>
    public class Form_FinPayList : Form
    {
        public Form_FinPayList(DataTable dt)
        {
            if (dt.Rows.Count == 0)
            {
                ApplicationManagement.ReportError("没有数据！");
                return;
            }
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook book = xlApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets[1];
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                sheet.Cells[1, c + 1] = dt.Columns[c].ColumnName;
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    sheet.Cells[r + 2, c + 1] = dt.Rows[r][c].ToString();
                }
            }
            xlApp.Visible = true;
        }
    }
}
