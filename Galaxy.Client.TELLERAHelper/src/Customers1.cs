/*
 * Holds customer IDs as numeric string constants, which common compares with exact string equality
 * to choose per-customer handling.
 */
namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// 客户1
    /// </summary>
    public class Customers1
    {
        public const string wellanex = "4957";
        public const string CD = "4935";
        public const string ixvelix = "0";
        public const string zenrelin = "5228";
        public const string welrarex = "4896";
        public const string quarilia = "5072";
        public const string solsarex = "20892";
    }
}
