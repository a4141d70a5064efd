/*
 * Builds one-row or multi-row DataTables from carton data in the database and hands each to a
 * report form loaded by name, producing a carton label, a carton detail sheet and a DC transfer
 * label; it also wraps two stored procedures that confirm or cancel truck delivery. Each print
 * method creates a table named "a" with a fixed column set, queries by the carton ID after
 * ToSqlNumber turns it into a numeric literal or NULL, reads fields through GetColumnValue, then
 * calls DynamicShowWinForm with a mode number and the table. The truck methods return true only
 * when the procedure call completes without throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Galaxy.Client.Smart;

namespace Galaxy.Client.Brarevel.OutDoc
{
    /// <summary>
    /// Carton Help Class
    /// </summary>
    class CartonHelper
    {
        /// <summary>
        /// Common Carton Label
        /// </summary>
        /// <param name="CartonID">Carton ID</param>
        public static void PrintCarton_DALRITRA(string CartonID)
        {
            // Label table for mode 1; every column is typed string, so values from the database
            // arrive as text through GetColumnValue.
            System.Data.DataTable temp = new System.Data.DataTable("a");

            temp.Columns.Add("ShipFromID", typeof(string));
            temp.Columns.Add("ShipFromAdd1", typeof(string));
            temp.Columns.Add("ShipFromAdd2", typeof(string));
            temp.Columns.Add("ShipToID", typeof(string));
            temp.Columns.Add("ShipToCountry", typeof(string));
            temp.Columns.Add("ShipToProvince", typeof(string));
            temp.Columns.Add("ShipToCity", typeof(string));
            temp.Columns.Add("ShipToPostcode", typeof(string));//邮编
            temp.Columns.Add("ShipToAdd1", typeof(string));
            temp.Columns.Add("ShipToAdd2", typeof(string));
            temp.Columns.Add("CartonID", typeof(string));
            temp.Columns.Add("Brand", typeof(string));
            temp.Columns.Add("StoreID", typeof(string));
            temp.Columns.Add("CustomerCartonNo", typeof(string));
            temp.Columns.Add("Class", typeof(string));
            temp.Columns.Add("ContainerID", typeof(string));
            temp.Columns.Add("DivisionGender", typeof(string));
            temp.Columns.Add("StoreDescription", typeof(string));

            // When ToSqlNumber gives NULL the condition becomes cn_ID=NULL, which matches no row
            // in SQL, so Rows[0] below throws; the carton must exist and the ID must be numeric.
            DataTable dtCarton = SQL.GetDataTable("select * from wmsCarton where cn_ID=" + ToSqlNumber(CartonID));
            DataRow dr = dtCarton.Rows[0];
            DataRow newdr = temp.NewRow();
            // Ship-from fields and Class are fixed literals, the same in every label this method
            // prints.
            newdr["ShipFromID"] = "19";
            newdr["ShipFromAdd2"] = "Unit 1,No.1 Sample Road";
            newdr["ShipFromAdd1"] = "Sample Zone,Sample City,CN";
            newdr["ShipToID"] = GetColumnValue(dr, "cn_ShipToSiteNo");
            newdr["ShipToCountry"] = GetColumnValue(dr, "cn_ShipToCountry");
            newdr["ShipToProvince"] = GetColumnValue(dr, "cn_ShipToCity");
            newdr["ShipToCity"] = GetColumnValue(dr, "cn_ShipToCity");
            newdr["ShipToPostcode"] = GetColumnValue(dr, "cn_ShipToPostCode");
            newdr["ShipToAdd1"] = GetColumnValue(dr, "cn_ShipToAddressPart1");
            newdr["ShipToAdd2"] = GetColumnValue(dr, "cn_ShipToAddressPart2");
            newdr["CartonID"] = CartonID;
            newdr["CustomerCartonNo"] = GetColumnValue(dr, "cn_CustomerCartonNo");
            newdr["Class"] = "19";
            newdr["ContainerID"] = GetColumnValue(dr, "cn_CusDef1");
            // cn_CusDef1 carries Brand in its first character and StoreID in the next five; for
            // example "A12345X" gives Brand "A" and StoreID "12345". A value shorter than six
            // characters, or "" from a missing column, makes Substring throw
            // ArgumentOutOfRangeException.
            newdr["Brand"] = GetColumnValue(dr, "cn_CusDef1").Substring(0, 1);
            newdr["StoreID"] = GetColumnValue(dr, "cn_CusDef1").Substring(1, 5);
            // Looks up the store name by the five-character StoreID for customer 8109; single
            // quotes are doubled so the ID stays inside the SQL string literal.
            string StoreDescription = SQL.GetValue(string.Format("SELECT st_Description FROM wmsSite WHERE st_CustomerID=8109 AND st_SiteNo='{0}'"
                , GetColumnValue(dr, "cn_CusDef1").Substring(1, 5).Replace("'", "''")));
            newdr["StoreDescription"] = StoreDescription;
            // The scalar function returns one row with one column, read as Rows[0][0].
            System.Data.DataTable tempDt = SQL.GetDataTable(string.Format("select dbo.f_wmsCarton_GetDALRITRADivisionGender({0})", ToSqlNumber(CartonID)));
            newdr["DivisionGender"] = tempDt.Rows[0][0];
            tempDt = null;
            temp.Rows.Add(newdr);

            // The assembly and form type are named as strings; the form receives 1 and the table,
            // where the other methods pass 2 or 5 with the same form name.
            Galaxy.Client.Smart.App.DynamicShowWinForm("Galaxy.Client.Brarevel.Rpt",
                "Galaxy.Client.Brarevel.Rpt.dalritra.frmCarton", new object[] { 1, temp});

            temp = null;
            dtCarton = null;
        }
        
        /// <summary>
        /// Carton Detail
        /// </summary>
        /// <param name="CartonID">Carton ID</param>
        public static void PrintCartonDetail_DALRITRA(string CartonID)
        {
            // Detail table for mode 2; unlike the label tables, itemqty is typed int.
            System.Data.DataTable temp = new System.Data.DataTable("a");

            temp.Columns.Add("urgency_name", typeof(string));
            temp.Columns.Add("urgency_indicatorweek", typeof(string));
            temp.Columns.Add("itemdept", typeof(string));
            temp.Columns.Add("itemclass", typeof(string));
            temp.Columns.Add("itemstyle", typeof(string));
            temp.Columns.Add("itemgender", typeof(string));
            temp.Columns.Add("itemqty", typeof(int));

            // One output row is made per row of the view; when the carton has no detail rows the
            // form is still shown with an empty table.
            DataTable dt = SQL.GetDataTable("select * from v_wmsCartonDetail_DALRITRA_forPrintOnly where CartonID=" + ToSqlNumber(CartonID));
            DataRow newdr = temp.NewRow();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A new row is needed on each pass because a DataRow can be added to a table only
                // once; adding the same row again throws.
                newdr = temp.NewRow();
                newdr["urgency_name"] = GetColumnValue(dt.Rows[i], "urgency_name");
                newdr["urgency_indicatorweek"] = GetColumnValue(dt.Rows[i], "urgency_indicatorweek");
                newdr["itemdept"] = GetColumnValue(dt.Rows[i], "item_dept");
                newdr["itemclass"] = GetColumnValue(dt.Rows[i], "item_class");
                newdr["itemstyle"] = GetColumnValue(dt.Rows[i], "item_diff_2");
                newdr["itemgender"] = GetColumnValue(dt.Rows[i], "item_gender");
                // decimal.Parse uses the current culture and throws FormatException when Qty is
                // empty, for instance when the column is missing and GetColumnValue returns "".
                newdr["itemqty"] = decimal.Parse(GetColumnValue(dt.Rows[i], "Qty"));
                temp.Rows.Add(newdr);
            }

            Galaxy.Client.Smart.App.DynamicShowWinForm("Galaxy.Client.Brarevel.Rpt",
                "Galaxy.Client.Brarevel.Rpt.dalritra.frmCarton", new object[] { 2, temp });
        }
        
        /// <summary>
        /// DC Transfer Carton Label
        /// </summary>
        /// <param name="CartonID">Carton ID</param>
        public static void PrintCarton_DALRITRA_DCTransfer(string CartonID)
        {
            // Label table for mode 5; all columns are strings, including the quantity and
            // numbering fields.
            System.Data.DataTable temp = new System.Data.DataTable("a");
            temp.Columns.Add("ShipFromID", typeof(string));
            temp.Columns.Add("ShipFromAdd1", typeof(string));
            temp.Columns.Add("ShipFromAdd2", typeof(string));
            temp.Columns.Add("ShipToAdd1", typeof(string));
            temp.Columns.Add("ShipToAdd2", typeof(string));
            temp.Columns.Add("ShipToCountry", typeof(string));
            temp.Columns.Add("ShipToID", typeof(string));
            temp.Columns.Add("ShipToPostcode", typeof(string));
            temp.Columns.Add("ShipToProvince", typeof(string));
            temp.Columns.Add("TotalNumber", typeof(string));
            temp.Columns.Add("USControlNo", typeof(string));
            temp.Columns.Add("Number", typeof(string));
            temp.Columns.Add("CartonID", typeof(string));
            temp.Columns.Add("CartonDT", typeof(string));
            temp.Columns.Add("ContainerID", typeof(string));
            temp.Columns.Add("CustomerCartonNo", typeof(string));
            temp.Columns.Add("ShortSKU", typeof(string));
            temp.Columns.Add("LSKU", typeof(string));
            temp.Columns.Add("UnitQTY", typeof(string));
            temp.Columns.Add("PrePackID", typeof(string));
            temp.Columns.Add("PackQTY", typeof(string));
            temp.Columns.Add("Brand", typeof(string));
            temp.Columns.Add("Size", typeof(string));
            temp.Columns.Add("NumberB", typeof(string));

            DataTable dtCarton = SQL.GetDataTable("select * from wmsCarton where cn_ID=" + ToSqlNumber(CartonID));
            DataRow dr = dtCarton.Rows[0];
            DataRow newdr = temp.NewRow();
            newdr["ShipFromID"] = "19";
            newdr["ShipFromAdd1"] = "Sample Zone,Sample City,CN";
            newdr["ShipFromAdd2"] = "Unit 1,No.1 Sample Road";
            newdr["ShipToID"] = GetColumnValue(dr, "cn_ShipToSiteNo");
            newdr["ShipToAdd1"] = GetColumnValue(dr, "cn_ShipToAddressPart1");
            newdr["ShipToAdd2"] = GetColumnValue(dr, "cn_ShipToAddressPart2");
            newdr["ShipToProvince"] = GetColumnValue(dr, "cn_ShipToCity");
            newdr["ShipToPostcode"] = GetColumnValue(dr, "cn_ShipToPostCode");
            newdr["ShipToCountry"] = GetColumnValue(dr, "cn_ShipToCountry");
            newdr["CartonID"] = CartonID;
            // Today's date in the current culture's short date pattern, not a value from the
            // carton.
            newdr["CartonDT"] = System.DateTime.Today.ToShortDateString();
            newdr["CustomerCartonNo"] = GetColumnValue(dr, "cn_CustomerCartonNo");
            newdr["ContainerID"] = GetColumnValue(dr, "cn_CusDef1");
            // USControlNo repeats the carton ID, and TotalNumber and Number are fixed at "1", so
            // each label reads as one of one.
            newdr["USControlNo"] = CartonID;
            newdr["TotalNumber"] = "1";
            newdr["Number"] = "1";

            DataTable dtCartonDetail = SQL.GetDataTable("select * from v_wmsCartonDetail_DALRITRA_forPrintOnly where CartonID=" + ToSqlNumber(CartonID));
            // Brand, SKU, pack and NumberB fields are filled only when the view returns exactly
            // one detail row; with zero or several rows they stay DBNull and the label still
            // prints.
            if (dtCartonDetail.Rows.Count == 1)
            {
                // pd_Brand codes 1, 2, 3 and 5 become printed names; any other code passes through
                // unchanged, so "4" prints as "4".
                string Brand = GetColumnValue(dtCartonDetail.Rows[0], "pd_Brand");
                if (Brand == "3")
                {
                    Brand = "HOL";
                }
                else if(Brand=="1")
                {
                    Brand = "Z&Q";
                }
                else if (Brand == "2")
                {
                    Brand = "a92";
                }
                else if (Brand == "5")
                {
                    Brand = "GH";
                }
                newdr["Brand"] = Brand;
                // ShortSKU, LSKU and UnitQTY are set to empty strings so these label fields print
                // blank.
                newdr["ShortSKU"] = "";
                newdr["LSKU"] = "";
                newdr["UnitQTY"] = "";
                // PrePackID takes the SKU column, PackQTY the quantity and Size the gender column
                // of the single detail row.
                newdr["PrePackID"] = GetColumnValue(dtCartonDetail.Rows[0], "SKU");
                newdr["PackQTY"] = GetColumnValue(dtCartonDetail.Rows[0], "Qty");
                newdr["Size"] = GetColumnValue(dtCartonDetail.Rows[0], "gender");
                
                // Finds the customer PO number through the out document linked to this carton's
                // detail lines, joined on the out document ID.
                string customerCartonDetaiNo = SQL.GetValue(string.Format("SELECT dbo.wmsOutDoc.ou_CustomerPONo FROM dbo.wmsCartonDetail"
                    + " INNER JOIN dbo.wmsOutDoc ON dbo.wmsCartonDetail.cd_OutDocID = dbo.wmsOutDoc.ou_OutDocID"
                    + " WHERE dbo.wmsCartonDetail.cd_CNID = {0}", ToSqlNumber(CartonID)));
                newdr["NumberB"] = customerCartonDetaiNo;
            }
            temp.Rows.Add(newdr);

            Galaxy.Client.Smart.App.DynamicShowWinForm("Galaxy.Client.Brarevel.Rpt",
                "Galaxy.Client.Brarevel.Rpt.dalritra.frmCarton", new object[] { 5, temp });

            temp = null;
            dtCarton = null;
        }
       

        /// <summary>
        /// 获取表的数据
        /// </summary>
        /// <param name="row">表的行</param>
        /// <param name="strColumn">列名</param>
        /// <returns></returns>
        private static string GetColumnValue(System.Data.DataRow row, string strColumn)
        {
            // Any exception from the indexer, such as ArgumentException for a column not in the
            // table, yields "". A DBNull value also converts to "".
            try
            {
                return row[strColumn].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 转换为SQL数字
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        private static string ToSqlNumber(string value)
        {
            long number;
            // long.TryParse accepts surrounding whitespace and a sign, so " 42 " gives "42"; text
            // that is not an integer or is out of long range gives "NULL". The result is
            // concatenated into SQL without quotes.
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// 发运确认
        /// </summary>
        /// <param name="TrackID"></param>
        /// <returns></returns>
        public static bool TruckConfirm(string TrackID, bool ShowInfoBeforeExec)
        {
            try
            {
                // Only the empty string is rejected here; a null TrackID is not equal to "" and
                // goes on to the procedure call.
                if (TrackID == "") { return false; }
                // The question is asked only when ShowInfoBeforeExec is true; a "no" answer
                // returns false without calling the procedure.
                if (ShowInfoBeforeExec && !Galaxy.Client.Smart.Base.ShowQuestion("确认发运?")) { return false; }
                // Any exception from the procedure is caught below, its message shown, and false
                // returned.
                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsTruck_DeliveryConfirm",TrackID);
                return true;
            }
            catch (Exception ex) 
            {
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 撤销发运确认
        /// </summary>
        /// <param name="TrackID"></param>
        /// <returns></returns>
        public static bool TruckCancelConfirm(string TrackID, bool ShowInfoBeforeExec)
        {
            // Unlike TruckConfirm, these checks and the question run before the try block, so an
            // exception from ShowQuestion is not caught here.
            if (TrackID == "") { return false; }
            if (ShowInfoBeforeExec && !Galaxy.Client.Smart.Base.ShowQuestion("撤销发运确认?")) { return false; }
            try
            {
                // A failure in the cancel procedure is reported the same way as in TruckConfirm:
                // message shown, false returned.
                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsTruck_DeliveryCancelConfirm", TrackID);
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                return false;
            }
        }
    }
}
