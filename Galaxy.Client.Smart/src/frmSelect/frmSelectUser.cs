using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// User picker over Users. After OK, UserID and FullName hold the chosen users, one entry each
    /// in the same order.
    /// </summary>
    public class frmSelectUser : frmSelect
    {
        public frmSelectUser(bool MultiSelect)
            : base(App.isEnglishVersion() ? "User" : "选择用户", "select us_UserID as 用户ID, us_FullName as 姓名, dp_Department as 部门 from Users left join Department on us_DepartmentID=dp_DepartmentID order by us_FullName", MultiSelect, "用户ID", true)
        {
        }

        public List<int> UserID
        {
            get { return ReturnValue.AsEnumerable().Select(r => Convert.ToInt32(r["用户ID"])).ToList(); }
        }

        public List<string> FullName
        {
            get { return ReturnValue.AsEnumerable().Select(r => r["姓名"].ToString()).ToList(); }
        }
    }
}
