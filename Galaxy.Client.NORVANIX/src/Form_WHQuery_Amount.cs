/*
 * Shows stock purchase amounts for the logged-on warehouse in a grid. When the form is shown, it
 * makes sure a logon warehouse is set; it closes if none can be set or if the warehouse is one
 * particular name. The query button calls QueryData, which requests the rows for
 * ClsNORVANIX.LogonWH and zeroes the amount wherever stock is nearly empty. The button in the 帐册项号
 * column builds a detail form from the active row's keys.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using DataConvert;

using Galaxy.Base.Common;
using Galaxy.Base.Communication;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_WHQuery_Amount
        : Form
    {
        private FormFX f;
        private ConditionForm _frmQueryCondition;
        private UltraGrid Grid;
        private BindingSource dSWHAmountBindingSource;
        private DS_WH_Amount dS_WH_Amount;

        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;

        // 构造函数
        public Form_WHQuery_Amount()
        {
            InitializeComponent();

            // Docking fills the form and overrides the location and size set by the designer.
            Grid.Dock = DockStyle.Fill;

            //为表格绑定 MenuStrip
            f = new FormFX(Grid, true, true);
            f.MenuDeleteButton.Visible = false;                                                     //不显示 [删除] Button
            f.MenuGroupingButton.Visible = false;                                                   //不显示 [分组] Button
            f.MenuNewButton.Visible = false;                                                        //不显示 [新建] Button
            f.MenuEditButton.Visible = false;                                                       //不显示 [编辑] Button
            f.MenuRefreshButton.Visible = false;                                                   //不显示 [Excel报表] Button
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);

        }
        /// <summary>
        /// Re-runs QueryData with the last stored condition, which stays empty unless
        /// ConditionQueryButton has run.
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
             this.QueryData(this._strQueryCondition);
        }
        private void ConditionQueryButton(ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
                this._frmQueryCondition.Close();
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
        }
        private void QueryData(string _QueryCondition)
        {
            try
            {

                string str;
                ValueHelper v = new ValueHelper();
                v.SetValue("1", dS_WH_Amount.GetXmlSchema());
                // Besides the schema, the request sends only the logon warehouse.
                v.SetValue("WH", ClsNORVANIX .LogonWH);
              
                if (RequestManagement.SendRequest(out str, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_WHQuery_Amount", v.GetXml(), true))
                {

                    // The dataset is cleared only after a successful request, so a failed request
                    // keeps the previous rows on screen.
                    dS_WH_Amount.Clear();
                    dS_WH_Amount.ReadXml(new StringReader(str));
                    if (Grid.Rows.Count > 0)
                        Grid.Rows[0].Height = 25;


                    foreach (DataRow r in dS_WH_Amount.vi_库存进价金额报表_进出4.Rows)
                    {
                        // Remaining quantities below 0.02 count as none: a 余量 of 0.015 gets an
                        // amount of 0, while 0.02 keeps its amount. An empty or non-numeric 余量
                        // makes double.Parse throw; the catch reports it and the loop stops.
                        if (double.Parse(r["余量"].ToString()) < 0.02)
                        {
                            r["库存进价金额"]=0;
                        }
                    }


                  
                }
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(this, e.Message);
            }
        }

        private void Form_WHQuery_Shown(object sender, EventArgs e)
        {
            // If no warehouse is set yet, InitLogonWH is asked for one; when it returns false the
            // form is disposed.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (ClsNORVANIX.InitLogonWH() == false)
                {
                    this.Dispose();
                }
            }

            // The form also closes when the logon warehouse is this one name.
            if (ClsNORVANIX.LogonWH == "松江仓库")
                this.Close();
        }


        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.Trim() == "帐册项号")
            {
                // The values come from Grid.ActiveRow, not from e.Cell.Row.
                string sbh = Grid.ActiveRow.Cells["帐册"].Value.ToString().Trim();
                string hh = Grid.ActiveRow.Cells["帐册项号"].Value.ToString().Trim();
                string ywhh = Grid.ActiveRow.Cells["货号"].Value.ToString().Trim();
                string hb = Grid.ActiveRow.Cells["币种"].Value.ToString().Trim();


                // The detail form is disposed right after construction, so any work it does
                // happens inside its constructor.
                Form_WHQuery_Amount_DT f = new Form_WHQuery_Amount_DT(sbh,hh, ywhh, hb);
                f.Dispose();
            
            }
        }

   
        private void Form_WHQuery_Activated(object sender, EventArgs e)
        {
            // Clears the status text set through ClsNORVANIX2, which the monthly summary export
            // also writes its progress into, whenever this form is activated.
            ClsNORVANIX2.SetMainFormStatusText("");
        }

    }
}
