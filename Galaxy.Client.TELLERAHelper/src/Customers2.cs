/*
 * Holds a second set of customer IDs as numeric string constants. Ten of them make
 * common.NeedReceiverFile return true. Because callers compare with ==, a match needs the exact
 * text: "01924" does not match "1924".
 */
namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// 客户2
    /// </summary>
    public class Customers2
    {
        public const string 蔡司光学 = "1924";
        public const string zalsatro = "2655";
        public const string lanrevio = "2225";
        public const string telnelix = "8075";
        public const string 泰科电子 = "2567";
        public const string 沃尔沃配件 = "5027";
        public const string 沃尔沃物流 = "22025";
        /// <summary>
        /// This ID also makes NeedCustomerOption true and gives the CustomerOption combo a
        /// two-entry list in FmtCustomerOption.
        /// </summary>
        public const string 伊顿流体 = "1858";
        public const string syviza = "1394";
        public const string ixtaza = "1759";
        public const string gardelia = "2769";
        public const string 珀金 = "962";
        public const string 美卓自动化 = "1703";
        public const string 发利餐饮 = "2481";
        public const string 默克化工 = "8088";
        public const string 星域控制 = "1775";
        public const string melnoza = "2456";
        public const string evmevo = "1201";
    }
}
