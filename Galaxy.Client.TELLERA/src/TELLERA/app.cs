using System;
using System.Data;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// The add-in's shared calls: the logged-in user's company, customers' and waybills' records, the waybill
    /// screen, and temporary copies of the Excel templates.
    /// </summary>
    static class app
    {
        public static string GetCompanyID()
        {
            return UserManagement.CurrentUser.UserCompanyIntID;
        }

        public static string GetCompanyName()
        {
            return UserManagement.CurrentUser.UserCompanyName;
        }

        public static CustomerInfoTELLERA GetCustomerInfoTELLERA(string CustomerID)
        {
            return new CustomerInfoTELLERA(CustomerID);
        }

        /// <summary>
        /// The waybill of tellera.v_tellera with its enclosed invoices (tellera.v_invoice); null when there is none.
        /// </summary>
        public static TELLERAInfo GetTELLERAByID(string EMSID)
        {
            long id;
            if (!long.TryParse(EMSID, out id)) return null;
            DataTable dt = SQL.GetDataTable(string.Format("select * from tellera.v_tellera where EMSID={0}", id));
            if (dt == null || dt.Rows.Count == 0) return null;
            TELLERAInfo info = new TELLERAInfo(dt.Rows[0]);
            DataTable dtInv = SQL.GetDataTable(string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", id));
            if (dtInv != null) info.AddInvoices(dtInv.Select());
            return info;
        }

        public static void ShowFormTELLERA(string EMSID)
        {
            using (frmTELLERAEdit frm = new frmTELLERAEdit())
            {
                frm.ShowForm(EMSID);
            }
        }

        /// <summary>
        /// Writes the template to a new file under the client's temp folder (subfolder strSubPath) and returns its name.
        /// </summary>
        public static string CreateTmpXlsFromResource(byte[] template, string strSubPath)
        {
            string strPath = Path.Combine(EnvironmentManagement.TempPath, strSubPath.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(strPath);
            string strFileName = Path.Combine(strPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xls");
            File.WriteAllBytes(strFileName, template);
            return strFileName;
        }

        /// <summary>
        /// Copies the template file of that name from the add-in folder's Template subfolder to a new file under the
        /// client's temp folder (subfolder strSubPath) and returns its name.
        /// </summary>
        public static string CreateTmpXlsFromTemplate(string strTemplateName, string strSubPath)
        {
            string strTemplate = Path.Combine(Path.Combine(EnvironmentManagement.AddinPath, "Template"), strTemplateName);
            string strPath = Path.Combine(EnvironmentManagement.TempPath, strSubPath.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(strPath);
            string strFileName = Path.Combine(strPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(strTemplateName));
            File.Copy(strTemplate, strFileName);
            return strFileName;
        }
    }
}
