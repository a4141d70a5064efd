/*
 * Holds a private copy of the user table built by the request-key lookup and exposes its first
 * row's columns as strings. Every property reads row 0, so any extra rows are ignored, and
 * database nulls read as empty strings through ToString.
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;

namespace Galaxy.Server.Environment
{
    public class User
    {
        protected DataTable _dtUserBaseInfo;

        public User(string strUserCode)
        {
        }

        public User(DataTable dtUserBaseInfo)
        {
            // A null or empty table is rejected here, so the properties can always index row 0 on
            // an object built by this constructor.
            if (dtUserBaseInfo == null || dtUserBaseInfo.Rows.Count == 0)
            {
                throw new System.Exception("t_User_BaseInfo表不能为空");
            }
            // Copy takes both structure and data, so later changes to the source DataSet do not
            // reach this user.
            this._dtUserBaseInfo = dtUserBaseInfo.Copy();
        }

        public string UserId
        {
            get { return _dtUserBaseInfo.Rows[0]["UserId"].ToString(); }
        }
        public string UserIntId
        {
            get { return _dtUserBaseInfo.Rows[0]["UserIntId"].ToString(); }
        }
        public string UserCode
        {
            get { return _dtUserBaseInfo.Rows[0]["UserCode"].ToString(); }
        }
        public string UserName
        {
            get { return _dtUserBaseInfo.Rows[0]["UserName"].ToString(); }
        }
        public string LoginName
        {
            get { return _dtUserBaseInfo.Rows[0]["LoginName"].ToString(); }
        }
        public string HostName
        {
            get { return _dtUserBaseInfo.Rows[0]["HostName"].ToString(); }
        }
        public string LocalIP
        {
            get { return _dtUserBaseInfo.Rows[0]["LocalIP"].ToString(); }
        }
        public string InternetIP
        {
            get { return _dtUserBaseInfo.Rows[0]["InternetIP"].ToString(); }
        }
        public string CompanyID
        {
            get { return _dtUserBaseInfo.Rows[0]["CompanyID"].ToString(); }
        }
        public string CompanyIntID
        {
            get { return _dtUserBaseInfo.Rows[0]["CompanyIntID"].ToString(); }
        }
        public string CompanyName
        {
            get { return _dtUserBaseInfo.Rows[0]["CompanyName"].ToString(); }
        }
        public string DepartmentID
        {
            // Returns an empty string when the column is absent or holds Guid.Empty. A null
            // DeptID, for a user with no department, also ends as an empty string, because its
            // ToString is empty.
            get { if (_dtUserBaseInfo.Columns.Contains("DeptID") && _dtUserBaseInfo.Rows[0]["DeptID"].ToString() != Guid.Empty.ToString())
                return _dtUserBaseInfo.Rows[0]["DeptID"].ToString(); else return ""; }
        }
        public string DepartmentIntID
        {
            // An absent column gives an empty string instead of an exception, unlike the
            // properties above.
            get { if (_dtUserBaseInfo.Columns.Contains("DeptIntID")) return _dtUserBaseInfo.Rows[0]["DeptIntID"].ToString(); else return ""; }
        }
        public string DepartmentName
        {
            get { if (_dtUserBaseInfo.Columns.Contains("DeptName")) return _dtUserBaseInfo.Rows[0]["DeptName"].ToString(); else return ""; }
        }
    }
}
