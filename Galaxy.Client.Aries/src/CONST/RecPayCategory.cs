/*
 * Integer codes 1 to 3 for receivable and payable categories.
 */
namespace Galaxy.Client.Aries.CONST
{
    internal class RecPayCategory
    {
        public const int 代收代付 = 1;
        public const int 发票应收款 = 3;
        public const int 我司承担费用 = 2;
    }
}
