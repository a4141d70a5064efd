/*
 * Extension methods that configure UltraNumericEditor controls, set and read their values, and
 * validate them. EXToInt and EXToDouble both go through the private EXFormat, which resets the
 * editor to an empty nullable state and builds an input mask from integer and decimal digit
 * counts. EXToSummary and EXSetFormula turn an editor into a read-only computed field: they format
 * it, then subscribe to ValueChanged on each source editor, so every change recomputes the target
 * from EXGetValue readings. EXCheckEmpty builds on EXIsEmpty and throws with a message picked by
 * the language setting.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
namespace Galaxy.Client.Environment.ControlExtend
{
    /// <summary>
    /// 数字编辑器的扩展
    /// </summary>
    public static class ultNumericEdtiorHelper
    {
        /// <summary>
        /// 设置UltraNumericEditor的值，可以直接传入字符串，不必先转换为数字类型
        /// </summary>
        /// <param name="strValue"></param>
        public static void EXSetValue(this UltraNumericEditor ultControl, string strValue)
        {
            // Blank or whitespace text clears the editor to null; other strings are handed to the
            // editor unconverted.
            ultControl.Value = string.IsNullOrWhiteSpace(strValue) ? null : strValue;
        }
        /// <summary>
        /// 设置UltraNumericEditor的值，可以直接传入DataRow中的列，不必先转换为数字类型
        /// </summary>
        /// <param name="strValue"></param>
        public static void EXSetValue(this UltraNumericEditor ultControl, DataRow row, string colName)
        {
            // Null and DBNull column values both clear the editor through a typed null; any other
            // value is passed as text.
            if (row[colName] == null || row[colName] == DBNull.Value)
            {
                ultControl.Value = (decimal?)null;
                return;
            }
            ultControl.Value = row[colName].ToString();
        }

        /// <summary>
        /// 数字格式，默认的输入样式为char.Parse(" ");
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="numericType"></param>
        /// <param name="zs">整数位，当numericType具体化时有效</param>
        /// <param name="xs">小数，当numericType具体化时有效</param>
        private static void EXFormat(this UltraNumericEditor ultControl, NumericType numericType, int zs, int xs)
        {
            if (ultControl == null)
            {
                return;
            }
            // A space prompt character, a null Value and an empty NullText together make the
            // editor start out blank instead of showing a number.
            ultControl.PromptChar = char.Parse(" ");
            ultControl.Nullable = true;
            ultControl.Value = null;
            ultControl.NullText = "";  //如果空的话，显示""
            ultControl.NumericType = numericType;
            if (numericType == NumericType.Integer)
            {
                // The integer mask is one 'n' per integer digit; for example, zs 10 gives ten n
                // characters.
                ultControl.MaskInput = "".PadRight(zs, 'n');
            }
            else if (numericType == NumericType.Double || numericType == NumericType.Decimal) //数字输入控件暂只采用双精度类型
            {
                // Double and Decimal share the double mask form, whose leading minus allows
                // negative input: zs 10 and xs 2 give {double:-10.2}.
                ultControl.MaskInput = "{" + string.Format("double:-{0}.{1}",zs, xs) + "}";
                ultControl.MaxValue = (double)9999999999999999;
            }

            // Clicking the editor selects its whole content, so typing replaces the old number.
            ultControl.Click += new EventHandler(
                        (object c, EventArgs e) =>
                        {
                            ultControl.SelectAll();
                        }
                );
        }

        /// <summary>
        /// 数字格式，默认的输入样式为char.Parse(" ");
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="zs">整数位</param>
        public static void EXToInt(this UltraNumericEditor ultControl, int zs)
        {
            ultControl.EXFormat(NumericType.Integer, zs, 0);
        }
        public static void EXToInt(this UltraNumericEditor ultControl)
        {
            // Defaults to ten integer digits.
            ultControl.EXFormat(NumericType.Integer, 10, 0);
        }

        public static void EXToDouble(this UltraNumericEditor ultControl)
        {
            // Defaults to 10 integer digits and 2 decimal digits.
            ultControl.EXFormat(NumericType.Double, 10, 2);
        }

        public static void EXToDouble(this UltraNumericEditor ultControl, int zs, int xs)
        {
            ultControl.EXFormat(NumericType.Double, zs, xs);
        }

        /// <summary>
        /// 返回输入值
        /// </summary>
        /// <param name="ultControl"></param>
        /// <returns></returns>
        public static double EXGetValue(this UltraNumericEditor ultControl)
        {
            Double dbl;
            // A null Value reads as empty text. Text that does not parse returns 0, so an empty editor and
            // a real zero look the same here.
            if (double.TryParse(Convert.ToString(ultControl.Value), out dbl))
            {
                return dbl;
            }
            return 0.0;
        }

        /// <summary>
        /// 内容合计，指定为合计输入文本框的其他文本框依赖关系
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="ultCtls"></param>
        public static void EXToSummary<T>(this UltraNumericEditor ultControl, params UltraNumericEditor[] ultCtls) where T : struct
        {
            Action act = new Action(() =>
            {
                Double dTmp = 0;
                foreach (UltraNumericEditor ult in ultCtls)
                {
                    // Null and DBNull sources are skipped, and the others are added through
                    // EXGetValue, so unparsable text contributes 0. Example: sources 1.5, empty
                    // and 2 give 3.5.
                    if (ult.Value != null && ult.Value != DBNull.Value)
                    {
                        dTmp += EXGetValue(ult);
                    }
                }
                ultControl.Value = dTmp;
            }
            );
            // T only chooses the display format, an integer mask for int and the double mask
            // otherwise; the sum itself is always computed as a double.
            if (typeof(T) == typeof(int))
            {
                ultControl.EXToInt();
            }
            else
            {
                ultControl.EXToDouble();
            }
            // The target is read-only and is recomputed only when a source fires ValueChanged, so
            // it stays blank until some source changes.
            ultControl.ReadOnly = true;
            foreach (UltraNumericEditor ult in ultCtls)
            {
                ult.ValueChanged += new EventHandler(
                    (object c, EventArgs e) => { act(); }
                );
            }
        }


        /// <summary>
        /// 用公式计算，公式中以[控件名]引用其他数字输入控件的值
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="strFormula"></param>
        /// <param name="ultCtls"></param>
        public static void EXSetFormula<T>(this UltraNumericEditor ultControl, string strFormula, params UltraNumericEditor[] ultCtls) where T : struct
        {
            Action act = new Action(() =>
            {
                try
                {
                    string strTmp = strFormula;
                    foreach (UltraNumericEditor ult in ultCtls)
                    {
                        // Each [Name] token is replaced by that editor's EXGetValue text, so empty
                        // sources become 0: the formula [a]*[b] with a = 3 and b empty is computed
                        // as 3*0. DataTable.Compute then evaluates the resulting expression.
                        strTmp = strTmp.Replace(string.Format("[{0}]", ult.Name), ult.EXGetValue().ToString());
                    }
                    DataTable dt = new DataTable();
                    ultControl.Value =dt.Compute(strTmp, "").ToString();
                }
                catch
                {
                    // Any failure while substituting or evaluating leaves the target empty instead
                    // of showing a stale result.
                    ultControl.Value = null;
                }
            }
            );
            if (typeof(T) == typeof(int))
            {
                ultControl.EXToInt();
            }
            else
            {
                ultControl.EXToDouble();
            }
            ultControl.ReadOnly = true;
            foreach (UltraNumericEditor ult in ultCtls)
            {
                ult.ValueChanged += new EventHandler(
                    (object c, EventArgs e) => { act(); }
                );
            }
        }

        /// <summary>
        /// 设置数字输入控件的错误判定
        /// </summary>
        /// <param name="strErrMessage"></param>
        public static void EXCheckEmpty(this UltraNumericEditor ultControl, string strErrMessage, bool AllowZero = false)
        {
            // Throws a plain Exception with the given text when EXIsEmpty reports empty; AllowZero
            // is passed through unchanged.
            if (ultControl.EXIsEmpty(AllowZero))
            {
                throw new Exception(strErrMessage);
            }
        }

        public static void EXCheckEmpty(this UltraNumericEditor ultControl, string strChsErr, string strEnErr, bool AllowZero = false)
        {
            // The isEnglishVersion flag picks which message is passed on, together with the same
            // AllowZero setting.
            if (EnvironmentManagement.isEnglishVersion)
            {
                ultControl.EXCheckEmpty(strEnErr, AllowZero);
            }
            else
            {
                ultControl.EXCheckEmpty(strChsErr, AllowZero);
            }
        }

        /// <summary>
        /// 检查数字输入控件是否为空，如果为空，返回true,是否允许0值
        /// </summary>
        /// <param name="ultControl"></param>
        /// <returns></returns>
        public static bool EXIsEmpty(this UltraNumericEditor ultControl, bool AllowZero = false)
        {
            ultControl.Focus();  //触发编辑框中的光标失去
            if (ultControl.Value == null || ultControl.Value == DBNull.Value)
            {
                return true;
            }
            if (ultControl.Text == string.Empty)
            {
                return true;
            }
            // When zero is not allowed, a value that parses as decimal 0, such as 0.00, also
            // counts as empty.
            if (AllowZero == false)
            {
                if (decimal.Parse(ultControl.Value.ToString()) == 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
