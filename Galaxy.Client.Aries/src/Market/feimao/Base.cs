namespace Galaxy.Client.Aries.Market.feimao
{
    class Base
    {
        /// <summary>
        /// Permission key for this business area, checked by name elsewhere.
        /// </summary>
        public static string permission = "Galaxy.Client.Aries.Market.非贸.业务";

        // The feimao screens call the shared helpers through this name; they are handed on to Galaxy.Client.Smart.Base.
        public static void ShowError(string strErrMsg) { Galaxy.Client.Smart.Base.ShowError(strErrMsg); }
        public static void ShowError(System.Exception ex) { Galaxy.Client.Smart.Base.ShowError(ex); }
        public static void ShowInfo(string strInfo) { Galaxy.Client.Smart.Base.ShowInfo(strInfo); }
        public static void CreateDirectory(string strPath) { Galaxy.Client.Smart.Base.CreateDirectory(strPath); }
    }
}
