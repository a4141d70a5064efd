/*
 * Defines a DataSet with two tables for query screens: a ledger table declared through DataColumn
 * fields, and an exchange-difference table with fixed Chinese columns. The constructor creates
 * each table, adds it to Tables and keeps it in a field, so the properties return the instances
 * that rows are read into. Names and types must match the server's result for the data to load
 * into the right columns. A delegate and an event-args class carry a typed ledger row and its
 * DataRowAction to handlers of ledger row events.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Query
{
    /// <summary>
    /// 查询数据集：台帐 v_BookAccount（列与事件在 dsQuery.Designer.cs）、汇差按合同与供应商 vi_Dalbero_ExpHuiCha_ByContractSupplier，
    /// 与服务器 Galaxy.Server.Dalbero.Query 的查询同名同列。
    /// </summary>
    public partial class dsQuery : DataSet
    {
        private v_BookAccountDataTable _v_BookAccount;
        private vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable _vi_Dalbero_ExpHuiCha_ByContractSupplier;

        public dsQuery()
        {
            this.DataSetName = "dsQuery";
            _v_BookAccount = new v_BookAccountDataTable();
            this.Tables.Add(_v_BookAccount);
            _vi_Dalbero_ExpHuiCha_ByContractSupplier = new vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable();
            this.Tables.Add(_vi_Dalbero_ExpHuiCha_ByContractSupplier);
        }

        public v_BookAccountDataTable v_BookAccount { get { return _v_BookAccount; } }

        public vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable vi_Dalbero_ExpHuiCha_ByContractSupplier { get { return _vi_Dalbero_ExpHuiCha_ByContractSupplier; } }

        /// <summary>
        /// Handlers receive the changed row already typed as v_BookAccountRow through the event
        /// args, rather than as a plain DataRow.
        /// </summary>
        public delegate void v_BookAccountRowChangeEventHandler(object sender, v_BookAccountRowChangeEvent e);

        public partial class v_BookAccountDataTable
        {
            /// <summary>
            /// Holds one DataColumn per ledger column; names ending in 1, such as RMBAmount1, are
            /// distinct columns beside their counterparts, not aliases.
            /// </summary>
            private DataColumn columnid_ID;
            private DataColumn columnid_QinDan;
            private DataColumn columnid_QinDanItemNo;
            private DataColumn columncp_Company;
            private DataColumn columnid_HeFangDan;
            private DataColumn columnid_ZuoYeDan;
            private DataColumn columnid_LaiYuanDan;
            private DataColumn columnid_LaiYuanDanItemNo;
            private DataColumn columnbd_CustomsItem;
            private DataColumn columnid_HSNo;
            private DataColumn columnid_Descripition;
            private DataColumn columnOriginCountry;
            private DataColumn columnid_ImpExp;
            private DataColumn columnid_Qty;
            private DataColumn columnmt_CHUnit;
            private DataColumn columnid_Amount;
            private DataColumn columnid_Currency;
            private DataColumn columnid_NetWeight;
            private DataColumn columnid_GrossWeight;
            private DataColumn columnid_Packages;
            private DataColumn columnid_ReleaseDT;
            private DataColumn columnid_BU;
            private DataColumn columnPurchaser;
            private DataColumn columnRemark;
            private DataColumn columnch_ContractNo;
            private DataColumn columnch_ExpCAVFormNo;
            private DataColumn columnch_ExpSalesInvoiceNo;
            private DataColumn columnfi_InvoiceNo;
            private DataColumn columnch_ImpCustomsNo;
            private DataColumn columndc_Settlement100ToRMBRate;
            private DataColumn columndc_ContractNo;
            private DataColumn columnRMBAmount;
            private DataColumn columnRMBAmount1;
            private DataColumn columndc_VATRate;
            private DataColumn columnig_100TaxRefundRate;
            private DataColumn columnig_100TaxRefundRate1;
            private DataColumn columnTaxRefundAmount;
            private DataColumn columnTaxRefundAmount1;
            private DataColumn columndc_AgentRate;
            private DataColumn columnAgentFee;

            public v_BookAccountDataTable()
            {
                // TableName is set before InitClass runs, so the table carries the name
                // v_BookAccount that the DataSet uses to match incoming data.
                this.TableName = "v_BookAccount";
                this.InitClass();
            }
        }

        /// <summary>台帐的一行（清单项次）。</summary>
        public class v_BookAccountRow : DataRow
        {
            /// <summary>
            /// Internal and taking a DataRowBuilder, so rows are created by the table and cannot be
            /// built with new from outside the assembly.
            /// </summary>
            internal v_BookAccountRow(DataRowBuilder rb) : base(rb) { }
        }

        public class v_BookAccountRowChangeEvent : EventArgs
        {
            public v_BookAccountRowChangeEvent(v_BookAccountRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            /// <summary>
            /// Private setters keep Row and Action fixed to the values passed to the constructor.
            /// </summary>
            public v_BookAccountRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// 汇差按合同与供应商：每个出口合同、每个供应商的收汇金额与支付货款金额之差。
        /// </summary>
        public class vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable : DataTable
        {
            /// <summary>
            /// Holds only what the server sends; no column has an Expression, so 汇差 is not computed
            /// here and stays as delivered.
            /// </summary>
            public vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable() : base("vi_Dalbero_ExpHuiCha_ByContractSupplier")
            {
                Columns.Add("客户编号", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("合同编号", typeof(string));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("供应商名称", typeof(string));
                Columns.Add("收汇金额", typeof(decimal));
                Columns.Add("支付货款金额", typeof(decimal));
                Columns.Add("汇差", typeof(decimal));
            }

            /// <summary>
            /// Keeps Clone and Copy typed as this table with the same eight columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_Dalbero_ExpHuiCha_ByContractSupplierDataTable(); }
        }
    }
}
