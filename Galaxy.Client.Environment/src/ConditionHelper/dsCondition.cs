/*
 * Holds condition definitions in three tables: conditions, their columns, and dropdown options.
 * The constructor builds each table's schema, adds the tables and links them with two relations,
 * condition to columns by ConditionID and column to options by ColumnID. Both relations are
 * created without constraints. The main and value-list tables override row creation so that their
 * rows are the typed row classes with property accessors. The column table yields plain DataRow
 * objects, which AutoCondition reads by column name.
 */
using System;
using System.Data;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 查询条件数据集：t_Condition_Main（条件）、t_Condition_Column（条件栏目）、t_Condition_ColumnValueList（下拉选项），
    /// 与服务器 Galaxy.Server.Environment.ConditionHelper 读取的表同名同列
    /// </summary>
    public class dsCondition : DataSet
    {
        private t_Condition_MainDataTable _t_Condition_Main;
        private t_Condition_ColumnDataTable _t_Condition_Column;
        private t_Condition_ColumnValueListDataTable _t_Condition_ColumnValueList;

        public dsCondition()
        {
            // DataSetName also names the root element when the set is written to or read from XML.
            this.DataSetName = "dsCondition";
            _t_Condition_Main = new t_Condition_MainDataTable();
            _t_Condition_Column = new t_Condition_ColumnDataTable();
            _t_Condition_ColumnValueList = new t_Condition_ColumnValueListDataTable();
            this.Tables.Add(_t_Condition_Main);
            this.Tables.Add(_t_Condition_Column);
            this.Tables.Add(_t_Condition_ColumnValueList);
            // The relation names are the band keys the condition grids bind to.
            this.Relations.Add(new DataRelation("t_Condition_Main_t_Condition_Column", _t_Condition_Main.Columns["ConditionID"], _t_Condition_Column.Columns["ConditionID"], false));
            // As with the first relation, passing false creates no unique or foreign-key
            // constraints, so duplicate IDs and options without a parent column are accepted.
            this.Relations.Add(new DataRelation("t_Condition_Column_t_Condition_ColumnValueList", _t_Condition_Column.Columns["ColumnID"], _t_Condition_ColumnValueList.Columns["ColumnID"], false));
        }

        public t_Condition_MainDataTable t_Condition_Main { get { return _t_Condition_Main; } }
        public t_Condition_ColumnDataTable t_Condition_Column { get { return _t_Condition_Column; } }
        public t_Condition_ColumnValueListDataTable t_Condition_ColumnValueList { get { return _t_Condition_ColumnValueList; } }

        /// <summary>
        /// 条件
        /// </summary>
        public class t_Condition_MainDataTable : DataTable
        {
            /// <summary>
            /// The table name must be t_Condition_Main for loaded or merged data with that name to
            /// land in this table.
            /// </summary>
            public t_Condition_MainDataTable() : base("t_Condition_Main")
            {
                Columns.Add("ConditionID", typeof(Guid));
                Columns.Add("Caption", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("ConditionType", typeof(string));
                Columns.Add("FormNameSpace", typeof(string));
                Columns.Add("ConditionIndex", typeof(int));
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow and data loading produce
            /// t_Condition_MainRow instances.
            /// </summary>
            protected override Type GetRowType() { return typeof(t_Condition_MainRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Condition_MainRow(builder); }
            /// <summary>
            /// CreateInstance makes Clone and Copy return this typed table, with its schema, rather
            /// than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_Condition_MainDataTable(); }
        }

        public class t_Condition_MainRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder.
            /// </summary>
            internal t_Condition_MainRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// These accessors cast directly, so reading a DBNull field throws; ConditionID has no
            /// accessor here and is read by column name.
            /// </summary>
            public string Caption { get { return (string)this["Caption"]; } set { this["Caption"] = value; } }
            public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }
            public string ConditionType { get { return (string)this["ConditionType"]; } set { this["ConditionType"] = value; } }
            public string FormNameSpace { get { return (string)this["FormNameSpace"]; } set { this["FormNameSpace"] = value; } }
            public int ConditionIndex { get { return (int)this["ConditionIndex"]; } set { this["ConditionIndex"] = value; } }
        }

        /// <summary>
        /// 条件栏目：ControlType 为 Text/Combo/DateTime/Int/Decimal/CheckBox，SqlDbType 为 SqlDbType 的名称
        /// </summary>
        public class t_Condition_ColumnDataTable : DataTable
        {
            /// <summary>
            /// Unlike the other two tables, this one does not override GetRowType, so its rows are
            /// plain DataRow objects read by column name.
            /// </summary>
            public t_Condition_ColumnDataTable() : base("t_Condition_Column")
            {
                Columns.Add("ColumnID", typeof(Guid));
                Columns.Add("ConditionID", typeof(Guid));
                Columns.Add("ColumnCaption", typeof(string));
                Columns.Add("ColumnName", typeof(string));
                Columns.Add("ControlType", typeof(string));
                Columns.Add("SqlDbType", typeof(string));
                // ControlWidth, IsRange and IsBlur may be null; AutoCondition reads a null width
                // as 100 and null flags as false.
                Columns.Add("ControlWidth", typeof(int));
                Columns.Add("IsRange", typeof(bool));
                Columns.Add("IsBlur", typeof(bool));
                // ColumnIndex orders the columns within their own condition only.
                Columns.Add("ColumnIndex", typeof(int));
                Columns.Add("DefaultValue", typeof(string));
                Columns.Add("Description", typeof(string));
            }

            protected override DataTable CreateInstance() { return new t_Condition_ColumnDataTable(); }
        }

        /// <summary>
        /// 下拉选项：ColumnItem 显示，ColumnValue 取值
        /// </summary>
        public class t_Condition_ColumnValueListDataTable : DataTable
        {
            public t_Condition_ColumnValueListDataTable() : base("t_Condition_ColumnValueList")
            {
                Columns.Add("ColumnID", typeof(Guid));
                Columns.Add("ColumnItem", typeof(string));
                Columns.Add("ColumnValue", typeof(string));
            }

            /// <summary>
            /// These expose the display column and the value column directly, for code that binds a
            /// combo to this table.
            /// </summary>
            public DataColumn ColumnItemColumn { get { return Columns["ColumnItem"]; } }
            public DataColumn ColumnValueColumn { get { return Columns["ColumnValue"]; } }

            protected override Type GetRowType() { return typeof(t_Condition_ColumnValueListRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Condition_ColumnValueListRow(builder); }
            protected override DataTable CreateInstance() { return new t_Condition_ColumnValueListDataTable(); }
        }

        public class t_Condition_ColumnValueListRow : DataRow
        {
            internal t_Condition_ColumnValueListRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Only ColumnID has a typed accessor; ColumnItem and ColumnValue are read by name or
            /// through the column properties.
            /// </summary>
            public Guid ColumnID { get { return (Guid)this["ColumnID"]; } set { this["ColumnID"] = value; } }
        }
    }
}
