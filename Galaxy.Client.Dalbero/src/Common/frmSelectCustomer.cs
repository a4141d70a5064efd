/*
 * A customer picker built on frmSelect: it loads customer ID and full name sorted by name, with
 * the captions as column names. The two properties read the chosen rows back from ReturnValue in
 * that table's row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Environment.CommonForm;

namespace Galaxy.Client.Dalbero.Common
{
    /// <summary>
    /// 选择客户（Customer 表，经 Galaxy.Server.Dalbero.Common.QueryBySqlString 取得）。确定后 CustomerID、FullName
    /// 依次为所选客户（单选时一个）。
    /// </summary>
    public class frmSelectCustomer : frmSelect
    {
        /// <summary>
        /// The aliases are the column names that the constructor and both properties look up, so
        /// they must stay in step.
        /// </summary>
        private const string strSQL = "select cm_CustomerID as 客户ID, cm_FullName as 客户名称 from Customer order by cm_FullName";

        public frmSelectCustomer(bool MultiSelect)
            : base("选择客户", App.GetDataTableBySql(strSQL), MultiSelect, "客户ID", true)
        {
        }

        public List<int> CustomerID
        {
            get
            {
                List<int> list = new List<int>();
                // Each ID goes through Convert.ToInt32, and an empty selection gives an empty
                // list.
                foreach (DataRow r in ReturnValue.Rows) list.Add(Convert.ToInt32(r["客户ID"]));
                return list;
            }
        }

        public List<string> FullName
        {
            get
            {
                List<string> list = new List<string>();
                foreach (DataRow r in ReturnValue.Rows) list.Add(r["客户名称"].ToString());
                return list;
            }
        }
    }
}
