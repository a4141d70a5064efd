using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Base
{
    /// <summary>
    /// </summary>
    public partial class dsBase : DataSet
    {
        private v_ExchangeRateDaliyDataTable _v_ExchangeRateDaliy;
        private v_ExchangeRateFinDataTable _v_ExchangeRateFin;
        private v_CDProxyDataTable _v_CDProxy;
        private v_CustomerCreditDataTable _v_CustomerCredit;

        public dsBase()
        {
            this.DataSetName = "dsBase";
            _v_ExchangeRateDaliy = new v_ExchangeRateDaliyDataTable();
            this.Tables.Add(_v_ExchangeRateDaliy);
            _v_ExchangeRateFin = new v_ExchangeRateFinDataTable();
            this.Tables.Add(_v_ExchangeRateFin);
            _v_CDProxy = new v_CDProxyDataTable();
            this.Tables.Add(_v_CDProxy);
            _v_CustomerCredit = new v_CustomerCreditDataTable();
            this.Tables.Add(_v_CustomerCredit);
        }

        public v_ExchangeRateDaliyDataTable v_ExchangeRateDaliy { get { return _v_ExchangeRateDaliy; } }

        public v_ExchangeRateFinDataTable v_ExchangeRateFin { get { return _v_ExchangeRateFin; } }

        public v_CDProxyDataTable v_CDProxy { get { return _v_CDProxy; } }

        public v_CustomerCreditDataTable v_CustomerCredit { get { return _v_CustomerCredit; } }

        public class v_ExchangeRateDaliyDataTable : DataTable
        {
            public v_ExchangeRateDaliyDataTable() : base("v_ExchangeRateDaliy")
            {
            }

            public v_ExchangeRateDaliyRow this[int index] { get { return (v_ExchangeRateDaliyRow)Rows[index]; } }

            public v_ExchangeRateDaliyRow Newv_ExchangeRateDaliyRow() { return (v_ExchangeRateDaliyRow)NewRow(); }

            public void Addv_ExchangeRateDaliyRow(v_ExchangeRateDaliyRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExchangeRateDaliyRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExchangeRateDaliyRow); }

            protected override DataTable CreateInstance() { return new v_ExchangeRateDaliyDataTable(); }
        }

        public class v_ExchangeRateDaliyRow : DataRow
        {
            internal v_ExchangeRateDaliyRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_ExchangeRateFinDataTable : DataTable
        {
            public v_ExchangeRateFinDataTable() : base("v_ExchangeRateFin")
            {
            }

            public v_ExchangeRateFinRow this[int index] { get { return (v_ExchangeRateFinRow)Rows[index]; } }

            public v_ExchangeRateFinRow Newv_ExchangeRateFinRow() { return (v_ExchangeRateFinRow)NewRow(); }

            public void Addv_ExchangeRateFinRow(v_ExchangeRateFinRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExchangeRateFinRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExchangeRateFinRow); }

            protected override DataTable CreateInstance() { return new v_ExchangeRateFinDataTable(); }
        }

        public class v_ExchangeRateFinRow : DataRow
        {
            internal v_ExchangeRateFinRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_CDProxyDataTable : DataTable
        {
            public v_CDProxyDataTable() : base("v_CDProxy")
            {
            }

            public v_CDProxyRow this[int index] { get { return (v_CDProxyRow)Rows[index]; } }

            public v_CDProxyRow Newv_CDProxyRow() { return (v_CDProxyRow)NewRow(); }

            public void Addv_CDProxyRow(v_CDProxyRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CDProxyRow(builder); }

            protected override Type GetRowType() { return typeof(v_CDProxyRow); }

            protected override DataTable CreateInstance() { return new v_CDProxyDataTable(); }
        }

        public class v_CDProxyRow : DataRow
        {
            internal v_CDProxyRow(DataRowBuilder builder) : base(builder) { }

        }

        public class v_CustomerCreditDataTable : DataTable
        {
            public v_CustomerCreditDataTable() : base("v_CustomerCredit")
            {
            }

            public v_CustomerCreditRow this[int index] { get { return (v_CustomerCreditRow)Rows[index]; } }

            public v_CustomerCreditRow Newv_CustomerCreditRow() { return (v_CustomerCreditRow)NewRow(); }

            public void Addv_CustomerCreditRow(v_CustomerCreditRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CustomerCreditRow(builder); }

            protected override Type GetRowType() { return typeof(v_CustomerCreditRow); }

            protected override DataTable CreateInstance() { return new v_CustomerCreditDataTable(); }
        }

        public class v_CustomerCreditRow : DataRow
        {
            internal v_CustomerCreditRow(DataRowBuilder builder) : base(builder) { }

        }
    }
}
