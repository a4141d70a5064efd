/*
 * Defines a DataSet with two fixed-schema tables that the export-receipt screens fill from server
 * XML. The constructor builds each table and adds it to Tables, and the properties hand back those
 * same instances, so rows read through ReadXml land in the objects callers hold. Column names and
 * types must match the server's result for ReadXml to place values. Captions on the contract table
 * only label columns and play no part in that matching.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Operation
{
    /// <summary>
    /// 收汇配证数据集：vi_Dalbero_ExpExchangeMemo（收汇记录及其分配情况）、vi_Dalbero_ExpExchangeContract（可配证的出口合同），
    /// 与服务器 Galaxy.Server.Dalbero.Operation 的查询同名同列
    /// </summary>
    public class dsOperation : DataSet
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so the property always returns the
        /// table registered in Tables.
        /// </summary>
        private vi_Dalbero_ExpExchangeMemoDataTable _vi_Dalbero_ExpExchangeMemo;
        private vi_Dalbero_ExpExchangeContractDataTable _vi_Dalbero_ExpExchangeContract;

        public dsOperation()
        {
            this.DataSetName = "dsOperation";
            _vi_Dalbero_ExpExchangeMemo = new vi_Dalbero_ExpExchangeMemoDataTable();
            this.Tables.Add(_vi_Dalbero_ExpExchangeMemo);
            _vi_Dalbero_ExpExchangeContract = new vi_Dalbero_ExpExchangeContractDataTable();
            this.Tables.Add(_vi_Dalbero_ExpExchangeContract);
        }

        public vi_Dalbero_ExpExchangeMemoDataTable vi_Dalbero_ExpExchangeMemo { get { return _vi_Dalbero_ExpExchangeMemo; } }

        public vi_Dalbero_ExpExchangeContractDataTable vi_Dalbero_ExpExchangeContract { get { return _vi_Dalbero_ExpExchangeContract; } }

        /// <summary>
        /// Receipt rows; the Chinese field names are used directly as column names, with no
        /// captions set.
        /// </summary>
        public class vi_Dalbero_ExpExchangeMemoDataTable : DataTable
        {
            public vi_Dalbero_ExpExchangeMemoDataTable() : base("vi_Dalbero_ExpExchangeMemo")
            {
                Columns.Add("编号", typeof(int));
                Columns.Add("收汇日期", typeof(DateTime));
                Columns.Add("来款客户", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("收汇金额", typeof(decimal));
                Columns.Add("汇率", typeof(decimal));
                Columns.Add("收汇RMB金额", typeof(decimal));
                Columns.Add("来款客户编号", typeof(int));
                Columns.Add("财务确认日期", typeof(DateTime));
                Columns.Add("来款编号", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("收汇总金额", typeof(decimal));
                Columns.Add("剩余收汇金额", typeof(decimal));
                Columns.Add("扣款金额", typeof(decimal));
                Columns.Add("剩余扣款金额", typeof(decimal));
                Columns.Add("分配员工", typeof(string));
                Columns.Add("分配时间", typeof(DateTime));
            }

            /// <summary>
            /// DataTable.Clone and Copy build their result through CreateInstance, so this override
            /// keeps copies typed as this class with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_Dalbero_ExpExchangeMemoDataTable(); }
        }

        /// <summary>
        /// 收汇的来款客户名下的出口合同；配证金额由配证窗口填写。
        /// </summary>
        public class vi_Dalbero_ExpExchangeContractDataTable : DataTable
        {
            public vi_Dalbero_ExpExchangeContractDataTable() : base("vi_Dalbero_ExpExchangeContract")
            {
                Columns.Add("ch_ID", typeof(int)).Caption = "编号";
                Columns.Add("ch_ContractNo", typeof(string)).Caption = "外销合同号";
                Columns.Add("ch_ExpSalesInvoiceNo", typeof(string)).Caption = "外销发票号";
                Columns.Add("ch_TotalPrice", typeof(decimal)).Caption = "合同金额";
                // MatchAmount is DBNull on each row read from the server unless the XML carries
                // it; frmExpExchangeEdit.Save counts DBNull as zero when summing.
                Columns.Add("MatchAmount", typeof(decimal)).Caption = "配证金额";
            }

            protected override DataTable CreateInstance() { return new vi_Dalbero_ExpExchangeContractDataTable(); }
        }
    }
}
