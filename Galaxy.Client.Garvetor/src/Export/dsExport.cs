/*
 * Declares a hand-written typed DataSet with four export tables. Each table adds its columns in a
 * fixed order and overrides the DataTable row-factory hooks, so rows it creates, clones or imports
 * are of its own row class. Row classes read and write by column name and cast the stored object,
 * so any column holding DBNull throws on its typed getter unless it is tested first.
 * SchemaSerializationMode is kept in a plain backing field.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// </summary>
    public partial class dsExport : DataSet
    {
        /// <summary>
        /// Each table field is set once in the constructor and added to Tables, so the typed
        /// property and the Tables entry are the same object.
        /// </summary>
        private v_ContractExport_AgentFeeDataTable _v_ContractExport_AgentFee;
        private v_ExpContractTaxRefundDataTable _v_ExpContractTaxRefund;
        private v_EditTaxRefundDataTable _v_EditTaxRefund;
        private v_ExpProjectContractDataTable _v_ExpProjectContract;
        /// <summary>
        /// Defaults to IncludeSchema, so a new dsExport reports that mode until a caller sets
        /// another.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// frmProjectEdit's designer sets it, as on a generated typed DataSet.
        /// </summary>
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode; }
            // Any value is accepted and stored; nothing is checked, and nothing is passed to the
            // base DataSet, whose own value is never read here.
            set { _schemaSerializationMode = value; }
        }

        /// <summary>
        /// Tables order follows the Add calls: index 0 is v_ContractExport_AgentFee and index 3 is
        /// v_ExpProjectContract, so code that indexes Tables by number depends on it.
        /// </summary>
        public dsExport()
        {
            // DataSetName is the XML root element name when the set is serialized.
            this.DataSetName = "dsExport";
            _v_ContractExport_AgentFee = new v_ContractExport_AgentFeeDataTable();
            this.Tables.Add(_v_ContractExport_AgentFee);
            _v_ExpContractTaxRefund = new v_ExpContractTaxRefundDataTable();
            this.Tables.Add(_v_ExpContractTaxRefund);
            _v_EditTaxRefund = new v_EditTaxRefundDataTable();
            this.Tables.Add(_v_EditTaxRefund);
            _v_ExpProjectContract = new v_ExpProjectContractDataTable();
            this.Tables.Add(_v_ExpProjectContract);
        }

        public v_ContractExport_AgentFeeDataTable v_ContractExport_AgentFee { get { return _v_ContractExport_AgentFee; } }

        public v_ExpContractTaxRefundDataTable v_ExpContractTaxRefund { get { return _v_ExpContractTaxRefund; } }

        public v_EditTaxRefundDataTable v_EditTaxRefund { get { return _v_EditTaxRefund; } }

        public v_ExpProjectContractDataTable v_ExpProjectContract { get { return _v_ExpProjectContract; } }

        public class v_ContractExport_AgentFeeDataTable : DataTable
        {
            public v_ContractExport_AgentFeeDataTable() : base("v_ContractExport_AgentFee")
            {
                // Ordinals follow this order, so 合同ID is column 0 and 录入时间 is column 25.
                Columns.Add("合同ID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                // 代理费ID and the fee columns after it have no null helpers, so rows where they are
                // DBNull must be tested with IsNull before their typed properties are read.
                Columns.Add("代理费ID", typeof(int));
                // Being decimal, a rate keeps its exact digits; for example, 6.8972 stays 6.8972
                // rather than becoming a binary approximation.
                Columns.Add("结算汇率", typeof(decimal));
                Columns.Add("代理费结算备注", typeof(string));
                Columns.Add("代理费金额", typeof(decimal));
                // 代理费金额 and 代理费最终金额 are separate stored columns; nothing in this table derives one
                // from the other.
                Columns.Add("代理费最终金额", typeof(decimal));
                Columns.Add("代理费调整原因", typeof(string));
                Columns.Add("代理费已开票金额", typeof(decimal));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
            }

            /// <summary>
            /// The indexer only casts; valid indexes run from 0 to Rows.Count - 1, and others throw
            /// IndexOutOfRangeException.
            /// </summary>
            public v_ContractExport_AgentFeeRow this[int index] { get { return (v_ContractExport_AgentFeeRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with every column DBNull, so reading a typed property before
            /// setting it throws InvalidCastException.
            /// </summary>
            public v_ContractExport_AgentFeeRow Newv_ContractExport_AgentFeeRow() { return (v_ContractExport_AgentFeeRow)NewRow(); }

            public void Addv_ContractExport_AgentFeeRow(v_ContractExport_AgentFeeRow row) { Rows.Add(row); }

            /// <summary>
            /// Every row this table builds comes through here, which keeps the casts in the indexer
            /// and Newv_ContractExport_AgentFeeRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractExport_AgentFeeRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractExport_AgentFeeRow); }

            /// <summary>
            /// Clone and Copy call this, so they return the typed table with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractExport_AgentFeeDataTable(); }
        }

        /// <summary>
        /// Properties look columns up by name, so renaming a column in the table constructor
        /// without renaming it here makes that getter and setter throw ArgumentException at run
        /// time.
        /// </summary>
        public class v_ContractExport_AgentFeeRow : DataRow
        {
            internal v_ContractExport_AgentFeeRow(DataRowBuilder builder) : base(builder) { }

            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            /// <summary>
            /// 客户ID is int here, so moving it to a string-typed 客户ID column, such as in
            /// dsCommon.v_Contract or v_ExpProjectContract, needs a conversion.
            /// </summary>
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            /// <summary>
            /// A DBNull 代理费ID makes this cast throw InvalidCastException.
            /// </summary>
            public int 代理费ID { get { return (int)this["代理费ID"]; } set { this["代理费ID"] = value; } }
            public decimal 结算汇率 { get { return (decimal)this["结算汇率"]; } set { this["结算汇率"] = value; } }
            public string 代理费结算备注 { get { return (string)this["代理费结算备注"]; } set { this["代理费结算备注"] = value; } }
            public decimal 代理费金额 { get { return (decimal)this["代理费金额"]; } set { this["代理费金额"] = value; } }
            public decimal 代理费最终金额 { get { return (decimal)this["代理费最终金额"]; } set { this["代理费最终金额"] = value; } }
            public string 代理费调整原因 { get { return (string)this["代理费调整原因"]; } set { this["代理费调整原因"] = value; } }
            public decimal 代理费已开票金额 { get { return (decimal)this["代理费已开票金额"]; } set { this["代理费已开票金额"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            /// <summary>
            /// Like every other property in this class, 录入时间 throws when it holds DBNull.
            /// </summary>
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
        }

        /// <summary>
        /// No primary key is declared, so the same 来款单ID and 合同ID pair can appear in several rows.
        /// </summary>
        public class v_ExpContractTaxRefundDataTable : DataTable
        {
            public v_ExpContractTaxRefundDataTable() : base("v_ExpContractTaxRefund")
            {
                Columns.Add("来款单ID", typeof(int));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                // As decimal, sums stay exact; for example, 0.10 + 0.20 gives 0.30.
                Columns.Add("退税金额", typeof(decimal));
                Columns.Add("分配人ID", typeof(int));
                Columns.Add("分配人", typeof(string));
                Columns.Add("分配时间", typeof(DateTime));
            }

            public v_ExpContractTaxRefundRow this[int index] { get { return (v_ExpContractTaxRefundRow)Rows[index]; } }

            public v_ExpContractTaxRefundRow Newv_ExpContractTaxRefundRow() { return (v_ExpContractTaxRefundRow)NewRow(); }

            /// <summary>
            /// Accepts a row still holding DBNull columns, since every column keeps the default of
            /// allowing DBNull.
            /// </summary>
            public void Addv_ExpContractTaxRefundRow(v_ExpContractTaxRefundRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExpContractTaxRefundRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExpContractTaxRefundRow); }

            protected override DataTable CreateInstance() { return new v_ExpContractTaxRefundDataTable(); }
        }

        /// <summary>
        /// All twelve properties cast directly, and this class has no null helpers, so a DBNull
        /// value throws InvalidCastException on read.
        /// </summary>
        public class v_ExpContractTaxRefundRow : DataRow
        {
            internal v_ExpContractTaxRefundRow(DataRowBuilder builder) : base(builder) { }

            public int 来款单ID { get { return (int)this["来款单ID"]; } set { this["来款单ID"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public decimal 退税金额 { get { return (decimal)this["退税金额"]; } set { this["退税金额"] = value; } }
            public int 分配人ID { get { return (int)this["分配人ID"]; } set { this["分配人ID"] = value; } }
            public string 分配人 { get { return (string)this["分配人"]; } set { this["分配人"] = value; } }
            public DateTime 分配时间 { get { return (DateTime)this["分配时间"]; } set { this["分配时间"] = value; } }
        }

        /// <summary>
        /// Holds four columns with no key, so duplicate 合同ID rows are allowed.
        /// </summary>
        public class v_EditTaxRefundDataTable : DataTable
        {
            public v_EditTaxRefundDataTable() : base("v_EditTaxRefund")
            {
                // Ordinals here are 公司合同号 0, 合同ID 1, 客户名称 2 and 退税金额 3; positional reads must use
                // this table's own order.
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("退税金额", typeof(decimal));
            }

            /// <summary>
            /// The indexer only casts; an out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public v_EditTaxRefundRow this[int index] { get { return (v_EditTaxRefundRow)Rows[index]; } }

            public v_EditTaxRefundRow Newv_EditTaxRefundRow() { return (v_EditTaxRefundRow)NewRow(); }

            public void Addv_EditTaxRefundRow(v_EditTaxRefundRow row) { Rows.Add(row); }

            /// <summary>
            /// This row-factory override makes every row built here a v_EditTaxRefundRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_EditTaxRefundRow(builder); }

            protected override Type GetRowType() { return typeof(v_EditTaxRefundRow); }

            protected override DataTable CreateInstance() { return new v_EditTaxRefundDataTable(); }
        }

        /// <summary>
        /// This class has no null helpers; test IsNull("退税金额") before reading 退税金额 when it may be
        /// empty.
        /// </summary>
        public class v_EditTaxRefundRow : DataRow
        {
            internal v_EditTaxRefundRow(DataRowBuilder builder) : base(builder) { }

            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public decimal 退税金额 { get { return (decimal)this["退税金额"]; } set { this["退税金额"] = value; } }
        }

        /// <summary>
        /// 客户ID, 所属公司ID and 金额 are strings in this table, unlike the int and decimal columns of the
        /// same names in the other tables of this DataSet.
        /// </summary>
        public class v_ExpProjectContractDataTable : DataTable
        {
            public v_ExpProjectContractDataTable() : base("v_ExpProjectContract")
            {
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("货币", typeof(string));
                // 金额 is text, so sorting or comparing it orders characters rather than values:
                // "1000" sorts before "200". Convert it to a number before summing or comparing.
                Columns.Add("金额", typeof(string));
                // 项目合同ID is an ordinary int column; no primary key is declared on it.
                Columns.Add("项目合同ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                // 确认人ID, 确认人 and 确认时间 are independent columns, each of which can be DBNull.
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
            }

            public v_ExpProjectContractRow this[int index] { get { return (v_ExpProjectContractRow)Rows[index]; } }

            public v_ExpProjectContractRow Newv_ExpProjectContractRow() { return (v_ExpProjectContractRow)NewRow(); }

            /// <summary>
            /// Rows.Add raises ArgumentException when the row already belongs to a table.
            /// </summary>
            public void Addv_ExpProjectContractRow(v_ExpProjectContractRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExpProjectContractRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExpProjectContractRow); }

            protected override DataTable CreateInstance() { return new v_ExpProjectContractDataTable(); }
        }

        /// <summary>
        /// Only 备注 has null helpers; every other column that may hold DBNull must be tested with
        /// IsNull before it is read.
        /// </summary>
        public class v_ExpProjectContractRow : DataRow
        {
            internal v_ExpProjectContractRow(DataRowBuilder builder) : base(builder) { }

            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            /// <summary>
            /// The stored string is returned unchanged; no number parsing happens here.
            /// </summary>
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }
            public int 项目合同ID { get { return (int)this["项目合同ID"]; } set { this["项目合同ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            /// <summary>
            /// Throws InvalidCastException for a row whose 确认人ID is DBNull.
            /// </summary>
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }

            /// <summary>
            /// True only for DBNull; an empty 备注 string returns false.
            /// </summary>
            public bool Is备注Null() { return IsNull("备注"); }
            /// <summary>
            /// Afterwards, the 备注 getter throws until a string is set again.
            /// </summary>
            public void Set备注Null() { this["备注"] = DBNull.Value; }
        }
    }
}
