/*
 * Assigns each work mode a fixed integer code. Mode names end in txt or xls, and the codes fall in
 * 11–15 and 21–22.
 */
namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// 工作模式
    /// </summary>
    public class Modes
    {
        public const int 金税txt = 11;
        public const int 帅江xls = 12;
        public const int 拉赫txt = 13;
        public const int 拉赫xls = 14;
        public const int 金税xls = 15;
        public const int 泰科定制xls = 21;
        public const int 飞世尔定制xls = 22;
    }
}
