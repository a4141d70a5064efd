/*
 * Loads the customs-bill records for one container and lets the user stamp or revoke stock
 * confirmations on them. The constructor takes a category string that decides which confirmation
 * column pair is shown and which business category (BC) the invoice lookup filters on. Pressing
 * Enter in the container box fills Grid1 with matching invoices and shows the first invoice's
 * bills in Grid2. ShowCustomBill refills Grid2 from the status dataset for a chosen invoice. The
 * buttons in Grid2 either load a barcode's item lines into Grid3 or write a confirmation through
 * ClsNORVANIX.ExecuteSP_Update and then patch the row's cells locally.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Infragistics.Shared;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_CheckBill_New : Form
    {

        /// <summary>
        /// Business category value for the invoice query; stays empty when the constructor gets an
        /// unknown category, so the query then matches BusinessCategory = ''.
        /// </summary>
        private string BC = string.Empty;

        /// <summary>
        /// InitializeComponent must run first, because the switch hides columns of Grid2's band,
        /// which the designer code builds.
        /// </summary>
        public Form_CheckBill_New( string CheckCategory)
        {
            InitializeComponent();
            string Column = string.Empty;
            this.Text = CheckCategory.Trim();
            // Each known category sets the OK button text, picks BC, and hides the confirmation
            // pair that does not apply; the three bill-out categories differ only in BC.
            switch(CheckCategory.Trim())
            {
                case "进口报关单.入海关帐册确认":
                    Column = "入海关帐册确认";
                    BC = "进口";
                    // Hiding only affects display; both pairs are still loaded by ShowCustomBill,
                    // and Grid2_ClickCellButton still reacts to whichever button is clicked.
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认"].Hidden = true;
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认时间"].Hidden = true;
                    break;
                case "进口报关单.入IKEA仓库确认":
                    Column = "入IKEA仓库确认";
                    BC = "进口";
                    Grid2.DisplayLayout.Bands[0].Columns["海关库存确认"].Hidden = true;
                    Grid2.DisplayLayout.Bands[0].Columns["海关库存确认时间"].Hidden = true;
                    break;
                case "内贸报关单.出海关帐册确认":
                    Column = "出海关帐册确认";
                    BC = "内贸";
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认"].Hidden = true;
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认时间"].Hidden = true;
                    break;
                case "出口报关单.出海关帐册确认":
                    Column = "出海关帐册确认";
                    BC = "出口";
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认"].Hidden = true;
                    Grid2.DisplayLayout.Bands[0].Columns["IKEA库存确认时间"].Hidden = true;
                    break;
            }
            // For an unknown category, Column stays empty and the OK button keeps its designer
            // text; the button is invisible from the designer either way.
            if (Column != string.Empty)
            {
                OK.Text = Column;
                OK.Enabled = false;
            }
            // Grid3 gets summary totals for these four columns; the list is passed wrapped in
            // commas, exactly as written here.
            string FormatSummaryRowColumn = ",QTY,NW,GW,Amount,";
            ClsNORVANIX.CreateSummaryRow(Grid3, FormatSummaryRowColumn);


        }

        /// <summary>
        /// Runs the invoice search when Enter is released; every other key is ignored.
        /// </summary>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key; the trimmed text must be at least 4 characters, so a
            // short entry such as "AB1" starts no query.
            if (e.KeyValue == 13 && (textBox1.Text.Trim().Length > 3))
            {
                string SelectSql = @"SELECT ID, ContainerNo FROM vi_Invoice";
                // Filters by the logged-on warehouse, the form's BC and the exact container
                // number; single quotes in the input are doubled so that they stay inside the SQL
                // string literal.
                SelectSql = SelectSql + " WHERE (仓库 = '" + ClsNORVANIX.LogonWH + "') AND (BusinessCategory = '" + BC + "') AND (ContainerNo = '" + textBox1.Text.Replace("'", "''") + "')";
                // When GetPetmission("NORVANIX0016") returns true and the user is not an
                // administrator, only invoices added by this user are listed.
                if ((UserManagement.CurrentUser.GetPetmission("NORVANIX0016")) && UserManagement.CurrentUser.UserType != UserType.Administrator)
                {
                    SelectSql = SelectSql + " and AddUserID='" + UserManagement.CurrentUser.Guid_UserId + "'";
                }
                // Grid1 is bound straight to the returned table, replacing the previous result,
                // and is not bound to a designer dataset.
                DataTable dt = ClsNORVANIX.ExecuteSql(SelectSql, true);
                Grid1.DataSource = dt;
                // With at least one match, the first invoice's bills are shown at once, without a
                // click on its ID button.
                if (dt.Rows.Count > 0)
                {
                    Grid1.Rows[0].Height = 25;
                    ShowCustomBill(Grid1.Rows[0].Cells["ID"].Value.ToString()   );
                }
                
            }
        }

        /// <summary>
        /// The ID column is the only button column in Grid1; a click on it reloads Grid2 for that
        /// invoice.
        /// </summary>
        private void Grid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.Trim() == "ID")
            {
                ShowCustomBill(e.Cell.Value.ToString());
            }
        }

        /// <summary>
        /// Refills the status dataset behind Grid2 with the bills of one invoice, in the invoice's
        /// bill sequence.
        /// </summary>
        private void ShowCustomBill(string InvID)
        {
            string SelectSql = @"SELECT 条码流水号, 海关条码, 海关库存确认, 海关库存确认时间, IKEA库存确认, IKEA库存确认时间";
            // InvID is placed in the query unquoted, so it must be the numeric ID text taken from
            // Grid1.
            SelectSql = SelectSql + " FROM v_报关单库存状态确认 WHERE (发票ID =" + InvID + ") ORDER BY 发票包含报关单序号";
            // Clearing first leaves Grid2 empty when the invoice has no bills or the query returns
            // nothing.
            dSCustomBillStatus.Clear();
            // The dataset's own schema is passed in, so that the returned XML can be read straight
            // into the typed table; an empty string means no rows.
            string strXml = ClsNORVANIX.ExecuteSqlWithXmlSchema(SelectSql, dSCustomBillStatus.GetXmlSchema(), "v_报关单库存状态确认");
            if (strXml != string.Empty)
            {
                dSCustomBillStatus.v_报关单库存状态确认.ReadXml(new StringReader(strXml));
            }
            // Grid2 is bound to this dataset, so the row count here equals Grid2's; row 0 exists
            // only inside this check.
            if (dSCustomBillStatus.v_报关单库存状态确认.Rows.Count > 0)
            {
                Grid2.Rows[0].Height = 25;
            }
        }

        /// <summary>
        /// Handles all three button columns of Grid2; any exception, including a DateTime.Parse
        /// failure on the time cell, ends in a message box with its text.
        /// </summary>
        private void Grid2_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // The barcode button loads that barcode's item lines into Grid3, sorted by ShowID.
                if (e.Cell.Column.Key.Trim() == "条码流水号")
                {
                    string SelectSql = @"SELECT KBookID, DT_No, ArticleNo, HSCode, Description, Spec, QTY, UnitPrice, Amount, NW, GW, CountryofOrigin";
                    SelectSql = SelectSql + " FROM vi_报关单明细BYBarID WHERE (BarID =" + e.Cell.Value.ToString() + ") ORDER BY ShowID";
                    DataTable dt = ClsNORVANIX.ExecuteSql(SelectSql, true);
                    // Rows are imported into the typed table one by one, not bound directly, so
                    // Grid3 stays bound to its designer dataset and keeps its column layout and
                    // summaries.
                    dS_CustomBillBYBarID.vi_报关单明细BYBarID.Rows.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        dS_CustomBillBYBarID.vi_报关单明细BYBarID.ImportRow(dr);
                    }
                    if (Grid3.Rows.Count > 0)
                    {
                        Grid3.Rows[0].Height = 25;
                    }
                }
                else if (e.Cell.Column.Key.Trim() == "海关库存确认")
                {
                    // A confirmation is refused while the customs barcode of the active row is
                    // still empty.
                    if (Grid2.ActiveRow.Cells["海关条码"].Value.ToString() != string.Empty)
                    {
                        // An empty confirmation cell means "not yet confirmed": the click writes
                        // the current UserId into CustomCheck for this BarID.
                        if (e.Cell.Value.ToString() == string.Empty)
                        {
                            string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "CustomCheck"},
                                             {"FieldValue", UserManagement.CurrentUser.UserId}
                                         };
                            if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key, Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                            {
                                // On success the row is patched locally with the user name and the
                                // server time rather than reloaded, so the grid shows the name
                                // while the table holds the UserId.
                                Grid2.ActiveRow.Cells["海关库存确认"].Value = UserManagement.CurrentUser.UserName;
                                Grid2.ActiveRow.Cells["海关库存确认时间"].Value = EnvironmentManagement.ServerDatetime;
                                
                            }
                            else
                            {
                                ClsNORVANIX.MsgBox("确认失败!");
                            }
                        }
                        else
                        {
                            // A click on a filled cell revokes it. Only the date parts are
                            // compared: stamped at 09:15 and revoked at 17:40 on the same server
                            // day, the revoke goes straight through; stamped on an earlier day,
                            // the next branch needs extra permission.
                            if (EnvironmentManagement.ServerDatetime.Date == DateTime.Parse(Grid2.ActiveRow.Cells["海关库存确认时间"].Value.ToString()).Date)
                            {
                                string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "CustomCheck"},
                                             {"FieldValue","" }
                                         };
                                if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key, Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                                {
                                    Grid2.ActiveRow.Cells["海关库存确认"].Value = string.Empty;
                                    Grid2.ActiveRow.Cells["海关库存确认时间"].Value = DBNull.Value;
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("撤销确认失败!");
                                }
                            }
                            else
                            {
                                // Revoking a confirmation from an earlier day needs
                                // GetPetmission("NORVANIX0002", false) to return true; otherwise
                                // only a message is shown and nothing is written.
                                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0002", false))
                                {
                                    string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "CustomCheck"},
                                             {"FieldValue","" }
                                         };
                                    if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key, Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                                    {
                                        Grid2.ActiveRow.Cells["海关库存确认"].Value = string.Empty;
                                        Grid2.ActiveRow.Cells["海关库存确认时间"].Value = DBNull.Value;
                                        
                                    }
                                    else
                                    {
                                        ClsNORVANIX.MsgBox("撤销确认失败!");
                                    }
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("不能撤销确认!");
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsNORVANIX.MsgBox("海关条码尚未录入!");
                    }
                }
                else if (e.Cell.Column.Key.Trim() == "IKEA库存确认")
                {
                    // Mirrors the customs branch for the other confirmation pair, writing the
                    // IKEAWHCheck field of the same table and BarID.
                    if (Grid2.ActiveRow.Cells["海关条码"].Value.ToString() != string.Empty)
                    {
                        if (e.Cell.Value.ToString() == string.Empty)
                        {
                            // Confirm case: stores the UserId, then on success shows the user name
                            // and server time in this row's cells.
                            string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "IKEAWHCheck"},
                                             {"FieldValue", UserManagement.CurrentUser.UserId}
                                         };
                            if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key, Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                            {
                                Grid2.ActiveRow.Cells["IKEA库存确认"].Value = UserManagement.CurrentUser.UserName;
                                Grid2.ActiveRow.Cells["IKEA库存确认时间"].Value = EnvironmentManagement.ServerDatetime;
                                
                            }
                            else
                            {
                                ClsNORVANIX.MsgBox("确认失败!");
                            }
                        }
                        else
                        {
                            // Same-day rule as in the customs branch: the time cell is parsed and
                            // compared by date only with the server date.
                            if (EnvironmentManagement.ServerDatetime.Date == DateTime.Parse(Grid2.ActiveRow.Cells["IKEA库存确认时间"].Value.ToString()).Date)
                            {
                                string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "IKEAWHCheck"},
                                             {"FieldValue","" }
                                         };
                                // For revocations in this branch the second argument is the column
                                // key with 撤销 appended, while confirmations pass the plain key.
                                if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key + "撤销", Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                                {
                                    Grid2.ActiveRow.Cells["IKEA库存确认"].Value = string.Empty;
                                    Grid2.ActiveRow.Cells["IKEA库存确认时间"].Value = DBNull.Value;
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("撤销确认失败!");
                                }
                            }
                            else
                            {
                                // A revoke from an earlier day again depends on the NORVANIX0002
                                // permission check.
                                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0002", false))
                                {
                                    string[,] arrUpdate = {
                                             {"TableName","t_NORVANIX_Invoice_CustomBar"},
                                             {"TableIDFieldName","BarID"},
                                             {"TableID" ,Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()},
                                             {"Field",  "IKEAWHCheck"},
                                             {"FieldValue","" }
                                         };
                                    if (ClsNORVANIX.ExecuteSP_Update(arrUpdate, e.Cell.Column.Key + "撤销", Grid2.ActiveRow.Cells["条码流水号"].Value.ToString().Trim()))
                                    {
                                        Grid2.ActiveRow.Cells["IKEA库存确认"].Value = string.Empty;
                                        Grid2.ActiveRow.Cells["IKEA库存确认时间"].Value = DBNull.Value;
                                        
                                    }
                                    else
                                    {
                                        ClsNORVANIX.MsgBox("撤销确认失败!");
                                    }
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("不能撤销确认!");
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsNORVANIX.MsgBox("海关条码尚未录入!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception message; the grid keeps whatever state it had reached
                // before the failure.
                ClsNORVANIX.MsgBox(ex.Message);
            }
        }
    }
}
