/*
 * Add-company dialog; the inherited parameterless constructor sets new-company mode with a fresh
 * ID.
 */
namespace Galaxy.Client.UserManagement.CompanyManagement
{
    /// <summary>
    /// 新增公司
    /// </summary>
    public class frmAddCompany : frmCompanyInfo
    {
        public frmAddCompany()
            : base()
        {
        }
    }
}
