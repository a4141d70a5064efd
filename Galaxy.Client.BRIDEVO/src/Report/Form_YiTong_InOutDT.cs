/*
 * Shows in/out detail rows for a batch of looked-up values in a grid. The batch-query menu item
 * stores the dialog's result in R and runs QueryBills. QueryBills refills the typed dataset bound
 * to the grid, one fetch per value. After each fetch it adds a summary row holding that value's in
 * and out totals. It then computes running warehouse and customs balances per article and drops
 * rows dated outside the range. When the form is shown, two login names get different column
 * captions and only the columns tagged with a numeric tooltip.
 */
namespace Galaxy.Client.BRIDEVO.Report
{
    using Galaxy.Client.Environment;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class Form_YiTong_InOutDT : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        /// <summary>
        /// Written by Bills and read only by QueryBills. It keeps the last batch until the next
        /// dialog result replaces it.
        /// </summary>
        private string[] R;
        private System.Windows.Forms.BindingSource yiTongInOutBindingSource;
        /// <summary>
        /// Grid data source through yiTongInOutBindingSource, so rows added or removed here show in
        /// the grid directly.
        /// </summary>
        private Galaxy.Client.BRIDEVO.Ds.YiTong_InOut yiTong_InOut;
        private System.ComponentModel.IContainer components = null;

        public Form_YiTong_InOutDT()
        {
            this.InitializeComponent();
            this._strGridStyleName = "Galaxy.Client.BRIDEVO.Form_YiTong_InOutDT.ultGrid";
            this._strConditionKey = "Galaxy.Client.BRIDEVO.Form_YiTong_InOutDT.ArtQueryCondition";
            this.InitForm(false);
            // 0x19 sets a default row height of 25.
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 0x19;
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuRefreshButton.Visible = false;
            // The ordinary edit and refresh buttons are hidden; results come only through this
            // batch query entry.
            this._formFX.MenuQueryButton.DropDownItems.Add("批量查询", this._formFX.MenuQueryButton.Image, new EventHandler(this.Bills));
        }

        private void Bills(object sender, EventArgs e)
        {
            // The dialog's result goes into R unchecked. If it is null or too short, R[0] or the
            // date parsing throws inside QueryBills' try, and only the error message is shown.
            Form_BatchQuery_WithDate date = new Form_BatchQuery_WithDate("Article,CONTR_ITEM", "发票日期");
            this.R = date.BatchQuery();
            this.QueryBills();
        }

