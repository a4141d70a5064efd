/*
 * A second set of named digit-string constants, all const like those in Customers1.
 */
namespace Galaxy.Client.TELLERAHelper
{
    public class Customers2
    {
        public const string bellera = "1924";
        public const string zalsatro="2655";
        public const string lanrevio="2225";
        public const string telnelix="8075";
        public const string 泰科电子="2567";
        public const string renbevik="1858";
        public const string syviza = "1394";
        public const string ixtaza = "1759";
        public const string gardelia = "2769";
        public const string evvofen = "962";
        public const string midelor = "1703";
        public const string garrilin = "2481";
        public const string torrilin = "8088";
        public const string raldalin = "1775";
        public const string melnoza = "2456";
        public const string evmevo = "1201";
        /// <summary>
        /// Matching is by text, so an input such as "0117" equals GARNOLIA only once its leading
        /// zeros are stripped, as common.DeleteLeftZero does.
        /// </summary>
        public const string GARNOLIA = "117";
        public const string priroren = "2528";
        public const string welrivel = "1009";
    }
}
