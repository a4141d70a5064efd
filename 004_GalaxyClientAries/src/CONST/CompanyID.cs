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
    }
}
