/*
 * Extension methods for UltraNumericEditor that assign values from objects or DataRow cells, set
 * the editor up for integer or decimal input, read its value as a double, and check required
 * input. GXToInt and GXToDouble both go through GXFormat, which clears the value, sets the mask
 * and adds a Click handler each time it runs. GXToSummary and GXSetFormula reuse that setup on a
 * read-only target editor, then subscribe to every source editor's ValueChanged so the target is
 * recomputed whenever a source changes. GXCheckEmptyInput reports a failed check by throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Infragistics2.Win.UltraWinEditors.UltraNumericEditor 专用扩展操作
    /// 1、方便操作
    /// 2、灵活扩展
    /// 3、有效控制。
    /// </summary>
    public static class ultNumericEdtiorHelper
    {
        #region   // 1、快速初始化，可滚动切换。(1、整型。2、小数型)
        /// <summary>
        ///  val 设置值。
        /// </summary>
        /// <param name="obj"></param> 
        public static void GXSetValue(this UltraNumericEditor ultControl, object obj)
        {
            // An empty string becomes null, so the nullable editor shows its NullText; any other
            // value is assigned as its string form.
            ultControl.Value = obj.ToString() == "" ? null : obj.ToString();
        }/// <summary>
        ///  val 设置值。
        /// </summary>
        /// <param name="row"></param> 
        /// <param name="colName"></param> 
        public static void GXSetValue(this UltraNumericEditor ultControl, DataRow row, string colName)
        {
            // A null or DBNull cell clears the editor; otherwise the cell's string form is
            // assigned.
            if (row[colName] == null || row[colName] == DBNull.Value) ultControl.Value = null;
            else ultControl.Value = row[colName].ToString();
        }
        /// <summary>
        /// 内部方法，设置
        /// </summary> 
        /// <param name="zs">整数位</param> 
        /// <param name="xs">小数位</param> 
        private static void GXFormat(this UltraNumericEditor ultControl, NumericType numericType, int zs, int xs)
        {
            if (ultControl == null) return;
            // A space as the prompt character keeps unfilled mask positions blank.
            ultControl.PromptChar = char.Parse(" ");
            ultControl.Nullable = true;
            ultControl.Value = null; //设置为空
            ultControl.NullText = "";
            ultControl.NumericType = numericType;
            if (numericType == NumericType.Integer)
            {
                // The integer mask is zs 'n' digit placeholders; for example, zs = 10 gives ten of
                // them.
                ultControl.MaskInput = "".PadRight(zs, 'n');
            }
            else if (numericType == NumericType.Double || numericType == NumericType.Currency)
            {
                // With zs = 10 and xs = 2 this builds the mask token {double:-10.2}, allowing 10
                // integer places and 2 decimal places.
                ultControl.MaskInput = "{" + string.Format("double:-{0}.{1}", zs, xs) + "}";
                ultControl.MaxValue = 1e16;
            }
            // Selecting all text on click lets typing replace the whole value.
            ultControl.Click += (e, f) => ultControl.SelectAll();
        }
        /// <summary>
        /// 初始化为整形 Integer
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="zs">整数位</param> 
        public static void GXToInt(this UltraNumericEditor ultControl, int zs)
        {
            ultControl.GXFormat(NumericType.Integer, zs, 0);
        }
        /// <summary>
        /// 初始化为整型 Integer
        /// </summary>
        /// <param name="ultControl"></param> 
        public static void GXToInt(this UltraNumericEditor ultControl)
        {
            // Defaults to 10 integer places.
            ultControl.GXFormat(NumericType.Integer, 10, 0);
        }
        /// <summary>
        /// 初始化为小数型 Double
        /// </summary>
        /// <param name="ultControl"></param> 
        public static void GXToDouble(this UltraNumericEditor ultControl)
        {
            // Defaults to 10 integer places and 2 decimal places.
            ultControl.GXFormat(NumericType.Double, 10, 2);
        }
        /// <summary>
        /// 初始化为小数型 Double
        /// </summary>
        /// <param name="ultControl"></param> 
        /// <param name="zs">整数位</param> 
        /// <param name="xs">小数位</param> 
        public static void GXToDouble(this UltraNumericEditor ultControl, int zs, int xs)
        {
            ultControl.GXFormat(NumericType.Double, zs, xs);
        }
        #endregion

        #region   //辅助类 防止发生异常
        /// <summary>
        /// 为空
        /// </summary>
        public static bool GXIsNull(this UltraNumericEditor ultControl)
        {
            return ultControl.Value == null || ultControl.Value == DBNull.Value;
        }
        /// <summary>
        /// 内部获取值
        /// </summary> 
        public static double GXValue(this UltraNumericEditor ultControl)
        {
            // An empty editor reads as 0, so callers can do arithmetic without checking for null
            // first.
            if (ultControl.Value == null || ultControl.Value == DBNull.Value) return 0;
            return Convert.ToDouble(ultControl.Value);
        }
        #endregion

        #region  // 2、实现合计。
        /// <summary> 
        /// 实现多控件合计
        /// </summary>
        /// <param name="ultControl">接受运算的控件</param>
        /// <param name="ultCtls">参与运算的一组控件</param> 
        public static void GXToSummary<T>(this UltraNumericEditor ultControl, params UltraNumericEditor[] ultCtls) where T : struct
        {
            // Each run recomputes the total over all sources and skips the empty ones; for
            // example, sources of 3, empty and 4.5 give 7.5.
            Action act = () =>
            {
                double sum = 0;
                foreach (var v in ultCtls)
                {
                    if (!v.GXIsNull()) sum += v.GXValue();
                }
                ultControl.Value = sum;
            };
            // An int type argument gives an integer mask, and any other struct gives the default
            // double setup. Because GXFormat clears the value, the target stays empty until a
            // source first changes.
            if (typeof(T) == typeof(int)) ultControl.GXToInt();
            else ultControl.GXToDouble();
            ultControl.ReadOnly = true;
            foreach (var v in ultCtls)
            {
                v.ValueChanged += (e, f) => act();
            }
        }
        /// <summary> 
        /// 实现多控件公式运算
        /// </summary>
        /// <param name="strFormula">运算公式 "[{0}]-[{1}]"</param>
        /// <param name="ultControl">接受运算的控件</param>
        /// <param name="ultCtls">参与运算的一组控件</param> 
        public static void GXSetFormula<T>(this UltraNumericEditor ultControl, string strFormula, params UltraNumericEditor[] ultCtls) where T : struct
        {
            Action act = () =>
          {
              try
              {
                  string eval = strFormula; //传递公式
                  foreach (var v in ultCtls)
                  {
                      // Each placeholder is the source editor's Name in brackets, not its index.
                      // For example, "[a]-[b]" with a = 5 and b = 2 becomes "5-2", and empty
                      // sources are substituted as 0.
                      eval = eval.Replace(string.Format("[{0}]", v.Name), v.GXValue().ToString());
                  }
                  var table = new DataTable();
                  // DataTable.Compute evaluates the text as a DataColumn expression; the empty
                  // filter string is not used for a plain expression.
                  ultControl.Value = table.Compute(eval, "").ToString();
              }
              catch { ultControl.Value = null; }
          };
            // The same setup as in GXToSummary: the type argument picks the mask, and the target
            // becomes read-only.
            if (typeof(T) == typeof(int)) ultControl.GXToInt();
            else ultControl.GXToDouble();
            ultControl.ReadOnly = true;
            foreach (var v in ultCtls)
            {
                v.ValueChanged += (e, f) => act();
            }
        }
        #endregion

        #region  // 3、输入检查 针对小数有效 进行输入有效性验证 输入错误时 设置输入框焦点 并抛出异常中断.
        /// <summary>
        /// 写入有效性检查，必须指定错误提示消息
        /// 设置输入框焦点 并抛出异常中断。
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="strErrMessage">提示消息</param>
        /// <param name="AllowZero">是否允许输入0,默认为不充许</param>
        public static void GXCheckEmptyInput(this UltraNumericEditor ultControl, string strErrMessage, bool AllowZero = false)
        {
            // Focus comes first, so the offending editor already has focus when the exception
            // reaches the caller.
            ultControl.Focus();
            if (ultControl.Text == string.Empty)
                throw new Exception(strErrMessage);
            if (AllowZero == false)
            {
                // Text such as "0.00" parses to 0 and is rejected unless AllowZero is true.
                if (decimal.Parse(ultControl.Text) == 0)
                    throw new Exception(strErrMessage);
            }
        }
        #endregion
    }
}
