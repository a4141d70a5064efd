// A stand-in for the missing server module Galaxy.Server.UserManagement: user accounts (t_User_BaseInfo, v_UserInfo),
// as Galaxy.Client.UserManagement's UserMgr screens call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    public class UserMgr
    {
        /// <summary>
        /// Users that are not deleted, found by the condition; dsXML is the client's dataset (its schema).
        /// </summary>
        public string QueryUserInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strSQL = "select * from v_UserInfo" + RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "", "IsDelete=0") + " order by UserIntID";
                dh.QueryData("v_UserInfo", strSQL);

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
        /// Marks the user (the request data is its UserID) deleted; it can no longer log in.
        /// </summary>
        public string DeleteUserInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_User_BaseInfo set IsDelete=1 where UserID=@UserID";
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(strRequestData);
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// One user's record (t_User_BaseInfo) for the edit dialog.
        /// </summary>
        public string GetUserInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select UserID,UserCode,LoginName,UserName,UserNickName,UserMobilePhone,UserPhone,UserEMail,UserAddress,Password,UserType,CompanyID,DeptID,IsLock from t_User_BaseInfo where UserID=@UserID";
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("UserID", Guid.Empty);
                dh.QueryData("t_User_BaseInfo", cmd);

                if (dh.theDataSet.Tables["t_User_BaseInfo"].Rows.Count == 0)
                {
                    throw new Exception("用户不存在！");
                }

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
        /// Adds (IsNew) or updates a user.
        /// </summary>
        public string SaveUserInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                Guid UserID = vhPara.GetValue("UserID", Guid.Empty);

                if (UserID == Guid.Empty)
                {
                    throw new Exception("缺少用户标识！");
                }

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_User_BaseInfo (UserID,UserCode,LoginName,UserName,UserNickName,UserMobilePhone,UserPhone,UserEMail,UserAddress,Password,UserType,CompanyID,DeptID,IsLock) " +
                        "values (@UserID,@UserCode,@LoginName,@UserName,@UserNickName,@UserMobilePhone,@UserPhone,@UserEMail,@UserAddress,@Password,@UserType,@CompanyID,@DeptID,@IsLock)";
                }
                else
                {
                    cmd.CommandText = "update t_User_BaseInfo set UserCode=@UserCode,LoginName=@LoginName,UserName=@UserName,UserNickName=@UserNickName,UserMobilePhone=@UserMobilePhone," +
                        "UserPhone=@UserPhone,UserEMail=@UserEMail,UserAddress=@UserAddress,Password=@Password,UserType=@UserType,CompanyID=@CompanyID,DeptID=@DeptID,IsLock=@IsLock where UserID=@UserID";
                }
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = UserID;
                cmd.Parameters.Add("@UserCode", SqlDbType.NVarChar).Value = vhPara.GetValue("UserCode", "");
                cmd.Parameters.Add("@LoginName", SqlDbType.NVarChar).Value = vhPara.GetValue("LoginName", "");
                cmd.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = vhPara.GetValue("UserName", "");
                cmd.Parameters.Add("@UserNickName", SqlDbType.NVarChar).Value = vhPara.GetValue("UserNickName", "");
                cmd.Parameters.Add("@UserMobilePhone", SqlDbType.NVarChar).Value = vhPara.GetValue("UserMobilePhone", "");
                cmd.Parameters.Add("@UserPhone", SqlDbType.NVarChar).Value = vhPara.GetValue("UserPhone", "");
                cmd.Parameters.Add("@UserEMail", SqlDbType.NVarChar).Value = vhPara.GetValue("UserEMail", "");
                cmd.Parameters.Add("@UserAddress", SqlDbType.NVarChar).Value = vhPara.GetValue("UserAddress", "");
                cmd.Parameters.Add("@Password", SqlDbType.VarChar).Value = vhPara.GetValue("Password", "");
                cmd.Parameters.Add("@UserType", SqlDbType.Int).Value = vhPara.GetValue("UserType", 200);
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = RequestValues.Id(vhPara.GetValue("CompanyID", ""));
                cmd.Parameters.Add("@DeptID", SqlDbType.UniqueIdentifier).Value = RequestValues.Id(vhPara.GetValue("DeptID", ""));
                cmd.Parameters.Add("@IsLock", SqlDbType.Bit).Value = vhPara.GetValue("IsLock", false);
                // one user a login name: the login looks the user up by it
                SqlCommand check = dh.CreateCommand();
                check.CommandText = "select count(*) from t_User_BaseInfo where IsDelete=0 and LoginName=@LoginName and UserID<>@UserID";
                check.Parameters.Add("@LoginName", SqlDbType.NVarChar).Value = vhPara.GetValue("LoginName", "");
                check.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = UserID;
                if (Convert.ToInt32(check.ExecuteScalar()) > 0)
                {
                    throw new Exception("登录名已存在！");
                }
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// The other users, IsSelected where they report to the given user (their superior).
        /// </summary>
        public string GetUserReportTo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select case when ReportTo=@UserID then 1 else 0 end as IsSelected,UserID,UserCode,UserName from t_User_BaseInfo where IsDelete=0 and UserID<>@UserID order by UserCode";
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("UserID", Guid.Empty);
                dh.QueryData("t_User_BaseInfo", cmd);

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
        /// Makes the users selected in DsXML (table t_User_BaseInfo) report to the given user, and no others.
        /// </summary>
        public string SetUserReportTo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("DsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_User_BaseInfo set ReportTo=null where ReportTo=@UserID";
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("UserID", Guid.Empty);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update t_User_BaseInfo set ReportTo=@UserID where UserID=@SubordinateID";
                SqlParameter subordinate = cmd.Parameters.Add("@SubordinateID", SqlDbType.UniqueIdentifier);
                foreach (DataRow dr in RequestValues.Selected(dh, "t_User_BaseInfo"))
                {
                    subordinate.Value = new Guid(dr["UserID"].ToString());
                    cmd.ExecuteNonQuery();
                }

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
