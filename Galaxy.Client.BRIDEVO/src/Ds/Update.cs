/*
 * Defines a DataSet with one table, Update, made of five string columns, with typed table and row
 * classes over it. The constructor creates the table and adds it to Tables, and the _Update
 * property returns that instance. Rows made by NewUpdateRow are UpdateRows because the table
 * overrides the row factory. They join the table only through AddUpdateRow.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Update (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class Update : DataSet
    {
        private UpdateDataTable _tUpdate;

        public Update()
        {
            this.DataSetName = "Update";
            _tUpdate = new UpdateDataTable();
            this.Tables.Add(_tUpdate);
        }

        /// <summary>
        /// The leading underscore is needed because C# forbids a member with the same name as its
        /// enclosing type, Update.
        /// </summary>
        public UpdateDataTable _Update { get { return _tUpdate; } }

        public partial class UpdateDataTable : DataTable, System.Collections.Generic.IEnumerable<UpdateRow>
        {
            public UpdateDataTable() : base("Update")
            {
                // All five columns are strings, so IDs and values are held as text and any
                // conversion falls to the code reading them.
                Columns.Add("TableName", typeof(string));
                Columns.Add("TableIDFieldName", typeof(string));
                Columns.Add("TableID", typeof(string));
                Columns.Add("Field", typeof(string));
                Columns.Add("FieldValue", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn TableNameColumn { get { return Columns["TableName"]; } }

            public DataColumn TableIDFieldNameColumn { get { return Columns["TableIDFieldName"]; } }

            public DataColumn TableIDColumn { get { return Columns["TableID"]; } }

            public DataColumn FieldColumn { get { return Columns["Field"]; } }

            public DataColumn FieldValueColumn { get { return Columns["FieldValue"]; } }

            /// <summary>
            /// Casts Rows[index]. An index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public UpdateRow this[int index] { get { return (UpdateRow)Rows[index]; } }

            /// <summary>
            /// NewRow calls NewRowFromBuilder below, so the cast always holds. The new row has
            /// every column DBNull until it is set.
            /// </summary>
            public UpdateRow NewUpdateRow() { return (UpdateRow)NewRow(); }

            public void AddUpdateRow(UpdateRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so it leaves no change
            /// behind for AcceptChanges or an adapter.
            /// </summary>
            public void RemoveUpdateRow(UpdateRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the live rows in Rows order, each cast to UpdateRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<UpdateRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (UpdateRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(UpdateRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UpdateRow(builder); }

            /// <summary>
            /// DataTable calls CreateInstance when it needs a new table of this class, as in Clone
            /// and Copy, so copies stay UpdateDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new UpdateDataTable(); }
        }

        public partial class UpdateRow : DataRow
        {
            internal UpdateRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull TableName makes the cast throw InvalidCastException, so check
            /// IsTableNameNull first. The other four properties work the same way.
            /// </summary>
            public string TableName { get { return (string)this["TableName"]; } set { this["TableName"] = value; } }

            public bool IsTableNameNull() { return IsNull("TableName"); }

            public void SetTableNameNull() { this["TableName"] = DBNull.Value; }

            public string TableIDFieldName { get { return (string)this["TableIDFieldName"]; } set { this["TableIDFieldName"] = value; } }

            public bool IsTableIDFieldNameNull() { return IsNull("TableIDFieldName"); }

            public void SetTableIDFieldNameNull() { this["TableIDFieldName"] = DBNull.Value; }

            public string TableID { get { return (string)this["TableID"]; } set { this["TableID"] = value; } }

            public bool IsTableIDNull() { return IsNull("TableID"); }

            public void SetTableIDNull() { this["TableID"] = DBNull.Value; }

            public string Field { get { return (string)this["Field"]; } set { this["Field"] = value; } }

            public bool IsFieldNull() { return IsNull("Field"); }

            public void SetFieldNull() { this["Field"] = DBNull.Value; }

            public string FieldValue { get { return (string)this["FieldValue"]; } set { this["FieldValue"] = value; } }

            public bool IsFieldValueNull() { return IsNull("FieldValue"); }

            public void SetFieldValueNull() { this["FieldValue"] = DBNull.Value; }

        }

    }
}
