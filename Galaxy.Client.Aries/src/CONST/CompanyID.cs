namespace Galaxy.Client.Aries.CONST
{
    /// <summary>
    /// Company integer IDs, compared with values such as the current user's company ID.
    /// </summary>
    internal class CompanyID
    {
        public const int 三市场 = 0x1b;
        public const int 二市场 = 0x11;
        public const int 一市场 = 0x1a;
        public const int 新发展进出口 = 0x12;

        // The names frmIncomeImport compares with. The companies without a fixed ID here are looked up by their
        // short name (-1 when there is none).
        public const int CompanyID一市场 = 一市场;
        public const int CompanyID二市场 = 二市场;
        public const int CompanyID三市场 = 三市场;
        public static int CompanyID商务咨询 { get { return ByShortName("商务咨询"); } }
        public static int CompanyID营运中心 { get { return ByShortName("营运中心"); } }
        public static int CompanyID外物流 { get { return ByShortName("外物流"); } }

        private static int ByShortName(string strShortName)
        {
            int id;
            return int.TryParse(Galaxy.Client.Smart.SQL.GetValue("select cp_CompanyID from Company where cp_ShortName=N'" + strShortName + "'"), out id) ? id : -1;
        }
    }
}
