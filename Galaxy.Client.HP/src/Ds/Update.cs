namespace Galaxy.Client.HP.Ds
{
    public partial class Update
    {
        /// <summary>
        /// Sends the rows of _Update (table Update: TableName, TableIDFieldName, TableID, Field, FieldValue) to the server
        /// (procedure sp_Update, as Galaxy.Client.BRIDEVO), which sets each named Field of the row
        /// whose key matches; "SqldbNow" and "SqldbNull" stand for the server time and NULL. Errors are reported by
        /// AK.ExecuteSP.
        /// </summary>
        public bool ExUpdate()
        {
            string strReturn;
            return AK.ExecuteSP(out strReturn, "sp_Update", AK.CreateSql2008XmlByRst(this));
        }
    }
}
