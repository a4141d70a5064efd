namespace Galaxy.Client.Aries.Market.feimao
{
    class Base
    {
        /// <summary>
        /// Permission key for this business area, checked by name elsewhere.
        /// </summary>
        public static string permission = "Galaxy.Client.Aries.Market.非贸.业务";
    }
}
