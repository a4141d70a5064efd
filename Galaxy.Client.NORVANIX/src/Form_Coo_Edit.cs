/*
 * Edits one certificate-of-origin record, a header plus item lines, and saves it through the
 * stored procedure sp_Coo. Opened with an ID other than "0", the form loads the stored header and
 * lines and disables saving; with "0" it starts empty. The search button fills the shared History
 * table from the import view and lists its supplier-origin pairs, so it must run before lines can
 * be added or checked. Each Article edit is checked against the item tables and the ASEAN table;
 * saving runs Verify against History, ties each line to one History row, sends everything as XML
 * and reports the new number through the ShowCooOne delegate.
 */
using System;
using ShowCooOne = Galaxy.Client.BRIDEVO.ShowCooOne;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_Coo_Edit : Form
    {
        /// <summary>
        /// The delegate and ID are stored before InitializeComponent, and the grid is filled after
        /// it. Save and query stay disabled for any ID other than "0", even when no header row is
        /// found.
        /// </summary>
        public Form_Coo_Edit(string Coo_ID, ShowCooOne one)
        {
            _ShowOne = one;
            _Coo_ID = Coo_ID;
            InitializeComponent();
            if (_Coo_ID != "0")
            {
                // The ID goes through long.Parse, so a non-numeric ID throws FormatException out
                // of the constructor.
                DataTable dt = ClsNORVANIX.ExecuteSql("SELECT FORM_E_No, FORM_E_Date, Supplier, Origin FROM Coo WHERE (FORM_E_ID =" + long.Parse(_Coo_ID) + ")", false);
                if (dt.Rows.Count == 1)
                {
                    textBox1.Text = dt.Rows[0][0].ToString().Trim();
                    dTP.Text = dt.Rows[0][1].ToString();
                    // Only the stored "Supplier-Origin" pair is listed, so Split('-') later yields
                    // the same two parts.
                    comboBox1.Items.Add(dt.Rows[0][2].ToString() + "-" + dt.Rows[0][3].ToString());
                    comboBox1.SelectedIndex = 0;
                    dt = ClsNORVANIX.ExecuteSql("SELECT Article, Qty1, Qty2, unit1, unit2, HSCode FROM Coo_DT WHERE (FORM_E_ID =" + long.Parse(_Coo_ID) + ")", false);
                    foreach (DataRow r in dt.Rows)
                    {
                        // Values go into the columns by position: unit1 fills the FORM_E unit
                        // combo column and unit2 fills the read-only 备案单位 column. GW is given no
                        // value. Each Add raises Grid_RowsAdded, which re-enables user-added rows.
                        Grid.Rows.Add(r["Article"].ToString(), r["HSCode"].ToString(), r["Qty1"].ToString(), r["unit1"].ToString(), r["Qty2"].ToString(), r["unit2"].ToString());
                    }
                }
                btn_save.Enabled = false;
                btn_Query.Enabled = false;
            }
        }

        private string _Coo_ID;
        private ShowCooOne _ShowOne;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal in a DataTable.Select
        /// filter or SQL text; for example, A'B becomes A''B. A null value becomes an empty string.
        /// </summary>
        private static string Literal(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs only when Verify passes. Header fields become name/value pairs in Coo[n,0] and
        /// Coo[n,1], and each grid line becomes eight pairs in Coo_Dt. Any exception, including a
        /// line with no History match, ends the save before the procedure runs and shows its
        /// message.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (Verify())
            {
                try
                {
                    string[,] Coo = new string[9, 2];
                    Coo[0, 0] = "FORM_E_No";
                    Coo[0, 1] = textBox1.Text;
                    Coo[1, 0] = "FORM_E_Date";
                    Coo[1, 1] = dTP.Value.ToShortDateString();
                    Coo[2, 0] = "Supplier";
                    // The supplier is the text before the first '-' and the origin is the text
                    // after it. Text with no '-' makes [1] throw, and the catch reports it.
                    Coo[2, 1] = comboBox1.Text.Split('-')[0];
                    Coo[3, 0] = "Origin";
                    Coo[3, 1] = comboBox1.Text.Split('-')[1];
                    Coo[4, 0] = "CSM";
                    Coo[4, 1] = txt_csm.Text;
                    Coo[5, 0] = "Container";
                    Coo[5, 1] = textBox2.Text;

                    Coo[6, 0] = "UpdateUser";
                    Coo[6, 1] = UserManagement.CurrentUser.Guid_UserId.ToString();
                    Coo[7, 0] = "WH";
                    Coo[7, 1] = "松江仓库";
                    Coo[8, 0] = "FORM_E_ID";
                    // The constructor disables saving for any ID other than "0", so a save from
                    // this form sends "0" here.
                    Coo[8, 1] = _Coo_ID.ToString();

                    // The grid allows user-added rows after a query, and the last row is then the
                    // uncommitted new row, which is left out. If AllowUserToAddRows is false
                    // (opened with an existing certificate, after a failed query, or at the row
                    // limit) every row is a real one.
                    string[,,] Coo_Dt = new string[Grid.RowCount - (Grid.NewRowIndex >= 0 ? 1 : 0), 8, 2];
                    for (int i = 0; i < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); i++)
                    {
                        Coo_Dt[i, 0, 0] = "Article";
                        // An empty cell has a null Value, so ToString throws and the whole save is
                        // reported as an error.
                        Coo_Dt[i, 0, 1] = Grid.Rows[i].Cells["Article"].Value.ToString().Trim();

                        Coo_Dt[i, 1, 0] = "Qty1";
                        Coo_Dt[i, 1, 1] = Grid.Rows[i].Cells["Qty1"].Value.ToString().Trim();

                        Coo_Dt[i, 2, 0] = "Qty2";
                        Coo_Dt[i, 2, 1] = Grid.Rows[i].Cells["Qty2"].Value.ToString().Trim();

                        Coo_Dt[i, 3, 0] = "unit1";
                        Coo_Dt[i, 3, 1] = Grid.Rows[i].Cells["FORM_E单位"].Value.ToString().Trim();

                        Coo_Dt[i, 4, 0] = "unit2";
                        Coo_Dt[i, 4, 1] = Grid.Rows[i].Cells["备案单位"].Value.ToString().Trim();

                        Coo_Dt[i, 5, 0] = "HSCode";
                        Coo_Dt[i, 5, 1] = Grid.Rows[i].Cells["HSCode"].Value.ToString().Trim();
                        Coo_Dt[i, 6, 0] = "t_NORVANIX_Invoice_Detail_CSMID";
                        // The line must match exactly one History row on article, CSM quantity,
                        // origin, supplier and CSMID. The quantity is written with two decimals:
                        // Qty2 "12.5" becomes '12.50'. Zero or several matches throw, so no line
                        // is sent. The matched row's detail key goes into the eighth-from-last
                        // pair.
                        if (History.Select("Article='" + Literal(Coo_Dt[i, 0, 1]) + "' and CSM_Qty='" + String.Format("{0:0.00}", double.Parse(Coo_Dt[i, 2, 1])) + "' and CountryofOrigin='" + Literal(comboBox1.Text.Split('-')[1]) + "' and SupplierID='" + Literal(comboBox1.Text.Split('-')[0]) + "' and CSMID='" + Literal(txt_csm.Text) + "'").Length == 1)
                        {
                            Coo_Dt[i, 6, 1] = History.Select("Article='" + Literal(Coo_Dt[i, 0, 1]) + "' and CSM_Qty='" + String.Format("{0:0.00}", double.Parse(Coo_Dt[i, 2, 1])) + "' and CountryofOrigin='" + Literal(comboBox1.Text.Split('-')[1]) + "' and SupplierID='" + Literal(comboBox1.Text.Split('-')[0]) + "' and CSMID='" + Literal(txt_csm.Text) + "'")[0]["t_NORVANIX_Invoice_Detail_CSMID"].ToString();
                        }
                        else
                        {
                            throw new Exception(Coo_Dt[i, 0, 1] + "数量不匹配！");
                        }
                        Coo_Dt[i, 7, 0] = "GW";
                        // A GW cell that was never filled, such as in loaded rows, is sent as "0".
                        if (Grid.Rows[i].Cells["GW"].Value == null)
                        {
                            Coo_Dt[i, 7, 1] = "0";
                        }
                        else
                        {
                            Coo_Dt[i, 7, 1] = Grid.Rows[i].Cells["GW"].Value.ToString().Trim();
                        }
                    }
                    string s = ClsNORVANIX.Array2Sql2008Xml(Coo, Coo_Dt);
                    string o = string.Empty;
                    // o receives the procedure's output text. The delegate is called and the grid
                    // is cleared only when the call reports success.
                    if (ClsNORVANIX.ExecuteSP_2008_xml("sp_Coo", s, out o))
                    {
                        // Splitting on both parentheses makes index 1 the first bracketed part:
                        // "saved (FE123)" gives "FE123". Output with no '(' throws after the
                        // procedure has run, and the catch reports it.
                        string FORM_E_No = o.Split('(', ')')[1];
                        _ShowOne(FORM_E_No, _Coo_ID);
                        ApplicationManagement.ReportOk("添加成功!");
                        Grid.Rows.Clear();
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Holds the rows of one import invoice. It stays an empty table with no columns until a
        /// search succeeds. After a failed search it keeps the earlier invoice's rows.
        /// </summary>
        private DataTable History = new DataTable();
        /// <summary>
        /// Loaded once per form instance during field initialisation, before the constructor body
        /// runs. Grid_CellEndEdit indexes a row by the origin part of the combo text, so that
        /// origin must match one of these column names.
        /// </summary>
        private DataTable ASEAN = AK.ExecuteSql("SELECT  HS, Rate, BN, KH, ID, LA, MY, MM, PH, SG, TH, VN FROM ASEAN");

        /// <summary>
        /// A number shorter than two characters after trimming throws, which reports it and returns
        /// false. Each line problem is reported on its own and the loop continues, so every issue
        /// shows at once. A null cell or an unparsable quantity throws and stops the checks at that
        /// point.
        /// </summary>
        private bool Verify()
        {
            bool done = true;
            try
            {
                if (textBox1.Text.Trim().Length < 2)
                {
                    throw new Exception("FORM_E_No没填!");
                }
                for (int row = 0; row < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); row++)
                {
                    if (History.Select("SupplierID='" + Literal(comboBox1.Text.Split('-')[0]) + "' and CountryofOrigin = '" + Literal(comboBox1.Text.Split('-')[1]) + "' and Article = '" + Literal(Grid.Rows[row].Cells["Article"].Value.ToString().Trim()) + "'").Length < 1)
                    {
                        ApplicationManagement.ReportError(Grid.Rows[row].Cells["Article"].Value.ToString().Trim() + "有问题!");
                        done = false;
                    }

                    // The quantity check runs only when the article and HSCode pair exists for the
                    // supplier and origin. It uses the same two-decimal text as the save, so a
                    // Qty2 that passes here can still fail the save's uniqueness test.
                    if (History.Select("SupplierID='" + Literal(comboBox1.Text.Split('-')[0]) + "' and CountryofOrigin = '" + Literal(comboBox1.Text.Split('-')[1]) + "' and Article = '" + Literal(Grid.Rows[row].Cells["Article"].Value.ToString().Trim()) + "' and HS6 = '" + Literal(Grid.Rows[row].Cells["HSCode"].Value.ToString()) + "' ").Length < 1)
                    {
                        ApplicationManagement.ReportError(Grid.Rows[row].Cells["Article"].Value.ToString().Trim() + ",HSCode:" + Grid.Rows[row].Cells["HSCode"].Value.ToString().Trim() + "有问题！");
                        done = false;
                    }
                    else
                    {
                        if (History.Select("SupplierID='" + Literal(comboBox1.Text.Split('-')[0]) + "' and CountryofOrigin = '" + Literal(comboBox1.Text.Split('-')[1]) + "' and Article = '" + Literal(Grid.Rows[row].Cells["Article"].Value.ToString().Trim()) + "' and HS6 = '" + Literal(Grid.Rows[row].Cells["HSCode"].Value.ToString()) + "' AND CSM_Qty= '" + String.Format("{0:0.00}", double.Parse(Grid.Rows[row].Cells["Qty2"].Value.ToString())) + "'").Length < 1)
                        {
                            ApplicationManagement.ReportError(Grid.Rows[row].Cells["Article"].Value.ToString().Trim() + ",HSCode:" + Grid.Rows[row].Cells["HSCode"].Value.ToString().Trim() + "备案数量问题！");
                            done = false;
                        }
                    }
                    // Quantities below 0.01 are refused: 0.005 fails, while 0.01 passes.
                    if (Double.Parse(Grid.Rows[row].Cells["Qty1"].Value.ToString()) < 0.01)
                    {
                        ApplicationManagement.ReportError(Grid["Article", row].Value.ToString().Trim() + "Qty1不正确!");
                        done = false;
                    }
                    if (Double.Parse(Grid.Rows[row].Cells["Qty2"].Value.ToString()) < 0.01)
                    {
                        ApplicationManagement.ReportError(Grid["Article", row].Value.ToString().Trim() + "Qty2不正确!");
                        done = false;
                    }
                }
                return done;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        #region Grid
        /// <summary>
        /// This runs on every entry into these cells. Entering Qty2 overwrites it with Qty1, and
        /// entering the unit cell resets it to "件", so each must be changed after entering.
        /// </summary>
        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Columns[e.ColumnIndex].Name == "Qty2")
            {
                dgv.Rows[e.RowIndex].Cells["Qty2"].Value = dgv.Rows[e.RowIndex].Cells["Qty1"].Value;
            }
            if (dgv.Columns[e.ColumnIndex].Name == "FORM_E单位")
            {
                dgv.Rows[e.RowIndex].Cells["FORM_E单位"].Value = "件";
            }
        }
        /// <summary>
        /// Acts only on the Article column. The article must map to a book in a warehouse under the
        /// fixed BigWH. That item's unit fills 备案单位, and its eight-digit HS code must have a
        /// non-empty rate for the chosen origin; otherwise the row is removed. Errors, such as a
        /// cleared cell or no matching item, are shown in a message box.
        /// </summary>
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = sender as DataGridView;
                // Mono ends the edit of the new row before the row takes the value typed: the check runs once it is a row
                if (e.RowIndex == dgv.NewRowIndex) { this.BeginInvoke((MethodInvoker)delegate { if (e.RowIndex != dgv.NewRowIndex) Grid_CellEndEdit(sender, e); }); return; }
                if (dgv[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "Article")
                {
                    string Article = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
                    string ksql = "SELECT dbo.t_NORVANIX_Item2ArticleNo.KBookID,dbo.t_NORVANIX_Item2ArticleNo.Warehouse FROM dbo.t_NORVANIX_Item2ArticleNo INNER JOIN dbo.t_Warehouse ON dbo.t_NORVANIX_Item2ArticleNo.Warehouse = dbo.t_Warehouse.WarehouseName WHERE (dbo.t_NORVANIX_Item2ArticleNo.ArticleNo = '" + Article.Replace("'", "''") + "') AND (dbo.t_Warehouse.BigWH = '松江仓库')";
                    System.Data.DataTable dt3 = ClsNORVANIX.ExecuteSql(ksql, false);
                    if (dt3.Rows.Count == 0)
                    {
                        MessageBox.Show("此料号尚未备案！", "请注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        RemoveRowLater(dgv, e.RowIndex);
                        return;
                    }
                    else
                    {
                        // For book IDs 11 and 12 this builds " (KBookID=11)  or (KBookID=12) ",
                        // which is wrapped in parentheses below.
                        string bookids = string.Empty;
                        foreach (System.Data.DataRow dr in dt3.Rows)
                        {
                            if (bookids == string.Empty)
                            {
                                bookids = " (KBookID=" + dr[0].ToString() + ") ";
                            }
                            else
                            {
                                bookids += " or (KBookID=" + dr[0].ToString() + ") ";
                            }
                        }
                        // Only the first mapping row's warehouse is used. An empty result makes
                        // Rows[0] throw into the catch.
                        ksql = "SELECT t_NORVANIX_Item.Unit , LEFT(t_NORVANIX_Item.HSCode,8)  FROM t_NORVANIX_Item INNER JOIN t_Warehouse ON t_NORVANIX_Item.Warehouse = t_Warehouse.WarehouseName where (" + bookids + ") AND (t_NORVANIX_Item.USED IS NULL) AND (t_Warehouse.BigWH = '松江仓库')  AND (t_NORVANIX_Item.Warehouse = '" + Literal(dt3.Rows[0][1].ToString()) + "')";
                        DataTable dt4 = ClsNORVANIX.ExecuteSql(ksql, false);
                        // Column 5 is 备案单位, following the order of the column list.
                        dgv[5, e.RowIndex].Value = dt4.Rows[0][0].ToString();
                        DataRow[] ASEANRows = ASEAN.Select("HS ='" + Literal(dt4.Rows[0][1].ToString()) + "' ");
                        if (ASEANRows.Length > 0)
                        {
                            // The rate column is picked by origin; an origin that is not a column
                            // name throws ArgumentException into the catch.
                            if (ASEANRows[0][comboBox1.Text.Split('-')[1]].ToString() == string.Empty)
                            {
                                MessageBox.Show("该货号的HSCODE不在东盟优惠关税表中！");
                                RemoveRowLater(dgv, e.RowIndex);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该货号的HSCODE不在东盟优惠关税表中！");
                            RemoveRowLater(dgv, e.RowIndex);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        // Mono's DataGridView fails when the row being edited goes within its CellEndEdit (the Tab that ended the edit
        // then moves in a row no longer there): the row is taken off once the edit is over, off the current cell (Mono's
        // grid keeps a removed row's current cell, and the next Tab threw). The new line's first cell is then made current, as a
        // click makes it, and the grid takes the focus back (Mono gives it to nothing when the refusal's message box closes):
        // else the next line typed went nowhere.
        private void RemoveRowLater(DataGridView dgv, int row)
        {
            // The row index is taken when the call is made, and the delegate removes whatever row
            // is at that index once it runs.
            this.BeginInvoke((MethodInvoker)delegate { dgv.CurrentCell = null; dgv.Rows.RemoveAt(row); if (dgv.NewRowIndex >= 0) dgv.CurrentCell = dgv[0, dgv.NewRowIndex]; dgv.Focus(); });
        }
        /// <summary>
        /// Handling the event with an empty body stops the grid's default error dialog. For
        /// example, a loaded unit that is not among the combo column's four items is left without
        /// notice.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        private void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (Grid.Rows[e.RowIndex - 1].Cells[0].Value.ToString().Trim().Length != 8)
                {
                    Grid.Rows[e.RowIndex - 1].Cells[2].Value = "件";
                }
            }
            catch { }
            finally
            {
                // RowCount includes the new row, so at 52 (51 real rows plus the new row) turning
                // off AllowUserToAddRows drops the new row. This leaves 51 rows, all of which
                // Verify and the save treat as real.
                if (Grid.RowCount == 52)
                {
                    Grid.AllowUserToAddRows = false;
                }
                else
                {
                    Grid.AllowUserToAddRows = true;
                }
            }

        }
        #endregion
        #region Button
        /// <summary>
        /// TOP (1) with a descending InvID picks the latest invoice for the CSM, so the result has
        /// at most one row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string cmd = "SELECT TOP (1) CSMID, ContainerNo, InvID FROM v_东盟进口_CSMID_Qty WHERE (CSMID = '" + txt_csm.Text.Replace("'", "''") + "') ORDER BY InvID DESC";
            DataTable dt = AK.ExecuteSql(cmd);
            if (dt.Rows.Count == 1)
            {
                txt_csm.Text = dt.Rows[0]["CSMID"].ToString().Trim();
                textBox2.Text = dt.Rows[0]["ContainerNo"].ToString().Trim();
                // Loads every row of that invoice into History, the table Verify and the save
                // filter against.
                cmd = "SELECT ContainerNo,Article,Qty,InvID,CountryofOrigin,SupplierID,DetailID ,HS6 ,t_NORVANIX_Invoice_Detail_CSMID,CSMID,CSM_Qty FROM [v_东盟进口_CSMID_Qty] WHERE (InvID = " + dt.Rows[0]["InvID"].ToString().Trim() + ")";
                History = AK.ExecuteSql(cmd);
                foreach (DataRow r in History.Rows)
                {
                    // Trimmed values are joined as "Supplier-Origin" and added only if not already
                    // listed. Items are never cleared, so pairs from earlier searches remain.
                    if (!comboBox1.Items.Contains(r["SupplierID"].ToString().Trim() + "-" + r["CountryofOrigin"].ToString().Trim()))
                    {
                        comboBox1.Items.Add(r["SupplierID"].ToString().Trim() + "-" + r["CountryofOrigin"].ToString().Trim());
                    }
                }
                comboBox1.SelectedIndex = 0;
                Grid.AllowUserToAddRows = true;
            }
            else
            {
                // When the search fails, adding rows is turned off, but rows already in the grid
                // stay.
                Grid.AllowUserToAddRows = false;
                ApplicationManagement.ReportError("未能检索到唯一的进口DISCUS单据！");
            }
        }
        #endregion
    }
}
