using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// Department picker over Department. After OK, DeptID and FullName hold the chosen
    /// departments, one entry each in the same order.
    /// </summary>
    public class frmSelectDepartment : frmSelect
    {
        public frmSelectDepartment(bool MultiSelect)
            : base(App.isEnglishVersion() ? "Department" : "选择部门", "select dp_DepartmentID as 部门ID, dp_Department as 部门 from Department where dp_isDelete=0 order by dp_Department", MultiSelect, "部门ID", true)
        {
        }

        public List<int> DeptID
        {
            get { return ReturnValue.AsEnumerable().Select(r => Convert.ToInt32(r["部门ID"])).ToList(); }
        }

        public List<string> FullName
        {
            get { return ReturnValue.AsEnumerable().Select(r => r["部门"].ToString()).ToList(); }
        }
    }
}
