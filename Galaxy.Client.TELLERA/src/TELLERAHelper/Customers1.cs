/*
 * Named string constants whose values are decimal digit strings. Being const, each value is
 * compiled into any code that reads it, so a changed value reaches other assemblies only after
 * they are rebuilt.
 */
namespace Galaxy.Client.TELLERAHelper
{
    public class Customers1
    {
        public const string wellanex="4957";
        public const string CD="4935";
        /// <summary>
        /// This is the only zero value in this class. Passing it through common.DeleteLeftZero
        /// gives an empty string.
        /// </summary>
        public const string ixvelix="0";
        public const string zenrelin="5228";
        public const string welrarex="4896";
        public const string lanbetix="4806";
        public const string 沃尔沃配件="5027";
        public const string 沃尔沃物流="22025";
        public const string quarilia="5072";
        public const string meldavo="20892";
        public const string garvalor="3454";
        public const string soldavik="4886";
        public const string lordeza="4753";
        public const string zenvario="4993";
        public const string renvono="4045";
        public const string solralin="4907";
        public const string norrenix="5067";
        public const string vellador="26927";
        public const string seldeza="4870";
    }
}
