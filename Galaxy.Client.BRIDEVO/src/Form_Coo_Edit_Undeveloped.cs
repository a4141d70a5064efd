/*
 * Creates a certificate-of-origin record with its article lines, or shows an existing one, from
 * import data found by CSM number and container. A new record starts with button1_Click, which
 * finds one import invoice, loads its lines into History and lists its supplier-origin pairs. Grid
 * edits are then checked against History and the LD tariff table. btn_save_Click validates through
 * Verify, gets each line's In_Out_Detail_CSMID_ID from History, sends header and lines to sp_Coo
 * and reports the result through the ShowCooOne callback. Changing the CSM or container text
 * clears the grid, because the lines belong to that search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_Coo_Edit_Undeveloped : Form
    {
        /// <summary>
        /// Record key used in the header SQL and sent as FORM_E_ID. "0" means a new record; any
        /// other value loads an existing one.
        /// </summary>
        private string _Coo_ID;
        /// <summary>
        /// Callback run after a save, with the identifier parsed from the stored procedure's reply
        /// and _Coo_ID.
        /// </summary>
        private ShowCooOne _ShowOne;
        /// <summary>
        /// Import lines of the invoice found by button1_Click. It stays null until a search
        /// succeeds, and the edit and save checks all query it.
        /// </summary>
        private System.Data.DataTable History;
        #region 构造函数
        public Form_Coo_Edit_Undeveloped()
        {
            InitializeComponent();
        }
        public Form_Coo_Edit_Undeveloped(string Coo_ID, ShowCooOne one)
        {
            _ShowOne = one;
            _Coo_ID = Coo_ID;
            InitializeComponent();
            // For an existing record, the header and lines are only loaded for display and saving
            // is turned off. Only new records ("0") can be saved.
            if (_Coo_ID != "0")
            {
                System.Data.DataTable t = AK.ExecuteSql("SELECT FORM_E_No, FORM_E_Date, Supplier, Origin,CSM,Container FROM Coo WHERE (FORM_E_ID =" + _Coo_ID + ")");
                // A record is filled in only when the key matches exactly one header row.
                // Otherwise the form stays blank.
                if (t.Rows.Count == 1)
                {
                    textBox1.Text = t.Rows[0][0].ToString();
                    txt_csm.Text = t.Rows[0]["CSM"].ToString();
                    textBox2.Text = t.Rows[0]["Container"].ToString();
                    dTP.Value = DateTime.Parse(t.Rows[0][1].ToString());
                    // The pair is stored as "Supplier-Origin". Later code splits the text on '-'
                    // to get SupplierID at index 0 and origin at index 1.
                    comboBox1.Items.Add(t.Rows[0]["Supplier"].ToString() + "-" + t.Rows[0]["Origin"].ToString());
                    comboBox1.SelectedIndex = 0;
                    t = AK.ExecuteSql("SELECT Article, HSCode,Qty1, Qty2, unit1, unit2,GW FROM Coo_DT WHERE (FORM_E_ID =" + _Coo_ID + ")");
                    foreach (System.Data.DataRow r in t.Rows)
                    {
                        // Values go in by column position: Article, HSCode, Qty1, FORM_E unit,
                        // Qty2, registered unit, GW.
                        Grid.Rows.Add(r["Article"].ToString(), r["HSCode"].ToString(), r["Qty1"].ToString(), r["unit1"].ToString().Trim(), r["Qty2"].ToString(), r["unit2"].ToString().Trim(), r["GW"].ToString());
                    }
                }
                btn_save.Enabled = false;
            }
        }
        #endregion

        #region 按钮事件   保存CO和Detail
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (Verify())
                {
                    // Header as name/value pairs. Supplier and Origin come from splitting the
                    // selected combo text, for example "S01-KH" gives S01 and KH.
                    string[,] _CO = { { "FORM_E_No", textBox1.Text },
                                          { "FORM_E_Date", dTP.Value.ToShortDateString() },
                                          { "Supplier", comboBox1.Text.Split('-')[0]},
                                          { "Origin", comboBox1.Text.Split('-')[1] },
                                           { "CSM",txt_csm.Text },
                                          {"Container", textBox2.Text},
                                          {"UpdateUser", UserManagement.CurrentUser.Guid_UserId.ToString() },
                                      { "WH", AK.LoginWH(this) },
    { "FORM_E_ID", _Coo_ID.ToString() },
    { "Category", "最不发达" }
    };
                    // One entry per data row, with 8 fields and a name/value pair for each. The
                    // blank new-row placeholder is left out while row adding is on (NewRowIndex >=
                    // 0).
                    string[,,] _DT = new string[Grid.RowCount - (Grid.NewRowIndex >= 0 ? 1 : 0), 8, 2];
                    for (int i = 0; i < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); i++)
                    {
                        _DT[i, 0, 0] = "Article";
                        _DT[i, 0, 1] = Grid.Rows[i].Cells["Article"].Value.ToString().Trim();

                        _DT[i, 1, 0] = "Qty1";
                        _DT[i, 1, 1] = Grid.Rows[i].Cells["Qty1"].Value.ToString().Trim();

                        _DT[i, 2, 0] = "Qty2";
                        _DT[i, 2, 1] = Grid.Rows[i].Cells["Qty2"].Value.ToString().Trim();
                        _DT[i, 3, 0] = "unit1";
                        _DT[i, 3, 1] = Grid.Rows[i].Cells["FORM_E单位"].Value.ToString().Trim();

                        _DT[i, 4, 0] = "unit2";
                        _DT[i, 4, 1] = Grid.Rows[i].Cells["备案单位"].Value.ToString().Trim();

                        _DT[i, 5, 0] = "HSCode";
                        _DT[i, 5, 1] = Grid.Rows[i].Cells["HSCode"].Value.ToString().Trim();

                        _DT[i, 6, 0] = "In_Out_Detail_CSMID_ID";
                        // A line is linked to an import line only when article, CSM_Qty, origin,
                        // supplier and CSMID all match. Qty2 is written with two decimals, so an
                        // entry of 5 is compared as '5.00'.
                        if (History.Select("Article='" + _DT[i, 0, 1] + "' and CSM_Qty='" + string.Format("{0:0.00}", double.Parse(_DT[i, 2, 1])) +
                            "' and CountryofOrigin='" + comboBox1.Text.Split('-')[1].Trim() +
                                   "' and SupplierID='" + comboBox1.Text.Split('-')[0].Trim() +
                        "' and CSMID = '" + txt_csm.Text + "'").Length > 0)
                        {
                            _DT[i, 6, 1] = History.Select("Article='" + _DT[i, 0, 1] + "' and CSM_Qty='" + string.Format("{0:0.00}", double.Parse(_DT[i, 2, 1])) +
                            "' and CountryofOrigin='" + comboBox1.Text.Split('-')[1].Trim() +
                                   "' and SupplierID='" + comboBox1.Text.Split('-')[0].Trim() +
                        "' and CSMID = '" + txt_csm.Text + "'")[0]["In_Out_Detail_CSMID_ID"].ToString();
                        }
                        else
                        {
                            // Any line without a match stops the whole save. The catch below shows
                            // the message and nothing is sent.
                            throw new Exception(_DT[i, 0, 1] + "数量无法匹配。");
                        }
                        _DT[i, 7, 0] = "GW";
                        // A blank GW cell is sent as "0" and never as a missing value.
                        if (Grid.Rows[i].Cells["GW"].Value == null)
                        {
                            _DT[i, 7, 1] = "0";
                        }
                        else
                        {
                            _DT[i, 7, 1] = Grid.Rows[i].Cells["GW"].Value.ToString().Trim();
                        }
                    }
                    // Header and line arrays are turned into one XML string, which is the single
                    // argument to sp_Coo.
                    string _s = AK.Array2Sql2008Xml(_CO, _DT);
                    string re = string.Empty;
                    if (AK.ExecuteSP(out re, "sp_Coo", _s, false))
                    {
                        // The reply's text between the first '(' and ')' is taken as the new
                        // identifier, so "OK(123)" gives "123". A reply without parentheses
                        // throws, and the catch shows that error.
                        string m = re.Split('(', ')')[1];
                        _ShowOne.Invoke(m, _Coo_ID);
                        ApplicationManagement.ReportOk("添加成功!");
                        textBox1.SelectAll();
                        textBox1.Focus();
                        // Only the grid and the focus are reset after success. The header fields
                        // keep their values for the next entry.
                        Grid.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns false after reporting the first problem. Rules: FORM_E_No needs at least 2
        /// characters, each Article exactly 8, and Qty1 and Qty2 at least 0.01. An empty cell or an
        /// unparsable number also ends here, as false.
        /// </summary>
        private bool Verify()
        {
            try
            {
                if (textBox1.Text.Trim().Length < 2) throw new Exception("FORM_E_No没填!");
                for (int i = 0; i < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); i++)
                {
                    if (Grid.Rows[i].Cells["Article"].Value.ToString().Trim().Length != 8) throw new Exception(Grid.Rows[i].Cells["Article"].Value.ToString().Trim() + "长度不正确!");
                    if (double.Parse(Grid.Rows[i].Cells["Qty1"].Value.ToString()) < 0.01) throw new Exception(Grid["Article", i].Value.ToString().Trim() + "Qty1不正确!");
                    if (double.Parse(Grid.Rows[i].Cells["Qty2"].Value.ToString()) < 0.01) throw new Exception(Grid["Article", i].Value.ToString().Trim() + "Qty2不正确!");
                }
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        #endregion

        #region 检索符合条件的SKU
        /// <summary>
        /// The LD tariff table is read once, while the form is being constructed, because field
        /// initializers run before the constructor body.
        /// </summary>
        System.Data.DataTable LD = AK.ExecuteSql("SELECT HS, 最不发达国家特惠税率 FROM LD");
        private void button1_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            // A container entry shorter than 5 characters is ignored, and the search uses CSMID
            // alone. TOP (1) with InvID DESC picks the newest invoice, so the count below is 0 or
            // 1.
            if (textBox2.Text.Trim().Length < 5)
            {
                sql = "SELECT TOP (1) CSMID, ContainerNo, InvID FROM v_最不发达国家进口_CSMID_Qty WHERE (CSMID = '" + txt_csm.Text.Replace("'", "''") + "') ORDER BY InvID DESC";
            } else
            {
                sql = "SELECT TOP (1) CSMID, ContainerNo, InvID FROM v_最不发达国家进口_CSMID_Qty WHERE (CSMID = '" + txt_csm.Text.Replace("'", "''") + "' and ContainerNo='" + textBox2.Text.Trim().Replace("'", "''") + "') ORDER BY InvID DESC";
            }
            System.Data.DataTable t = AK.ExecuteSql(sql);
            if (t.Rows.Count == 1)
            {
                sql = "SELECT COUNT(*) FROM dbo.In_Out_Bill WHERE (InvID = " + t.Rows[0]["InvID"].ToString().Trim() + ") AND (NoticeNo IS NOT NULL)";
                System.Data.DataTable d = AK.ExecuteSql(sql);
                // An invoice whose bill already has a NoticeNo only gets a notice. Its lines are
                // not loaded.
                if (int.Parse(d.Rows[0][0].ToString().Trim()) > 0)
                {
                    MessageBox.Show("已经导入亿通了！", "只是提醒以下");
                }
                else
                {
                    // Writing these text boxes fires their TextChanged handlers, which clear the
                    // grid before the new data loads.
                    txt_csm.Text = t.Rows[0]["CSMID"].ToString().Trim();
                    textBox2.Text = t.Rows[0]["ContainerNo"].ToString().Trim();
                    sql = @"SELECT ContainerNo,Article,Qty,InvID,CountryofOrigin,SupplierID,HSCode,HSCode8,IODetail_ID ,HSCode2 ,In_Out_Detail_CSMID_ID,CSMID,CSM_Qty FROM [dbGalaxy_BRIDEVO].[dbo].[v_最不发达国家进口_CSMID_Qty] WHERE (InvID = " + t.Rows[0]["InvID"].ToString().Trim() + ")";
                    History = AK.ExecuteSql(sql);
                    foreach (DataRow r in History.Rows)
                    {
                        // Adds each distinct SupplierID-CountryofOrigin pair once. Items from
                        // earlier searches stay, because the list is never cleared here.
                        if (!comboBox1.Items.Contains(r["SupplierID"].ToString().Trim() + "-" + r["CountryofOrigin"].ToString().Trim()))
                        {
                            comboBox1.Items.Add(r["SupplierID"].ToString().Trim() + "-" + r["CountryofOrigin"].ToString().Trim());
                        }
                    }
                    comboBox1.SelectedIndex = 0;
                    // Rows can be entered only after a successful search, since the checks in
                    // Grid_CellEndEdit need History.
                    Grid.AllowUserToAddRows = true;
                }
            }
            else
            {
                Grid.AllowUserToAddRows = false;
                ApplicationManagement.ReportError("未能检索到唯一的进口DISCUS单据！");
            }
        }
        #endregion


        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView _grid = sender as DataGridView;
                // An Article not found in History for the selected supplier and origin has its row
                // removed straight away.
                if (_grid[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "Article")
                {
                    string art = _grid[e.ColumnIndex, e.RowIndex].Value.ToString();
                    System.Data.DataRow[] d1 = History.Select("Article='" + art
                        + "' and CountryofOrigin='" + comboBox1.Text.Split('-')[1]
                        + "' and  SupplierID ='" + comboBox1.Text.Split('-')[0]
                        + "'");
                    if (d1.Length < 1)
                    {
                        MessageBox.Show("Art不在录入范围内");
                        _grid.Rows.RemoveAt(e.RowIndex);
                    }
                }
                if (_grid[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "HSCode")
                {
                    // Reads the Article from the column to the left, which works because HSCode
                    // sits right after Article.
                    string art = _grid[e.ColumnIndex - 1, e.RowIndex].Value.ToString();
                    System.Data.DataRow[] d1 = History.Select("Article='" + art
                       + "' and CountryofOrigin='" + comboBox1.Text.Split('-')[1]
                       + "' and  SupplierID ='" + comboBox1.Text.Split('-')[0] + "' and HSCode ='" + _grid[e.ColumnIndex, e.RowIndex].Value.ToString() + "'");
                    if (d1.Length > 0)
                    {
                        // HSCode8 comes from the first History row for the article. It must have a
                        // non-empty LD preferential rate, or the row is removed.
                        d1 = History.Select("Article='" + art
                       + "' and CountryofOrigin='" + comboBox1.Text.Split('-')[1]
                       + "' and  SupplierID ='" + comboBox1.Text.Split('-')[0] + "'");
                        System.Data.DataRow[] rs = LD.Select("HS ='" + d1[0]["HSCode8"].ToString() + "' ");
                        if (rs.Length > 0)
                        {
                            if (rs[0]["最不发达国家特惠税率"].ToString() == string.Empty)
                            {
                                MessageBox.Show("该货号的HSCODE不在最不发达优惠关税表中！");
                                _grid.Rows.RemoveAt(e.RowIndex);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该货号的HSCODE不在最不发达优惠关税表中！");
                            _grid.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                    else
                    {
                        // A wrong HSCode only gives a message. The row is kept.
                        MessageBox.Show("该货号的HSCODE有错误！");
                    }
                }
                // After every edit, both unit columns (indexes 3 and 5) are set to "件",
                // overwriting any earlier choice. Any exception ends the handler silently.
                _grid[3, e.RowIndex].Value = "件";
                _grid[5, e.RowIndex].Value = "件";
            }
            catch
            {
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            Grid.Rows.Clear();
        }

        private void txt_csm_TextChanged(object sender, EventArgs e)
        {
            Grid.Rows.Clear();
        }

        private void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // Looks at the row above the added one. For the first row the index is -1, which
                // throws and is caught.
                if (Grid.Rows[e.RowIndex - 1].Cells[0].Value.ToString().Trim().Length != 8)
                {
                    Grid.Rows[e.RowIndex - 1].Cells[2].Value = "件";
                    Grid.Rows[e.RowIndex - 1].Cells[4].Value = "件";
                }
                // Once the count reaches 22, including the blank new row, users can no longer add
                // rows. Any other count turns adding back on.
                if (Grid.RowCount == 22)
                {
                    Grid.AllowUserToAddRows = false;
                }
                else
                {
                    Grid.AllowUserToAddRows = true;
                }
            }
            catch
            {
            }
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows only the error context, such as a formatting or commit stage. The event is not
            // marked as handled.
            MessageBox.Show(e.Context.ToString());
        }
    }
}
