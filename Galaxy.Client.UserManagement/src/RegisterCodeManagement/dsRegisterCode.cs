/*
 * Typed dataset holding two tables: registration codes and the machine codes recorded per user.
 * The constructor creates both tables and adds them in that order. The properties return the same
 * instances, so typed access and Tables access share data.
 */
using System;
using System.Data;

namespace Galaxy.Client.UserManagement.RegisterCodeManagement
{
    /// <summary>
    /// 注册码和机器码数据集：v_RegisterCode_Info（注册码）、v_MachineCode_List（机器码），
    /// 与服务器 Galaxy.Server.UserManagement.RegisterCodeManagement 查询的视图同名同列
    /// </summary>
    public class dsRegisterCode : DataSet
    {
        private v_RegisterCode_InfoDataTable _v_RegisterCode_Info;
        private v_MachineCode_ListDataTable _v_MachineCode_List;

        public dsRegisterCode()
        {
            this.DataSetName = "dsRegisterCode";
            // Both tables are created before either is added; the order of Tables is registration
            // codes first, then machine codes.
            _v_RegisterCode_Info = new v_RegisterCode_InfoDataTable();
            _v_MachineCode_List = new v_MachineCode_ListDataTable();
            this.Tables.Add(_v_RegisterCode_Info);
            this.Tables.Add(_v_MachineCode_List);
        }

        public v_RegisterCode_InfoDataTable v_RegisterCode_Info { get { return _v_RegisterCode_Info; } }
        public v_MachineCode_ListDataTable v_MachineCode_List { get { return _v_MachineCode_List; } }

        /// <summary>
        /// 注册码：MachineCode 为注册码所绑定的机器，IsInvalid 为已设为无效
        /// </summary>
        public class v_RegisterCode_InfoDataTable : DataTable
        {
            public v_RegisterCode_InfoDataTable() : base("v_RegisterCode_Info")
            {
                // The registration code itself is a Guid, while the machine it is bound to is
                // plain text.
                Columns.Add("RegisterCode", typeof(Guid));
                Columns.Add("MachineCode", typeof(string));
                Columns.Add("IsOpen", typeof(bool));
                Columns.Add("IsInvalid", typeof(bool));
                // The date columns allow DBNull by default, so a code may have no start or end
                // date.
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("EndDate", typeof(DateTime));
                Columns.Add("CompanyCode", typeof(string));
                Columns.Add("CompanyName", typeof(string));
            }

            /// <summary>
            /// Keeps the typed table when DataTable.Clone or Copy builds a new instance.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_RegisterCode_InfoDataTable(); }
        }

        /// <summary>
        /// 机器码：用户登录时记录，IsAllowed 为已授权（StartDate 至 EndDate 期间），imputtime 为申请时间
        /// </summary>
        public class v_MachineCode_ListDataTable : DataTable
        {
            public v_MachineCode_ListDataTable() : base("v_MachineCode_List")
            {
                // A machine code can appear on several rows, one per user; frmMachineCodeInfo
                // joins those users' names for display.
                Columns.Add("UserID", typeof(Guid));
                Columns.Add("UserCode", typeof(string));
                Columns.Add("UserName", typeof(string));
                // This is the text key frmMachineCodeInfo uses to load and save a machine's
                // authorization.
                Columns.Add("MachineCode", typeof(string));
                Columns.Add("IsAllowed", typeof(bool));
                Columns.Add("HostName", typeof(string));
                Columns.Add("LocalIP", typeof(string));
                Columns.Add("InternetIP", typeof(string));
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("EndDate", typeof(DateTime));
                Columns.Add("imputtime", typeof(DateTime));
            }

            /// <summary>
            /// Keeps the typed table when DataTable.Clone or Copy builds a new instance.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_MachineCode_ListDataTable(); }
        }
    }
}
