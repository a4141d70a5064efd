/*
 * A form lists rows of the vi_海关帐册B view for the logon warehouse in a filterable grid. The query
 * button calls Query, which calls QueryB. QueryB fills the typed dataset from XML returned for a
 * SQL query, then runs a second query to fill Article_1 to Article_3. Any exception in QueryB is
 * shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ItemB : Form
    {
        public Form_ItemB()
        {
            InitializeComponent();

            this.Grid.Dock = DockStyle.Fill;

            f = new Environment.Common.FormFX(Grid, true, true);
            f.MenuEditButton.Visible = false;
            f.MenuNewButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuRefreshButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuColumnChooserButton.Visible = false;

            // Rows are loaded only when the query button is clicked. Showing the form does not
            // load them.
            f.MenuQueryButton.ButtonClick +=new EventHandler(Query);
        }
         

        private void Query(object sender, System.EventArgs e)
        {
            QueryB();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside '...' literals, both in SQL text and in
        /// DataTable.Select filters. For example, O'Neil becomes O''Neil, and null becomes an empty
        /// string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void QueryB()
        {
            
            try
            {
                string s = "SELECT 项号,海关编码 ,中文品名 ,完整规格型号 ,计量单位 ,币制 ,禁止使用该项号 ,Article_1 ,Article_2 ,Article_3 ,X_Aricle_in_1_Item,KBookID,录入日期,单位转换系数,科斯达规格,报关用规格,CIQ1,CIQ2";
                s += " FROM vi_海关帐册B where 仓库='" + Quote(ClsNORVANIX.LogonWH) + "' order by WHGroupOrder,KBookID";

                // Clearing first makes a repeated query replace the rows instead of adding to
                // them.
                dS_ItemB.vi_海关帐册B.Clear();
                string xml = ClsNORVANIX.ExecuteSqlWithXmlSchema(s, dS_ItemB.GetXmlSchema(), "vi_海关帐册B");
                // An empty result skips loading, but the article step below still runs.
                if (xml != string.Empty)
                {
                    dS_ItemB.vi_海关帐册B.ReadXml(new StringReader(xml));

                    if (this.Grid.Rows.Count > 0)
                        this.Grid.Rows[0].Height = 30;

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in Grid.DisplayLayout.Bands[0].Columns )
                    {
                        column.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                    }
                }

                //ArticleNo
                s = "SELECT  t_NORVANIX_Item2ArticleNo.ArticleNo, t_Warehouse.Chr + CONVERT(varchar, t_NORVANIX_Item2ArticleNo.KBookID) AS 项号";
                s += " FROM t_NORVANIX_Item2ArticleNo INNER JOIN t_Warehouse ON t_NORVANIX_Item2ArticleNo.Warehouse = t_Warehouse.WarehouseName";
                s += " WHERE (t_Warehouse.BigWH = '" + Quote(ClsNORVANIX.LogonWH) + "')";

                // Each result row pairs an ArticleNo with a 项号 made of the warehouse Chr followed
                // by KBookID as text.
                DataTable dt = ClsNORVANIX.ExecuteSql(s, true);
                foreach (DS_ItemB.vi_海关帐册BRow r in dS_ItemB.vi_海关帐册B.Rows)
                {
                    string xiangh = r.项号;
                    // i counts the matches for this 项号. The first three fill Article_1 to
                    // Article_3, and later ones are ignored. With two matches, Article_3 is set to
                    // null. With no matches, the three columns keep whatever values the view
                    // loaded.
                    int i = 0;
                    foreach (DataRow row in dt.Select("项号='"+ Quote(xiangh) + "'"))
                    {
                        i++;
                        if (i == 1) r.Article_1 = row["ArticleNo"].ToString();
                        if (i == 2) r.Article_2 = row["ArticleNo"].ToString();
                        if (i == 3) r.Article_3 = row["ArticleNo"].ToString();
                    }
                    if (i == 1)
                    {
                        r.SetArticle_2Null();
                        r.SetArticle_3Null();
                    }
                    if (i == 2)
                    {
                        r.SetArticle_3Null();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);
            }
        }

        private void Form_ItemB_Shown(object sender, EventArgs e)
        {
            // With no logon warehouse yet, InitLogonWH is tried, and the form is disposed if it
            // returns false.
            if (ClsNORVANIX.LogonWH == string.Empty)
                if (!ClsNORVANIX.InitLogonWH()) Dispose();
           
        }
    }
}
