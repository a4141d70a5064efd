/*
 * Shows one outbound document. A short header grid at the top holds the document with its customer
 * name and confirmation times, and the grid filling the rest lists its allocation lines joined to
 * product, inventory, warehouse and location, with quantity totalled. Both queries run once in the
 * constructor, and nothing is written back.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.OutDoc
{
    /// <summary>
    /// 出库单: the outbound document a ledger line names (wmsOutDoc), shown for reading with the stock allocated to it
    /// (wmsOutDocAllocate).
    /// </summary>
    public class frmOutDocEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private UltraGrid ultGrid = new UltraGrid();
        private UltraGrid ultGridAllocate = new UltraGrid();

        public frmOutDocEdit(string strOutDocID)
        {
            // int.Parse throws on a non-numeric ID before any query runs; the parsed number, not
            // the raw string, goes into both queries.
            int id = int.Parse(strOutDocID);
            this.Text = "出库单 " + strOutDocID;
            ultGrid.Dock = DockStyle.Top;
            ultGrid.Height = 80;
            ultGridAllocate.Dock = DockStyle.Fill;
            // The Fill grid is brought to the front so docking places the 80-pixel Top grid first
            // and the allocation grid takes the area below it.
            this.panel1.Controls.Add(ultGridAllocate);
            this.panel1.Controls.Add(ultGrid);
            ultGridAllocate.BringToFront();
            ultGrid.DataSource = SQL.GetDataTable("select o.ou_OutDocID as 出库单ID, c.cm_FullName as 客户名称, o.ou_CustomerPONo as 客户订单号, " +
                "o.ou_ConfirmDT as 确认时间, o.ou_ConfirmEDISendDT as EDI时间_出库确认 from wmsOutDoc o inner join Customer c on c.cm_CustomerID = o.ou_CustomerID " +
                "where o.ou_OutDocID=" + id.ToString());
            // The location is a left join, so allocations whose inventory has no location still
            // show, with a blank 库位. The inner joins drop lines that lack a matching product,
            // inventory row or warehouse.
            ultGridAllocate.DataSource = SQL.GetDataTable("select a.oa_ID as 分配明细ID, p.pd_SKU as SKU, p.pd_DescriptionCH as 产品中文名称, p.pd_Unit as 单位, " +
                "a.oa_Quantity as 数量, w.wh_WarehouseName as 仓库, l.lc_Description as 库位, i.iv_LotNumber as 批号 from wmsOutDocAllocate a " +
                "inner join wmsProduct p on p.pd_ProductID = a.oa_ProductID inner join wmsInventory i on i.iv_InventoryID = a.oa_InventoryID " +
                "inner join wmsWarehouse w on w.wh_WarehouseID = i.iv_WarehouseID left join wmsLocation l on l.lc_LocationID = i.iv_LocationID " +
                "where a.oa_OutDocID=" + id.ToString() + " order by a.oa_ID");
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultGridHelper.GXSetGridNormalStyle(ultGridAllocate, false, true);
            // Adds a sum of the 数量 column to the allocation grid.
            ultGridHelper.GXSetColumnSummary(ultGridAllocate, true, "数量");
        }
    }
}
