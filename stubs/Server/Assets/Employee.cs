// A stand-in for the missing server module Galaxy.Server.Assets: the employees, departments and companies of the asset
// desk (t_Employee, t_Department, t_Company), as Galaxy.Client.Assets's screens and pickers call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Assets
{
    /// <summary>
    /// Answers employee lookups from t_Employee, t_Department and t_Company. One lookup finds the
    /// employee whose login name matches the request user and returns it as ValueHelper XML; it
    /// fails when no row matches. The others return employees, employees with department and
    /// company, or companies as DataSets. Each method runs in its own AssetsHelper transaction,
    /// which ends with OkEnd, or with FailEnd and a failure answer. Only GetEmployeeBadgeAndName
    /// loads the client's dsXML schema first.
    /// </summary>
    public class Employee
    {
        /// <summary>
        /// The employee of the request's Galaxy login (Badge, EmployeeName, DepartmentID, DepartmentName, Company) as
        /// ValueHelper XML.
        /// </summary>
        public string GetEmployeeInfoByGalaxyLoginName(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select e.Badge,e.Name,e.DepID,d.DepcName,e.CompID from t_Employee e left join t_Department d on e.DepID=d.DepID where e.GalaxyLoginName=@LoginName";
                cmd.Parameters.Add("@LoginName", SqlDbType.NVarChar).Value = dh.theRequestUser.LoginName;
                dh.QueryData("Employee", cmd);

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

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseData(vh.GetXml());
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Every employee with his department and company, one row each, for the employee picker's tree.
        /// </summary>
        public string GetAllEmployeeDepartmentCompany(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                dh.QueryData("Employee", "select c.CompID as CompanyID,c.CompcName as CompanyName,d.DepID as DepartmentID,d.DepcName as DepartmentName,e.Badge,e.Name as EmployeeName " +
                    "from t_Employee e inner join t_Department d on e.DepID=d.DepID inner join t_Company c on e.CompID=c.CompID order by c.CompID,d.DepID,e.Badge");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Badges and names of the employees (table Employee) into the client's DataSet schema.
        /// </summary>
        public string GetEmployeeBadgeAndName(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData("Employee", "select Badge,Name from t_Employee order by Badge");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// The companies (table Company: CompID, CompcName).
        /// </summary>
        public string GetCompany(string strRequestKey, string strRequestData)
        {
            AssetsHelper dh = null;
            try
            {
                dh = AssetsHelper.BeginWithTranscation(strRequestKey);

                dh.QueryData("Company", "select CompID,CompcName from t_Company order by CompID");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
