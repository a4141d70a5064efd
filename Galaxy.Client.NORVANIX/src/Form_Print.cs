/*
 * Preview loads one invoice head row with the given SQL, then that invoice's detail lines ordered
 * by 显示序号. It writes every page as DSPrint text and line rows at absolute coordinates, then hands
 * the set to AK.Print. Each page repeats the title, number line, seller and buyer blocks, column
 * header and footers; only its slice of detail lines differs. Form_ContractPrint reuses the same
 * layout with its own head query, bill category and title.
 */
using System.Data;
using System.Windows.Forms;
using DSPrint = Galaxy.Client.BRIDEVO.Ds.DSPrint;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The invoice and packing list (Form_Print) and the contract (Form_ContractPrint) of an invoice, laid out
    /// as DSPrint pages for AK.Print's preview: the seller and buyer blocks and the footers of ClsNORVANIX2 for
    /// the invoice's warehouse and business category, then the invoice's lines, 20 to a page.
    /// </summary>
    public class Form_Print : Form
    {
        private const int LinesPerPage = 20;

        /// <summary>Previews the invoice and packing list of invoice ID.</summary>
        public void Show_Print(string InvID)
        {
            // long.Parse throws on an ID that is not an integer, so only a number is placed in the
            // SQL text.
            Preview("SELECT * FROM t_NORVANIX_Invoice WHERE (ID = " + long.Parse(InvID) + ")", "pack_list", "INVOICE & PACKING LIST");
        }

        protected void Preview(string strHeadSql, string strBillCategory, string strTitle)
        {
            DataTable head = ClsNORVANIX.ExecuteSql(strHeadSql, true);
            if (head.Rows.Count == 0)
            {
                ClsNORVANIX.MsgBox("没有找到发票！");
                return;
            }
            // When the query matches several rows only the first is printed; for a ContractNo this
            // is the first invoice returned with that contract.
            DataRow h = head.Rows[0];
            string BC = h["BusinessCategory"].ToString().Trim();
            string WH = h["Warehouse"].ToString().Trim();
            DataTable lines = ClsNORVANIX.ExecuteSql("SELECT ArticleNo, HSCode, ZZ1, QTY, UnitPrice, Amount, NW, GW FROM vi_NORVANIX_Invoice_Detail WHERE (ID = " + h["ID"] + ") ORDER BY 显示序号", true);
            DSPrint ds = new DSPrint();
            // Ceiling division with a floor of one page: 0 lines give 1 page, 20 give 1, 21 give
            // 2.
            int pages = System.Math.Max(1, (lines.Rows.Count + LinesPerPage - 1) / LinesPerPage);
            for (int p = 1; p <= pages; p++)
            {
                ds.Page.AddPageRow(p, "string", strTitle, "黑体", 18, 300, 40, 0, 0);
                ds.Page.AddPageRow(p, "string", "No. " + ClsNORVANIX2.WHCode(WH) + h["InvoiceNO"].ToString().Trim() + "    " + h["ContractNo"].ToString().Trim()
                    + "    " + ClsNORVANIX2.PriceCategory(BC) + "    " + h["Currency"].ToString().Trim(), "宋体", 9, 60, 80, 0, 0);
                // y restarts on every page, so each page has the same header layout.
                float y = 105;
                foreach (string direction in new string[] { "Seller", "Buyer" })
                {
                    ds.Page.AddPageRow(p, "string", direction + ":", "宋体", 9, 60, y, 0, 0);
                    // At most six lines per party, 15 apart; an empty string from BuyerAndSeller
                    // ends that party's block early.
                    for (int row = 1; row < 7; row++)
                    {
                        string s = ClsNORVANIX2.BuyerAndSeller(WH, ClsNORVANIX.LogonWHGroup, BC, direction, row, strBillCategory);
                        if (s == string.Empty) break;
                        ds.Page.AddPageRow(p, "string", s, "宋体", 9, 120, y, 0, 0);
                        y += 15;
                    }
                    y += 8;
                }
                ds.Page.AddPageRow(p, "line", "", "", 1, 60, y, 760, y);
                ds.Page.AddPageRow(p, "string", "ArticleNo        HSCode       品名                         QTY        Price       Amount       NW        GW", "宋体", 9, 60, y + 5, 0, 0);
                y += 25;
                // Page p prints rows (p-1)*20 up to min(count, p*20)-1; with 45 lines, page 3 gets
                // rows 40 to 44.
                for (int i = (p - 1) * LinesPerPage; i < System.Math.Min(lines.Rows.Count, p * LinesPerPage); i++)
                {
                    DataRow r = lines.Rows[i];
                    // The format pads each column to a fixed width but does not cut longer values,
                    // which push the later columns to the right.
                    ds.Page.AddPageRow(p, "string", string.Format("{0,-16}{1,-13}{2,-28}{3,10}{4,12}{5,13}{6,10}{7,10}", r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7]), "宋体", 9, 60, y, 0, 0);
                    y += 15;
                }
                ds.Page.AddPageRow(p, "line", "", "", 1, 60, y + 5, 760, y + 5);
                // Two footer rows 15 apart below the last detail line, seller text at x 60 and
                // buyer text at x 420.
                for (int row = 1; row < 3; row++)
                {
                    ds.Page.AddPageRow(p, "string", ClsNORVANIX2.ContractFoot(WH, ClsNORVANIX.LogonWHGroup, BC, "seller", row), "宋体", 9, 60, y + 15 * row, 0, 0);
                    ds.Page.AddPageRow(p, "string", ClsNORVANIX2.ContractFoot(WH, ClsNORVANIX.LogonWHGroup, BC, "buyer", row), "宋体", 9, 420, y + 15 * row, 0, 0);
                }
            }
            new AK.Print(ds);
        }
    }

    /// <summary>The contract of the invoice whose contract number is shown in the cell (Form_Invoice).</summary>
    public class Form_ContractPrint : Form_Print
    {
        public void ShowContract(string ContractNo)
        {
            // Single quotes are doubled, so a contract number containing ' stays inside the SQL
            // string literal.
            Preview("SELECT * FROM t_NORVANIX_Invoice WHERE (ContractNo = '" + ContractNo.Replace("'", "''") + "')", "contract", "CONTRACT 合同");
        }
    }
}