        private static string EscapeFilterValue(string value)
        {
            // DataTable.Select string literals escape a quote by doubling it. Null passes through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private void QueryBills()
        {
            try
            {
                // R[0] is split on '*' into a leading value and the start and end dates. R[1] is
                // the condition column name, and R[2] onward are the values to look up. A missing
                // or badly formed date throws, and the catch below reports it.
                string[] strArray = this.R[0].Split(new char[] { '*' });
                string s = strArray[0];
                DateTime time = DateTime.Parse(strArray[1]);
                DateTime time2 = DateTime.Parse(strArray[2]);
                // Key of the next summary row, lowered once per looked-up value. Three values give
                // summary rows -1, -2 and -3.
                int num = -1;
                // Removes the previous batch's rows, including its summary rows, so totals and
                // balances cover only this batch.
                this.yiTong_InOut.Clear();
                for (int i = 2; i < this.R.Length; i++)
                {
                    decimal num3 = 0M;
                    decimal num4 = 0M;
                    // SecurityElement.Escape keeps quotes and angle brackets in the value from
                    // breaking the XML attribute.
                    string str2 = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", this.R[1], System.Security.SecurityElement.Escape(this.R[i]));
                    AK.SqlInfo info = new AK.SqlInfo {
                        ExSql = "select * from vi_进出明细 ",
                        TableName = "vi_进出明细",
                        QueryCondition = str2,
                        AndWH = false,
                        Key = "",
                        ChildSqlInfo = new List<AK.SqlInfo>()
                    };
                    // Row count taken before this item's rows are fetched.
                    int count = this.yiTong_InOut.vi_进出明细.Count;
                    AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.yiTong_InOut, info);
                    string article = this.R[i];
                    // Matches every row now in the table whose condition column equals this value,
                    // not only the rows this fetch added.
                    foreach (DataRow row in this.yiTong_InOut.vi_进出明细.Select(this.R[1] + "='" + EscapeFilterValue(this.R[i]) + "'"))
                    {
                        Ds.YiTong_InOut.vi_进出明细Row row2 = (Ds.YiTong_InOut.vi_进出明细Row) row;
                        // The summary row takes the Article of the last matched row, so it groups
                        // with those rows in the balance pass. For a lookup by CONTR_ITEM "X" that
                        // finds rows with Article "A", the summary row gets "A". With no match it
                        // keeps the looked-up value.
                        article = (row["Article"] as string) ?? article;
                        // Both ends are inclusive. An end date parsed without a time of day is
                        // midnight, so rows later on that day fall outside.
                        if ((row2.发票日期 >= time) && (row2.发票日期 <= time2))
                        {
                            bool flag = !row2.Is仓库确认时间Null();
                            bool flag2 = !row2.Is数量Null();
                            if (flag && flag2)
                            {
                                // A positive 数量 counts as inbound and anything else as outbound.
                                // Only rows confirmed by the warehouse and carrying a quantity
                                // count toward these totals.
                                if (row2.数量 > 0M)
                                {
                                    num3 += row2.数量;
                                }
                                else
                                {
                                    num4 += row2.数量;
                                }
                            }
                        }
                    }
                    Ds.YiTong_InOut.vi_进出明细Row row3 = this.yiTong_InOut.vi_进出明细.Newvi_进出明细Row();
                    row3.Article = article;
                    // Out is the sum of non-positive quantities, so it shows as zero or negative.
                    // Quantities 5, 3 and -2 give "累计进：8,出:-2".
                    row3.品名 = string.Format("累计进：{0},出:{1}", num3, num4);
                    // The summary row is dated one day ahead so it sorts after every real record
                    // of its article in the date-ordered pass below. Its negative IODetail_ID
                    // keeps it out of the out-of-range removal even though that date falls past
                    // the range.
                    row3.发票日期 = DateTime.Now.AddDays(1.0);
                    // Counting down from -1 gives each summary row its own key, distinct from the
                    // positive database IDs. FindByIODetail_ID relies on keys being unique.
                    row3.IODetail_ID = num;
                    row3.编号 = num;
                    num--;
                    this.yiTong_InOut.vi_进出明细.Addvi_进出明细Row(row3);
                    // If the fetch added nothing, the only new row is the summary just added. For
                    // example, 10 rows before and 11 now means the value was not found. The
                    // summary row stays in the table either way.
                    if (this.yiTong_InOut.vi_进出明细.Rows.Count == count + 1)
                    {
                        ApplicationManagement.ReportError(string.Format("{0}没有找到！", this.R[i]));
                    }
                    // Lets the UI repaint between items during a long batch.
                    System.Windows.Forms.Application.DoEvents();
                }
                // Collects each article once, in table row order, so the balance pass visits each
                // article a single time.
                List<string> list = new List<string>();
                foreach (DataRow row4 in this.yiTong_InOut.vi_进出明细.Rows)
                {
                    Ds.YiTong_InOut.vi_进出明细Row row5 = (Ds.YiTong_InOut.vi_进出明细Row) row4;
                    if (!list.Contains(row5.Article))
                    {
                        list.Add(row5.Article);
                    }
                }
                foreach (string str3 in list)
                {
                    decimal num5 = 0M;
                    decimal num6 = 0M;
                    // num7 numbers the rows of this article; list2 holds the IDs of rows to drop
                    // once the walk ends.
                    int num7 = 0;
                    List<int> list2 = new List<int>();
                    // Balances run over every fetched row of the article in invoice-date order,
                    // including rows outside the range. Earlier rows therefore carry into the
                    // opening balance before they are removed.
                    foreach (DataRow row6 in this.yiTong_InOut.vi_进出明细.Select("Article='" + EscapeFilterValue(str3) + "'", "发票日期"))
                    {
                        Ds.YiTong_InOut.vi_进出明细Row row7 = (Ds.YiTong_InOut.vi_进出明细Row) row6;
                        // The summary row has no confirmation times, so it never adds to either
                        // balance and its 数量 is not read here.
                        if (!row7.Is仓库确认时间Null())
                        {
                            num5 += row7.数量;
                        }
                        // Every row, in range or not, stores the balance reached so far. The
                        // summary row sorts last, so it ends with the article's final warehouse
                        // balance.
                        row7.仓库结余 = num5;
                        if (!row7.Is海关确认时间Null())
                        {
                            num6 += row7.数量;
                        }
                        // Customs balance counts only rows with a customs confirmation time. It
                        // can therefore differ from the warehouse balance for the same rows.
                        row7.海关结余 = num6;
                        if ((row7.发票日期 < time) || (row7.发票日期 > time2))
                        {
                            if (row7.IODetail_ID > 0)
                            {
                                list2.Add(row7.IODetail_ID);
                            }
                        }
                        // 序号 counts from 0 per article before any removal, so the visible rows can
                        // show gaps.
                        row7.序号 = num7++;
                    }
                    // Removal waits until the whole article has been walked, because the rows
                    // being dropped still feed the running balances above.
                    foreach (int num8 in list2)
                    {
                        this.yiTong_InOut.vi_进出明细.Rows.Remove(this.yiTong_InOut.vi_进出明细.FindByIODetail_ID(num8));
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure ends the whole batch with only the message shown. Rows already
                // loaded stay in the grid.
                ApplicationManagement.ReportError(exception.Message);
            }
        }

        private void Form_YiTong_InOutDT_Shown(object sender, EventArgs e)
        {
            // These two login names get customs-style captions. Only columns whose header tooltip
            // holds an integer stay visible.
            if ((UserManagement.CurrentUser.LoginName == "浦江局") || (UserManagement.CurrentUser.LoginName == "sample_user"))
            {
                this.ultGrid.DisplayLayout.Bands[0].Columns["Article"].Header.Caption = "货号";
                this.ultGrid.DisplayLayout.Bands[0].Columns["ContainerNo"].Header.Caption = "集装箱号";
                this.ultGrid.DisplayLayout.Bands[0].Columns["ShipmentID"].Header.Caption = "运单号";
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检通关单号"].Header.Caption = "报检单号";
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检"].Header.Caption = "CIQ监管条件";
                this.ultGrid.DisplayLayout.Bands[0].Columns["法检"].Header.Caption = "海关监管条件";
                this.ultGrid.DisplayLayout.Bands[0].Columns["CIQ13"].Header.Caption = "CIQ代码";
                this.ultGrid.DisplayLayout.Bands[0].Columns["海关确认时间"].Header.Caption = "报关时间";
                this.ultGrid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "报关单号";
                this.ultGrid.DisplayLayout.Bands[0].Columns["内销进口海关条码"].Header.Caption = "内销报关单号";
                // Visibility comes from the header tooltip set in InitializeComponent. Article's
                // tooltip "1" parses, so it stays shown. 编号 has no tooltip, so it is hidden.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.ultGrid.DisplayLayout.Bands[0].Columns)
                {
                    int num;
                    if (int.TryParse(column.Header.ToolTipText, out num))
                    {
                        column.Hidden = false;
                    }
                    else
                    {
                        column.Hidden = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid band with its 30 columns and their positions and widths, ascending on
        /// 发票日期, and binds it to vi_进出明细. The numeric header tooltips set here control which
        /// columns the Shown handler keeps visible. It also hooks the Shown event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_进出明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出入库单据号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("建议书编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTR_ITEM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库结余");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关结余");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IODetail_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销进口海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("法检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.yiTong_InOut = new Galaxy.Client.BRIDEVO.Ds.YiTong_InOut();
            this.yiTongInOutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize) this.ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.yiTong_InOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.yiTongInOutBindingSource).BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataMember = "vi_进出明细";
            this.ultGrid.DataSource = this.yiTongInOutBindingSource;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 1;
            column3.Header.VisiblePosition = 2;
            column4.Header.VisiblePosition = 3;
            column5.Header.VisiblePosition = 4;
            column5.Width = 0x3d;
            column6.Header.ToolTipText = "10";
            column6.Header.VisiblePosition = 0x12;
            column7.Header.ToolTipText = "12";
            column7.Header.VisiblePosition = 0x13;
            column8.Header.ToolTipText = "5";
            column8.Header.VisiblePosition = 13;
            column8.Width = 0x3d;
            column9.Header.VisiblePosition = 5;
            column9.Width = 100;
            column10.Header.VisiblePosition = 6;
            column11.Header.VisiblePosition = 7;
            column12.Header.VisiblePosition = 8;
            column13.Header.ToolTipText = "1";
            column13.Header.VisiblePosition = 9;
            column13.Width = 0x5d;
            column14.Header.ToolTipText = "2";
            column14.Header.VisiblePosition = 10;
            column15.Header.ToolTipText = "6";
            column15.Header.VisiblePosition = 14;
            column15.Width = 0x4c;
            column16.Header.VisiblePosition = 0x11;
            column17.Header.ToolTipText = "3";
            column17.Header.VisiblePosition = 12;
            column17.Width = 0x57;
            column18.Header.ToolTipText = "4";
            column18.Header.VisiblePosition = 11;
            column18.Width = 0x3b;
            column19.Header.ToolTipText = "13";
            column19.Header.VisiblePosition = 0x16;
            column19.Width = 0x83;
            column20.Header.ToolTipText = "11";
            column20.Header.VisiblePosition = 20;
            column20.Width = 0x6f;
            column21.Header.VisiblePosition = 0x15;
            column21.Width = 0x72;
            column22.Header.ToolTipText = "7";
            column22.Header.VisiblePosition = 15;
            column23.Header.VisiblePosition = 0x10;
            column24.Header.VisiblePosition = 0x1b;
            column25.Header.VisiblePosition = 0x1c;
            column26.Header.ToolTipText = "14";
            column26.Header.VisiblePosition = 0x17;
            column27.Header.ToolTipText = "16";
            column27.Header.VisiblePosition = 0x1a;
            column28.Header.ToolTipText = "17";
            column28.Header.VisiblePosition = 0x19;
            column29.Header.ToolTipText = "18";
            column29.Header.VisiblePosition = 0x1d;
            column30.Header.ToolTipText = "15";
            column30.Header.VisiblePosition = 0x18;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17, column18, column19, column20, column21, column22, column23, column24, column25, column26, column27, column28, column29, column30 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.ultGrid.Size = new System.Drawing.Size(0x3ee, 0x1ff);
            this.yiTong_InOut.DataSetName = "YiTong_InOut";
            this.yiTong_InOut.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.yiTongInOutBindingSource.DataSource = this.yiTong_InOut;
            this.yiTongInOutBindingSource.Position = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3ee, 0x1ff);
            base.Name = "Form_YiTong_InOutDT";
            this.Text = "亿通进出明细";
            base.Shown += new EventHandler(this.Form_YiTong_InOutDT_Shown);
            ((System.ComponentModel.ISupportInitialize) this.ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.yiTong_InOut).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.yiTongInOutBindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
