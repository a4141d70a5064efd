/*
 * Defines a typed DataSet named DS_InOutDetail whose one table, vi_进出明细, has twenty-four columns.
 * Most columns hold strings; 发票ID, 帐册项号 and ID hold ints and 数量 holds a decimal. The table creates
 * only vi_进出明细Row instances, and each one exposes every column through a typed property plus
 * IsXNull and SetXNull helpers. The set overrides Clone so that a cloned set's vi_进出明细 property
 * points at the table inside the clone and not at the original's. That keeps a copy, such as one
 * that is filled and sorted separately, independent of the source.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_InOutDetail (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_InOutDetail : DataSet
    {
        /// <summary>
        /// Set by the constructor and set again by Clone; vi_进出明细 returns whatever table this field
        /// holds.
        /// </summary>
        private vi_进出明细DataTable _tvi_进出明细;

        public DS_InOutDetail()
        {
            this.DataSetName = "DS_InOutDetail";
            _tvi_进出明细 = new vi_进出明细DataTable();
            this.Tables.Add(_tvi_进出明细);
        }

        /// <summary>
        /// Returns the field, so it is correct only while the field refers to a table in this set's
        /// own Tables; Clone keeps that true for copies.
        /// </summary>
        public vi_进出明细DataTable vi_进出明细 { get { return _tvi_进出明细; } }

        // A copy (Form_InOutDt's sorted list) answers its own table, as a generated typed set's does.
        public override DataSet Clone()
        {
            // base.Clone creates a new DS_InOutDetail and rebuilds its schema, so the field set by
            // that instance's constructor need not be the table the copy actually holds.
            DS_InOutDetail ds = (DS_InOutDetail)base.Clone();
            // Reads the table back by name so the copy's vi_进出明细 property returns the copy's own
            // table. Without this step it could return a table that is not in the copy's Tables.
            // Renaming the table would break this lookup.
            ds._tvi_进出明细 = (vi_进出明细DataTable)ds.Tables["vi_进出明细"];
            return ds;
        }

        public partial class vi_进出明细DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_进出明细Row>
        {
            public vi_进出明细DataTable() : base("vi_进出明细")
            {
                // 发票ID is an int column, and ID and 帐册项号 are too; reading any of them while it is
                // null throws.
                Columns.Add("发票ID", typeof(int));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("料号", typeof(string));
                Columns.Add("HS代码", typeof(string));
                // 数量 is the only decimal column; 海关帐册数量 and the other quantity columns hold
                // strings.
                Columns.Add("数量", typeof(decimal));
                Columns.Add("仓库", typeof(string));
                // The confirmation times and CustomCheckTime are kept as strings, so sorting them
                // orders the text, not dates.
                Columns.Add("海关库存确认时间", typeof(string));
                Columns.Add("IKEA库存确认时间", typeof(string));
                Columns.Add("帐册项号", typeof(int));
                Columns.Add("业务类别", typeof(string));
                // Strings, so "100" sorts before "20"; parse them before doing arithmetic or
                // comparing by size.
                Columns.Add("海关帐册数量", typeof(string));
                Columns.Add("IKEA库存数量", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("CustomCheckTime", typeof(string));
                Columns.Add("帐册", typeof(string));
                // Columns are added in this order, so a row's ItemArray lists values in this same
                // order, with ID at ordinal 16.
                Columns.Add("ID", typeof(int));
                Columns.Add("商检", typeof(string));
                Columns.Add("法检", typeof(string));
                Columns.Add("CIQ13", typeof(string));
                Columns.Add("CIQBar", typeof(string));
                Columns.Add("内销海关条码", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("运单号", typeof(string));
            }

            /// <summary>
            /// Taken from Rows.Count, so rows marked Deleted but not yet accepted are still
            /// counted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 料号Column { get { return Columns["料号"]; } }

            public DataColumn HS代码Column { get { return Columns["HS代码"]; } }

            public DataColumn 数量Column { get { return Columns["数量"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 海关库存确认时间Column { get { return Columns["海关库存确认时间"]; } }

            public DataColumn IKEA库存确认时间Column { get { return Columns["IKEA库存确认时间"]; } }

            public DataColumn 帐册项号Column { get { return Columns["帐册项号"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 海关帐册数量Column { get { return Columns["海关帐册数量"]; } }

            public DataColumn IKEA库存数量Column { get { return Columns["IKEA库存数量"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn CustomCheckTimeColumn { get { return Columns["CustomCheckTime"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn 商检Column { get { return Columns["商检"]; } }

            public DataColumn 法检Column { get { return Columns["法检"]; } }

            public DataColumn CIQ13Column { get { return Columns["CIQ13"]; } }

            public DataColumn CIQBarColumn { get { return Columns["CIQBar"]; } }

            public DataColumn 内销海关条码Column { get { return Columns["内销海关条码"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn 运单号Column { get { return Columns["运单号"]; } }

            /// <summary>
            /// Casts the row at this position; an index outside 0 to Count - 1 throws.
            /// </summary>
            public vi_进出明细Row this[int index] { get { return (vi_进出明细Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached; it has its columns but is not in Rows until Addvi_进出明细Row
            /// is called.
            /// </summary>
            public vi_进出明细Row Newvi_进出明细Row() { return (vi_进出明细Row)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table or was built by a different
            /// table.
            /// </summary>
            public void Addvi_进出明细Row(vi_进出明细Row row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row from the collection outright rather than marking it Deleted.
            /// </summary>
            public void Removevi_进出明细Row(vi_进出明细Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows from the live collection; adding or removing rows during a foreach
            /// throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_进出明细Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_进出明细Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes rows from NewRow, Clone and Copy all
            /// vi_进出明细Row instances.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_进出明细Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_进出明细Row(builder); }

            /// <summary>
            /// Clone and Copy build the new table through this, so the copy is a vi_进出明细DataTable
            /// and the Clone override above can cast it.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_进出明细DataTable(); }
        }

        public partial class vi_进出明细Row : DataRow
        {
            internal vi_进出明细Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull.Value to int throws InvalidCastException; check Is发票IDNull when the
            /// value may be missing.
            /// </summary>
            public int 发票ID { get { return (int)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }

            public bool Is料号Null() { return IsNull("料号"); }

            public void Set料号Null() { this["料号"] = DBNull.Value; }

            public string HS代码 { get { return (string)this["HS代码"]; } set { this["HS代码"] = value; } }

            public bool IsHS代码Null() { return IsNull("HS代码"); }

            public void SetHS代码Null() { this["HS代码"] = DBNull.Value; }

            /// <summary>
            /// The unboxing cast needs a decimal, so a null 数量 throws unless Is数量Null is checked
            /// first.
            /// </summary>
            public decimal 数量 { get { return (decimal)this["数量"]; } set { this["数量"] = value; } }

            public bool Is数量Null() { return IsNull("数量"); }

            public void Set数量Null() { this["数量"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// A string cast also throws on DBNull, so each string getter in this row needs its
            /// IsXNull check as well.
            /// </summary>
            public string 海关库存确认时间 { get { return (string)this["海关库存确认时间"]; } set { this["海关库存确认时间"] = value; } }

            public bool Is海关库存确认时间Null() { return IsNull("海关库存确认时间"); }

            public void Set海关库存确认时间Null() { this["海关库存确认时间"] = DBNull.Value; }

            public string IKEA库存确认时间 { get { return (string)this["IKEA库存确认时间"]; } set { this["IKEA库存确认时间"] = value; } }

            public bool IsIKEA库存确认时间Null() { return IsNull("IKEA库存确认时间"); }

            public void SetIKEA库存确认时间Null() { this["IKEA库存确认时间"] = DBNull.Value; }

            /// <summary>
            /// Another int column, so it throws on DBNull exactly as 发票ID does.
            /// </summary>
            public int 帐册项号 { get { return (int)this["帐册项号"]; } set { this["帐册项号"] = value; } }

            public bool Is帐册项号Null() { return IsNull("帐册项号"); }

            public void Set帐册项号Null() { this["帐册项号"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string 海关帐册数量 { get { return (string)this["海关帐册数量"]; } set { this["海关帐册数量"] = value; } }

            public bool Is海关帐册数量Null() { return IsNull("海关帐册数量"); }

            public void Set海关帐册数量Null() { this["海关帐册数量"] = DBNull.Value; }

            public string IKEA库存数量 { get { return (string)this["IKEA库存数量"]; } set { this["IKEA库存数量"] = value; } }

            public bool IsIKEA库存数量Null() { return IsNull("IKEA库存数量"); }

            public void SetIKEA库存数量Null() { this["IKEA库存数量"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string CustomCheckTime { get { return (string)this["CustomCheckTime"]; } set { this["CustomCheckTime"] = value; } }

            public bool IsCustomCheckTimeNull() { return IsNull("CustomCheckTime"); }

            public void SetCustomCheckTimeNull() { this["CustomCheckTime"] = DBNull.Value; }

            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            /// <summary>
            /// ID is an int column in this set, unlike the string ID column in DS_LoadingList.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string 商检 { get { return (string)this["商检"]; } set { this["商检"] = value; } }

            public bool Is商检Null() { return IsNull("商检"); }

            public void Set商检Null() { this["商检"] = DBNull.Value; }

            public string 法检 { get { return (string)this["法检"]; } set { this["法检"] = value; } }

            public bool Is法检Null() { return IsNull("法检"); }

            public void Set法检Null() { this["法检"] = DBNull.Value; }

            public string CIQ13 { get { return (string)this["CIQ13"]; } set { this["CIQ13"] = value; } }

            public bool IsCIQ13Null() { return IsNull("CIQ13"); }

            public void SetCIQ13Null() { this["CIQ13"] = DBNull.Value; }

            public string CIQBar { get { return (string)this["CIQBar"]; } set { this["CIQBar"] = value; } }

            public bool IsCIQBarNull() { return IsNull("CIQBar"); }

            public void SetCIQBarNull() { this["CIQBar"] = DBNull.Value; }

            public string 内销海关条码 { get { return (string)this["内销海关条码"]; } set { this["内销海关条码"] = value; } }

            public bool Is内销海关条码Null() { return IsNull("内销海关条码"); }

            public void Set内销海关条码Null() { this["内销海关条码"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string 运单号 { get { return (string)this["运单号"]; } set { this["运单号"] = value; } }

            public bool Is运单号Null() { return IsNull("运单号"); }

            public void Set运单号Null() { this["运单号"] = DBNull.Value; }

        }

    }
}
