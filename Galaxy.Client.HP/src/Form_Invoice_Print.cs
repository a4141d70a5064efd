/*
 * Shows a print preview of one invoice view row, drawing each column as "name：value" on a single
 * page. The constructor stores the row, attaches PrintPage to a new PrintDocument and opens a
 * modal preview dialog. PrintPage reads the stored row when the preview draws its page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 打印 DISCUS 发票：the constructor shows a print preview of the invoice row (one line per column); the form
    /// itself is never shown.
    /// </summary>
    public class Form_Invoice_Print : Form
    {
        private Ds.Invoice.v_DISCUSRow _dr;

        public Form_Invoice_Print(Ds.Invoice.v_DISCUSRow dr)
        {
            // Stored before the preview opens because PrintPage reads it while the page is drawn.
            _dr = dr;
            PrintDocument document = new PrintDocument();
            document.DocumentName = dr.发票号码;
            document.PrintPage += new PrintPageEventHandler(PrintPage);
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Document = document;
            // ShowDialog blocks until the preview closes, so the constructor returns only
            // afterwards.
            dialog.ShowDialog();
            dialog.Dispose();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("宋体", 10))
            {
                // Lines start at y=40 and move down 20 per column: the third column is drawn at
                // y=80.
                float y = 40;
                foreach (DataColumn col in _dr.Table.Columns)
                {
                    e.Graphics.DrawString(col.ColumnName + "：" + _dr[col].ToString(), font, Brushes.Black, 40, y);
                    y += 20;
                }
            }
            // Every column is drawn on one page, so no further pages are requested.
            e.HasMorePages = false;
        }
    }
}
