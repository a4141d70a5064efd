/*
 * Reads an invoice workbook into an editable grid of thirteen text columns. The invoice number and
 * gross weight come from labeled rows, and the net weight is the sum of the item weights. Header
 * and items are then sent as XML to a stored procedure. 导入 works only on what the grid and boxes
 * hold at that moment, so any value can be edited after loading, and the dialog closes with OK
 * only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.ObvoDex.Lanrobex
{
    /// <summary>
    /// 入境管理的“导入”（Form_In 按名打开）：读入一份入境发票工作簿（进境备案的格式：第 8 行 INVOICE NO，
    /// 第 12 行起每行一项：SN、Name、Brand、HSCode、Model1、Model2、Qty、Cites、Certificate、Weight、Origin、Currency、Amount），
    /// 确认发票号、净重、毛重后经 obvodex.p_Lanrobex_In_Import 存入，outID 为新发票的 InvID。
    /// </summary>
    public class Form_In_New : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private readonly DataTable _lines = new DataTable("DT");
        private TextBox txtInvoiceNo;
        private TextBox txtNW;
        private TextBox txtGW;
        private Label lblFile;
        private DataGridView grid;

        public Form_In_New()
        {
            foreach (string col in new[] { "SN", "Name", "Brand", "HSCode", "Model1", "Model2", "Qty", "Cites", "Certificate", "Weight", "Origin", "Currency", "Amount" })
            {
                _lines.Columns.Add(col);
            }
            InitializeComponent();
            this.AddButton("选择文件", () => { SelectFile(); });
            this.AddButton("导入", () => { SaveData(); });
        }

        /// <summary>
        /// The arguments are ignored; the form always opens modally.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            return this.ShowDialog();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel head = new FlowLayoutPanel();
            head.Dock = DockStyle.Top;
            head.Height = 34;
            lblFile = new Label { AutoSize = true, Text = "未选择文件", Margin = new Padding(6, 8, 12, 0) };
            txtInvoiceNo = new TextBox { Name = "txtInvoiceNo", Width = 160 };
            txtNW = new TextBox { Name = "txtNW", Width = 80 };
            txtGW = new TextBox { Name = "txtGW", Width = 80 };
            head.Controls.Add(lblFile);
            head.Controls.Add(new Label { AutoSize = true, Text = "INVOICE NO", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtInvoiceNo);
            head.Controls.Add(new Label { AutoSize = true, Text = "NW", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtNW);
            head.Controls.Add(new Label { AutoSize = true, Text = "GW", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtGW);
            grid = new DataGridView { Dock = DockStyle.Fill, DataSource = _lines, AllowUserToAddRows = false };
            this.panel1.Controls.Add(grid);
            this.panel1.Controls.Add(head);
            grid.BringToFront();
            this.ClientSize = new Size(900, 480);
            this.Name = "Form_In_New";
            this.Text = "Lanrobex入境发票导入";
        }

        private void SelectFile()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
                ofd.Title = "选择文件";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    OpenFile(ofd.FileName);
                }
            }
        }

        private void OpenFile(string fn)
        {
            try
            {
                List<List<string>> aList = Galaxy.Client.Smart.Base.GetXlsFileTOList(fn, 13, "", false, 500);
                // Cleared so that opening a second file replaces the earlier lines instead of
                // adding to them.
                _lines.Clear();
                decimal weight = 0;
                bool ended = false;
                // aList[r][c] is the text of row r, column c (aList[0] holds the column names).
                for (int i = 1; i < aList.Count; i++)
                {
                    string first = aList[i][1].Trim();
                    // The labeled rows are looked for in every row, inside the item block or not.
                    // The number is whatever follows the first colon, so INVOICE NO: A123 gives
                    // A123; with no colon, IndexOf returns -1 and the whole text is kept.
                    if (first.ToUpper().StartsWith("INVOICE NO")) txtInvoiceNo.Text = first.Substring(first.IndexOf(':') + 1).Trim();
                    if (first.ToUpper().StartsWith("TOTAL GROSS")) txtGW.Text = Number(first);
                    // The item lines start at row 12 and end at the first row without a name (the totals row).
                    if (i < 12 || ended) continue;
                    // Once set, this latch keeps every later row, even one with a name, out of the
                    // items.
                    if (aList[i][2].Trim() == string.Empty) { ended = true; continue; }
                    DataRow row = _lines.NewRow();
                    // Workbook columns 1 to 13 fill SN through Amount in order, as text.
                    for (int c = 0; c < 13; c++) row[c] = aList[i][c + 1].Trim();
                    _lines.Rows.Add(row);
                    // Parsed with the invariant culture, so weights must use a dot. A non-numeric
                    // weight throws, the catch reports it, and txtNW and lblFile are left
                    // unchanged.
                    weight += decimal.Parse(row["Weight"].ToString(), CultureInfo.InvariantCulture);
                }
                txtNW.Text = weight.ToString(CultureInfo.InvariantCulture);
                lblFile.Text = System.IO.Path.GetFileName(fn);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>The number in a totals text such as " TOTAL GROSS : 12.5 KG".</summary>
        private static string Number(string text)
        {
            // Example: after the colon " 12.5 KG" remains, and upper-casing lets kg or Kg match
            // too before KG is removed, giving 12.5.
            return text.Substring(text.IndexOf(':') + 1).ToUpper().Replace("KG", string.Empty).Trim();
        }

        private void SaveData()
        {
            if (!CheckEmptyInput(txtInvoiceNo, "请输入发票号！")) return;
            // An empty grid is refused, so a header without items is never sent.
            if (_lines.Rows.Count == 0)
            {
                Galaxy.Client.Smart.Base.ShowError("没有可导入的明细！");
                return;
            }
            try
            {
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("Head");
                xh.WriteElementString("InvoiceNo", txtInvoiceNo.Text.Trim());
                xh.WriteElementString("NW", txtNW.Text.Trim());
                xh.WriteElementString("GW", txtGW.Text.Trim());
                foreach (DataRow row in _lines.Rows)
                {
                    xh.ElementStart("DT");
                    foreach (DataColumn col in _lines.Columns)
                    {
                        string value = row[col].ToString();
                        // Cites is reduced to a flag: yes or true in any letter case, or exactly
                        // 1, become 1. Anything else, including an empty cell, becomes 0.
                        if (col.ColumnName == "Cites") value = value.ToLower() == "yes" || value.ToLower() == "true" || value == "1" ? "1" : "0";
                        xh.WriteElementString(col.ColumnName, value);
                    }
                    xh.ElementFinish();
                }
                xh.ElementFinish();
                xh.Finish();
                SQL.ExecProc2("[obvodex].[p_Lanrobex_In_Import]", "", xh.GetXml(), ref outID);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
