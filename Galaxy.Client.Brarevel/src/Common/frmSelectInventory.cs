using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 选择库存: the customer's available stock lines (v_wmsInventory); each chosen line is allocated with
    /// its whole available quantity, or, when opened for a document detail row, with at most what that
    /// row still lacks (数量 - 已分配数量) and only for its product.
    /// </summary>
    public class frmSelectInventory : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        private decimal _decRemain = decimal.MaxValue;

        /// <summary>新建业务单据 (frmNewDocHelper): stock of the customer in the warehouse.</summary>
        public frmSelectInventory(int DocCategoryID, int CustomerID, int WarehouseID)
            : base("选择库存", SQL.GetDataTable(string.Format(
                "select * from v_wmsInventory where 客户ID={0} and 仓库ID={1} and 可用数量>0 order by SKU", CustomerID, WarehouseID)), true, "库存ID", true)
        {
        }

        /// <summary>分配库存 (Inventory.AllocateInventory): stock of the customer for the detail row's product.</summary>
        public frmSelectInventory(int DocCategoryID, int CustomerID, UltraGridRow DocDetailRow)
            : base("选择库存", SQL.GetDataTable(string.Format(
                "select * from v_wmsInventory where 客户ID={0} and 产品ID={1} and 可用数量>0 order by SKU", CustomerID, int.Parse(DocDetailRow.Cells["产品ID"].Text))), true, "库存ID", true)
        {
            decimal decQty, decAllocated;
            decimal.TryParse(DocDetailRow.Cells["数量"].Text, out decQty);
            decimal.TryParse(DocDetailRow.Cells["已分配数量"].Text, out decAllocated);
            _decRemain = decQty - decAllocated;
        }

        public List<string> InventoryID
        {
            get
            {
                List<string> list = new List<string>();
                foreach (DataRow dr in ReturnValue.Rows) list.Add(Convert.ToString(dr["库存ID"]));
                return list;
            }
        }

        public List<string> ProductID
        {
            get
            {
                List<string> list = new List<string>();
                foreach (DataRow dr in ReturnValue.Rows) list.Add(Convert.ToString(dr["产品ID"]));
                return list;
            }
        }

        public List<decimal> AllocateQuantity
        {
            get
            {
                List<decimal> list = new List<decimal>();
                decimal remain = _decRemain;
                foreach (DataRow dr in ReturnValue.Rows)
                {
                    decimal qty = Math.Min(Convert.ToDecimal(dr["可用数量"]), remain);
                    list.Add(qty);
                    remain -= qty;
                }
                return list;
            }
        }
    }
}
