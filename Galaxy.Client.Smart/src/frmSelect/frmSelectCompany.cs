using System;

namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// Single picker over the companies in use (Company). After OK, CompanyID and CompanyFullName
    /// hold the chosen company.
    /// </summary>
    public class frmSelectCompany : frmSelect
    {
        public frmSelectCompany()
            : base(App.isEnglishVersion() ? "Company" : "选择公司", "select cp_CompanyID as 公司ID, cp_Company as 公司名称, cp_ShortName as 公司简称 from Company where cp_isDelete=0 order by cp_Company", false, "公司ID", true)
        {
        }

        public int CompanyID
        {
            get { return Convert.ToInt32(ReturnValue.Rows[0]["公司ID"]); }
        }

        public string CompanyFullName
        {
            get { return ReturnValue.Rows[0]["公司名称"].ToString(); }
        }
    }
}
