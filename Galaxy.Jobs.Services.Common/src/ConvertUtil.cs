/*
 * Converts ADO.NET data into typed values by reflection: DataTableToList maps each row to a new
 * object, and ToType converts one string. Both unwrap Nullable<T>, so an int? target is converted
 * as int.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Galaxy.Jobs.Services.Common
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class ConvertUtil
    {
        /// <summary>
        /// DataTable 转实体列表：列名与可写属性名相同（不分大小写）时赋值，DBNull 为 null
        /// </summary>
        public static List<T> DataTableToList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            // The properties are read once, not once per row.
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                foreach (PropertyInfo property in properties)
                {
                    // A read-only property, a property with no matching column, or a DBNull cell
                    // is skipped, and that property keeps the value new T() gave it.
                    if (!property.CanWrite || !dt.Columns.Contains(property.Name) || dr[property.Name] == DBNull.Value)
                        continue;
                    object value = dr[property.Name];
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Strings use value.ToString(). Other types go through Convert.ChangeType, so
                    // an Int64 cell holding 5 becomes int 5, and that int is also assignable to an
                    // int? property.
                    property.SetValue(t, type == typeof(string) ? value.ToString() : Convert.ChangeType(value, type), null);
                }
                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// 字符串转为指定类型，如 "2024-01-05".ToType&lt;DateTime&gt;()
        /// </summary>
        public static T ToType<T>(this string value)
        {
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, type);
        }
    }
}
