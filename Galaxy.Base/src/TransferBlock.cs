/*
 * A serializable request-and-response envelope. The request side names a method, keys, command
 * text and input parameters; the response side carries a DataSet, a string return value, output
 * parameters, and a success flag with error text. The typed return properties and the table and
 * output-parameter accessors all check isSuccess first and throw with ErrorMessage when it is
 * false. A failed response therefore surfaces as an exception on first read. Typed return values
 * are parsed from ReturnValue on each read rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Base
{
    /// <summary>
    /// Serializable so the whole envelope, including its DataSet, can be written by the .NET
    /// serializers.
    /// </summary>
    [Serializable]
    public class TransferBlock
    {
        /// <summary>
        /// 请求接口名
        /// </summary>
        public string RequestMethod { get; set; }

        /// <summary>
        /// 请求口令
        /// </summary>
        public string RequestKey { get; set; }

        /// <summary>
        /// 数据集
        /// </summary>
        public DataSet DataSet { get; set; }

        /// <summary>
        /// 返回值
        /// </summary>
        public string ReturnValue { get; set; }

        /// <summary>
        /// 返回值
        /// </summary>
        public int? ReturnValueInt
        {
            // Computed on every read; throws if the response failed or the text is not an integer.
            get { return GetReturnValueInt(); }
        }

        /// <summary>
        /// 返回值
        /// </summary>
        public double? ReturnValueDouble
        {
            get { return GetReturnValueDouble(); }
        }

        /// <summary>
        /// 返回值
        /// </summary>
        public DateTime? ReturnValueDateTime
        {
            get { return GetReturnValueDateTime(); }
        }

        /// <summary>
        /// 返回值
        /// </summary>
        public bool? ReturnValueBool
        {
            get { return GetReturnValueBool(); }
        }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool isSuccess { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 数据库连接口令
        /// </summary>
        public string DatabaseKey { get; set; }

        /// <summary>
        /// SQL语句（Procedure时是存储过程名）
        /// </summary>
        public string CommandText { get; set; }

        /// <summary>
        /// 连接口令
        /// </summary>
        public string ConnectionKey { get; set; }

        /// <summary>
        /// 执行SQL的参数数组
        /// </summary>
        public ParameterItem[] InParameters { get; set; }

        /// <summary>
        /// Procedure的输出参数
        /// </summary>
        public ParameterItem[] OutParameters { get; set; }

        /// <summary>
        /// 转换返回值
        /// </summary>
        /// <returns>Int32</returns>
        private int? GetReturnValueInt()
        {
            // A failed response throws with its ErrorMessage before ReturnValue is examined, even
            // when ReturnValue is null.
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            // Null or empty text becomes null, but whitespace is not treated as empty here and
            // makes int.Parse throw FormatException.
            if (string.IsNullOrEmpty(ReturnValue))
            {
                return null;
            }
            else
            {
                return int.Parse(ReturnValue);
            }
        }

        /// <summary>
        /// 转换返回值
        /// </summary>
        /// <returns>Double</returns>
        private double? GetReturnValueDouble()
        {
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            if (string.IsNullOrEmpty(ReturnValue))
            {
                return null;
            }
            else
            {
                // Parsed with the current culture, so the decimal separator in the text must match
                // the reader's culture settings.
                return double.Parse(ReturnValue);
            }
        }

        /// <summary>
        /// 转换返回值
        /// </summary>
        /// <returns>DateTime</returns>
        private DateTime? GetReturnValueDateTime()
        {
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            if (string.IsNullOrEmpty(ReturnValue))
            {
                return null;
            }
            else
            {
                // DateTime.Parse reads the text with the current culture's date formats.
                return DateTime.Parse(ReturnValue);
            }
        }

        /// <summary>
        /// 转换返回值
        /// </summary>
        /// <returns>Bool</returns>
        private bool? GetReturnValueBool()
        {
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            if (string.IsNullOrEmpty(ReturnValue))
            {
                return null;
            }
            else
            {
                // bool.Parse accepts only "True" or "False" in any case; "1" throws
                // FormatException.
                return bool.Parse(ReturnValue);
            }
        }

        /// <summary>
        /// 获取数据集第一个数据表
        /// </summary>
        /// <returns>DataTable></returns>
        public DataTable GetDataTable()
        {
            // Shorthand for the table at index 0, with the same checks.
            return GetDataTable(0);
        }

        /// <summary>
        /// 获取指定数据集
        /// </summary>
        /// <param name="index">指示器</param>
        /// <returns>DataTable></returns>
        public DataTable GetDataTable(int index)
        {
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            // A missing DataSet or an index at or beyond the table count throws. Example: with two
            // tables, index 1 returns the second and index 2 throws.
            if (DataSet == null || DataSet.Tables.Count <= index)
            {
                throw new Exception("没有DataTable！");
            }

            return DataSet.Tables[index];
        }

        /// <summary>
        /// 获取Procedure的输出参数
        /// </summary>
        /// <returns>参数名与值的字典</returns>
        public System.Collections.Generic.IDictionary<string, string> GetOutParameters()
        {
            if (!isSuccess)
            {
                throw new Exception(ErrorMessage);
            }

            System.Collections.Generic.IDictionary<string, string> dicResult = new System.Collections.Generic.Dictionary<string, string>();
            // Output parameter names become dictionary keys, so a repeated name makes Add throw
            // ArgumentException.
            for (int i = 0; i < OutParameters.Length; i++)
            {
                dicResult.Add(OutParameters[i].Name, OutParameters[i].Value);
            }
            return dicResult;
        }

        /// <summary>
        /// 填充传入DataSet中的DataTable
        /// </summary>
        /// <param name="dsSrc">DataSet</param>
        /// <param name="tableName">数据表名</param>
        /// <returns>DataTable</returns>
        public DataTable FillDataTable(DataSet dsSrc, string tableName)
        {
            //数据集
            DataTable dt = this.GetDataTable();

            // GetDataTable has already thrown on failure, so the target is untouched then.
            // Otherwise the named table is cleared and merged with the first result table,
            // dropping columns it lacks, and the result table is returned as it was.
            dsSrc.Tables[tableName].Clear();
            dsSrc.Tables[tableName].Merge(dt, false, MissingSchemaAction.Ignore);
            return dt;
        }
    }
}
