using System;
using System.Data;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// </summary>
    public partial class dsRecPay : DataSet
    {
        private v_BusinessPayDataTable _v_BusinessPay;
        private v_BusinessPay_ContractDataTable _v_BusinessPay_Contract;
        private v_ContractPayDataTable _v_ContractPay;
        private v_BusinessRecDataTable _v_BusinessRec;
        private v_PayInvoiceDataTable _v_PayInvoice;
        private v_PayListDataTable _v_PayList;
        private ContractPayDataTable _ContractPay;
        private ContractPayUnConfirmDataTable _ContractPayUnConfirm;

        public dsRecPay()
        {
            this.DataSetName = "dsRecPay";
            _v_BusinessPay = new v_BusinessPayDataTable();
            this.Tables.Add(_v_BusinessPay);
            _v_BusinessPay_Contract = new v_BusinessPay_ContractDataTable();
            this.Tables.Add(_v_BusinessPay_Contract);
            _v_ContractPay = new v_ContractPayDataTable();
            this.Tables.Add(_v_ContractPay);
            _v_BusinessRec = new v_BusinessRecDataTable();
            this.Tables.Add(_v_BusinessRec);
            _v_PayInvoice = new v_PayInvoiceDataTable();
            this.Tables.Add(_v_PayInvoice);
            _v_PayList = new v_PayListDataTable();
            this.Tables.Add(_v_PayList);
            _ContractPay = new ContractPayDataTable();
            this.Tables.Add(_ContractPay);
            _ContractPayUnConfirm = new ContractPayUnConfirmDataTable();
            this.Tables.Add(_ContractPayUnConfirm);
        }

        public v_BusinessPayDataTable v_BusinessPay { get { return _v_BusinessPay; } }

        public v_BusinessPay_ContractDataTable v_BusinessPay_Contract { get { return _v_BusinessPay_Contract; } }

        public v_ContractPayDataTable v_ContractPay { get { return _v_ContractPay; } }

        public v_BusinessRecDataTable v_BusinessRec { get { return _v_BusinessRec; } }

        public v_PayInvoiceDataTable v_PayInvoice { get { return _v_PayInvoice; } }

        public v_PayListDataTable v_PayList { get { return _v_PayList; } }

        public ContractPayDataTable ContractPay { get { return _ContractPay; } }

        public ContractPayUnConfirmDataTable ContractPayUnConfirm { get { return _ContractPayUnConfirm; } }

        public class v_BusinessPayDataTable : DataTable
        {
            public v_BusinessPayDataTable() : base("v_BusinessPay")
            {
                Columns.Add("业务类型", typeof(string));
                Columns.Add("付款类型", typeof(string));
                Columns.Add("垫款金额CNY", typeof(decimal));
                Columns.Add("备注", typeof(string));
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("支付摘要", typeof(string));
                Columns.Add("支付方式", typeof(string));
                Columns.Add("支付项目", typeof(string));
                Columns.Add("支出类型", typeof(string));
                Columns.Add("收款人", typeof(string));
                Columns.Add("收款帐号", typeof(string));
                Columns.Add("收款银行", typeof(string));
                Columns.Add("申请人", typeof(string));
                Columns.Add("申请日期", typeof(string));
                Columns.Add("金额", typeof(decimal));
            }

            public v_BusinessPayRow this[int index] { get { return (v_BusinessPayRow)Rows[index]; } }

            public v_BusinessPayRow Newv_BusinessPayRow() { return (v_BusinessPayRow)NewRow(); }

            public void Addv_BusinessPayRow(v_BusinessPayRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessPayRow(builder); }

            protected override Type GetRowType() { return typeof(v_BusinessPayRow); }

            protected override DataTable CreateInstance() { return new v_BusinessPayDataTable(); }
        }

        public class v_BusinessPayRow : DataRow
        {
            internal v_BusinessPayRow(DataRowBuilder builder) : base(builder) { }

            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 付款类型 { get { return (string)this["付款类型"]; } set { this["付款类型"] = value; } }
            public decimal 垫款金额CNY { get { return (decimal)this["垫款金额CNY"]; } set { this["垫款金额CNY"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 支付摘要 { get { return (string)this["支付摘要"]; } set { this["支付摘要"] = value; } }
            public string 支付方式 { get { return (string)this["支付方式"]; } set { this["支付方式"] = value; } }
            public string 支付项目 { get { return (string)this["支付项目"]; } set { this["支付项目"] = value; } }
            public string 支出类型 { get { return (string)this["支出类型"]; } set { this["支出类型"] = value; } }
            public string 收款人 { get { return (string)this["收款人"]; } set { this["收款人"] = value; } }
            public string 收款帐号 { get { return (string)this["收款帐号"]; } set { this["收款帐号"] = value; } }
            public string 收款银行 { get { return (string)this["收款银行"]; } set { this["收款银行"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public string 申请日期 { get { return (string)this["申请日期"]; } set { this["申请日期"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }

            public bool Is备注Null() { return IsNull("备注"); }
            public void Set备注Null() { this["备注"] = DBNull.Value; }
            public bool Is支付摘要Null() { return IsNull("支付摘要"); }
            public void Set支付摘要Null() { this["支付摘要"] = DBNull.Value; }
            public bool Is收款帐号Null() { return IsNull("收款帐号"); }
            public void Set收款帐号Null() { this["收款帐号"] = DBNull.Value; }
            public bool Is收款银行Null() { return IsNull("收款银行"); }
            public void Set收款银行Null() { this["收款银行"] = DBNull.Value; }
        }

        public class v_BusinessPay_ContractDataTable : DataTable
        {
            public v_BusinessPay_ContractDataTable() : base("v_BusinessPay_Contract")
            {
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("支付项目", typeof(string));
                Columns.Add("金额", typeof(string));
            }

            public v_BusinessPay_ContractRow this[int index] { get { return (v_BusinessPay_ContractRow)Rows[index]; } }

            public System.Collections.Generic.IEnumerator<v_BusinessPay_ContractRow> GetEnumerator() { foreach (v_BusinessPay_ContractRow row in Rows) yield return row; }

            public v_BusinessPay_ContractRow Newv_BusinessPay_ContractRow() { return (v_BusinessPay_ContractRow)NewRow(); }

            public void Addv_BusinessPay_ContractRow(v_BusinessPay_ContractRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessPay_ContractRow(builder); }

            protected override Type GetRowType() { return typeof(v_BusinessPay_ContractRow); }

            protected override DataTable CreateInstance() { return new v_BusinessPay_ContractDataTable(); }
        }

        public class v_BusinessPay_ContractRow : DataRow
        {
            internal v_BusinessPay_ContractRow(DataRowBuilder builder) : base(builder) { }

            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 支付项目 { get { return (string)this["支付项目"]; } set { this["支付项目"] = value; } }
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }

            public bool Is公司合同号Null() { return IsNull("公司合同号"); }
            public void Set公司合同号Null() { this["公司合同号"] = DBNull.Value; }
        }

        public class v_ContractPayDataTable : DataTable
        {
            public v_ContractPayDataTable() : base("v_ContractPay")
            {
            }

            public v_ContractPayRow this[int index] { get { return (v_ContractPayRow)Rows[index]; } }

            public v_ContractPayRow Newv_ContractPayRow() { return (v_ContractPayRow)NewRow(); }

            public void Addv_ContractPayRow(v_ContractPayRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractPayRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractPayRow); }

            protected override DataTable CreateInstance() { return new v_ContractPayDataTable(); }
        }

        public class v_ContractPayRow : DataRow
        {
            internal v_ContractPayRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_BusinessRecDataTable : DataTable
        {
            public v_BusinessRecDataTable() : base("v_BusinessRec")
            {
            }

            public v_BusinessRecRow this[int index] { get { return (v_BusinessRecRow)Rows[index]; } }

            public v_BusinessRecRow Newv_BusinessRecRow() { return (v_BusinessRecRow)NewRow(); }

            public void Addv_BusinessRecRow(v_BusinessRecRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessRecRow(builder); }

            protected override Type GetRowType() { return typeof(v_BusinessRecRow); }

            protected override DataTable CreateInstance() { return new v_BusinessRecDataTable(); }
        }

        public class v_BusinessRecRow : DataRow
        {
            internal v_BusinessRecRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_PayInvoiceDataTable : DataTable
        {
            public v_PayInvoiceDataTable() : base("v_PayInvoice")
            {
            }

            public v_PayInvoiceRow this[int index] { get { return (v_PayInvoiceRow)Rows[index]; } }

            public v_PayInvoiceRow Newv_PayInvoiceRow() { return (v_PayInvoiceRow)NewRow(); }

            public void Addv_PayInvoiceRow(v_PayInvoiceRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_PayInvoiceRow(builder); }

            protected override Type GetRowType() { return typeof(v_PayInvoiceRow); }

            protected override DataTable CreateInstance() { return new v_PayInvoiceDataTable(); }
        }

        public class v_PayInvoiceRow : DataRow
        {
            internal v_PayInvoiceRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_PayListDataTable : DataTable
        {
            public v_PayListDataTable() : base("v_PayList")
            {
            }

            public v_PayListRow this[int index] { get { return (v_PayListRow)Rows[index]; } }

            public v_PayListRow Newv_PayListRow() { return (v_PayListRow)NewRow(); }

            public void Addv_PayListRow(v_PayListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_PayListRow(builder); }

            protected override Type GetRowType() { return typeof(v_PayListRow); }

            protected override DataTable CreateInstance() { return new v_PayListDataTable(); }
        }

        public class v_PayListRow : DataRow
        {
            internal v_PayListRow(DataRowBuilder builder) : base(builder) { }

        }

        public class ContractPayDataTable : DataTable
        {
            public ContractPayDataTable() : base("ContractPay")
            {
                Columns.Add("cp_ContractID", typeof(int));
                Columns.Add("cp_PayAmount", typeof(decimal));
                Columns.Add("cp_RecPayCategoryID", typeof(int));
                Columns.Add("cp_RecPayItemID", typeof(int));
            }

            public ContractPayRow this[int index] { get { return (ContractPayRow)Rows[index]; } }

            public ContractPayRow NewContractPayRow() { return (ContractPayRow)NewRow(); }

            public void AddContractPayRow(ContractPayRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContractPayRow(builder); }

            protected override Type GetRowType() { return typeof(ContractPayRow); }

            protected override DataTable CreateInstance() { return new ContractPayDataTable(); }
        }

        public class ContractPayRow : DataRow
        {
            internal ContractPayRow(DataRowBuilder builder) : base(builder) { }

            public int cp_ContractID { get { return (int)this["cp_ContractID"]; } set { this["cp_ContractID"] = value; } }
            public decimal cp_PayAmount { get { return (decimal)this["cp_PayAmount"]; } set { this["cp_PayAmount"] = value; } }
            public int cp_RecPayCategoryID { get { return (int)this["cp_RecPayCategoryID"]; } set { this["cp_RecPayCategoryID"] = value; } }
            public int cp_RecPayItemID { get { return (int)this["cp_RecPayItemID"]; } set { this["cp_RecPayItemID"] = value; } }

            public bool Iscp_RecPayCategoryIDNull() { return IsNull("cp_RecPayCategoryID"); }
            public void Setcp_RecPayCategoryIDNull() { this["cp_RecPayCategoryID"] = DBNull.Value; }
        }

        public class ContractPayUnConfirmDataTable : DataTable
        {
            public ContractPayUnConfirmDataTable() : base("ContractPayUnConfirm")
            {
            }

            public ContractPayUnConfirmRow this[int index] { get { return (ContractPayUnConfirmRow)Rows[index]; } }

            public ContractPayUnConfirmRow NewContractPayUnConfirmRow() { return (ContractPayUnConfirmRow)NewRow(); }

            public void AddContractPayUnConfirmRow(ContractPayUnConfirmRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContractPayUnConfirmRow(builder); }

            protected override Type GetRowType() { return typeof(ContractPayUnConfirmRow); }

            protected override DataTable CreateInstance() { return new ContractPayUnConfirmDataTable(); }
        }

        public class ContractPayUnConfirmRow : DataRow
        {
            internal ContractPayUnConfirmRow(DataRowBuilder builder) : base(builder) { }

        }
    }
}
