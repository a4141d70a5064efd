/*
 * Shows invoice rows in a grid for a two-step review and builds a printable declaration layout for
 * one invoice. QueryData fills the designer's DataSet table, which the grid is bound to, and a
 * click on a cell button is routed by column key either to Preview or to one of the two review
 * steps. The steps must run in order: 初审 only on a row where neither review is filled, 复审 only
 * after 初审 is filled. Preview asks Bill_Label for one or two label arrays, reads them through
 * getValeByKey, and writes every text and line of each sheet as rows of one DSPrint set. A toolbar
 * button switches the 自动审单 setting between 是 and 否.
 */
using System;
using DSPrint = Galaxy.Client.BRIDEVO.Ds.DSPrint;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.Getway;
using Galaxy.Client.Smart.Components;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_Audit : frmQueryFormBase
    {
        /// <summary>
        /// Grid columns get their button styles here rather than in the designer, and which review
        /// column gets a button depends on the current user's permissions.
        /// </summary>
        public Form_Audit()
        {
            InitializeComponent();
            // The form's Name is inserted into the format, so the grid key ends in
            // "Form_Audit.ultGrid"; the condition key below is built the same way, so renaming the
            // form changes both keys.
            _strGridStyleName = string.Format("Galaxy.Client.NORVANIX.{0}.ultGrid", Name);
            _strConditionKey = string.Format("Galaxy.Client.BRIDEVO.{0}.QueryCondition", Name);

            // InitForm is called only after both keys are assigned; keep those assignments above
            // it.
            InitForm();
            // A single override on DisplayLayout sets a row height of 25 for every band, applied
            // after InitForm.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // An edit button on every 流水号 cell is what raises ClickCellButton for that column,
            // which opens Preview for that row's invoice.
            ultGrid.DisplayLayout.Bands[0].Columns["流水号"].Style = ColumnStyle.EditButton;
            ultGrid.DisplayLayout.Bands[0].Columns["流水号"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

            // The checks are exclusive: a user holding both permissions gets only the 初审 button,
            // and a user holding neither gets no review button, so neither review column raises
            // ClickCellButton for them.
            if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("bridevo0016"))
            {
                ultGrid.DisplayLayout.Bands[0].Columns["初审"].Style = ColumnStyle.Button;
                ultGrid.DisplayLayout.Bands[0].Columns["初审"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            }
            else if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("bridevo0017"))
            {
                ultGrid.DisplayLayout.Bands[0].Columns["复审"].Style = ColumnStyle.Button;
                ultGrid.DisplayLayout.Bands[0].Columns["复审"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            }

            // AddNewButton returns the ToolStripButton it created, so the click handler can be
            // attached on the next line.
            ToolStripButton button=_formFX.MenuFX.AddNewButton("设置", "设置");
            button.Click +=new EventHandler(NORVANIXSetting);

            // The base form's new, edit, delete and print menu buttons are hidden; review and
            // printing go through the grid's cell buttons instead.
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuPrintButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
        }

        /// <summary>
        /// Reads the current 自动审单 value and offers to flip it: 是 becomes 否, and any other value,
        /// including blank, becomes 是. Nothing is written if the user answers No.
        /// </summary>
        private void NORVANIXSetting(object sender, EventArgs e)
        {
            // Rows[0] requires that a Setting row named 自动审单 exists; the value is trimmed first,
            // so trailing spaces in the stored value do not affect the comparison.
            string t =AK.ExecuteSql(
                "SELECT SettingValue FROM Setting WHERE (SettingName = N'自动审单')").Rows[0][0].ToString().Trim();
       
            // Only an exact 是 after trimming counts as switched on.
            if (t == "是")
            {

                if (MessageBox.Show("要关闭设置吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Each pair fills one slot that ExecuteSP_Update reads: the table, its key
                    // column, the key value, the column to write and the new value.
                    string[,] fields = new string[,]{
                            {"TableName","Setting"},
                            {"TableIDFieldName","SettingName"},
                            {"TableID","自动审单"},
                            {"Field","SettingValue"},
                            {"FieldValue","否"}
                        };
                   // The second and third arguments are passed through as a label and the record
                   // ID; the returned value is not checked here.
                   Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields, "关闭彩蛋", "自动审单");
                   
                }
            }
            else
            {
                // Answering No leaves the setting as it is.
                if (MessageBox.Show("要打开设置吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string[,] fields = new string[,]{
                            {"TableName","Setting"},
                            {"TableIDFieldName","SettingName"},
                            {"TableID","自动审单"},
                            {"Field","SettingValue"},
                            {"FieldValue","是"}
                        };
                    // Same call as above, with 是 as the new value and a different label.
                    Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields, "打开彩蛋", "自动审单");
                    
                }
            }
           
        }

        /// <summary>
        /// Reloads the grid's data using the query condition held by the base form.
        /// </summary>
        protected override void QueryData()
        {
            // One SqlInfo describes the whole load: base SQL, target table, filter, key and child
            // queries.
            AK.SqlInfo _sqlInfo = new AK.SqlInfo();
            _sqlInfo.ExSql = "select * from vi_宜家审核 ";
            // Must match the designer's DataTable name, which is also the grid's DataMember, or
            // the bound grid would not show the loaded rows.
            _sqlInfo.TableName = "宜家审核";
            _sqlInfo.QueryCondition = _strQueryCondition;
            // AndWH is false and ExSql carries no WHERE clause of its own; any filter comes only
            // from _strQueryCondition.
            _sqlInfo.AndWH = false;
            // 流水号 is the table's long-typed column and the same value every button handler uses as
            // the invoice ID.
            _sqlInfo.Key = "流水号";

            // No child tables are loaded; the list is empty but not null.
            _sqlInfo.ChildSqlInfo = new List<AK.SqlInfo>();

            // Results go into this.dS, the grid's DataSource, so the grid shows the reloaded rows.
            AK.ExecuteSqlWithXmlSchema(this.dS, _sqlInfo);
        }

        /// <summary>
        /// Dispatches on the clicked column key. Any exception thrown within the review branches is
        /// shown in a message box; Preview handles its own exceptions.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // Only columns styled with buttons in the constructor can reach this handler, so
                // these three keys cover every case.
                if (e.Cell.Column.Key == "流水号")
                {
                    // The row's 流水号 is passed as trimmed text; Preview parses it as a long.
                    Preview(e.Cell.Row.Cells["流水号"].Value.ToString().Trim());

                }
                else if (e.Cell.Column.Key == "初审")
                {
                    // First review is allowed only when both review cells are empty, so a row
                    // already holding a 复审 cannot receive a 初审.
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["复审"].Text) && string.IsNullOrEmpty(e.Cell.Row.Cells["初审"].Text))
                    {
                        // fields writes the current user's UserId to Confirm1User and fields2
                        // writes the server date to Confirm1Date, both on the t_NORVANIX_Invoice
                        // row whose ID is the row's 流水号.
                        string[,] fields = new string[,]{
                            {"TableName","t_NORVANIX_Invoice"},
                            {"TableIDFieldName","ID"},
                            {"TableID",e.Cell.Row.Cells["流水号"].Value.ToString().Trim()},
                            {"Field","Confirm1User"},
                            {"FieldValue",Galaxy.Client.Environment.UserManagement.CurrentUser.UserId}
                        };
                        string[,] fields2 = new string[,]{
                            {"TableName","t_NORVANIX_Invoice"},
                            {"TableIDFieldName","ID"},
                            {"TableID",e.Cell.Row.Cells["流水号"].Value.ToString().Trim()},
                            {"Field","Confirm1Date"},
                            {"FieldValue",Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToShortDateString()}
                        };
                        // The date is written first. Because of && the user write runs only when
                        // the date write returns true, and the grid cells are updated only when
                        // both return true.
                        if ((Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields2, "初审", e.Cell.Row.Cells["流水号"].Value.ToString().Trim()))
                            && (Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields, "初审", e.Cell.Row.Cells["流水号"].Value.ToString().Trim())))
                            {
                           
                                // The grid cell is set locally rather than by requerying, so it
                                // shows this value until the next QueryData.
                                e.Cell.Value = Galaxy.Client.Environment.UserManagement.CurrentUserName;
                                // ToShortDateString formats the server date with the current
                                // culture.
                                e.Cell.Row.Cells["初审日期"].Value = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToShortDateString();
                            }
                    }
                    else
                    {
                        // Shown whenever either review cell is already filled.
                        MessageBox.Show("已经初审！");

                    }
                   
                }
                else if (e.Cell.Column.Key == "复审")
                {
                    // Second review needs a filled 初审 and an empty 复审; any other state falls
                    // through to the message below.
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["初审"].Text) &&string.IsNullOrEmpty(e.Cell.Row.Cells["复审"].Text))
                    {
                        // Same shape as the first review, aimed at Confirm2User and Confirm2Date.
                        string[,] fields = new string[,]{
                            {"TableName","t_NORVANIX_Invoice"},
                            {"TableIDFieldName","ID"},
                            {"TableID",e.Cell.Row.Cells["流水号"].Value.ToString().Trim()},
                            {"Field","Confirm2User"},
                            {"FieldValue",Galaxy.Client.Environment.UserManagement.CurrentUser.UserId}
                        };
                        string[,] fields2 = new string[,]{
                            {"TableName","t_NORVANIX_Invoice"},
                            {"TableIDFieldName","ID"},
                            {"TableID",e.Cell.Row.Cells["流水号"].Value.ToString().Trim()},
                            {"Field","Confirm2Date"},
                            {"FieldValue",Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToShortDateString()}
                        };
                        // As in the first review, the date write runs first and the user write
                        // runs only if it returned true.
                        if ((Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields2, "复审", e.Cell.Row.Cells["流水号"].Value.ToString().Trim()))
                        && (Galaxy.Client.NORVANIX.ClsNORVANIX.ExecuteSP_Update(fields, "初审", e.Cell.Row.Cells["流水号"].Value.ToString().Trim())))
                        {
                        
                                // The 复审 cell and 复审日期 are updated only after both writes report
                                // success.
                                e.Cell.Value = Galaxy.Client.Environment.UserManagement.CurrentUserName;
                                e.Cell.Row.Cells["复审日期"].Value = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToShortDateString();
                            
                        }
                    }
                    else
                    {
                        // Shown for any row that fails the check above.
                        MessageBox.Show("已经复审！");

                    }

                }

            }
            catch (Exception ex)
            {
                // Shows the exception text only.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Builds every sheet of the declaration print for one invoice ID and hands the result to
        /// AK.Print. Data comes from two queries: one summary row per invoice and its ordered
        /// detail lines. Errors anywhere, including an invoice with no detail rows, end in a
        /// message box and AK.Print is not reached.
        /// </summary>
        private void Preview(string ID)
        {
            try
            {
                // The ID is parsed as a long and written back in invariant form, so only digits
                // and an optional minus sign reach the two SQL strings below; text that is not a
                // number throws FormatException before any query runs.
                string safeID = long.Parse(ID).ToString(CultureInfo.InvariantCulture);
                // The inner join with GROUP BY returns one row when the invoice has detail lines
                // and none otherwise; 件数, 净重 and 毛重 are totals over all lines, and 报关单数 is the
                // highest Page number, used as the count of declaration pages.
                DataTable dt =AK.ExecuteSql(
                    "SELECT t_NORVANIX_Invoice.ContainerNo, t_NORVANIX_Invoice.BLNo,t_NORVANIX_Invoice.ShipmentID, t_NORVANIX_Invoice.BusinessCategory, t_NORVANIX_Invoice.ContractNo, t_NORVANIX_Invoice.JobNo, "
                            + "SUM(t_NORVANIX_Invoice_Detail.NW) AS 净重, SUM(t_NORVANIX_Invoice_Detail.GW) AS 毛重, "
                            + " SUM(t_NORVANIX_Invoice_Detail.NewCtens) AS 件数, MAX(t_NORVANIX_Invoice_Detail.Page) AS 报关单数 "
                            + "FROM t_NORVANIX_Invoice INNER JOIN t_NORVANIX_Invoice_Detail ON t_NORVANIX_Invoice.ID = t_NORVANIX_Invoice_Detail.ID "
                            + "WHERE (t_NORVANIX_Invoice.ID = " + safeID + ") "
                            + "GROUP BY t_NORVANIX_Invoice.ContainerNo, t_NORVANIX_Invoice.BLNo,t_NORVANIX_Invoice.ShipmentID, "
                            + " t_NORVANIX_Invoice.BusinessCategory, t_NORVANIX_Invoice.ContractNo, t_NORVANIX_Invoice.JobNo");
                // Detail lines come sorted by 显示序号, renamed ShowID so the DataTable.Select filters
                // below can refer to it by a plain name.
                DataTable dt1 = AK.ExecuteSql(
                    "SELECT  ArticleNo, KBookID, HSCode, ZZ1 as '品名', ZZ2 as '申报要素', QTY, UnitPrice,Amount,NW, "
                            + " GW, NW1,  GW1, CountryofOrigin,SupplierID, BookCode,帐册,Unit,Page,显示序号 as 'ShowID' " +
                           "FROM vi_NORVANIX_Invoice_Detail " +
                           "WHERE (ID = " + safeID + ") ORDER BY 显示序号");
                // ds1 collects every row for every sheet of every label; it is passed on once,
                // after all loops finish.
                DSPrint ds1 = new DSPrint();

                // Bill_Label returns one array for most categories and two for 内贸, and each array
                // gets its own full set of sheets.
                List<string[]> List_Label = Bill_Label(dt.Rows[0]["BusinessCategory"].ToString());
                // iPageCounter offsets sheet numbers so a second label's sheets follow the first
                // label's instead of reusing them.
                int iPageCounter = 0;
                // _s is the current label array, read only through getValeByKey.
                foreach (string[] _s in List_Label)
                {
                    // SN counts sheets within the current label across all declaration pages j,
                    // and SN + iPageCounter is the sheet number every row of that sheet is filed
                    // under.
                    int SN = 0;
                    // j runs from 1 to 报关单数 inclusive; each j is one declaration page whose detail
                    // lines carry Page = j.
                    for (int j = 1; j < int.Parse(dt.Rows[0]["报关单数"].ToString()) + 1; j++)
                    {
                        // Number of 8-line sheets needed for page j, printed as the total in each
                        // footer. With n lines it is floor((n - 0.9) / 8) + 1: n = 8 gives 1, n =
                        // 9 gives 2, n = 16 gives 2, n = 17 gives 3.
                        int Page1 = System.Convert.ToInt32(Math.Floor((dt1.Select(string.Format("Page={0}", j.ToString())).Length - 1 + 0.1) / 8) + 1);

                        // ItemSN numbers items across all sheets of page j, so the second sheet
                        // continues where the first stopped instead of restarting at 1.
                        int ItemSN = 0;
                        // Weights are summed over every line of page j, so each sheet of that page
                        // prints the same totals.
                        decimal Gross_weight = 0;
                        decimal Gross_weight1 = 0;
                        decimal Net_weight = 0;
                        decimal Net_weight1 = 0;
                        // Same filter as the one used for Page1; the trailing space in the filter
                        // string makes no difference to DataTable.Select.
                        DataRow[] drs2 = dt1.Select(string.Format("Page={0} ", j.ToString()));
                        foreach (DataRow dr in drs2)
                        {
                            // decimal.Parse on the cell text throws on an empty cell, which ends
                            // the whole preview in the catch below.
                            Gross_weight = Gross_weight + decimal.Parse(dr["GW"].ToString());
                            Gross_weight1 = Gross_weight1 + decimal.Parse(dr["GW1"].ToString());
                            Net_weight = Net_weight + decimal.Parse(dr["NW"].ToString());
                            Net_weight1 = Net_weight1 + decimal.Parse(dr["NW1"].ToString());
                        }


                        // i counts sheets of page j, at most 7; the loop stops at the first sheet
                        // that gets no lines.
                        for (int i = 1; i < 8; i++)
                        {
                            #region
                            // Sheet i of page j takes ShowID values from 50*(j-1)+8*(i-1)+1
                            // through 8 higher, sorted by ShowID, and only lines whose Page is j.
                            // For j = 2, i = 3 that is 67 to 74.
                            DataRow[] drs1 = dt1.Select(string.Format("Page={0} and ShowID>={1} and ShowID<= {2}",
                            j.ToString(), 50 * (j - 1) + 8 * (i - 1) + 1, 50 * (j - 1) + 8 * (i - 1) + 8), "ShowID");
                            // An empty chunk ends page j, so no sheet is built without items; a
                            // run of eight missing ShowID values inside a page also ends it there.
                            if (drs1.Length <= 0)
                                break;
                            // SN is raised before any row is added, so the sheets of the first
                            // label are numbered from 1.
                            SN++;
                            // Title from the label's "00" entry, in a larger font than the body
                            // text.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "00"), "黑体", 22, 200, 50, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "预录入编号：".PadRight(40, ' ') + "海关编号:".PadRight(40, ' ') + "(2221)", "黑体", 8, 120, 90, 0, 0);

                            // Line rows mark out the grid of boxes; each text row sits just inside
                            // a box, for example the rule starting at 50,130 and the A1 and A2
                            // texts at 52,133 and 52,146.
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 130, 50, 1100);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 300, 130, 300, 250);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 460, 130, 460, 170);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 620, 130, 620, 170);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 380, 170, 380, 210);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 540, 170, 540, 210);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 460, 210, 460, 250);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 580, 210, 580, 370);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 200, 250, 200, 410);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 380, 250, 380, 290);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 300, 290, 300, 370);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 460, 290, 460, 370);

                            // These close the grid: a counterpart at 750 to the rule at 50 drawn
                            // first, and the rule at 130 that the first text rows sit under.
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 750, 130, 750, 1100);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 130, 750, 130);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "A1"), "黑体", 8, 52, 133, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "A2"), "黑体", 8, 52, 146, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "B1"), "黑体", 8, 302, 133, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "B2"), "黑体", 8, 302, 146, 0, 0);
                            // The date captions are fixed text here, so the label arrays' C1 and
                            // D1 entries are never read.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "进口日期".PadRight(24) + "申报日期", "黑体", 8, 462, 133, 0, 0);
                            // Both dates come from the local clock at print time, not from the
                            // server time used by the review buttons.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", DateTime.Now.ToString("yyyyMMdd").PadRight(28) + DateTime.Now.ToString("yyyyMMdd"), "黑体", 8, 462, 146, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 170, 750, 170);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "E1"), "黑体", 8, 52, 173, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "E2"), "黑体", 8, 52, 186, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "F1"), "黑体", 8, 302, 173, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "F2"), "黑体", 8, 302, 186, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "G1"), "黑体", 8, 382, 173, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "G2"), "黑体", 8, 382, 186, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "H1"), "黑体", 8, 542, 173, 0, 0);
                            // The bill number comes from the invoice rather than the label's H2
                            // entry and is padded to 15 characters.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", dt.Rows[0]["BLNo"].ToString().Trim().PadRight(15), "黑体", 8, 542, 186, 0, 0);

                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 210, 750,210);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "I1"), "黑体", 8, 52, 213, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "I2"), "黑体", 8, 52, 226, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "J1"), "黑体", 8, 302, 213, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "J2"), "黑体", 8, 302, 226, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "K1"), "黑体", 8, 462, 213, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "K2"), "黑体", 8, 462, 226, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "M1"), "黑体", 8, 582, 213, 0, 0);
                            // Only the first line's BookCode on this sheet is printed, even if
                            // other lines on the sheet hold a different one.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", drs1[0]["BookCode"].ToString().Trim(), "黑体", 8, 582, 226, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 250, 750, 250);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "N1"), "黑体", 8, 52, 253, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "N2"), "黑体", 8, 52, 266, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "O1"), "黑体", 8, 202, 253, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "O2"), "黑体", 8, 202, 266, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "P1"), "黑体", 8, 382, 253, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "P2"), "黑体", 8, 382, 269, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "Q1"), "黑体", 8, 582, 253, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "Q2"), "黑体", 8, 582, 266, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 290, 750, 290);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "R1"), "黑体", 8, 52, 293, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "S1"), "黑体", 8, 202, 293, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "S2"), "黑体", 8, 202, 306, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "T1"), "黑体", 8, 302, 293, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "U1"), "黑体", 8, 462, 293, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "V1"), "黑体", 8, 582, 293, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 330, 750, 330);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "W1"), "黑体", 8, 52, 333, 0, 0);
                            // 出口 categories print ContainerNo under W1 and ShipmentID under AB1
                            // further down; every other category swaps the two.
                            if (dt.Rows[0]["BusinessCategory"].ToString().Contains("出口"))
                            {
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", dt.Rows[0]["ContainerNo"].ToString().Trim(), "黑体", 8, 52, 346, 0, 0);
                            }
                            else
                            {
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", dt.Rows[0]["ShipmentID"].ToString().Trim(), "黑体", 8, 52, 346, 0, 0);
                            }

                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "X1"), "黑体", 8, 202, 333, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "Y1"), "黑体", 8, 302, 333, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "Y2"), "黑体", 8, 302, 346, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "Z1"), "黑体", 8, 462, 333, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "AA1"), "黑体", 8, 582, 333, 0, 0);
                            // 件数 is the invoice-wide total, printed the same on every sheet; a
                            // total of "0" is left blank.
                            string iCTNS = dt.Rows[0]["件数"].ToString().Trim();
                            if (iCTNS == "0")
                                iCTNS = string.Empty;
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", iCTNS, "黑体", 8, 252, 346, 0, 0);
                            // Gross and net weight each print the larger of the page's two sums,
                            // to two decimals; GW lines summing to 120.5 and GW1 lines to 118 give
                            // "120.50".
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", (Gross_weight > Gross_weight1 ? Gross_weight : Gross_weight1).ToString("f2"), "黑体", 8, 480, 346, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", (Net_weight > Net_weight1 ? Net_weight : Net_weight1).ToString("f2").Trim(), "黑体", 8, 600, 346, 0, 0);

                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 370, 750, 370);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "AB1"), "黑体", 8, 52, 373, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", getValeByKey(_s, "AC1"), "黑体", 8, 200, 373, 0, 0);

                            if (dt.Rows[0]["BusinessCategory"].ToString().Contains("出口"))
                            {
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", dt.Rows[0]["ShipmentID"].ToString().Trim(), "黑体", 8, 52, 386, 0, 0);

                            }
                            else
                            {
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", dt.Rows[0]["ContainerNo"].ToString().Trim(), "黑体", 8, 52, 386, 0, 0);

                            }
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 410, 750, 410);

                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "标记唛码及备注", "黑体", 8, 52, 413, 0, 0);
                            // The remark carries only the current year.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", string.Format("备注：{0}", DateTime.Now.Year.ToString().Trim()), "黑体", 8, 52, 426, 0, 0);

                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 530, 750, 530);
                            // The "01" entry supplies the last column caption, which differs
                            // between the import and export label arrays.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "项号  商品编码       商品名称、规格箱号           数量及单位 " + getValeByKey(_s, "01"), "黑体", 8, 52, 533, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "单价           总价      币制     征免", "黑体", 8, 520, 533, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 550, 750, 550);

                            // m is the line's position on this sheet, 0 to 7; each line takes a
                            // band 50 units tall starting at 550, so m = 7 places its first text
                            // at 903, above the rule at 950.
                            for (int m = 0; m < drs1.Length; m++)
                            {
                                ItemSN = ItemSN + 1;
                                string Goods_Names = drs1[m]["品名"].ToString().Trim();
                                // Names longer than 20 characters are cut to their first 20.
                                if (Goods_Names.Length > 20)
                                {
                                    Goods_Names = Goods_Names.Substring(0, 20);
                                }
                                // The declaration elements are split over two printed rows of up
                                // to 20 characters: length 45 gives characters 0–19 and 20–39 with
                                // the last 5 not printed, length 25 gives 20 and 5, and anything
                                // shorter than 20 goes whole on the first row.
                                string[] Goods_Elements_20 = new string[] { string.Empty, string.Empty };
                                if (drs1[m]["申报要素"].ToString().Trim().Length >= 40)
                                {
                                    Goods_Elements_20[0] = drs1[m]["申报要素"].ToString().Trim().Substring(0, 20);
                                    Goods_Elements_20[1] = drs1[m]["申报要素"].ToString().Trim().Substring(20, 20);
                                }
                                else if (drs1[m]["申报要素"].ToString().Trim().Length >= 20)
                                {
                                    Goods_Elements_20[0] = drs1[m]["申报要素"].ToString().Trim().Substring(0, 20);
                                    Goods_Elements_20[1] = drs1[m]["申报要素"].ToString().Trim().Substring(20, drs1[m]["申报要素"].ToString().Trim().Length - 20);
                                }
                                else
                                {
                                    Goods_Elements_20[0] = drs1[m]["申报要素"].ToString().Trim();
                                }
                                // Quantity to two decimals followed by the unit, e.g. QTY 12 with
                                // unit 个 gives "12.00个".
                                string Quantities = decimal.Parse(drs1[m]["QTY"].ToString()).ToString("f2").Trim() + drs1[m]["Unit"].ToString().Trim();
                                // First text row of the band: item number padded left to 2 then
                                // right to 3, HS code padded to 11, then the trimmed name.
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", ItemSN.ToString().PadLeft(2).PadRight(3) + drs1[m]["HSCode"].ToString().Trim().PadRight(11) + Goods_Names, "黑体", 8, 50, 550 + 50 * m + 3, 0, 0);
                                // Only a 内贸 invoice printed under the export title gets the fixed
                                // origin text; every other case prints the line's CountryofOrigin
                                // and pads the unit price to 18 instead of 20.
                                if (dt.Rows[0]["BusinessCategory"].ToString().Contains("内贸") && getValeByKey(_s, "00") == "中华人民共和国出口货物报关单")
                                {
                                    ds1.Page.AddPageRow(SN + iPageCounter, "string", Quantities.PadLeft(16).PadRight(19) + "中国" + decimal.Parse(drs1[m]["UnitPrice"].ToString()).ToString("f4").Trim().PadLeft(20)
                                    + decimal.Parse(drs1[m]["Amount"].ToString()).ToString("f2").Trim().PadLeft(16).PadRight(20) + "人民币    " + getValeByKey(_s, "02"), "黑体", 8, 300, 550 + 50 * m + 3, 0, 0);
                                }
                                else
                                {
                                    ds1.Page.AddPageRow(SN + iPageCounter, "string", Quantities.PadLeft(16).PadRight(19) + drs1[m]["CountryofOrigin"].ToString().Trim() + decimal.Parse(drs1[m]["UnitPrice"].ToString()).ToString("f4").Trim().PadLeft(18)
                                    + decimal.Parse(drs1[m]["Amount"].ToString()).ToString("f2").Trim().PadLeft(16).PadRight(20) + "人民币    " + getValeByKey(_s, "02"), "黑体", 8, 300, 550 + 50 * m + 3, 0, 0);
                                }
                                // Second text row of the band: KBookID on the left, the first
                                // piece of the declaration elements beside it and the weight to
                                // the right; the second piece goes on the third row.
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", drs1[m]["KBookID"].ToString().Trim().PadRight(15), "黑体", 8, 50, 550 + 50 * m + 16, 0, 0);
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", Goods_Elements_20[0], "黑体", 8, 130, 550 + 50 * m + 16, 0, 0);
                                ds1.Page.AddPageRow(SN + iPageCounter, "string", Goods_Elements_20[1], "黑体", 8, 130, 550 + 50 * m + 29, 0, 0);
                                // A net weight below 0.1 is replaced by NW1 in the weight field;
                                // either value is printed as stored text, not reformatted.
                                if (decimal.Parse(drs1[m]["NW"].ToString().Trim()) < (decimal)0.1)
                                {
                                    ds1.Page.AddPageRow(SN + iPageCounter, "string", drs1[m]["NW1"].ToString().Trim().PadLeft(13) + "千克", "黑体", 8, 310, 550 + 50 * m + 16, 0, 0);
                                }
                                else
                                {
                                    ds1.Page.AddPageRow(SN + iPageCounter, "string", drs1[m]["NW"].ToString().Trim().PadLeft(13) + "千克", "黑体", 8, 310, 550 + 50 * m + 16, 0, 0);
                                }

                            }
                            // Rules every 50 units between item bands, matching the band height
                            // used for the item rows.
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 600, 750, 600);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 650, 750, 650);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 700, 750, 700);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 750, 750, 750);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 800, 750, 800);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 850, 750, 850);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 1, 50, 900, 750, 900);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 950, 750, 950);
                            // Fixed confirmation text on every sheet, not read from the label
                            // arrays.
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", "特殊关系确认：是          价格影响确认：否        支付特许权使用费确认：否", "黑体", 8, 150, 953, 0, 0);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 980, 750, 980);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 200, 980, 200, 1020);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 1020, 200, 1020);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 460, 980, 460, 1100);
                            ds1.Page.AddPageRow(SN + iPageCounter, "line", "", "", 2, 50, 1100, 750, 1100);
                            // Footer shows this sheet's index within page j and the sheet total; 9
                            // lines on page j print (1/2) and then (2/2).
                            ds1.Page.AddPageRow(SN + iPageCounter, "string", string.Format("({0}/{1})", i, Page1), "黑体", 8, 600, 1105, 0, 0);
                            #endregion

                        }

                    }


                    // iPageCounter takes this label's sheet count; Bill_Label returns at most two
                    // arrays, so the second label's sheets are numbered after the first label's.
                    iPageCounter = SN;

                }
                // Reached only if every sheet was built without an exception.
                AK.Print print = new AK.Print(ds1);
            }
            catch (Exception ex)
            {
                // Parse errors, a missing summary row and query failures all end here with the
                // exception text.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Treats _s as alternating key and value entries and returns the value after the first
        /// entry equal to key, or an empty string if none matches. Values are compared too, so a
        /// value equal to a key would be taken as that key, and a match on the last element would
        /// index past the end.
        /// </summary>
        private string getValeByKey(string[] _s, string key)
        {
            // Linear scan, so lookup cost grows with the array; each label array holds a few dozen
            // entries.
            for (int i = 0; i < _s.Length; i++)
            {
                if (_s[i] == key)
                    return _s[i + 1];
            }
            return string.Empty;
        }
        /// <summary>
        /// Chooses label arrays by business category: a BC containing 进口 gets import, one
        /// containing 内贸 gets export_N followed by import_N, and anything else gets inter_N. The
        /// checks run in that order, so a BC containing both 进口 and 内贸 gets only import.
        /// </summary>
        private List<string[]> Bill_Label(string BC)
        {
            List<string[]> _f = new List<string[]>();
            // Each array alternates key and text; "00" is the sheet title and "01" and "02" feed
            // the item caption and the item line's last column.
            string[] import = { "00", "中华人民共和国进口货物报关单", "A1", "收发货人 （3100000001）",
												  "A2", "宜家采购（上海）有限公司",
												  "B1", "进口口岸 （2248）",
												  "B2", "洋山港区",
												  "C1", "进口日期",
												  "C2", "",
												  "D1", "申报日期",
												  "D2", "",
												  "E1", "消费使用单位(310000D001)",
												  "E2", "上海宜家采购公用型保税仓库",
												  "F1", "运输方式（2）",
												  "F2", "水路运输",
												  "G1", "运输工具名称",
												  "G2", "",
												  "H1", "提运单号",
												  "H2","",
												  "I1", "申报单位（3100000003）",
												  "I2", "上海增振国际物流有限公司",
												  "J1", "监管方式（1233）",
												  "J2", "保税仓库货物",
												  "K1", "征免性质",
												  "K2","",
												  "M1", "备案号",
												  "M2","",
												  "N1", "贸易国（地区）",
												  "N2", "",
												  "O1", "启运国（地区）",
												  "O2", "",
												  "P1", "装货港",
												  "P2", "",
												  "Q1", "境内目的地（31189）",
												  "Q2", "松江",
												  "R1", "许可证号",
												  "R2", "",
												  "S1", "成交方式（1）",
												  "S2", "CIF",
												  "T1", "运费",
												  "T2", "",
												  "U1", "保费",
												  "U2", "",
												  "V1", "杂费",
												  "V2", "",
												  "W1", "合同协议号",
												  "W2", "",
												  "X1", "件数",
												  "X2", "",
												  "Y1", "包装种类（7）",
												  "Y2", "其它",
												  "Z1", "毛重（千克）",
												  "Z2", "",
												  "AA1", "净重（千克）",
												  "AA2", "",
												  "AB1", "集装箱号                    随附单证",
												  "AB", "",
												  "01", "原产国（地区）",
												  "02", "全免" };
            // Used only for 内贸, and printed first.
            string[] export_N = { "00", "中华人民共和国出口货物报关单", "A1", "收发货人 （3100000001）",
                                                  "A2", "宜家采购（上海）有限公司",
                                                  "B1", "出口口岸 （2221）",
                                                  "B2", "松江海关",
                                                  "C1", "出口日期",
                                                  "C2", "",
                                                  "D1", "申报日期",
                                                  "D2", "",
                                                  "E1", "生产消费单位(310000D001)",
                                                  "E2", "上海宜家采购公用型保税仓库",
                                                  "F1", "运输方式（9）",
                                                  "F2", "其它运输",
                                                  "G1", "运输工具名称",
                                                  "G2", "",
                                                  "H1", "提运单号",
                                                  "H2","",
                                                  "I1", "申报单位（3100000003）（91310000000000003X）",
                                                  "I2", "上海增振国际物流有限公司",
                                                  "J1", "监管方式（1200）",
                                                  "J2", "保税间货物",
                                                  "K1", "征免性质",
                                                  "K2","",
                                                  "M1", "备案号",
                                                  "M2","",
                                                  "N1", "贸易国（地区）（142）",
                                                  "N2", "中国",
                                                  "O1", "抵运国（地区）（142）",
                                                  "O2", "中国",
                                                  "P1", "指货港（142）",
                                                  "P2", "中国境内",
                                                  "Q1", "境内目的地（31189）",
                                                  "Q2", "松江",
                                                  "R1", "许可证号",
                                                  "R2", "",
                                                  "S1", "成交方式（3）",
                                                  "S2", "FOB",
                                                  "T1", "运费",
                                                  "T2", "",
                                                  "U1", "保费",
                                                  "U2", "",
                                                  "V1", "杂费",
                                                  "V2", "",
                                                  "W1", "合同协议号",
                                                  "W2", "",
                                                  "X1", "件数",
                                                  "X2", "",
                                                  "Y1", "包装种类（2）",
                                                  "Y2", "纸箱",
                                                  "Z1", "毛重（千克）",
                                                  "Z2", "",
                                                  "AA1", "净重（千克）",
                                                  "AA2", "",
                                                  "AB1", "集装箱号                    随附单证",
                                                  "AB", "",
                                                  "01", "最终目的国（地区）",
                                                  "02", "全免" };

            // Second array for 内贸; its "02" text differs from the other three arrays.
            string[] import_N = { "00", "中华人民共和国进口货物报关单", "A1", "收发货人 （3100000002）",
                                                  "A2", "宜家贸易（中国）有限公司",
                                                  "B1", "进口口岸 （2221）",
                                                  "B2", "松江海关",
                                                  "C1", "进口日期",
                                                  "C2", "",
                                                  "D1", "申报日期",
                                                  "D2", "",
                                                  "E1", "消费使用单位(3100000002)",
                                                  "E2", "宜家贸易（中国）有限公司",
                                                  "F1", "运输方式（8）",
                                                  "F2", "保税仓库",
                                                  "G1", "运输工具名称",
                                                  "G2", "",
                                                  "H1", "提运单号",
                                                  "H2","",
                                                  "I1", "申报单位（3100000003）（91310000000000003X）",
                                                  "I2", "上海增振国际物流有限公司",
                                                  "J1", "监管方式（0110）",
                                                  "J2", "一般贸易",
                                                  "K1", "征免性质（101）",
                                                  "K2","一般征税",
                                                  "M1", "备案号",
                                                  "M2","",
                                                  "N1", "贸易国（地区）（142）",
                                                  "N2", "中国",
                                                  "O1", "抵运国（地区）（142）",
                                                  "O2", "中国",
                                                  "P1", "装货港（142）",
                                                  "P2", "中国境内",
                                                  "Q1", "境内目的地（31189）",
                                                  "Q2", "松江",
                                                  "R1", "许可证号",
                                                  "R2", "",
                                                  "S1", "成交方式（1）",
                                                  "S2", "CIF",
                                                  "T1", "运费",
                                                  "T2", "",
                                                  "U1", "保费",
                                                  "U2", "",
                                                  "V1", "杂费",
                                                  "V2", "",
                                                  "W1", "合同协议号",
                                                  "W2", "",
                                                  "X1", "件数",
                                                  "X2", "",
                                                  "Y1", "包装种类（2）",
                                                  "Y2", "纸箱",
                                                  "Z1", "毛重（千克）",
                                                  "Z2", "",
                                                  "AA1", "净重（千克）",
                                                  "AA2", "",
                                                  "AB1", "集装箱号                    随附单证",
                                                  "AB", "",
                                                  "01", "原产国（地区）",
                                                  "02", "照章征税" };
            // Fallback for any category containing neither 进口 nor 内贸, including an empty one.
            string[] inter_N = { "00", "中华人民共和国出口货物报关单", "A1", "收发货人 （3100000001）",
                                                  "A2", "宜家采购（上海）有限公司",
                                                  "B1", "出口口岸 （2248）",
                                                  "B2", "洋山港区",
                                                  "C1", "出口日期",
                                                  "C2", "",
                                                  "D1", "申报日期",
                                                  "D2", "",
                                                  "E1", "生产销售单位(310000D001)",
                                                  "E2", "上海宜家采购公用型保税仓库",
                                                  "F1", "运输方式（2）",
                                                  "F2", "水路运输",
                                                  "G1", "运输工具名称",
                                                  "G2", "",
                                                  "H1", "提运单号",
                                                  "H2","",
                                                  "I1", "申报单位（3100000004",
                                                  "I2", "示例丁商号",
                                                    "J1", "监管方式（1233）",
                                                  "J2", "保税仓库货物",
                                                  "K1", "征免性质",
                                                  "K2","",
                                                  "M1", "备案号",
                                                  "M2","",
                                                   "N1", "贸易国（地区）",
                                                  "N2", "",
                                                  "O1", "运抵国（地区）",
                                                  "O2", "",
                                                  "P1", "指运港",
                                                  "P2", "",
                                                  "Q1", "境内货源地（31189）",
                                                  "Q2", "松江",
                                                  "R1", "许可证号",
                                                  "R2", "",
                                                  "S1", "成交方式（3）",
                                                  "S2", "FOB",
                                                  "T1", "运费",
                                                  "T2", "",
                                                  "U1", "保费",
                                                  "U2", "",
                                                  "V1", "杂费",
                                                  "V2", "",
                                                  "W1", "合同协议号",
                                                  "W2", "",
                                                  "X1", "件数",
                                                  "X2", "",
                                                  "Y1", "包装种类（2）",
                                                  "Y2", "纸箱",
                                                  "Z1", "毛重（千克）",
                                                  "Z2", "",
                                                  "AA1", "净重（千克）",
                                                  "AA2", "",
                                                  "AB1", "集装箱号                    随附单证",
                                                  "AB", "",
                                                  "01", "最终目的国（地区）",
                                                  "02", "全免" };

            // string.Contains is an ordinal substring test, so 进口 anywhere in BC selects the
            // import array.
            if (BC.Contains("进口"))
                _f.Add(import);
            else if (BC.Contains("内贸"))
            {
                // Added in this order so Preview builds the export sheets first and numbers the
                // import sheets after them.
                _f.Add(export_N);
                _f.Add(import_N);
            }
            else
                _f.Add(inter_N);
            // Never empty: every branch adds at least one array, so the loop in Preview always
            // runs.
            return _f;
        }
    }
}
