/*
 * Holds one user's profile and loads it from the v_Users view by the numeric id of the signed-in
 * Galaxy user. Each read of CurrentCCCUser performs a lookup, which DBFreeCCC caches for 120
 * minutes. DBHelper uses it to supply @userid to every procedure call.
 */
using System;
using System.Data;

namespace Galaxy.Client.FreeCCC
{
    public class User
    {
        public string userId { get; set; }
        public string name { get; set; }
        public string location { get; set; }
        public string orgId { get; set; }
        public string orgCategoryId { get; set; }
        public string orgCategory { get; set; }
        public string orgName { get; set; }
        public string reportToUserId { get; set; }
        public string reportToUserName { get; set; }

        public static User GetCCCUserInfo(string strGalaxyUserIntId)
        {
            User u = new User();
            long galaxyUserIntId;
            // A non-numeric id returns a User whose fields are all null, and only the parsed
            // number is put into the SQL text.
            if (!long.TryParse(strGalaxyUserIntId, out galaxyUserIntId))
            {
                return u;
            }
            DataTable dt = DBFreeCCC.GetDataTable("select * from v_Users where GalaxyUserIntId=" + galaxyUserIntId, 120);
            // With no matching row, or a failed query that returns null, the fields stay null.
            // When rows exist, only the first one is read.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                u.userId = dr["用户ID"].ToString();
                u.name = dr["姓名"].ToString();
                u.location = dr["位置"].ToString();
                u.orgId = dr["机构ID"].ToString();
                u.orgCategoryId = dr["机构类型ID"].ToString();
                u.orgCategory = dr["机构类型"].ToString();
                u.orgName = dr["机构名称"].ToString();
                u.reportToUserId = dr["上级领导ID"].ToString();
                u.reportToUserName = dr["上级领导"].ToString();
            }
            return u;
        }
        public static User CurrentCCCUser
        {
            get
            {
                return GetCCCUserInfo(Environment.UserManagement.CurrentUser.UserIntId);
            }
        }
        
    }

    
}
