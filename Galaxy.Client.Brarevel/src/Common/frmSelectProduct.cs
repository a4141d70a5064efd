/*
 * Loads products for one customer, or for every customer when the ID is 0, into the base selection
 * grid. After selection, each column of the chosen rows is exposed as a list in row order, so
 * index i of every list describes the same product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 选择产品: the customer's WMS products (all customers for 0); the chosen rows' fields are read back
    /// as parallel lists.
    /// </summary>
    public class frmSelectProduct : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        /// <summary>
        /// For example, CustomerID 12 appends " where pd_CustomerID=12". The column aliases are the
        /// keys GetColumn reads, so renaming one means changing both places.
        /// </summary>
        public frmSelectProduct(int CustomerID)
            : base("选择产品", SQL.GetDataTable("select pd_ProductID as 产品ID, pd_SKU as SKU, pd_DescriptionCH as 产品中文名称, pd_Unit as 单位, pd_COO as 原产地 from wmsProduct"
                + (CustomerID == 0 ? "" : " where pd_CustomerID=" + CustomerID.ToString()) + " order by pd_SKU"), true, "产品ID", true)
        {
        }

        public List<string> SKU { get { return GetColumn("SKU"); } }

        public List<string> ProductID { get { return GetColumn("产品ID"); } }

        public List<string> ProductDescCH { get { return GetColumn("产品中文名称"); } }

        public List<string> ProductUnit { get { return GetColumn("单位"); } }

        public List<string> ProductCO { get { return GetColumn("原产地"); } }

        /// <summary>
        /// Walks ReturnValue in row order; a DBNull cell becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private List<string> GetColumn(string strColumn)
        {
            List<string> list = new List<string>();
            foreach (DataRow dr in ReturnValue.Rows)
                list.Add(Convert.ToString(dr[strColumn]));
            return list;
        }
    }
}
