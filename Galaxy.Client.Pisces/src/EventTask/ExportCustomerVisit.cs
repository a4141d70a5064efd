/*
 * Fills an embedded Excel visit-report template with one customer visit's details and opens the
 * result. The constructor loads the visit row by visit ID, reads the customer ID from it, then
 * loads the customer and market rows that ExportExcel later reads. getBusinessMode runs its own
 * customer query and turns the row's flags into text. ExportExcel writes the template to the temp
 * folder, fills cells through xlsHelper, saves, quits Excel and then starts the file.
 */
using System;
using System.Data;
using System.Globalization;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using System.IO;
using Galaxy.Client.Pisces.Properties;
using System.Diagnostics;
using System.Text;

namespace Galaxy.Client.Pisces.EventTask
{
    using Base = Galaxy.Client.Smart.Base;
    class ExportCustomerVisit
    {
        DataTable dt;
        DataTable dtCustomer;
        DataTable dtMarket;

        string customerid = "";
        public ExportCustomerVisit(string EventID)
        {
            // Rows[0] throws if no visit matches, and the customer and market queries both depend
            // on the customer ID read from this row.
            dt = SQL.GetDataTable(String.Format("select * from v_customerevent  where 访问ID ={0}", ToSqlNumber(EventID)));
            customerid = dt.Rows[0]["客户ID"].ToString();
            //单位资料和市场信息
            dtCustomer = SQL.GetDataTable(String.Format("select * from v_customer  where cm_customerID ={0}", ToSqlNumber(customerid)));
            dtMarket = SQL.GetDataTable(String.Format("select * from v_customerinfomarket  where im_customerID ={0}", ToSqlNumber(customerid)));
        }
        /// <summary>
        /// Returns the invariant-culture integer text of value, or the literal NULL when it does
        /// not parse as a long. For example, " 42" becomes "42", while "abc" or "" becomes NULL, so
        /// "= NULL" matches no rows.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }
        /// <summary>
        /// Appends a space-padded label for each true flag, then the yearly sales. For example,
        /// with only the import and export flags set, it yields " 进口  出口  年度销售额(万元): " followed by
        /// the sales value. It returns "" when there is no customer row.
        /// </summary>
        public static string getBusinessMode(string customerid)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt2 = SQL.GetDataTable(String.Format("select * from v_customer  where cm_customerID ={0}", ToSqlNumber(customerid)));
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                DataRow dr = dt2.Rows[0];
                if (app.getBool(dr["cp_BT_JK"]))
                {
                    sb.Append(" 进口 ");
                }
                if (app.getBool(dr["cp_BT_CK"]))
                {
                    sb.Append(" 出口 ");
                }
                if (app.getBool(dr["cp_BT_ZK"]))
                {
                    sb.Append(" 转口 ");
                }
                if (app.getBool(dr["cp_BT_NGNX"]))
                {
                    sb.Append(" 内购内销 ");
                }
                if (app.getBool(dr["cp_BT_fw"]))
                {
                    sb.Append(" 服务 ");
                }
                if (app.getBool(dr["cp_BT_QNMY"]))
                {
                    sb.Append(" 区内贸易 ");
                }
                sb.Append(" 年度销售额(万元): " + app.getString(dr["cp_yearsales"]));
            }
            return sb.ToString();
        }
        public void ExportExcel()
        {
            xlsHelper OpenXls = null;
            try
            {
                OpenXls = new xlsHelper();
                // The fixed name means each export overwrites the previous temp copy.
                string filename = EnvironmentManagement.TempPath + "\\tmpcustomervisit.xls";
                File.WriteAllBytes(filename, Resources.customervisit);
                OpenXls.ExcelStart(false);
                OpenXls.FileOpen(filename, 1);
                // The visit and customer rows are required; an empty table throws here and reaches
                // the catch. The market row is optional, and null skips the two tax cells.
                DataRow drcustomerevent = dt.Rows[0];
                DataRow drCustomersimple = dtCustomer.Rows[0];
                DataRow drmarket = (dtMarket != null && dtMarket.Rows.Count > 0) ? dtMarket.Rows[0] : null;
                //基础资料表
                OpenXls.SetCell(3, "F", app.getDate(drcustomerevent["访问日期"]));//访问日期
                OpenXls.SetCell(4, "F", drCustomersimple["ci_OfficeAddressPart1"]);//地区
                OpenXls.SetCell(4, "C", drcustomerevent["客户名称"]);//公司简称
                OpenXls.SetCell(5, "C", drCustomersimple["co_Name"]);//公司全称
                if (drmarket != null)
                {
                    OpenXls.SetCell(5, "E", drmarket["im_TaxDept"]);//主管部门
                }
                if (drmarket != null)
                {
                    OpenXls.SetCell(5, "H", drmarket["im_TaxManager"]);//主管税务所
                }
                OpenXls.SetCell(6, "C", drCustomersimple["cp_EntityCategory"]);//实体类别
                OpenXls.SetCell(6, "F", drCustomersimple["cp_PrincipalProduct"]);//经营品种 
                OpenXls.SetCell(7, "C", drCustomersimple["cp_EnterpriseCategory"]);//单位性质
                   
                OpenXls.SetCell(12, "C", drcustomerevent["客户出席人员"]);//客户出席人员
                OpenXls.SetCell(13, "C", drcustomerevent["访问纪要"]);//访问纪要
                OpenXls.SetCell(14, "C", drcustomerevent["我方出席人员"]);//我方出席人员
                // This cell is filled from a separate query rather than from drCustomersimple.
                OpenXls.SetCell(8, "C", getBusinessMode(customerid));//办单方式
                OpenXls.Save();
                OpenXls.FileClose();
                OpenXls.ExcelQuit();
                // Clearing the reference after a normal quit stops the finally block from closing
                // and quitting a second time.
                OpenXls = null;
       
                // The file is started only after Excel has quit and released it.
                Process.Start(filename);

            }
            catch (Exception err)
            {
                Base.ShowError(err.Message);
            }
            finally
            {
                // Reached when an exception occurs after xlsHelper was created, so the workbook is
                // closed and Excel quit even on failure.
                if (OpenXls != null)
                {
                    OpenXls.FileClose();
                    OpenXls.ExcelQuit();
                    OpenXls = null;
                }
            }
        }
    }
}
