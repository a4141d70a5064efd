/*
 * Loads stock in/out movements for the selected book and a list of book item numbers, keeps
 * running quantity totals per group, and shows the rows that fall within a date range in the grid.
 * Form_InOutDt_Shown fills CbBook for the logon warehouse, and AddItem turns the typed item
 * numbers into ItemLists entries. button1_Click calls ShowDT, which picks show_FXDT or show_SJDT
 * by LogonWH to fill the private DS with totals. It then copies the date-filtered, sorted subset
 * into the grid-bound dS_InOutDetail. SetColer runs last to band the grid rows by group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_InOutDt : Form
    {
        #region 专有变量
        /// <summary>
        /// Holds every queried row with its running totals. The grid is bound to dS_InOutDetail
        /// instead. Totals are therefore computed before the date filter, so a displayed row's
        /// totals include earlier rows that the filter hides.
        /// </summary>
        DS_InOutDetail DS = new DS_InOutDetail();
        #endregion

        #region 构造
        public Form_InOutDt()
        {
            InitializeComponent();
            Grid.Dock = DockStyle.Fill;
            // The form opens 100 pixels narrower and shorter than the primary screen's working
            // area.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - 100;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - 100;
            this.StartPosition = FormStartPosition.CenterScreen;
            dT2.Value = ClsNORVANIX2.DateEnd(EnvironmentManagement.ServerDatetime.Date);
            dT1.Value = DateTime.Parse("2008-1-1");
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example A'B
        /// becomes A''B. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture, allowing only surrounding whitespace, a sign and a
        /// decimal point, then reformats the decimal; " -12.50 " gives "-12.50". Letters, group
        /// separators or exponents throw, and show_SJDT's catch reports that.
        /// </summary>
        private static string SqlNumber(string value)
        {
            NumberStyles styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            return decimal.Parse(value, styles, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs one query for all listed item numbers and accumulates totals in result order.
        /// Returns false when ItemLists is empty or any step throws, so the caller clears the grid.
        /// </summary>
        private bool show_FXDT()
        {
            try
            {
                DS.vi_进出明细.Rows.Clear();

                string strSql = "SELECT 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";
                strSql += " IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID,CustomCheckTime,帐册 FROM vi_进出明细";
                strSql += " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') and (帐册='" + SqlText(CbBook.Text) + "')";
                // True for one or more items.
                if (ItemLists.Items.Count > 0.5)
                {
                    strSql += " AND (";
                    for (int i = 0; i < ItemLists.Items.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Item numbers are inserted unquoted; AddItem only admits strings that
                            // pass IsNumber.
                            strSql += " (帐册项号 = " + ItemLists.Items[i].ToString().Trim() + ")";
                        }
                        else
                        {
                            strSql += " or (帐册项号 = " + ItemLists.Items[i].ToString().Trim() + ")";
                        }
                    }
                    strSql += ")";
                }
                else { return false; }
                // The running-total loop resets whenever book, item number or part number changes,
                // so it relies on this ordering to keep each group's rows contiguous.
                strSql += " ORDER BY 帐册,帐册项号,料号,CustomCheckTime ,IKEA库存确认时间";
                string str = ClsNORVANIX.ExecuteSqlWithXmlSchema(strSql, dS_InOutDetail.GetXmlSchema(), "vi_进出明细");
                // An empty result leaves the table cleared, yet the method still returns true.
                if (str != string.Empty)
                {
                    DS.vi_进出明细.ReadXml(new System.IO.StringReader(str));
                    if (DS.vi_进出明细.Rows.Count > 0)
                    {
                        // Each group starts from zero. 数量 is added to the first total only when
                        // the customs confirmation time parses as a date, and to the second total
                        // only when the other time does. For example, quantities 5 (both dated)
                        // then 3 (customs only) give 5/5, then 8/5. A non-integer 数量 makes
                        // int.Parse throw.
                        int BookNo_QTY = 0, NORVANIX_QTY = 0;
                        string BookNum = string.Empty, ItemCode = string.Empty, BookName = string.Empty;
                        foreach (DataRow row in DS.vi_进出明细.Rows)
                        {
                            if (BookNum != row["帐册项号"].ToString() || ItemCode != row["料号"].ToString() || BookName != row["帐册"].ToString())
                            {
                                BookNo_QTY = 0; NORVANIX_QTY = 0;
                                BookNum = row["帐册项号"].ToString(); ItemCode = row["料号"].ToString(); BookName = row["帐册"].ToString();
                            }
                            if (ClsNORVANIX.IsDate(row["海关库存确认时间"].ToString())) { BookNo_QTY += int.Parse(row["数量"].ToString()); }
                            if (ClsNORVANIX.IsDate(row["IKEA库存确认时间"].ToString())) { NORVANIX_QTY += int.Parse(row["数量"].ToString()); }
                            row["海关帐册数量"] = BookNo_QTY;
                            row["IKEA库存数量"] = NORVANIX_QTY;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ClsNORVANIX.MsgBox(e.Message); return false;
            }
        }
        /// <summary>
        /// For each item number, reads base rows from vi_松江进出明细基数 that carry starting balances. For
        /// each base row, it appends the later movements of the same part and book. Totals then run
        /// forward from each group's first row instead of from zero.
        /// </summary>
        private bool show_SJDT()
        {
            try
            {
                DS.vi_进出明细.Rows.Clear();
                if (ItemLists.Items.Count > 0.5)
                {

                    for (int j = 0; j < ItemLists.Items.Count; j++)
                    {
                        DateTime dt;
                        double QTY_XZ, QTY_XZ_NORVANIX;
                        string ItemCh = ItemLists.Items[j].ToString().Trim();
                        // 0 as 数量 makes the base row add nothing when accumulated, so its stored
                        // totals become the group's opening balance.
                        string strSql = "SELECT 发票ID ,海关条码,料号,HS代码,0 as 数量,仓库 ,海关库存确认时间 ,IKEA库存确认时间,帐册项号 ,业务类别,";
                        strSql += " CustomCheckTime,CSMID,ContainerNo,帐册,海关帐册数量,IKEA库存数量  FROM vi_松江进出明细基数";
                        strSql += " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') and (帐册='" + SqlText(CbBook.Text) + "') AND (帐册项号 =" + ItemCh +")";
                        string strXml = string.Empty;
                        // Base rows are read into their own dataset so they can be iterated while
                        // follow-up rows are appended to DS.
                        DS_InOutDetail DSTemp = new DS_InOutDetail();
                        strXml = ClsNORVANIX.ExecuteSqlWithXmlSchema(strSql, dS_InOutDetail.GetXmlSchema(), "vi_进出明细");
                        if (strXml != string.Empty)
                        {
                            DSTemp.vi_进出明细.ReadXml(new System.IO.StringReader(strXml));
                            foreach (DS_InOutDetail.vi_进出明细Row row in DSTemp.vi_进出明细.Rows)
                            {                                
                                // The base row goes into DS before its movements, so it is the
                                // first row of its group in the totals loop below.
                                DS.vi_进出明细.Rows.Add(row.ItemArray);
                                // An empty or unparsable customs confirmation time throws here and
                                // aborts the whole load through the catch.
                                dt = DateTime.Parse(row["海关库存确认时间"].ToString());
                                QTY_XZ = double.Parse(row["海关帐册数量"].ToString());
                                QTY_XZ_NORVANIX = double.Parse(row["IKEA库存数量"].ToString());
                                strSql = "SELECT 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";
                                strSql += " IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID,帐册 FROM vi_进出明细";
                                strSql += " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') AND (帐册项号 =" + ItemCh + ")";
                                // Compares 料号 numerically; a part number SqlNumber cannot parse
                                // throws.
                                strSql += " AND (料号 =" + SqlNumber(row["料号"].ToString()) + ") AND (帐册 ='" + SqlText(row["帐册"].ToString()) + "')";
                                // Picks movements strictly later than the base row's customs
                                // confirmation time on either time column.
                                strSql += " AND ((海关库存确认时间 > CONVERT(DATETIME, '" + dt.ToString() + "', 102)) OR";
                                strSql += " (IKEA库存确认时间 > CONVERT(DATETIME, '" + dt.ToString() + " ', 102)))";
                                strSql += " ORDER BY CustomCheckTime ,IKEA库存确认时间";
                                strXml = ClsNORVANIX.ExecuteSqlWithXmlSchema(strSql, dS_InOutDetail.GetXmlSchema(), "vi_进出明细");
                                // ReadXml appends to the existing rows, so movements follow their
                                // base row.
                                if (strXml != string.Empty) { DS.vi_进出明细.ReadXml(new System.IO.StringReader(strXml)); }
                            }
                        }
                    }
                    if (DS.vi_进出明细.Rows.Count > 0)
                    {
                        double BookNo_QTY = 0, NORVANIX_QTY = 0;
                        string BookNum = string.Empty, ItemCode = string.Empty, BookName = string.Empty;
                        foreach (DataRow row in DS.vi_进出明细.Rows)
                        {
                            // On a group change the totals are seeded from the row's stored
                            // balances. For example, a base row holding 100 and a following
                            // customs-dated movement of 20 shows 100, then 120.
                            if (BookNum != row["帐册项号"].ToString() || ItemCode != row["料号"].ToString() || BookName != row["帐册"].ToString())
                            {
                                BookNo_QTY = double.Parse(row["海关帐册数量"].ToString()); NORVANIX_QTY = double.Parse(row["IKEA库存数量"].ToString());
                                BookNum = row["帐册项号"].ToString(); ItemCode = row["料号"].ToString(); BookName = row["帐册"].ToString();
                            }
                            if (ClsNORVANIX.IsDate(row["海关库存确认时间"].ToString())) { BookNo_QTY += int.Parse(row["数量"].ToString()); }
                            if (ClsNORVANIX.IsDate(row["IKEA库存确认时间"].ToString())) { NORVANIX_QTY += int.Parse(row["数量"].ToString()); }
                            row["海关帐册数量"] = BookNo_QTY;
                            row["IKEA库存数量"] = NORVANIX_QTY;
                        }
                    }
                }
                else { return false; }
                return true;
            }
            catch (Exception e)
            {
                ClsNORVANIX.MsgBox(e.Message); return false;
            }
        }
        private bool ShowDT()
        {
            // Any warehouse other than this literal name takes the base-plus-movements path.
            if (ClsNORVANIX.LogonWH == "奉贤仓库")
            {
                return this.show_FXDT();
            }
            else
            {
                return this.show_SJDT();
            }
        }


        #region 按钮事件
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.ShowDT())
            {
                // Keeps rows whose customs or other confirmation time lies between midnight of the
                // start date and the full end value of dT2.
                string strfilter = "(海关库存确认时间>='" + dT1.Value.Date.ToString() + "' and 海关库存确认时间<='" + dT2.Value.ToString() + "')";
                strfilter += "  or (IKEA库存确认时间>='" + dT1.Value.Date.ToString() + "' and IKEA库存确认时间<='" + dT2.Value.ToString() + "')";
                // Cleared first so repeated queries replace rather than accumulate.
                dS_InOutDetail.vi_进出明细.Rows.Clear();
                DataRow[] rows = DS.vi_进出明细.Select(strfilter);
                foreach (DataRow row in rows)
                {
                    dS_InOutDetail.vi_进出明细.ImportRow(row);
                }
                // Sorting happens on a copy's DefaultView. The sorted rows are then re-added to
                // the bound table, so the grid shows them in that order.
                DS_InOutDetail DSTemp = (DS_InOutDetail)dS_InOutDetail.Copy();
                // For 松江仓库 the order is the ID column alone, keeping the sequence in which the
                // rows were added to the bound table.
                if (ClsNORVANIX.LogonWH == "松江仓库") { DSTemp.vi_进出明细.DefaultView.Sort = "ID"; }
                else { DSTemp.vi_进出明细.DefaultView.Sort = "帐册,帐册项号,料号,CustomCheckTime,IKEA库存确认时间"; }

                DataTable dt = DSTemp.vi_进出明细.DefaultView.ToTable();
                dS_InOutDetail.vi_进出明细.Rows.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    dS_InOutDetail.vi_进出明细.Rows.Add(row.ItemArray);
                }
                DSTemp.Dispose();
                // Must follow the reload, since colouring walks the grid rows just rebound.
                this.SetColer();
            }
            else
            {
                // A failed or empty-list load leaves an empty grid rather than stale rows.
                dS_InOutDetail.vi_进出明细.Rows.Clear();
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            ClsNORVANIX2.OutExcel(Grid);
        }
        private void Grid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Opens the bill query for the clicked cell's value and ignores blank cells.
            if (e.Cell.Value.ToString().Trim() != string.Empty)
            {
                Form_CustomBillQuery fa = new Form_CustomBillQuery();
                fa.QueryBillID(e.Cell.Value.ToString().Trim());
            }
        }

        private void Form_InOutDt_Shown(object sender, EventArgs e)
        {
            // With no logon warehouse yet, InitLogonWH is asked for one, and the form is disposed
            // if that fails.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH()) { this.Dispose(); }
            }
            // The names listed become CbBook entries, whose Text is the 帐册 filter in both queries.
            string strSql = "SELECT WarehouseName FROM t_Warehouse WHERE (BigWH = '" + SqlText(ClsNORVANIX.LogonWH) + "')";
            CbBook.DisplayMember = "WarehouseName";
            CbBook.ValueMember = "WarehouseName";
            CbBook.DataSource = ClsNORVANIX.ExecuteSql(strSql, false);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// Collects runs of characters that IsNumber accepts; any other character ends a run. Each
        /// run is added to ItemLists once, so "1,2,2,15" yields 1, 2 and 15.
        /// </summary>
        private void AddItem()
        {
            string str = ID1.Text.Trim();
            string s1 = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                if (ClsNORVANIX.IsNumber(str.Substring(i, 1))) { s1 += str.Substring(i, 1); }
                else
                {
                    if (!ItemLists.Items.Contains(s1))
                    {
                        if (ClsNORVANIX.IsNumber(s1)) { ItemLists.Items.Add(s1); }
                    }
                    s1 = string.Empty;
                }
            }
            // Adds the final run, which no trailing separator flushed.
            if (ClsNORVANIX.IsNumber(s1))
            {
                if (!ItemLists.Items.Contains(s1))
                {
                    if (ClsNORVANIX.IsNumber(s1)) { ItemLists.Items.Add(s1); }
                }
            }
            // Selecting the text lets the next entry overwrite it.
            ID1.SelectAll();
        }
        private void button5_Click(object sender, EventArgs e)
        {
            ItemLists.Items.Clear();
        }

        private void ID1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter adds items just like the add button.
            if (e.KeyCode == Keys.Enter)
            {
                AddItem();
            }
        }
        #endregion

        /// <summary>
        /// Alternates white and yellow backgrounds for consecutive rows sharing item number, part
        /// number and book. The colour starts as Magenta so the first group becomes white; groups
        /// A, A, B, C give white, white, yellow, white.
        /// </summary>
        private void SetColer()
        {
            string s1 = string.Empty, s2 = string.Empty, s3 = string.Empty;
            Color c = Color.Magenta;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = Grid.Rows[i];
                if (s1 != row.Cells["帐册项号"].Value.ToString() || s2 != row.Cells["料号"].Value.ToString() || s3 != row.Cells["帐册"].Value.ToString())
                {
                    s1 = row.Cells["帐册项号"].Value.ToString(); s2 = row.Cells["料号"].Value.ToString(); s3 = row.Cells["帐册"].Value.ToString();
                    if (c == Color.White) { c = Color.Yellow; }
                    else { c = Color.White; }
                }
                row.CellAppearance.BackColor = c;
            }
        }
    }
}
