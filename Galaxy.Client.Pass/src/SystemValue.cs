/*
 * Holds constant day offsets for default report date ranges; pre2 starts the range two days back.
 */
namespace Galaxy.Client.Pass
{
    /// <summary>
    /// 系统预设值：报表查询的默认日期范围（ultDateHelper.SetDateRange 的起始天数偏移）
    /// </summary>
    static class SystemValue
    {
        public static class Enum_Set_Dt
        {
            /// <summary>前两天到今天</summary>
            public const int pre2 = -2;
        }
    }
}
