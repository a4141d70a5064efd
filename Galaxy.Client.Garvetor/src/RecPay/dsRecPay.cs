/*
 * Defines a hand-built typed DataSet that holds eight payment and receivable tables. Each table is
 * a DataTable subclass paired with a DataRow subclass, and the row class exposes every column as a
 * typed property. The constructor creates one instance of each table and adds it to Tables, and
 * the read-only properties return those same instances. Each table overrides NewRowFromBuilder, so
 * every row it creates is its own row class, which the typed indexer and the New…Row helpers rely
 * on when they cast. No keys, constraints or relations are declared, so callers fill the tables
 * and match rows across them.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// </summary>
    public partial class dsRecPay : DataSet
    {
        /// <summary>
        /// Each field is assigned in the constructor to the same instance that is added to Tables,
        /// so the matching property and Tables by name refer to one object.
        /// </summary>
        private v_BusinessPayDataTable _v_BusinessPay;
        private v_BusinessPay_ContractDataTable _v_BusinessPay_Contract;
        private v_ContractPayDataTable _v_ContractPay;
        private v_BusinessRecDataTable _v_BusinessRec;
        private v_PayInvoiceDataTable _v_PayInvoice;
        private v_PayListDataTable _v_PayList;
        private ContractPayDataTable _ContractPay;
        private ContractPayUnConfirmDataTable _ContractPayUnConfirm;

        /// <summary>
        /// Tables are added in this order, so Tables[0] is v_BusinessPay and Tables[7] is
        /// ContractPayUnConfirm. Tables.Add throws DuplicateNameException on a repeated table name,
        /// and each table class passes its own distinct name to its base constructor.
        /// </summary>
        public dsRecPay()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML.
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

        /// <summary>
        /// Returns the table built in the constructor, the same object as Tables["v_BusinessPay"],
        /// so a row added through either reference is visible through both.
        /// </summary>
        public v_BusinessPayDataTable v_BusinessPay { get { return _v_BusinessPay; } }

        public v_BusinessPay_ContractDataTable v_BusinessPay_Contract { get { return _v_BusinessPay_Contract; } }

        public v_ContractPayDataTable v_ContractPay { get { return _v_ContractPay; } }

        public v_BusinessRecDataTable v_BusinessRec { get { return _v_BusinessRec; } }

        public v_PayInvoiceDataTable v_PayInvoice { get { return _v_PayInvoice; } }

        public v_PayListDataTable v_PayList { get { return _v_PayList; } }

        public ContractPayDataTable ContractPay { get { return _ContractPay; } }

        public ContractPayUnConfirmDataTable ContractPayUnConfirm { get { return _ContractPayUnConfirm; } }

        /// <summary>
        /// Table named v_BusinessPay with 47 columns. Values assigned through a row's indexer are
        /// converted to the column's declared type, so a value that cannot be converted fails when
        /// it is assigned, not when it is read later.
        /// </summary>
        public class v_BusinessPayDataTable : DataTable
        {
            /// <summary>
            /// No primary key is set, so Rows.Find throws MissingPrimaryKeyException and two rows
            /// may carry the same 付款申请ID. Every column keeps the default AllowDBNull, so any cell
            /// may hold DBNull after a fill.
            /// </summary>
            public v_BusinessPayDataTable() : base("v_BusinessPay")
            {
                Columns.Add("业务类型", typeof(string));
                Columns.Add("付款类型", typeof(string));
                Columns.Add("垫款金额CNY", typeof(decimal));
                Columns.Add("备注", typeof(string));
                // 客户ID here and 所属公司ID below are string columns, while the other tables in this
                // set declare both as int. Matching rows across tables therefore needs a
                // conversion, for example int.Parse("15") before comparing with 15.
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
                // 申请日期 is stored as a string, unlike 期望支付日期 and 一审日期, which are DateTime. Sorting
                // or comparing on it orders text unless the value is parsed first.
                Columns.Add("申请日期", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("付款申请ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("付款类型ID", typeof(int));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("支出类型ID", typeof(int));
                Columns.Add("支付项目ID", typeof(int));
                Columns.Add("支付方式ID", typeof(int));
                Columns.Add("收款人ID", typeof(int));
                Columns.Add("收款人助记码", typeof(string));
                Columns.Add("收款帐号ID", typeof(int));
                Columns.Add("汇率", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("未支付金额CNY", typeof(decimal));
                Columns.Add("期望支付日期", typeof(DateTime));
                Columns.Add("申请人ID", typeof(int));
                Columns.Add("申请部门ID", typeof(int));
                Columns.Add("申请部门", typeof(string));
                Columns.Add("付款单ID", typeof(int));
                Columns.Add("审核流转编号", typeof(string));
                Columns.Add("一审ID", typeof(int));
                Columns.Add("一审", typeof(string));
                Columns.Add("一审日期", typeof(DateTime));
                Columns.Add("付款单审核人ID", typeof(int));
                Columns.Add("状态ID", typeof(int));
                Columns.Add("状态", typeof(string));
                Columns.Add("合同转移", typeof(string));
                Columns.Add("凭证编号", typeof(string));
            }

            /// <summary>
            /// Casts Rows[index] to the typed row; the cast holds because NewRowFromBuilder creates
            /// every row of this table. An index outside 0..Count-1 throws
            /// IndexOutOfRangeException, so with 3 rows this[2] is the last one and this[3] throws.
            /// </summary>
            public v_BusinessPayRow this[int index] { get { return (v_BusinessPayRow)Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder and returns a detached row whose cells hold
            /// DBNull. The row is not in the table until it is passed to Addv_BusinessPayRow, and
            /// each typed getter throws until its column has been assigned.
            /// </summary>
            public v_BusinessPayRow Newv_BusinessPayRow() { return (v_BusinessPayRow)NewRow(); }

            /// <summary>
            /// Rows.Add attaches the row with RowState Added. It throws ArgumentException if the
            /// row already belongs to this table or to another one, so a row made by a different
            /// table's New…Row method cannot be added here.
            /// </summary>
            public void Addv_BusinessPayRow(v_BusinessPayRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable calls this whenever it creates a row, for NewRow as well as for loading,
            /// so every row here is a v_BusinessPayRow. Without it, the casts in the indexer and in
            /// Newv_BusinessPayRow would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessPayRow(builder); }

            /// <summary>
            /// The base DataTable uses this type when it builds row arrays for its own results,
            /// such as Select, so those arrays hold v_BusinessPayRow elements.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_BusinessPayRow); }

            /// <summary>
            /// Clone and Copy create their new table through this method, so a copy is again a
            /// v_BusinessPayDataTable with typed rows rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_BusinessPayDataTable(); }
        }

        /// <summary>
        /// Each property reads or writes the column of the same name through the row indexer. The
        /// names here must stay in step with the column list in the table constructor, because an
        /// unknown column name throws ArgumentException on access.
        /// </summary>
        public class v_BusinessPayRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets these rows only through the table's
            /// row-creation path.
            /// </summary>
            internal v_BusinessPayRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored object directly, so reading a DBNull cell throws
            /// InvalidCastException; test IsNull first, for example Is备注Null() before 备注. Once the
            /// row is in a table, a setter moves its RowState from Unchanged to Modified.
            /// </summary>
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 付款类型 { get { return (string)this["付款类型"]; } set { this["付款类型"] = value; } }
            /// <summary>
            /// The (decimal) unboxing works only because the column is declared decimal. Changing a
            /// column's type in the constructor without changing its property here makes every read
            /// of it throw InvalidCastException.
            /// </summary>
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
            public int 付款申请ID { get { return (int)this["付款申请ID"]; } set { this["付款申请ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public int 付款类型ID { get { return (int)this["付款类型ID"]; } set { this["付款类型ID"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 支出类型ID { get { return (int)this["支出类型ID"]; } set { this["支出类型ID"] = value; } }
            public int 支付项目ID { get { return (int)this["支付项目ID"]; } set { this["支付项目ID"] = value; } }
            public int 支付方式ID { get { return (int)this["支付方式ID"]; } set { this["支付方式ID"] = value; } }
            public int 收款人ID { get { return (int)this["收款人ID"]; } set { this["收款人ID"] = value; } }
            public string 收款人助记码 { get { return (string)this["收款人助记码"]; } set { this["收款人助记码"] = value; } }
            public int 收款帐号ID { get { return (int)this["收款帐号ID"]; } set { this["收款帐号ID"] = value; } }
            public decimal 汇率 { get { return (decimal)this["汇率"]; } set { this["汇率"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public decimal 未支付金额CNY { get { return (decimal)this["未支付金额CNY"]; } set { this["未支付金额CNY"] = value; } }
            public DateTime 期望支付日期 { get { return (DateTime)this["期望支付日期"]; } set { this["期望支付日期"] = value; } }
            public int 申请人ID { get { return (int)this["申请人ID"]; } set { this["申请人ID"] = value; } }
            public int 申请部门ID { get { return (int)this["申请部门ID"]; } set { this["申请部门ID"] = value; } }
            public string 申请部门 { get { return (string)this["申请部门"]; } set { this["申请部门"] = value; } }
            public int 付款单ID { get { return (int)this["付款单ID"]; } set { this["付款单ID"] = value; } }
            public string 审核流转编号 { get { return (string)this["审核流转编号"]; } set { this["审核流转编号"] = value; } }
            public int 一审ID { get { return (int)this["一审ID"]; } set { this["一审ID"] = value; } }
            public string 一审 { get { return (string)this["一审"]; } set { this["一审"] = value; } }
            public DateTime 一审日期 { get { return (DateTime)this["一审日期"]; } set { this["一审日期"] = value; } }
            public int 付款单审核人ID { get { return (int)this["付款单审核人ID"]; } set { this["付款单审核人ID"] = value; } }
            public int 状态ID { get { return (int)this["状态ID"]; } set { this["状态ID"] = value; } }
            public string 状态 { get { return (string)this["状态"]; } set { this["状态"] = value; } }
            public string 合同转移 { get { return (string)this["合同转移"]; } set { this["合同转移"] = value; } }
            public string 凭证编号 { get { return (string)this["凭证编号"]; } set { this["凭证编号"] = value; } }

            /// <summary>
            /// Null helpers exist only for 备注, 支付摘要, 收款帐号 and 收款银行; any other column is tested with
            /// IsNull("金额") and the like. A Set…Null call stores DBNull.Value, after which the
            /// matching getter throws until a value is assigned again.
            /// </summary>
            public bool Is备注Null() { return IsNull("备注"); }
            public void Set备注Null() { this["备注"] = DBNull.Value; }
            public bool Is支付摘要Null() { return IsNull("支付摘要"); }
            public void Set支付摘要Null() { this["支付摘要"] = DBNull.Value; }
            public bool Is收款帐号Null() { return IsNull("收款帐号"); }
            public void Set收款帐号Null() { this["收款帐号"] = DBNull.Value; }
            public bool Is收款银行Null() { return IsNull("收款银行"); }
            public void Set收款银行Null() { this["收款银行"] = DBNull.Value; }
        }

        /// <summary>
        /// Four columns per row: 公司合同号, 合同ID, 支付项目 and 金额. Here 金额 is a string column, unlike the
        /// decimal 金额 in the other tables, so totals need a parse first; decimal.Parse("1200.50")
        /// gives 1200.50m.
        /// </summary>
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

            /// <summary>
            /// DataTable has no enumerator of its own, so this public method is what lets foreach
            /// run directly over the table. It yields typed rows lazily in Rows order and includes
            /// deleted rows, whose property reads throw DeletedRowInaccessibleException, so check
            /// RowState before reading. Among the tables here, only this one offers it.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_BusinessPay_ContractRow> GetEnumerator() { foreach (v_BusinessPay_ContractRow row in Rows) yield return row; }

            public v_BusinessPay_ContractRow Newv_BusinessPay_ContractRow() { return (v_BusinessPay_ContractRow)NewRow(); }

            public void Addv_BusinessPay_ContractRow(v_BusinessPay_ContractRow row) { Rows.Add(row); }

            /// <summary>
            /// This is the same row-creation hook as in v_BusinessPayDataTable; the typed cast
            /// inside GetEnumerator also depends on it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessPay_ContractRow(builder); }

            protected override Type GetRowType() { return typeof(v_BusinessPay_ContractRow); }

            protected override DataTable CreateInstance() { return new v_BusinessPay_ContractDataTable(); }
        }

        public class v_BusinessPay_ContractRow : DataRow
        {
            internal v_BusinessPay_ContractRow(DataRowBuilder builder) : base(builder) { }

            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            /// <summary>
            /// 合同ID is int here, in v_ContractPay, in v_BusinessRec and in ContractPayUnConfirm, so
            /// rows of those tables can be compared by it without conversion.
            /// </summary>
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 支付项目 { get { return (string)this["支付项目"]; } set { this["支付项目"] = value; } }
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }

            /// <summary>
            /// Only 公司合同号 has null helpers; 合同ID, 支付项目 and 金额 must be tested with IsNull before
            /// their getters are read.
            /// </summary>
            public bool Is公司合同号Null() { return IsNull("公司合同号"); }
            public void Set公司合同号Null() { this["公司合同号"] = DBNull.Value; }
        }

        /// <summary>
        /// Twenty columns. It shares the name and int type of 合同支出ID with v_BusinessRec and of
        /// 费用清单ID with v_PayList, though no relation ties the tables together.
        /// </summary>
        public class v_ContractPayDataTable : DataTable
        {
            public v_ContractPayDataTable() : base("v_ContractPay")
            {
                Columns.Add("合同支出ID", typeof(int));
                Columns.Add("费用清单ID", typeof(int));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("支出项目ID", typeof(int));
                Columns.Add("支出项目", typeof(string));
                Columns.Add("收支类型ID", typeof(int));
                Columns.Add("收支类型", typeof(string));
                Columns.Add("支付金额", typeof(decimal));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                // 确认时间 is DateTime here, while the ContractPay table keeps its confirmation time,
                // cp_ConfirmDT, as a string.
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("业务员ID", typeof(int));
            }

            public v_ContractPayRow this[int index] { get { return (v_ContractPayRow)Rows[index]; } }

            public v_ContractPayRow Newv_ContractPayRow() { return (v_ContractPayRow)NewRow(); }

            public void Addv_ContractPayRow(v_ContractPayRow row) { Rows.Add(row); }

            /// <summary>
            /// As in the other tables, every row comes from here, which keeps the cast in the
            /// indexer and in Newv_ContractPayRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractPayRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractPayRow); }

            protected override DataTable CreateInstance() { return new v_ContractPayDataTable(); }
        }

        /// <summary>
        /// This row defines no null helpers, so a column that may be empty, such as 确认人ID, needs
        /// IsNull("确认人ID") before its getter is called.
        /// </summary>
        public class v_ContractPayRow : DataRow
        {
            internal v_ContractPayRow(DataRowBuilder builder) : base(builder) { }

            public int 合同支出ID { get { return (int)this["合同支出ID"]; } set { this["合同支出ID"] = value; } }
            public int 费用清单ID { get { return (int)this["费用清单ID"]; } set { this["费用清单ID"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 支出项目ID { get { return (int)this["支出项目ID"]; } set { this["支出项目ID"] = value; } }
            public string 支出项目 { get { return (string)this["支出项目"]; } set { this["支出项目"] = value; } }
            public int 收支类型ID { get { return (int)this["收支类型ID"]; } set { this["收支类型ID"] = value; } }
            public string 收支类型 { get { return (string)this["收支类型"]; } set { this["收支类型"] = value; } }
            public decimal 支付金额 { get { return (decimal)this["支付金额"]; } set { this["支付金额"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
        }

        /// <summary>
        /// Twenty-four columns. 金额, 最终金额 and 已开票金额 are separate decimal columns, and nothing here
        /// derives one from another, so each is taken as filled.
        /// </summary>
        public class v_BusinessRecDataTable : DataTable
        {
            public v_BusinessRecDataTable() : base("v_BusinessRec")
            {
                Columns.Add("业务应收ID", typeof(int));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("收入项目ID", typeof(int));
                Columns.Add("收入项目", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("最终金额", typeof(decimal));
                Columns.Add("调整原因", typeof(string));
                Columns.Add("已开票金额", typeof(decimal));
                Columns.Add("更新人ID", typeof(int));
                Columns.Add("更新人", typeof(string));
                Columns.Add("更新时间", typeof(DateTime));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("合同支出ID", typeof(int));
                Columns.Add("业务员ID", typeof(int));
            }

            public v_BusinessRecRow this[int index] { get { return (v_BusinessRecRow)Rows[index]; } }

            public v_BusinessRecRow Newv_BusinessRecRow() { return (v_BusinessRecRow)NewRow(); }

            public void Addv_BusinessRecRow(v_BusinessRecRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_BusinessRecRow(builder); }

            protected override Type GetRowType() { return typeof(v_BusinessRecRow); }

            protected override DataTable CreateInstance() { return new v_BusinessRecDataTable(); }
        }

        /// <summary>
        /// Like v_ContractPayRow it has no null helpers; reading 合同支出ID or 调整原因 from a DBNull cell
        /// throws InvalidCastException.
        /// </summary>
        public class v_BusinessRecRow : DataRow
        {
            internal v_BusinessRecRow(DataRowBuilder builder) : base(builder) { }

            public int 业务应收ID { get { return (int)this["业务应收ID"]; } set { this["业务应收ID"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 收入项目ID { get { return (int)this["收入项目ID"]; } set { this["收入项目ID"] = value; } }
            public string 收入项目 { get { return (string)this["收入项目"]; } set { this["收入项目"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public decimal 最终金额 { get { return (decimal)this["最终金额"]; } set { this["最终金额"] = value; } }
            public string 调整原因 { get { return (string)this["调整原因"]; } set { this["调整原因"] = value; } }
            public decimal 已开票金额 { get { return (decimal)this["已开票金额"]; } set { this["已开票金额"] = value; } }
            public int 更新人ID { get { return (int)this["更新人ID"]; } set { this["更新人ID"] = value; } }
            public string 更新人 { get { return (string)this["更新人"]; } set { this["更新人"] = value; } }
            public DateTime 更新时间 { get { return (DateTime)this["更新时间"]; } set { this["更新时间"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public int 合同支出ID { get { return (int)this["合同支出ID"]; } set { this["合同支出ID"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
        }

        /// <summary>
        /// Thirty-one columns. 税额 and 税率 are separate decimal columns, and no computation ties them
        /// to 金额 or 金额CNY here.
        /// </summary>
        public class v_PayInvoiceDataTable : DataTable
        {
            public v_PayInvoiceDataTable() : base("v_PayInvoice")
            {
                Columns.Add("应付票据ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("应付票据类型ID", typeof(int));
                Columns.Add("应付票据类型", typeof(string));
                Columns.Add("票据号码", typeof(string));
                Columns.Add("票据摘要", typeof(string));
                Columns.Add("收款人ID", typeof(int));
                Columns.Add("收款人", typeof(string));
                Columns.Add("收款人助记码", typeof(string));
                Columns.Add("收款人账号ID", typeof(int));
                Columns.Add("收款银行", typeof(string));
                // This table spells 收款账号 and 收款人账号ID with 账, while v_BusinessPay uses 收款帐号 and
                // 收款帐号ID with 帐. Column names are matched exactly, so code moving values between
                // the two tables must use each table's own names.
                Columns.Add("收款账号", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("税额", typeof(decimal));
                Columns.Add("税率", typeof(decimal));
                Columns.Add("支付方式ID", typeof(int));
                Columns.Add("支付方式", typeof(string));
                Columns.Add("收到票据日期", typeof(DateTime));
                Columns.Add("期望支付日期", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("更新人ID", typeof(int));
                Columns.Add("更新人", typeof(string));
                Columns.Add("更新时间", typeof(DateTime));
                // 已支付 is a string column, so a test on it compares text rather than a boolean.
                Columns.Add("已支付", typeof(string));
                Columns.Add("付款申请人", typeof(string));
                Columns.Add("付款申请时间", typeof(DateTime));
                Columns.Add("付款申请人ID", typeof(int));
            }

            public v_PayInvoiceRow this[int index] { get { return (v_PayInvoiceRow)Rows[index]; } }

            public v_PayInvoiceRow Newv_PayInvoiceRow() { return (v_PayInvoiceRow)NewRow(); }

            public void Addv_PayInvoiceRow(v_PayInvoiceRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_PayInvoiceRow(builder); }

            protected override Type GetRowType() { return typeof(v_PayInvoiceRow); }

            protected override DataTable CreateInstance() { return new v_PayInvoiceDataTable(); }
        }

        /// <summary>
        /// No null helpers are defined; the DateTime properties 收到票据日期, 期望支付日期 and 付款申请时间 throw on
        /// DBNull like every other getter.
        /// </summary>
        public class v_PayInvoiceRow : DataRow
        {
            internal v_PayInvoiceRow(DataRowBuilder builder) : base(builder) { }

            public int 应付票据ID { get { return (int)this["应付票据ID"]; } set { this["应付票据ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 应付票据类型ID { get { return (int)this["应付票据类型ID"]; } set { this["应付票据类型ID"] = value; } }
            public string 应付票据类型 { get { return (string)this["应付票据类型"]; } set { this["应付票据类型"] = value; } }
            public string 票据号码 { get { return (string)this["票据号码"]; } set { this["票据号码"] = value; } }
            public string 票据摘要 { get { return (string)this["票据摘要"]; } set { this["票据摘要"] = value; } }
            public int 收款人ID { get { return (int)this["收款人ID"]; } set { this["收款人ID"] = value; } }
            public string 收款人 { get { return (string)this["收款人"]; } set { this["收款人"] = value; } }
            public string 收款人助记码 { get { return (string)this["收款人助记码"]; } set { this["收款人助记码"] = value; } }
            public int 收款人账号ID { get { return (int)this["收款人账号ID"]; } set { this["收款人账号ID"] = value; } }
            public string 收款银行 { get { return (string)this["收款银行"]; } set { this["收款银行"] = value; } }
            public string 收款账号 { get { return (string)this["收款账号"]; } set { this["收款账号"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public decimal 税额 { get { return (decimal)this["税额"]; } set { this["税额"] = value; } }
            public decimal 税率 { get { return (decimal)this["税率"]; } set { this["税率"] = value; } }
            public int 支付方式ID { get { return (int)this["支付方式ID"]; } set { this["支付方式ID"] = value; } }
            public string 支付方式 { get { return (string)this["支付方式"]; } set { this["支付方式"] = value; } }
            public DateTime 收到票据日期 { get { return (DateTime)this["收到票据日期"]; } set { this["收到票据日期"] = value; } }
            public DateTime 期望支付日期 { get { return (DateTime)this["期望支付日期"]; } set { this["期望支付日期"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public int 更新人ID { get { return (int)this["更新人ID"]; } set { this["更新人ID"] = value; } }
            public string 更新人 { get { return (string)this["更新人"]; } set { this["更新人"] = value; } }
            public DateTime 更新时间 { get { return (DateTime)this["更新时间"]; } set { this["更新时间"] = value; } }
            public string 已支付 { get { return (string)this["已支付"]; } set { this["已支付"] = value; } }
            public string 付款申请人 { get { return (string)this["付款申请人"]; } set { this["付款申请人"] = value; } }
            public DateTime 付款申请时间 { get { return (DateTime)this["付款申请时间"]; } set { this["付款申请时间"] = value; } }
            public int 付款申请人ID { get { return (int)this["付款申请人ID"]; } set { this["付款申请人ID"] = value; } }
        }

        /// <summary>
        /// Fourteen columns. 应付票据ID matches v_PayInvoice by name and 费用清单ID matches v_ContractPay,
        /// but no DataRelation is declared, so lookups are done by the caller, for example
        /// PayInvoice.Select("应付票据ID = 7").
        /// </summary>
        public class v_PayListDataTable : DataTable
        {
            public v_PayListDataTable() : base("v_PayList")
            {
                Columns.Add("费用清单ID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("收款人ID", typeof(int));
                Columns.Add("收款人", typeof(string));
                Columns.Add("收款人助记码", typeof(string));
                Columns.Add("清单描述", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("录入人ID", typeof(int));
                Columns.Add("录入人", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("应付票据ID", typeof(int));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
            }

            public v_PayListRow this[int index] { get { return (v_PayListRow)Rows[index]; } }

            public v_PayListRow Newv_PayListRow() { return (v_PayListRow)NewRow(); }

            public void Addv_PayListRow(v_PayListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_PayListRow(builder); }

            protected override Type GetRowType() { return typeof(v_PayListRow); }

            protected override DataTable CreateInstance() { return new v_PayListDataTable(); }
        }

        /// <summary>
        /// Typed access to one v_PayList row; 应付票据ID and 确认时间 throw on DBNull and have no Is…Null
        /// helper.
        /// </summary>
        public class v_PayListRow : DataRow
        {
            internal v_PayListRow(DataRowBuilder builder) : base(builder) { }

            public int 费用清单ID { get { return (int)this["费用清单ID"]; } set { this["费用清单ID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 收款人ID { get { return (int)this["收款人ID"]; } set { this["收款人ID"] = value; } }
            public string 收款人 { get { return (string)this["收款人"]; } set { this["收款人"] = value; } }
            public string 收款人助记码 { get { return (string)this["收款人助记码"]; } set { this["收款人助记码"] = value; } }
            public string 清单描述 { get { return (string)this["清单描述"]; } set { this["清单描述"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public int 录入人ID { get { return (int)this["录入人ID"]; } set { this["录入人ID"] = value; } }
            public string 录入人 { get { return (string)this["录入人"]; } set { this["录入人"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 应付票据ID { get { return (int)this["应付票据ID"]; } set { this["应付票据ID"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
        }

        /// <summary>
        /// Column names carry cp_, us_ and ct_ prefixes instead of the Chinese names used by the
        /// other tables, so rows here cannot be copied into v_ContractPay by matching column names.
        /// </summary>
        public class ContractPayDataTable : DataTable
        {
            public ContractPayDataTable() : base("ContractPay")
            {
                Columns.Add("cp_ContractID", typeof(int));
                Columns.Add("cp_PayAmount", typeof(decimal));
                Columns.Add("cp_RecPayCategoryID", typeof(int));
                Columns.Add("cp_RecPayItemID", typeof(int));
                Columns.Add("cp_ID", typeof(int));
                Columns.Add("cp_PayListID", typeof(int));
                Columns.Add("cp_ConfirmUserID", typeof(int));
                // cp_ConfirmDT and cp_Tax below are string columns, so ordering on them is
                // textual; "9" sorts after "10".
                Columns.Add("cp_ConfirmDT", typeof(string));
                Columns.Add("us_FullName", typeof(string));
                Columns.Add("ct_CompanyContractNo", typeof(string));
                Columns.Add("ct_CustomerContractNo", typeof(string));
                Columns.Add("cp_Tax", typeof(string));
            }

            public ContractPayRow this[int index] { get { return (ContractPayRow)Rows[index]; } }

            public ContractPayRow NewContractPayRow() { return (ContractPayRow)NewRow(); }

            public void AddContractPayRow(ContractPayRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContractPayRow(builder); }

            protected override Type GetRowType() { return typeof(ContractPayRow); }

            protected override DataTable CreateInstance() { return new ContractPayDataTable(); }
        }

        /// <summary>
        /// Typed access to one ContractPay row, read and written through the prefixed column names
        /// declared above.
        /// </summary>
        public class ContractPayRow : DataRow
        {
            internal ContractPayRow(DataRowBuilder builder) : base(builder) { }

            public int cp_ContractID { get { return (int)this["cp_ContractID"]; } set { this["cp_ContractID"] = value; } }
            public decimal cp_PayAmount { get { return (decimal)this["cp_PayAmount"]; } set { this["cp_PayAmount"] = value; } }
            public int cp_RecPayCategoryID { get { return (int)this["cp_RecPayCategoryID"]; } set { this["cp_RecPayCategoryID"] = value; } }
            public int cp_RecPayItemID { get { return (int)this["cp_RecPayItemID"]; } set { this["cp_RecPayItemID"] = value; } }
            public int cp_ID { get { return (int)this["cp_ID"]; } set { this["cp_ID"] = value; } }
            public int cp_PayListID { get { return (int)this["cp_PayListID"]; } set { this["cp_PayListID"] = value; } }
            public int cp_ConfirmUserID { get { return (int)this["cp_ConfirmUserID"]; } set { this["cp_ConfirmUserID"] = value; } }
            public string cp_ConfirmDT { get { return (string)this["cp_ConfirmDT"]; } set { this["cp_ConfirmDT"] = value; } }
            public string us_FullName { get { return (string)this["us_FullName"]; } set { this["us_FullName"] = value; } }
            public string ct_CompanyContractNo { get { return (string)this["ct_CompanyContractNo"]; } set { this["ct_CompanyContractNo"] = value; } }
            public string ct_CustomerContractNo { get { return (string)this["ct_CustomerContractNo"]; } set { this["ct_CustomerContractNo"] = value; } }
            public string cp_Tax { get { return (string)this["cp_Tax"]; } set { this["cp_Tax"] = value; } }

            /// <summary>
            /// Only cp_RecPayCategoryID has null helpers; test it with Iscp_RecPayCategoryIDNull
            /// before reading. Setcp_RecPayCategoryIDNull stores DBNull, which marks an attached
            /// row Modified.
            /// </summary>
            public bool Iscp_RecPayCategoryIDNull() { return IsNull("cp_RecPayCategoryID"); }
            public void Setcp_RecPayCategoryIDNull() { this["cp_RecPayCategoryID"] = DBNull.Value; }
        }

        /// <summary>
        /// Twelve columns. 合同ID, 支付金额 and 所属公司ID share name and type with v_ContractPay, while 合同日期
        /// is DateTime and 业务员 and 部门 are names beside their int IDs.
        /// </summary>
        public class ContractPayUnConfirmDataTable : DataTable
        {
            public ContractPayUnConfirmDataTable() : base("ContractPayUnConfirm")
            {
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("支付金额", typeof(decimal));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门", typeof(string));
                Columns.Add("合同日期", typeof(DateTime));
            }

            public ContractPayUnConfirmRow this[int index] { get { return (ContractPayUnConfirmRow)Rows[index]; } }

            public ContractPayUnConfirmRow NewContractPayUnConfirmRow() { return (ContractPayUnConfirmRow)NewRow(); }

            public void AddContractPayUnConfirmRow(ContractPayUnConfirmRow row) { Rows.Add(row); }

            /// <summary>
            /// This is the row-creation hook for the last table; like the others, it is what makes
            /// NewContractPayUnConfirmRow and the indexer return typed rows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContractPayUnConfirmRow(builder); }

            protected override Type GetRowType() { return typeof(ContractPayUnConfirmRow); }

            protected override DataTable CreateInstance() { return new ContractPayUnConfirmDataTable(); }
        }

        /// <summary>
        /// Like the other row classes, its getters throw InvalidCastException on DBNull and it has
        /// no Is…Null helpers, so 合同日期 or 业务员ID must be tested with IsNull first.
        /// </summary>
        public class ContractPayUnConfirmRow : DataRow
        {
            internal ContractPayUnConfirmRow(DataRowBuilder builder) : base(builder) { }

            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public decimal 支付金额 { get { return (decimal)this["支付金额"]; } set { this["支付金额"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            /// <summary>
            /// Assigning a DateTime stores it unchanged; reading it back unboxes it as DateTime,
            /// which fails on DBNull as noted for the class.
            /// </summary>
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
        }
    }
}
