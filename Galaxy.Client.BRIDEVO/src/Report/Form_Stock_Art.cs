/*
 * A query form that loads rows of the view v_库存_料号级 into the typed dataset bound to the grid, then
 * overwrites three quantity columns in each row with values from three other views, matched on
 * 项号归并号 and 料号. The constructor hides the base menu's new, edit, delete and refresh buttons and
 * adds three export buttons. One button writes the loaded rows into a WBK document saved in a
 * chosen folder, and the other two open their own dialogs. QueryData overrides the base query hook
 * and runs QueryStock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.Tool;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.BRIDEVO.Report
{
    public partial class Form_Stock_Art : frmQueryFormBase
    {
        public Form_Stock_Art()
        {
            InitializeComponent();

            // These keys name the saved grid layout and query condition for this form; they are
            // assigned ahead of InitForm.
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_Stock_Art.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Stock_Art.frmStock_ArtQueryCondition";

            InitForm(false);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // With the editing buttons hidden, the only added actions are the three export buttons
            // below.
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            var btn_1 = _formFX.MenuFX.AddNewButton("导亿通", "导亿通", null);
            btn_1.Click += new EventHandler(ToYT);

            var btn_2 = _formFX.MenuFX.AddNewButton("两仓库存导亿通", "两仓库存导亿通", null);
            btn_2.Click += new EventHandler(AKToYT);

            var btn_3 = _formFX.MenuFX.AddNewButton("非保进出清单导亿通", "非保进出清单导亿通", null);
            btn_3.Click += new EventHandler(unbondToYT);
        }

        void AKToYT(object sender, EventArgs e) {
            var form = new Form_Stock_Art_BRIDEVO();
            form.ShowDialog();
        }

        void unbondToYT(object sender, EventArgs e) {
            var form = new Form_Stock_Art_unbond();
            form.ShowDialog();
        }
         
        void ToYT(object sender, EventArgs e) {
            var wbk = new Galaxy.Client.BRIDEVO.WBKProcess.WBK();
            // A single header row is added first, stamped with the server date formatted as eight
            // digits, year, month, day.
            wbk.WBK_TEN_HEAD.AddWBK_TEN_HEADRow("0000000000", String.Format("{0:yyyyMMdd}", EnvironmentManagement.ServerDatetime), "");
            

            // Reads whatever rows the last query left in the dataset, including the overwritten
            // quantities; before any query the list is empty and only the header is exported.
            foreach (Ds.Stock_Art.v_库存_料号级Row r in stock_Art.v_库存_料号级.Rows) {
                wbk.WBK_TEN_LIST.AddWBK_TEN_LISTRow(r.料号, r.项号归并号.ToString(), "", r.亿通数量.ToString(), "", null, null, null, null, null, null, "20110101", "1", null);
            }

            var wcxd = new Galaxy.Client.BRIDEVO.WBKProcess.WBK_COP_TEN_XMLDocument(wbk);
            FolderBrowserDialog xdg = new FolderBrowserDialog();
            // Cancelling the folder dialog returns without saving or reporting success, and the
            // built document is dropped.
            if (xdg.ShowDialog() != DialogResult.OK) {
                return;
            }

            // The file name suffix is the server's long date and time strings with dashes and
            // colons removed.
            var s = EnvironmentManagement.ServerDatetime.ToLongDateString().Replace("-", string.Empty) + EnvironmentManagement.ServerDatetime.ToLongTimeString().Replace(":", string.Empty);

            wcxd.SaveAs(xdg.SelectedPath, String.Format("WBK_COP_TEN_{0}", s));

            
           ApplicationManagement.ReportOk("导出完成!");
        }

        protected override void QueryData() {
            QueryStock();
        }

        void QueryStock() {
            // The main view is filtered by the current query condition, but the three quantity
            // views below are loaded whole.
            Galaxy.Base.AK.SqlInfo sqlInfo = new Galaxy.Base.AK.SqlInfo();
            sqlInfo.ExSql = @"select * from v_库存_料号级 ";
            sqlInfo.TableName = "v_库存_料号级";
            sqlInfo.QueryCondition = _strQueryCondition;
            sqlInfo.AndWH = true;
            sqlInfo.Key = "";
            sqlInfo.ChildSqlInfo = new List<Galaxy.Base.AK.SqlInfo>();
            Galaxy.Base.AK.ExecuteSqlWithXmlSchema(stock_Art, sqlInfo);

            DataTable d_yt = Galaxy.Base.AK.ExecuteSql("select * from  v_库存_料号级_亿通库存");
            DataTable d_hg = Galaxy.Base.AK.ExecuteSql("select * from  v_库存_料号级_海关库存");
            DataTable d_yj = Galaxy.Base.AK.ExecuteSql("select * from  v_库存_料号级_宜家库存");

            foreach (Ds.Stock_Art.v_库存_料号级Row r in stock_Art.v_库存_料号级.Rows) {
                // Single quotes are doubled so the values can sit inside quoted DataTable.Select
                // literals; a null 料号 becomes an empty string.
                var item = r.项号归并号.ToString().Replace("'", "''");
                var art = (r.料号 ?? string.Empty).Replace("'", "''");
                // Only the first match in each table is used; with no match the row keeps its
                // loaded quantity.
                var s1 = d_yt.Select(String.Format("项号归并号 ='{0}' AND 料号 = '{1}'", item, art));
                var s2 = d_hg.Select(String.Format("项号归并号='{0}' AND 料号 = '{1}'", item, art));
                var s3 = d_yj.Select(String.Format("项号归并号='{0}' AND 料号 = '{1}'", item, art));

                double q;
                if (s1.Length > 0 && double.TryParse(s1[0]["亿通数量"].ToString(), out q)) {
                    // Parsing goes through ToString, so a DBNull or empty cell is not parsed and
                    // the quantity keeps the value loaded from the main view.
                    r.亿通数量 = q;
                }
                if (s2.Length > 0 && double.TryParse(s2[0]["海关数量"].ToString(), out q)) {
                    r.海关数量 = q;
                }
                if (s3.Length > 0 && double.TryParse(s3[0]["宜家数量"].ToString(), out q)) {
                    r.宜家数量 = q;
                }
            }
        }

    }
}
