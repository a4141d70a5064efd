namespace Galaxy.Client.BRIDEVO.Ds
{
    public partial class Update
    {
        /// <summary>
        /// Saves the queued field changes: each row sets Field = FieldValue in TableName where TableIDFieldName = TableID.
        /// The rows go to the procedure sp_Update (the one Galaxy.Client.NORVANIX calls with the same five values) as the DataSet's XML.
        /// </summary>
        public bool ExUpdate()
        {
            string strReturn;
            return AK.ExecuteSP(out strReturn, "sp_Update", AK.CreateSql2008XmlByRst(this));
        }

        public partial class UpdateDataTable
        {
            public UpdateRow AddUpdateRow(string TableName, string TableIDFieldName, string TableID, string Field, string FieldValue)
            {
                UpdateRow row = NewUpdateRow();
                row.ItemArray = new object[] { TableName, TableIDFieldName, TableID, Field, FieldValue };
                Rows.Add(row);
                return row;
            }
        }
    }
}
