/*
 * Defines a typed DataSet of three tables whose names and columns are built in code rather than
 * read from a schema. The constructor creates each table, adds all three to Tables, and only then
 * adds the two relations that link role users and role permissions to roles by RoleID. Both
 * relations pass false for createConstraints, so no unique or foreign key constraint is made.
 * Duplicate RoleIDs in t_Role_BaseInfo and child rows without a parent role are therefore
 * accepted. Each table overrides CreateInstance so that tables made by DataTable cloning keep the
 * typed subclass.
 */
using System;
using System.Data;

namespace Galaxy.Client.UserManagement.RoleManagement
{
    /// <summary>
    /// 角色数据集：t_Role_BaseInfo（角色）、v_Role_User（角色的用户）、v_Role_Permission（角色的权限），
    /// 与服务器 Galaxy.Server.UserManagement.RoleManagement.QueryRoleInfo 查询的表和视图同名同列
    /// </summary>
    public class dsRole : DataSet
    {
        /// <summary>
        /// These are the same instances held in Tables and returned by the properties below, so
        /// both routes reach the same rows.
        /// </summary>
        private t_Role_BaseInfoDataTable _t_Role_BaseInfo;
        private v_Role_UserDataTable _v_Role_User;
        private v_Role_PermissionDataTable _v_Role_Permission;

        public dsRole()
        {
            // DataSetName is the root element name when the set is written as XML.
            this.DataSetName = "dsRole";
            _t_Role_BaseInfo = new t_Role_BaseInfoDataTable();
            _v_Role_User = new v_Role_UserDataTable();
            _v_Role_Permission = new v_Role_PermissionDataTable();
            // The tables must belong to this set before the relations are added, since a
            // DataRelation needs both columns in tables of the same DataSet.
            this.Tables.Add(_t_Role_BaseInfo);
            this.Tables.Add(_v_Role_User);
            this.Tables.Add(_v_Role_Permission);
            // The relation names are the band keys the role grid binds to.
            this.Relations.Add(new DataRelation("t_Role_BaseInfo_v_Role_User", _t_Role_BaseInfo.Columns["RoleID"], _v_Role_User.Columns["RoleID"], false));
            this.Relations.Add(new DataRelation("t_Role_BaseInfo_v_Role_Permission", _t_Role_BaseInfo.Columns["RoleID"], _v_Role_Permission.Columns["RoleID"], false));
        }

        public t_Role_BaseInfoDataTable t_Role_BaseInfo { get { return _t_Role_BaseInfo; } }
        public v_Role_UserDataTable v_Role_User { get { return _v_Role_User; } }
        public v_Role_PermissionDataTable v_Role_Permission { get { return _v_Role_Permission; } }

        /// <summary>
        /// 角色
        /// </summary>
        public class t_Role_BaseInfoDataTable : DataTable
        {
            /// <summary>
            /// The table name given to the base constructor is what ReadXml matches elements
            /// against, so it must equal the server's table name.
            /// </summary>
            public t_Role_BaseInfoDataTable() : base("t_Role_BaseInfo")
            {
                // RoleID is typed Guid in all three tables, so the relations compare Guid values,
                // and XML text for it must parse as a Guid.
                Columns.Add("RoleID", typeof(Guid));
                Columns.Add("RoleCaption", typeof(string));
                Columns.Add("Description", typeof(string));
            }

            /// <summary>
            /// Returning the subclass makes cloned tables typed instances rather than plain
            /// DataTable objects.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_Role_BaseInfoDataTable(); }
        }

        /// <summary>
        /// 角色的用户：StartDate 至 EndDate 期间有效，Consigner 为委托人的姓名
        /// </summary>
        public class v_Role_UserDataTable : DataTable
        {
            public v_Role_UserDataTable() : base("v_Role_User")
            {
                Columns.Add("RoleID", typeof(Guid));
                Columns.Add("UserID", typeof(Guid));
                Columns.Add("UserCode", typeof(string));
                Columns.Add("IsLock", typeof(bool));
                Columns.Add("UserName", typeof(string));
                Columns.Add("UserNickName", typeof(string));
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("EndDate", typeof(DateTime));
                Columns.Add("ConsignerID", typeof(Guid));
                Columns.Add("Consigner", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Role_UserDataTable(); }
        }

        /// <summary>
        /// 角色的权限
        /// </summary>
        public class v_Role_PermissionDataTable : DataTable
        {
            public v_Role_PermissionDataTable() : base("v_Role_Permission")
            {
                // RolePermissionID identifies one role-to-permission row, while RoleID ties that
                // row to its parent role through the relation.
                Columns.Add("RolePermissionID", typeof(Guid));
                Columns.Add("RoleID", typeof(Guid));
                Columns.Add("PermissionID", typeof(Guid));
                Columns.Add("PermissionCode", typeof(string));
                Columns.Add("PermissionName", typeof(string));
                Columns.Add("PermissionCaption", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("Enabled", typeof(bool));
                Columns.Add("Opened", typeof(bool));
            }

            protected override DataTable CreateInstance() { return new v_Role_PermissionDataTable(); }
        }
    }
}
