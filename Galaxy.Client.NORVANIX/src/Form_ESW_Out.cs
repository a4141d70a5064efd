/*
 * Builds outbound customs bill data from a set of CSM IDs and uploads it to the server. The IDs
 * come either from a text box with a typed box number, or from an Excel sheet that also supplies
 * the box number and quantities. btnOpen_Click collects them into the single-column CSM table,
 * resets the shipmentID and SumOFQty fields, and calls CreateBill. CreateBill checks the IDs
 * through CheckCSM, queries the source lines, and fills the typed dataset in the order DT_SUP,
 * bill, bill_dt, bill_dt_from, which the three grids show. Updata_Click checks the IDs again and
 * sends the dataset as XML, closing the form on success.
 */
using Galaxy.Base;
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ESW_Out : Form
    {
        /// <summary>
        /// Returns the ikeausd2cny value for Currency USD in the largest ikeayear that has a USD
        /// row; the subquery finds that year and the join picks its rows. If that year has several
        /// USD rows, the first one returned is used. If there are none, Rows[0] throws, and because
        /// the constructor calls this, the form cannot be built.
        /// </summary>
        private double GetUSDRate()
        {
            //取最大年份的汇率值
            string sqlString = "SELECT t_norvanixRate_1.ikeausd2cny FROM (SELECT MAX(ikeayear) AS ikeayear FROM t_norvanixRate WHERE (Currency = N'USD')) AS f INNER JOIN t_norvanixRate AS t_norvanixRate_1 ON f.ikeayear = t_norvanixRate_1.ikeayear WHERE (t_norvanixRate_1.Currency = N'USD')";
            DataTable data_Order = ClsNORVANIX.ExecuteSql(sqlString, false);
            return Double.Parse(data_Order.Rows[0][0].ToString()) ;
        }
        /// <summary>
        /// Box number for the current run, taken from textBox2 or from Excel cell (3,1) and written
        /// into every bill row.
        /// </summary>
        private string shipmentID = string.Empty;
        /// <summary>
        /// Total of the Excel quantity column. Only the Excel tab adds to it, and CreateBill
        /// compares it with the inbound quantity only for that tab.
        /// </summary>
        private double SumOFQty = 0;
        /// <summary>
        /// Rate placed on every bill row; it is read once when the form is created.
        /// </summary>
        private double USDRate;
        public Form_ESW_Out()
        {
            InitializeComponent();
            // The bills (all of the one supplier row, 00000), the lines of the bill and the sources of the line current
            // above them, as the relation paths DT_SUP.FK_DT_CSM_bill... would, which Mono's binding refuses.
            ClsNORVANIX2.FollowRelation(Grid_Bill, Grid_Bill_Dt, "FK_bill_bill_dt");
            ClsNORVANIX2.FollowRelation(Grid_Bill_Dt, Grid_Bill_Dt_From, "FK_bill_dt_bill_dt_from");
            // Read once here, so later changes to the rate table take effect only when the form is
            // opened again.
            USDRate = GetUSDRate();
        }
        private void label3_Click(object sender, EventArgs e)
        {
            // The dialog opens only while the label does not name an existing file, so after a
            // valid pick further clicks do nothing. The initial prompt text is not a file, so the
            // first click opens it.
            if (!System.IO.File.Exists(label3.Text))
            {
                string ss = string.Empty;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = false;
                ofd.ShowDialog();
                // On cancel FileName is empty, so the label is cleared and the generate button
                // stays disabled until a real file is chosen.
                ss = ofd.FileName;
                label3.Text = ss;
                if (System.IO.File.Exists(ss))
                {
                    btnOpen.Enabled = true;
                }
                else
                {
                    btnOpen.Enabled = false;
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Tables are emptied from bill_dt_from up to DT_SUP, the reverse of the order
            // CreateBill fills them. Per-run state is reset too, so an early return leaves nothing
            // from the previous run.
            dS_CSM.Clear();
            eswDS_Out_temp1.bill_dt_from.Rows.Clear();
            eswDS_Out_temp1.bill_dt.Rows.Clear();
            eswDS_Out_temp1.bill.Rows.Clear();
            eswDS_Out_temp1.DT_SUP.Rows.Clear();
            shipmentID = string.Empty;
            SumOFQty = 0;
            int index = tabControl1.SelectedIndex;
            if (index == 0)
            {
                // The box number must be longer than 6 characters after trimming, although the
                // untrimmed text is what gets stored. For example, "ABC1234" (7 characters) passes
                // and "ABC123" fails.
                if (textBox2.Text.Trim().Length > 6)
                {
                    shipmentID = textBox2.Text;
                    // The input holds one CSM ID per line. Empty lines are dropped, entries are
                    // not trimmed, and the primary-key Contains check skips duplicates, so lines
                    // A, A, B give two rows.
                    string[] tl_CSM = txtCSM.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string d in tl_CSM)
                    {
                        if (!dS_CSM.Tables[0].Rows.Contains(d))
                        {
                            dS_CSM.Tables[0].Rows.Add(new object[] { d });
                        }
                    }
                    // Only input with no non-empty line leaves the table empty here.
                    if (dS_CSM.Tables[0].Rows.Count == 0)
                    {
                        ApplicationManagement.ReportError("CSM ID 必填!");
                        return;
                    }
                }
                else
                {
                    ApplicationManagement.ReportError("箱号必填!");
                    return;
                }
            }
            else
            {
                //取得Excel文件数据
                Excel.Application m_Excel = new Excel.Application();
                m_Excel.Workbooks.Open(label3.Text,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing);
                Excel.Workbook m_Book = m_Excel.Workbooks[1];
                Excel.Worksheet m_Sheet = m_Book.Worksheets[1] as Excel.Worksheet;
                // Cell (3,1) of the first sheet holds the box number. Anything under 6 characters
                // after trimming is rejected, so 6 characters pass here while the text-box path
                // needs 7.
                string SMID = ((Excel.Range)m_Sheet.Cells[3, 1]).Text.ToString().Trim();
                if (SMID.Trim().Length < 6)
                {
                    m_Excel.Quit();
                    ApplicationManagement.ReportError("箱号有错!");
                    return;
                }
                shipmentID = SMID;
                // Data starts at row 3; column 3 holds the CSM ID and column 10 the quantity.
                int i = 3;
                do
                {
                    string ss = ((Excel.Range)m_Sheet.Cells[i, 3]).Text.ToString().Trim();
                    string s5 = ((Excel.Range)m_Sheet.Cells[i, 5]).Text.ToString().Trim();
                    string s4 = ((Excel.Range)m_Sheet.Cells[i, 4]).Text.ToString().Trim();
                    // The quantity column is parsed before the blank-ID check, so a blank or
                    // non-numeric quantity cell is reported here and the ID check is never reached.
                    double s10;
                    if (!double.TryParse(((Excel.Range)m_Sheet.Cells[i, 10]).Text.ToString().Trim(), out s10))
                    {
                        m_Excel.Quit();
                        ApplicationManagement.ReportError("发现第" + i.ToString() + "行数量有错!");
                        return;
                    }
                    if (ss == string.Empty)
                    {
                        m_Excel.Quit();
                        ApplicationManagement.ReportError("发现第" + i.ToString() + "行CSM ID为空!");
                        return;
                    }
                    if (!dS_CSM.Tables[0].Rows.Contains(ss))
                    {
                        dS_CSM.Tables[0].Rows.Add(new object[] { ss });
                    }
                    SumOFQty += s10;
                    //以下跳转下一行
                    SMID = ((Excel.Range)m_Sheet.Cells[++i, 1]).Text.ToString().Trim();
                    if ((SMID.Trim().Length > 3) && (SMID.Trim() != shipmentID.Trim()))
                    {
                        m_Excel.Quit();
                        ApplicationManagement.ReportError("发现2个箱号!");
                        return;
                    }
                }
                while (SMID.Length > 3);
                // Excel is quit on each return path of this branch before the error is reported or
                // bills are built.
                m_Excel.Quit();
                if (dS_CSM.Tables[0].Rows.Count == 0)
                {
                    ApplicationManagement.ReportError("CSM ID 必填!");
                    return;
                }
            }
            // Both tabs reach here with the CSM table filled; index tells CreateBill whether to
            // run the quantity check.
            CreateBill(index);
        }

        private void CreateBill(int TabIndex)
        {
            try
            {
                // If any CSM ID fails the check, CheckCSM has already reported it and nothing is
                // built.
                if (CheckCSM())
                {
                    if (TabIndex == 1)
                    {
                        //检查出口数量是否与入库数量相等
                        string sqlString = "SELECT SUM(Qty) FROM t_ESW_BarBill_Detail_From WHERE ";
                        // Builds "(CSMID = 'a') OR (CSMID = 'b')" from the table, doubling any
                        // single quotes inside the IDs.
                        string whereSQLString = string.Empty;
                        foreach (DataRow dr in dS_CSM.Tables[0].Rows)
                        {
                            if (whereSQLString == string.Empty)
                            {
                                whereSQLString = " (CSMID = '" + dr[0].ToString().Replace("'", "''") + "')";
                            }
                            else
                            {
                                whereSQLString = whereSQLString + " OR (CSMID = '" + dr[0].ToString().Replace("'", "''") + "')";
                            }
                        }
                        DataTable data_Order = ClsNORVANIX.ExecuteSql(sqlString + whereSQLString, false);
                        if (data_Order.Rows.Count > 0)
                        {
                            txtInfo.Text = "入库数量" + data_Order.Rows[0][0].ToString() + ",出口数量" + SumOFQty.ToString() + ".";
                            // The stored sum must equal the Excel total exactly, compared as
                            // doubles. For example, 120 stored against 118.5 read stops with an
                            // error, and txtInfo is left showing both figures.
                            if (Double.Parse(data_Order.Rows[0][0].ToString()) != SumOFQty)
                            {
                                ApplicationManagement.ReportError("出库数量与入库数量不相等!");
                                return;
                            }
                        }
                    }
                    // Source lines per CSM ID; each grouped detail line is later matched against
                    // these to fill bill_dt_from.
                    string incomeString = "SELECT esw_BarBill_Dt_FormID, supplier, ArticleNo, Qty, c_Qty, CSMID, ShipmentORCTN, g_name, g_modal,hs, Price, Unit FROM  vi_ESW_BarBill_Detail_From where (categoryValue=1) ";
                    string ExcaString = " SELECT dbo.t_ESW_BarBill_Detail.ArticleNo, dbo.t_ESW_BarBill_Detail.g_name, dbo.t_ESW_BarBill_Detail.g_modal, dbo.t_ESW_BarBill_Detail.essential  ,dbo.t_ESW_BarBill_Detail.hs, ";
                    // Weights and volume are shared out by c_Qty. A detail with GW 100 over c_Qty
                    // 50 and a source line with c_Qty 10 gives 100 / 50 * 10 = 20 for that line,
                    // and these amounts are summed per group.
                    ExcaString += @" dbo.t_ESW_BarBill_Detail.Price, SUM(dbo.t_ESW_BarBill_Detail_From.Qty) AS Qty, SUM(dbo.t_ESW_BarBill_Detail_From.c_Qty) AS c_Qty, 
                                         dbo.t_ESW_BarBill_Detail.Unit, SUM(dbo.t_ESW_BarBill_Detail.GW / dbo.t_ESW_BarBill_Detail.c_Qty * dbo.t_ESW_BarBill_Detail_From.c_Qty) 
                                         AS GW, SUM(dbo.t_ESW_BarBill_Detail.NW / dbo.t_ESW_BarBill_Detail.c_Qty * dbo.t_ESW_BarBill_Detail_From.c_Qty) AS NW, 
                                         SUM(dbo.t_ESW_BarBill_Detail.Vol / dbo.t_ESW_BarBill_Detail.c_Qty * dbo.t_ESW_BarBill_Detail_From.c_Qty) AS Vol, 
                                         SUM(dbo.t_ESW_BarBill_Detail.Price * dbo.t_ESW_BarBill_Detail.c_Qty) AS amount";
                    ExcaString += @" FROM dbo.t_ESW_BarBill_Detail_From INNER JOIN
                                         dbo.t_ESW_BarBill_Detail ON dbo.t_ESW_BarBill_Detail_From.eswBarDtID = dbo.t_ESW_BarBill_Detail.eswBarDtID INNER JOIN
                                         dbo.t_ESW_BarBill ON dbo.t_ESW_BarBill_Detail.eswBarID = dbo.t_ESW_BarBill.eswBarID INNER JOIN
                                         dbo.t_ESW ON dbo.t_ESW_BarBill.eswID = dbo.t_ESW.eswID";
                    // The marker in this WHERE clause is replaced with the CSM OR-filter when the
                    // query is run.
                    ExcaString += " WHERE (=====) AND (dbo.t_ESW.deluser IS NULL) AND (dbo.t_ESW.categoryValue = 1)";
                    ExcaString += @" GROUP BY dbo.t_ESW_BarBill_Detail.ArticleNo, dbo.t_ESW_BarBill_Detail.supplier, dbo.t_ESW_BarBill_Detail.g_name, dbo.t_ESW_BarBill_Detail.g_modal, 
                                           dbo.t_ESW_BarBill_Detail.hs, dbo.t_ESW_BarBill_Detail.Price, dbo.t_ESW_BarBill_Detail.Unit,dbo.t_ESW_BarBill_Detail.essential";

                    string whereSQLString2 = string.Empty;
                    foreach (DataRow dr in dS_CSM.Tables[0].Rows)
                    {
                        if (whereSQLString2 == string.Empty)
                        {
                            whereSQLString2 = " (CSMID = '" + dr[0].ToString().Replace("'", "''") + "')";
                        }
                        else
                        {
                            whereSQLString2 = whereSQLString2 + " OR (CSMID = '" + dr[0].ToString().Replace("'", "''") + "')";
                        }
                    }
                    DataTable DataInsert = ClsNORVANIX.ExecuteSql(incomeString + "and (" + whereSQLString2 + ")", false);
                    DataTable data_Order1 = ClsNORVANIX.ExecuteSql(ExcaString.Replace("=====", whereSQLString2), false);
                    // The copy is consumed row by row in the loop, so data_Order1 keeps the full
                    // count used for the bill total.
                    DataTable data_Order2 = data_Order1.Copy();

                    //先插入DT_SUP
                    this.eswDS_Out_temp1.DT_SUP.AddDT_SUPRow("00000", UserManagement.CurrentUser.UserId);
                    // One bill per 20 grouped lines, rounded up: 45 lines give 1 + 44 / 20 = 3
                    // bills of 20, 20 and 5. With no lines, -1 / 20 truncates to 0, so one bill
                    // without lines is still added.
                    int ii = 1 + (data_Order1.Rows.Count - 1) / 20;
                    for (int k = 0; k < ii; k++)
                    {
                        this.eswDS_Out_temp1.bill.AddbillRow("海关条码", "出口", this.eswDS_Out_temp1.DT_SUP[0], 1, "USD", USDRate, shipmentID);
                        for (int kk = 0; kk < 20; kk++)
                        {
                            if (data_Order2.Rows.Count == 0)
                            {
                                break;
                            }
                            // Each line attaches to the last bill row added, and each source row
                            // below attaches to the last bill_dt row, so the order of adds sets
                            // the parent links.
                            this.eswDS_Out_temp1.bill_dt.Addbill_dtRow((this.eswDS_Out_temp1.bill.Rows[this.eswDS_Out_temp1.bill.Rows.Count - 1] as eswDS_Out_temp.billRow),
                                "00000", data_Order2.Rows[0]["ArticleNo"].ToString(), data_Order2.Rows[0]["g_name"].ToString(), data_Order2.Rows[0]["g_modal"].ToString(),
                                Double.Parse(data_Order2.Rows[0]["qty"].ToString()), Double.Parse(data_Order2.Rows[0]["c_qty"].ToString()), Double.Parse(data_Order2.Rows[0]["NW"].ToString()),
                                Double.Parse(data_Order2.Rows[0]["GW"].ToString()), Double.Parse(data_Order2.Rows[0]["price"].ToString()), Double.Parse(data_Order2.Rows[0]["vol"].ToString()),
                                data_Order2.Rows[0]["hs"].ToString(), data_Order2.Rows[0]["Unit"].ToString(), data_Order2.Rows[0]["essential"].ToString());
                            // Source rows are matched on article, name, model, hs, price and unit.
                            // Supplier and essential, which the query also groups on, are not part
                            // of this filter.
                            string rowSel = "ArticleNo='" + data_Order2.Rows[0]["ArticleNo"].ToString().Replace("'", "''") + "' and  g_name='" + data_Order2.Rows[0]["g_name"].ToString().Replace("'", "''") +
                                            "' and  g_modal='" + data_Order2.Rows[0]["g_modal"].ToString().Replace("'", "''") + "' and hs='" + data_Order2.Rows[0]["hs"].ToString().Replace("'", "''") +
                                            "' and Price= '" + data_Order2.Rows[0]["price"].ToString() + "' and  Unit='" + data_Order2.Rows[0]["Unit"].ToString().Replace("'", "''") + "'";

                            foreach (DataRow drt in DataInsert.Select(rowSel))
                            {
                                this.eswDS_Out_temp1.bill_dt_from.Addbill_dt_fromRow((this.eswDS_Out_temp1.bill_dt.Rows[this.eswDS_Out_temp1.bill_dt.Rows.Count - 1] as eswDS_Out_temp.bill_dtRow),
                                drt["supplier"].ToString(), drt["ArticleNo"].ToString(), Double.Parse(drt["qty"].ToString()), Double.Parse(drt["c_qty"].ToString()),
                                drt["CSMID"].ToString(), drt["ShipmentORCTN"].ToString(), int.Parse(drt["esw_BarBill_Dt_FormID"].ToString()));
                            }
                            // Removing the head row lets the next grouped line be read from index
                            // 0 on the following pass.
                            data_Order2.Rows[0].Delete();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure, including a parse error on a query value, is reported by its
                // message; rows already added stay in the dataset and the grids.
                ApplicationManagement.ReportError(ee.Message);
            }
        }

        /// <summary>
        /// Looks up each CSM ID in the view and stops at the first one not found, reporting that
        /// ID; an empty table returns true.
        /// </summary>
        private bool CheckCSM()
        {
            foreach (DataRow dr in dS_CSM.Tables[0].Rows)
            {
                string sqlString_Order = "SELECT CSMID FROM vi_ESW_可用的CSM WHERE (CSMID = '" + dr[0].ToString().Replace("'", "''") + "')";
                DataTable data_InsertBefore = ClsNORVANIX.ExecuteSql(sqlString_Order, false);
                if (data_InsertBefore.Rows.Count == 0)
                {
                    ApplicationManagement.ReportError("CSM ID:" + dr[0].ToString() + "无效!" + System.Environment.NewLine + " 不存在或入库未完成或已经出库!");
                    return false;
                }
            }
            return true;
        }


        private void Updata_Click(object sender, EventArgs e)
        {
            // IDs are checked against the view again here, so an ID no longer listed blocks the
            // upload even if bills were already generated.
            if (CheckCSM())
            {
                // The default namespace attribute is stripped from the XML and a utf-16
                // declaration is prepended before sending.
                string tStr = eswDS_Out_temp1.GetXml().Replace("xmlns=\"http://tempuri.org/eswDS_Out_temp.xsd\"", "");
                tStr = @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine + tStr;
                var dtx = new ValueHelper();
                dtx.SetValue("XML", tStr);
                // OP carries a label text followed by the same XML.
                dtx.SetValue("OP", "导入报文" + tStr);
                string errinfo = string.Empty;
                // On failure the returned error text is shown and the form stays open with its
                // data; on success the form reports and closes.
                if (!RequestManagement.SendRequest(out errinfo, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_out", dtx.GetXml(), true))
                {
                    MessageBox.Show(errinfo);
                    return;
                }
                ApplicationManagement.ReportOk("单证上传成功！");
                this.Close();
            }
        }
    }
}
