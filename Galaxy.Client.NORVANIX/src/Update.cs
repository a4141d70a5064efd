/*
 * Rows are queued with AddUpdateRow and sent by ExUpdate in insertion order. Cells are read by
 * position, so the column order set in UpdateDataTable's constructor is what maps each cell to its
 * parameter name.
 */
using System.Data;
using Galaxy.Client.NORVANIX;

namespace Galaxy.Base
{
    /// <summary>
    /// Form_Coo's queue of field changes (Galaxy.Base.Update): each row sets Field = FieldValue in TableName where
    /// TableIDFieldName = TableID; ExUpdate sends them one by one to the procedure sp_Update, as ClsNORVANIX.ExecuteSP_Update does.
    /// </summary>
    internal class Update : DataSet
    {
        public readonly UpdateDataTable _Update = new UpdateDataTable();

        public Update()
        {
            this.DataSetName = "Update";
            this.Tables.Add(_Update);
        }

        public bool ExUpdate()
        {
            foreach (DataRow r in _Update.Rows)
            {
                // Column 3 is the field name and column 2 the record ID; both are also passed on
                // their own, alongside the parameter pairs.
                string[,] a = { { "TableName", r[0].ToString() }, { "TableIDFieldName", r[1].ToString() }, { "TableID", r[2].ToString() },
                    { "Field", r[3].ToString() }, { "FieldValue", r[4].ToString() } };
                // Stops at the first failing row. Rows sent before it stay sent, and the queue is
                // not cleared on either outcome.
                if (!ClsNORVANIX.ExecuteSP_Update(a, r[3].ToString(), r[2].ToString()))
                {
                    return false;
                }
            }
            // An empty queue returns true without calling the procedure.
            return true;
        }

        internal class UpdateDataTable : DataTable
        {
            public UpdateDataTable() : base("Update")
            {
                Columns.Add("TableName", typeof(string));
                Columns.Add("TableIDFieldName", typeof(string));
                Columns.Add("TableID", typeof(string));
                Columns.Add("Field", typeof(string));
                Columns.Add("FieldValue", typeof(string));
            }

            public DataRow AddUpdateRow(string TableName, string TableIDFieldName, string TableID, string Field, string FieldValue)
            {
                return Rows.Add(TableName, TableIDFieldName, TableID, Field, FieldValue);
            }
        }
    }
}
