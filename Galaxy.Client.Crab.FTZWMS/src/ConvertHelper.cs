using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    ///类型转换帮助类
    /// </summary>
    public class ConvertHelper<T> where T : new()
    {
        /// <summary>
        /// DataTable转实体List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> ConvertToList(DataTable dt)
        {
            //定义集合    
            List<T> ts = new List<T>();

            // The name is read once per property so each row sees only the columns the table
            // actually has; properties without a matching column keep their default.
            string tempName = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性      
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;  // 检查DataTable是否包含此列  

                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter      
                        if (!pi.CanWrite) continue;
                        object value = dr[tempName];
                        if (value != DBNull.Value)
                        {
                            // String properties receive the value's string form; other properties
                            // receive the value converted to their (underlying) type; DBNull cells
                            // leave the property untouched.
                            Type targetType = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                            pi.SetValue(t, targetType == typeof(string) ? value.ToString() : Convert.ChangeType(value, targetType), null);
                        }
                    }
                }
                ts.Add(t);
            }
            return ts;
        }
    }
}
