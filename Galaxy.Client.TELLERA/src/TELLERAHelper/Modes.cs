/*
 * Integer constants named after file formats. The values run from 11 to 18 and from 21 to 23,
 * leaving 19 and 20 unused.
 */
namespace Galaxy.Client.TELLERAHelper
{
    public class Modes
    {
        public const int 金税txt=11;
        public const int 新金税txt=18;
        public const int 帅江xls=12;
        public const int 拉赫txt=13;
        public const int 拉赫xls=14;
        public const int 金税xls=15;
        public const int 金税新xls=16;
        public const int 新版金税xml=17;
        public const int 泰科定制xls=21;
        public const int 飞世尔定制xls = 22;
        public const int 东电化定制xls = 23;
    }
}
