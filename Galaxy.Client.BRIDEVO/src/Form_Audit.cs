/*
 * Shows a grid of invoice audit records, lets users stamp a first and a second review on each
 * invoice, and prints customs declaration sheets for a chosen invoice. The constructor sets up the
 * grid, gives a button to the first-review or the second-review column depending on permission,
 * and adds a toolbar button that toggles an auto-audit setting row. QueryData fills the bound
 * DataSet, and every grid cell button goes to ultGrid_ClickCellButton, which either writes a
 * review stamp to the Invoice table or calls Preview. Preview loads the invoice's customs bill
 * data, gets label sets from Bill_Label, reads them through getValeByKey and lays out sheets of
 * eight items, each with a breakdown page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.Resource;
using Galaxy.Client.Environment;
using Galaxy.Client.BRIDEVO.Ds;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 数据审核 窗体类
    /// </summary>
    public class Form_Audit : frmQueryFormBase
    {
        /// <summary>
        /// DataSet the grid is bound to in InitializeComponent; QueryData refills it, so the grid
        /// shows whatever the last query loaded.
        /// </summary>
        private DataSet dS;
        /// <summary>
        /// The only table in dS; its name must equal both the grid's DataMember and the TableName
        /// given in QueryData, or the queried rows would not be the ones the grid shows.
        /// </summary>
        private DataTable 宜家审核;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null here and the null check there skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Key column, typed long; its value is the Invoice.InvID that the review buttons update
        /// and that Preview parses.
        /// </summary>
        private DataColumn 流水号;
        private DataColumn 发票日期;
        private DataColumn 业务;
        private DataColumn JobNo;
        /// <summary>
        /// First reviewer's name once stamped; only while this and 复审 are empty does the
        /// first-review button act.
        /// </summary>
        private DataColumn 初审;
        private DataColumn 初审日期;
        /// <summary>
        /// Second reviewer's name; it can be stamped only after 初审 has text.
        /// </summary>
        private DataColumn 复审;
        private DataColumn 复审日期;
        /// <summary>
        /// Designer-named field whose ColumnName is 箱号; dataColumn2 likewise carries 运单号.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_Audit()
        {
            // Must run first, because it creates the band and columns that the lines below look up
            // by key.
            this.InitializeComponent();

            // Both keys embed the form Name set by InitializeComponent, so each form class gets
            // its own style and condition key.
            _strGridStyleName = string.Format("Galaxy.Client.BRIDEVO.{0}.ultGrid", this.Name);
            _strConditionKey = string.Format("Galaxy.Client.BRIDEVO.{0}.QueryCondition", this.Name);
            InitForm(false);

            // Rows are made 25 high and the serial-number column gets an always-visible button;
            // clicking it reaches ultGrid_ClickCellButton, which opens Preview for that row.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            ultGrid.DisplayLayout.Bands[0].Columns["流水号"].Style = ColumnStyle.EditButton;
            ultGrid.DisplayLayout.Bands[0].Columns["流水号"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

            // Only one review column gets a button: a user holding both permissions sees only the
            // first-review button, because the else-if is skipped once bridevo0016 is granted. A
            // column without a button raises no ClickCellButton, so it cannot be stamped from this
            // form.
            if (UserManagement.CurrentUser.GetPetmission("bridevo0016"))
            {
                ultGrid.DisplayLayout.Bands[0].Columns["初审"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                ultGrid.DisplayLayout.Bands[0].Columns["初审"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always; 
            }
            else if (UserManagement.CurrentUser.GetPetmission("bridevo0017"))
            {
                ultGrid.DisplayLayout.Bands[0].Columns["复审"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                ultGrid.DisplayLayout.Bands[0].Columns["复审"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always; 
            }

            // Toolbar button labelled 设置 that runs NORVANIXSetting on each click.
            ToolStripButton b= this._formFX.MenuFX.AddNewButton("设置", "设置", null);
            b.Click += new System.EventHandler(NORVANIXSetting);
            

            // The form only queries, reviews and prints declarations, so the base toolbar's new,
            // edit, delete and print buttons are hidden.
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuPrintButton.Visible = false;
        }

        /// <summary>
        /// Toggles the Setting row named 自动审单 between 是 and 否 after a yes/no confirmation. Any
        /// stored value other than 是, including 否 or an empty string, counts as off, so confirming
        /// writes 是. The query expects that row to exist: with no row, Rows[0] throws and this
        /// handler has no catch around it. The user gets no message after the update either way.
        /// </summary>
        private void NORVANIXSetting(object sender, System.EventArgs e)
        {

            string _Setting = AK.ExecuteSql("SELECT SettingValue FROM Setting WHERE (SettingName = N'自动审单')").Rows[0][0].ToString().Trim();
            if (_Setting == "是")
            {

                if (MessageBox.Show("要关闭设置吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Update iu = new Update();
                    // Arguments read as table, key column, key value, target column and new value,
                    // matching the SELECT above; ultGrid_ClickCellButton uses the same order for
                    // Invoice.
                    iu._Update.AddUpdateRow("Setting", "SettingName", "自动审单", "SettingValue", "否");
                    if (iu.ExUpdate())
                    {

                    }
                }
            }
            else
            {

                if (MessageBox.Show("要打开设置吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Update iu = new Update();
                    iu._Update.AddUpdateRow("Setting", "SettingName", "自动审单", "SettingValue", "是");
                    if (iu.ExUpdate())
                    {


                    }
                }
            }
        }






        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {
            //查询数据源数据
            AK.SqlInfo Info_ = new AK.SqlInfo();
            // The WHERE part comes from _strQueryCondition, held by the base form; the key 流水号
            // matches the table's key column.
            Info_.ExSql = "select * from vi_宜家审核 ";
            // Must match the DataTable name and the grid's DataMember so the loaded rows appear in
            // the grid.
            Info_.TableName = "宜家审核";
            Info_.QueryCondition = _strQueryCondition;
            Info_.AndWH = false;
            Info_.Key = "流水号";

            Info_.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema(dS, Info_);
        }



        /// <summary>
        /// Routes the three button columns. 流水号 opens Preview for the row; 初审 and 复审 each write the
        /// current user id and a date to the Invoice row whose InvID equals 流水号, then update the
        /// grid only if ExUpdate returns true. Any exception ends in a message box showing its
        /// text.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // Keys must match the column names created in InitializeComponent; a button in any
                // other column does nothing.
                if (e.Cell.Column.Key == "流水号")
                {
                    Preview(e.Cell.Row.Cells["流水号"].Value.ToString().Trim());
                }
                else if (e.Cell.Column.Key == "初审")
                {
                    // Both review cells must be empty; if only 复审 has text the first review is
                    // still refused, with the message saying it is already done.
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["复审"].Text) && string.IsNullOrEmpty(e.Cell.Row.Cells["初审"].Text))
                    {

                        Update iu = new Update();
                        // Two columns of the same Invoice row: Confirm1User gets the user id and
                        // Confirm1Date gets the text SqldbNow as written.
                        iu._Update.AddUpdateRow("Invoice", "InvID", e.Cell.Row.Cells["流水号"].Value.ToString().Trim(), "Confirm1User", UserManagement.CurrentUser.UserId);
                        iu._Update.AddUpdateRow("Invoice", "InvID", e.Cell.Row.Cells["流水号"].Value.ToString().Trim(), "Confirm1Date","SqldbNow");
                        if (iu.ExUpdate())
                        {
                            // The grid shows CurrentUserName while the database gets UserId, and
                            // 初审日期 takes the client clock rather than the value stored in
                            // Confirm1Date.
                            e.Cell.Value = UserManagement.CurrentUserName;
                            e.Cell.Row.Cells["初审日期"].Value = System.DateTime.Now;
                        }
                    }
                    else
                    {
                        MessageBox.Show("已经初审！");
                    }
                }
                else if (e.Cell.Column.Key == "复审")
                {
                    // The second review needs a first-review name already present; when 初审 is
                    // empty the message below still reads 已经复审.
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["初审"].Text) && string.IsNullOrEmpty(e.Cell.Row.Cells["复审"].Text))
                    {
                        Update iu = new Update();
                        // Same two-column stamp as the first review, on Confirm2User and
                        // Confirm2Date.
                        iu._Update.AddUpdateRow("Invoice", "InvID", e.Cell.Row.Cells["流水号"].Value.ToString().Trim(), "Confirm2User", UserManagement.CurrentUser.UserId);
                        iu._Update.AddUpdateRow("Invoice", "InvID", e.Cell.Row.Cells["流水号"].Value.ToString().Trim(), "Confirm2Date", "SqldbNow");
                        if (iu.ExUpdate())
                        {
                            e.Cell.Value = UserManagement.CurrentUserName;
                            e.Cell.Row.Cells["复审日期"].Value = System.DateTime.Now;
                        }
                    }
                    else
                    {
                        MessageBox.Show("已经复审！");
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #region --制作报关单打印数据--
        /// <summary>
        /// Returns the label sets for one business category. Each array is a flat list in which a
        /// key is followed by its printed text, read back through getValeByKey; Preview prints
        /// every customs bill of the invoice once per returned set, so two sets mean two copies of
        /// each sheet.
        /// </summary>
        private List<string[]> Bill_Label(string BC)
        {
            List<string[]> aa = new List<string[]>();

            // Key 00 is the sheet title, A1 to AA1 with their 2-pairs fill the header boxes, 01 is
            // appended to the item heading and 02 is printed in the last item column.
            string[] 进口保税区 = new string[]{	
"00","中华人民共和国进口货物报关单",
"A1","收发货人 （3117940494）","A2","示例甲公司",
"B1","进口口岸 （2248）","B2","洋山港区",
"C1","进口日期","C2","",
"D1","申报日期","D2","",
"E1","消费使用单位(311794D002)","E2","示例甲监管库",
"F1","运输方式（2）","F2","水路运输",
"G1","运输工具名称","G2","",
"H1","提运单号","H2","",
"I1","申报单位（3118980015）","I2","示例丙报关行",
"J1","监管方式（1233）","J2","保税仓库货物",
"K1","征免性质","K2","",
"M1","备案号","M2","",
"N1","贸易国（地区）","N2","",
"O1","启运国（地区）","O2","",
"P1","装货港","P2","",
"Q1","境内目的地（31179）","Q2","奉贤",
"R1","许可证号","R2","",
"S1","成交方式（1）","S2","CIF",
"T1","运费","T2","",
"U1","保费","U2","",
"V1","杂费","V2","",
"W1","合同协议号","W2","",
"X1","件数","X2","",
"Y1","包装种类（7）","Y2","其它",
"Z1","毛重（千克）","Z2","",
"AA1","净重（千克）","AA2","",
"AB1","集装箱号                    随附单证","AB","",
"01","原产国（地区）","02","全免"
};
            // First of the two sets returned for the second branch; its 00 title is the export
            // title, which Preview tests to print 中国 as the country for 内贸 categories.
            string[] 保税出运 = new string[]{	
"00","中华人民共和国出口货物报关单",
"A1","收发货人 （3117940494）","A2","示例甲公司",
"B1","出口口岸 （2212）","B2","奉贤海关",
"C1","出口日期","C2","",
"D1","申报日期","D2","",
"E1","生产消费单位(311794D002)","E2","示例甲监管库",
"F1","运输方式（9）","F2","其它运输",
"G1","运输工具名称","G2","",
"H1","提运单号","H2","",
"I1","申报单位（3118980015）","I2","示例丙报关行",
"J1","监管方式（1200）","J2","保税间货物",
"K1","征免性质","K2","",
"M1","备案号","M2","",
"N1","贸易国（地区）（142）","N2","中国",
"O1","抵运国（地区）（142）","O2","中国",
"P1","指货港（142）","P2","中国境内",
"Q1","境内目的地（31189）","Q2","奉贤",
"R1","许可证号","R2","",
"S1","成交方式（3）","S2","FOB",
"T1","运费","T2","",
"U1","保费","U2","",
"V1","杂费","V2","",
"W1","合同协议号","W2","",
"X1","件数","X2","",
"Y1","包装种类（2）","Y2","纸箱",
"Z1","毛重（千克）","Z2","",
"AA1","净重（千克）","AA2","",
"AB1","集装箱号                    随附单证","AB","",
"01","最终目的国（地区）","02","全免"
};
            // Second set of the two-set branch, with the same key layout.
            string[] 内贸进口 = new string[] {	
"00","中华人民共和国进口货物报关单",
"A1","收发货人 （3122249301）","A2","示例乙公司",
"B1","进口口岸 （2212）","B2","奉贤海关",
"C1","进口日期","C2","",
"D1","申报日期","D2","",
"E1","消费使用单位(3122249301)","E2","示例乙公司",
"F1","运输方式（8）","F2","保税仓库",
"G1","运输工具名称","G2","",
"H1","提运单号","H2","",
"I1","申报单位（3118980015）","I2","示例丙报关行",
"J1","监管方式（0110）","J2","一般贸易",
"K1","征免性质（101）","K2","一般征税",
"M1","备案号","M2","",
"N1","贸易国（地区）（142）","N2","中国",
"O1","抵运国（地区）（142）","O2","中国",
"P1","装货港（142）","P2","中国境内",
"Q1","境内目的地（31179）","Q2","奉贤",
"R1","许可证号","R2","",
"S1","成交方式（1）","S2","CIF",
"T1","运费","T2","",
"U1","保费","U2","",
"V1","杂费","V2","",
"W1","合同协议号","W2","",
"X1","件数","X2","",
"Y1","包装种类（2）","Y2","纸箱",
"Z1","毛重（千克）","Z2","",
"AA1","净重（千克）","AA2","",
"AB1","集装箱号                    随附单证","AB","",
"01","原产国（地区）","02","照章征税"
};
            // Fallback set for any category matching neither test below.
            string[] 外港出口 = new string[]{	
"00","中华人民共和国出口货物报关单",
"A1","收发货人 （3117940494）","A2","示例甲公司",
"B1","出口口岸 （2225）","B2","外港海关",
"C1","出口日期","C2","",
"D1","申报日期","D2","",
"E1","生产销售单位(311794D002)","E2","示例甲监管库",
"F1","运输方式（2）","F2","水路运输",
"G1","运输工具名称","G2","",
"H1","提运单号","H2","",
"I1","申报单位（3118980015）","I2","示例丙报关行",
"J1","监管方式（1233）","J2","保税仓库货物",
"K1","征免性质","K2","",
"M1","备案号","M2","",
"N1","贸易国（地区）","N2","",
"O1","运抵国（地区）","O2","",
"P1","指运港","P2","",
"Q1","境内货源地（31179）","Q2","奉贤",
"R1","许可证号","R2","",
"S1","成交方式（3）","S2","FOB",
"T1","运费","T2","",
"U1","保费","U2","",
"V1","杂费","V2","",
"W1","合同协议号","W2","",
"X1","件数","X2","",
"Y1","包装种类（2）","Y2","纸箱",
"Z1","毛重（千克）","Z2","",
"AA1","净重（千克）","AA2","",
"AB1","集装箱号                    随附单证","AB","",
"01","最终目的国（地区）","02","全免"
};
            // Order matters: the 进口 test runs first, so a category such as 内贸进口 gets the single
            // 进口保税区 set; the two-set branch is reached only for text with 内 but without 进口, e.g.
            // 内贸出口. An empty category falls through to 外港出口.
            if (BC.Contains("进口"))
            {
                aa.Add(进口保税区);
            }
            else if (BC.Contains("内"))
            {
                aa.Add(保税出运);
                aa.Add(内贸进口);
            }
            else
            {
                aa.Add(外港出口);
            }

            return aa;
        }







        /// <summary>
        /// Builds and prints declaration sheets for one invoice. Three queries load per-bill
        /// totals, the in/out lines and the customs bill details; the details are numbered per
        /// bill, then for each label set and each customs bill they are cut into chunks of eight,
        /// each chunk giving a declaration page and a breakdown page.
        /// </summary>
        private void Preview(string ID)
        {
            try
            {
                long invId;
                // Non-numeric IDs, including an empty cell, return silently; the parsed long is
                // what gets spliced into the three queries.
                if (!long.TryParse(ID, out invId))
                {
                    return;
                }

                // One row per customs bill linked to this invoice through In_Out_Bill and
                // CustomBill2IOBill, with Ctens, GW and NW summed over that bill's detail rows;
                // each row becomes its own run of sheets.
                DataTable Invoice = AK.ExecuteSql("SELECT dbo.Invoice.InvID, dbo.Invoice.ContainerNo, dbo.Invoice.ShipmentID, " +
                      " dbo.Invoice.ContractNo, dbo.Invoice.BusinessCategory, dbo.Invoice.JobNo,  " +
                      " dbo.Invoice.BLNo, SUM(dbo.CustomBill_Detail.Ctens) AS Ctens,  " +
                      " SUM(dbo.CustomBill_Detail.GW) AS GW, SUM(dbo.CustomBill_Detail.NW) AS NW,  " +
                      " dbo.CustomBill.CustomBill_ID " +
                      " FROM dbo.Invoice INNER JOIN " +
                      " dbo.CustomBill ON dbo.CustomBill.CustomBill_ID IN (SELECT dbo.CustomBill2IOBill.CustomBill_ID FROM " +
                      " dbo.In_Out_Bill INNER JOIN dbo.CustomBill2IOBill ON  " +
                      " dbo.In_Out_Bill.Bill_ID = dbo.CustomBill2IOBill.IOBill_ID " +
                      " WHERE dbo.In_Out_Bill.InvID = dbo.Invoice.InvID) INNER JOIN " +
                      " dbo.CustomBill_Detail ON  " +
                      " dbo.CustomBill.CustomBill_ID = dbo.CustomBill_Detail.CustomBill_ID " +
                      " GROUP BY dbo.Invoice.ContainerNo, dbo.Invoice.ShipmentID, dbo.Invoice.ContractNo," +
                      "  dbo.Invoice.BusinessCategory, dbo.Invoice.JobNo, dbo.Invoice.BLNo,  " +
                      "  dbo.Invoice.InvID, dbo.CustomBill.CustomBill_ID " +
                      " HAVING (dbo.Invoice.InvID = " + invId + ")");





                // In/out lines of the invoice tagged with their customs bill id; read only for the
                // breakdown page.
                DataTable dt = AK.ExecuteSql("SELECT  dbo.CustomBill2IOBill.CustomBill_ID, " +
                                        "dbo.CustomBill2IOBill.IOBill_ID, dbo.In_Out_Detail.IODetail_ID,  " +
                                        "dbo.In_Out_Detail.Bill_ID, dbo.In_Out_Detail.CONTR_ITEM, dbo.In_Out_Detail.Article,  " +
                                        "dbo.In_Out_Detail.Qty, dbo.In_Out_Detail.Price, dbo.In_Out_Detail.Amount,  " +
                                        "dbo.In_Out_Detail.NW, dbo.In_Out_Detail.GW ,dbo.In_Out_Detail.CountryofOrigin  " +
                                        "FROM dbo.Invoice INNER JOIN " +
                                        "dbo.In_Out_Bill ON dbo.Invoice.InvID = dbo.In_Out_Bill.InvID INNER JOIN " +
                                        "dbo.CustomBill2IOBill ON  " +
                                        "dbo.In_Out_Bill.Bill_ID = dbo.CustomBill2IOBill.IOBill_ID INNER JOIN " +
                                        "dbo.In_Out_Detail ON dbo.In_Out_Bill.Bill_ID = dbo.In_Out_Detail.Bill_ID " +
                                        " WHERE (dbo.Invoice.InvID = " + invId + ")");


                // All detail rows of the invoice's customs bills in CustomBillDTID order; the
                // added 序号 column drives the chunking into sheets.
                DataTable CustomBill_Detail = AK.ExecuteSql("SELECT dbo.CustomBill_Detail.* FROM dbo.CustomBill_Detail " +
                                        " WHERE dbo.CustomBill_Detail.CustomBill_ID IN (SELECT dbo.CustomBill2IOBill.CustomBill_ID FROM " +
                                        " dbo.In_Out_Bill INNER JOIN dbo.CustomBill2IOBill ON  " +
                                        " dbo.In_Out_Bill.Bill_ID = dbo.CustomBill2IOBill.IOBill_ID " +
                                        " WHERE (dbo.In_Out_Bill.InvID = " + invId + ")) order by CustomBillDTID");
                CustomBill_Detail.Columns.Add("序号", typeof(int));

                // Numbers each bill's details 1, 2, 3 in CustomBillDTID order, restarting for
                // every bill; e.g. details 501, 502 and 507 of one bill get 序号 1, 2 and 3.
                foreach (DataRow row in Invoice.Rows)
                {
                    int n = 1;

                    foreach (DataRow ddd in CustomBill_Detail.Select("CustomBill_ID=" + row["CustomBill_ID"].ToString(), "CustomBillDTID"))
                    {
                        ddd["序号"] = n;
                        n++;
                    }





                }



                DSPrint PP = new DSPrint();
                // Read from row 0, so an invoice with no linked customs bill throws here and ends
                // in the catch; the 出口 and 内贸 tests further down also read row 0, not the current
                // bill's row.
                string BCategory = Invoice.Rows[0]["BusinessCategory"].ToString().Trim();
                List<string[]> aa = Bill_Label(BCategory);
                // Page offset carried across bills and label sets, so one bill's pages follow
                // those of the previous bill.
                int Count = 0;
                foreach (string[] idd in aa)

                {
                    // Odd page index within the current bill: sheet jk uses page ii + Count for
                    // the declaration and ii + Count + 1 for its breakdown.
                    int ii = 0;
                    for (int j = 1; j < Invoice.Rows.Count + 1; j++)
                    {


                        // Sheet count for the bill, ceil(n/8) for n details: n=8 gives floor(7.9/8
                        // + 1) = 1, n=9 gives floor(8.9/8 + 1) = 2, n=0 gives 0. It appears as the
                        // total in the footer.
                        int d = Convert.ToInt32(Math.Floor((CustomBill_Detail.Select(string.Format("CustomBill_ID={0}", Invoice.Rows[j - 1]["CustomBill_ID"].ToString())).Length - 0.1) / 8 + 1));

                        // Item number running across all sheets of one bill, so a second sheet
                        // starts at item 9.
                        int ijs = 0;
                        // At most eight sheets of eight items per bill, so details with 序号 above
                        // 64 are never selected.
                        for (int jk = 1; jk < 9; jk++)
                        {
                            // Chunk jk covers 序号 8(jk-1)+1 through 8jk, e.g. jk=2 selects 9 to 16.
                            DataRow[] _tables = CustomBill_Detail.Select(string.Format("CustomBill_ID={0} and 序号>={1} and 序号<= {2}", Invoice.Rows[j - 1]["CustomBill_ID"].ToString(), 8 * (jk - 1) + 1, 8 * (jk - 1) + 8), "CustomBillDTID");
                            ii = (jk - 1) * 2 + 1;

                            if (_tables.Length > 0)
                            {

                                // Counts lines on this sheet's breakdown page across all its items
                                // and sets their vertical position.
                                int I = 0;
                                // Every entry is keyed by page ii + Count: "string" entries carry
                                // text, font and size before a coordinate pair, "line" entries a
                                // leading number and two coordinate pairs.
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "00"), "黑体", 22, 200, 50, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", "预录入编号：".PadRight(40, ' ') + "海关编号:".PadRight(40, ' ') + "(2212)", "黑体", 8, 120, 90, 0, 0);

                                // Vertical rules of the header grid; with the horizontal rules
                                // drawn alongside each row of fields they form the boxes the label
                                // pairs fill.
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 130, 50, 1100);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 300, 130, 300, 250);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 460, 130, 460, 170);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 620, 130, 620, 170);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 380, 170, 380, 210);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 540, 170, 540, 210);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 460, 210, 460, 250);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 580, 210, 580, 370);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 200, 250, 200, 410);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 380, 250, 380, 290);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 300, 290, 300, 370);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 460, 290, 460, 370);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 750, 130, 750, 1100);






                                // Each header row is a 40-unit band: a rule, the label (key ending
                                // in 1) three units below it and the value (key ending in 2) 16
                                // below it.
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 130, 750, 130);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "A1"), "黑体", 8, 52, 133, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "A2"), "黑体", 8, 52, 146, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "B1"), "黑体", 8, 302, 133, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "B2"), "黑体", 8, 302, 146, 0, 0);
                                // Labels and values here are fixed rather than taken from C1/D1;
                                // both dates print today as yyyyMMdd.
                                PP.Page.AddPageRow(ii + Count, "string", "进口日期".PadRight(24) + "申报日期", "黑体", 8, 462, 133, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", System.DateTime.Now.ToString("yyyyMMdd").PadRight(28) + System.DateTime.Now.ToString("yyyyMMdd"), "黑体", 8, 462, 146, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 170, 750, 170);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "E1"), "黑体", 8, 52, 173, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "E2"), "黑体", 8, 52, 186, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "F1"), "黑体", 8, 302, 173, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "F2"), "黑体", 8, 302, 186, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "G1"), "黑体", 8, 382, 173, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "G2"), "黑体", 8, 382, 186, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "H1"), "黑体", 8, 542, 173, 0, 0);
                                // This slot shows the bill's BLNo instead of the label set's H2.
                                PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["BLNo"].ToString().Trim().PadRight(15), "黑体", 8, 542, 186, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 210, 750, 210);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "I1"), "黑体", 8, 52, 213, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "I2"), "黑体", 8, 52, 226, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "J1"), "黑体", 8, 302, 213, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "J2"), "黑体", 8, 302, 226, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "K1"), "黑体", 8, 462, 213, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "K2"), "黑体", 8, 462, 226, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "M1"), "黑体", 8, 582, 213, 0, 0);
                                // This slot gets a fixed string, not a value from the label set or
                                // the invoice.
                                PP.Page.AddPageRow(ii + Count, "string", "K22122D00001", "黑体", 8, 582, 226, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 250, 750, 250);




                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "N1"), "黑体", 8, 52, 253, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "N2"), "黑体", 8, 52, 266, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "O1"), "黑体", 8, 202, 253, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "O2"), "黑体", 8, 202, 266, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "P1"), "黑体", 8, 382, 253, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "P2"), "黑体", 8, 382, 269, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "Q1"), "黑体", 8, 582, 253, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "Q2"), "黑体", 8, 582, 266, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 290, 750, 290);

                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "R1"), "黑体", 8, 52, 293, 0, 0);
                                // In this band only S2 has its value printed; R2, T2, U2 and V2
                                // are not used.
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "S1"), "黑体", 8, 202, 293, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "S2"), "黑体", 8, 202, 306, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "T1"), "黑体", 8, 302, 293, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "U1"), "黑体", 8, 462, 293, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "V1"), "黑体", 8, 582, 293, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 330, 750, 330);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "W1"), "黑体", 8, 52, 333, 0, 0);
                                // For 出口 categories the W1 slot shows ContainerNo and the
                                // container box further down shows ShipmentID; otherwise the two
                                // are swapped.
                                if (Invoice.Rows[0]["BusinessCategory"].ToString().Contains("出口"))
                                {
                                    PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["ContainerNo"].ToString().Trim(), "黑体", 8, 52, 346, 0, 0);
                                }
                                else
                                {
                                    PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["ShipmentID"].ToString().Trim(), "黑体", 8, 52, 346, 0, 0);
                                }

                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "X1"), "黑体", 8, 202, 333, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "Y1"), "黑体", 8, 302, 333, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "Y2"), "黑体", 8, 302, 346, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "Z1"), "黑体", 8, 462, 333, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "AA1"), "黑体", 8, 582, 333, 0, 0);

                                // A piece count of 0 or 0.00 prints blank; a value that parses as
                                // int is re-emitted as that int, and anything else, such as 12.50,
                                // prints unchanged.
                                string Ctens = Invoice.Rows[j - 1]["Ctens"].ToString().Trim();
                                if (Ctens == "0" || Ctens == "0.00")
                                {
                                    Ctens = string.Empty;
                                }
                                else
                                {
                                    int ia;
                                    if (int.TryParse(Ctens, out ia))
                                    {
                                        Ctens = ia.ToString();
                                    }
                                }


                                PP.Page.AddPageRow(ii + Count, "string", Ctens, "黑体", 8, 252, 346, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["GW"].ToString(), "黑体", 8, 480, 346, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["NW"].ToString(), "黑体", 8, 600, 346, 0, 0);


                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 370, 750, 370);
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "AB1"), "黑体", 8, 52, 373, 0, 0);
                                // None of the label sets has key AC1, so getValeByKey returns an
                                // empty string here.
                                PP.Page.AddPageRow(ii + Count, "string", getValeByKey(idd, "AC1"), "黑体", 8, 200, 373, 0, 0);
                                if (Invoice.Rows[0]["BusinessCategory"].ToString().Contains("出口"))
                                {
                                    PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["ShipmentID"].ToString().Trim(), "黑体", 8, 52, 386, 0, 0);
                                }
                                else
                                {
                                    PP.Page.AddPageRow(ii + Count, "string", Invoice.Rows[j - 1]["ContainerNo"].ToString().Trim(), "黑体", 8, 52, 386, 0, 0);

                                }

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 410, 750, 410);

                                PP.Page.AddPageRow(ii + Count, "string", "标记唛码及备注", "黑体", 8, 52, 413, 0, 0);
                                // The remark line carries only the current year.
                                PP.Page.AddPageRow(ii + Count, "string", string.Format("备注：{0}", System.DateTime.Now.Year.ToString().Trim()), "黑体", 8, 52, 426, 0, 0);



                                // Item area: heading at y 533, then eight 50-unit slots from 550,
                                // ruled at 600 to 900 and closed at 950.
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 530, 750, 530);
                                PP.Page.AddPageRow(ii + Count, "string", "项号  商品编码       商品名称、规格箱号           数量及单位 " + getValeByKey(idd, "01"), "黑体", 8, 52, 533, 0, 0);
                                PP.Page.AddPageRow(ii + Count, "string", "单价           总价      币制     征免", "黑体", 8, 520, 533, 0, 0);


                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 550, 750, 550);
                                //--料号列表
                                PP.Page.AddPageRow(ii + Count + 1, "string", "项号对应料号明细", "黑体", 22, 200, 50, 0, 0);
                                // Header of the breakdown page ii + Count + 1; its lines start at
                                // y 136 under the rule at 120.
                                PP.Page.AddPageRow(ii + Count + 1, "string", "项号      料号          数量        单价        金额       净重 ", "黑体", 12, 50, 100, 0, 0);
                                PP.Page.AddPageRow(ii + Count + 1, "line", "", "", 2, 50, 120, 750, 120);

                                // Item i of the chunk fills one slot at 550 + 50i, with rows at
                                // +3, +16 and +29; e.g. i=2 prints at 653, 666 and 679.
                                for (int i = 0; i < _tables.Length; i++)
                                {
                                    ijs++;
                                    string ss = _tables[i]["G_NAME"].ToString().Trim();
                                    if (ss.Length > 20)
                                    {
                                        ss = ss.Substring(0, 20);
                                    }
                                    string s1 = string.Empty, s2 = string.Empty;
                                    // C_NAMEOWN is spread over two 20-character rows: 45
                                    // characters give 0–19 and 20–39 with the last 5 dropped, 30
                                    // give 0–19 and 20–29, and under 20 all go to s1 with s2
                                    // empty.
                                    if (_tables[i]["C_NAMEOWN"].ToString().Trim().Length >= 40)
                                    {
                                        s1 = _tables[i]["C_NAMEOWN"].ToString().Trim().Substring(0, 20);
                                        s2 = _tables[i]["C_NAMEOWN"].ToString().Trim().Substring(20, 20);
                                    }
                                    else if (_tables[i]["C_NAMEOWN"].ToString().Trim().Length >= 20)
                                    {
                                        s1 = _tables[i]["C_NAMEOWN"].ToString().Trim().Substring(0, 20);
                                        s2 = _tables[i]["C_NAMEOWN"].ToString().Trim().Substring(20, _tables[i]["C_NAMEOWN"].ToString().Trim().Length - 20);
                                    }
                                    else
                                    {
                                        s1 = _tables[i]["C_NAMEOWN"].ToString().Trim();
                                    }


                                    // decimal.Parse requires Qty, price, Amount and the
                                    // breakdown's numeric columns to hold numbers; an empty value
                                    // throws and the whole preview stops at the catch.
                                    string Qty = decimal.Parse(_tables[i]["Qty"].ToString()).ToString("f2").Trim() + "件";
                                    // First slot row: item number in three characters, CODE_T
                                    // padded to 11, then the name cut to 20 characters.
                                    PP.Page.AddPageRow(ii + Count, "string", ijs.ToString().PadLeft(2).PadRight(3) + _tables[i]["CODE_T"].ToString().Trim().PadRight(11) + ss, "黑体", 8, 50, 550 + 50* i+3, 0, 0);
                                    // A 内贸 category on a sheet with the export title prints 中国 as
                                    // the country; every other case prints the item's
                                    // CountryofOrigin. The currency text is fixed and the last
                                    // column is the set's 02 value.
                                    if (Invoice.Rows[0]["BusinessCategory"].ToString().Contains("内贸") && getValeByKey(idd, "00") == "中华人民共和国出口货物报关单")
                                    {
                                        PP.Page.AddPageRow(ii + Count, "string", Qty.PadLeft(16).PadRight(19) + "中国" + decimal.Parse(_tables[i]["price"].ToString()).ToString("f4").Trim().PadLeft(20)
                                                                                                     + decimal.Parse(_tables[i]["Amount"].ToString()).ToString("f2").Trim().PadLeft(16).PadRight(20)
                                                                                                     + "人民币    " + getValeByKey(idd, "02"), "黑体", 8, 300, 550 + 50 * i + 3, 0, 0);
                                    }
                                    else
                                    {
                                        PP.Page.AddPageRow(ii + Count, "string", Qty.PadLeft(16).PadRight(19) + _tables[i]["CountryofOrigin"].ToString().Trim() + decimal.Parse(_tables[i]["price"].ToString()).ToString("f4").Trim().PadLeft(18)
                                                                                             + decimal.Parse(_tables[i]["Amount"].ToString()).ToString("f2").Trim().PadLeft(16).PadRight(20)
                                                                                             + "人民币    " + getValeByKey(idd, "02"), "黑体", 8, 300, 550 + 50 * i + 3, 0, 0);
                                    }

                                    // Second slot row holds CONTR_ITEM, the first name part and NW
                                    // with 千克; the third row holds the rest of the name.
                                    PP.Page.AddPageRow(ii + Count, "string", _tables[i]["CONTR_ITEM"].ToString().Trim().PadRight(15), "黑体", 8, 50, 550 + 50 * i + 16, 0, 0);
                                    PP.Page.AddPageRow(ii + Count, "string", s1, "黑体", 8, 130, 550 + 50 * i + 16, 0, 0);
                                    PP.Page.AddPageRow(ii + Count, "string", s2, "黑体", 8, 130, 550 + 50 * i + 29, 0, 0);

                                    PP.Page.AddPageRow(ii + Count, "string", _tables[i]["NW"].ToString().Trim().PadLeft(13) + "千克", "黑体", 8, 310, 550 + 50 * i + 16, 0, 0);
                                    // Finds the in/out lines behind this item by bill, CONTR_ITEM
                                    // and CountryofOrigin, with the values quoted as strings in
                                    // the filter.
                                    foreach (DataRow row in dt.Select(string.Format("CustomBill_ID='{0}' and CONTR_ITEM='{1}' and CountryofOrigin='{2}'", _tables[i]["CustomBill_ID"].ToString().Trim(), _tables[i]["CONTR_ITEM"].ToString().Trim(), _tables[i]["CountryofOrigin"].ToString().Trim())))
                                    {
                                        I++;

                                        string ssss = row["CONTR_ITEM"].ToString().PadRight(15) + row["Article"].ToString().PadRight(12) + decimal.Parse(row["Qty"].ToString()).ToString("f2").PadLeft(16)
                                            + decimal.Parse(row["Price"].ToString()).ToString("f2").PadLeft(17) + decimal.Parse(row["Amount"].ToString()).ToString("f2").PadLeft(19) + decimal.Parse(row["NW"].ToString()).ToString("f2").PadLeft(17);
                                        // Each matching line goes at y 136 + 15(I-1); the first
                                        // two land at 136 and 151.
                                        PP.Page.AddPageRow(ii + Count + 1, "string", ssss, "宋体", 8, 50, 100 + 15 * (I - 1) + 36, 0, 0);
                                       

                                    }
                                    // One more step for the separator rule after the item's lines:
                                    // with two lines the rule sits at 166 and the next item's
                                    // first line at 181.
                                    I++;
                                    PP.Page.AddPageRow(ii + Count + 1, "line", "", "", 2, 50, 100 + 15 * (I - 1) + 36, 750, 100 + 15 * (I - 1) + 36);



                                }


                                // Thin rules separating the eight item slots.
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 600, 750, 600);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 650, 750, 650);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 700, 750, 700);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 750, 750, 750);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 800, 750, 800);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 850, 750, 850);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 1, 50, 900, 750, 900);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 950, 750, 950);
                                PP.Page.AddPageRow(ii + Count, "string", "特殊关系确认：是          价格影响确认：否        支付特许权使用费确认：否", "黑体", 8, 150, 953, 0, 0);

                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 980, 750, 980);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 200, 980, 200, 1020);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 1020, 200, 1020);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 460, 980, 460, 1100);
                                PP.Page.AddPageRow(ii + Count, "line", "", "", 2, 50, 1100, 750, 1100);
                                // Footer with sheet number and the bill's total, e.g. (2/3).
                                PP.Page.AddPageRow(ii + Count, "string", string.Format("({0}/{1})", jk, d), "黑体", 8, 600, 1105, 0, 0);
                            }
                            else
                            {
                                // Count moves on only here, when a chunk comes back empty: ii is
                                // then 2jk-1, so Count grows by 2jk-2, the pages already used.
                                // E.g. 9 details fill jk=1 and 2 (pages 1–4), jk=3 is empty with
                                // ii=5, Count grows by 4 and the next bill starts at page 5.
                                Count = Count + ii - 1;
                                break;
                            }

                        }


                    }
                }
                // The finished DSPrint is handed to the print object's constructor; the instance
                // is not used afterwards.
                AK.Print IH = new AK.Print(PP);



            }
            catch (Exception ex)
            {

                // Only the exception text reaches the user; sheets built before the failure are
                // not printed.
                MessageBox.Show(ex.Message);
            }



        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; the base form's Dispose always
            // runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("宜家审核", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("初审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("初审日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("复审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("复审日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运单号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS = new System.Data.DataSet();
            this.宜家审核 = new System.Data.DataTable();
            this.流水号 = new DataColumn();
            this.发票日期 = new DataColumn();
            this.业务 = new DataColumn();
            this.JobNo = new DataColumn();
            this.初审 = new DataColumn();
            this.初审日期 = new DataColumn();
            this.复审 = new DataColumn();
            this.复审日期 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.宜家审核)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "宜家审核";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn2.Width = 96;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 117;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 119;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn6.Width = 86;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.Size = new System.Drawing.Size(873, 398);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.宜家审核});
            // 
            // 宜家审核
            // 
            this.宜家审核.Columns.AddRange(new DataColumn[] {
            this.流水号,
            this.发票日期,
            this.业务,
            this.JobNo,
            this.初审,
            this.初审日期,
            this.复审,
            this.复审日期,
            this.dataColumn1,
            this.dataColumn2});
            this.宜家审核.TableName = "宜家审核";
            // 
            // 流水号
            // 
            this.流水号.ColumnName = "流水号";
            this.流水号.DataType = typeof(long);
            // 
            // 发票日期
            // 
            this.发票日期.ColumnName = "发票日期";
            // 
            // 业务
            // 
            this.业务.Caption = "业务";
            this.业务.ColumnName = "业务";
            // 
            // JobNo
            // 
            this.JobNo.Caption = "JobNo";
            this.JobNo.ColumnName = "JobNo";
            // 
            // 初审
            // 
            this.初审.Caption = "初审";
            this.初审.ColumnName = "初审";
            // 
            // 初审日期
            // 
            this.初审日期.Caption = "初审日期";
            this.初审日期.ColumnName = "初审日期";
            this.初审日期.DataType = typeof(System.DateTime);
            // 
            // 复审
            // 
            this.复审.Caption = "复审";
            this.复审.ColumnName = "复审";
            // 
            // 复审日期
            // 
            this.复审日期.Caption = "复审日期";
            this.复审日期.ColumnName = "复审日期";
            this.复审日期.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "箱号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "运单号";
            // 
            // Form_Audit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 398);
            this.Name = "Form_Audit";
            this.Text = "宜家奉贤数据审核";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.宜家审核)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Linear scan that returns the element after the first match, or an empty string when the
        /// key is absent. Every index is compared, not only key positions, so a printed text equal
        /// to a key would match as well.
        /// </summary>
        private string getValeByKey(string[] _s, string key)
        {
            for (int i = 0; i < _s.Length; i++)
            {
                if (_s[i] == key)
                {
                    return _s[i + 1];
                }

            }
            return string.Empty;
        }

    }
}
