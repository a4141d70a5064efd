/*
 * Holds the string fields of one book item, each exposed through a get/set property pair, plus a
 * ten-slot string array; CreateXml returns an empty string whatever the fields hold.
 */
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 与账册商品相关
    /// </summary>
    class ClsBookItem
    {
        private string _BookID;
        private string _AboutBookName;
        private string _WH;
        private string _HSCode;
        private string _USED;
        private string _Condition1;
        private string _Condition2;
        private string _Condition3;
        private string _Name;
        private string _Spec;
        private string _BillNo;
        private string _Unit;
        private string _Currency;

        /// <summary>
        /// Every property reads and writes its own backing field directly, with no check or
        /// trimming, so null and empty values are stored and returned as given.
        /// </summary>
        public string BookID { get => _BookID; set => _BookID = value; }
        public string AboutBookName { get => _AboutBookName; set => _AboutBookName = value; }
        public string WH { get => _WH; set => _WH = value; }
        public string HSCode { get => _HSCode; set => _HSCode = value; }
        public string Condition1 { get => _Condition1; set => _Condition1 = value; }
        public string Condition2 { get => _Condition2; set => _Condition2 = value; }
        public string Condition3 { get => _Condition3; set => _Condition3 = value; }
        public string Spec { get => _Spec; set => _Spec = value; }
        public string BillNo { get => _BillNo; set => _BillNo = value; }
        public string Unit { get => _Unit; set => _Unit = value; }
        public string Currency { get => _Currency; set => _Currency = value; }
        public string USED { get => _USED; set => _USED = value; }
        public string Name { get => _Name; set => _Name = value; }

        /// <summary>
        /// 返回生成商品Xml字符串 不含头尾
        /// </summary>
        /// <returns></returns>
        public string CreateXml()
        {
            // The result depends on no field, so concatenating it into a larger XML body adds no
            // item content.
            return "";
        }

        private string[] _ArtNo = new string[10];
    }
}
