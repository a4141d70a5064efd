/*
 * Lets the user check an invoice's head fields and then print it. The constructor builds the
 * layout from the v_DISCUS row, shows itself modally and returns, with blUpdata set, only once the
 * dialog closes. 打印 runs Save, which writes only the fields whose trimmed text differs from the
 * row. If that succeeds it builds the pages with Pages from the box values and the goods lines in
 * v_DISCUS_In_Out_Detail. The row itself is never refreshed, so every later comparison uses the
 * values the dialog was opened with.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 发票打印 for one DISCUS file (its v_DISCUS row), opened from the DISCUS list's 发票号码 button; the constructor shows
    /// it. The head fields the invoice prints (date, from, to, B/L, vessel, packages) are filled from the file and may be
    /// corrected: 打印 saves what was changed to the file (Invoice, through Ds.Update) and previews the invoice, its head
    /// and its goods lines, 20 lines a page. blUpdata tells the caller whether the file was changed.
    /// </summary>
    public class Form_Invoice_Print : Form
    {
        private Ds.Invoice.v_DISCUSRow _row;
        private DateTimePicker dtpDate;
        private TextBox txtFrom;
        private TextBox txtTo;
        private TextBox txtBLNo;
        private TextBox txtVVNo;
        private TextBox txtPackages;
        private Button btnPrint;
        /// <summary>
        /// Set only after a save that changed something has succeeded. Copied into blUpdata when
        /// ShowDialog returns.
        /// </summary>
        private bool _updated;

        public Form_Invoice_Print(Ds.Invoice.v_DISCUSRow row, out bool blUpdata)
        {
            _row = row;
            this.Text = "发票打印 " + row["发票号码"].ToString();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 420;
            this.Height = 300;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // A file with no invoice date shows today. Save then writes that date even if the user
            // never touched the picker.
            dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = row.Is发票日期Null() ? DateTime.Today : row.发票日期 };
            // Each call adds a caption and its box, which fill the two columns of one panel row in
            // that order.
            txtFrom = Field(panel, "InvFrom", "InvFrom");
            txtTo = Field(panel, "InvTo", "InvTo");
            txtBLNo = Field(panel, "提单号", "BLNo");
            txtVVNo = Field(panel, "船名航次", "VVNo");
            txtPackages = Field(panel, "件数", "Packages");
            panel.Controls.Add(new Label { Text = "发票日期", AutoSize = true });
            panel.Controls.Add(dtpDate);
            btnPrint = new Button { Text = "打印", Dock = DockStyle.Bottom };
            btnPrint.Click += new EventHandler(btnPrint_Click);
            this.Controls.Add(panel);
            this.Controls.Add(btnPrint);
            this.ShowDialog();
            blUpdata = _updated;
        }

        private TextBox Field(TableLayoutPanel panel, string strCaption, string strColumn)
        {
            // Starts from the row's value, trimmed. A DBNull column shows as an empty box.
            TextBox box = new TextBox { Width = 260, Text = _row[strColumn].ToString().Trim() };
            panel.Controls.Add(new Label { Text = strCaption, AutoSize = true });
            panel.Controls.Add(box);
            return box;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A failed save prints nothing and leaves the dialog open for another try.
            if (Save())
            {
                new AK.Print(Pages());
            }
        }

        /// <summary>Writes the head fields that differ from the file's; false when the save fails.</summary>
        private bool Save()
        {
            Ds.Update update = new Ds.Update();
            string strID = _row.DISCUS编号.ToString();
            foreach (object[] field in new object[][] { new object[] { "InvFrom", txtFrom }, new object[] { "InvTo", txtTo },
                new object[] { "BLNo", txtBLNo }, new object[] { "VVNo", txtVVNo }, new object[] { "Packages", txtPackages } })
            {
                string strText = ((TextBox)field[1]).Text.Trim();
                // Compares the trimmed text with the trimmed row value. A box cleared to empty is
                // written as the marker SqldbNull, so emptying the B/L box sends SqldbNull for
                // BLNo.
                if (strText != _row[(string)field[0]].ToString().Trim())
                    update._Update.AddUpdateRow("Invoice", "InvID", strID, (string)field[0], strText == string.Empty ? "SqldbNull" : strText);
            }
            if (_row.Is发票日期Null() || _row.发票日期.Date != dtpDate.Value.Date)
                update._Update.AddUpdateRow("Invoice", "InvID", strID, "InvDate", dtpDate.Value.ToString("yyyy-MM-dd"));
            // When nothing changed it reports success without calling ExUpdate, so printing goes
            // ahead and _updated stays false.
            if (update._Update.Rows.Count == 0)
                return true;
            if (!update.ExUpdate())
                return false;
            _updated = true;
            return true;
        }

        /// <summary>The invoice's pages: the head on each, then 20 goods lines a page.</summary>
        private Ds.DSPrint Pages()
        {
            DataTable lines = AK.ExecuteSql("SELECT Article, G_NAME, CountryofOrigin, Qty, Price, Amount FROM v_DISCUS_In_Out_Detail WHERE (DISCUS编号 = "
                + _row.DISCUS编号 + ") ORDER BY 明细流水号");
            Ds.DSPrint print = new Ds.DSPrint();
            // Rounds up to whole pages of 20 and keeps at least one. For example, 45 lines give
            // (45+19)/20 = 3 pages, and 0 lines give 1 page carrying only the head and the total.
            int pages = Math.Max(1, (lines.Rows.Count + 19) / 20);
            for (int page = 1; page <= pages; page++)
            {
                print.Page.AddPageRow(page, "string", "INVOICE", "黑体", 20, 330, 40, 0, 0);
                // The head prints the dialog's current values, which Save has just written. 发票号码,
                // 币种 and ContainerNo come from the row.
                print.Page.AddPageRow(page, "string", "Invoice No: " + _row["发票号码"] + "    Date: " + dtpDate.Value.ToString("yyyy-MM-dd")
                    + "    Currency: " + _row["币种"], "宋体", 9, 50, 90, 0, 0);
                print.Page.AddPageRow(page, "string", "From: " + txtFrom.Text + "    To: " + txtTo.Text, "宋体", 9, 50, 110, 0, 0);
                print.Page.AddPageRow(page, "string", "B/L: " + txtBLNo.Text + "    Vessel: " + txtVVNo.Text + "    Packages: " + txtPackages.Text
                    + "    Container: " + _row["ContainerNo"], "宋体", 9, 50, 130, 0, 0);
                print.Page.AddPageRow(page, "line", "", "", 1, 50, 150, 780, 150);
                print.Page.AddPageRow(page, "string", "Article          Description                          Origin      Qty        Price       Amount",
                    "宋体", 9, 50, 155, 0, 0);
                // Takes this page's slice of lines. With 45 lines, page 2 covers indexes 20 to 39
                // and page 3 covers 40 to 44.
                for (int i = (page - 1) * 20; i < Math.Min(lines.Rows.Count, page * 20); i++)
                {
                    DataRow r = lines.Rows[i];
                    // Pads each value into fixed-width columns: 16, 36 and 10 characters
                    // left-aligned, then 10, 10 and 12 right-aligned, so they line up under the
                    // caption row.
                    string strLine = string.Format("{0,-16} {1,-36} {2,-10} {3,10} {4,10} {5,12}", r["Article"], r.Table.Columns.Contains("G_NAME") ? r["G_NAME"] : "",
                        r.Table.Columns.Contains("CountryofOrigin") ? r["CountryofOrigin"] : "", r["Qty"], r.Table.Columns.Contains("Price") ? r["Price"] : "",
                        r.Table.Columns.Contains("Amount") ? r["Amount"] : "");
                    // Each line steps 20 down from 175, so the 20th line of a page lands at 175 +
                    // 19 × 20 = 555, above the total at 600.
                    print.Page.AddPageRow(page, "string", strLine, "宋体", 9, 50, 175 + (i - (page - 1) * 20) * 20, 0, 0);
                }
                // The total is the row's Amount, not a sum of the printed lines. It is repeated on
                // every page with the page position, for example (2/3).
                print.Page.AddPageRow(page, "string", string.Format("Total: {0}    ({1}/{2})", _row["Amount"], page, pages), "宋体", 9, 50, 600, 0, 0);
            }
            return print;
        }
    }
}
