namespace Galaxy.Client.Pisces.Kpi
{
    /// <summary>
    /// 内部结算(KPI)的小工具.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// 协议类别对应的业务类别参数代码: "内部协议" 取 内部结算类别.内部协议, 其他(含空)取 内部结算类别.外部协议,
        /// 与 frmAgreementEdit 的业务类别列表一致.
        /// </summary>
        internal static string getBusinessCategory(string category)
        {
            return category == "内部协议" ? "内部结算类别.内部协议" : "内部结算类别.外部协议";
        }
    }
}
