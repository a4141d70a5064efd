/*
 * Loads every incoming invoice line that still has quantity available into a grid where only the
 * added 出境数量 column can be edited. The filled quantities then become an outgoing invoice. Each
 * chosen line sends its incoming line ID, the quantity and an amount priced at the incoming unit
 * price, under a header holding the invoice number, category and weights.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.ObvoDex.Lanrobex
{
    /// <summary>
    /// 出境管理的“挑货”（Form_Out 按名打开）：从入境库存（obvodex.Lanrobex_可用数量）中挑出本次出境的数量，
    /// 填发票号、类别（保税展示、出境发票、一般贸易发票）、净重、毛重，经 obvodex.p_Lanrobex_Out_Insert 存为出境发票，
    /// 金额按入境单价折算；outID 为新发票的 InvID。
    /// </summary>
    public class Form_Out_New : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private DataTable _stock;
        private TextBox txtInvoiceNo;
        private ComboBox cboCategory;
        private TextBox txtNW;
        private TextBox txtGW;
        private DataGridView grid;

        public Form_Out_New()
        {
            InitializeComponent();
            this.AddButton("保存", () => { SaveData(); });
            LoadStock();
        }

        public DialogResult ShowForm(params string[] args)
        {
            return this.ShowDialog();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel head = new FlowLayoutPanel();
            head.Dock = DockStyle.Top;
            head.Height = 34;
            txtInvoiceNo = new TextBox { Name = "txtInvoiceNo", Width = 160 };
            cboCategory = new ComboBox { Name = "cboCategory", Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
            cboCategory.Items.AddRange(new object[] { "保税展示", "出境发票", "一般贸易发票" });
            cboCategory.SelectedIndex = 0;
            txtNW = new TextBox { Name = "txtNW", Width = 80 };
            txtGW = new TextBox { Name = "txtGW", Width = 80 };
            head.Controls.Add(new Label { AutoSize = true, Text = "INVOICE NO", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtInvoiceNo);
            head.Controls.Add(new Label { AutoSize = true, Text = "类别", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(cboCategory);
            head.Controls.Add(new Label { AutoSize = true, Text = "NW", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtNW);
            head.Controls.Add(new Label { AutoSize = true, Text = "GW", Margin = new Padding(6, 8, 0, 0) });
            head.Controls.Add(txtGW);
            grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            this.panel1.Controls.Add(grid);
            this.panel1.Controls.Add(head);
            grid.BringToFront();
            this.ClientSize = new Size(900, 480);
            this.Name = "Form_Out_New";
            this.Text = "Lanrobex出境挑货";
        }

        private void LoadStock()
        {
            // 单价 is the incoming line's amount per unit. Lines with zero or less available
            // quantity are left out.
            _stock = DBPisces.DB.SqlForDataTable(@"SELECT a.Inv_DTID, a.InvoiceNo, a.SN, a.商品名称, a.客户型号规格, a.序列号, a.可用数量,
                d.Currency, d.Amount / d.Qty AS 单价 FROM obvodex.Lanrobex_可用数量 a INNER JOIN obvodex.Lanrobex_In_Detail d ON d.Inv_DTID = a.Inv_DTID
                WHERE (a.可用数量 > 0) ORDER BY a.Inv_DTID", true);
            // Added on the client, so it starts as DBNull in every row, which means nothing is
            // taken from that line.
            _stock.Columns.Add("出境数量", typeof(decimal));
            grid.DataSource = _stock;
            foreach (DataGridViewColumn col in grid.Columns) col.ReadOnly = col.Name != "出境数量";
        }

        private void SaveData()
        {
            if (!CheckEmptyInput(txtInvoiceNo, "请输入发票号！")) return;
            // Commits the cell still being edited; otherwise the last quantity typed would not yet
            // be in _stock.
            grid.EndEdit();
            try
            {
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("Head");
                xh.WriteElementString("InvoiceNo", txtInvoiceNo.Text.Trim());
                // Sends the combo text, which is always one of the three items because the list
                // cannot be typed into.
                xh.WriteElementString("Category", cboCategory.Text);
                xh.WriteElementString("NW", txtNW.Text.Trim());
                xh.WriteElementString("GW", txtGW.Text.Trim());
                int count = 0;
                foreach (DataRow row in _stock.Rows)
                {
                    if (row["出境数量"] == DBNull.Value || (decimal)row["出境数量"] <= 0) continue;
                    decimal qty = (decimal)row["出境数量"];
                    decimal price = row["单价"] == DBNull.Value ? 0 : Convert.ToDecimal(row["单价"]);
                    xh.ElementStart("DT");
                    xh.WriteElementString("Inv_In_DTID", row["Inv_DTID"].ToString());
                    xh.WriteElementString("Qty", qty.ToString(CultureInfo.InvariantCulture));
                    // Rounded to two places: 单价 3.333 times 3 is 9.999, sent as 10.00. A missing
                    // price gives an amount of 0.
                    xh.WriteElementString("Amount", Math.Round(price * qty, 2).ToString(CultureInfo.InvariantCulture));
                    xh.ElementFinish();
                    count++;
                }
                xh.ElementFinish();
                xh.Finish();
                // Checked after the XML is built. With no positive quantity, nothing is sent and
                // the dialog stays open.
                if (count == 0)
                {
                    Galaxy.Client.Smart.Base.ShowError("请填写出境数量！");
                    return;
                }
                SQL.ExecProc2("[obvodex].[p_Lanrobex_Out_Insert]", "", xh.GetXml(), ref outID);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
