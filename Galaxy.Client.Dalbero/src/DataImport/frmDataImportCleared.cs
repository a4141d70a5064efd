/*
 * Builds a cleaned copy of one import bill's detail rows, lets the user check it in a grid, and
 * sends it back to the server. The constructor loads the bill's data set by bill id, then turns
 * every ImportBillDetail row into a v_ImportBillDetailCleared row, resolving free-text company,
 * customs item, country, unit, purchaser and supplier values to ids through the data set's own
 * reference tables. Cells left empty, or holding 0 in a column whose key ends in "ID", are painted
 * yellow, and the first one is remembered. Submit refuses while that cell is set, and otherwise
 * empties every other table so only the cleaned rows are serialized and sent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Dalbero.DataImport
{
    public partial class frmDataImportCleared : System.Windows.Forms.Form
    {
        private string _strIBID;
        private int _iCustomerID;
        /// <summary>
        /// First highlighted cell in row-then-column order, or null when nothing is missing; set
        /// only by FormatGridCells, which runs once from the constructor, and read by
        /// btnSubmit_Click to block submission.
        /// </summary>
        private UltraGridCell _FirstErrCell;

        public frmDataImportCleared(string strIBID)
        {
            InitializeComponent();
            _strIBID = strIBID;
            // Order matters: InitData fills ds and _iCustomerID, ClearedData then needs those
            // reference tables, and FormatGridCells walks the grid rows that ClearedData added.
            InitData();
            ClearedData();
            FormatGridCells();
            Galaxy.Client.Environment.Common.GridFX.SetSelectDefaultStyle(ultGrid);
        }

        private void InitData()
        {
            ValueHelper vcSend = new ValueHelper();
            string strDsXml = string.Empty;
            string strApiName = "Galaxy.Server.Dalbero.DataImport.GetClearedInitData";

            // The local data set's XML schema goes out with the bill id, and the XML that comes
            // back is read straight into ds.
            vcSend.SetValue("dsXml", ds.GetXmlSchema());
            vcSend.SetValue("IBID", _strIBID);

            // On a failed request the method returns with ds still empty and _iCustomerID at 0, so
            // ClearedData adds no rows.
            if (!RequestManagement.SendRequest(out strDsXml, "获取关联的初始化数据", strApiName, vcSend.GetXml(), true))
                return;
            ds.ReadXml(new System.IO.StringReader(strDsXml));

            // The customer comes from the first ImportBill row; if there is no such row, or the
            // value is not an integer, this throws out of the constructor.
            _iCustomerID = int.Parse(ds.ImportBill.Rows[0]["ib_CustomerID"].ToString());
        }

        private void ClearedData()
        {
            if (ds.ImportBillDetail.Rows.Count <= 0)
                return;

            foreach (dsDataImport.ImportBillDetailRow idr in ds.ImportBillDetail.Rows)
            {
                dsDataImport.v_ImportBillDetailClearedRow drow = ds.v_ImportBillDetailCleared.Newv_ImportBillDetailClearedRow();

                drow.id_ID = idr.id_ID;
                drow.id_ImportBillID = idr.id_ImportBillID;
                drow.id_XuHao = idr.id_XuHao;
                drow.id_QinDan = idr.id_QinDan;
                drow.id_QinDanItemNo = idr.id_QinDanItemNo;
                // Each lookup returns 0 when nothing matches, and the display name is copied only
                // on a match, so an unmatched value leaves both columns to be highlighted.
                drow.id_GongHuoShangID = GetCompanyID(idr.id_GongHuoShang);
                if (drow.id_GongHuoShangID != 0)
                    drow.cp_Company = idr.id_GongHuoShang;
                drow.id_HeFangDan = idr.id_HeFangDan;
                drow.id_ZuoYeDan = idr.id_ZuoYeDan;
                drow.id_LaiYuanDan = idr.id_LaiYuanDan;
                drow.id_LaiYuanDanItemNo = idr.id_LaiYuanDanItemNo;
                // A customs item counts as found only within the current customer, through the
                // cb_CustomerID filter.
                drow.id_CustomsBookDetailID = GetCustomsBookDetailID(idr.id_BeiAnHao, _iCustomerID);
                if (drow.id_CustomsBookDetailID != 0)
                    drow.bd_CustomsItem = idr.id_BeiAnHao;
                drow.id_HSNo = idr.id_HSNo;
                drow.id_Descripition = idr.id_Descripition;
                // Only the text before the first "(" is used as the country name; "X(Y)" gives
                // "X". If there is no "(", the whole text is used.
                string strCountryName = idr.id_OriginCountry.Split('(')[0];
                drow.id_OriginCountryID = GetCountryID(strCountryName);
                if (drow.id_OriginCountryID != 0)
                {
                    drow.co_HSNo = GetCountryHSNo(strCountryName);
                    drow.co_Name = strCountryName;
                }
                drow.id_ImpExp = idr.id_ImpExp;
                drow.id_Qty = idr.id_Qty;
                // The unit follows the same "(" rule as the country: it is cut before the first
                // "(", or kept whole if there is none.
                string strUnit = idr.id_Unit.Split('(')[0];
                drow.id_UnitID = GetUnitID(strUnit);
                if (drow.id_UnitID != 0)
                {
                    drow.mt_HSNo = GetUnitHSNo(strUnit);
                    drow.mt_CHUnit = strUnit;
                }
                drow.id_UnitPrice = idr.id_UnitPrice;
                // The amount is unit price times quantity, rounded to two places: 1.2 × 3.14 =
                // 3.768 gives 3.77.
                drow.id_Amount = Math.Round((idr.id_UnitPrice * idr.id_Qty), 2);
                drow.id_Currency = idr.id_Currency;
                // The currency name is looked up from the currency id; no match gives "" and a
                // highlighted cell.
                drow.cr_Currency = GetCurrency(idr.id_Currency); 
                drow.id_NetWeight = idr.id_NetWeight;
                drow.id_GrossWeight = idr.id_GrossWeight;
                drow.id_Packages = idr.id_Packages;
                // The release date must be exactly yyyy-MM-dd; any other text throws
                // FormatException, which nothing here catches.
                drow.id_ReleaseDT = DateTime.ParseExact(idr.id_ReleaseDT, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                drow.id_BU = idr.id_BU;
                drow.id_PurchaserID = GetPurchaserID(idr.id_AppUser);
                if (drow.id_PurchaserID != 0)
                    drow.pc_FullName = idr.id_AppUser;
                // The supplier is matched against the remark text, comparing it with any of three
                // short names or the full name; the full name is then read back by id for display.
                drow.id_SupplierID = GetSupplierID(idr.id_Remark);
                if (drow.id_SupplierID != 0)
                    drow.sp_FullName = GetSupplierFullName(drow.id_SupplierID);
                drow.id_Remark = idr.id_Remark;

                ds.v_ImportBillDetailCleared.Addv_ImportBillDetailClearedRow(drow);
            }
        }

        private void FormatGridCells()
        {
            _FirstErrCell = null;

            foreach (UltraGridRow row in ultGrid.Rows)
            {
                foreach (UltraGridCell cell in row.Cells)
                {
                    // Hidden columns are checked too, so a cell the user cannot see, such as a 0
                    // in id_GongHuoShangID, can still block submit; DBNull values print as "" and
                    // count as empty.
                    if (cell.Value.ToString() == "" || (cell.Column.Key.EndsWith("ID") && cell.Value.ToString() == "0"))
                    {
                        cell.Appearance.BackColor = Color.Yellow;
                        if (_FirstErrCell == null)
                            _FirstErrCell = cell;
                    }
                }
            }
        }

        #region Find
        /// <summary>
        /// Doubles single quotes so a value cannot end the DataTable.Select string literal early:
        /// O'Neil becomes O''Neil. A null stays null and formats as an empty literal.
        /// </summary>
        private static string EscapeFilterValue(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        private int GetCompanyID(string strCompany)
        {
            DataRow[] drs = ds.Company.Select(string.Format("cp_company='{0}'", EscapeFilterValue(strCompany)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["cp_CompanyID"].ToString());
            return 0;
        }

        private int GetCustomsBookDetailID(string strCustomsItem, int iCustomerID)
        {
            // The "a" test ignores case. Every "a" is removed and 900000 is added, so "A12"
            // becomes "900012"; a remainder that is not numeric makes int.Parse throw.
            if (strCustomsItem.ToLower().StartsWith("a"))
            {
                strCustomsItem = (int.Parse(strCustomsItem.ToLower().Replace("a", "")) + 900000).ToString();
            }
            DataRow[] drs = ds.v_CustomsBookDetail.Select(string.Format("bd_CustomsItem='{0}' and cb_CustomerID={1}", EscapeFilterValue(strCustomsItem), _iCustomerID.ToString()));
            if (drs.Length > 0)
                return int.Parse(drs[0]["bd_ID"].ToString());
            return 0;
        }

        private int GetCountryID(string strCountryName)
        {
            DataRow[] drs = ds.Country.Select(string.Format("co_Name='{0}'", EscapeFilterValue(strCountryName)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["co_ID"].ToString());
            return 0;
        }

        /// <summary>
        /// Unlike GetUnitHSNo, this parses the country's HS number as an int and returns 0 when no
        /// country matches.
        /// </summary>
        private int GetCountryHSNo(string strCountryName)
        {
            DataRow[] drs = ds.Country.Select(string.Format("co_Name='{0}'", EscapeFilterValue(strCountryName)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["co_HSNo"].ToString());
            return 0;
        }

        private int GetUnitID(string strUnit)
        {
            DataRow[] drs = ds.MeasureTable.Select(string.Format("mt_CHUnit='{0}'", EscapeFilterValue(strUnit)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["mt_ID"].ToString());
            return 0;
        }

        private string GetUnitHSNo(string strUnit)
        {
            DataRow[] drs = ds.MeasureTable.Select(string.Format("mt_CHUnit='{0}'", EscapeFilterValue(strUnit)));
            if (drs.Length > 0)
                return drs[0]["mt_HSNo"].ToString();
            return "";
        }

        private string GetCurrency(string strCurrencyID)
        {
            DataRow[] drs = ds.Currency.Select(string.Format("cr_ID='{0}'", EscapeFilterValue(strCurrencyID)));
            if (drs.Length > 0)
                return drs[0]["cr_Currency"].ToString();
            return "";
        }

        private int GetPurchaserID(string strPurchaser)
        {
            DataRow[] drs = ds.Purchaser.Select(string.Format("pc_FullName='{0}'", EscapeFilterValue(strPurchaser)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["pc_ID"].ToString());
            return 0;
        }

        private int GetSupplierID(string strSupplier)
        {
            DataRow[] drs = ds.Supplier.Select(string.Format("sp_ShortName1='{0}' or sp_ShortName2='{0}' or sp_ShortName3='{0}' or sp_FullName='{0}'", EscapeFilterValue(strSupplier)));
            if (drs.Length > 0)
                return int.Parse(drs[0]["sp_ID"].ToString());
            return 0;
        }

        private string GetSupplierFullName(int iSupplierID)
        {
            DataRow[] drs = ds.Supplier.Select(string.Format("sp_ID='{0}'", iSupplierID));
            if (drs.Length > 0)
                return drs[0]["sp_FullName"].ToString();
            return "";
        }
        #endregion

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Jumps to the row of the first flagged cell and stops, since the flags are not
            // recomputed after edits.
            if (_FirstErrCell != null)
            {
                ultGrid.ActiveRow = _FirstErrCell.Row;
                ApplicationManagement.ReportInformation(this, "信息不全！");
                return;
            }

            if (!Submit())
                return;

            ApplicationManagement.ReportInformation(this, "操作成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool Submit()
        {
            try
            {
                // Every table except the cleaned one is emptied so that ds.GetXml carries only the
                // cleaned rows. The clearing stays in place even if the request below fails, but
                // the cleaned rows remain for a second attempt.
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.TableName != "v_ImportBillDetailCleared")
                        dt.Clear();
                }

                ValueHelper vcSend = new ValueHelper();
                string strServerParam = string.Empty;
                string strApiName = "Galaxy.Server.Dalbero.DataImport.InsertClearedData";

                vcSend.SetValue("DsXml", ds.GetXml());

                // A failed request returns false and the form stays open; any exception is shown
                // as an error and also returns false.
                if (!RequestManagement.SendRequest(out strServerParam, "整理数据", strApiName, vcSend.GetXml(), true))
                    return false;
                return true;
            }
            catch (Exception ex)
            { 
                ApplicationManagement.ReportError(this, ex.Message);
                return false;
            }
        }
    }
}
