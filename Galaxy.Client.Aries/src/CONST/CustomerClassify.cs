/*
 * Integer codes for customer classification entries, some tied to one market by name prefix.
 */
namespace Galaxy.Client.Aries.CONST
{
    internal class CustomerClassify
    {
        public const int 一市场用友代码 = 0x19;
        public const int 三市场用友代码 = 0x17;
        public const int 二市场_会员信用等级 = 0x15;
        public const int 二市场_发票寄送备注 = 0x16;
        public const int 二市场财务往来户_交易咨询进口 = 1;
        public const int 二市场财务往来户_出口 = 2;
    }
}
