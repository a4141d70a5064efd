using System;
using System.Data;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// A customer's market record (v_CustomerInfomarket) with its open receivables below; the invoicing and
    /// invoice-stock screens open it for the customer they show.
    /// </summary>
    public class frmCustomerInfo : frmGridView
    {
        public frmCustomerInfo(string CustomerID) : this(Convert.ToInt32(CustomerID), "")
        {
        }

        public frmCustomerInfo(int CustomerID, string CustomerName)
        {
            DataTable dt = SQL.GetDataTable(string.Format("select * from v_CustomerInfomarket where im_customerid={0}", CustomerID));
            // The one customer row is shown as field / value pairs.
            DataTable dtInfo = new DataTable("客户信息");
            dtInfo.Columns.Add("项目");
            dtInfo.Columns.Add("内容");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    dtInfo.Rows.Add(col.ColumnName, dt.Rows[0][col].ToString());
                }
                if (CustomerName == "") CustomerName = dt.Rows[0]["cm_fullname"].ToString();
            }
            ShowTable(dtInfo);
            this.Text = "客户信息 " + CustomerName;
            AddButton("应收明细", () =>
            {
                ShowTable(SQL.GetDataTable(string.Format("select * from v_Receivables where 客户ID={0} order by 应收ID", CustomerID)));
            });
            AddButton("客户信息", () => { ShowTable(dtInfo); });
        }
    }
}
