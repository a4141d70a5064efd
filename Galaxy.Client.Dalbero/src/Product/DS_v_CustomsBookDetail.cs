/*
 * Defines a DataSet holding one fixed-schema table of customs-book items. Its column names and
 * types must match the server's result so that read or merged rows land in the right columns. The
 * property returns the same table instance the constructor registered in Tables.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Product
{
    /// <summary>
    /// 产品库数据集：v_CustomsBookDetail（手册备案料件及其手册、客户、单位），与服务器 Galaxy.Server.Dalbero.Product.Query
    /// 查询的表同名同列
    /// </summary>
    public class DS_v_CustomsBookDetail : DataSet
    {
        private v_CustomsBookDetailDataTable _v_CustomsBookDetail;

        public DS_v_CustomsBookDetail()
        {
            this.DataSetName = "DS_v_CustomsBookDetail";
            _v_CustomsBookDetail = new v_CustomsBookDetailDataTable();
            this.Tables.Add(_v_CustomsBookDetail);
        }

        public v_CustomsBookDetailDataTable v_CustomsBookDetail { get { return _v_CustomsBookDetail; } }

        public class v_CustomsBookDetailDataTable : DataTable
        {
            public v_CustomsBookDetailDataTable() : base("v_CustomsBookDetail")
            {
                // Columns with a Caption carry a Chinese label; the ID columns and bd_Confirm have
                // none and keep their column names.
                Columns.Add("bd_ID", typeof(int)).Caption = "编号";
                Columns.Add("bd_CustomsBookID", typeof(int));
                Columns.Add("bd_CustomsItem", typeof(int)).Caption = "项号";
                Columns.Add("bd_HSNo", typeof(string)).Caption = "商品编码";
                Columns.Add("bd_Description", typeof(string)).Caption = "品名";
                Columns.Add("bd_Specification", typeof(string)).Caption = "规格";
                Columns.Add("bd_UnitID", typeof(int));
                Columns.Add("bd_HSUnit1ID", typeof(int));
                Columns.Add("bd_100TaxRefundRate", typeof(decimal)).Caption = "退税率";
                Columns.Add("bd_CustomsSupervision", typeof(string)).Caption = "监管条件";
                Columns.Add("bd_CIQ", typeof(string)).Caption = "商检";
                Columns.Add("bd_Remark", typeof(string)).Caption = "备注";
                Columns.Add("cb_CustomerID", typeof(int));
                Columns.Add("cm_ShortName", typeof(string)).Caption = "客户";
                Columns.Add("cb_CustomsNo", typeof(string)).Caption = "手册号";
                Columns.Add("mt_CHUnit1", typeof(string)).Caption = "单位";
                Columns.Add("mt_CHUnit2", typeof(string)).Caption = "法定单位";
                // bd_Confirm is a bool column, so a row may hold true, false or DBNull.
                Columns.Add("bd_Confirm", typeof(bool));
            }

            /// <summary>
            /// Lets Clone and Copy return this typed table with its columns rather than a plain
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_CustomsBookDetailDataTable(); }
        }
    }
}
