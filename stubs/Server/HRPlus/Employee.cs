// A stand-in for the missing server module Galaxy.Server.HRPlus: the employees, departments and companies of HR
// (Employee, Department, Company), as Galaxy.Client.HRPlus's screens and its employee picker call them.
using System;
using System.Data;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    public class Employee
    {
        /// <summary>
        /// The employee of the request's Galaxy login (Badge, EmployeeName, DepartmentID, DepartmentName, Company) as
        /// ValueHelper XML.
        /// </summary>
        public string GetEmployeeInfoByGalaxyLoginName(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.QueryData("Employee", dh.Command("select e.Badge,e.Name,e.DepID,d.DepcName,e.CompID from Employee e left join Department d on e.DepID=d.DepID where e.GalaxyLoginName=@LoginName",
                    "@LoginName", dh.theRequestUser.LoginName));

                DataTable dt = dh.theDataSet.Tables["Employee"];
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("当前登录用户没有对应的员工信息！");
                }

                ValueHelper vh = new ValueHelper();
                vh.SetValue("Badge", Convert.ToString(dt.Rows[0]["Badge"]));
                vh.SetValue("EmployeeName", Convert.ToString(dt.Rows[0]["Name"]));
                vh.SetValue("DepartmentID", Convert.ToString(dt.Rows[0]["DepID"]));
                vh.SetValue("DepartmentName", Convert.ToString(dt.Rows[0]["DepcName"]));
                vh.SetValue("Company", Convert.ToString(dt.Rows[0]["CompID"]));
                return RequestHelper.ToResponseData(vh.GetXml());
            });
        }

        /// <summary>
        /// Badges and names of the employees (table Employee) into the client's DataSet schema.
        /// </summary>
        public string GetEmployeeBadgeAndName(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("Employee", "select Badge,Name from Employee order by Badge");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Every employee with his department and company, one row each, for the employee picker's tree.
        /// </summary>
        public string GetAllEmployeeDepartmentCompany(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.QueryData("Employee", "select c.CompID as CompanyID,c.CompcName as CompanyName,d.DepID as DepartmentID,d.DepcName as DepartmentName,e.Badge,e.Name as EmployeeName " +
                    "from Employee e inner join Department d on e.DepID=d.DepID inner join Company c on e.CompID=c.CompID order by c.CompID,d.DepID,e.Badge");
                return dh.ToResponseDataset();
            });
        }
    }
}
