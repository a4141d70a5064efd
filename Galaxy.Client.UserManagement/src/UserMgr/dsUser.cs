/*
 * Defines a typed dataset holding one table, v_UserInfo, whose columns are fixed in code so that
 * rows loaded into it land in typed columns. The constructor creates the table once and the
 * read-only property hands out that same instance.
 */
using System;
using System.Data;

namespace Galaxy.Client.UserManagement.UserMgr
{
    /// <summary>
    /// 用户列表数据集：v_UserInfo，与服务器 Galaxy.Server.UserManagement.UserMgr.QueryUserInfo 查询的视图同名同列
    /// </summary>
    public class dsUser : DataSet
    {
        private v_UserInfoDataTable _v_UserInfo;

        public dsUser()
        {
            this.DataSetName = "dsUser";
            _v_UserInfo = new v_UserInfoDataTable();
            // The table is added to Tables as well as kept in the field, so the v_UserInfo
            // property and Tables["v_UserInfo"] are the same table.
            this.Tables.Add(_v_UserInfo);
        }

        public v_UserInfoDataTable v_UserInfo { get { return _v_UserInfo; } }

        /// <summary>
        /// 用户信息：ReportTo 为上级的姓名
        /// </summary>
        public class v_UserInfoDataTable : DataTable
        {
            public v_UserInfoDataTable() : base("v_UserInfo")
            {
                Columns.Add("UserID", typeof(Guid));
                Columns.Add("UserIntID", typeof(int));
                Columns.Add("UserCode", typeof(string));
                Columns.Add("LoginName", typeof(string));
                Columns.Add("UserName", typeof(string));
                Columns.Add("UserNickName", typeof(string));
                Columns.Add("UserMobilePhone", typeof(string));
                Columns.Add("UserPhone", typeof(string));
                Columns.Add("UserEmail", typeof(string));
                Columns.Add("UserAddress", typeof(string));
                Columns.Add("UserType", typeof(int));
                Columns.Add("IsLock", typeof(bool));
                Columns.Add("IsDelete", typeof(bool));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("DeptName", typeof(string));
                Columns.Add("ReportTo", typeof(string));
            }

            /// <summary>
            /// DataTable.Clone and Copy call this, so a copy is again a v_UserInfoDataTable with
            /// all sixteen columns rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_UserInfoDataTable(); }
        }
    }
}
