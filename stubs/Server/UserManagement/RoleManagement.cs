// A stand-in for the missing server module Galaxy.Server.UserManagement: roles, their permissions and their users
// (t_Role_BaseInfo, t_Relation_RolePermission, t_Relation_UserRole), as Galaxy.Client.UserManagement's RoleManagement screens call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    public class RoleManagement
    {
        /// <summary>
        /// Roles found by the condition, with their users (v_Role_User) and permissions (v_Role_Permission).
        /// </summary>
        public string QueryRoleInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strWhere = RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "r", "");

                dh.QueryData("t_Role_BaseInfo", "select r.* from t_Role_BaseInfo r" + strWhere + " order by r.RoleCaption");
                dh.QueryData("v_Role_User", "select u.* from v_Role_User u inner join t_Role_BaseInfo r on u.RoleID=r.RoleID" + strWhere + " order by u.UserCode");
                dh.QueryData("v_Role_Permission", "select p.* from v_Role_Permission p inner join t_Role_BaseInfo r on p.RoleID=r.RoleID" + strWhere + " order by p.PermissionCode");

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
        /// Deletes the role (the request data is its RoleID) with its users and permissions.
        /// </summary>
        public string DeleteRole(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@RoleID", SqlDbType.UniqueIdentifier).Value = new Guid(strRequestData);
                cmd.CommandText = "delete from t_Relation_UserRole where RoleID=@RoleID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "delete from t_Relation_RolePermission where RoleID=@RoleID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "delete from t_Role_BaseInfo where RoleID=@RoleID";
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
        /// One role's record for the edit dialog.
        /// </summary>
        public string GetRoleInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select * from t_Role_BaseInfo where RoleID=@RoleID";
                cmd.Parameters.Add("@RoleID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("RoleID", Guid.Empty);
                dh.QueryData("t_Role_BaseInfo", cmd);

                if (dh.theDataSet.Tables["t_Role_BaseInfo"].Rows.Count == 0)
                {
                    throw new Exception("角色不存在！");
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
        /// Adds (IsNew) or updates a role.
        /// </summary>
        public string SaveRoleInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                Guid RoleID = vhPara.GetValue("RoleID", Guid.Empty);

                if (RoleID == Guid.Empty)
                {
                    throw new Exception("缺少角色标识！");
                }

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_Role_BaseInfo (RoleID,RoleCaption,Description) values (@RoleID,@RoleCaption,@Description)";
                }
                else
                {
                    cmd.CommandText = "update t_Role_BaseInfo set RoleCaption=@RoleCaption,Description=@Description where RoleID=@RoleID";
                }
                cmd.Parameters.Add("@RoleID", SqlDbType.UniqueIdentifier).Value = RoleID;
                cmd.Parameters.Add("@RoleCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("RoleCaption", "");
                cmd.Parameters.Add("@Description", SqlDbType.NVarChar).Value = vhPara.GetValue("Description", "");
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
        /// Every permission, IsSelected where the role (by RoleCaption) has it.
        /// </summary>
        public string GetRolePermissions(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select case when exists (select * from t_Relation_RolePermission rp inner join t_Role_BaseInfo r on rp.RoleID=r.RoleID " +
                    "where r.RoleCaption=@RoleCaption and rp.PermissionID=p.PermissionID) then 1 else 0 end as IsSelected," +
                    "p.PermissionID,p.PermissionCode,p.PermissionName,p.PermissionCaption,p.Description from t_Permission_BaseInfo p order by p.PermissionCode";
                cmd.Parameters.Add("@RoleCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("RoleCaption", "");
                dh.QueryData("t_Permission_BaseInfo", cmd);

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
        /// Gives the role (by RoleCaption) the permissions selected in DsXML (table t_Permission_BaseInfo), and no others.
        /// </summary>
        public string SaveRolePermissions(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("DsXML", ""));
                Guid RoleID = GetRoleID(dh, vhPara.GetValue("RoleCaption", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "delete from t_Relation_RolePermission where RoleID=@RoleID";
                cmd.Parameters.Add("@RoleID", SqlDbType.UniqueIdentifier).Value = RoleID;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "insert into t_Relation_RolePermission (RolePermissionID,RoleID,PermissionID) values (@RolePermissionID,@RoleID,@PermissionID)";
                SqlParameter relation = cmd.Parameters.Add("@RolePermissionID", SqlDbType.UniqueIdentifier);
                SqlParameter permission = cmd.Parameters.Add("@PermissionID", SqlDbType.UniqueIdentifier);
                foreach (DataRow dr in RequestValues.Selected(dh, "t_Permission_BaseInfo"))
                {
                    relation.Value = Guid.NewGuid();
                    permission.Value = new Guid(dr["PermissionID"].ToString());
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

        /// <summary>
        /// Every user that is not deleted, IsSelected with the dates of their membership where the role (by RoleCaption) has them.
        /// </summary>
        public string GetRoleUsers(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select case when ur.UserID is null then 0 else 1 end as IsSelected,u.UserID,u.UserCode,u.UserName,ur.StartDate,ur.EndDate " +
                    "from t_User_BaseInfo u left join (select x.UserID,x.StartDate,x.EndDate from t_Relation_UserRole x inner join t_Role_BaseInfo r on x.RoleID=r.RoleID " +
                    "where r.RoleCaption=@RoleCaption) ur on u.UserID=ur.UserID where u.IsDelete=0 order by u.UserCode";
                cmd.Parameters.Add("@RoleCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("RoleCaption", "");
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
        /// Makes the users selected in DsXML (table t_User_BaseInfo: UserID, StartDate, EndDate) the role's users (by
        /// RoleCaption), and no others; a user already in the role keeps its consigner.
        /// </summary>
        public string SaveRoleUsers(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("DsXML", ""));
                Guid RoleID = GetRoleID(dh, vhPara.GetValue("RoleCaption", ""));
                DataRow[] drUsers = RequestValues.Selected(dh, "t_User_BaseInfo");

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select UserID from t_Relation_UserRole where RoleID=@RoleID";
                cmd.Parameters.Add("@RoleID", SqlDbType.UniqueIdentifier).Value = RoleID;
                dh.QueryData("t_Relation_UserRole", cmd);
                DataTable dtBefore = dh.theDataSet.Tables["t_Relation_UserRole"];

                SqlParameter user = cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier);
                cmd.CommandText = "delete from t_Relation_UserRole where RoleID=@RoleID and UserID=@UserID";
                foreach (DataRow dr in dtBefore.Rows)
                {
                    if (Array.Find(drUsers, x => new Guid(x["UserID"].ToString()) == new Guid(dr["UserID"].ToString())) == null)
                    {
                        user.Value = dr["UserID"];
                        cmd.ExecuteNonQuery();
                    }
                }

                SqlParameter start = cmd.Parameters.Add("@StartDate", SqlDbType.DateTime);
                SqlParameter end = cmd.Parameters.Add("@EndDate", SqlDbType.DateTime);
                foreach (DataRow dr in drUsers)
                {
                    user.Value = new Guid(dr["UserID"].ToString());
                    start.Value = RequestValues.Date(dr.Table.Columns.Contains("StartDate") ? dr["StartDate"].ToString() : "");
                    end.Value = RequestValues.Date(dr.Table.Columns.Contains("EndDate") ? dr["EndDate"].ToString() : "");
                    cmd.CommandText = "update t_Relation_UserRole set StartDate=@StartDate,EndDate=@EndDate where RoleID=@RoleID and UserID=@UserID";
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "insert into t_Relation_UserRole (UserID,RoleID,StartDate,EndDate) values (@UserID,@RoleID,@StartDate,@EndDate)";
                        cmd.ExecuteNonQuery();
                    }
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

        private static Guid GetRoleID(dbHelper dh, string strRoleCaption)
        {
            SqlCommand cmd = dh.CreateCommand();
            cmd.CommandText = "select RoleID from t_Role_BaseInfo where RoleCaption=@RoleCaption";
            cmd.Parameters.Add("@RoleCaption", SqlDbType.NVarChar).Value = strRoleCaption;
            object objRoleID = cmd.ExecuteScalar();

            if (objRoleID == null || objRoleID == DBNull.Value)
            {
                throw new Exception("角色不存在！");
            }

            return new Guid(objRoleID.ToString());
        }
    }
}
