/*
 * Defines an in-memory schema of finance tables: capital transfers, letters of credit (L/C), an
 * untyped L/C detail table linked to the L/C table by LCID, and two report tables whose columns
 * are mostly text. The constructor creates and registers every table in a fixed order and then
 * adds the relation, so the typed properties hand back the instances made there. Each nested table
 * class overrides the DataTable row factory so that NewRow yields its matching typed row. Each
 * typed row reads and writes column values by name and casts them to the property type. Nothing
 * here loads or saves data; callers fill the tables.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Finance
{
    /// <summary>
    /// </summary>
    public partial class dsFinance : DataSet
    {
        /// <summary>
        /// Assigned in the constructor just before it is added to Tables, so the v_CapitalTransfer
        /// property and Tables["v_CapitalTransfer"] give back the same object.
        /// </summary>
        private v_CapitalTransferDataTable _v_CapitalTransfer;
        /// <summary>
        /// Parent side of the relation built in the constructor; its LCID column is the parent
        /// column of that relation.
        /// </summary>
        private v_PaymentLCDataTable _v_PaymentLC;
        /// <summary>
        /// Report table for a capital transfer; unlike v_CapitalTransfer, every one of its columns
        /// is typed string.
        /// </summary>
        private rp_CapitalTransferDataTable _rp_CapitalTransfer;
        /// <summary>
        /// Report table for an L/C; it mixes string, int, decimal and DateTime columns and holds
        /// LCID as text.
        /// </summary>
        private rp_PaymentLCDataTable _rp_PaymentLC;

        /// <summary>
        /// Order matters here: Relations.Add needs both related tables to be in this DataSet's
        /// Tables already. That is why v_PaymentLC and the detail table are added first and the
        /// relation after them. The two report tables are added last and are not part of any
        /// relation.
        /// </summary>
        public dsFinance()
        {
            // DataSetName is the root element name used when the set is written to or read from
            // XML.
            this.DataSetName = "dsFinance";
            // Each typed table's own constructor fixes its TableName and columns; two tables with
            // the same TableName in one DataSet would make Tables.Add throw
            // DuplicateNameException.
            _v_CapitalTransfer = new v_CapitalTransferDataTable();
            this.Tables.Add(_v_CapitalTransfer);
            _v_PaymentLC = new v_PaymentLCDataTable();
            this.Tables.Add(_v_PaymentLC);
            // an L/C's negotiations and margin releases, the child band of frmPaymentLC's grid
            DataTable detail = new DataTable("v_PaymentLCDetail");
            // The detail table built above is a plain DataTable with no field or property. Reach
            // it with Tables["v_PaymentLCDetail"], or from a v_PaymentLC row with
            // GetChildRows("v_PaymentLC_v_PaymentLCDetail"). Its columns are read and written only
            // by name.
            detail.Columns.Add("议付ID", typeof(int));
            // LCID must stay int: a DataRelation needs parent and child columns of the same type,
            // so changing this column or v_PaymentLC's LCID makes Relations.Add below throw.
            detail.Columns.Add("LCID", typeof(int));
            detail.Columns.Add("议付金额", typeof(decimal));
            detail.Columns.Add("解冻保证金CNY", typeof(decimal));
            detail.Columns.Add("录入人ID", typeof(int));
            detail.Columns.Add("录入人", typeof(string));
            detail.Columns.Add("录入时间", typeof(DateTime));
            this.Tables.Add(detail);
            // The final false means no constraints are created. v_PaymentLC.LCID gets no unique
            // constraint and the detail table gets no foreign key. So a detail row whose LCID
            // matches no parent is accepted, and its GetParentRow returns null. Two parent rows
            // with the same LCID are not rejected either.
            this.Relations.Add("v_PaymentLC_v_PaymentLCDetail", _v_PaymentLC.Columns["LCID"], detail.Columns["LCID"], false);
            // No relation connects the report tables to the view tables; rows must be copied
            // across by whoever fills them.
            _rp_CapitalTransfer = new rp_CapitalTransferDataTable();
            this.Tables.Add(_rp_CapitalTransfer);
            _rp_PaymentLC = new rp_PaymentLCDataTable();
            this.Tables.Add(_rp_PaymentLC);
        }

        public v_CapitalTransferDataTable v_CapitalTransfer { get { return _v_CapitalTransfer; } }

        public v_PaymentLCDataTable v_PaymentLC { get { return _v_PaymentLC; } }

        public rp_CapitalTransferDataTable rp_CapitalTransfer { get { return _rp_CapitalTransfer; } }

        public rp_PaymentLCDataTable rp_PaymentLC { get { return _rp_PaymentLC; } }

        /// <summary>
        /// Typed table for capital transfer records; the name passed to the base constructor is its
        /// key in Tables and its element name in XML.
        /// </summary>
        public class v_CapitalTransferDataTable : DataTable
        {
            public v_CapitalTransferDataTable() : base("v_CapitalTransfer")
            {
                // Each ID column sits next to a display column, for example 所属公司ID with 所属公司,
                // 申请人ID with 申请人, and 调出帐号ID with 调出银行 and 调出帐号. Both are stored; nothing here
                // looks one up from the other.
                Columns.Add("资金调拨ID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("申请人ID", typeof(int));
                Columns.Add("申请人", typeof(string));
                Columns.Add("申请日期", typeof(DateTime));
                Columns.Add("货币", typeof(string));
                // 金额 is decimal and 货币 is a separate text column; no conversion between currencies
                // happens here, so summing 金额 over rows with different 货币 mixes currencies.
                Columns.Add("金额", typeof(decimal));
                Columns.Add("调拨方式ID", typeof(int));
                Columns.Add("调拨方式", typeof(string));
                Columns.Add("调出帐号ID", typeof(int));
                Columns.Add("调出银行", typeof(string));
                Columns.Add("调出帐号", typeof(string));
                Columns.Add("调入帐号ID", typeof(int));
                Columns.Add("调入银行", typeof(string));
                Columns.Add("调入帐号", typeof(string));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("凭证编号", typeof(string));
                // 手续费 is typed string, not decimal, so it cannot be summed or sorted numerically
                // without parsing; a DataView sort on it places "100" before "20".
                Columns.Add("手续费", typeof(string));
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// v_CapitalTransferRow; an index outside 0 to Rows.Count - 1 throws from the row
            /// collection.
            /// </summary>
            public v_CapitalTransferRow this[int index] { get { return (v_CapitalTransferRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with this table's schema and column defaults; it is not in
            /// Rows until passed to Addv_CapitalTransferRow.
            /// </summary>
            public v_CapitalTransferRow Newv_CapitalTransferRow() { return (v_CapitalTransferRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to a table, so each
            /// new row is added once.
            /// </summary>
            public void Addv_CapitalTransferRow(v_CapitalTransferRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable calls this whenever it builds a row, both through NewRow and while loading
            /// data, which keeps the casts in the indexer and in Newv_CapitalTransferRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CapitalTransferRow(builder); }

            protected override Type GetRowType() { return typeof(v_CapitalTransferRow); }

            /// <summary>
            /// Clone and Copy go through CreateInstance, so a copy of this table is again a
            /// v_CapitalTransferDataTable with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_CapitalTransferDataTable(); }
        }

        /// <summary>
        /// Each getter casts the stored object straight to the property type, so a DBNull value
        /// throws InvalidCastException. This row type has no Is...Null helpers; check
        /// IsNull(column) first wherever a value may be missing.
        /// </summary>
        public class v_CapitalTransferRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot construct rows directly; rows come
            /// from the table's NewRowFromBuilder.
            /// </summary>
            internal v_CapitalTransferRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Columns are addressed by name string: renaming a column in the table constructor
            /// without changing it here still compiles, but throws ArgumentException when the
            /// property is used.
            /// </summary>
            public int 资金调拨ID { get { return (int)this["资金调拨ID"]; } set { this["资金调拨ID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 申请人ID { get { return (int)this["申请人ID"]; } set { this["申请人ID"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public DateTime 申请日期 { get { return (DateTime)this["申请日期"]; } set { this["申请日期"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public int 调拨方式ID { get { return (int)this["调拨方式ID"]; } set { this["调拨方式ID"] = value; } }
            public string 调拨方式 { get { return (string)this["调拨方式"]; } set { this["调拨方式"] = value; } }
            public int 调出帐号ID { get { return (int)this["调出帐号ID"]; } set { this["调出帐号ID"] = value; } }
            public string 调出银行 { get { return (string)this["调出银行"]; } set { this["调出银行"] = value; } }
            public string 调出帐号 { get { return (string)this["调出帐号"]; } set { this["调出帐号"] = value; } }
            public int 调入帐号ID { get { return (int)this["调入帐号ID"]; } set { this["调入帐号ID"] = value; } }
            public string 调入银行 { get { return (string)this["调入银行"]; } set { this["调入银行"] = value; } }
            public string 调入帐号 { get { return (string)this["调入帐号"]; } set { this["调入帐号"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            /// <summary>
            /// If 确认时间 holds DBNull, this getter throws; test IsNull("确认时间") before reading it.
            /// </summary>
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 凭证编号 { get { return (string)this["凭证编号"]; } set { this["凭证编号"] = value; } }
            public string 手续费 { get { return (string)this["手续费"]; } set { this["手续费"] = value; } }
        }

        /// <summary>
        /// Typed table for letters of credit; its LCID is the parent column of the relation built
        /// in dsFinance's constructor, so GetChildRows on its rows returns the detail rows.
        /// </summary>
        public class v_PaymentLCDataTable : DataTable
        {
            public v_PaymentLCDataTable() : base("v_PaymentLC")
            {
                Columns.Add("LCID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("LC类型", typeof(string));
                Columns.Add("LC号码", typeof(string));
                Columns.Add("受益人", typeof(string));
                Columns.Add("银行名称", typeof(string));
                Columns.Add("货币", typeof(string));
                // 开证金额, 汇率 and 开证金额CNY are three stored decimals; nothing here computes the CNY
                // figure from the other two, so they agree only as far as the loaded data does.
                Columns.Add("开证金额", typeof(decimal));
                Columns.Add("汇率", typeof(decimal));
                Columns.Add("开证金额CNY", typeof(decimal));
                Columns.Add("未议付金额", typeof(decimal));
                Columns.Add("冻结保证金CNY", typeof(decimal));
                Columns.Add("保证金来款ID", typeof(int));
                Columns.Add("未解冻保证金CNY", typeof(decimal));
                Columns.Add("备注", typeof(string));
                Columns.Add("申请人ID", typeof(int));
                Columns.Add("申请人", typeof(string));
                Columns.Add("申请时间", typeof(DateTime));
                Columns.Add("开证日期", typeof(DateTime));
                // 有效期 is text, unlike 开证日期 and 申请时间, so it cannot be compared as a date without
                // parsing.
                Columns.Add("有效期", typeof(string));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                // 银行费用 is string, just as 手续费 is in v_CapitalTransfer.
                Columns.Add("银行费用", typeof(string));
            }

            public v_PaymentLCRow this[int index] { get { return (v_PaymentLCRow)Rows[index]; } }

            public v_PaymentLCRow Newv_PaymentLCRow() { return (v_PaymentLCRow)NewRow(); }

            public void Addv_PaymentLCRow(v_PaymentLCRow row) { Rows.Add(row); }

            /// <summary>
            /// Because every row here is a v_PaymentLCRow, GetParentRow called on a detail row with
            /// the relation name returns a row that can be cast to v_PaymentLCRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_PaymentLCRow(builder); }

            protected override Type GetRowType() { return typeof(v_PaymentLCRow); }

            protected override DataTable CreateInstance() { return new v_PaymentLCDataTable(); }
        }

        /// <summary>
        /// Int getters such as 保证金来款ID and 确认人ID cast without a null check, so a DBNull there
        /// throws InvalidCastException.
        /// </summary>
        public class v_PaymentLCRow : DataRow
        {
            internal v_PaymentLCRow(DataRowBuilder builder) : base(builder) { }

            public int LCID { get { return (int)this["LCID"]; } set { this["LCID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string LC类型 { get { return (string)this["LC类型"]; } set { this["LC类型"] = value; } }
            public string LC号码 { get { return (string)this["LC号码"]; } set { this["LC号码"] = value; } }
            public string 受益人 { get { return (string)this["受益人"]; } set { this["受益人"] = value; } }
            public string 银行名称 { get { return (string)this["银行名称"]; } set { this["银行名称"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 开证金额 { get { return (decimal)this["开证金额"]; } set { this["开证金额"] = value; } }
            public decimal 汇率 { get { return (decimal)this["汇率"]; } set { this["汇率"] = value; } }
            public decimal 开证金额CNY { get { return (decimal)this["开证金额CNY"]; } set { this["开证金额CNY"] = value; } }
            public decimal 未议付金额 { get { return (decimal)this["未议付金额"]; } set { this["未议付金额"] = value; } }
            public decimal 冻结保证金CNY { get { return (decimal)this["冻结保证金CNY"]; } set { this["冻结保证金CNY"] = value; } }
            public int 保证金来款ID { get { return (int)this["保证金来款ID"]; } set { this["保证金来款ID"] = value; } }
            public decimal 未解冻保证金CNY { get { return (decimal)this["未解冻保证金CNY"]; } set { this["未解冻保证金CNY"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public int 申请人ID { get { return (int)this["申请人ID"]; } set { this["申请人ID"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public DateTime 申请时间 { get { return (DateTime)this["申请时间"]; } set { this["申请时间"] = value; } }
            public DateTime 开证日期 { get { return (DateTime)this["开证日期"]; } set { this["开证日期"] = value; } }
            public string 有效期 { get { return (string)this["有效期"]; } set { this["有效期"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public string 银行费用 { get { return (string)this["银行费用"]; } set { this["银行费用"] = value; } }
        }

        /// <summary>
        /// Report copy of a capital transfer whose thirteen columns are all string, including
        /// 资金调拨ID, 申请日期 and 金额; whoever fills it turns numbers and dates into text first.
        /// </summary>
        public class rp_CapitalTransferDataTable : DataTable
        {
            public rp_CapitalTransferDataTable() : base("rp_CapitalTransfer")
            {
                Columns.Add("备注", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("申请人", typeof(string));
                Columns.Add("申请日期", typeof(string));
                Columns.Add("调入帐号", typeof(string));
                Columns.Add("调入银行", typeof(string));
                Columns.Add("调出帐号", typeof(string));
                Columns.Add("调出银行", typeof(string));
                Columns.Add("调拨方式", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("资金调拨ID", typeof(string));
                Columns.Add("金额", typeof(string));
                // 金额大写 is a column of its own; nothing here derives it from 金额.
                Columns.Add("金额大写", typeof(string));
            }

            public rp_CapitalTransferRow this[int index] { get { return (rp_CapitalTransferRow)Rows[index]; } }

            public rp_CapitalTransferRow Newrp_CapitalTransferRow() { return (rp_CapitalTransferRow)NewRow(); }

            public void Addrp_CapitalTransferRow(rp_CapitalTransferRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new rp_CapitalTransferRow(builder); }

            protected override Type GetRowType() { return typeof(rp_CapitalTransferRow); }

            protected override DataTable CreateInstance() { return new rp_CapitalTransferDataTable(); }
        }

        /// <summary>
        /// All properties are string casts, so a getter fails only when the value is DBNull.
        /// </summary>
        public class rp_CapitalTransferRow : DataRow
        {
            internal rp_CapitalTransferRow(DataRowBuilder builder) : base(builder) { }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public string 申请日期 { get { return (string)this["申请日期"]; } set { this["申请日期"] = value; } }
            public string 调入帐号 { get { return (string)this["调入帐号"]; } set { this["调入帐号"] = value; } }
            public string 调入银行 { get { return (string)this["调入银行"]; } set { this["调入银行"] = value; } }
            public string 调出帐号 { get { return (string)this["调出帐号"]; } set { this["调出帐号"] = value; } }
            public string 调出银行 { get { return (string)this["调出银行"]; } set { this["调出银行"] = value; } }
            public string 调拨方式 { get { return (string)this["调拨方式"]; } set { this["调拨方式"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 资金调拨ID { get { return (string)this["资金调拨ID"]; } set { this["资金调拨ID"] = value; } }
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }
            public string 金额大写 { get { return (string)this["金额大写"]; } set { this["金额大写"] = value; } }
        }

        /// <summary>
        /// Report table for an L/C; its LCID is string while v_PaymentLC.LCID is int, so the two
        /// tables cannot be related on that column without converting values.
        /// </summary>
        public class rp_PaymentLCDataTable : DataTable
        {
            public rp_PaymentLCDataTable() : base("rp_PaymentLC")
            {
                Columns.Add("LCID", typeof(string));
                Columns.Add("LC类型", typeof(string));
                Columns.Add("保证金来款ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("冻结保证金CNY", typeof(decimal));
                // 冻结百分比 has no counterpart column in v_PaymentLC and is stored as text.
                Columns.Add("冻结百分比", typeof(string));
                Columns.Add("受益人", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("备注", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("开证金额", typeof(decimal));
                Columns.Add("开证金额CNY", typeof(decimal));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("汇率", typeof(decimal));
                Columns.Add("申请人", typeof(string));
                Columns.Add("申请时间", typeof(DateTime));
                Columns.Add("货币", typeof(string));
                Columns.Add("银行名称", typeof(string));
            }

            public rp_PaymentLCRow this[int index] { get { return (rp_PaymentLCRow)Rows[index]; } }

            public rp_PaymentLCRow Newrp_PaymentLCRow() { return (rp_PaymentLCRow)NewRow(); }

            public void Addrp_PaymentLCRow(rp_PaymentLCRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new rp_PaymentLCRow(builder); }

            protected override Type GetRowType() { return typeof(rp_PaymentLCRow); }

            protected override DataTable CreateInstance() { return new rp_PaymentLCDataTable(); }
        }

        /// <summary>
        /// 保证金来款ID and 合同ID are int getters that throw on DBNull; the rest are string, decimal or
        /// DateTime casts.
        /// </summary>
        public class rp_PaymentLCRow : DataRow
        {
            internal rp_PaymentLCRow(DataRowBuilder builder) : base(builder) { }

            public string LCID { get { return (string)this["LCID"]; } set { this["LCID"] = value; } }
            public string LC类型 { get { return (string)this["LC类型"]; } set { this["LC类型"] = value; } }
            public int 保证金来款ID { get { return (int)this["保证金来款ID"]; } set { this["保证金来款ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public decimal 冻结保证金CNY { get { return (decimal)this["冻结保证金CNY"]; } set { this["冻结保证金CNY"] = value; } }
            public string 冻结百分比 { get { return (string)this["冻结百分比"]; } set { this["冻结百分比"] = value; } }
            public string 受益人 { get { return (string)this["受益人"]; } set { this["受益人"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public decimal 开证金额 { get { return (decimal)this["开证金额"]; } set { this["开证金额"] = value; } }
            public decimal 开证金额CNY { get { return (decimal)this["开证金额CNY"]; } set { this["开证金额CNY"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public decimal 汇率 { get { return (decimal)this["汇率"]; } set { this["汇率"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public DateTime 申请时间 { get { return (DateTime)this["申请时间"]; } set { this["申请时间"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 银行名称 { get { return (string)this["银行名称"]; } set { this["银行名称"] = value; } }
        }
    }
}
