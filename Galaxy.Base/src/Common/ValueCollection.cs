/*
 * Stores named values in a Hashtable and makes names case-insensitive by lowering each one before
 * use. Every SetValue overload adds a new entry or replaces the existing one. The typed GetValue
 * overloads convert the stored object to the requested type and return the caller's default when
 * the name is missing or the conversion throws. GetValue<T> casts instead of converting, so it
 * succeeds only when the stored object already has type T.
 */
using System;
using System.Collections;

namespace Galaxy.Base.Common
{
    /// <summary>
    /// 配置参数信息集合对象
    /// </summary>
    [Serializable]
    public class ValueCollection
    {
        /// <summary>
        /// Keys are the lowered names; values are the objects passed to SetValue.
        /// </summary>
        protected Hashtable _valueBuffer;

        public Hashtable ValueList
        {
            // Returns the live table: entries added through it skip name lowering, so a mixed-case
            // key added here cannot be found by GetValue.
            get { return _valueBuffer; }
        }

        #region 构造函数

        /// <summary>
        /// 配置参数信息对象
        /// </summary>

        public ValueCollection()
        {
            _valueBuffer = new Hashtable();
        }

        #endregion

        #region 设置变量

        /// <summary>
        /// 变量值：读同 GetValue(名, null)，写同 SetValue(名, 值)
        /// </summary>
        /// <param name="strValueName">变量名</param>
        public object this[string strValueName]
        {
            // A missing name reads as null; assignment goes to the object overload of SetValue.
            get { return GetValue(strValueName, (object)null); }
            set { SetValue(strValueName, value); }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, object objValue)
        {
            // ToLower uses the current culture; a null name throws here, since the setters have no
            // catch.
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, string objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, int objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, double objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }
        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, decimal objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, bool objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        public void SetValue(string strValueName, Guid objValue)
        {
            if (!_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue.ToString());
            }
            else
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
        }

        #endregion

        #region 获取变量

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public double GetValue(string strValueName, double defaultValue)
        {
            try
            {
                // Missing or null values fall back to the default before conversion; a stored
                // "3.5" gives 3.5 (parsed with the current culture), while "abc" makes Convert
                // throw and the default is returned.
                return Convert.ToDouble(_valueBuffer[strValueName.ToLower()] ?? defaultValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public decimal GetValue(string strValueName, decimal defaultValue)
        {
            try
            {
                return Convert.ToDecimal(_valueBuffer[strValueName.ToLower()] ?? defaultValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public object GetValue(string strValueName, object defaultValue)
        {
            try
            {
                // Every exception, including one from a null name, is swallowed and the default
                // returned.
                return _valueBuffer[strValueName.ToLower()] ?? defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public int GetValue(string strValueName, int defaultValue)
        {
            try
            {
                // Convert.ToInt32 rounds stored floating values to the nearest even number on
                // ties, so 2.5 gives 2 and 3.5 gives 4, but the string "2.5" cannot be parsed and
                // yields the default.
                return Convert.ToInt32(_valueBuffer[strValueName.ToLower()] ?? defaultValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public bool GetValue(string strValueName, bool defaultValue)
        {
            try
            {
                object valueObject = _valueBuffer[strValueName.ToLower()];
                // Null is checked before conversion; Convert.ToBoolean accepts "True" or "false"
                // strings and numbers (nonzero is true), while the string "1" throws and yields
                // the default.
                if (valueObject == null)
                {
                    return defaultValue;
                }
                return Convert.ToBoolean(valueObject);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public Guid GetValue(string strValueName, Guid defaultValue)
        {
            try
            {
                // Both a stored Guid and its string form work because each goes through
                // Convert.ToString; a missing name gives text Guid cannot parse, so the default is
                // returned.
                return new Guid(Convert.ToString(_valueBuffer[strValueName.ToLower()]));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="defaultValue">默认值</param>
        public string GetValue(string strValueName, string defaultValue)
        {
            try
            {
                // Any stored object is turned into text, for example a stored int 5 gives "5".
                return Convert.ToString(_valueBuffer[strValueName.ToLower()] ?? defaultValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <typeparam name="T">值类型名</typeparam>
        /// <param name="strValueName"></param>
        /// <returns></returns>
        public T GetValue<T>(string strValueName)
        {
            try
            {
                if (_valueBuffer.ContainsKey(strValueName.ToLower()))
                {
                    // A plain cast, not a conversion: a stored int read as long, or a stored "5"
                    // read as int, throws InvalidCastException and default(T) is returned.
                    return (T)_valueBuffer[strValueName.ToLower()];
                }
                return default(T);
            }
            catch
            {
                return default(T);
            }
        }
        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        /// <typeparam name="T">值类型名</typeparam>
        /// <returns></returns>
        public void SetValue<T>(string strValueName, T objValue)
        {
            // Same add-or-replace rule as the typed overloads, under the lowered name.
            if (_valueBuffer.ContainsKey(strValueName.ToLower()))
            {
                _valueBuffer[strValueName.ToLower()] = objValue;
            }
            else
            {
                _valueBuffer.Add(strValueName.ToLower(), objValue);
            }
        }
        #endregion
    }
}
