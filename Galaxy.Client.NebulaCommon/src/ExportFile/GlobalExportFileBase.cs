/*
 * Loads the shipment header, declaration row and detail lines that the shipment exporters write
 * into Excel. Subclasses must assign _tableShipment and _tableShipmentDec before calling
 * GetShipmentRow or GetShipmentDecRow, since those queries are built from the fields; the detail
 * query always uses neb.v_ShipmentDetail.
 */
using System;
using System.Data;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.ExportFile
{

    /// <summary>
    /// 导出文档-基类
    /// </summary>
    public class GlobalExportFileBase : ExportFileBase
    {
        /// <summary>
        /// Header view read by GetShipmentByID; it stays empty until a subclass assigns it.
        /// </summary>
        protected string _tableShipment = string.Empty;
        protected string _tableShipmentDec = string.Empty;
        public GlobalExportFileBase()
		{

        }
        public GlobalExportFileBase(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel)
        {
        }

        public GlobalExportFileBase(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        protected DataTable GetShipmentByID(long shipmentID)
        {
            return DBNebula.GetDataTable($"select * from {_tableShipment} where 委托单ID = {shipmentID}");
        }

        protected DataRow GetShipmentRow(long shipmentID)
        {
            var dtShipment = GetShipmentByID(shipmentID);
            // Exactly one row is required: no match and duplicate matches both raise the same
            // not-found error.
            if (dtShipment.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
            }
            var rowShipment = dtShipment.Rows[0];
            if (rowShipment == null)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment detail is not exsisted!"));
            }
            return rowShipment;
        }

        /// <summary>
        /// The contract's unit price: the lines' total amount over their total quantity, or DBNull when either total
        /// is empty or the quantity is 0.
        /// </summary>
        protected static object GetUnitPrice(DataTable dtShipmentDetial)
        {
            var sumQty = dtShipmentDetial.Compute("sum(数量)", "true");
            var sumAmt = dtShipmentDetial.Compute("sum(金额)", "true");
            // For quantity and amount sums of 4 and 300 this returns the decimal 75; the DBNull
            // tests come first, so Convert.ToDecimal never receives DBNull.
            return sumQty is DBNull || sumAmt is DBNull || Convert.ToDecimal(sumQty) == 0 ? (object)DBNull.Value : Convert.ToDecimal(sumAmt) / Convert.ToDecimal(sumQty);
        }

        protected DataTable GetShipmentDecByID(long shipmentID)
        {
            return DBNebula.GetDataTable($"select * from {_tableShipmentDec} where 委托单ID = {shipmentID}");
        }

        protected DataRow GetShipmentDecRow(long shipmentID)
        {
            var dtShipment = GetShipmentDecByID(shipmentID);
            // Applies the same one-row rule as GetShipmentRow, to the declaration view.
            if (dtShipment.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
            }
            var rowShipmentDec = dtShipment.Rows[0];
            if (rowShipmentDec == null)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment detail is not exsisted!"));
            }
            return rowShipmentDec;
        }

        protected DataTable GetShipmentDetialByShipmentID(long shipmentID)
        {
            // Lines come back sorted by 序号, which is the order in which the exporters number and
            // write them on the Invoice sheet.
            return DBNebula.GetDataTable($"select * from neb.v_ShipmentDetail where 委托单ID = {shipmentID} order by 序号");
        }

        protected DataRowCollection GetShipmentDetialRowByShipmentID(long shipmentID)
        {
            return GetShipmentDetialByShipmentID(shipmentID).Rows;
        }
    }
}
