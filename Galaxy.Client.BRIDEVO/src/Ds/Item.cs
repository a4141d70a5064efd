/*
 * Defines a DataSet of two tables linked by 项号编号. v_帐册 has 33 columns and is keyed by 项号编号, and
 * each v_帐册料号明细 row carries a 项号编号 that points at a v_帐册 row. The relation v_帐册_v_帐册料号明细 is built
 * without constraints, so it only serves navigation such as GetChildRows and GetParentRow; it
 * neither forces a child's 项号编号 to exist in v_帐册 nor cascades changes. Rows come from NewRow,
 * which the NewRowFromBuilder overrides turn into the typed row classes. The value-taking Add
 * methods fill a new row, append it and return it.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Item (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class Item : DataSet
    {
        /// <summary>
        /// Kept in a field so the typed property returns the same table the DataSet holds; it is
        /// created before the relation that reads its 项号编号 column.
        /// </summary>
        private v_帐册DataTable _tv_帐册;
        private v_帐册料号明细DataTable _tv_帐册料号明细;

        public Item()
        {
            this.DataSetName = "Item";
            _tv_帐册 = new v_帐册DataTable();
            this.Tables.Add(_tv_帐册);
            _tv_帐册料号明细 = new v_帐册料号明细DataTable();
            this.Tables.Add(_tv_帐册料号明细);
            // Both tables must already be in Tables when the relation is added, which is why this
            // step comes last. The final false means no UniqueConstraint or ForeignKeyConstraint
            // is created, so child rows whose 项号编号 has no parent are accepted, and GetParentRow
            // returns null for them.
            this.Relations.Add(new DataRelation("v_帐册_v_帐册料号明细", _tv_帐册.Columns["项号编号"], _tv_帐册料号明细.Columns["项号编号"], false));
        }

        public v_帐册DataTable v_帐册 { get { return _tv_帐册; } }

        public v_帐册料号明细DataTable v_帐册料号明细 { get { return _tv_帐册料号明细; } }

        public partial class v_帐册DataTable : DataTable, System.Collections.Generic.IEnumerable<v_帐册Row>
        {
            public v_帐册DataTable() : base("v_帐册")
            {
                // Column order here fixes the ordinals. 项号编号 comes first and becomes the primary
                // key below.
                Columns.Add("项号编号", typeof(int));
                Columns.Add("项号归并号", typeof(int));
                Columns.Add("帐册代码", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("成品版本号", typeof(string));
                Columns.Add("单位转换系数", typeof(int));
                Columns.Add("第二计量单位", typeof(string));
                Columns.Add("法定计量单位", typeof(string));
                Columns.Add("法检", typeof(string));
                Columns.Add("附加编码", typeof(string));
                Columns.Add("归并品名", typeof(string));
                Columns.Add("规格型号", typeof(string));
                Columns.Add("海关归并货号", typeof(string));
                Columns.Add("料号", typeof(string));
                Columns.Add("录入", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("商检", typeof(string));
                Columns.Add("商检监管条件", typeof(string));
                Columns.Add("商品编码", typeof(string));
                Columns.Add("申报计量单位", typeof(string));
                Columns.Add("申报计量单位代码", typeof(string));
                Columns.Add("是否保留", typeof(bool));
                Columns.Add("有效性", typeof(bool));
                Columns.Add("帐册名", typeof(string));
                Columns.Add("主登记", typeof(string));
                Columns.Add("法检标志", typeof(string));
                Columns.Add("强制认证", typeof(string));
                Columns.Add("出入库", typeof(string));
                Columns.Add("本时期", typeof(string));
                Columns.Add("新品", typeof(string));
                Columns.Add("料件编码", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("备注", typeof(string));
                // Setting PrimaryKey makes 项号编号 unique and disallows DBNull in it, so adding a row
                // with an empty or repeated 项号编号 throws. This key is also the index that Rows.Find
                // searches in FindBy项号编号.
                PrimaryKey = new DataColumn[] { Columns["项号编号"] };
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Rows.Find searches the primary key and returns null when no row matches, and casting
            /// null gives null. So FindBy项号编号(7) on a table with no key 7 returns null rather than
            /// throwing.
            /// </summary>
            public v_帐册Row FindBy项号编号(int 项号编号) { return (v_帐册Row)Rows.Find(项号编号); }

            /// <summary>
            /// Takes 27 of the 33 columns, and the parameter order differs from the column order.
            /// 仓库, 成品版本号, 第二计量单位, 法定计量单位, 是否保留 and 有效性 are not parameters, so they stay DBNull on
            /// the returned row until they are set.
            /// </summary>
            public v_帐册Row Addv_帐册Row(object 项号编号, object 项号归并号, object 料号, object 规格型号, object 归并品名, object 商品编码, object 附加编码, object 申报计量单位代码, object 申报计量单位, object 主登记, object 法检标志, object 强制认证, object 海关归并货号, object 出入库, object 商检, object 法检, object 商检监管条件, object 单位转换系数, object 本时期, object 新品, object 帐册代码, object 帐册名, object 料件编码, object 录入, object 录入时间, object 规格, object 备注)
            {
                v_帐册Row row = Newv_帐册Row();
                // A null argument is stored as DBNull.Value. For 项号编号 that still fails at
                // Rows.Add, because the key column disallows DBNull.
                row["项号编号"] = 项号编号 ?? DBNull.Value;
                row["项号归并号"] = 项号归并号 ?? DBNull.Value;
                row["料号"] = 料号 ?? DBNull.Value;
                row["规格型号"] = 规格型号 ?? DBNull.Value;
                row["归并品名"] = 归并品名 ?? DBNull.Value;
                row["商品编码"] = 商品编码 ?? DBNull.Value;
                row["附加编码"] = 附加编码 ?? DBNull.Value;
                row["申报计量单位代码"] = 申报计量单位代码 ?? DBNull.Value;
                row["申报计量单位"] = 申报计量单位 ?? DBNull.Value;
                row["主登记"] = 主登记 ?? DBNull.Value;
                row["法检标志"] = 法检标志 ?? DBNull.Value;
                row["强制认证"] = 强制认证 ?? DBNull.Value;
                row["海关归并货号"] = 海关归并货号 ?? DBNull.Value;
                row["出入库"] = 出入库 ?? DBNull.Value;
                row["商检"] = 商检 ?? DBNull.Value;
                row["法检"] = 法检 ?? DBNull.Value;
                row["商检监管条件"] = 商检监管条件 ?? DBNull.Value;
                // 单位转换系数 is an int column, so the argument must be a value the column can convert
                // to int, or the assignment throws.
                row["单位转换系数"] = 单位转换系数 ?? DBNull.Value;
                row["本时期"] = 本时期 ?? DBNull.Value;
                row["新品"] = 新品 ?? DBNull.Value;
                row["帐册代码"] = 帐册代码 ?? DBNull.Value;
                row["帐册名"] = 帐册名 ?? DBNull.Value;
                row["料件编码"] = 料件编码 ?? DBNull.Value;
                row["录入"] = 录入 ?? DBNull.Value;
                row["录入时间"] = 录入时间 ?? DBNull.Value;
                row["规格"] = 规格 ?? DBNull.Value;
                row["备注"] = 备注 ?? DBNull.Value;
                // The row is filled while detached and appended only here, so the key checks run
                // at this point. A repeated 项号编号 throws ConstraintException, and in that case
                // nothing is appended.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call and returns the same
            /// DataColumn object that the constructor added.
            /// </summary>
            public DataColumn 项号编号Column { get { return Columns["项号编号"]; } }

            public DataColumn 项号归并号Column { get { return Columns["项号归并号"]; } }

            public DataColumn 帐册代码Column { get { return Columns["帐册代码"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 成品版本号Column { get { return Columns["成品版本号"]; } }

            public DataColumn 单位转换系数Column { get { return Columns["单位转换系数"]; } }

            public DataColumn 第二计量单位Column { get { return Columns["第二计量单位"]; } }

            public DataColumn 法定计量单位Column { get { return Columns["法定计量单位"]; } }

            public DataColumn 法检Column { get { return Columns["法检"]; } }

            public DataColumn 附加编码Column { get { return Columns["附加编码"]; } }

            public DataColumn 归并品名Column { get { return Columns["归并品名"]; } }

            public DataColumn 规格型号Column { get { return Columns["规格型号"]; } }

            public DataColumn 海关归并货号Column { get { return Columns["海关归并货号"]; } }

            public DataColumn 料号Column { get { return Columns["料号"]; } }

            public DataColumn 录入Column { get { return Columns["录入"]; } }

            public DataColumn 录入时间Column { get { return Columns["录入时间"]; } }

            public DataColumn 商检Column { get { return Columns["商检"]; } }

            public DataColumn 商检监管条件Column { get { return Columns["商检监管条件"]; } }

            public DataColumn 商品编码Column { get { return Columns["商品编码"]; } }

            public DataColumn 申报计量单位Column { get { return Columns["申报计量单位"]; } }

            public DataColumn 申报计量单位代码Column { get { return Columns["申报计量单位代码"]; } }

            public DataColumn 是否保留Column { get { return Columns["是否保留"]; } }

            public DataColumn 有效性Column { get { return Columns["有效性"]; } }

            public DataColumn 帐册名Column { get { return Columns["帐册名"]; } }

            public DataColumn 主登记Column { get { return Columns["主登记"]; } }

            public DataColumn 法检标志Column { get { return Columns["法检标志"]; } }

            public DataColumn 强制认证Column { get { return Columns["强制认证"]; } }

            public DataColumn 出入库Column { get { return Columns["出入库"]; } }

            public DataColumn 本时期Column { get { return Columns["本时期"]; } }

            public DataColumn 新品Column { get { return Columns["新品"]; } }

            public DataColumn 料件编码Column { get { return Columns["料件编码"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 备注Column { get { return Columns["备注"]; } }

            /// <summary>
            /// Casts Rows[index]; an index outside 0 to Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public v_帐册Row this[int index] { get { return (v_帐册Row)Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached and has all cells DBNull until they are set and the row is added.
            /// </summary>
            public v_帐册Row Newv_帐册Row() { return (v_帐册Row)NewRow(); }

            /// <summary>
            /// Unlike the value-taking overload, this adds a row the caller has already built. The
            /// same key rules apply, and adding a row that already belongs to a table throws.
            /// </summary>
            public void Addv_帐册Row(v_帐册Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out of the collection. Child rows keep their 项号编号, since
            /// the relation has no constraint, and afterwards GetParentRow on them returns null.
            /// </summary>
            public void Removev_帐册Row(v_帐册Row row) { Rows.Remove(row); }

            /// <summary>
            /// Each row is cast as it is yielded. The cast holds because NewRowFromBuilder makes
            /// every row of this table a v_帐册Row.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_帐册Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_帐册Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_帐册Row); }

            /// <summary>
            /// DataTable calls this whenever it builds a row, which is what makes every row in this
            /// table a v_帐册Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_帐册Row(builder); }

            /// <summary>
            /// Used by Clone and Copy, so a copy comes back as a v_帐册DataTable with the same
            /// columns and key.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_帐册DataTable(); }
        }

        public partial class v_帐册Row : DataRow
        {
            internal v_帐册Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxes the cell to int, so reading a DBNull 项号编号 throws InvalidCastException. Only
            /// detached rows can hold DBNull here, because the key rule keeps 项号编号 set once a row
            /// is added.
            /// </summary>
            public int 项号编号 { get { return (int)this["项号编号"]; } set { this["项号编号"] = value; } }

            public bool Is项号编号Null() { return IsNull("项号编号"); }

            public void Set项号编号Null() { this["项号编号"] = DBNull.Value; }

            public int 项号归并号 { get { return (int)this["项号归并号"]; } set { this["项号归并号"] = value; } }

            public bool Is项号归并号Null() { return IsNull("项号归并号"); }

            public void Set项号归并号Null() { this["项号归并号"] = DBNull.Value; }

            public string 帐册代码 { get { return (string)this["帐册代码"]; } set { this["帐册代码"] = value; } }

            public bool Is帐册代码Null() { return IsNull("帐册代码"); }

            public void Set帐册代码Null() { this["帐册代码"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 成品版本号 { get { return (string)this["成品版本号"]; } set { this["成品版本号"] = value; } }

            public bool Is成品版本号Null() { return IsNull("成品版本号"); }

            public void Set成品版本号Null() { this["成品版本号"] = DBNull.Value; }

            /// <summary>
            /// Unboxing DBNull to int throws, so check Is单位转换系数Null first; Addv_帐册Row stores DBNull
            /// here when it is passed null.
            /// </summary>
            public int 单位转换系数 { get { return (int)this["单位转换系数"]; } set { this["单位转换系数"] = value; } }

            public bool Is单位转换系数Null() { return IsNull("单位转换系数"); }

            public void Set单位转换系数Null() { this["单位转换系数"] = DBNull.Value; }

            public string 第二计量单位 { get { return (string)this["第二计量单位"]; } set { this["第二计量单位"] = value; } }

            public bool Is第二计量单位Null() { return IsNull("第二计量单位"); }

            public void Set第二计量单位Null() { this["第二计量单位"] = DBNull.Value; }

            public string 法定计量单位 { get { return (string)this["法定计量单位"]; } set { this["法定计量单位"] = value; } }

            public bool Is法定计量单位Null() { return IsNull("法定计量单位"); }

            public void Set法定计量单位Null() { this["法定计量单位"] = DBNull.Value; }

            public string 法检 { get { return (string)this["法检"]; } set { this["法检"] = value; } }

            public bool Is法检Null() { return IsNull("法检"); }

            public void Set法检Null() { this["法检"] = DBNull.Value; }

            public string 附加编码 { get { return (string)this["附加编码"]; } set { this["附加编码"] = value; } }

            public bool Is附加编码Null() { return IsNull("附加编码"); }

            public void Set附加编码Null() { this["附加编码"] = DBNull.Value; }

            public string 归并品名 { get { return (string)this["归并品名"]; } set { this["归并品名"] = value; } }

            public bool Is归并品名Null() { return IsNull("归并品名"); }

            public void Set归并品名Null() { this["归并品名"] = DBNull.Value; }

            public string 规格型号 { get { return (string)this["规格型号"]; } set { this["规格型号"] = value; } }

            public bool Is规格型号Null() { return IsNull("规格型号"); }

            public void Set规格型号Null() { this["规格型号"] = DBNull.Value; }

            public string 海关归并货号 { get { return (string)this["海关归并货号"]; } set { this["海关归并货号"] = value; } }

            public bool Is海关归并货号Null() { return IsNull("海关归并货号"); }

            public void Set海关归并货号Null() { this["海关归并货号"] = DBNull.Value; }

            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }

            public bool Is料号Null() { return IsNull("料号"); }

            public void Set料号Null() { this["料号"] = DBNull.Value; }

            public string 录入 { get { return (string)this["录入"]; } set { this["录入"] = value; } }

            public bool Is录入Null() { return IsNull("录入"); }

            public void Set录入Null() { this["录入"] = DBNull.Value; }

            /// <summary>
            /// The DateTime getter throws on a DBNull cell, and Addv_帐册Row writes DBNull when 录入时间
            /// is passed null.
            /// </summary>
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }

            public bool Is录入时间Null() { return IsNull("录入时间"); }

            public void Set录入时间Null() { this["录入时间"] = DBNull.Value; }

            public string 商检 { get { return (string)this["商检"]; } set { this["商检"] = value; } }

            public bool Is商检Null() { return IsNull("商检"); }

            public void Set商检Null() { this["商检"] = DBNull.Value; }

            public string 商检监管条件 { get { return (string)this["商检监管条件"]; } set { this["商检监管条件"] = value; } }

            public bool Is商检监管条件Null() { return IsNull("商检监管条件"); }

            public void Set商检监管条件Null() { this["商检监管条件"] = DBNull.Value; }

            public string 商品编码 { get { return (string)this["商品编码"]; } set { this["商品编码"] = value; } }

            public bool Is商品编码Null() { return IsNull("商品编码"); }

            public void Set商品编码Null() { this["商品编码"] = DBNull.Value; }

            public string 申报计量单位 { get { return (string)this["申报计量单位"]; } set { this["申报计量单位"] = value; } }

            public bool Is申报计量单位Null() { return IsNull("申报计量单位"); }

            public void Set申报计量单位Null() { this["申报计量单位"] = DBNull.Value; }

            public string 申报计量单位代码 { get { return (string)this["申报计量单位代码"]; } set { this["申报计量单位代码"] = value; } }

            public bool Is申报计量单位代码Null() { return IsNull("申报计量单位代码"); }

            public void Set申报计量单位代码Null() { this["申报计量单位代码"] = DBNull.Value; }

            /// <summary>
            /// Addv_帐册Row never sets 是否保留 or 有效性. On rows made that way, these bool getters throw
            /// until a value is assigned.
            /// </summary>
            public bool 是否保留 { get { return (bool)this["是否保留"]; } set { this["是否保留"] = value; } }

            public bool Is是否保留Null() { return IsNull("是否保留"); }

            public void Set是否保留Null() { this["是否保留"] = DBNull.Value; }

            public bool 有效性 { get { return (bool)this["有效性"]; } set { this["有效性"] = value; } }

            public bool Is有效性Null() { return IsNull("有效性"); }

            public void Set有效性Null() { this["有效性"] = DBNull.Value; }

            public string 帐册名 { get { return (string)this["帐册名"]; } set { this["帐册名"] = value; } }

            public bool Is帐册名Null() { return IsNull("帐册名"); }

            public void Set帐册名Null() { this["帐册名"] = DBNull.Value; }

            public string 主登记 { get { return (string)this["主登记"]; } set { this["主登记"] = value; } }

            public bool Is主登记Null() { return IsNull("主登记"); }

            public void Set主登记Null() { this["主登记"] = DBNull.Value; }

            public string 法检标志 { get { return (string)this["法检标志"]; } set { this["法检标志"] = value; } }

            public bool Is法检标志Null() { return IsNull("法检标志"); }

            public void Set法检标志Null() { this["法检标志"] = DBNull.Value; }

            public string 强制认证 { get { return (string)this["强制认证"]; } set { this["强制认证"] = value; } }

            public bool Is强制认证Null() { return IsNull("强制认证"); }

            public void Set强制认证Null() { this["强制认证"] = DBNull.Value; }

            public string 出入库 { get { return (string)this["出入库"]; } set { this["出入库"] = value; } }

            public bool Is出入库Null() { return IsNull("出入库"); }

            public void Set出入库Null() { this["出入库"] = DBNull.Value; }

            public string 本时期 { get { return (string)this["本时期"]; } set { this["本时期"] = value; } }

            public bool Is本时期Null() { return IsNull("本时期"); }

            public void Set本时期Null() { this["本时期"] = DBNull.Value; }

            public string 新品 { get { return (string)this["新品"]; } set { this["新品"] = value; } }

            public bool Is新品Null() { return IsNull("新品"); }

            public void Set新品Null() { this["新品"] = DBNull.Value; }

            public string 料件编码 { get { return (string)this["料件编码"]; } set { this["料件编码"] = value; } }

            public bool Is料件编码Null() { return IsNull("料件编码"); }

            public void Set料件编码Null() { this["料件编码"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }

            public bool Is备注Null() { return IsNull("备注"); }

            public void Set备注Null() { this["备注"] = DBNull.Value; }

        }

        public partial class v_帐册料号明细DataTable : DataTable, System.Collections.Generic.IEnumerable<v_帐册料号明细Row>
        {
            /// <summary>
            /// No primary key is set here, so several detail rows may share a 序号 or a 项号编号. 项号编号 is
            /// the child column of the relation.
            /// </summary>
            public v_帐册料号明细DataTable() : base("v_帐册料号明细")
            {
                Columns.Add("序号", typeof(int));
                Columns.Add("项号编号", typeof(int));
                Columns.Add("料号", typeof(string));
                Columns.Add("料号级规格", typeof(string));
                Columns.Add("归并品名", typeof(string));
                Columns.Add("规格型号", typeof(string));
                Columns.Add("有效", typeof(string));
                Columns.Add("英文品名", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Takes the parent row rather than a key value and copies the parent's 项号编号 into the
            /// new row; for example, a parent with 项号编号 12 gives a child with 项号编号 12. A null
            /// parent throws NullReferenceException. The parent does not have to be in v_帐册, and a
            /// DBNull parent key is copied as DBNull.
            /// </summary>
            public v_帐册料号明细Row Addv_帐册料号明细Row(object 序号, v_帐册Row parentv_帐册, object 料号, object 料号级规格, object 归并品名, object 规格型号, object 有效, object 英文品名)
            {
                v_帐册料号明细Row row = Newv_帐册料号明细Row();
                row["序号"] = 序号 ?? DBNull.Value;
                // Copied by value when the row is added. Later changes to the parent's key are not
                // carried over, because the relation has no constraint that would cascade them.
                row["项号编号"] = parentv_帐册["项号编号"];
                row["料号"] = 料号 ?? DBNull.Value;
                row["料号级规格"] = 料号级规格 ?? DBNull.Value;
                row["归并品名"] = 归并品名 ?? DBNull.Value;
                row["规格型号"] = 规格型号 ?? DBNull.Value;
                row["有效"] = 有效 ?? DBNull.Value;
                row["英文品名"] = 英文品名 ?? DBNull.Value;
                // This table has no key, so Rows.Add does no uniqueness check; repeated rows are
                // accepted.
                Rows.Add(row);
                return row;
            }

            public DataColumn 序号Column { get { return Columns["序号"]; } }

            public DataColumn 项号编号Column { get { return Columns["项号编号"]; } }

            public DataColumn 料号Column { get { return Columns["料号"]; } }

            public DataColumn 料号级规格Column { get { return Columns["料号级规格"]; } }

            public DataColumn 归并品名Column { get { return Columns["归并品名"]; } }

            public DataColumn 规格型号Column { get { return Columns["规格型号"]; } }

            public DataColumn 有效Column { get { return Columns["有效"]; } }

            public DataColumn 英文品名Column { get { return Columns["英文品名"]; } }

            public v_帐册料号明细Row this[int index] { get { return (v_帐册料号明细Row)Rows[index]; } }

            public v_帐册料号明细Row Newv_帐册料号明细Row() { return (v_帐册料号明细Row)NewRow(); }

            public void Addv_帐册料号明细Row(v_帐册料号明细Row row) { Rows.Add(row); }

            public void Removev_帐册料号明细Row(v_帐册料号明细Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<v_帐册料号明细Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_帐册料号明细Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_帐册料号明细Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_帐册料号明细Row(builder); }

            protected override DataTable CreateInstance() { return new v_帐册料号明细DataTable(); }
        }

        public partial class v_帐册料号明细Row : DataRow
        {
            internal v_帐册料号明细Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Filled from the 序号 argument. A null there leaves DBNull, and then this getter throws
            /// InvalidCastException.
            /// </summary>
            public int 序号 { get { return (int)this["序号"]; } set { this["序号"] = value; } }

            public bool Is序号Null() { return IsNull("序号"); }

            public void Set序号Null() { this["序号"] = DBNull.Value; }

            /// <summary>
            /// Holds the copied parent key. Pass it to v_帐册.FindBy项号编号, or call GetParentRow, to
            /// reach the v_帐册 row; both return null when none matches.
            /// </summary>
            public int 项号编号 { get { return (int)this["项号编号"]; } set { this["项号编号"] = value; } }

            public bool Is项号编号Null() { return IsNull("项号编号"); }

            public void Set项号编号Null() { this["项号编号"] = DBNull.Value; }

            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }

            public bool Is料号Null() { return IsNull("料号"); }

            public void Set料号Null() { this["料号"] = DBNull.Value; }

            public string 料号级规格 { get { return (string)this["料号级规格"]; } set { this["料号级规格"] = value; } }

            public bool Is料号级规格Null() { return IsNull("料号级规格"); }

            public void Set料号级规格Null() { this["料号级规格"] = DBNull.Value; }

            public string 归并品名 { get { return (string)this["归并品名"]; } set { this["归并品名"] = value; } }

            public bool Is归并品名Null() { return IsNull("归并品名"); }

            public void Set归并品名Null() { this["归并品名"] = DBNull.Value; }

            public string 规格型号 { get { return (string)this["规格型号"]; } set { this["规格型号"] = value; } }

            public bool Is规格型号Null() { return IsNull("规格型号"); }

            public void Set规格型号Null() { this["规格型号"] = DBNull.Value; }

            /// <summary>
            /// 有效 is a string column here, unlike the bool 有效性 in v_帐册, so reading it gives the
            /// text exactly as it was stored.
            /// </summary>
            public string 有效 { get { return (string)this["有效"]; } set { this["有效"] = value; } }

            public bool Is有效Null() { return IsNull("有效"); }

            public void Set有效Null() { this["有效"] = DBNull.Value; }

            public string 英文品名 { get { return (string)this["英文品名"]; } set { this["英文品名"] = value; } }

            public bool Is英文品名Null() { return IsNull("英文品名"); }

            public void Set英文品名Null() { this["英文品名"] = DBNull.Value; }

        }

    }
}
