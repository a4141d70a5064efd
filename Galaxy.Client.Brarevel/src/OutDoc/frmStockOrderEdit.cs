/*
 * Shows one outbound stock order in a modal dialog. ShowForm takes the order ID from its first
 * argument, sets up the grid's key handling, summary, style and hidden columns, loads the header
 * fields, status texts and detail rows, then relabels the custom fields for one customer before
 * showing the form. If loading fails, the form is never shown and Cancel is returned.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Brarevel.OutDoc
{
    public partial class frmStockOrderEdit : frmEdit
    {
        /// <summary>
        /// An empty ID makes LoadData return true without querying, so the form opens with blank
        /// fields.
        /// </summary>
        private string id = "";

        public frmStockOrderEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            // An empty args array throws here, because index 0 does not exist.
            id = args[0];

            // Setup runs before LoadData, and Customize runs after it, because Customize reads
            // infoCustomer.Tag, which LoadData fills.
            InitEvent();
            InitForm();

            if (!LoadData())
                return DialogResult.Cancel;
            Customize();

            return ShowDialog();
        }

        private void InitEvent()
        {
            Smart.ultGridHelper.GXBindPerformActionKeyDown(ultGrid);
        }

        private void InitForm()
        {
            Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "数量");
            Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            Smart.ultGridHelper.GXSetColumnHidden(ultGrid, "出库订单ID,出库订单明细ID,产品ID");
        }

        private bool LoadData()
        {
            try
            {
                if (id == "")
                    return true;

                int soId;
                // A non-numeric ID such as "12a" gets the same not-found message as a query that
                // returns zero rows or more than one.
                if (!int.TryParse(id, out soId))
                    throw new Exception("出口订单不存在 !");

                string sSQL = "";

                sSQL = string.Format("select * from v_wmsStockOrder where 出库订单ID={0}", soId);
                DataTable data = Smart.SQL.GetDataTable(sSQL);
                if (data.Rows.Count != 1)
                    throw new Exception("出口订单不存在 !");

                DataRow row = data.Rows[0];
                infoSOID.Value = row["出库订单ID"];
                infoCreateUser.Value = row["创建人"];
                infoCreateDT.Value = row["创建时间"];
                // Tag keeps the ID while Value shows the name, and Customize compares the customer
                // Tag.
                infoBelongCompany.Tag = row["所属公司ID"];
                infoBelongCompany.Value = row["所属公司"];
                infoCustomer.Tag = row["客户ID"];
                infoCustomer.Value = row["客户名称"];
                infoCusSONo.Value = row["客户SO号"];
                infoCusSOType.Value = row["客户SO类型"];
                infoCus1.Value = row["客户自定义1"];
                infoCus2.Value = row["客户自定义2"];
                infoCus3.Value = row["客户自定义3"];
                infoCus4.Value = row["客户自定义4"];
                infoCus5.Value = row["客户自定义5"];
                infoCus6.Value = row["客户自定义6"];
                infoCus7.Value = row["客户自定义7"];
                infoRemark.Value = row["备注"];

                statusBar.Visible = true;
                // A null confirmation time formats as empty text after the label.
                infoStatus1.Text = string.Format("拣货: {0}", row["拣货确认时间"]);
                infoStatus2.Text = string.Format("装箱: {0}", row["装箱确认时间"]);
                infoStatus3.Text = string.Format("发运: {0}", row["发运确认时间"]);

                // Detail rows for the same order ID fill the SODetail table that the grid is bound
                // to.
                Smart.SQL.QueryData(ds, "SODetail", "v_wmsStockOrderDetail", "出库订单ID=" + soId, "", true);

                return true;

            }
            catch (Exception e)
            {
                // Any failure, including a query error, is shown as a message and returns false,
                // so ShowForm returns Cancel.
                Smart.Base.ShowInfo(e.Message);
                return false;
            }
        }

        private void Customize()
        {
            // Convert.ToString turns a null or DBNull Tag into an empty string, so no relabeling
            // happens. A Tag of 8109 becomes "8109" and matches.
            if (Convert.ToString(infoCustomer.Tag) == 8109.ToString())
            {
                lblCusDef1.Text = "distro_nbr";
                lblCusDef2.Text = "dc_dest_id";
                lblCusDef3.Text = "priority_code";
                lblCusDef4.Text = "packaging_type";
                lblCusDef5.Text = "urgency_name";
                lblCusDef6.Text = "urgency_indicator";
                lblCusDef7.Text = "floorset_week";

                // Columns are looked up by name in band 0, and the names must match the SODetail
                // columns.
                ultGrid.DisplayLayout.Bands[0].Columns["客户自定义1"].Header.Caption = "dest_id";
                ultGrid.DisplayLayout.Bands[0].Columns["客户自定义2"].Header.Caption = "lot_no";
                ultGrid.DisplayLayout.Bands[0].Columns["客户自定义3"].Header.Caption = "destory_flag";
            }
        }
    }
}
