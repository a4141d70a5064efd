/*
 * Typed dataset with one table, t_Company_BaseInfo. The constructor creates the table and
 * registers it in the dataset's Tables. The property returns that same instance, so rows added
 * through either path land in one table.
 */
using System;
using System.Data;

namespace Galaxy.Client.UserManagement.CompanyManagement
{
    /// <summary>
    /// 公司列表数据集：t_Company_BaseInfo，与服务器 Galaxy.Server.UserManagement.CompanyManagement.QueryCompanyInfo 查询的表同名同列
    /// </summary>
    public class dsCompany : DataSet
    {
        private t_Company_BaseInfoDataTable _t_Company_BaseInfo;

        public dsCompany()
        {
            this.DataSetName = "dsCompany";
            _t_Company_BaseInfo = new t_Company_BaseInfoDataTable();
            this.Tables.Add(_t_Company_BaseInfo);
        }

        public t_Company_BaseInfoDataTable t_Company_BaseInfo { get { return _t_Company_BaseInfo; } }

        /// <summary>
        /// 公司信息：IsDeleted 为已删除（列表只列未删除的公司）
        /// </summary>
        public class t_Company_BaseInfoDataTable : DataTable
        {
            public t_Company_BaseInfoDataTable() : base("t_Company_BaseInfo")
            {
                // The company has both a Guid ID and an integer ID, held in separate columns.
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("CompanyIntID", typeof(int));
                Columns.Add("CompanyCode", typeof(string));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("CompanyShortName", typeof(string));
                Columns.Add("CompanyAddress", typeof(string));
                Columns.Add("ContactPhone", typeof(string));
                Columns.Add("PostCode", typeof(string));
                Columns.Add("IsDeleted", typeof(bool));
            }

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so copies keep this typed table and
            /// its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_Company_BaseInfoDataTable(); }
        }
    }
}
