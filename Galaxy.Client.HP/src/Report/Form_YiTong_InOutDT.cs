/*
 * Shows rows of the vi_进出明细 view for a batch of values entered in a dialog, with running balances
 * per Article. The constructor hides the base form's new, edit, delete and refresh buttons and
 * adds a 批量查询 item under the query button that calls Bills. Bills stores the dialog result in r,
 * then QueryBills reads it: r[0] holds the date kind and the begin and end dates separated by '*',
 * r[1] the condition field name, and r[2] onward the values. QueryBills loads matching rows for
 * each value, computes balances over all dates, then drops rows outside the date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Galaxy.Client.HP.Ds;
using System.Drawing;
namespace Galaxy.Client.HP.Report
{
    public partial class Form_YiTong_InOutDT : frmQueryFormBase
    {
        public Form_YiTong_InOutDT()
        {
            InitializeComponent();
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_YiTong_InOutDT.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_YiTong_InOutDT.ArtQueryCondition";
            InitForm(false);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuQueryButton.DropDownItems.Add("批量查询", _formFX.MenuQueryButton.Image, Bills);
        }
        /// <summary>
        /// Result of the last batch query dialog; Bills sets it and QueryBills reads it, so it must
        /// be set before QueryBills runs.
        /// </summary>
        private string[] r;
        private void Bills(object sender, EventArgs e)
        {
            Form_BatchQuery_WithDate f = new Form_BatchQuery_WithDate("Article,CONTR_ITEM", "发票日期");
            r = f.BatchQuery();
            QueryBills();
        }
        private void QueryBills()
        {
            try
            {
                string[] strs = r[0].Split('*');
                string datekind = strs[0];
                DateTime beginDate = DateTime.Parse(strs[1]);
                DateTime endDate = DateTime.Parse(strs[2]);
                yiTong_InOut.Clear();
                // Starts at 2 because r[0] and r[1] carry the dates and field name; each later
                // value runs one query that adds rows, and an unchanged row count means that value
                // matched nothing.
                for (int ii = 2; ii < r.Length; ii++)
                {
                    string s = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", r[1], r[ii]);
                    AK.SqlInfo si = new AK.SqlInfo();
                    si.ExSql = "select * from vi_进出明细 ";
                    si.TableName = "vi_进出明细";
                    si.QueryCondition = s;
                    si.AndWH = false;
                    si.Key = "";
                    si.ChildSqlInfo = new List<AK.SqlInfo>();
                    int ci = yiTong_InOut.vi_进出明细.Count;
                    AK.ExecuteSqlWithXmlSchema_SaveCurrent(yiTong_InOut, si);
                    if (yiTong_InOut.vi_进出明细.Rows.Count == ci)
                        ApplicationManagement.ReportError(string.Format("{0}没有找到！", r[ii]));
                    Application.DoEvents();
                }
                List<string> stringss = new List<string>();
                foreach (YiTong_InOut.vi_进出明细Row row in yiTong_InOut.vi_进出明细.Rows)
                {
                    if (!stringss.Contains(row.Article))
                    {
                        stringss.Add(row.Article);
                    }
                }
                // Rows are walked in invoice-date order per Article, adding 数量 to the warehouse
                // total only when 仓库确认时间 is set and to the customs total only when 海关确认时间 is set;
                // e.g. a row of 10 confirmed by both, then a row of 5 confirmed only by the
                // warehouse, gives balances 15 and 10.
                foreach (string s in stringss)
                {
                    Decimal zckc = 0;
                    Decimal hgkc = 0;
                    List<int> ids = new List<int>();
                    foreach (DataRow row in yiTong_InOut.vi_进出明细.Select("Article='" + (s == null ? s : s.Replace("'", "''")) + "'", "发票日期"))
                    {
                        YiTong_InOut.vi_进出明细Row rrr = (YiTong_InOut.vi_进出明细Row)row;
                        if (!rrr.Is仓库确认时间Null())
                        {
                            zckc += rrr.数量;
                        }
                        rrr.仓库结余 = zckc;
                        if (!rrr.Is海关确认时间Null())
                        {
                            hgkc += rrr.数量;
                        }
                        rrr.海关结余 = hgkc;
                        // Out-of-range rows still feed the totals above and are only collected
                        // here, then removed after the walk, so in-range balances include earlier
                        // movements.
                        if ((rrr.发票日期 < beginDate) || (rrr.发票日期 > endDate))
                        {
                            ids.Add(rrr.IODetail_ID);
                        }
                    }
                    foreach (int id in ids)
                    {
                        int ii = id;
                        yiTong_InOut.vi_进出明细.Rows.Remove(yiTong_InOut.vi_进出明细.FindByIODetail_ID(ii));
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse or query failure ends the load and is shown as a message; rows already
                // added stay in the table.
                ApplicationManagement.ReportError(ex.Message);
            }
        }
    }
}
