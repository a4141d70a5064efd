/*
 * Builds a DataSet holding the single table vi_MonthlySummary1, following the same steps as the
 * other summary set: the constructor creates the table, registers it in Tables and keeps a
 * reference for the typed property. All ten columns are string columns, so the row properties
 * return and accept text only, and a caller that needs 关联号Int, 报关单金额 or 序号 as a number must parse
 * the returned string itself. Rows are created with Newvi_MonthlySummary1Row, filled, and then
 * attached with Addvi_MonthlySummary1Row. The GetRowType and NewRowFromBuilder overrides keep
 * every row typed, so the casts in the indexer and the enumerator hold.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_MonthlySummary1 (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_MonthlySummary1 : DataSet
    {
        /// <summary>
        /// Assigned only in the constructor, and the same instance that is registered in Tables.
        /// </summary>
        private vi_MonthlySummary1DataTable _tvi_MonthlySummary1;

        public DS_MonthlySummary1()
        {
            this.DataSetName = "DS_MonthlySummary1";
            _tvi_MonthlySummary1 = new vi_MonthlySummary1DataTable();
            // Registering the table here is what makes it reachable both by name through Tables
            // and through the vi_MonthlySummary1 property.
            this.Tables.Add(_tvi_MonthlySummary1);
        }

        public vi_MonthlySummary1DataTable vi_MonthlySummary1 { get { return _tvi_MonthlySummary1; } }

        public partial class vi_MonthlySummary1DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_MonthlySummary1Row>
        {
            /// <summary>
            /// The base constructor fixes the table name used as the Tables key.
            /// </summary>
            public vi_MonthlySummary1DataTable() : base("vi_MonthlySummary1")
            {
                // The column order here sets the ItemArray positions, from 0 (发票ID) to 9 (序号);
                // none of the columns sets a DefaultValue, so new rows hold DBNull everywhere.
                Columns.Add("发票ID", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("关联号Int", typeof(string));
                Columns.Add("报关单金额", typeof(string));
                Columns.Add("集装箱号", typeof(string));
                Columns.Add("CSM", typeof(string));
                Columns.Add("ListID", typeof(string));
                Columns.Add("核销单号", typeof(string));
                Columns.Add("CustomBills", typeof(string));
                Columns.Add("序号", typeof(string));
            }

            /// <summary>
            /// Counts every entry in Rows at the moment of the call.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Name lookups happen on each access; a name that does not match its Columns.Add
            /// string makes the indexer return null.
            /// </summary>
            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn 关联号IntColumn { get { return Columns["关联号Int"]; } }

            public DataColumn 报关单金额Column { get { return Columns["报关单金额"]; } }

            public DataColumn 集装箱号Column { get { return Columns["集装箱号"]; } }

            public DataColumn CSMColumn { get { return Columns["CSM"]; } }

            public DataColumn ListIDColumn { get { return Columns["ListID"]; } }

            public DataColumn 核销单号Column { get { return Columns["核销单号"]; } }

            public DataColumn CustomBillsColumn { get { return Columns["CustomBills"]; } }

            public DataColumn 序号Column { get { return Columns["序号"]; } }

            /// <summary>
            /// The index must be between 0 and Count-1; the cast is safe only because every row is
            /// built by NewRowFromBuilder.
            /// </summary>
            public vi_MonthlySummary1Row this[int index] { get { return (vi_MonthlySummary1Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row; it is not counted or enumerated until it has been passed to
            /// Addvi_MonthlySummary1Row.
            /// </summary>
            public vi_MonthlySummary1Row Newvi_MonthlySummary1Row() { return (vi_MonthlySummary1Row)NewRow(); }

            /// <summary>
            /// Throws if the row already belongs to a table or was made by another table.
            /// </summary>
            public void Addvi_MonthlySummary1Row(vi_MonthlySummary1Row row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately rather than marking it Deleted.
            /// </summary>
            public void Removevi_MonthlySummary1Row(vi_MonthlySummary1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Casts each row as it is yielded; iteration order is the order of Rows.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_MonthlySummary1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_MonthlySummary1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder constructs.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_MonthlySummary1Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_MonthlySummary1Row(builder); }

            /// <summary>
            /// Lets Clone and Copy produce another vi_MonthlySummary1DataTable, so the copy keeps
            /// its typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_MonthlySummary1DataTable(); }
        }

        public partial class vi_MonthlySummary1Row : DataRow
        {
            /// <summary>
            /// Only the table's builder can call this, which keeps every row tied to a table
            /// schema.
            /// </summary>
            internal vi_MonthlySummary1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The string cast throws on DBNull rather than returning null, so check Is发票IDNull
            /// first.
            /// </summary>
            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            /// <summary>
            /// Stored and returned as a string despite the name; no conversion to int happens here.
            /// </summary>
            public string 关联号Int { get { return (string)this["关联号Int"]; } set { this["关联号Int"] = value; } }

            public bool Is关联号IntNull() { return IsNull("关联号Int"); }

            public void Set关联号IntNull() { this["关联号Int"] = DBNull.Value; }

            /// <summary>
            /// Also a string column, so any amount held here comes back as text.
            /// </summary>
            public string 报关单金额 { get { return (string)this["报关单金额"]; } set { this["报关单金额"] = value; } }

            public bool Is报关单金额Null() { return IsNull("报关单金额"); }

            public void Set报关单金额Null() { this["报关单金额"] = DBNull.Value; }

            public string 集装箱号 { get { return (string)this["集装箱号"]; } set { this["集装箱号"] = value; } }

            public bool Is集装箱号Null() { return IsNull("集装箱号"); }

            public void Set集装箱号Null() { this["集装箱号"] = DBNull.Value; }

            public string CSM { get { return (string)this["CSM"]; } set { this["CSM"] = value; } }

            public bool IsCSMNull() { return IsNull("CSM"); }

            public void SetCSMNull() { this["CSM"] = DBNull.Value; }

            public string ListID { get { return (string)this["ListID"]; } set { this["ListID"] = value; } }

            public bool IsListIDNull() { return IsNull("ListID"); }

            public void SetListIDNull() { this["ListID"] = DBNull.Value; }

            public string 核销单号 { get { return (string)this["核销单号"]; } set { this["核销单号"] = value; } }

            public bool Is核销单号Null() { return IsNull("核销单号"); }

            public void Set核销单号Null() { this["核销单号"] = DBNull.Value; }

            public string CustomBills { get { return (string)this["CustomBills"]; } set { this["CustomBills"] = value; } }

            public bool IsCustomBillsNull() { return IsNull("CustomBills"); }

            public void SetCustomBillsNull() { this["CustomBills"] = DBNull.Value; }

            /// <summary>
            /// 序号 is text as well, so sorting by it compares strings, not numbers: "10" sorts
            /// before "9".
            /// </summary>
            public string 序号 { get { return (string)this["序号"]; } set { this["序号"] = value; } }

            public bool Is序号Null() { return IsNull("序号"); }

            /// <summary>
            /// Clears the cell to DBNull, after which the 序号 getter throws until a new value is
            /// set.
            /// </summary>
            public void Set序号Null() { this["序号"] = DBNull.Value; }

        }

    }
}
