namespace Galaxy.Client.ObvoDex.FENDAZO
{
    /// <summary>
    /// The FENDAZO helper class Form_TaxBill names as cls (not in the repo); Form_TaxBill uses only its single-field
    /// update, which is the part's shared one (Galaxy.Client.ObvoDex.cls.DBUpdata).
    /// </summary>
    class declare_check
    {
        public static bool DBUpdata(string TableName, string TableIDFieldName, string TableID, string Field, string Value)
        {
            return Galaxy.Client.ObvoDex.cls.DBUpdata(TableName, TableIDFieldName, TableID, Field, Value);
        }
    }
}
