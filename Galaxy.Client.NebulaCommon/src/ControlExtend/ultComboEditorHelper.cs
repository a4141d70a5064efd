/*
 * Fills Infragistics UltraComboEditor drop-downs with lookup lists through extension methods that
 * mostly build a SQL query and hand it to one shared loader. EXFromSql runs the query through
 * DBNebula.GetDataTable, can put a blank row first, binds the table with the given display and
 * value columns, and selects the first row. Most methods differ only in table, columns and sort
 * order. A few add filters from their arguments: a customer and flag ID, a company ID, a document
 * category or the current user. EXFromEnum and the customer-role and warehouse loaders bind
 * through EXFromArray or EXFromDataTable in Galaxy.Client.Environment.ControlExtend instead.
 * ExToUserWarehouse loads nothing at once; it wires a second combo so the list reloads whenever
 * that combo's value changes.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.MicrodataNetSI;
using Galaxy.Client.Environment;
namespace Galaxy.Client.NebulaCommon.ControlExtend
{
    /// <summary>
    /// Holds only static extension methods and keeps no state of its own, so a loader that binds
    /// sets DataSource anew rather than adding to the list the combo showed before.
    /// </summary>
    public static class ultComboEditorHelper
    {
        /// <summary>
        /// Central loader used by most methods below. strSql must return columns named
        /// DisplayMember and ValueMember, because both the blank row and the binding look them up
        /// by name. When AllowNullItem is true, a row with DBNull in both columns is inserted at
        /// position 0 so the user can pick an empty entry.
        /// </summary>
        public static void EXFromSql(this UltraComboEditor ultCombo, string strSql, string DisplayMember, string ValueMember, bool AllowNullItem = true)
        {
            // Works on a copy of the returned table, so the inserted blank row exists only in the
            // table bound to this combo.
            DataTable dtHead = DBNebula.GetDataTable(strSql, 30).Copy();
            if (AllowNullItem)
            {
                try
                {
                    // NewRow gives a row with the table's columns. If either column name is
                    // missing from the result, the indexer throws before InsertAt runs, so no
                    // blank row is added.
                    DataRow dr = dtHead.NewRow();
                    dr[DisplayMember] = DBNull.Value;
                    dr[ValueMember] = DBNull.Value;
                    dtHead.Rows.InsertAt(dr, 0);
                }
                catch (System.Exception ex)
                {
                    // A failure here is only shown to the user. The method carries on and binds
                    // whatever rows the query returned.
                    App.ShowError(ex.Message);
                }
            }
            if (dtHead == null)
            {

                return;
            }
            ultCombo.DataSource = dtHead;
            ultCombo.DisplayMember = DisplayMember;
            ultCombo.ValueMember = ValueMember;
            // Index 0 is the blank row when one was inserted, otherwise the first query row. An
            // empty result skips the selection.
            if (dtHead.Rows.Count > 0)
            {
                ultCombo.SelectedIndex = 0;
            }
            // At most 20 items are shown before the list scrolls. The DropDown style lets the user
            // type into the edit portion as well as pick from the list.
            ultCombo.MaxDropDownItems = 20;
            ultCombo.DropDownStyle = DropDownStyle.DropDown;
        }
        /// <summary>
        /// Shows CURR_SYMB with CURR_CODE as the value. ISNULL(DisplayOrder, 999) sorts rows that
        /// have no order as if their order were 999. For example, orders 1, NULL and 5 come out as
        /// 1, 5, then the NULL row, and the name breaks ties. The same ordering recurs in most hst
        /// lookups below.
        /// </summary>
        public static void EXHST_CURRENCY(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CURR_CODE, CURR_SYMB FROM hst.CURR ORDER BY ISNULL(DisplayOrder, 999), CURR_SYMB  ";
            EXFromSql(ultCombo, strSql, "CURR_SYMB", "CURR_CODE", AddNullItem);
        }

        /// <summary>
        /// Uses CURR_SYMB as both display and value, so the selected value is the symbol itself
        /// rather than a code.
        /// </summary>
        public static void EXHST_CURRENCY_Text(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CURR_SYMB FROM hst.CURR ORDER BY ISNULL(DisplayOrder, 999), CURR_SYMB  ";
            EXFromSql(ultCombo, strSql, "CURR_SYMB", "CURR_SYMB", AddNullItem);
        }

        /// <summary>
        /// Shows COUNTRY_NA with COUNTRY_CO as value, using the same DisplayOrder-then-name
        /// ordering.
        /// </summary>
        public static void EXHST_COUNTRY(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT COUNTRY_CO, COUNTRY_NA FROM hst.COUNTRY ORDER BY ISNULL(DisplayOrder, 999), COUNTRY_NA  ";
            EXFromSql(ultCombo, strSql, "COUNTRY_NA", "COUNTRY_CO", AddNullItem);
        }
        /// <summary>
        /// Keeps only customs codes whose last two characters are '00', for example 0100 but not
        /// 0101. EXHST_CUSTOMS_SUB takes the opposite test, so the two lists never share a row.
        /// </summary>
        public static void EXHST_CUSTOMS(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CUSTOMS_CO, CUSTOMS_NA FROM hst.CUSTOMS WHERE RIGHT(CUSTOMS_CO,2)='00' ORDER BY ISNULL(DisplayOrder, 999), CUSTOMS_NA  ";
            EXFromSql(ultCombo, strSql, "CUSTOMS_NA", "CUSTOMS_CO", AddNullItem);
        }
        /// <summary>
        /// Complement of EXHST_CUSTOMS: lists only codes not ending in '00', with the same display
        /// column, value column and ordering.
        /// </summary>
        public static void EXHST_CUSTOMS_SUB(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CUSTOMS_CO, CUSTOMS_NA FROM hst.CUSTOMS WHERE RIGHT(CUSTOMS_CO,2)<>'00' ORDER BY ISNULL(DisplayOrder, 999), CUSTOMS_NA  ";
            EXFromSql(ultCombo, strSql, "CUSTOMS_NA", "CUSTOMS_CO", AddNullItem);
        }
        public static void EXHST_DISTRICT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT DISTRICT_C, DISTRICT_N FROM hst.DISTRICT ORDER BY ISNULL(DisplayOrder, 999), DISTRICT_N  ";
            EXFromSql(ultCombo, strSql, "DISTRICT_N", "DISTRICT_C", AddNullItem);
        }
        /// <summary>
        /// FEE_MARK, INSUR_MARK and OTHER_MARK share the Code and Name columns and sort by Name
        /// alone, with no DisplayOrder key.
        /// </summary>
        public static void EXHST_FEE_MARK(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT Code, Name FROM hst.FEE_MARK ORDER BY Name  ";
            EXFromSql(ultCombo, strSql, "Name", "Code", AddNullItem);
        }
        public static void EXHST_INSUR_MARK(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT Code, Name FROM hst.INSUR_MARK ORDER BY Name  ";
            EXFromSql(ultCombo, strSql, "Name", "Code", AddNullItem);
        }
        public static void EXHST_OTHER_MARK(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT Code, Name FROM hst.OTHER_MARK ORDER BY Name  ";
            EXFromSql(ultCombo, strSql, "Name", "Code", AddNullItem);
        }
        /// <summary>
        /// Sorts by the displayed DUTY_SPEC only. DUTY_MODE is the value.
        /// </summary>
        public static void EXHST_LEVYMODE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT DUTY_MODE, DUTY_SPEC FROM hst.LEVYMODE ORDER BY DUTY_SPEC  ";
            EXFromSql(ultCombo, strSql, "DUTY_SPEC", "DUTY_MODE", AddNullItem);
        }
        /// <summary>
        /// Breaks DisplayOrder ties by the code CUT_MODE rather than by the displayed ABBR_CUT,
        /// unlike most lists here.
        /// </summary>
        public static void EXHST_LEVYTYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CUT_MODE, ABBR_CUT FROM hst.LEVYTYPE ORDER BY ISNULL(DisplayOrder, 999), CUT_MODE  ";
            EXFromSql(ultCombo, strSql, "ABBR_CUT", "CUT_MODE", AddNullItem);
        }
        public static void EXHST_LICENSED(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT DOCU_CODE, DOCU_NAME FROM hst.LICENSED ORDER BY ISNULL(DisplayOrder, 999), DOCU_NAME  ";
            EXFromSql(ultCombo, strSql, "DOCU_NAME", "DOCU_CODE", AddNullItem);
        }
        public static void EXHST_UNIT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT UNIT_CODE, UNIT_NAME FROM hst.UNIT ORDER BY ISNULL(DisplayOrder, 999), UNIT_NAME  ";
            EXFromSql(ultCombo, strSql, "UNIT_NAME", "UNIT_CODE", AddNullItem);
        }
        public static void EXHST_TAXTYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT TAX_CODE, TAX_SPEC FROM hst.TAXTYPE ORDER BY ISNULL(DisplayOrder, 999), TAX_SPEC  ";
            EXFromSql(ultCombo, strSql, "TAX_SPEC", "TAX_CODE", AddNullItem);
        }
        public static void EXHST_TRADE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT TRADE_MODE, ABBR_TRADE FROM hst.TRADE ORDER BY ISNULL(DisplayOrder, 999), ABBR_TRADE  ";
            EXFromSql(ultCombo, strSql, "ABBR_TRADE", "TRADE_MODE", AddNullItem);
        }
        /// <summary>
        /// TRANSAC and WRAP_TYPE below sort purely by their displayed text, with no DisplayOrder
        /// key.
        /// </summary>
        public static void EXHST_TRANSAC(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT TRANS_MODE, TRANS_SPEC FROM hst.TRANSAC ORDER BY TRANS_SPEC  ";
            EXFromSql(ultCombo, strSql, "TRANS_SPEC", "TRANS_MODE", AddNullItem);
        }
        public static void EXHST_TRANSF(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT TRAF_CODE, TRAF_SPEC FROM hst.TRANSF ORDER BY ISNULL(DisplayOrder, 999), TRAF_SPEC  ";
            EXFromSql(ultCombo, strSql, "TRAF_SPEC", "TRAF_CODE", AddNullItem);
        }
        public static void EXHST_WRAP_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT WRAP_CODE, WRAP_NAME FROM hst.WRAP_TYPE ORDER BY WRAP_NAME  ";
            EXFromSql(ultCombo, strSql, "WRAP_NAME", "WRAP_CODE", AddNullItem);
        }
        /// <summary>
        /// Plain port list. The overload that follows reorders the same ports by recent use for one
        /// customer.
        /// </summary>
        public static void EXHST_PORT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT PORT_CODE, PORT_NAME FROM hst.PORT ORDER BY ISNULL(DisplayOrder, 999), PORT_NAME  ";
            EXFromSql(ultCombo, strSql, "PORT_NAME", "PORT_CODE", AddNullItem);
        }

        /// <summary>
        /// 按最近操作时间排序，优先显示
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="customerID"></param>
        /// <param name="ieFlagID"></param>
        /// <param name="AddNullItem"></param>
        public static void EXHST_PORT(this UltraComboEditor ultCombo, int customerID
            , int ieFlagID
            , bool AddNullItem = true)
        {
            // Left-joins every port to the latest sp_CreateDT per port in neb.Shipment for the
            // given customer and flag, so ports with no shipments still appear. The descending
            // sort on createdt puts the most recently used ports first. Ports with no match have a
            // NULL createdt, which SQL Server sorts last in a descending order, and these fall
            // back to DisplayOrder and name. Example: ports last used at 10:00 and 09:00 are
            // listed in that order, ahead of every unused port.
            string strSql = string.Format(@"select PORT_CODE, PORT_NAME FROM hst.PORT a left outer join  (SELECT TOP(100) PERCENT sp_PORT_CO AS portco, MAX(sp_CreateDT) AS createdt  FROM neb.Shipment WHERE (sp_CustomerID = {0}) AND(sp_IEFlagID = {1})  GROUP BY sp_PORT_CO) b ON a.PORT_CODE = b.portco order by b.createdt desc,ISNULL(DisplayOrder, 999), PORT_NAME", customerID, ieFlagID);
            EXFromSql(ultCombo, strSql, "PORT_NAME", "PORT_CODE", AddNullItem);
        }
        /// <summary>
        /// (进出口)国际标识
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="AddNullItem"></param>
        public static void EXHST_IEFlag(this UltraComboEditor ultCombo, Enums.IEFlagType FlagType, bool AddNullItem = true)
        {
            // Filters fg_Category by the enum member's name as text, so the member names must
            // match the stored category strings. Rows keep fg_DisplayOrder order.
            string strSql = string.Format(@" SELECT fg_ID, fg_Description FROM hst.IEFlag where fg_Category='{0}' ORDER BY fg_DisplayOrder ", FlagType.ToString());
            EXFromSql(ultCombo, strSql, "fg_Description", "fg_ID", AddNullItem);
        }

        /// <summary>
        /// (国内标识)国际标识
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="FlagType">类型： :1 业务类型标识 2委内分单类型标识 3:进出境标识 4:出区标识 5:检验检疫类型标记(单据附录标识) 6:运输方式标识 7:毛重计量单位标识 8:体积单位标识 9:份数单位标识 10:报警等级标记</param>
        /// <param name="AddNullItem"></param>
        public static void EXHST_IEFlagTypeID(this UltraComboEditor ultCombo, Enums.IEFlagTypeID FlagType, bool AddNullItem = true)
        {
            // Filters fg_type by the enum's integer value instead of its name. It orders by
            // fg_category first, so the rows of each category stay together before display order
            // applies.
            string strSql = string.Format(@" SELECT fg_ID, fg_Description FROM hst.IEFlag where fg_type={0} ORDER BY fg_category, fg_DisplayOrder", (int)FlagType);
            EXFromSql(ultCombo, strSql, "fg_Description", "fg_ID", AddNullItem);
        }

        /// <summary>
        /// Shows CONTA_MODEL_NAME with CONTA_MODEL_CO as value, sorted by name.
        /// </summary>
        public static void EXHST_CONTA_MODEL(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT CONTA_MODEL_CO, CONTA_MODEL_NAME FROM hst.CONTA_MODEL ORDER BY CONTA_MODEL_NAME  ";
            EXFromSql(ultCombo, strSql, "CONTA_MODEL_NAME", "CONTA_MODEL_CO", AddNullItem);
        }
        /// <summary>
        /// The iqt lookups below mostly share one shape: x_code as the value, a name column as the
        /// display, sorted by name ascending.
        /// </summary>
        public static void EXCIQ_AUT_WEIGHT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciq_C_Aut_Weight ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_AUT_WEIGHT_MODE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciq_C_Aut_Weight_Mode ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_CONDITION_FLAG(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciq_C_Condition_Flag ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_IMEX_TEST_MODE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciq_C_Imex_Test_Mode ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_CONTAINER_SCALE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Container_Scale ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        /// <summary>
        /// Has no ORDER BY, so rows come in whatever order the database returns them. The same
        /// holds for the domestic region, export declaration type and measure unit lists.
        /// </summary>
        public static void EXCIQ_COUNTRY_REGION(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT  x_code, x_cnname FROM iqt.CiqS_C_Country_Region ";
            EXFromSql(ultCombo, strSql, "x_cnname", "x_code", AddNullItem);
        }
        public static void EXCIQ_DECLARE_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Declare_Type ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_DOM_REGION(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_cnname FROM iqt.CiqS_C_Dom_Region  ";
            EXFromSql(ultCombo, strSql, "x_cnname", "x_code", AddNullItem);
        }
        public static void EXCIQ_ENT_ECO_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Ent_Eco_Type ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_EXP_CERT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Exp_Cert ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_EXP_DECL_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            // Column names here are X_Code and X_Name, and the same spelling is passed to
            // EXFromSql so the blank row and binding find them.
            string strSql = @" SELECT  X_Code, X_Name FROM iqt.CiqS_C_Exp_Decl_Type ";
            EXFromSql(ultCombo, strSql, "X_Name", "X_Code", AddNullItem);
        }
        /// <summary>
        /// Displays x_cname instead of x_name, sorted by that column.
        /// </summary>
        public static void EXCIQ_FOR_PORT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_cname FROM iqt.CiqS_C_For_Port ORDER BY x_cname ";
            EXFromSql(ultCombo, strSql, "x_cname", "x_code", AddNullItem);
        }
        public static void EXCIQ_IMP_DECL_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Imp_Decl_Type ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_IMP_NOTE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Imp_Note ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_MEASURE_UNIT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_cname FROM iqt.CiqS_C_Measure_Unit ";
            EXFromSql(ultCombo, strSql, "x_cname", "x_code", AddNullItem);
        }
        public static void EXCIQ_MONEY_KIND(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Money_Kind ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_TRADE_MODE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Trade_Mode ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_TRANSPORT_MODE_DEV(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Transport_Mode_Dev ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_USAGE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.CiqS_C_Usage ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_WASTEFLAG(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciqs_C_WasteFlag ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        public static void EXCIQ_REG_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT x_code, x_name FROM iqt.Ciqs_In_Reg_Type ORDER BY x_name asc ";
            EXFromSql(ultCombo, strSql, "x_name", "x_code", AddNullItem);
        }
        /// <summary>
        /// Value and display come from custom_code and custom_name rather than the x_ columns.
        /// </summary>
        public static void EXCIQ_CUSTOM_INFO(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT custom_code, custom_name FROM iqt.ciqs_t_custom_info ORDER BY custom_name asc ";
            EXFromSql(ultCombo, strSql, "custom_name", "custom_code", AddNullItem);
        }
        public static void EXCIQ_DOMESTIC_PORT(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT port_code, port_cname FROM iqt.CiqS_T_Domestic_Port ORDER BY port_cname asc ";
            EXFromSql(ultCombo, strSql, "port_cname", "port_code", AddNullItem);
        }
        /// <summary>
        /// Lists customers that have a ci_CIQNo, showing cm_FullName with ci_CIQNo as the value.
        /// The inner join leaves out info rows with no matching customer, and the list has no ORDER
        /// BY.
        /// </summary>
        public static void EXCIQ_ent_reg_no(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @"SELECT bas.CustomerInfo.ci_CIQNo, bas.Customer.cm_FullName FROM bas.CustomerInfo INNER JOIN bas.Customer ON bas.CustomerInfo.ci_CustomerID = bas.Customer.cm_CustomerID WHERE (bas.CustomerInfo.ci_CIQNo IS NOT NULL) ";
            EXFromSql(ultCombo, strSql, "cm_FullName", "ci_CIQNo", AddNullItem);
        }
        public static void EXCIQ_ORG_INFO(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT Org_Code, Org_Cname FROM iqt.CiqS_T_Org_Info ORDER BY Org_Cname asc ";
            EXFromSql(ultCombo, strSql, "Org_Cname", "Org_Code", AddNullItem);
        }
        public static void EXCIQS_PACK_TYPE(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT pack_type_code, pack_cname FROM iqt.CiqS_T_Pack_Type ORDER BY pack_cname asc ";
            EXFromSql(ultCombo, strSql, "pack_cname", "pack_type_code", AddNullItem);
        }

        /// <summary>
        /// Binds the members of the enum chosen by Category as name/value pairs instead of querying
        /// the database. defaultIndex is passed to EXFromArray unchanged.
        /// </summary>
        public static void EXFromEnum(this UltraComboEditor ultCombo, Enums.EnumCategory Category, int defaultIndex = 0)
        {
            string[,] arrEnums = null;
            string[] arrEnumNames = null;
            Type curretType = null;
            // Only four categories map to an enum type. Any other Category leaves curretType null,
            // and the method returns without touching the combo.
            switch (Category)
            {
                case Enums.EnumCategory.危险品类型:
                    curretType = typeof(Enums.危险品类型);
                    break;
                case Enums.EnumCategory.分拨类型:
                    curretType = typeof(Enums.分拨类型);
                    break;
                case Enums.EnumCategory.预商检类型:
                    curretType = typeof(Enums.预商检类型);
                    break;
                case Enums.EnumCategory.法检标识:
                    curretType = typeof(Enums.法检标识);
                    break;
            }
            if (curretType == null)
            {
                return;
            }
            arrEnumNames = Enum.GetNames(curretType);
            // Row i holds the member name in column 0 and its integer value as text in column 1.
            // Only those two columns are filled.
            arrEnums = new string[arrEnumNames.Length, arrEnumNames.Length];
            for (int i = 0; i < arrEnumNames.Length; i++)
            {
                arrEnums[i, 0] = arrEnumNames[i];
                // Enum.Parse turns the name back into the member, and the int cast gives its
                // number. For example, a member declared as 3 yields a row with its name and "3".
                arrEnums[i, 1] = ((int)System.Enum.Parse(curretType, arrEnumNames[i] as string)).ToString();
            }
            Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromArray(ultCombo, arrEnums, defaultIndex);
        }


        /// <summary>
        /// Form categories are sorted by fc_DisplayOrder rather than by the displayed fc_FormName.
        /// </summary>
        public static void EXToFormCategory(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT fc_ID, [fc_FormName] FROM cnt.FormsCategory ORDER BY  fc_DisplayOrder  asc   ";
            EXFromSql(ultCombo, strSql, "fc_FormName", "fc_ID", AddNullItem);
        }

        public static void EXToDataInterface(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT di_ID, di_Description FROM bas.DataInterface ORDER BY di_Description asc ";
            EXFromSql(ultCombo, strSql, "di_Description", "di_ID", AddNullItem);
        }

        public static void EXToHSPaperType(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT dt_HSPaperTypeCode, dt_HSPaperType FROM bas.HSPaperType ORDER BY dt_HSPaperType asc ";
            EXFromSql(ultCombo, strSql, "dt_HSPaperType", "dt_HSPaperTypeCode", AddNullItem);
        }


        /// <summary>
        /// A blank or whitespace CompanyID lists every warehouse. Otherwise only the warehouses
        /// whose wh_WHCompanyID equals that company are listed, sorted by name.
        /// </summary>
        public static void EXToWarehouse(this UltraComboEditor ultCombo, string CompanyID, bool AddNullItem = true)
        {

            try
            {
                string strSql;
                if (string.IsNullOrWhiteSpace(CompanyID))
                {

                    strSql = @" SELECT wh_WarehouseID, wh_Name FROM wms.Warehouse ORDER BY wh_Name asc ";
                }
                else
                {
                    // CompanyID is trimmed and parsed as long, so only a number goes into the SQL
                    // text. " 12 " becomes 12, while "A1" throws FormatException and EXFromSql is
                    // never reached.
                    strSql = string.Format(@" SELECT wh_WarehouseID, wh_Name FROM wms.Warehouse where wh_WHCompanyID={0} ORDER BY wh_Name asc ", long.Parse(CompanyID.Trim()));
                }
                EXFromSql(ultCombo, strSql, "wh_Name", "wh_WarehouseID", AddNullItem);
            }
            catch (System.Exception ex)
            {

                // Catches parse errors and load errors alike and only shows them to the user.
                App.ShowError(ex);
            }
        }

        public static void EXToDocCategory(this UltraComboEditor ultCombo, Enums.DocCategory cateType, bool AddNullItem = true)
        {
            try
            {
                string strWhere;
                // For 普通合同, 采购合同 and 销售合同, only dc_ID values whose first character equals the
                // member's integer value are kept. For example, a member worth 2 keeps IDs
                // starting with 2. Any other category lists every row, ordered by dc_id.
                if (cateType == Enums.DocCategory.普通合同 || cateType == Enums.DocCategory.采购合同 || cateType == Enums.DocCategory.销售合同)
                {
                    strWhere = string.Format(" where left(dc_ID,1) = {0}", (int)cateType);
                }
                else
                {
                    strWhere = "";
                }
                string strSql = string.Format(@" SELECT dc_ID, dc_DocCategory FROM wms.DocCategory {0} ORDER BY dc_id asc ", strWhere);
                EXFromSql(ultCombo, strSql, "dc_DocCategory", "dc_ID", AddNullItem);
            }
            catch (System.Exception ex)
            {

                App.ShowError(ex);
            }
        }

        public static void ExToUserRoleCustomers(this UltraComboEditor ultCombo, string CustomerRole)
        {
            try
            {
                // Lists the customers linked to the current User.UserID under the role named
                // CustomerRole, in uc_DisplayOrder order. A null role becomes an empty string, and
                // single quotes are doubled so the name stays one SQL literal: a'b becomes a''b.
                string strSql = string.Format(@"SELECT TOP (100) PERCENT bas.Customer2User.uc_CustomerID AS 客户ID, bas.Customer.cm_FullName AS 客户名称
                FROM bas.Customer2User INNER JOIN bas.Customer ON bas.Customer2User.uc_CustomerID = bas.Customer.cm_CustomerID INNER JOIN
                bas.CustomerRole ON bas.Customer2User.uc_cRoleID = bas.CustomerRole.cr_RoleID
                WHERE (bas.CustomerRole.cr_Name = '{0}') AND (bas.Customer2User.uc_UserID = {1})
                ORDER BY bas.Customer2User.uc_DisplayOrder", (CustomerRole ?? "").Replace("'", "''"), User.UserID);
                // Hands the result to EXFromDataTable in Galaxy.Client.Environment.ControlExtend,
                // naming the query's alias columns for display and value. The blank-row path of
                // EXFromSql is not used.
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromDataTable(ultCombo, DBNebula.GetDataTable(strSql), "客户名称", "客户id", false);
            }
            catch (System.Exception ex)
            {

                App.ShowError(ex);
            }
        }

        /// <summary>
        /// 根据cs_SupID（客户id）显示该客户下所有仓库
        /// ActivateOnly：true=只允许可用仓库，false=允许可用和禁用仓库，一般选择为true；若为false，需要维护仓库的禁用标志
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="cbCustomer">关联的客户</param>
        /// <param name="ActivateOnly"></param>
        public static void ExToUserWarehouse(this UltraComboEditor ultCombo, UltraComboEditor cbCustomer, bool ActivateOnly)
        {
            try
            {
                // Only subscribes to cbCustomer.ValueChanged, so ultCombo stays unchanged until
                // the customer value changes. Each call adds another handler, so calling this
                // twice for the same pair reloads twice per change. The surrounding try covers
                // only the subscription, not errors raised later inside the handler.
                cbCustomer.ValueChanged += (s, e) =>
                  {
                      // A null value or empty text in the customer combo clears the warehouse list
                      // instead of running a query.
                      if (cbCustomer.Value == null || cbCustomer.Text == "")
                      {
                          ultCombo.DataSource = null;
                          return;
                      }
                      long customerID;
                      // A value that does not parse as long also clears the list. The parsed
                      // number is what goes into the query text.
                      if (!long.TryParse(cbCustomer.Value.ToString().Trim(), out customerID))
                      {
                          ultCombo.DataSource = null;
                          return;
                      }
                      string strSql = "";
                      // ActivateOnly adds the cs_IsActive = 1 condition. Without it,
                      // customer-supplier links with any cs_IsActive value are listed. Both
                      // queries filter cs_cRoleID = 50, join suppliers to warehouses through
                      // wh_WHCompanyID, and keep {0} as the customer placeholder.
                      if (ActivateOnly)//只返回可用仓库
                      {
                          strSql = @"SELECT TOP (100) PERCENT wms.Warehouse.wh_WarehouseID AS 仓库ID, wms.Warehouse.wh_Name AS 仓库名称
                                        FROM bas.Customer2Supplier INNER JOIN wms.Warehouse ON bas.Customer2Supplier.cs_SupplierID = wms.Warehouse.wh_WHCompanyID
                                        WHERE (bas.Customer2Supplier.cs_cRoleID = 50) AND (bas.Customer2Supplier.cs_CustomerID = {0}) AND (bas.Customer2Supplier.cs_IsActive = 1)
                                        ORDER BY bas.Customer2Supplier.cs_DisplayOrder";
                      }
                      else//总返回全部仓库   (此功能针对修改单证时用，先把被关闭仓库保留)
                      {
                          strSql = @"SELECT TOP (100) PERCENT wms.Warehouse.wh_WarehouseID AS 仓库ID, wms.Warehouse.wh_Name AS 仓库名称
                                    FROM bas.Customer2Supplier INNER JOIN wms.Warehouse ON bas.Customer2Supplier.cs_SupplierID = wms.Warehouse.wh_WHCompanyID
                                    WHERE (bas.Customer2Supplier.cs_cRoleID = 50) AND (bas.Customer2Supplier.cs_CustomerID = {0})
                                    ORDER BY bas.Customer2Supplier.cs_DisplayOrder";
                      }
                      // Fills the placeholder with the parsed customerID, running a fresh query on
                      // every value change.
                      DataTable strDt = DBNebula.GetDataTable(string.Format(strSql, customerID));
                      // Binds the warehouse rows through EXFromDataTable, passing the alias
                      // columns as display and value names.
                      Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromDataTable(ultCombo, strDt, "仓库名称", "仓库id", false);
                  };
            }
            catch (System.Exception ex)
            {
                App.ShowError(ex);
            }
        }

        /// <summary>
        /// Transport and vehicle types come from the tms tables, each sorted by its displayed name.
        /// </summary>
        public static void EXToTransportType(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT tt_TransportTypeID ,tt_Name FROM tms.TransportType  ORDER BY tt_Name asc ";
            EXFromSql(ultCombo, strSql, "tt_Name", "tt_TransportTypeID", AddNullItem);
        }

        public static void EXToVehicleType(this UltraComboEditor ultCombo, bool AddNullItem = true)
        {
            string strSql = @" SELECT vt_VehicleTypeID ,vt_Name FROM tms.VehicleType  ORDER BY vt_Name asc ";
            EXFromSql(ultCombo, strSql, "vt_Name", "vt_VehicleTypeID", AddNullItem);
        }
    }
}
