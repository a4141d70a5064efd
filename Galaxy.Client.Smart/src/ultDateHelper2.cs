/*
 * Extension methods for Infragistics date and check editors. They clear a date editor into
 * date-only or date-and-time input, fill it from the local clock, a string or a DataRow column,
 * and read it back or check that it is filled. The empty checks raise a plain Exception carrying
 * the caller's message, choosing strEnErr when EnvironmentManagement.isEnglishVersion is set and
 * strChsErr otherwise.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Smart
{
    public static class ultDateHelper2
    {
        public static void GXToDateTime(this UltraDateTimeEditor ultDate)
        {
            // Clears the value and the left-side buttons before switching the mask, so the editor
            // starts empty with date and time input.
            ultDate.Value = null;
            ultDate.ButtonsLeft.Clear();
            ultDate.MaskInput = "{date} {time}";
        }


        public static void GXToDate(this UltraDateTimeEditor ultDate)
        {
            ultDate.Value = null;
            ultDate.ButtonsLeft.Clear();
            ultDate.MaskInput = "{date}";

        }

        /// <summary>
        /// 设置日期为系统当前日期,支持AddDays
        /// </summary>
        public static void GXSetValue(this UltraDateTimeEditor ultDateEditor,int AddDays = 0)
        {
            // Uses the local clock, not the server time used by ultDateHelper. With AddDays at 0
            // the value is the current moment, time part included.
            ultDateEditor.Value = AddDays == 0 ? DateTime.Now : DateTime.Now.AddDays(AddDays);
        }

        public static void GXSetValue(this UltraDateTimeEditor ultControl,string strValue)
        {
            // Blank text clears the editor; any other text is handed to the editor as a string for
            // it to interpret.
            ultControl.Value = string.IsNullOrWhiteSpace(strValue) ? null : strValue;
        }

        public static void GXSetValue(this UltraDateTimeEditor ultControl, DataRow row, string colName)
        {
            // A DBNull column clears the editor; any other value is passed in its string form.
            if (row[colName] == null || row[colName] == DBNull.Value) ultControl.Value = null;
            else ultControl.Value = row[colName].ToString();
        }


        public static void GXSetValue(this UltraCheckEditor ultControl, DataRow row, string colName)
        {
            // A non-null value must be a boxed bool, or the cast throws InvalidCastException.
            if (row[colName] == null || row[colName] == DBNull.Value) ultControl.Checked = false;
            else ultControl.Checked = (bool)row[colName];
        }


        public static bool GXIsEmpty(this UltraDateTimeEditor ultControl)
        {
            // Checks Text as well, so an editor holding a value but showing no text still counts
            // as empty.
            if (ultControl.Value == null || ultControl.Value == DBNull.Value) return true;
            else if (ultControl.Text == string.Empty) return true;
            else return false;
        }

        public static void GXCheckEmpty(this UltraDateTimeEditor ultControl,string strErrMessage)
        {
            if (GXIsEmpty(ultControl)) throw new Exception(strErrMessage);
        }

        public static void GXCheckEmpty(this UltraDateTimeEditor ultControl, string strChsErr, string strEnErr)
        {
            if (EnvironmentManagement.isEnglishVersion) GXCheckEmpty(ultControl, strEnErr);
            else GXCheckEmpty(ultControl, strChsErr);
        }

        public static DateTime GXGetValue(this UltraDateTimeEditor ultControl)
        {
            DateTime dt;
            // A null or unparseable value gives DateTime.MaxValue instead of throwing.
            if (DateTime.TryParse(Convert.ToString(ultControl.Value), out dt)) return dt;
            else return DateTime.MaxValue;
        }


    }
}
