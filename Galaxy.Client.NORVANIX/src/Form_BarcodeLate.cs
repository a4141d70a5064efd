/*
 * Shows the rows of the view vi_条码不及时 for the current logon warehouse in a read-only grid. The
 * constructor hides FormFX's other menu buttons and routes its query button to Query. Query builds
 * SQL filtered by ClsNORVANIX.LogonWH, fetches the rows as XML and loads them into the dataset
 * bound to the grid. On first display, an empty warehouse must be set up by InitLogonWH, or the
 * form disposes itself.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Galaxy.Client.Environment.Common;
using Microsoft.Win32;




namespace Galaxy.Client.NORVANIX
{
    public partial class Form_BarcodeLate : Form
    {
        private FormFX f;
        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;

        public Form_BarcodeLate()
        {
            InitializeComponent();
            uG_List.Dock = DockStyle.Fill;
            f = new FormFX(uG_List, true, true);
            //显示按钮设置
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuNewButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuRefreshButton.Visible = false;

            //重载查询按钮
            f.MenuQueryButton.Click += new EventHandler(Query);
            
        }

        private void Query(object sender, EventArgs e)
        {
            string strSql = "SELECT [ID],[InvoiceNO],[CSMID],[发票导入日期] ,[业务],[仓库]  FROM [vi_条码不及时]";
            // Single quotes are doubled so a quote in the warehouse name stays inside the literal,
            // and a null warehouse becomes ''.
            strSql = strSql + " where 仓库='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'  order by ID";

            // Clearing first makes each query replace the rows instead of appending to them.
            dS_BarcodeLate.Clear();
            string strBar8 = ClsNORVANIX.ExecuteSqlWithXmlSchema(strSql, dS_BarcodeLate.GetXmlSchema(), "vi_条码不及时");
            // A result of two characters or fewer counts as no data, leaving the grid empty.
            if (strBar8.Length > 2)
            {
                dS_BarcodeLate.vi_条码不及时.ReadXml(new StringReader(strBar8));

                foreach (UltraGridColumn oField in this.uG_List.DisplayLayout.Bands[0].Columns)
                {
                    oField.AllowRowFiltering = DefaultableBoolean.True;

                }
            }



        }

        private void Form_BarcodeLate_Shown(object sender, EventArgs e)
        {
            bool r;
            // Only an empty string starts InitLogonWH; a null warehouse skips it.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                r = ClsNORVANIX.InitLogonWH();
                if (!r)
                {
                    this.Dispose();
                    return;
                }
                ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;

            }
        }

    }
    
}
