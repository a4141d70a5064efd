/*
 * Five date and time display kinds; the two Chinese names are aliases with the same values as Date
 * and DateTime.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Environment.InputBox
{
    /// <summary>
    /// 日期时间短标盒子类型
    /// </summary>
    public enum DateTimeBoxType
    {
        Date,
        Time,
        DateTime,
        LongTime,
        DateLongTime,
        日期 = Date,
        日期时间 = DateTime
    }
}
