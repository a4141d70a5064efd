/*
 * Handles login, logout, password, permission and lookup requests. Each method takes the caller's
 * request key and an XML parameter string read through ValueHelper, runs its SQL through a
 * dbHelper, and returns a response string from RequestHelper or dh.ToResponseDataset. Every method
 * except Login opens the helper with the caller's request key and reads the session user from
 * dh.theRequestUser. Login opens without a key because it is the step that creates one, by writing
 * a t_Connection_List row; Logout later moves that row to t_Connection_Timeout. OkEnd is called
 * only after the last statement succeeds. Any exception goes to FailEnd and a failure response
 * carrying the exception message.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using Galaxy;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    #region UserManagement

    public class UserManagement
    {
        public string Login(string strRequestKey,string strRequestData)
        {
            // Kept outside the try so the catch can pass it to FailEnd; it is null there if
            // opening failed.
            dbHelper dh = null;
            
            try
            {
                // Opened without a request key, since the caller has no session yet.
                dh = dbHelper.BeginWithTranscation();
                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                // Islogin defaults to true. False means a credential check only: no connection row
                // is written, and the user code is accepted in place of the login name.
                bool bIsLogin = vhPara.GetValue("Islogin", true);
                string strHostName = vhPara.GetValue("HostName", "");
                string strLocalIP = vhPara.GetValue("LocalIP", "");
                string strMachineCode = vhPara.GetValue("MachineCode", "");

                // Selects the query form in which the password is checked against an account with
                // UserType 100 instead of the named account.
                bool bAllowDelegateLogin = vhPara.GetValue("AllowDelegateLogin", false);

                string strInternetIP = "";

                // CallContext holds a value under "ClientIPAddress" only if one was placed there
                // earlier in this call. Without it, InternetIP is stored as "".
                if (CallContext.GetData("ClientIPAddress") != null)
                {
                    strInternetIP = ((System.Net.IPAddress)CallContext.GetData("ClientIPAddress")).ToString();
                }

                string strSQLGetUsers = "";

                if (bIsLogin)
                {
                    if (bAllowDelegateLogin)
                    {
                        // Picks the named account (not locked, not deleted) by login name alone.
                        // The exists clause requires some account with UserType 100 whose password
                        // equals @Password. DelegateLoginName returns that account's login name,
                        // or one of them when several match.
                        strSQLGetUsers = "select a.*,b.CompanyName,b.CompanyCode,b.CompanyIntID,d.DeptIntID,d.DeptCode,d.DeptName,(select top 1 LoginName from t_User_BaseInfo where Password=@Password) as DelegateLoginName " +
                                        " from t_User_BaseInfo a inner join t_Company_BaseInfo b on a.CompanyID=b.CompanyID Left Join t_Department_BaseInfo AS d ON a.DeptID=d.DeptID " +
                                        " where a.IsLock=0 and a.IsDelete=0 and a.LoginName=@LoginName and exists (select * from t_User_BaseInfo where Password=@Password and UserType=100) ";
                    }
                    else
                    {
                        // Normal login: the named account's own password must match.
                        // DelegateLoginName is returned empty so the columns match the delegate
                        // query.
                        strSQLGetUsers = "select a.*,b.CompanyName,b.CompanyCode,b.CompanyIntID,d.DeptIntID,d.DeptCode,d.DeptName,'' as DelegateLoginName from t_User_BaseInfo a inner join t_Company_BaseInfo b on a.CompanyID=b.CompanyID Left Join t_Department_BaseInfo AS d ON a.DeptID=d.DeptID " +
                                        " where a.IsLock=0 and a.IsDelete=0 and a.LoginName=@LoginName and a.Password=@Password ";
                    }
                }
                else
                {
                    // Credential check: @LoginName may match either LoginName or UserCode.
                    strSQLGetUsers = "select a.*,b.CompanyName,b.CompanyCode,b.CompanyIntID,d.DeptIntID,d.DeptCode,d.DeptName,'' as DelegateLoginName from t_User_BaseInfo a inner join t_Company_BaseInfo b on a.CompanyID=b.CompanyID Left Join t_Department_BaseInfo AS d ON a.DeptID=d.DeptID " +
                                        " where a.IsLock=0 and a.IsDelete=0 and (a.LoginName=@LoginName or a.UserCode=@LoginName) and a.Password=@Password ";
                }

                SqlCommand cmdUser = dh.CreateCommand();
                cmdUser.CommandText = strSQLGetUsers;
                // In every mode, @LoginName is filled from the request's UserCode key.
                cmdUser.Parameters.Add("@LoginName", SqlDbType.VarChar).Value = vhPara.GetValue("UserCode", "");
                cmdUser.Parameters.Add("@Password", SqlDbType.VarChar).Value = vhPara.GetValue("Password", "");

                dh.QueryData("t_User_BaseInfo", cmdUser);

                // An unknown user and a wrong password give the same message. When several rows
                // match, later steps use only Rows[0].
                if (dh.theDataSet.Tables["t_User_BaseInfo"].Rows.Count <= 0)
                {
                    throw new Exception("用户不存在，或者密码错误！");
                }


                // The key is generated in every mode but stored only when bIsLogin is true. In
                // check mode the operation log uses strRequestKey instead.
                string strNewRequestKey = Guid.NewGuid().ToString();

                //根据用户登录情况，生成客户端的Request
                if (bIsLogin == true)
                {
                    // Records the session under the new key, with the server's GetDate() as start
                    // time. Logout later moves this row by its RequestKey.
                    strSQLGetUsers = "Insert Into t_Connection_List(RequestKey, UserID, MachineCode, BeginTime, HostName, LocalIP, InternetIP) Values(@RequestKey, @UserID, @MachineCode ,GetDate(), @HostName, @LocalIP, @InternetIP)";

                    SqlCommand cmdConnection = dh.CreateCommand();
                    cmdConnection.CommandText = strSQLGetUsers;
                    cmdConnection.Parameters.Add("@RequestKey", SqlDbType.VarChar).Value = strNewRequestKey;
                    cmdConnection.Parameters.Add("@UserID", SqlDbType.VarChar).Value = dh.theDataSet.Tables["t_User_BaseInfo"].Rows[0]["UserID"].ToString();
                    cmdConnection.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = strMachineCode;
                    cmdConnection.Parameters.Add("@HostName", SqlDbType.VarChar).Value = strHostName;
                    cmdConnection.Parameters.Add("@LocalIP", SqlDbType.VarChar).Value = strLocalIP;
                    cmdConnection.Parameters.Add("@InternetIP", SqlDbType.VarChar).Value = strInternetIP;

                    if (cmdConnection.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("无法建立请求密钥!");
                    }

                    // The new row is read back into table t_Request_List so the response dataset
                    // carries the new RequestKey to the client.
                    strSQLGetUsers = string.Format(
                        "Select * From t_Connection_List where RequestKey='{0}'",
                        strNewRequestKey
                        );
                    dh.QueryData("t_Request_List", strSQLGetUsers);
                }

                // OkEnd is called before the operation log is written and the response is built;
                // theDataSet is still read after it.
                RequestHelper.OkEnd(dh);

                string OpStr = "";
                if (bIsLogin)
                {
                    // In delegate mode the log message adds DelegateLoginName from the matched row
                    // in parentheses.
                    if (bAllowDelegateLogin)
                    {
                        OpStr = string.Format("{0} 于 {1} 登录系统。({2})", vhPara.GetValue("UserCode", ""), DateTime.Now,dh.theDataSet.Tables["t_User_BaseInfo"].Rows[0]["DelegateLoginName"].ToString());
                    }
                    else
                    {
                        OpStr = string.Format("{0} 于 {1} 登录系统。", vhPara.GetValue("UserCode", ""), DateTime.Now);
                    }
                }
                else
                {
                    OpStr = string.Format("{0} 于 {1} 登录校验。", vhPara.GetValue("UserCode", ""), DateTime.Now);
                }
                // A real login is logged under the new key and a credential check under the
                // caller's key. The user id comes from the first matched row.
                OperationLogManagment.SetOperationLog(bIsLogin ? strNewRequestKey : strRequestKey, "Environment", OpStr, "", dh.theDataSet.Tables["t_User_BaseInfo"].Rows[0]["UserID"].ToString());

                // The response dataset holds t_User_BaseInfo, plus t_Request_List for a real
                // login.
                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string Logout(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                // theRequestUser, used for the log message below, is read from the helper opened
                // with this key.
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                // A non-empty DelegateLoginName sent by the client is added to the log line in
                // parentheses, matching Login's delegate message.
                string DelegateLoginName = vhPara.GetValue("DelegateLoginName", "");
                string OpStr;
                if (DelegateLoginName == "")
                {
                    OpStr = string.Format("{0} 于 {1} 注销系统。", dh.theRequestUser.LoginName, DateTime.Now);
                }
                else
                {
                    OpStr = string.Format("{0} 于 {1} 注销系统。({2})", dh.theRequestUser.LoginName, DateTime.Now, DelegateLoginName);
                }
                // The log entry is written with dh and before OkEnd, whereas Login logs after
                // OkEnd without passing its helper.
                OperationLogManagment.SetOperationLog(strRequestKey, "Environment", OpStr, "", dh.theRequestUser.UserId, dh);

                // Copies the session row into t_Connection_Timeout with GetDate() as EndTime; the
                // delete below then removes the original. An unknown key copies and deletes
                // nothing, and the call still answers OK.
                string strSQL = "insert t_Connection_Timeout (RequestKey,UserID,MachineCode,BeginTime,HostName,LocalIP,InternetIP,EndTime) select RequestKey,UserID,MachineCode,BeginTime,HostName,LocalIP,InternetIP,Getdate() from t_Connection_List where RequestKey=@RequestKey";

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.Add("@RequestKey", SqlDbType.VarChar).Value = (object)strRequestKey ?? DBNull.Value;

                if (cmd.ExecuteNonQuery() < 0)
                {
                    throw new Exception("用户注销失败");
                }

                strSQL = "delete t_Connection_List where RequestKey=@RequestKey";

                // The same command is reused, so its @RequestKey parameter still applies to the
                // delete.
                cmd.CommandText = strSQL;
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("OK");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }

        }

        public string GetUserPetmissions(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                // UserId is taken from the request data, not from the session user.
                Guid UserId = vhPara.GetValue("UserId", Guid.Empty);

                // A row matches if it is one of this user's enabled, not-open permissions whose
                // StartDate to EndDate range covers now, or any permission that is open and
                // enabled, whoever the user is.
                string strSQL = string.Format(
                        "select PermissionCode,PermissionName,PermissionCaption,Description from v_User_Permission where (UserID='{0}' and Enabled=1 and Opened=0 and StartDate<=GetDate() and EndDate>=GetDate()) or (Opened=1 and Enabled=1)",UserId.ToString()
                        );

                dh.QueryData("v_User_Permission", strSQL);

                // The second query lists every open, enabled permission from the base table and
                // loads it under the same table name, v_User_Permission.
                strSQL = string.Format(
                        "select PermissionCode,PermissionName,PermissionCaption,Description from t_Permission_BaseInfo where Opened=1 and Enabled=1", UserId.ToString()
                        );

                dh.QueryData("v_User_Permission", strSQL);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string ChangePassword(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                string strOldPassword = vhPara.GetValue("OldPassword", string.Empty);
                string strNewPassword = vhPara.GetValue("NewPassword", string.Empty);
                Guid UserID = vhPara.GetValue("UserID", Guid.Empty);

                // GetValue returns Guid.Empty when UserID is absent, so such a request stops here.
                if (UserID == Guid.Empty)
                {
                    throw new Exception("缺少用户标识！");
                }

                // Both sides are compared as text ignoring case, so a session UserId in upper-case
                // string form still matches the lower-case output of Guid.ToString.
                if (!string.Equals(UserID.ToString(), Convert.ToString(dh.theRequestUser.UserId), StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("无权修改其他用户的密码！");
                }

                SqlCommand cmdCheck = dh.CreateCommand();
                cmdCheck.CommandText = "select count(*) from t_User_BaseInfo where UserID=@UserID and Password=@Password";
                cmdCheck.Parameters.Add("@UserID", System.Data.SqlDbType.UniqueIdentifier).Value = UserID;
                cmdCheck.Parameters.Add("@Password", System.Data.SqlDbType.VarChar).Value = strOldPassword;
                // The old password must match the one stored for this user before any change is
                // made.
                if (Convert.ToInt32(cmdCheck.ExecuteScalar()) <= 0)
                {
                    throw new Exception("原密码错误！");
                }

                // usp_ChangeUserPassword runs only after both checks pass. OkEnd follows it, and
                // any exception so far goes to FailEnd.
                string strSQL = "usp_ChangeUserPassword";
                SqlCommand cmd = dh.CreateCommand();

                cmd.CommandText = strSQL;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.UniqueIdentifier).Value = UserID;
                cmd.Parameters.Add("@Password", System.Data.SqlDbType.VarChar).Value = strNewPassword;
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("修改成功！");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string GetUsersByRole(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                string RoleCaption = vhPara.GetValue("RoleCaption", string.Empty);

                // Returns users of the role named by RoleCaption whose role assignment is current
                // (StartDate ≤ now ≤ EndDate) and who are not deleted. A user with several current
                // assignment rows for the role appears once per row.
                string strSQL = "SELECT c.UserID, c.UserCode, c.UserName FROM t_Role_BaseInfo a INNER JOIN t_Relation_UserRole b ON a.RoleID = b.RoleID INNER JOIN t_User_BaseInfo c ON b.UserID = c.UserID " +
                        " WHERE c.IsDelete = 0 and a.RoleCaption=@RoleCaption and b.StartDate<=GetDate() and b.EndDate>=GetDate()";

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.Add("@RoleCaption", SqlDbType.VarChar).Value = (object)RoleCaption ?? DBNull.Value;

                dh.QueryData("t_UsersByRole", cmd);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
        public string GetUsersByPermission(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                string CodeOrName = vhPara.GetValue("CodeOrName", string.Empty);

                // The nested join first links t_Relation_UserRole to t_User_BaseInfo, then
                // attaches that pair to the role-permission rows by RoleID. distinct keeps one row
                // per user when several roles grant the permission, which may be matched by code
                // or by name.
                string strSQL = "SELECT distinct d.UserID, d.UserCode, d.UserName FROM t_Relation_RolePermission b INNER JOIN t_Permission_BaseInfo a ON b.PermissionID = a.PermissionID INNER JOIN t_Relation_UserRole c INNER JOIN t_User_BaseInfo d ON c.UserID = d.UserID ON b.RoleID = c.RoleID " + 
                        " where (a.PermissionCode=@CodeOrName or a.PermissionName=@CodeOrName) and c.StartDate<=GetDate() and c.EndDate>=GetDate() ";

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.Add("@CodeOrName", SqlDbType.VarChar).Value = (object)CodeOrName ?? DBNull.Value;

                dh.QueryData("t_UsersByPermission", cmd);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
        public string GetCompanys(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                bool IsOther = vhPara.GetValue("IsOther", false);

                // IsOther true limits the list to companies flagged IsShowInOther; otherwise all
                // companies are returned.
                string strSQL = string.Format(
                        "SELECT CompanyID,CompanyName From t_Company_BaseInfo " + (IsOther?" where IsShowInOther=1 ":"")
                        );

                dh.QueryData("t_Company_BaseInfo", strSQL);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
        public string GetDepartmentsByCompany(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                string CompanyID = vhPara.GetValue("CompanyID", string.Empty);

                string strSQL = "SELECT * From v_Department_Info where CompanyID=@CompanyID ";

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSQL;
                // CompanyID is sent as varchar text and compared with the view's CompanyID column.
                cmd.Parameters.Add("@CompanyID", SqlDbType.VarChar).Value = (object)CompanyID ?? DBNull.Value;

                dh.QueryData("v_Department_Info", cmd);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
        public string GetReminderList(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                // The procedure always runs for the session user's id; strRequestData is not read
                // in this method.
                string strSQL = string.Format(
                        "exec usp_UserReminderList '{0}' ", dh.theRequestUser.UserId
                        );

                // Results go into table usp_Reminder_List of the response dataset.
                dh.QueryData("usp_Reminder_List", strSQL);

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

    #endregion
}
