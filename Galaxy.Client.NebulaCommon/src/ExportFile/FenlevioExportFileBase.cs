/*
 * Shared data access for the Fenlevio export classes. Subclasses assign the view-name fields, then
 * call Get* methods that format IDs and those names into SQL and run it through
 * DBNebula.GetDataTable. Wrappers ending in Row demand exactly one row and throw a localized
 * message otherwise; wrappers returning DataRowCollection just expose the table's Rows. The
 * certificate methods return both the matching detail lines and those lines summed per declaration
 * detail. The CIQ, ShipmentDetail and certificate subqueries use fixed table names, and
 * GetGrossWeight picks the larger weight.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Crab;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    public class FenlevioExportFileBase : ExportFileBase
    {
        /// <summary>
        /// Each field holds a view name placed in a FROM clause below. They start empty, so a query
        /// run before its field is assigned gets no table name.
        /// </summary>
        protected string _tableASNOut = string.Empty;
        protected string _tableForms = string.Empty;
        protected string _tableHSDecForm = string.Empty;
        protected string _tableHSIQForm = string.Empty;
        protected string _tableHSIQFormDetail = string.Empty;
        protected string _tableHSIQFormHSDecFormDetail = string.Empty;
        protected string _tableShipment = string.Empty;
        protected string _tableShipmentDec = string.Empty;
        public FenlevioExportFileBase() : base() { }
        public FenlevioExportFileBase(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel) { }
        public FenlevioExportFileBase(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel) { }

        /// <summary>
        /// Returns the larger of the two values; on a tie it returns grossWeight. For example, 10
        /// and 9.5 give 10.
        /// </summary>
        protected double GetGrossWeight(double netWeight, double grossWeight)
        {
            if (netWeight > grossWeight)
            {
                return netWeight;
            }
            else
            {
                return grossWeight;
            }
        }

        /// <summary>
        /// {1} is the view from _tableShipment and {0} the numeric 委托单ID.
        /// </summary>
        protected DataTable GetShipmentByID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 委托单ID = {0}", shipmentID, _tableShipment));
        }

        /// <summary>
        /// Zero rows and duplicate rows both throw, so callers can rely on a single shipment row.
        /// </summary>
        protected DataRow GetShipmentRow(long shipmentID)
        {
            DataTable dt = GetShipmentByID(shipmentID);
            if (dt.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
            }

            DataRow dr = dt.Rows[0];
            if (dr == null)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment detail is not exsisted!"));
            }

            return dr;
        }

        /// <summary>
        /// Same as the shipment lookup, but reads from _tableShipmentDec.
        /// </summary>
        protected DataTable GetShipmentDecByID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 委托单ID = {0}", shipmentID, _tableShipmentDec));
        }

        protected DataRow GetShipmentDecRow(long shipmentID)
        {
            DataTable dt = GetShipmentDecByID(shipmentID);
            if (dt.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
            }

            DataRow dr = dt.Rows[0];
            if (dr == null)
            {
                throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment detail is not exsisted!"));
            }

            return dr;
        }

        /// <summary>
        /// Reads neb.ShipmentDetail directly, with no view field and no ORDER BY.
        /// </summary>
        protected DataTable GetShipmentDetialByShipmentID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select * from neb.ShipmentDetail where sd_ShipmentID = {0}", shipmentID));
        }

        protected DataRowCollection GetShipmentDetialRowByShipmentID(long shipmentID)
        {
            return GetShipmentDetialByShipmentID(shipmentID).Rows;
        }

        /// <summary>
        /// The inner join drops forms that have no details. Only detail columns are returned,
        /// ordered by form 序号, then detail 序号, then detail ID.
        /// </summary>
        protected DataTable GetHSIQFormDetailByShipmentID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select hd.* from {1} hf inner join {2} hd on hf.关务建议书ID = hd.关务建议书ID where hf.委托单ID = {0} order by hf.序号, hd.海关报关单明细序号, hd.海关报关单明细ID ", shipmentID, _tableHSIQForm, _tableHSIQFormDetail));
        }

        protected DataRowCollection GetHSIQFormDetailRowByShipmentID(long shipmentID)
        {
            return GetHSIQFormDetailByShipmentID(shipmentID).Rows;
        }

        /// <summary>
        /// Sums detail lines per form 序号 and declaration detail, renaming the 申报金额 total as 金额. For
        /// example, two lines of 3 and 5 give 数量 8. The order matches the ungrouped query.
        /// </summary>
        protected DataTable GetHSIQFormDetailGroupByHSDecFormDetailByShipmentID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select hf.序号, hd.海关报关单明细序号, hd.海关报关单明细ID, sum(hd.数量) as 数量, sum(hd.净重) as 净重, sum(hd.毛重) as 毛重, sum(hd.申报金额) as 金额 from {1} hf inner join {2} hd on hf.关务建议书ID = hd.关务建议书ID where hf.委托单ID = {0} group by hf.序号, hd.海关报关单明细序号, hd.海关报关单明细ID order by hf.序号, hd.海关报关单明细序号, hd.海关报关单明细ID", shipmentID, _tableHSIQForm, _tableHSIQFormDetail));
        }

        protected DataRowCollection GetHSIQFormDetailGroupByHSDecFormDetailRowByShipmentID(long shipmentID)
        {
            return GetHSIQFormDetailGroupByHSDecFormDetailByShipmentID(shipmentID).Rows;
        }

        protected DataTable GetHSDecFormDetailCIQByShipmentID(long shipmentID)
        {
            // The nested joins bind inside-out: ShipmentDetail to ProductHSCIQ by product,
            // HSIQFormDetail to ShipmentDetail by shipment-detail ID, and HSDecFormDetail to
            // HSIQFormDetail by declaration-detail ID. A product with several ProductHSCIQ rows
            // therefore yields several rows, and callers use the first match.
            return DBNebula.GetDataTable(string.Format(@"select c.sd_ShipmentID, b.fd_HSIQFormID, b.fd_HSDeclFormDetailID, a.hd_HSDecFormID, a.hd_HSDecFormDetailID,        a.hd_SerialNo, d.hc_ProductID, d.hc_CIQNo, d.hc_CIQDescription, d.hc_CIQSpecification    from cus.HSDecFormDetail a inner join neb.HSIQFormDetail b inner join neb.ShipmentDetail c inner join wms.ProductHSCIQ d        on c.sd_ProductID = d.hc_ProductID on b.fd_ShipmentDetailID = c.sd_ID on a.hd_HSDecFormDetailID = b.fd_HSDeclFormDetailID    where c.sd_ShipmentID = {0}", shipmentID));
        }

        protected DataRowCollection GetHSDecFormDetailCIQRowByShipmentID(long shipmentID)
        {
            return GetHSDecFormDetailCIQByShipmentID(shipmentID).Rows;
        }

        /// <summary>
        /// Reads from _tableHSIQForm by 关务建议书ID; GetHSIQFormRow requires exactly one result.
        /// </summary>
        protected DataTable GetHSIQFormByID(long hsiqFormID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 关务建议书ID = {0}", hsiqFormID, _tableHSIQForm));
        }

        protected DataRow GetHSIQFormRow(long hsiqFormID)
        {
            DataTable dt = GetHSIQFormByID(hsiqFormID);
            if (dt.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("关务建议书记录不存在!", "HSIQForm is not exsisted!"));
            }

            DataRow dr = dt.Rows[0];
            if (dr == null)
            {
                throw new Exception(App.LanguageText("关务建议书记录不存在!", "HSIQForm is not exsisted!"));
            }

            return dr;
        }

        /// <summary>
        /// Detail lines of one form, ordered by declaration detail 序号 and then ID.
        /// </summary>
        protected DataTable GetHSIQFormDetialByHSIQFormID(long hsiqFormID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 关务建议书ID = {0} order by 海关报关单明细序号, 海关报关单明细ID", hsiqFormID, _tableHSIQFormDetail));
        }

        protected DataRowCollection GetHSIQFormDetialRowByHSIQFormID(long hsiqFormID)
        {
            return GetHSIQFormDetialByHSIQFormID(hsiqFormID).Rows;
        }

        /// <summary>
        /// The per-form counterpart of the shipment grouping, without the form 序号 column.
        /// </summary>
        protected DataTable GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(long hsiqFormID)
        {
            return DBNebula.GetDataTable(string.Format("select 海关报关单明细序号, 海关报关单明细ID, sum(数量) as 数量, sum(净重) as 净重, sum(毛重) as 毛重, sum(申报金额) as 金额 from {1} where 关务建议书ID = {0} group by 海关报关单明细序号, 海关报关单明细ID order by 海关报关单明细序号, 海关报关单明细ID", hsiqFormID, _tableHSIQFormDetail));
        }

        /// <summary>
        /// DataTable.Select binds AND tighter than OR, so a row matches when any of the three pairs
        /// (自定义1/2, 3/4, 5/6) has its first field equal to '1' and its partner null or empty.
        /// </summary>
        protected DataRow[] SelectErrorFormsHSIQFormDetailRows(DataTable dtHSIQFormDetailAll)
        {
            return dtHSIQFormDetailAll.Select("建议书自定义1 = '1' and ( 建议书自定义2 is null or 建议书自定义2 = '') or 建议书自定义3 = '1' and ( 建议书自定义4 is null or 建议书自定义4 = '') or 建议书自定义5 = '1' and ( 建议书自定义6 is null or 建议书自定义6 = '')");
        }

        protected DataRowCollection GetHSIQFormDetailGroupByHSDecFormDetailRowByHSIQFormID(long hsiqFormID)
        {
            return GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(hsiqFormID).Rows;
        }

        /// <summary>
        /// Declaration detail rows of one form from _tableHSIQFormHSDecFormDetail, ordered by 序号.
        /// </summary>
        protected DataTable GetHSIQFormHSDecFormDetailByHSIQFormID(long hsiqFormID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 关务建议书ID = {0} order by 序号", hsiqFormID, _tableHSIQFormHSDecFormDetail));
        }

        protected DataRowCollection GetHSIQFormHSDecFormDetailRowByHSIQFormID(long hsiqFormID)
        {
            return GetHSIQFormHSDecFormDetailByHSIQFormID(hsiqFormID).Rows;
        }

        protected DataTable GetHSDecFormDetailCIQByHSIQFormID(long hsiqFormID)
        {
            // Same join as the shipment CIQ query, filtered by form ID instead, and without the
            // sd_ShipmentID column.
            return DBNebula.GetDataTable(string.Format("select b.fd_HSIQFormID, b.fd_HSDeclFormDetailID, a.hd_HSDecFormID, a.hd_HSDecFormDetailID,        a.hd_SerialNo, d.hc_ProductID, d.hc_CIQNo, d.hc_CIQDescription, d.hc_CIQSpecification    from cus.HSDecFormDetail a inner join neb.HSIQFormDetail b inner join neb.ShipmentDetail c inner join wms.ProductHSCIQ d        on c.sd_ProductID = d.hc_ProductID on b.fd_ShipmentDetailID = c.sd_ID on a.hd_HSDecFormDetailID = b.fd_HSDeclFormDetailID    where b.fd_HSIQFormID = {0}", hsiqFormID));
        }

        protected DataRowCollection GetHSDecFormDetailCIQRowByHSIQFormID(long hsiqFormID)
        {
            return GetHSDecFormDetailCIQByHSIQFormID(hsiqFormID).Rows;
        }

        /// <summary>
        /// Reads _tableASNOut rows by 委托单ID; any row count is returned.
        /// </summary>
        protected DataTable GetASNOutByShipmentID(long shipmentID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 委托单ID = {0}", shipmentID, _tableASNOut));
        }

        protected DataRowCollection GetASNOutRowByShipmentID(long shipmentID)
        {
            return GetASNOutByShipmentID(shipmentID).Rows;
        }

        /// <summary>
        /// Reads _tableHSDecForm by 关务建议书ID; GetHSDecFormRowByHSIQFormID requires exactly one row.
        /// </summary>
        protected DataTable GetHSDecFormByHSIQFormID(long hsiqFormID)
        {
            return DBNebula.GetDataTable(string.Format("select * from {1} where 关务建议书ID = {0}", hsiqFormID, _tableHSDecForm));
        }

        protected DataRow GetHSDecFormRowByHSIQFormID(long hsiqFormID)
        {
            DataTable dt = GetHSDecFormByHSIQFormID(hsiqFormID);
            if (dt.Rows.Count != 1)
            {
                throw new Exception(App.LanguageText("海关报关单记录不存在!", "HSDecForm is not exsisted!"));
            }

            DataRow dr = dt.Rows[0];
            if (dr == null)
            {
                throw new Exception(App.LanguageText("海关报关单记录不存在!", "HSDecForm is not exsisted!"));
            }

            return dr;
        }

        /// <summary>
        /// The first query keeps the form's detail lines with 建议书自定义1 = '1' and a non-empty
        /// 建议书自定义2, joins that value to 证书ID in _tableForms for a fixed customer and certificate
        /// type, and prepends 证书编号. Only a null result from GetDataTable throws; an empty table is
        /// returned.
        /// </summary>
        protected void GetHSIQFormDetailCCCForms(long hsiqFormID, out DataTable dtCCCFormsAll, out DataTable dtCCCForms)
        {
            string sSQL = string.Format(@"select fm.证书编号, hd.* from                     (                        select * from {1} where 关务建议书ID = {0}
                       and 建议书自定义1 = '1' and 建议书自定义2 is not null and 建议书自定义2 <> ''                     ) hd                     inner join
                    (                        select 证书ID, 证书编号, 证书类型ID from {2}
                        where 客户ID = 2016000043 and 证书类型ID in ( 2016000054 )                     ) fm                        on hd.建议书自定义2 = fm.证书ID", hsiqFormID, _tableHSIQFormDetail, _tableForms);
            dtCCCFormsAll = DBNebula.GetDataTable(sSQL);
            if (dtCCCFormsAll == null)
            {
                throw new System.Exception(App.LanguageText("CCC不存在!", "CCC out is not exsisted!"));
            }

            // The first SQL text is reused as derived table v, so the grouped totals cover exactly
            // the rows in dtCCCFormsAll.
            sSQL = string.Format(@"select 海关报关单明细序号, 海关报关单明细ID, sum(数量) as 数量, sum(净重) as 净重, sum(毛重) as 毛重, sum(申报金额) as 金额 from
                ( {0} ) v group by 海关报关单明细序号, 海关报关单明细ID order by 海关报关单明细序号, 海关报关单明细ID", sSQL);
            dtCCCForms = DBNebula.GetDataTable(sSQL);
            if (dtCCCForms == null)
            {
                throw new System.Exception(App.LanguageText("CCC不存在!", "CCC out is not exsisted!"));
            }
        }

        /// <summary>
        /// Same shape as the CCC query, with the same flag pair but a set of three certificate type
        /// IDs.
        /// </summary>
        protected void GetHSIQFormDetailCCCOutForms(long hsiqFormID, out DataTable dtCCCOutFormsAll, out DataTable dtCCCOutForms)
        {
            string sSQL = string.Format(@"select fm.证书编号, hd.* from ( select * from {1} where 关务建议书ID = {0}    and 建议书自定义1 = '1' and 建议书自定义2 is not null and 建议书自定义2 <> '' ) hd inner join ( select 证书ID, 证书编号, 证书类型ID from {2}     where 客户ID = 2016000043 and 证书类型ID in ( 2016000057, 2016000058, 2016000059 ) ) fm on hd.建议书自定义2 = fm.证书ID", hsiqFormID, _tableHSIQFormDetail, _tableForms);
            dtCCCOutFormsAll = DBNebula.GetDataTable(sSQL);
            if (dtCCCOutFormsAll == null)
            {
                throw new System.Exception(App.LanguageText("CCC目录外不存在!", "CCC out is not exsisted!"));
            }

            sSQL = string.Format(@"select 海关报关单明细序号, 海关报关单明细ID, sum(数量) as 数量, sum(净重) as 净重, sum(毛重) as 毛重, sum(申报金额) as 金额 from
                ( {0} ) v group by 海关报关单明细序号, 海关报关单明细ID order by 海关报关单明细序号, 海关报关单明细ID", sSQL);
            dtCCCOutForms = DBNebula.GetDataTable(sSQL);
            if (dtCCCOutForms == null)
            {
                throw new System.Exception(App.LanguageText("CCC目录外不存在!", "CCC out is not exsisted!"));
            }
        }

        /// <summary>
        /// Uses the 建议书自定义3/4 pair and keeps only certificates whose 证书编号 is exactly 11 characters
        /// long.
        /// </summary>
        protected void GetHSIQFormDetailNotEnergyForms(long hsiqFormID, out DataTable dtNotEnergyFormsAll, out DataTable dtNotEnergyForms)
        {
            string sSQL = "";
            sSQL = string.Format(@"select fm.证书编号, hd.* from ( select * from {1} where 关务建议书ID = {0}
               and 建议书自定义3 = '1' and 建议书自定义4 is not null and 建议书自定义4 <> '' ) hd inner join ( select 证书ID, 证书编号, 证书类型ID from {2}     where 客户ID = 2016000043 and 证书类型ID in ( 2016000060 ) ) fm on hd.建议书自定义4 = fm.证书ID where len(证书编号) = 11", hsiqFormID, _tableHSIQFormDetail, _tableForms);
            dtNotEnergyFormsAll = DBNebula.GetDataTable(sSQL);
            if (dtNotEnergyFormsAll == null)
            {
                throw new System.Exception(App.LanguageText("非能效不存在!", "Not Energy is not exsisted!"));
            }

            sSQL = string.Format(@"select 海关报关单明细序号, 海关报关单明细ID, sum(数量) as 数量, sum(净重) as 净重, sum(毛重) as 毛重, sum(申报金额) as 金额 from
                ( {0} ) v group by 海关报关单明细序号, 海关报关单明细ID order by 海关报关单明细序号, 海关报关单明细ID", sSQL);
            dtNotEnergyForms = DBNebula.GetDataTable(sSQL);
            if (dtNotEnergyForms == null)
            {
                throw new System.Exception(App.LanguageText("非能效不存在!", "Not Energy is not exsisted!"));
            }
        }

        /// <summary>
        /// The same query as the 11-character variant, except it keeps certificates whose 证书编号
        /// length is not 11.
        /// </summary>
        protected void GetHSIQFormDetailEnergyForms(long hsiqFormID, out DataTable dtEnergyFormsAll, out DataTable dtEnergyForms)
        {
            string sSQL = "";
            sSQL = string.Format(@"select fm.证书编号, hd.* from ( select * from {1} where 关务建议书ID = {0}
               and 建议书自定义3 = '1' and 建议书自定义4 is not null and 建议书自定义4 <> '' ) hd inner join ( select 证书ID, 证书编号, 证书类型ID from {2}     where 客户ID = 2016000043 and 证书类型ID in ( 2016000060 ) ) fm on hd.建议书自定义4 = fm.证书ID where len(证书编号) <> 11", hsiqFormID, _tableHSIQFormDetail, _tableForms);
            dtEnergyFormsAll = DBNebula.GetDataTable(sSQL);
            if (dtEnergyFormsAll == null)
            {
                throw new System.Exception(App.LanguageText("能效不存在!", "Energy is not exsisted!"));
            }

            sSQL = string.Format(@"select 海关报关单明细序号, 海关报关单明细ID, sum(数量) as 数量, sum(净重) as 净重, sum(毛重) as 毛重, sum(申报金额) as 金额 from
                ( {0} ) v group by 海关报关单明细序号, 海关报关单明细ID order by 海关报关单明细序号, 海关报关单明细ID", sSQL);
            dtEnergyForms = DBNebula.GetDataTable(sSQL);
            if (dtEnergyForms == null)
            {
                throw new System.Exception(App.LanguageText("能效不存在!", "Energy is not exsisted!"));
            }
        }
    }
}
