/*
 * Lists customs declaration head rows with their detail rows in the grid, and lets users record
 * confirmations, barcodes, memos and finance payment job numbers through cell buttons. Data
 * arrives in three ways: QueryData with the base form's query condition, Bills and QueryBills with
 * a list of values from a batch query dialog, and JobNo with a receipt table from the finance
 * receipt dialog. Each builds a head query with a detail child query keyed by CustomBill_ID and
 * fills the shared customBill dataset, after which ZeroTaxesBelow50 rewrites small taxes on the
 * loaded rows. Cell-button changes are written through Update.ExUpdate first and copied into the
 * in-memory row only when that returns true. CanBatchConfirm, flipped by a toolbar button, decides
 * whether the confirm toggles act on the clicked row or on every loaded head row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.InputBox;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.HP.Ds;

namespace Galaxy.Client.HP
{
    public partial class Form_CustomBill : frmQueryFormBase
    {
        /// <summary>
        /// Filled by the batch query dialog in Bills and read by QueryBills. Element 0 is used as
        /// the condition field name and each later element as one value to look up. A null R skips
        /// the load, and an R holding only the field name loads nothing and keeps the current rows.
        /// </summary>
        private string[] R;

        /// <summary>
        /// When false, each confirm toggle in ultGrid_ClickCellButton filters head rows by the
        /// clicked CustomBill_ID. When true, the filter stays empty, DataTable.Select returns every
        /// loaded head row, and one click toggles all of them. The memo and barcode buttons ignore
        /// this flag.
        /// </summary>
        private bool CanBatchConfirm = false;

        public Form_CustomBill()
        {
            InitializeComponent();
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_CustomBill.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_CustomBill.frmCustomBillQueryCondition";
            // The grid style key and condition key are assigned before InitForm runs, so any use
            // of them inside it sees these values; keep this order.
            this.InitForm(false);

            // The base form's new, edit and delete buttons are hidden. The new button is still
            // given this caption, so it carries the caption if it is shown again.
            _formFX.MenuNewButton.Text = "分送集报";
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;

            // The caption 单个确认 doubles as state. QtyOFConfirm compares the button text to this
            // exact string to decide which way to toggle, so the two must stay identical.
            ToolStripButton menuAdd = _formFX.MenuFX.AddNewButton("单个确认", "单个确认", _formFX.MenuQueryButton.Image);
            menuAdd.Click += new EventHandler(this.QtyOFConfirm);

            // The button is shown to every user; FinReturnReceip itself checks the permission
            // before doing anything.
            ToolStripButton menuDel = _formFX.MenuFX.AddNewButton("财务回执", "财务回执", _formFX.MenuQueryButton.Image);
            menuDel.Click += new EventHandler(FinReturnReceip);

            // The payment list is built from whatever head rows are loaded at the moment of the
            // click, so it reflects the last query or import.
            ToolStripButton menuFinReturn = _formFX.MenuFX.AddNewButton("付税清单", "付税Excel", _formFX.MenuQueryButton.Image);
            menuFinReturn.Click += new EventHandler(FinExcel);

            // The batch inbound confirmation button is added only for a single user, whose id is
            // compared as trimmed text against this set value converted to lower case.
            if (UserManagement.CurrentUser.Guid_UserId.ToString().Trim() == "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
            {
                ToolStripButton menuBatchConfirm = _formFX.MenuFX.AddNewButton("入库批量确认", "入库批量确认", _formFX.MenuQueryButton.Image);
                menuBatchConfirm.Click += new EventHandler(this.BatchConfirm);
            }

            // Batch query is added as a drop-down entry under the query button rather than as a
            // separate toolbar button.
            _formFX.MenuQueryButton.DropDownItems.Add("批量查询", _formFX.MenuQueryButton.Image, new EventHandler(Bills));

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

        }

        /// <summary>
        /// Opens the batch confirmation dialog modally and disposes it after it closes; the rows
        /// already loaded in this form are not reloaded afterwards.
        /// </summary>
        private void BatchConfirm(object sender, EventArgs e)
        {
            Form_CBill_Confirm batch = new Form_CBill_Confirm();
            batch.ShowDialog();
            batch.Dispose();
        }

        /// <summary>
        /// Applies the display rule for small taxes to every loaded head row. For domestic sales
        /// and OVF imports, a tax below 50 is shown as 0; for example, 49.9 becomes 0 but 50 stays
        /// 50; an empty tax stays empty. For all other imports, both taxes are always 0. Only the
        /// in-memory rows change, nothing is written back.
        /// </summary>
        private void ZeroTaxesBelow50()
        {
            foreach (CustomBill.v_报关单HeadRow row in this.customBill.v_报关单Head)
            {
                // 业务类别 is trimmed before each comparison, so padded values still match. Rows of
                // any other category, such as 出口, keep their taxes unchanged.
                if (row.业务类别.Trim() == "内销")
                {
                    if (!row.Is关税Null() && row.关税 < 50) row.关税 = 0;
                    if (!row.Is增税Null() && row.增税 < 50) row.增税 = 0;
                }
                if (row.业务类别.Trim() == "进口")
                {
                    // Only the first three characters of CSMID are checked, so any import whose
                    // CSMID starts with OVF follows the domestic-sales rule.
                    if (row.CSMID.Substring(0, 3) == "OVF")
                    {
                        if (!row.Is关税Null() && row.关税 < 50) row.关税 = 0;
                        if (!row.Is增税Null() && row.增税 < 50) row.增税 = 0;
                    }
                    else
                    {
                        row.关税 = 0;
                        row.增税 = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Builds a flat table from the loaded head rows, turning null barcodes, job numbers, dates
        /// and owners into empty strings and empty amounts into 0, and passes it to the payment-list form.
        /// </summary>
        private void FinExcel(object sender, EventArgs e)
        {
            // The column types set the export shape: the payment date becomes text, 完税金额 is an
            // integer column and the two taxes are doubles.
            DataTable dt = new DataTable();
            dt.Columns.Add("CSMID", typeof(String));
            dt.Columns.Add("内销进口海关条码", typeof(String));
            dt.Columns.Add("财务付税JobNO", typeof(String));
            dt.Columns.Add("财务付税日期", typeof(String));
            dt.Columns.Add("完税金额", typeof(Int32));
            dt.Columns.Add("关税", typeof(Double));
            dt.Columns.Add("增税", typeof(Double));
            dt.Columns.Add("经营单位", typeof(String));
            String bar18A, finPayTaxJobNo, finPayTime, nNAMEOWN;
            foreach (CustomBill.v_报关单HeadRow row in this.customBill.v_报关单Head.Rows)
            {
                bar18A = String.Empty;
                finPayTaxJobNo = String.Empty;
                finPayTime = string.Empty;
                nNAMEOWN = string.Empty;
                if (!row.Is内销进口海关条码Null()) bar18A = row.内销进口海关条码;
                if (!row.Is财务付税JobNoNull()) finPayTaxJobNo = row.财务付税JobNo;
                // ToShortDateString drops the time and formats the date in the current culture.
                if (!row.Is财务付税时间Null()) finPayTime = row.财务付税时间.ToShortDateString();
                if (!row.Is内销经营单位Null()) nNAMEOWN = row.内销经营单位;
                // Values are given in column order, so any column added or moved above must be
                // matched at the same position here.
                dt.Rows.Add(
                    new Object[] { 
                        row.CSMID,
                        bar18A,
                        finPayTaxJobNo,
                        finPayTime,
                        row.Is完税金额Null() ? 0 : row.完税金额,
                        row.Is关税Null() ? 0 : row.关税,
                        row.Is增税Null() ? 0 : row.增税,
                        nNAMEOWN
                    }
                );
            }
            Form_FinPayList addXls = new Form_FinPayList(dt);
            addXls.Dispose();
        }

        /// <summary>
        /// The query runs before ZeroTaxesBelow50, so the rule also covers the rows loaded last.
        /// </summary>
        private void Bills(object sender, EventArgs e)
        {
            // This comma-separated list of field names is passed to the dialog. QueryBills then
            // uses whatever comes back in R[0] as the condition field name.
            Form_BatchQuery batch = new Form_BatchQuery("内销进口海关条码,海关条码,ContainerNo,ShipmentID,发票ID,JobNo");
            this.R = batch.BatchQuery();
            this.QueryBills();
            this.ZeroTaxesBelow50();
        }

        /// <summary>
        /// Runs one head query per value in R, all against the same field R[0]. The dataset is
        /// cleared once before the loop rather than per value, and each value is checked against
        /// the head row count taken just before its own query. For example, R = {ContainerNo, A, B}
        /// clears the grid, queries bills for A, then queries bills for B.
        /// </summary>
        private void QueryBills()
        {
            if (this.R != null)
            {
                String key = this.R[0];
                if (this.R.Length > 1)
                {
                    // Cleared only when at least one value follows the field name, so an R holding
                    // just the field name leaves the current rows on screen.
                    this.customBill.Clear();
                    for (int i = 1; i < this.R.Length; i++)
                    {
                        // SecurityElement.Escape turns XML characters such as &, <, > and quotes
                        // into entities, so a value like A&B cannot break the condition XML.
                        string condition = string.Format(@"<Conditions><Condition Name=""{0}"" Type=""VarChar"" Value1=""{1}"" Value2="""" IsRange=""False"" IsBlur=""False"" /></Conditions>", key, System.Security.SecurityElement.Escape(this.R[i]));
                        // The head query carries the condition and the detail query has none; the
                        // two are linked through the CustomBill_ID key given on both.
                        AK.SqlInfo info = new AK.SqlInfo
                        {
                            ExSql = "select * from v_报关单Head ",
                            TableName = "v_报关单Head",
                            QueryCondition = condition,
                            AndWH = true,
                            Key = "CustomBill_ID",
                            ChildSqlInfo = new List<AK.SqlInfo>()
                        };
                        AK.SqlInfo childInfo = new AK.SqlInfo
                        {
                            ExSql = "select * from v_报关单Detail ",
                            TableName = "v_报关单Detail",
                            QueryCondition = String.Empty,
                            AndWH = false,
                            Key = "CustomBill_ID",
                            ChildSqlInfo = new List<AK.SqlInfo>()
                        };
                        info.ChildSqlInfo.Add(childInfo);
                        // If the head count is unchanged after the query, this value found no
                        // bill. It is reported by name, and the loop carries on with the next
                        // value.
                        Int32 RowsCount = this.customBill.v_报关单Head.Rows.Count;

                        AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.customBill, info);

                        if (this.customBill.v_报关单Head.Rows.Count == RowsCount)
                            ApplicationManagement.ReportError(String.Format("{0}没有找到！", this.R[i]));

                        // Lets the form repaint and handle input between queries, since a long
                        // list of values is processed on the UI thread.
                        Application.DoEvents();

                        // Runs after every value, so rows that were already zeroed are processed
                        // again. The rule gives the same result on a second pass: for example, 30
                        // becomes 0 and stays 0.
                        this.ZeroTaxesBelow50();
                    }
                }
            }
        }

        /// <summary>
        /// Importing receipts requires permission NORVANIX0039. The table is read before the dialog
        /// is disposed.
        /// </summary>
        private void FinReturnReceip(object sender, EventArgs e)
        {
            // Without the permission, the click does nothing and no message is shown.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039"))
            {
                Form_FinReturnReceipt returnfinpay = new Form_FinReturnReceipt();
                returnfinpay.ShowDialog();
                if (returnfinpay.DialogResult == DialogResult.OK)
                {
                    DataTable dt = returnfinpay.Dt;
                    returnfinpay.Dispose();
                    // JobNo clears the loaded bills first, so after an import the grid shows only
                    // the bills matched by the receipt.
                    this.JobNo(dt);
                }
                else
                {
                    returnfinpay.Dispose();
                }
            }
        }

        /// <summary>
        /// Applies a finance receipt table in which column 0 of each row is matched against
        /// 内销进口海关条码 and column 1 is the finance job number. For each barcode, the matching head
        /// rows are queried, and each row added by that query gets the job number and time written,
        /// or both cleared. For example, "J1234" is stored with a time, while "" or "N/A" (three
        /// characters) clears both.
        /// </summary>
        private void JobNo(DataTable _dt)
        {
            // The dataset is cleared once, so each barcode's rows follow the previous barcode's
            // rows, and the count taken just before each query marks where the new rows start.
            this.customBill.Clear();
            foreach (DataRow row in _dt.Rows)
            {
                Int32 rowCount = this.customBill.v_报关单Head.Rows.Count;

                string condition = string.Format(@"<Conditions><Condition Name=""{0}"" Type=""VarChar"" Value1=""{1}"" Value2="""" IsRange=""False"" IsBlur=""False"" /></Conditions>", "内销进口海关条码", System.Security.SecurityElement.Escape(row[0].ToString().Trim()));

                AK.SqlInfo info = new AK.SqlInfo
                {
                    ExSql = "select * from v_报关单Head ",
                    TableName = "v_报关单Head",
                    QueryCondition = condition,
                    AndWH = true,
                    Key = "CustomBill_ID",
                    ChildSqlInfo = new List<AK.SqlInfo>()
                };

                AK.SqlInfo childInfo = new AK.SqlInfo
                {
                    ExSql = "select * from v_报关单Detail ",
                    TableName = "v_报关单Detail",
                    QueryCondition = String.Empty,
                    AndWH = false,
                    Key = "CustomBill_ID",
                    ChildSqlInfo = new List<AK.SqlInfo>()
                };
                info.ChildSqlInfo.Add(childInfo);

                AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.customBill, info);

                // An unchanged count means the barcode matched nothing. It is reported with its
                // untrimmed text, and no update is made for it.
                if (rowCount == this.customBill.v_报关单Head.Rows.Count)
                {
                    ApplicationManagement.ReportError(String.Format("{0}没有找到！", row[0].ToString()));
                }
                else
                {
                    for (int r = rowCount; r < this.customBill.v_报关单Head.Rows.Count; r++)
                    {
                        // A new Update is created for each head row, so one row's two changes are
                        // never queued together with another row's changes.
                        Update update = new Update();
                        // A trimmed length above 3 sets the job number. Anything of 3 characters
                        // or fewer, including an empty cell, clears both the job number and the
                        // time.
                        if (row[1].ToString().Trim().Length > 3)
                        {
                            // The update is applied to each head row just appended for this
                            // barcode, as one barcode may be on several declarations.
                            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", this.customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxJobNo", row[1].ToString());
                            // The stored time is given as SqldbNow, while the grid row below is
                            // filled from EnvironmentManagement.ServerDatetime, so the grid shows
                            // a time without reloading.
                            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", this.customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxTime", "SqldbNow");
                            if (update.ExUpdate())
                            {
                                // The grid row changes only when ExUpdate returns true, so a
                                // failed write leaves the old values on screen.
                                this.customBill.v_报关单Head.Rows[r]["财务付税JobNo"] = row[1].ToString();
                                this.customBill.v_报关单Head.Rows[r]["财务付税时间"] = EnvironmentManagement.ServerDatetime.ToString();
                            }
                        }
                        else
                        {
                            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", this.customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxJobNo", "SqldbNull");
                            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", this.customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxTime", "SqldbNull");
                            if (update.ExUpdate())
                            {
                                this.customBill.v_报关单Head.Rows[r]["财务付税JobNo"] = null;
                                this.customBill.v_报关单Head.Rows[r]["财务付税时间"] = DBNull.Value;
                            }
                        }
                    }
                }
                // Keeps the form responsive between barcodes, since each barcode runs its own
                // query and its own updates on the UI thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Switches between single and batch mode by reading and rewriting the clicked button's
        /// caption. The caption is therefore the real state, and CanBatchConfirm follows it.
        /// </summary>
        private void QtyOFConfirm(object sender, EventArgs e)
        {
            // sender is the toolbar button this handler was attached to in the constructor.
            ToolStripButton ts = sender as ToolStripButton;
            if (ts.Text == "单个确认")
            {
                ts.Text = "批量确认";
                this.CanBatchConfirm = true;
            }
            else
            {
                ts.Text = "单个确认";
                this.CanBatchConfirm = false;
            }
        }

        /// <summary>
        /// Loads head and detail rows for the base form's condition. For tax-related conditions it
        /// then adds OVF imports, relabels the barcode column, and finally applies
        /// ZeroTaxesBelow50.
        /// </summary>
        protected override void QueryData()
        {
            AK.SqlInfo info = new AK.SqlInfo()
            {
                ExSql = "select * from v_报关单Head ",
                TableName = "v_报关单Head",
                QueryCondition = this._strQueryCondition,
                AndWH = true,
                Key = "CustomBill_ID",
                ChildSqlInfo = new List<AK.SqlInfo>()
            };
            AK.SqlInfo child = new AK.SqlInfo()
            {
                ExSql = "select * from v_报关单Detail ",
                TableName = "v_报关单Detail",
                QueryCondition = string.Empty,
                AndWH = false,
                Key = "CustomBill_ID",
                ChildSqlInfo = new List<AK.SqlInfo>()
            };
            info.ChildSqlInfo.Add(child);

            AK.ExecuteSqlWithXmlSchema(this.customBill, info);
            // The extra query runs when the condition mentions 财务付税, 关务付税 or 内销进口EDI放行, but
            // neither 海关免征 nor 财务付税时间. Because 财务付税时间 contains 财务付税, a condition on it passes the
            // first test and is then excluded by the last. A condition on 关务付税确认 alone does
            // trigger the extra query.
            if ((this._strQueryCondition.Contains("财务付税") || this._strQueryCondition.Contains("关务付税") || this._strQueryCondition.Contains("内销进口EDI放行")) && !this._strQueryCondition.Contains("海关免征") && (!this._strQueryCondition.Contains("财务付税时间")))
            {
                // Reuses the user's condition, with the 业务类别 = 内销 element replaced by 业务类别 = 进口
                // plus CSMID3 = OVF. The replacement matches only that exact element text,
                // including its attributes.
                AK.SqlInfo info2 = new AK.SqlInfo()
                {
                    ExSql = "select * from v_报关单Head ",
                    TableName = "v_报关单Head",
                    QueryCondition = this._strQueryCondition.Replace(@"<Condition Name=""业务类别"" Type=""VarChar"" Value1=""内销"" Value2="""" IsRange=""False"" IsBlur=""False"" />", @"<Condition Name=""业务类别"" Type=""VarChar"" Value1=""进口"" Value2="""" IsRange=""False"" IsBlur=""False"" /><Condition Name=""CSMID3"" Type=""VarChar"" Value1=""OVF"" Value2="""" IsRange=""False"" IsBlur=""False"" />"),
                    AndWH = true,
                    Key = "CustomBill_ID",
                    ChildSqlInfo = new List<AK.SqlInfo>()
                };
                AK.SqlInfo child2 = new AK.SqlInfo()
                {
                    ExSql = "select * from v_报关单Detail ",
                    TableName = "v_报关单Detail",
                    QueryCondition = string.Empty,
                    AndWH = false,
                    Key = "CustomBill_ID",
                    ChildSqlInfo = new List<AK.SqlInfo>()
                };
                info2.ChildSqlInfo.Add(child2);
                AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.customBill, info2);
            }
            // The same three keywords, without the exclusions above, decide the caption: in these
            // tax views the 海关条码 column is labelled 内销出口海关条码.
            if (this._strQueryCondition.Contains("财务付税") || this._strQueryCondition.Contains("关务付税") || this._strQueryCondition.Contains("内销进口EDI放行"))
            {
                ultGrid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "内销出口海关条码";
            }
            else
            {
                ultGrid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "海关条码";
            }
            // Applied last, so the rule also covers the rows added by the second query.
            this.ZeroTaxesBelow50();

        }


        /// <summary>
        /// Handles each cell button in the head band by column key. The confirm columns 宜家确认, 海关确认,
        /// 内销进口EDI放行 and 关务付税确认 act as toggles: an empty cell is filled with the current user and
        /// time, and a filled one is cleared. Any column key not listed in the switch does nothing.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // This trimmed id is the key for the memo and barcode writes and for the single-row
            // filter. In batch mode the toggles take the key from each selected row instead.
            String CustomBill_ID = e.Cell.Row.Cells["CustomBill_ID"].Text.Trim();
            String BizType = e.Cell.Row.Cells["业务类别"].Text.Trim();
            Update update = new Update();
            String s = string.Empty;
            // In single mode, s becomes a filter such as CustomBill_ID=125 that matches only the
            // clicked bill. In batch mode it stays empty, and Select returns every loaded head
            // row.
            if (!CanBatchConfirm)
            {
                s = "CustomBill_ID=" + CustomBill_ID;
            }

            switch (e.Cell.Column.Key)
            {
                case "memo":
                    InputBoxResult<String> memoReslut = InputBoxCollection.ShowStringBox("有话请写下来：");
                    if (memoReslut.OK)
                    {
                        String memo = String.Empty;
                        // New text goes above the existing memo, separated by a newline. For
                        // example, an existing "A" plus the entry "B" gives "B" with "A" on the
                        // next line. An empty entry still adds a blank line above a non-empty
                        // memo.
                        if (e.Cell.Text.Trim() == String.Empty)
                        {
                            memo = memoReslut.Values[0].Trim();
                        }
                        else
                        {
                            memo = memoReslut.Values[0].Trim() + System.Environment.NewLine + e.Cell.Text;
                        }

                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "memo", memo);
                        if (update.ExUpdate())
                        {
                            e.Cell.Value = memo;
                        }
                    }
                    break;
                case "宜家确认":
                    // Outbound bills (内销 or 出口) only get a warning. The check uses the clicked
                    // row's 业务类别, not that of each selected row.
                    if ((BizType == "内销" || BizType == "出口") && e.Cell.Column.Key == "宜家确认")
                    {
                        ApplicationManagement.ReportWarning("出库宜家确认为系统自动生成!");
                    }
                    else
                    {
                        DataRow[] rows = this.customBill.v_报关单Head.Select(s);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            CustomBill.v_报关单HeadRow row = (CustomBill.v_报关单HeadRow)rows[i];
                            // Rows whose 海关条码 is not exactly 18 characters after trimming are
                            // skipped without a message.
                            if (row["海关条码"].ToString().Trim().Length == 18)
                            {
                                if (row["宜家确认"].ToString().Trim() == String.Empty)
                                {
                                    // The one Update object is reused across rows, so its queued
                                    // rows are cleared before each head row's two changes are
                                    // added.
                                    update._Update.Rows.Clear();
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "IKEAWHCheck", UserManagement.CurrentUser.UserId);
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "IKEAWHCheckTime", "SqldbNow");
                                    if (update.ExUpdate())
                                    {
                                        row["宜家确认"] = UserManagement.CurrentUser.UserName;
                                        row["宜家确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                    }
                                }
                                else
                                {
                                    update._Update.Rows.Clear();
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "IKEAWHCheck", "SqldbNull");
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "IKEAWHCheckTime", "SqldbNull");
                                    if (update.ExUpdate())
                                    {
                                        row.宜家确认 = null;
                                        row["宜家确认时间"] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    break;
                case "海关确认":
                    {
                        DataRow[] rows = this.customBill.v_报关单Head.Select(s);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            CustomBill.v_报关单HeadRow row = (CustomBill.v_报关单HeadRow)rows[i];
                            if (row["海关条码"].ToString().Trim().Length == 18)
                            {
                                if (row["海关确认"].ToString().Trim() == String.Empty)
                                {
                                    update._Update.Rows.Clear();
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "CustomCheck", UserManagement.CurrentUser.UserId);
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "CustomCheckTime", "SqldbNow");
                                    if (update.ExUpdate())
                                    {
                                        row["海关确认"] = UserManagement.CurrentUser.UserName;
                                        row["海关确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                    }
                                }
                                else
                                {
                                    // Undo is allowed only within 4 days of the stored
                                    // confirmation time. A confirmation on day 1 at 10:00 sets the
                                    // limit at day 5 at 10:00: an undo at day 5 09:59 passes,
                                    // while an undo at exactly day 5 10:00 compares equal (0) and
                                    // is refused.
                                    DateTime dt = DateTime.Parse(row["海关确认时间"].ToString());
                                    dt = dt.AddDays(4);
                                    // Both times pass through ToString and DateTime.Parse, so they
                                    // are compared at the precision and culture of that text form.
                                    Int32 result = dt.CompareTo(DateTime.Parse(EnvironmentManagement.ServerDatetime.ToString()));
                                    if (result > 0)
                                    {
                                        update._Update.Rows.Clear();
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "CustomCheck", "SqldbNull");
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "CustomCheckTime", "SqldbNull");

                                        if (update.ExUpdate())
                                        {
                                            row["海关确认"] = null;
                                            row["海关确认时间"] = DBNull.Value;
                                        }
                                    }
                                    else
                                    {
                                        // In batch mode this stop message appears once for each
                                        // selected row that is past its limit, and the loop
                                        // continues with the next row.
                                        ApplicationManagement.ReportStop("间隔时间超过4天，不能撤销！");
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "内销进口EDI放行":
                    {
                        DataRow[] rows = this.customBill.v_报关单Head.Select(s);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            CustomBill.v_报关单HeadRow row = (CustomBill.v_报关单HeadRow)rows[i];
                            // A row qualifies for EDI release or undo only while 关务付税确认 is empty.
                            // 内销 rows also need an 18-character 内销进口海关条码, while OVF imports need
                            // no barcode. Once tax confirmation is set, EDI cannot be changed
                            // until that confirmation is undone.
                            if ((row.业务类别.Trim() == "内销" && row["关务付税确认"].ToString().Trim() == string.Empty && row["内销进口海关条码"].ToString().Trim().Length == 18) || (row.业务类别.Trim() == "进口" && row.CSMID.Substring(0, 3) == "OVF" && row["关务付税确认"].ToString().Trim() == string.Empty))
                            {
                                if (row["内销进口EDI放行"].ToString().Trim() == String.Empty)
                                {
                                    update._Update.Rows.Clear();
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "EDI", UserManagement.CurrentUser.UserId);
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "EDITime", "SqldbNow");
                                    if (update.ExUpdate())
                                    {
                                        row["内销进口EDI放行"] = UserManagement.CurrentUser.UserName;
                                        row["内销进口EDI放行时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                    }
                                }
                                else
                                {
                                    update._Update.Rows.Clear();
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "EDI", "SqldbNull");
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "EDITime", "SqldbNull");

                                    if (update.ExUpdate())
                                    {
                                        row["内销进口EDI放行"] = null;
                                        row["内销进口EDI放行时间"] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "关务付税确认":
                    {
                        // Without the permission, clicks on this column do nothing and show no
                        // message.
                        if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039"))
                        {
                            DataRow[] rows = this.customBill.v_报关单Head.Select(s);
                            for (int i = 0; i < rows.Length; i++)
                            {
                                CustomBill.v_报关单HeadRow row = (CustomBill.v_报关单HeadRow)rows[i];
                                // Confirm or undo needs the EDI release to be set and the finance
                                // job number to be empty or 海关免征, for 内销 rows and OVF imports
                                // alike. A row with any other finance job number is left
                                // unchanged.
                                if ((row.业务类别.Trim() == "内销" && ((row["财务付税JobNo"].ToString().Trim() == String.Empty || row["财务付税JobNo"].ToString().Trim() == "海关免征") && row["内销进口EDI放行"].ToString().Trim() != string.Empty)) || (row.业务类别.Trim() == "进口" && row.CSMID.Substring(0, 3) == "OVF" && (row["财务付税JobNo"].ToString().Trim() == String.Empty || row["财务付税JobNo"].ToString().Trim() == "海关免征") && row["内销进口EDI放行"].ToString().Trim() != string.Empty))
                                {
                                    if (row["关务付税确认"].ToString().Trim() == String.Empty)
                                    {
                                        update._Update.Rows.Clear();
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirm", UserManagement.CurrentUser.UserId);
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirmTime", "SqldbNow");

                                        if (update.ExUpdate())
                                        {
                                            row["关务付税确认"] = UserManagement.CurrentUser.UserName;
                                            row["关务付税确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                        }
                                    }
                                    else
                                    {
                                        update._Update.Rows.Clear();
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirm", "SqldbNull");
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirmTime", "SqldbNull");
                                        if (update.ExUpdate())
                                        {
                                            row["关务付税确认"] = null;
                                            row["关务付税确认时间"] = DBNull.Value;
                                        }
                                    }

                                    // This runs after both confirm and undo. If both taxes are
                                    // below 50, the finance job number is set to "海关免征", which the
                                    // condition above also accepts as an unpaid state. For
                                    // example, 关税 30 and 增税 49.5 qualify, but 增税 50 does not. An
                                    // empty 关税 or 增税 counts as 0.
                                    if ((row.Is关税Null() ? 0 : Double.Parse(row["关税"].ToString().Trim())) < 50 && (row.Is增税Null() ? 0 : Double.Parse(row["增税"].ToString().Trim())) < 50)
                                    {
                                        update._Update.Rows.Clear();
                                        update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", row.CustomBill_ID.ToString().Trim(), "FinPayTaxJobNo", "海关免征");
                                        if (update.ExUpdate())
                                        {
                                            row["财务付税JobNo"] = "海关免征";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "内销进口海关条码":
                    {
                        // The import barcode can be edited only on 内销 rows whose EDI release is
                        // still empty, so the barcode stays as it is once released.
                        if (e.Cell.Row.Cells["业务类别"].Text.Trim() == "内销" && e.Cell.Row.Cells["内销进口EDI放行"].Value.ToString().Trim() == String.Empty)
                        {
                            InputBoxResult<String> bar18Reslut = InputBoxCollection.ShowStringBox("内销进口海关条码：");
                            if (bar18Reslut.OK)
                            {
                                // An entry of exactly 18 characters after trimming is stored. Any
                                // other length, including an empty entry, clears the barcode in
                                // the database and the cell.
                                if (bar18Reslut.Values[0].Trim().Length == 18)
                                {
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18A", bar18Reslut.Values[0].Trim());
                                    if (update.ExUpdate())
                                    {
                                        e.Cell.Value = bar18Reslut.Values[0].Trim();
                                    }
                                }
                                else
                                {
                                    update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18A", "SqldbNull");
                                    if (update.ExUpdate())
                                    {
                                        e.Cell.Value = null;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "海关条码":
                    {
                        // Once 海关确认 holds more than one character, the barcode is locked and the
                        // click does nothing; the customs confirmation has to be undone first.
                        if (e.Cell.Row.Cells["海关确认"].Text.Trim().Length > 1) return;
                        InputBoxResult<String> bar18Reslut = InputBoxCollection.ShowStringBox("海关条码：");
                        if (bar18Reslut.OK)
                        {
                            // Only an 18-character entry is kept. For example, a 17-character
                            // entry clears both the barcode and its entry time.
                            if (bar18Reslut.Values[0].Trim().Length == 18)
                            {
                                update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18", bar18Reslut.Values[0].Trim());
                                update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18Time", "SqldbNow");
                                if (update.ExUpdate())
                                {
                                    e.Cell.Value = bar18Reslut.Values[0].Trim();
                                    // The shown entry time comes from
                                    // EnvironmentManagement.ServerDatetime, while the stored one
                                    // is given as SqldbNow, so the grid shows a time without
                                    // reloading the row.
                                    e.Cell.Row.Cells["海关条码录入时间"].Value = EnvironmentManagement.ServerDatetime.ToString();
                                }
                            }
                            else
                            {
                                update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18", "SqldbNull");
                                update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", CustomBill_ID, "Bar18Time", "SqldbNull");
                                if (update.ExUpdate())
                                {
                                    e.Cell.Value = null;
                                    e.Cell.Row.Cells["海关条码录入时间"].Value = DBNull.Value;
                                }
                            }
                        }
                    }
                    break;
            }
        }




        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_Part2One one = new Form_Part2One();
            one.Dispose();
        }




    }
}
