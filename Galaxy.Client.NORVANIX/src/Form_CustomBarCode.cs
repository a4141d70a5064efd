/*
 * Lets a user enter customs barcodes for the lines of one invoice in an editable Infragistics
 * grid, saving each accepted edit to the server at once. InputBarCode stores the invoice ID in
 * Tag, then ShowBar reads that Tag to load the rows through a server request that returns XML, and
 * only then is the form shown modally. Every edit passes through Grid_BeforeCellUpdate, which can
 * veto changes to 海关条码 when a check column is filled, and then Grid_AfterCellUpdate. That handler
 * checks the length (and, for 海关条码, duplicates) and sends an sp_Update request per field. Closing
 * the form commits any pending edit so its save still runs.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_CustomBarCode : Form
    {
        /// <summary>
        /// Starts empty and is set to 内贸 only when the text passed to InputBarCode contains 国内销售.
        /// </summary>
        string BC = string.Empty;
        public Form_CustomBarCode()
        {
            InitializeComponent();
        }

        public void InputBarCode(string _InvoiceID, string _BC)
        {
            // Tag must be set before ShowBar, because ShowBar builds its WHERE clause from Tag.
            this.Tag = _InvoiceID;
            if (_BC.Contains("国内销售"))
            {
                this.BC = "内贸";
            }
            ShowBar();
            ShowDialog();
        }

        private void ShowBar()
        {
            // Single quotes in the invoice ID are doubled so the value stays inside the SQL string
            // literal; rows come back ordered by BarID.
            string TempSQL = "SELECT BarID, ArticleNo, Deseription_CH, 海关条码,条码录入时间,CustomCheck, IKEAWHCheck,报关金额,内销进口海关条码,商检通关单号 FROM v_Input_CustomBarCode WHERE (InvoiceID = '" + Convert.ToString(this.Tag).Replace("'", "''") + "') order by BarID";
            DSInputCustomBarCode TempDS = new DSInputCustomBarCode();
            string TempStr;
            ValueHelper TempIn = new ValueHelper();
            // The typed dataset's schema is sent with the query so the returned XML can be read
            // straight into v_Input_CustomBarCode.
            TempIn.SetValue("1", TempDS.GetXmlSchema());
            TempIn.SetValue("Sql", TempSQL);
            TempIn.SetValue("TableName", "v_Input_CustomBarCode");
            if (RequestManagement.SendRequest(out TempStr, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSqlWithXmlSchema", TempIn.GetXml(), true))
            {
                TempDS.v_Input_CustomBarCode.ReadXml(new System.IO.StringReader(TempStr));
            }

            // With no rows, or when the request fails, the grid keeps the empty designer-bound
            // dataset.
            if (TempDS.v_Input_CustomBarCode.Rows.Count > 0)
            {
                this.Grid.DataSource = TempDS;
                // Only the first row gets the 25-pixel height.
                this.Grid.Rows[0].Height = 25;
            }
        }

        private void Form_CustomBarCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid commits on cell change or lost focus, so an edit still in progress at close
            // is forced through here, which raises the update events and saves it.
            this.Grid.UpdateData();
        }

        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            // BarID is styled as a button column in the designer, and its click opens the bill
            // query for that BarID; the query form is disposed as soon as the call returns.
            if (e.Cell.Column.Key.ToLower() == "barid")
            {
                Form_CustomBillQuery f = new Form_CustomBillQuery();
                f.ShowBillByBarID(e.Cell.Value.ToString());
                f.Dispose();
            }
        }

        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "海关条码")
            {
                // The untrimmed value must be exactly 18 characters; for example, a 17-character
                // entry falls through to the blank check and then to the rejection branch.
                if (e.Cell.Value.ToString().Length == 18)
                {
                    // Counts existing uses of the trimmed code on non-deleted invoices of the
                    // logged-on warehouse; only a count of "0" allows the save.
                    string SQL = "SELECT COUNT(*) FROM  dbo.t_NORVANIX_Invoice INNER JOIN dbo.t_NORVANIX_Invoice_CustomBar ON dbo.t_NORVANIX_Invoice.ID = dbo.t_NORVANIX_Invoice_CustomBar.InvoiceID";
                    SQL += " WHERE (dbo.t_NORVANIX_Invoice.Warehouse = '" + ClsNORVANIX.LogonWH.Replace("'", "''") + "') AND (dbo.t_NORVANIX_Invoice_CustomBar.CustomBarCode = '" + this.Grid.ActiveRow.Cells["海关条码"].Value.ToString().Trim().Replace("'", "''") + "')";
                    SQL += " AND (dbo.t_NORVANIX_Invoice.DelUserID is null )";
                    if (ClsNORVANIX.ExecuteSql(SQL, false).Rows[0][0].ToString().Trim() == "0")
                    {
                        // The name/value pairs name the table, its key column BarID, the row's
                        // key, the column CustomBarCode and the new value; CreateXMlBYArray turns
                        // them into the XML that sp_Update receives.
                        String[,] TempValue = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }
                    ,{"TableID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim()}
                    ,{"Field", "CustomBarCode"}
                    ,{"FieldValue",this.Grid.ActiveRow.Cells["海关条码"].Value.ToString().Trim()}};
                        string TempXML = ClsNORVANIX.CreateXMlBYArray(TempValue);
                        ValueHelper aH1 = new ValueHelper();
                        aH1.SetValue("XML", TempXML);
                        aH1.SetValue("SPName", "sp_Update");
                        aH1.SetValue("ID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                        aH1.SetValue("OP", "填海关条码");
                        string TempResult = string.Empty;
                        if (RequestManagement.SendRequest(out TempResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", aH1.GetXml(), false))
                        {
                            // The server answers with text, and a case-insensitive "true" means
                            // the row was saved, so the entry-time cell is stamped with server
                            // time; that assignment raises this handler again, but no branch
                            // matches that column.
                            if (TempResult.ToLower() == "true")
                            {
                                this.Grid.ActiveRow.Cells["条码录入时间"].Value = EnvironmentManagement.ServerDatetime;
                            }
                            else
                            {
                                // CancelUpdate puts the cell back to the value it had before the
                                // edit.
                                e.Cell.CancelUpdate();
                                ClsNORVANIX.MsgBox("保存条码时出错!");
                            }
                        }

                    }
                    else
                    {
                        // A duplicate code is not sent to the server.
                        ClsNORVANIX.MsgBox("条码有重复，不能保存!");
                    }
                }
                else if (e.Cell.Value.ToString().Trim().Length == 0)
                {
                    // Blank or whitespace-only input clears CustomBarCode by saving an empty
                    // string.
                    String[,] TempValue = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }
                    ,{"TableID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim()}
                    ,{"Field", "CustomBarCode"}
                    ,{"FieldValue",""}
                    };
                    string TempXML = ClsNORVANIX.CreateXMlBYArray(TempValue);
                    ValueHelper aH1 = new ValueHelper();
                    aH1.SetValue("XML", TempXML);
                    aH1.SetValue("SPName", "sp_Update");
                    aH1.SetValue("ID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                    aH1.SetValue("OP", "填海关条码");
                    string TempResult = string.Empty;
                    if (RequestManagement.SendRequest(out TempResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", aH1.GetXml(), false))
                    {
                        if (TempResult.ToLower() == "true")
                        {
                            this.Grid.ActiveRow.Cells["条码录入时间"].Value = EnvironmentManagement.ServerDatetime;
                        }
                        else
                        {
                            e.Cell.CancelUpdate();
                            ClsNORVANIX.MsgBox("保存条码时出错!");
                        }
                    }
                }
                else
                {
                    e.Cell.CancelUpdate();
                    ClsNORVANIX.MsgBox("条码长度不等于18位!");
                }
            }
            else if (e.Cell.Column.Key == "内销进口海关条码")
            {
                // The second code goes to CustomBarCode1 with no duplicate check, and since it has
                // no blank branch, an empty entry is rejected by the length test.
                if (e.Cell.Value.ToString().Length == 18)
                {
                    String[,] TempValue = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }
                    ,{"TableID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim()}
                    ,{"Field", "CustomBarCode1"}
                    ,{"FieldValue",this.Grid.ActiveRow.Cells["内销进口海关条码"].Value.ToString().Trim()}};
                    string TempXML = ClsNORVANIX.CreateXMlBYArray(TempValue);
                    ValueHelper aH1 = new ValueHelper();
                    aH1.SetValue("XML", TempXML);
                    aH1.SetValue("SPName", "sp_Update");
                    aH1.SetValue("ID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                    aH1.SetValue("OP", "填海关条码");
                    string TempResult = string.Empty;
                    if (RequestManagement.SendRequest(out TempResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", aH1.GetXml(), false))
                    {
                        if (TempResult.ToLower() == "true")
                        {
                            this.Grid.ActiveRow.Cells["条码录入时间"].Value = EnvironmentManagement.ServerDatetime;
                        }
                        else
                        {
                            e.Cell.CancelUpdate();
                            ClsNORVANIX.MsgBox("保存条码时出错!");
                        }
                    }
                }
                else
                {
                    e.Cell.CancelUpdate();
                    ClsNORVANIX.MsgBox("条码长度不等于18位!");
                }
            }
            else if (e.Cell.Column.Key == "商检通关单号")
            {
                // The inspection number goes to CIQBar under its own OP label; only an explicit
                // "false" reply reverts the cell, and the entry time is not stamped.
                if (e.Cell.Value.ToString().Length == 18)
                {
                    String[,] TempValue = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }
                    ,{"TableID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim()}
                    ,{"Field", "CIQBar"}
                    ,{"FieldValue",this.Grid.ActiveRow.Cells["商检通关单号"].Value.ToString().Trim()}};
                    string TempXML = ClsNORVANIX.CreateXMlBYArray(TempValue);
                    ValueHelper aH1 = new ValueHelper();
                    aH1.SetValue("XML", TempXML);
                    aH1.SetValue("SPName", "sp_Update");
                    aH1.SetValue("ID", this.Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                    aH1.SetValue("OP", "商检通关单号");
                    string TempResult = string.Empty;
                    if (RequestManagement.SendRequest(out TempResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", aH1.GetXml(), false))
                    {
                        if (TempResult.ToLower() == "false")
                        {
                            e.Cell.CancelUpdate();
                            ClsNORVANIX.MsgBox("保存商检通关单号时出错!");
                        }
                    }
                }
                else
                {
                    e.Cell.CancelUpdate();
                    ClsNORVANIX.MsgBox("条码长度不等于18位!");
                }
            }
        }

        /// <summary>
        /// Runs before a new value is committed, so setting Cancel keeps the old value and
        /// AfterCellUpdate does not save anything.
        /// </summary>
        private void Grid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "海关条码")
                {
                    // Once either check column holds text, changing 海关条码 requires permission
                    // "0107".
                    if (this.Grid.ActiveRow.Cells["CustomCheck"].Value.ToString() != string.Empty || this.Grid.ActiveRow.Cells["IKEAWHCheck"].Value.ToString() != string.Empty)
                    {
                        if (!UserManagement.CurrentUser.GetPetmission("0107"))
                        {
                            e.Cancel = true;
                            ClsNORVANIX.MsgBox("进口报关单已经入海关帐册确认,或已经入IKEA仓库确认的,不能再修改海关条码!" + System.Environment.NewLine+ "内贸或出口的报关单,已经出海关帐册确认的不能再修改海关条码!");
                        }
                    }
                }
            }
            catch
            {
                // Any exception while reading the row, such as a missing active row, cancels the
                // edit.
                e.Cancel = true;
            }
        }


    }
}
