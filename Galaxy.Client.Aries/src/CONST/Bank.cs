namespace Galaxy.Client.Aries.CONST
{
    /// <summary>
    /// The banks whose statement files frmIncomeImport reads; each name selects that bank's file layout.
    /// </summary>
    internal class Bank
    {
        public const string 浦发银行 = "浦发银行";
        public const string 光大银行 = "光大银行";
        public const string 光大银行新格式 = "光大银行新格式";
        public const string 交通银行 = "交通银行";
    }
}
