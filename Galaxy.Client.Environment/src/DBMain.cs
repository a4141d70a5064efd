/*
 * Holds one shared DBHelperBase and reads rows of the t_Param table, either by parameter ID or by
 * category.
 */
using System;
using System.Linq;
using System.Data;

namespace Galaxy.Client.Environment
{
    public static class DBMain
    {

        public static DBHelperBase DB;



        static DBMain()
        {

            // Built once, the first time DBMain is used; if this constructor throws, every later
            // use of DBMain fails with TypeInitializationException.
            DB = new DBHelperBase("Galaxy.Server.Environment.ConnectString");

        }

        /// <summary>
        /// A query error is shown to the user and null is returned, so callers must handle null.
        /// </summary>
        public static string GetParamValue(int ParamID)
        {

            string strSql = string.Format(@"select pa_ParamValue from t_Param where pa_ParamID={0}", ParamID);

            try
            {
                return DB.SqlForString(strSql);

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return null;
            }

        }
        public static string GetParamName(int ParamID)
        {
            string strSql = string.Format(@"select pa_ParamName from t_Param where pa_ParamID={0} ", ParamID);
            try
            {
                return DB.SqlForString(strSql);

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Passing no CompanyID leaves out the company filter. CategoryID 3 with CompanyID 7 gives
        /// "where pa_CategoryID=3  and pa_CompanyID=7 order by pa_DisplayOrder". Unlike the two
        /// methods above, errors here reach the caller.
        /// </summary>
        public static DataTable GetParamTable(int CategoryID, int? CompanyID = null)
        {

            string strSql = string.Format(@"select pa_ParamName,pa_ParamValue from t_Param where pa_CategoryID={0} {1} order by pa_DisplayOrder", CategoryID, CompanyID == null ? "" : " and pa_CompanyID=" + CompanyID.ToString());





            return DB.SqlForDataTable(strSql, false);



        }
    }
}
