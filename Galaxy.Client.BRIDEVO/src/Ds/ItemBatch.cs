/*
 * Defines a DataSet of two tables, ItemBatch and DTArt. Both carry an int 归并号 column, but there is
 * no relation between them and no primary key on either, so finding the DTArt rows for an
 * ItemBatch row means filtering DTArt by 归并号 in the calling code, for example with
 * DataTable.Select. Neither table has an Add overload that takes column values. Rows are made with
 * the New…Row methods, filled through the typed setters and added with Add…Row. Typed getters cast
 * the raw cell, so DBNull must be tested with the Is…Null methods before reading.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet ItemBatch (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class ItemBatch : DataSet
    {
        private ItemBatchDataTable _tItemBatch;
        private DTArtDataTable _tDTArt;

        public ItemBatch()
        {
            this.DataSetName = "ItemBatch";
            _tItemBatch = new ItemBatchDataTable();
            this.Tables.Add(_tItemBatch);
            _tDTArt = new DTArtDataTable();
            this.Tables.Add(_tDTArt);
        }

        /// <summary>
        /// Named _ItemBatch because C# forbids a member with the same name as its enclosing type,
        /// and the DataSet class is itself ItemBatch. The table's own name is still "ItemBatch", so
        /// Tables["ItemBatch"] returns this same object.
        /// </summary>
        public ItemBatchDataTable _ItemBatch { get { return _tItemBatch; } }

        public DTArtDataTable DTArt { get { return _tDTArt; } }

        public partial class ItemBatchDataTable : DataTable, System.Collections.Generic.IEnumerable<ItemBatchRow>
        {
            /// <summary>
            /// No key is set, so repeated 归并号 values are accepted, and rows can be found only by
            /// scanning, by position or with Select.
            /// </summary>
            public ItemBatchDataTable() : base("ItemBatch")
            {
                Columns.Add("归并号", typeof(int));
                // HSCode1 and HSCode2 are separate string columns; nothing here ties them together
                // or checks their format.
                Columns.Add("HSCode1", typeof(string));
                Columns.Add("HSCode2", typeof(string));
                Columns.Add("归并品名", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("法检", typeof(string));
                Columns.Add("商检", typeof(string));
                Columns.Add("商检项目", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 归并号Column { get { return Columns["归并号"]; } }

            public DataColumn HSCode1Column { get { return Columns["HSCode1"]; } }

            public DataColumn HSCode2Column { get { return Columns["HSCode2"]; } }

            public DataColumn 归并品名Column { get { return Columns["归并品名"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 法检Column { get { return Columns["法检"]; } }

            public DataColumn 商检Column { get { return Columns["商检"]; } }

            public DataColumn 商检项目Column { get { return Columns["商检项目"]; } }

            public ItemBatchRow this[int index] { get { return (ItemBatchRow)Rows[index]; } }

            public ItemBatchRow NewItemBatchRow() { return (ItemBatchRow)NewRow(); }

            /// <summary>
            /// Appends a row built with NewItemBatchRow. Adding a row that already belongs to a
            /// table throws.
            /// </summary>
            public void AddItemBatchRow(ItemBatchRow row) { Rows.Add(row); }

            public void RemoveItemBatchRow(ItemBatchRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<ItemBatchRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (ItemBatchRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(ItemBatchRow); }

            /// <summary>
            /// DataTable calls this for every row it builds, so the casts in the indexer and
            /// enumerator always hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemBatchRow(builder); }

            protected override DataTable CreateInstance() { return new ItemBatchDataTable(); }
        }

        public partial class ItemBatchRow : DataRow
        {
            internal ItemBatchRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, and NewItemBatchRow leaves 归并号
            /// DBNull until it is set.
            /// </summary>
            public int 归并号 { get { return (int)this["归并号"]; } set { this["归并号"] = value; } }

            public bool Is归并号Null() { return IsNull("归并号"); }

            public void Set归并号Null() { this["归并号"] = DBNull.Value; }

            public string HSCode1 { get { return (string)this["HSCode1"]; } set { this["HSCode1"] = value; } }

            public bool IsHSCode1Null() { return IsNull("HSCode1"); }

            public void SetHSCode1Null() { this["HSCode1"] = DBNull.Value; }

            public string HSCode2 { get { return (string)this["HSCode2"]; } set { this["HSCode2"] = value; } }

            public bool IsHSCode2Null() { return IsNull("HSCode2"); }

            public void SetHSCode2Null() { this["HSCode2"] = DBNull.Value; }

            public string 归并品名 { get { return (string)this["归并品名"]; } set { this["归并品名"] = value; } }

            public bool Is归并品名Null() { return IsNull("归并品名"); }

            public void Set归并品名Null() { this["归并品名"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 法检 { get { return (string)this["法检"]; } set { this["法检"] = value; } }

            public bool Is法检Null() { return IsNull("法检"); }

            public void Set法检Null() { this["法检"] = DBNull.Value; }

            public string 商检 { get { return (string)this["商检"]; } set { this["商检"] = value; } }

            public bool Is商检Null() { return IsNull("商检"); }

            public void Set商检Null() { this["商检"] = DBNull.Value; }

            public string 商检项目 { get { return (string)this["商检项目"]; } set { this["商检项目"] = value; } }

            public bool Is商检项目Null() { return IsNull("商检项目"); }

            public void Set商检项目Null() { this["商检项目"] = DBNull.Value; }

        }

        public partial class DTArtDataTable : DataTable, System.Collections.Generic.IEnumerable<DTArtRow>
        {
            /// <summary>
            /// Shares the 归并号 column name and type with ItemBatch, and that is the only link
            /// between the two tables. Nothing checks that a 归并号 here also exists there.
            /// </summary>
            public DTArtDataTable() : base("DTArt")
            {
                Columns.Add("归并号", typeof(int));
                Columns.Add("Art", typeof(string));
                Columns.Add("料号级规格", typeof(string));
                Columns.Add("英文品名", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 归并号Column { get { return Columns["归并号"]; } }

            public DataColumn ArtColumn { get { return Columns["Art"]; } }

            public DataColumn 料号级规格Column { get { return Columns["料号级规格"]; } }

            public DataColumn 英文品名Column { get { return Columns["英文品名"]; } }

            public DTArtRow this[int index] { get { return (DTArtRow)Rows[index]; } }

            public DTArtRow NewDTArtRow() { return (DTArtRow)NewRow(); }

            public void AddDTArtRow(DTArtRow row) { Rows.Add(row); }

            public void RemoveDTArtRow(DTArtRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<DTArtRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (DTArtRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(DTArtRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DTArtRow(builder); }

            /// <summary>
            /// Clone and Copy create the table through this, so a copy keeps the four typed
            /// columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new DTArtDataTable(); }
        }

        public partial class DTArtRow : DataRow
        {
            internal DTArtRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading throws on a DBNull 归并号, so test Is归并号Null on rows whose number may be unset.
            /// </summary>
            public int 归并号 { get { return (int)this["归并号"]; } set { this["归并号"] = value; } }

            public bool Is归并号Null() { return IsNull("归并号"); }

            public void Set归并号Null() { this["归并号"] = DBNull.Value; }

            /// <summary>
            /// Art is a plain string cell; the getter throws on DBNull just like the others, so
            /// check IsArtNull first.
            /// </summary>
            public string Art { get { return (string)this["Art"]; } set { this["Art"] = value; } }

            public bool IsArtNull() { return IsNull("Art"); }

            public void SetArtNull() { this["Art"] = DBNull.Value; }

            public string 料号级规格 { get { return (string)this["料号级规格"]; } set { this["料号级规格"] = value; } }

            public bool Is料号级规格Null() { return IsNull("料号级规格"); }

            public void Set料号级规格Null() { this["料号级规格"] = DBNull.Value; }

            public string 英文品名 { get { return (string)this["英文品名"]; } set { this["英文品名"] = value; } }

            public bool Is英文品名Null() { return IsNull("英文品名"); }

            public void Set英文品名Null() { this["英文品名"] = DBNull.Value; }

        }

    }
}
