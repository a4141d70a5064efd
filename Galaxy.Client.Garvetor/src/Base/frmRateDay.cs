/*
 * Shows daily exchange rates from the v_ExchangeRateDaliy view in the grid, filtered by a date
 * range and an optional currency, and can import the current day's rates. The import button
 * scrapes a rate for each known currency from a downloaded page, packs them as XML and passes them
 * to a stored procedure, then runs the query again.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Garvetor.Base
{
    public partial class frmRateDay : frmQuery
    {
        public frmRateDay()
        {
            // Must run first, since the calls after it use the grid, editors and dataset it
            // creates.
            InitializeComponent();
            InitForm();
            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");

            // The default range runs from yesterday to now, so the first query shows the last two
            // days.
            DateTimeFrom.Value = System.DateTime.Now.AddDays(-1);
            DateTimeTo.Value = System.DateTime.Now;

            ultComboEditorHelper.GXToCurrency(infoCurrency, true, false);

            QueryData("");
        }

        private void InitEvent()
        {
            AddButton("汇率导入", () => { GetRate(); });
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void QueryData(String t)
        {
            try
            {
                // Parsing each editor value and taking ToShortDateString drops the time of day, so
                // whole days are compared.
                String sD = " where 日期 between '" + DateTime.Parse(DateTimeFrom.Value.ToString()).ToShortDateString()
                    + "' and '" + DateTime.Parse(DateTimeTo.Value.ToString()).ToShortDateString() + "'";

                // A currency filter is added only when the trimmed text is exactly three
                // characters; any other text queries all currencies.
                if (infoCurrency.Text.Trim().Length == 3)
                {
                    sD = sD + " and 货币='" + infoCurrency.Text.Trim().Replace("'", "''") + "'";
                }

                base.DoQuery(dsBase.v_ExchangeRateDaliy, "SELECT 日期, 货币, 货币名称, 汇率 FROM v_ExchangeRateDaliy "
                    + sD + "  ORDER BY 日期 DESC, 货币", "");
            }
            catch (Exception Err)
            {
                ApplicationManagement.ReportError(Err.Message);
            }
        }

        /// <summary>
        /// 获取今日汇率
        /// </summary>
        private void GetRate()
        {
            try
            {
                // CONVERT style 120 yields yyyy-mm-dd, and char(10) keeps just the date, so this
                // counts today's rows.
                var q = SQL.GetDataTable("SELECT COUNT(*) FROM v_ExchangeRateDaliy "
                    +"WHERE (日期 = CONVERT(char(10), GETDATE(), 120))");

                // The import runs only while fewer than 16 rows exist for today.
                if (int.Parse(q.Rows[0][0].ToString()) < 16)
                {
                    System.Net.WebClient MyWebClient = new System.Net.WebClient();
                    Byte[] pageData = MyWebClient.DownloadData(EnvironmentManagement.RuntimeValue.GetValue("garvetor.fxrate.url", "http://127.0.0.1:14345/sourcedb/whpj/"));
                    string str = System.Text.Encoding.UTF8.GetString(pageData);

                    int n = str.IndexOf("<th>发布时间</th>");
                    // If the header is absent, IndexOf returns -1, Substring throws and the catch
                    // reports the error.
                    str = str.Substring(n, str.Length - n - 1);

                    DataSet ds = new DataSet("getForexRmbRate");
                    ds.Tables.Add(SQL.GetDataTable(
                            "SELECT cr_ID as Symbol, cr_Currency as Name , 0.00 AS BasePrice "
                        + "FROM Currency")
                        .Copy());
                    // Renaming the table makes each row a ForexRmbRate element under a
                    // getForexRmbRate root in the XML.
                    ds.Tables[0].TableName = "ForexRmbRate";

                    String s1 = "<td>";

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        // Currencies whose name is not on the page are marked deleted and left out
                        // once AcceptChanges runs.
                        if (!str.Contains(r["Name"].ToString().Trim() + "</td>"))
                        { r.Delete(); continue; }

                        // IndexOf takes the first occurrence of the name followed by "</td>", which
                        // must lie in the matching row because the page is cut at its "发布时间" header first.
                        n = str.IndexOf(r["Name"].ToString().Trim() + "</td>");
                        string str1 = str.Substring(n, str.Length - n - 1);

                        // Skipping five "<td>" openings after the name leaves str1 starting at the
                        // fifth cell's text.
                        for (int i = 0; i < 5; i++)
                        {
                            str1 = str1.Substring(str1.IndexOf(s1, 0) + s1.Length, str1.Length - str1.IndexOf(s1, 0) - s1.Length);
                        }

                        // The cell's text runs up to the next closing tag.
                        string str2 = str1.Substring(0, str1.IndexOf("</td>"));

                        r["BasePrice"] = str2;
                    }

                    ds.Tables[0].AcceptChanges();

                    String XmlData=ds.GetXml();

                    SQL.ExecProc2("p_ExchangeRateDay_Insert", "", XmlData);

                    ApplicationManagement.ReportOk("完成导入!");

                    // Refreshes the grid so the new rows appear.
                    this.QueryData("");
                }
                else
                {
                    ApplicationManagement.ReportError("当日汇率已存在,无需再次导入!");
                }
            }
            catch (Exception Err) {
                ApplicationManagement.ReportError(Err.Message);
            }
        }
    }
}
