/*
 * Loads customs declaration tax rows from the server into a grid, then lets the user toggle
 * release and confirmation flags on one row or on every row, writing each change to the server
 * through a generic sp_Update request. Rows reach the dataset table by one of three paths: a
 * condition-form query (QueryData), a list of codes queried one at a time (QueryBills), or a
 * finance receipt table that also writes job numbers (JobNo). Each of these paths ends with
 * ZeroTaxesBelow50. Three pieces of state are shared across handlers: _strQueryCondition and R
 * remember the last query of each kind, and CanBatchConfirm decides both which of them Refresh
 * reruns and whether a cell button acts on the active row or on all rows. A grid cell is changed
 * only after its server request succeeds, and for the confirmation and release flags only when the
 * reply text is also "true".
 */
using System;
using Form_BatchQuery = Galaxy.Client.BRIDEVO.Form_BatchQuery;
using Form_FinReturnReceipt = Galaxy.Client.BRIDEVO.Form_FinReturnReceipt;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinPayTax : Form
    {
        FormFX f;
        /// <summary>
        /// Kept so ConditionQueryButton_Click can close the condition dialog before it runs the
        /// query. Each click on the query button replaces it with a new dialog.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;
        /// <summary>
        /// Holds the last condition XML from the condition form, and Refresh reruns it in single
        /// mode. It stays empty until a condition query has run, and until then Refresh in single
        /// mode does nothing.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Defaults to false, so at first the cell buttons act on the active row only. QtyOFConfirm
        /// flips it. While it is true, Refresh reruns R, and the "关务付税确认" and "内贸进口EDI放行" buttons
        /// apply to every row in the grid.
        /// </summary>
        private bool CanBatchConfirm;
        /// <summary>
        /// Holds the code list from the most recent batch lookup, so that Refresh can run the same
        /// list again while batch mode is on. It stays null until BatchQueryImportBarcodes or BatchQueryInspectionNumbers has run.
        /// </summary>
        private string[] R;

        /// <summary>
        /// Builds the toolbar over Grid and hides the buttons this form does not use. A click on
        /// the main part of the query button opens the condition form. Its two drop-down items
        /// start batch lookups. Two added buttons toggle single/batch mode and load finance
        /// receipts.
        /// </summary>
        public Form_FinPayTax()
        {
            InitializeComponent();
            // Grid is created by InitializeComponent, so this line has to come after that call.
            f = new FormFX(Grid, true, true);
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            Grid.Dock = DockStyle.Fill;
            // Refresh reloads whichever query belongs to the current mode, not what the grid
            // happens to show.
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);

            // The button's text also serves as the mode flag. QtyOFConfirm compares it with
            // "单个确认", so both strings must stay identical.
            ToolStripButton btnQty = f.MenuFX.AddNewButton("单个确认", "单个确认", f.MenuQueryButton.Image);
            btnQty.Click += new EventHandler(QtyOFConfirm);
            ToolStripButton btnFin = f.MenuFX.AddNewButton("财务回执", "财务回执", f.MenuQueryButton.Image);
            btnFin.Click += new EventHandler(FinConfirm);
            f.MenuQueryButton.DropDownItems.Add("内贸进口海关条码", f.MenuQueryButton.Image, BatchQueryImportBarcodes);
            Grid.DisplayLayout.Override.DefaultRowHeight = 25;
            f.MenuQueryButton.DropDownItems.Add("商检通关单号", f.MenuQueryButton.Image, BatchQueryInspectionNumbers);
            Grid.DisplayLayout.Override.DefaultRowHeight = 25;
        }
        /// <summary>
        /// Sets "关税" and "增税" to 0 in every loaded row whose value parses below 50. For example,
        /// 49.9 becomes 0 while 50 stays 50. The change is made only in the local dataset and is
        /// not sent to the server. Because every load path calls this, the exemption checks in
        /// Grid_ClickCellButton see 0 for small amounts. double.Parse throws on text that is not a
        /// number, and that includes the empty text of a DBNull cell.
        /// </summary>
        private void ZeroTaxesBelow50()
        {
            foreach (DataRow DR in dS_FinPayTax.v_报关单税1.Rows)
            {                
                if (double.Parse(DR["关税"].ToString()) < 50)
                {
                    DR["关税"] = 0;
                }
                if (double.Parse(DR["增税"].ToString()) < 50)
                {
                    DR["增税"] = 0;
                }
            }
        }
        /// <summary>
        /// Needs permission NORVANIX0039. The receipt table is taken from the dialog before the
        /// dialog is disposed, because afterwards it can no longer be read. Cancel disposes the
        /// dialog and changes nothing.
        /// </summary>
        private void FinConfirm(object sender, EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039") == true)
            {
                Form_FinReturnReceipt frmFinReturnReceipt = new Form_FinReturnReceipt();
                frmFinReturnReceipt.ShowDialog();
                if (frmFinReturnReceipt.DialogResult == DialogResult.OK)
                {
                    DataTable D = frmFinReturnReceipt.Dt;
                    frmFinReturnReceipt.Dispose();
                    // The receipt table was read before Dispose. JobNo now replaces the grid
                    // contents with one lookup per receipt row.
                    JobNo(D);
                }
                else
                {
                    frmFinReturnReceipt.Dispose();
                }
            }
        }
        /// <summary>
        /// Column 0 of each receipt row is a declaration number to look up, and column 1 is the job
        /// number to store for it. The table is cleared once, so results pile up across iterations.
        /// The last grid row is treated as the row just read. A job number is written only when
        /// that row's "关务付税确认" is filled, so unconfirmed rows are loaded but left unchanged.
        /// Example: receipts (A, J1) and (B, "") with both confirmed give A the job J1 and the
        /// server time, and give B an empty job and a DBNull date.
        /// </summary>
        private void JobNo(DataTable _dt)
        {
            dS_FinPayTax.v_报关单税1.Clear();
            foreach (DataRow DR in _dt.Rows)
            {
                // Builds an exact-match, non-range condition on "内销进口报关单". QueryBills builds the
                // same form.
                string strQueryCondition = string.Format("<Conditions><Condition Name=\"内销进口报关单\" Type=\"VarChar\" Value1=\"{0}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", DR[0].ToString());
                ValueHelper v1 = new ValueHelper();
                // The request carries the dataset schema under key "1", and ReadXml reads the
                // reply back into the same table.
                v1.SetValue("1", dS_FinPayTax.GetXmlSchema());
                v1.SetValue("WH", ClsNORVANIX.LogonWH);
                v1.SetValue("QueryCondition", strQueryCondition);
                string strError;
                if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_FinPayTax", v1.GetXml(), true) == true)
                {
                    // Earlier iterations' rows stay in the table, so comparing the row count
                    // before and after ReadXml is how an empty result is detected.
                    int Li = dS_FinPayTax.v_报关单税1.Rows.Count;
                    dS_FinPayTax.v_报关单税1.ReadXml(new StringReader(strError));
                    if (Li == dS_FinPayTax.v_报关单税1.Rows.Count)
                    {
                        ApplicationManagement.ReportError(string.Format("{0}没有找到！", DR[0].ToString()));
                    }
                    else if (Grid.Rows[Grid.Rows.Count - 1].Cells["关务付税确认"].Value.ToString() != string.Empty)
                    {
                        // These five name/value pairs describe an update of one field: table, key
                        // column, key value, field name and new value. The built string is sent as
                        // "XML" together with SPName "sp_Update". The same pattern recurs for
                        // every update in this form.
                        string[,] P = new string[5, 2];
                        P[0, 0] = "TableName";
                        P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                        P[1, 0] = "TableIDFieldName";
                        P[1, 1] = "BarID";
                        P[2, 0] = "TableID";
                        P[2, 1] = Grid.Rows[Grid.Rows.Count - 1].Cells["BarID"].Value.ToString().Trim();
                        P[3, 0] = "Field";
                        P[3, 1] = "FinPayTaxJobNo";
                        P[4, 0] = "FieldValue";
                        P[4, 1] = DR[1].ToString().Trim();
                        string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                        ValueHelper v2 = new ValueHelper();
                        v2.SetValue("XML", strXML);
                        v2.SetValue("SPName", "sp_Update");
                        v2.SetValue("ID", Grid.Rows[Grid.Rows.Count - 1].Cells["BarID"].Value.ToString().Trim());
                        v2.SetValue("OP", "财务付税JobNo");
                        string _error = string.Empty;
                        if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                        {
                            // The reply is lowercased, so "True" or "TRUE" also counts as success.
                            // Any other reply shows an error and leaves the grid cells unchanged.
                            if (_error.ToLower() == "true")
                            {
                                Grid.Rows[Grid.Rows.Count - 1].Cells["财务付税JobNo"].Value = DR[1].ToString().Trim();
                                // A blank job number clears "财务付税日期". Any other job number stamps
                                // it with the server's clock rather than the local one.
                                if (DR[1].ToString().Trim() == string.Empty)
                                {
                                    Grid.Rows[Grid.Rows.Count - 1].Cells["财务付税日期"].Value = DBNull.Value;
                                }
                                else
                                {
                                    Grid.Rows[Grid.Rows.Count - 1].Cells["财务付税日期"].Value = EnvironmentManagement.ServerDatetime;
                                }
                            }
                            else
                            {
                                ClsNORVANIX.MsgBox("财务付税JobNo更新出错!");
                            }
                        }
                    }
                }
                // Each receipt row makes a blocking request, so pumping messages here keeps the
                // window painting during long lists.
                Application.DoEvents();
            }
            // Runs only after every receipt row has been loaded, so the zeroing covers all
            // accumulated rows.
            ZeroTaxesBelow50();
        }
        /// <summary>
        /// Flips the mode on each click. From "单个确认", a click sets CanBatchConfirm to true and the
        /// label to "批量确认", and the next click switches back. sender must be the ToolStripButton
        /// added in the constructor, because Text is read through the as-cast.
        /// </summary>
        private void QtyOFConfirm(object sender, EventArgs e)
        {
            ToolStripButton btnQty = sender as ToolStripButton;
            if (btnQty.Text == "单个确认")
            {
                btnQty.Text = "批量确认";
                CanBatchConfirm = true;
            }
            else
            {
                btnQty.Text = "单个确认";
                CanBatchConfirm = false;
            }
        }

        /// <summary>
        /// Single mode reruns the saved condition and does nothing if none exists yet. Batch mode
        /// reruns the saved code list through QueryBills.
        /// </summary>
        private void Refresh(object sender, EventArgs e)
        {
            if (!CanBatchConfirm)
            {
                if (_strQueryCondition != string.Empty)
                {
                    QueryData(_strQueryCondition);
                }
            }
            else
            {
                QueryBills();
            }
        }

        /// <summary>
        /// When R is null, nothing happens at all, not even zeroing. When R is empty, the table is
        /// not cleared but its existing rows are still zeroed. Otherwise each code becomes its own
        /// exact-match request on "内销进口报关单" and the results accumulate. Example: codes X and Y,
        /// where Y matches nothing, give X's rows plus a "没有找到" error for Y. A failed request adds
        /// nothing and reports nothing.
        /// </summary>
        private void QueryBills()
        {
            if (R != null)
            {
                if (R.Length > 0)
                {
                    // Cleared once before the loop, so rows from all codes end up together in the
                    // table.
                    dS_FinPayTax.v_报关单税1.Clear();
                    foreach (string DR in R)
                    {
                        string strQueryCondition = string.Format("<Conditions><Condition Name=\"内销进口报关单\" Type=\"VarChar\" Value1=\"{0}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", DR);
                        ValueHelper v1 = new ValueHelper();
                        v1.SetValue("1", dS_FinPayTax.GetXmlSchema());
                        v1.SetValue("WH", ClsNORVANIX.LogonWH);
                        v1.SetValue("QueryCondition", strQueryCondition);
                        string strError;
                        if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_FinPayTax", v1.GetXml(), true) == true)
                        {
                            int Li = dS_FinPayTax.v_报关单税1.Rows.Count;
                            dS_FinPayTax.v_报关单税1.ReadXml(new StringReader(strError));
                            if (Li == dS_FinPayTax.v_报关单税1.Rows.Count)
                            {
                                ApplicationManagement.ReportError(string.Format("{0}没有找到！", DR));
                            }
                        }
                        Application.DoEvents();
                    }
                }
                ZeroTaxesBelow50();
            }
        }
        /// <summary>
        /// The list returned by the dialog replaces R and is loaded right away. It then becomes
        /// what Refresh reruns in batch mode. A null result leaves the grid unchanged.
        /// </summary>
        private void BatchQueryImportBarcodes(object sender, EventArgs e)
        {
            Form_BatchQuery BQ = new Form_BatchQuery("内贸进口海关条码");
            R = BQ.BatchQuery();
            QueryBills();
        }
        /// <summary>
        /// Works like BatchQueryImportBarcodes but with a different dialog label. Its codes are
        /// queried by QueryBills against the same column.
        /// </summary>
        private void BatchQueryInspectionNumbers(object sender, EventArgs e)
        {
            Form_BatchQuery BQ = new Form_BatchQuery("商检通关单号");
            R = BQ.BatchQuery();
            QueryBills();
        }
        /// <summary>
        /// Opens a condition form keyed by this form's full type name. The actual query runs later
        /// in the ConditionQueryButton_Click callback.
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
            // The direct cast requires a ToolStripSplitButton. Only the ButtonClick of
            // MenuQueryButton is wired here, so the drop-down items never reach this method.
            ToolStripSplitButton item = (ToolStripSplitButton)sender;
            _strMenuButtonText = item.Text;
            _frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_FinPayTax", new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();
            _frmQueryCondition.AcceptButton = null;
            _frmQueryCondition.ShowForm();
        }
        /// <summary>
        /// Closes the dialog first, then stores the condition so that Refresh can rerun it after
        /// the dialog is gone.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }
        /// <summary>
        /// Clears the table, asks the server for rows matching the condition XML, and reads the
        /// reply into the table. The first row is then set to height 25. Any exception from the
        /// request, ReadXml or ZeroTaxesBelow50 is caught and reported against this form instead of
        /// propagating.
        /// </summary>
        private void QueryData(string _QueryCondition)
        {
            try
            {
                string strError;
                ValueHelper v1 = new ValueHelper();
                v1.SetValue("1", dS_FinPayTax.GetXmlSchema());
                v1.SetValue("WH", ClsNORVANIX.LogonWH);
                v1.SetValue("QueryCondition", _QueryCondition);
                // Because the table is cleared before the request, a failed request leaves an
                // empty grid rather than the previous results.
                dS_FinPayTax.v_报关单税1.Clear();
                if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_FinPayTax", v1.GetXml(), true) == true)
                {
                    dS_FinPayTax.v_报关单税1.ReadXml(new StringReader(strError));
                    if (Grid.Rows.Count > 0)
                    {
                        Grid.Rows[0].Height = 25;
                    }
                }
                ZeroTaxesBelow50();
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(this, e.Message);
            }
        }

        /// <summary>
        /// Every query sends LogonWH, so the warehouse must be known before the form can be used.
        /// When InitLogonWH returns false, the form disposes itself.
        /// </summary>
        private void Form_FinPayTax_Shown(object sender, EventArgs e)
        {
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Dispatches on the key of the clicked column. "barid" is matched case-insensitively,
        /// while the other keys must match exactly. The designer gives buttons to BarID, memo,
        /// "内贸进口EDI放行" and "关务付税确认".
        /// </summary>
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.ToLower() == "barid")
            {
                Form_CustomBillQuery frmQ = new Form_CustomBillQuery();
                // Shows the bill identified by the clicked BarID, then disposes the viewer.
                frmQ.ShowBillByBarID(e.Cell.Value.ToString());
                frmQ.Dispose();
            }
            else if (e.Cell.Column.Key == "memo")
            {
                // This local R holds the input result and hides the batch-list field of the same
                // name inside this block.
                InputBoxResult<string> R = InputBoxCollection.ShowStringBox("有话请写下来：", false, true);                
                if (R.OK == true)
                {
                    string sstr = string.Empty;
                    // The new note goes on top of the existing text. Example: an existing note
                    // "old" and input "new" store "new", Environment.NewLine, "old". An empty cell
                    // stores the input alone.
                    if (e.Cell.Text.Trim() == string.Empty)
                    {
                        sstr = R.Values[0].Trim();
                    }
                    else
                    {
                        sstr = R.Values[0].Trim() + System.Environment.NewLine + e.Cell.Text.Trim();
                    }
                    string[,] P = new string[5, 2];
                    P[0, 0] = "TableName";
                    P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                    P[1, 0] = "TableIDFieldName";
                    P[1, 1] = "BarID";
                    P[2, 0] = "TableID";
                    P[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                    P[3, 0] = "Field";
                    P[3, 1] = "memo";
                    P[4, 0] = "FieldValue";
                    P[4, 1] = sstr;
                    string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                    ValueHelper v2 = new ValueHelper();
                    v2.SetValue("XML", strXML);
                    v2.SetValue("SPName", "sp_Update");
                    v2.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                    v2.SetValue("OP", "付税备注");
                    string _error = string.Empty;
                    // The grid shows the new memo as soon as the request succeeds. Unlike the
                    // confirmation updates, the reply text is not checked here.
                    if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                    {
                        e.Cell.Value = sstr;
                    }
                }
            }
            else if (e.Cell.Column.Key == "关务付税确认")
            {
                // Customs tax confirmation needs permission NORVANIX0039. Without it, the click
                // does nothing.
                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039") == true)
                {
                    // Batch mode walks every grid row, and single mode acts on the active row. In
                    // both modes a row is touched only when its "财务付税JobNo" is empty or "海关免征", so
                    // rows that hold any other job number keep their confirmation state.
                    if (CanBatchConfirm)
                    {
                        foreach (UltraGridRow DR in Grid.Rows)
                        {
                            if (DR.Cells["财务付税JobNo"].Value.ToString() == string.Empty || DR.Cells["财务付税JobNo"].Value.ToString().Trim() == "海关免征")
                            {
                                // When both duty and VAT are under 50, the row's job number is set
                                // to the exemption marker. Because of ZeroTaxesBelow50, small amounts are
                                // already 0 at this point.
                                if (double.Parse(DR.Cells["关税"].Value.ToString()) < 50 && double.Parse(DR.Cells["增税"].Value.ToString()) < 50)
                                {
                                    string[,] P = new string[5, 2];
                                    P[0, 0] = "TableName";
                                    P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                    P[1, 0] = "TableIDFieldName";
                                    P[1, 1] = "BarID";
                                    P[2, 0] = "TableID";
                                    P[2, 1] = DR.Cells["BarID"].Value.ToString().Trim();
                                    P[3, 0] = "Field";
                                    P[3, 1] = "FinPayTaxJobNo";
                                    P[4, 0] = "FieldValue";
                                    P[4, 1] = "海关免征";
                                    string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                    ValueHelper v2 = new ValueHelper();
                                    v2.SetValue("XML", strXML);
                                    v2.SetValue("SPName", "sp_Update");
                                    v2.SetValue("ID", DR.Cells["BarID"].Value.ToString().Trim());
                                    v2.SetValue("OP", "海关免征");
                                    string _error = string.Empty;
                                    // Only request success is checked before the grid shows
                                    // "海关免征". The reply text is not compared here.
                                    if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                    {
                                        DR.Cells["财务付税JobNo"].Value = "海关免征";
                                    }
                                }
                                // In batch mode this is a per-row toggle. An unconfirmed row with
                                // a release value is confirmed with the user id, and every other
                                // row is cleared. Example: one confirmed row and one unconfirmed
                                // row without release both get a clear request. So a single batch
                                // click can confirm some rows and unconfirm others.
                                if (DR.Cells["关务付税确认"].Value.ToString() == string.Empty && DR.Cells["内贸进口EDI放行"].Value.ToString() != string.Empty)
                                {
                                    string[,] P = new string[5, 2];
                                    P[0, 0] = "TableName";
                                    P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                    P[1, 0] = "TableIDFieldName";
                                    P[1, 1] = "BarID";
                                    P[2, 0] = "TableID";
                                    P[2, 1] = DR.Cells["BarID"].Value.ToString().Trim();
                                    P[3, 0] = "Field";
                                    P[3, 1] = "BRIDEVOConfirm";
                                    P[4, 0] = "FieldValue";
                                    P[4, 1] = UserManagement.CurrentUser.UserId;
                                    string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                    ValueHelper v2 = new ValueHelper();
                                    v2.SetValue("XML", strXML);
                                    v2.SetValue("SPName", "sp_Update");
                                    v2.SetValue("ID", DR.Cells["BarID"].Value.ToString().Trim());
                                    v2.SetValue("OP", "关务付税确认");
                                    string _error = string.Empty;
                                    if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                    {
                                        if (_error.ToLower() == "true")
                                        {
                                            // The server field gets the user id, while the grid
                                            // shows the user name and the server's time.
                                            DR.Cells["关务付税确认"].Value = UserManagement.CurrentUser.UserName;
                                            DR.Cells["关务付税确认时间"].Value = EnvironmentManagement.ServerDatetime;
                                        }
                                        else
                                        {
                                            ClsNORVANIX.MsgBox("关务付税确认确认出错!");
                                        }
                                    }
                                }
                                else
                                {
                                    string[,] P = new string[5, 2];
                                    P[0, 0] = "TableName";
                                    P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                    P[1, 0] = "TableIDFieldName";
                                    P[1, 1] = "BarID";
                                    P[2, 0] = "TableID";
                                    P[2, 1] = DR.Cells["BarID"].Value.ToString().Trim();
                                    P[3, 0] = "Field";
                                    P[3, 1] = "BRIDEVOConfirm";
                                    P[4, 0] = "FieldValue";
                                    P[4, 1] = "";
                                    string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                    ValueHelper v2 = new ValueHelper();
                                    v2.SetValue("XML", strXML);
                                    v2.SetValue("SPName", "sp_Update");
                                    v2.SetValue("ID", DR.Cells["BarID"].Value.ToString().Trim());
                                    v2.SetValue("OP", "关务付税确认");
                                    string _error = string.Empty;
                                    if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                    {
                                        if (_error.ToLower() == "true")
                                        {
                                            // DBNull rather than an empty string is used for the
                                            // time cell, the same way the other clear paths do it.
                                            DR.Cells["关务付税确认"].Value = string.Empty;
                                            DR.Cells["关务付税确认时间"].Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            ClsNORVANIX.MsgBox("关务付税确认取消出错!");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (Grid.ActiveRow.Cells["财务付税JobNo"].Value.ToString() == string.Empty || Grid.ActiveRow.Cells["财务付税JobNo"].Value.ToString().Trim() == "海关免征")
                    {
                        
                        // In single mode the clicked cell's own value decides. Empty with a
                        // release present means confirm, and the row is first marked "海关免征" when
                        // both taxes are under 50. Anything else means clear. Example: "关税" 0 and
                        // "增税" 12 on an unconfirmed, released row give the exemption job and then
                        // the confirmation.
                        if (e.Cell.Value.ToString() == string.Empty && Grid.ActiveRow.Cells["内贸进口EDI放行"].Value.ToString() != string.Empty)
                        {
                            // Unlike batch mode, the exemption check here runs only on the confirm
                            // path, so a clear never marks a row as exempt.
                            if (double.Parse(Grid.ActiveRow.Cells["关税"].Value.ToString()) < 50 && double.Parse(Grid.ActiveRow.Cells["增税"].Value.ToString()) < 50)
                            {
                                string[,] P = new string[5, 2];
                                P[0, 0] = "TableName";
                                P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                P[1, 0] = "TableIDFieldName";
                                P[1, 1] = "BarID";
                                P[2, 0] = "TableID";
                                P[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                                P[3, 0] = "Field";
                                P[3, 1] = "FinPayTaxJobNo";
                                P[4, 0] = "FieldValue";
                                P[4, 1] = "海关免征";
                                string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                ValueHelper v2 = new ValueHelper();
                                v2.SetValue("XML", strXML);
                                v2.SetValue("SPName", "sp_Update");
                                v2.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                                v2.SetValue("OP", "海关免征");
                                string _error = string.Empty;
                                if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                {
                                    Grid.ActiveRow.Cells["财务付税JobNo"].Value = "海关免征";
                                }
                            }
                            string[,] P1 = new string[5, 2];
                            P1[0, 0] = "TableName";
                            P1[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                            P1[1, 0] = "TableIDFieldName";
                            P1[1, 1] = "BarID";
                            P1[2, 0] = "TableID";
                            P1[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                            P1[3, 0] = "Field";
                            P1[3, 1] = "BRIDEVOConfirm";
                            P1[4, 0] = "FieldValue";
                            P1[4, 1] = UserManagement.CurrentUser.UserId;
                            string strXML1 = ClsNORVANIX.CreateXMlBYArray(P1);
                            ValueHelper v3 = new ValueHelper();
                            v3.SetValue("XML", strXML1);
                            v3.SetValue("SPName", "sp_Update");
                            v3.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                            v3.SetValue("OP", "关务付税确认");
                            string _error1 = string.Empty;
                            if (RequestManagement.SendRequest(out _error1, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v3.GetXml(), false) == true)
                            {
                                if (_error1.ToLower() == "true")
                                {
                                    Grid.ActiveRow.Cells["关务付税确认"].Value = UserManagement.CurrentUser.UserName;
                                    Grid.ActiveRow.Cells["关务付税确认时间"].Value = EnvironmentManagement.ServerDatetime;
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("关务付税确认确认出错!");
                                }
                            }
                        }
                        else
                        {
                            // Clearing touches only the confirmation field. A "海关免征" job number
                            // written earlier stays as it is.
                            string[,] P = new string[5, 2];
                            P[0, 0] = "TableName";
                            P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                            P[1, 0] = "TableIDFieldName";
                            P[1, 1] = "BarID";
                            P[2, 0] = "TableID";
                            P[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                            P[3, 0] = "Field";
                            P[3, 1] = "BRIDEVOConfirm";
                            P[4, 0] = "FieldValue";
                            P[4, 1] = "";
                            string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                            ValueHelper v2 = new ValueHelper();
                            v2.SetValue("XML", strXML);
                            v2.SetValue("SPName", "sp_Update");
                            v2.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                            v2.SetValue("OP", "关务付税确认");
                            string _error = string.Empty;
                            if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                            {
                                if (_error.ToLower() == "true")
                                {
                                    Grid.ActiveRow.Cells["关务付税确认"].Value = string.Empty;
                                    Grid.ActiveRow.Cells["关务付税确认时间"].Value = DBNull.Value;
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("财务付税取消出错!");
                                }
                            }
                        }
                    }

                }
            }
            else if (e.Cell.Column.Key == "内贸进口EDI放行")
            {
                // Batch mode touches only rows whose "关务付税确认" is empty, and toggles each one: an
                // empty release is set to the user id and a filled release is cleared. A confirmed
                // row therefore keeps its release flag until its confirmation is cleared.
                if (CanBatchConfirm)
                {
                    foreach (UltraGridRow DR in Grid.Rows)
                    {
                        if (DR.Cells["关务付税确认"].Value.ToString() == string.Empty)
                        {
                            if (DR.Cells["内贸进口EDI放行"].Value.ToString() == string.Empty)
                            {
                                string[,] P = new string[5, 2];
                                P[0, 0] = "TableName";
                                P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                P[1, 0] = "TableIDFieldName";
                                P[1, 1] = "BarID";
                                P[2, 0] = "TableID";
                                P[2, 1] = DR.Cells["BarID"].Value.ToString().Trim();
                                P[3, 0] = "Field";
                                P[3, 1] = "EDI发送";
                                P[4, 0] = "FieldValue";
                                P[4, 1] = UserManagement.CurrentUser.UserId;
                                string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                ValueHelper v2 = new ValueHelper();
                                v2.SetValue("XML", strXML);
                                v2.SetValue("SPName", "sp_Update");
                                v2.SetValue("ID", DR.Cells["BarID"].Value.ToString().Trim());
                                v2.SetValue("OP", "EDI发送");
                                string _error = string.Empty;
                                if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                {
                                    if (_error.ToLower() == "true")
                                    {
                                        // The grid shows the user name and the server time, while
                                        // the server field was given the user id.
                                        DR.Cells["内贸进口EDI放行"].Value = UserManagement.CurrentUser.UserName;
                                        DR.Cells["内贸进口EDI放行时间"].Value = EnvironmentManagement.ServerDatetime;
                                    }
                                    else
                                    {
                                        ClsNORVANIX.MsgBox("内贸进口EDI放行确认出错!");
                                    }
                                }
                            }
                            else
                            {
                                string[,] P = new string[5, 2];
                                P[0, 0] = "TableName";
                                P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                                P[1, 0] = "TableIDFieldName";
                                P[1, 1] = "BarID";
                                P[2, 0] = "TableID";
                                P[2, 1] = DR.Cells["BarID"].Value.ToString().Trim();
                                P[3, 0] = "Field";
                                P[3, 1] = "EDI发送";
                                P[4, 0] = "FieldValue";
                                P[4, 1] = "";
                                string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                                ValueHelper v2 = new ValueHelper();
                                v2.SetValue("XML", strXML);
                                v2.SetValue("SPName", "sp_Update");
                                v2.SetValue("ID", DR.Cells["BarID"].Value.ToString().Trim());
                                v2.SetValue("OP", "EDI发送");
                                string _error = string.Empty;
                                if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                                {
                                    if (_error.ToLower() == "true")
                                    {
                                        DR.Cells["内贸进口EDI放行"].Value = string.Empty;
                                        DR.Cells["内贸进口EDI放行时间"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        ClsNORVANIX.MsgBox("EDI发送取消出错!");
                                    }
                                }
                            }
                        }
                    }
                }
                else if (Grid.ActiveRow.Cells["关务付税确认"].Value.ToString() == string.Empty)
                {
                    // In single mode the active row must be unconfirmed, otherwise the click does
                    // nothing. The clicked cell's value then picks between set and clear.
                    if (e.Cell.Value.ToString() == string.Empty)
                    {
                            string[,] P = new string[5, 2];
                            P[0, 0] = "TableName";
                            P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                            P[1, 0] = "TableIDFieldName";
                            P[1, 1] = "BarID";
                            P[2, 0] = "TableID";
                            P[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                            P[3, 0] = "Field";
                            P[3, 1] = "EDI发送";
                            P[4, 0] = "FieldValue";
                            P[4, 1] = UserManagement.CurrentUser.UserId;
                            string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                            ValueHelper v2 = new ValueHelper();
                            v2.SetValue("XML", strXML);
                            v2.SetValue("SPName", "sp_Update");
                            v2.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                            v2.SetValue("OP", "EDI发送");
                            string _error = string.Empty;
                            if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                            {
                                if (_error.ToLower() == "true")
                                {
                                    Grid.ActiveRow.Cells["内贸进口EDI放行"].Value = UserManagement.CurrentUser.UserName;
                                    Grid.ActiveRow.Cells["内贸进口EDI放行时间"].Value = EnvironmentManagement.ServerDatetime;
                                }
                                else
                                {
                                    ClsNORVANIX.MsgBox("内贸进口EDI放行确认出错!");
                                }
                            }
                        
                    }
                    else
                    {
                        string[,] P = new string[5, 2];
                        P[0, 0] = "TableName";
                        P[0, 1] = "t_NORVANIX_Invoice_CustomBar";
                        P[1, 0] = "TableIDFieldName";
                        P[1, 1] = "BarID";
                        P[2, 0] = "TableID";
                        P[2, 1] = Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim();
                        P[3, 0] = "Field";
                        P[3, 1] = "EDI发送";
                        P[4, 0] = "FieldValue";
                        P[4, 1] = "";
                        string strXML = ClsNORVANIX.CreateXMlBYArray(P);
                        ValueHelper v2 = new ValueHelper();
                        v2.SetValue("XML", strXML);
                        v2.SetValue("SPName", "sp_Update");
                        v2.SetValue("ID", Grid.ActiveRow.Cells["BarID"].Value.ToString().Trim());
                        v2.SetValue("OP", "EDI放行");
                        string _error = string.Empty;
                        if (RequestManagement.SendRequest(out _error, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v2.GetXml(), false) == true)
                        {
                            if (_error.ToLower() == "true")
                            {
                                // Mirrors the batch clear: empty text for the flag and DBNull for
                                // its time.
                                Grid.ActiveRow.Cells["内贸进口EDI放行"].Value = string.Empty;
                                Grid.ActiveRow.Cells["内贸进口EDI放行时间"].Value = DBNull.Value;
                            }
                            else
                            {
                                ClsNORVANIX.MsgBox("内贸进口EDI放行取消出错!");
                            }
                        }
                    }
                }
            }
        }
    }
}
