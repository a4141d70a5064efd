/*
 * Defines a DataSet with one table, v_报关单税1, of twenty-one string columns, plus typed table and
 * row classes over it. The constructor creates the table and adds it to Tables, and the v_报关单税1
 * property returns that same instance. Rows are created only through DataTable's factory, which
 * this table overrides to build v_报关单税1Row objects, so the typed indexer, Newv_报关单税1Row and the
 * enumerator can cast every row. Each column has a property that reads or writes it by name, an
 * Is...Null test and a Set...Null that stores DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_FinPayTax (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_FinPayTax : DataSet
    {
        /// <summary>
        /// Set in the constructor to the same instance placed in Tables; the typed property returns
        /// this field directly.
        /// </summary>
        private v_报关单税1DataTable _tv_报关单税1;

        public DS_FinPayTax()
        {
            // DataSetName is the name of the root element when this DataSet is serialized to XML.
            this.DataSetName = "DS_FinPayTax";
            _tv_报关单税1 = new v_报关单税1DataTable();
            // Adding the table ties it to this DataSet; adding the same table to a second DataSet
            // would throw.
            this.Tables.Add(_tv_报关单税1);
        }

        public v_报关单税1DataTable v_报关单税1 { get { return _tv_报关单税1; } }

        public partial class v_报关单税1DataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单税1Row>
        {
            /// <summary>
            /// The name "v_报关单税1" passed to the base constructor is the key for Tables lookups and
            /// the XML element name of each row.
            /// </summary>
            public v_报关单税1DataTable() : base("v_报关单税1")
            {
                // The order of these calls fixes the ItemArray order of every row: BarID is index
                // 0 and 商检通关单号 is index 20.
                Columns.Add("BarID", typeof(string));
                Columns.Add("内销进口报关单", typeof(string));
                Columns.Add("内销出口报关单", typeof(string));
                // 金额, 关税, 增税 and 完税金额 are stored as text, so arithmetic on them needs an explicit
                // parse, and a sort on them puts "9" after "10".
                Columns.Add("金额", typeof(string));
                Columns.Add("关税", typeof(string));
                Columns.Add("增税", typeof(string));
                Columns.Add("内贸进口EDI放行", typeof(string));
                // The time columns are strings too; their text is stored exactly as assigned, with
                // no date parsing or checking.
                Columns.Add("内贸进口EDI放行时间", typeof(string));
                Columns.Add("关务付税确认", typeof(string));
                Columns.Add("关务付税确认时间", typeof(string));
                Columns.Add("财务付税JobNo", typeof(string));
                Columns.Add("财务付税日期", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("内销出口海关确认", typeof(string));
                Columns.Add("完税金额", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("memo", typeof(string));
                Columns.Add("经营单位", typeof(string));
                Columns.Add("条码数2", typeof(string));
                Columns.Add("商检通关单号", typeof(string));
            }

            /// <summary>
            /// Same value as Rows.Count, which includes rows that are Deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Looks the column up by name on each call, returning the column added in the
            /// constructor as long as it has not been removed or renamed.
            /// </summary>
            public DataColumn BarIDColumn { get { return Columns["BarID"]; } }

            public DataColumn 内销进口报关单Column { get { return Columns["内销进口报关单"]; } }

            public DataColumn 内销出口报关单Column { get { return Columns["内销出口报关单"]; } }

            public DataColumn 金额Column { get { return Columns["金额"]; } }

            public DataColumn 关税Column { get { return Columns["关税"]; } }

            public DataColumn 增税Column { get { return Columns["增税"]; } }

            public DataColumn 内贸进口EDI放行Column { get { return Columns["内贸进口EDI放行"]; } }

            public DataColumn 内贸进口EDI放行时间Column { get { return Columns["内贸进口EDI放行时间"]; } }

            public DataColumn 关务付税确认Column { get { return Columns["关务付税确认"]; } }

            public DataColumn 关务付税确认时间Column { get { return Columns["关务付税确认时间"]; } }

            public DataColumn 财务付税JobNoColumn { get { return Columns["财务付税JobNo"]; } }

            public DataColumn 财务付税日期Column { get { return Columns["财务付税日期"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 内销出口海关确认Column { get { return Columns["内销出口海关确认"]; } }

            public DataColumn 完税金额Column { get { return Columns["完税金额"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn memoColumn { get { return Columns["memo"]; } }

            public DataColumn 经营单位Column { get { return Columns["经营单位"]; } }

            public DataColumn 条码数2Column { get { return Columns["条码数2"]; } }

            public DataColumn 商检通关单号Column { get { return Columns["商检通关单号"]; } }

            /// <summary>
            /// The cast relies on NewRowFromBuilder; an index outside 0..Count-1 throws.
            /// </summary>
            public v_报关单税1Row this[int index] { get { return (v_报关单税1Row)Rows[index]; } }

            /// <summary>
            /// Returns a row that is not yet in Rows and has DBNull in every column; fill it, then
            /// pass it to Addv_报关单税1Row.
            /// </summary>
            public v_报关单税1Row Newv_报关单税1Row() { return (v_报关单税1Row)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, including this one.
            /// </summary>
            public void Addv_报关单税1Row(v_报关单税1Row row) { Rows.Add(row); }

            /// <summary>
            /// The row is detached, not marked Deleted, so it leaves no pending deletion behind.
            /// </summary>
            public void Removev_报关单税1Row(v_报关单税1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows on demand and casts each entry, so add or remove rows only after the
            /// loop ends.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单税1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单税1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells DataTable which row class to use when it allocates row arrays.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_报关单税1Row); }

            /// <summary>
            /// This is the one place where this table's rows are constructed, which is why every
            /// cast to v_报关单税1Row elsewhere succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单税1Row(builder); }

            /// <summary>
            /// Clone and Copy call this, so copies come back as v_报关单税1DataTable with their typed
            /// members.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_报关单税1DataTable(); }
        }

        public partial class v_报关单税1Row : DataRow
        {
            /// <summary>
            /// Internal, so code outside the assembly cannot construct rows directly and goes
            /// through Newv_报关单税1Row.
            /// </summary>
            internal v_报关单税1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored value, so a DBNull column throws InvalidCastException;
            /// call IsBarIDNull first. The setter writes by column name.
            /// </summary>
            public string BarID { get { return (string)this["BarID"]; } set { this["BarID"] = value; } }

            public bool IsBarIDNull() { return IsNull("BarID"); }

            /// <summary>
            /// Stores DBNull.Value, after which IsBarIDNull returns true and the BarID getter
            /// throws.
            /// </summary>
            public void SetBarIDNull() { this["BarID"] = DBNull.Value; }

            public string 内销进口报关单 { get { return (string)this["内销进口报关单"]; } set { this["内销进口报关单"] = value; } }

            public bool Is内销进口报关单Null() { return IsNull("内销进口报关单"); }

            public void Set内销进口报关单Null() { this["内销进口报关单"] = DBNull.Value; }

            public string 内销出口报关单 { get { return (string)this["内销出口报关单"]; } set { this["内销出口报关单"] = value; } }

            public bool Is内销出口报关单Null() { return IsNull("内销出口报关单"); }

            public void Set内销出口报关单Null() { this["内销出口报关单"] = DBNull.Value; }

            /// <summary>
            /// Holds the amount as text; reading it returns the string exactly as stored, for
            /// example "1234.50", with no rounding.
            /// </summary>
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }

            public bool Is金额Null() { return IsNull("金额"); }

            public void Set金额Null() { this["金额"] = DBNull.Value; }

            public string 关税 { get { return (string)this["关税"]; } set { this["关税"] = value; } }

            public bool Is关税Null() { return IsNull("关税"); }

            public void Set关税Null() { this["关税"] = DBNull.Value; }

            public string 增税 { get { return (string)this["增税"]; } set { this["增税"] = value; } }

            public bool Is增税Null() { return IsNull("增税"); }

            public void Set增税Null() { this["增税"] = DBNull.Value; }

            public string 内贸进口EDI放行 { get { return (string)this["内贸进口EDI放行"]; } set { this["内贸进口EDI放行"] = value; } }

            public bool Is内贸进口EDI放行Null() { return IsNull("内贸进口EDI放行"); }

            public void Set内贸进口EDI放行Null() { this["内贸进口EDI放行"] = DBNull.Value; }

            public string 内贸进口EDI放行时间 { get { return (string)this["内贸进口EDI放行时间"]; } set { this["内贸进口EDI放行时间"] = value; } }

            public bool Is内贸进口EDI放行时间Null() { return IsNull("内贸进口EDI放行时间"); }

            public void Set内贸进口EDI放行时间Null() { this["内贸进口EDI放行时间"] = DBNull.Value; }

            public string 关务付税确认 { get { return (string)this["关务付税确认"]; } set { this["关务付税确认"] = value; } }

            public bool Is关务付税确认Null() { return IsNull("关务付税确认"); }

            public void Set关务付税确认Null() { this["关务付税确认"] = DBNull.Value; }

            public string 关务付税确认时间 { get { return (string)this["关务付税确认时间"]; } set { this["关务付税确认时间"] = value; } }

            public bool Is关务付税确认时间Null() { return IsNull("关务付税确认时间"); }

            public void Set关务付税确认时间Null() { this["关务付税确认时间"] = DBNull.Value; }

            public string 财务付税JobNo { get { return (string)this["财务付税JobNo"]; } set { this["财务付税JobNo"] = value; } }

            public bool Is财务付税JobNoNull() { return IsNull("财务付税JobNo"); }

            public void Set财务付税JobNoNull() { this["财务付税JobNo"] = DBNull.Value; }

            public string 财务付税日期 { get { return (string)this["财务付税日期"]; } set { this["财务付税日期"] = value; } }

            public bool Is财务付税日期Null() { return IsNull("财务付税日期"); }

            public void Set财务付税日期Null() { this["财务付税日期"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 内销出口海关确认 { get { return (string)this["内销出口海关确认"]; } set { this["内销出口海关确认"] = value; } }

            public bool Is内销出口海关确认Null() { return IsNull("内销出口海关确认"); }

            public void Set内销出口海关确认Null() { this["内销出口海关确认"] = DBNull.Value; }

            public string 完税金额 { get { return (string)this["完税金额"]; } set { this["完税金额"] = value; } }

            public bool Is完税金额Null() { return IsNull("完税金额"); }

            public void Set完税金额Null() { this["完税金额"] = DBNull.Value; }

            /// <summary>
            /// Follows the same DBNull rule as the other getters: on a row from Newv_报关单税1Row this
            /// throws until CSMID is assigned.
            /// </summary>
            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string memo { get { return (string)this["memo"]; } set { this["memo"] = value; } }

            public bool IsmemoNull() { return IsNull("memo"); }

            public void SetmemoNull() { this["memo"] = DBNull.Value; }

            public string 经营单位 { get { return (string)this["经营单位"]; } set { this["经营单位"] = value; } }

            public bool Is经营单位Null() { return IsNull("经营单位"); }

            public void Set经营单位Null() { this["经营单位"] = DBNull.Value; }

            public string 条码数2 { get { return (string)this["条码数2"]; } set { this["条码数2"] = value; } }

            public bool Is条码数2Null() { return IsNull("条码数2"); }

            public void Set条码数2Null() { this["条码数2"] = DBNull.Value; }

            public string 商检通关单号 { get { return (string)this["商检通关单号"]; } set { this["商检通关单号"] = value; } }

            public bool Is商检通关单号Null() { return IsNull("商检通关单号"); }

            public void Set商检通关单号Null() { this["商检通关单号"] = DBNull.Value; }

        }

    }
}
