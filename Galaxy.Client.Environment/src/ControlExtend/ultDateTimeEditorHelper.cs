/*
 * Extension methods that empty an UltraDateTimeEditor, remove its left-side buttons and set its
 * input mask to date and time, date only, or year and month.
 */
using System;
using Galaxy.Base;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Environment.ControlExtend
{
    public static class ultDateTimeEditorHelper
    {
        public static void EXToDateTime(this UltraDateTimeEditor ultDate)
        {
            ultDate.Value = null;
            ultDate.ButtonsLeft.Clear();
            ultDate.MaskInput = "{date} {time}";
        }
        public static void EXToDate(this UltraDateTimeEditor ultDate)
        {
            ultDate.Value = null;
            ultDate.ButtonsLeft.Clear();
            ultDate.MaskInput = "{date}";
        }
        public static void EXToMonth(this UltraDateTimeEditor ultDate)
        {
            ultDate.Value = null;
            ultDate.ButtonsLeft.Clear();
            // The literal yyyy-mm mask limits entry to a year and a month.
            ultDate.MaskInput = "yyyy-mm";
        }
    }

}
