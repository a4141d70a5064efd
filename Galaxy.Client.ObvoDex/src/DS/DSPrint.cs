/*
 * Builds an in-memory print table in which each row carries a page number, a Categoty tag, text
 * with a font name and size, and the floats x1, y1, x2 and y2. The DSPrint constructor creates the
 * single Page table and registers it, so callers add rows through the Page property and read them
 * back as PageRow objects. Nothing here binds to a database.
 */
using System;
using System.Data;

namespace Galaxy.Client.ObvoDex.DS
{
    /// <summary>
    /// 打印数据集：Page 表每行是一页上的一段文字（Categoty = string）或一条线（Categoty = line），
    /// 由 cls.Print 按页号（从 1 起）画出
    /// </summary>
    public class DSPrint : DataSet
    {
        private PageDataTable _Page;

        public DSPrint()
        {
            this.DataSetName = "DSPrint";
            // Created and added once, here; the Page property always returns this same instance.
            _Page = new PageDataTable();
            this.Tables.Add(_Page);
        }

        public PageDataTable Page { get { return _Page; } }

        public class PageDataTable : TypedTableBase<PageRow>
        {
            public PageDataTable() : base()
            {
                this.TableName = "Page";
                Columns.Add("Page", typeof(int));
                Columns.Add("Categoty", typeof(string));
                Columns.Add("Context", typeof(string));
                Columns.Add("Font", typeof(string));
                Columns.Add("Size", typeof(float));
                Columns.Add("x1", typeof(float));
                Columns.Add("y1", typeof(float));
                Columns.Add("x2", typeof(float));
                Columns.Add("y2", typeof(float));
            }

            /// <summary>
            /// DataTable.Clone and Copy build their result through CreateInstance, so this override
            /// keeps copies typed as PageDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new PageDataTable(); }

            /// <summary>
            /// Makes NewRow() return a PageRow, which the TypedTableBase enumeration and the row
            /// accessors depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PageRow(builder); }

            protected override Type GetRowType() { return typeof(PageRow); }
        }

        public class PageRow : DataRow
        {
            internal PageRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each accessor casts the raw field, and every column of a fresh row holds DBNull.
            /// Reading a field that was never set therefore throws InvalidCastException, so set
            /// every field a reader will use.
            /// </summary>
            public int Page { get { return (int)this["Page"]; } set { this["Page"] = value; } }
            public string Categoty { get { return (string)this["Categoty"]; } set { this["Categoty"] = value; } }
            public string Context { get { return (string)this["Context"]; } set { this["Context"] = value; } }
            public string Font { get { return (string)this["Font"]; } set { this["Font"] = value; } }
            public float Size { get { return (float)this["Size"]; } set { this["Size"] = value; } }
            public float x1 { get { return (float)this["x1"]; } set { this["x1"] = value; } }
            public float y1 { get { return (float)this["y1"]; } set { this["y1"] = value; } }
            public float x2 { get { return (float)this["x2"]; } set { this["x2"] = value; } }
            public float y2 { get { return (float)this["y2"]; } set { this["y2"] = value; } }
        }
    }
}
