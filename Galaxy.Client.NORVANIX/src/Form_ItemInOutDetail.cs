/*
 * Shows the in/out movement history of one article in one account-book item for the logged-on
 * warehouse, with running balances for customs and company stock. The constructor loads every
 * movement into the private DS cache through ShowDT, which picks one of two loading routines by
 * warehouse, and opens the form modally only when loading returns true. The grid is bound to the
 * designer dataset, which stays empty until a button copies rows from DS into it, either those in
 * the date range or all of them, and appends a totals row. Captions and column visibility change
 * for two login names when the form is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Documents.Excel;


namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ItemInOutDetail : Form
    {
        /// <summary>
        /// Holds every loaded movement with its running balances; the grid's bound dataset is
        /// refilled from it by the buttons, so DS is never changed after loading.
        /// </summary>
        private DS_InOutDetail DS = new DS_InOutDetail();
        /// <summary>
        /// The form shows itself with ShowDialog from inside the constructor, so the constructor
        /// returns only after the dialog closes, or at once if loading fails.
        /// </summary>
        public Form_ItemInOutDetail(string KBookID, string ArticleNo,string AboutBook)
        {
            // These fields must be set before ShowDT runs, because both loading routines build
            // their queries from them.
            _ArticleNo = ArticleNo;
            _KBookID = KBookID;
            _AboutBook =AboutBook;
            InitializeComponent();

            if (ShowDT())
            {
                Grid.Dock = DockStyle.Fill;

                this.Width = Screen.PrimaryScreen.WorkingArea.Width - 100;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 100;

                this.StartPosition = FormStartPosition.CenterScreen;

                dT2.Value = ClsNORVANIX2.DateEnd(Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.Date);
                // Sets the start date to the first day of the end date's month: for an end date on
                // the 15th, AddDays(1 - 15) moves back 14 days to the 1st.
                dT1.Value = dT2.Value.Date.AddDays(1 - dT2.Value.Date.Day);

                this.ShowDialog();
            }
        }


        /// <summary>
        /// 显示进出
        /// </summary>
        /// <returns></returns>
        bool ShowDT()
        {
            // Only this exact warehouse name uses the full-history routine; every other warehouse
            // uses the base-view routine.
            if (ClsNORVANIX.LogonWH == "奉贤仓库")
                return fengxian();
            else
                return songjiang();

        }

        /// <summary>
        /// Reads opening balances from a base view, then adds movements confirmed after its cut-off
        /// time, and writes running balances onto each row.
        /// </summary>
        bool songjiang()
        {
            string strsql = "SELECT 发票ID ,海关条码,料号,HS代码,0 as 数量,仓库 ,海关库存确认时间 ,IKEA库存确认时间,帐册项号 ,业务类别,";
            strsql = strsql + " CustomCheckTime,CSMID,ContainerNo,帐册,海关帐册数量,IKEA库存数量,品名 FROM vi_松江进出明细基数";
            strsql = strsql + " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') AND (帐册项号 =" + SqlNumber(_KBookID) + ")";
            strsql = strsql + " AND (料号 =" + SqlNumber(_ArticleNo) + ") AND (帐册 ='" + SqlText(_AboutBook) + "')";


            // Both queries read into the same DS table, so the base row stays in the table ahead
            // of the later movements.
            string strXml =  ClsNORVANIX.ExecuteSqlWithXmlSchema(strsql,dS_InOutDetail.GetXmlSchema(),"vi_进出明细");
            if (strXml != string.Empty)
                DS.vi_进出明细.ReadXml(new StringReader(strXml));

            // The first row of the base view supplies the opening balances and their cut-off time;
            // an empty result returns false so the form is not shown.
            if (DS.vi_进出明细.Rows.Count == 0)
                return false;
            DateTime dt = DateTime.Parse(DS.vi_进出明细.Rows[0]["海关库存确认时间"].ToString());
            double customqty = double.Parse(DS.vi_进出明细.Rows[0]["海关帐册数量"].ToString());
            double ikeaqty = double.Parse(DS.vi_进出明细.Rows[0]["IKEA库存数量"].ToString());


             // Unlike the first query, this one does not filter on account book; rows for other
             // books are removed in the loop below.
             strsql = "SELECT 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";
            strsql = strsql + " IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID,帐册,CustomCheckTime ,商检, 法检, CIQ13, CIQBar,品名,运单号,内销海关条码 FROM vi_进出明细";
            strsql = strsql + " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') AND (帐册项号 =" + SqlNumber(_KBookID) + ")";
            strsql = strsql + " AND (料号 =" + SqlNumber(_ArticleNo) + ")";
            strsql = strsql + " AND ((海关库存确认时间 > CONVERT(DATETIME, '" + dt.ToString() + "', 102)) OR";
            strsql = strsql + " (IKEA库存确认时间 > CONVERT(DATETIME, '" + dt.ToString() + " ', 102)))";
            strsql = strsql + " ORDER BY CustomCheckTime ,IKEA库存确认时间";



      strXml =  ClsNORVANIX.ExecuteSqlWithXmlSchema(strsql,dS_InOutDetail.GetXmlSchema(),"vi_进出明细");
      if (strXml != string.Empty)
          DS.vi_进出明细.ReadXml(new StringReader(strXml));

            if (DS.vi_进出明细.Rows.Count > 0)
            {
                foreach (DataRow dr in DS.vi_进出明细.Rows)
                {
                    // Deleted rows stay in DS with a Deleted state, which is why the "all" button
                    // skips them.
                    if (dr["帐册"].ToString().Trim() != _AboutBook)
                        dr.Delete();
                    else
                    {
                        // Each row adds its quantity to a balance only if that confirmation time
                        // is a date at or after the cut-off: with an opening customs balance of
                        // 100 and rows of 20 and -5, the column reads 120 and then 115.
                        if (ClsNORVANIX.IsDate(dr["海关库存确认时间"].ToString()) && DateTime.Parse(dr["海关库存确认时间"].ToString()) >= dt)
                            customqty = customqty + int.Parse(dr["数量"].ToString());
                        if (ClsNORVANIX.IsDate(dr["IKEA库存确认时间"].ToString()) && DateTime.Parse(dr["IKEA库存确认时间"].ToString()) >= dt)
                            ikeaqty = ikeaqty + int.Parse(dr["数量"].ToString());



                        dr["海关帐册数量"] = customqty;
                        dr["IKEA库存数量"] = ikeaqty;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// Loads the whole history for the article, numbers it in time order and computes running
        /// balances from zero; any exception is shown in a message box and returns false, so the
        /// form is not opened.
        /// </summary>
        bool fengxian()
        {
            try
            {
                string strsql = "SELECT 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";
                strsql = strsql + " IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID,CustomCheckTime,帐册 FROM vi_进出明细";
                strsql = strsql + " WHERE (仓库 = '" + SqlText(ClsNORVANIX.LogonWH) + "') AND (帐册项号 =" + SqlNumber(_KBookID) + ")";
                strsql = strsql + " AND (料号 =" + SqlNumber(_ArticleNo) + ") AND (帐册 ='" + SqlText(_AboutBook) + "')";

                string strXml =  ClsNORVANIX.ExecuteSqlWithXmlSchema(strsql, dS_InOutDetail.GetXmlSchema(), "vi_进出明细");
                if (strXml != string.Empty)
                {
                    DS_InOutDetail DST = new DS_InOutDetail();
                    DST.vi_进出明细.ReadXml(new StringReader(strXml));
                    //按报关时间排序
                    DataView dv = DST.DefaultViewManager.CreateDataView(DST.vi_进出明细);
                    // Rows are ordered by customs check time first, then by company confirmation
                    // time, before numbering.
                    dv.Sort = "CustomCheckTime,IKEA库存确认时间 ASC";
                    int i = 0;
                    foreach (DataRow dr in dv.ToTable().Rows)
                    {
                        // The ID column is overwritten with a 1-based sequence in sorted order,
                        // and the rows are copied into DS as value arrays.
                        dr["ID"] = ++i;    //存入序号
                        DS.vi_进出明细.Rows.Add(dr.ItemArray);
                    }
                }

                if (DS.vi_进出明细.Rows.Count > 0)
                {
                    // Both balances start at zero here, so each row shows the total of all earlier
                    // rows that have that confirmation date, itself included.
                    int customqty = 0;
                    int ikeaqty = 0;

                    foreach (DataRow dr in DS.vi_进出明细.Rows)
                    {
                        if (ClsNORVANIX.IsDate(dr["海关库存确认时间"].ToString()))
                            customqty = customqty + int.Parse(dr["数量"].ToString());
                        if (ClsNORVANIX.IsDate(dr["IKEA库存确认时间"].ToString()))
                            ikeaqty = ikeaqty + int.Parse(dr["数量"].ToString());



                        dr["海关帐册数量"] = customqty;
                        dr["IKEA库存数量"] = ikeaqty;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);
                return false;
            }
        }
        //日期查询
        private void button1_Click(object sender, EventArgs e)
        {
            int inqty = 0;
            int outqty = 0;
            // The whole of the end date is included in the range; a row matches if either its
            // customs or its company confirmation time is in range.
            string strfilter = "(海关库存确认时间>='" + dT1.Value.Date.ToString() + "' and 海关库存确认时间<'" + dT2.Value.Date.AddDays(1).ToString() + "')";
            strfilter = strfilter + "  or (IKEA库存确认时间>='" + dT1.Value.Date.ToString() + "' and IKEA库存确认时间<'" + dT2.Value.Date.AddDays(1).ToString() + "')";

            // Each query replaces what the grid shows; totals are counted only from the rows
            // copied in below.
            dS_InOutDetail.vi_进出明细.Rows.Clear();
            foreach(DataRow dr in DS.vi_进出明细.Select(strfilter))
            {
                dS_InOutDetail.vi_进出明细.ImportRow(dr);
                // Only rows with a company confirmation date count: positive quantities add to the
                // in total, zero or negative ones to the out total, so out stays negative (5, -2
                // and 0 give in 5, out -2).
                if (ClsNORVANIX.IsDate(dr["IKEA库存确认时间"].ToString()))
                {
                    if (int.Parse(dr["数量"].ToString()) > 0)
                        inqty = inqty + int.Parse(dr["数量"].ToString());
                    else
                        outqty = outqty + int.Parse(dr["数量"].ToString());
                }


            }
            // Appends a totals row whose product-name cell carries the in/out text; its invoice ID
            // and ID are 0, and its unset columns stay empty.
            DS_InOutDetail.vi_进出明细Row ndr = dS_InOutDetail.vi_进出明细.Newvi_进出明细Row();
            ndr.品名 = string.Format("累计进：{0},出:{1}", inqty, outqty);
            ndr.料号 =_ArticleNo;
            ndr.帐册 = _AboutBook;
            // The account-book item ID must parse as an integer here, or the click throws.
            ndr.帐册项号 = int.Parse(_KBookID);
            ndr.HS代码 = "";
            ndr.发票ID = 0;
            ndr.ID = 0;
            dS_InOutDetail.vi_进出明细.Addvi_进出明细Row(ndr);

            

        }


        //全部
        private void button2_Click(object sender, EventArgs e)
        {
            int inqty = 0;
            int outqty = 0;

            dS_InOutDetail.vi_进出明细.Rows.Clear();
            foreach (DataRow dr in DS.vi_进出明细.Rows)
            {
                // Rows that the base-view routine deleted for another account book are skipped;
                // otherwise this matches the date query with no range.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                dS_InOutDetail.vi_进出明细.ImportRow(dr);
                if (ClsNORVANIX.IsDate(dr["IKEA库存确认时间"].ToString()))
                {
                    if (int.Parse(dr["数量"].ToString()) > 0)
                        inqty = inqty + int.Parse(dr["数量"].ToString());
                    else
                        outqty = outqty + int.Parse(dr["数量"].ToString());
                }


            }
            DS_InOutDetail.vi_进出明细Row ndr = dS_InOutDetail.vi_进出明细.Newvi_进出明细Row();
            ndr.品名 = string.Format("累计进：{0},出:{1}", inqty, outqty);
            ndr.料号 = _ArticleNo;
            ndr.帐册 = _AboutBook;
            ndr.帐册项号 = int.Parse(_KBookID);
            ndr.HS代码 = "";
            ndr.发票ID = 0;
            ndr.ID = 0;
            dS_InOutDetail.vi_进出明细.Addvi_进出明细Row(ndr);

        }
        //导出Excel
        private void button3_Click(object sender, EventArgs e)
        {
         // Exports what the grid currently shows, including the totals row.
         ClsNORVANIX2.OutExcel(Grid);
        }

        /// <summary>
        /// Set once in the constructor and used by both loaders and the totals row.
        /// </summary>
        private string _KBookID;
        private string _ArticleNo;
        private string _AboutBook;

        //SQL字符串值转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL string literal;
            // null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //SQL数值校验，非数值时不匹配任何行
        private static string SqlNumber(string value)
        {
            decimal number;
            // Accepts an optional sign, a decimal point and surrounding blanks in invariant
            // culture: " 12 " returns "12", while "1,200" or "abc" gives NULL.
            if (value != null && decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return value.Trim();
            return "NULL";
        }

        private void Grid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only a value that is exactly 18 characters after trimming opens the bill query form;
            // any other length is ignored.
            if (e.Cell.Value.ToString().Trim().Length == 18)
            {
                Form_CustomBillQuery f = new Form_CustomBillQuery();
                f.QueryBillID(e.Cell.Value.ToString().Trim());
            }
        }

        private void Form_ItemInOutDetail_Shown(object sender, EventArgs e)
        {
            // For these two login names the headers get alternative captions, and every column
            // whose tooltip is not an integer is hidden.
            if (Galaxy.Client.Environment.UserManagement.CurrentUser.LoginName == "浦江局" || Galaxy.Client.Environment.UserManagement.CurrentUser.LoginName == "demo_officer")
            {
                this.Grid.DisplayLayout.Bands[0].Columns["料号"].Header.Caption = "货号";
                this.Grid.DisplayLayout.Bands[0].Columns["ContainerNo"].Header.Caption = "集装箱号";
                this.Grid.DisplayLayout.Bands[0].Columns["CIQBar"].Header.Caption = "报检单号";
                this.Grid.DisplayLayout.Bands[0].Columns["IKEA库存数量"].Header.Caption = "结余";
                this.Grid.DisplayLayout.Bands[0].Columns["海关库存确认时间"].Header.Caption = "报关时间";
                this.Grid.DisplayLayout.Bands[0].Columns["商检"].Header.Caption = "CIQ监管条件";
                this.Grid.DisplayLayout.Bands[0].Columns["法检"].Header.Caption = "海关监管条件";
                this.Grid.DisplayLayout.Bands[0].Columns["CIQ13"].Header.Caption = "CIQ代码";
                this.Grid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "报关单号";
                this.Grid.DisplayLayout.Bands[0].Columns["内销海关条码"].Header.Caption = "内销报关单号";



                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in this.Grid.DisplayLayout.Bands[0].Columns)
                {
                    int norvanixOrder;
                    // Columns with no tooltip, such as the invoice ID, warehouse and ID columns,
                    // fail to parse and are hidden.
                    if (!int.TryParse(ugc.Header.ToolTipText, out norvanixOrder)) //无排序号的字段隐藏
                        ugc.Hidden = true;
                }
            }
        }


    }
}
