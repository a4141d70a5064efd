/*
 * Base for the sync observers: each subclass implements SynData, and the helpers build an
 * FtpHelper from a configuration DataRow, reading each field through GetRowValue.
 */
using Galaxy.Jobs.Services.Common;
using System;
using System.Data;
using System.Linq;

namespace Galaxy.Jobs.Providers.Single
{
    public abstract class AbstractSynObserver
    {
        public abstract void SynData();

        /// <summary>
        /// Ftp登陆信息初始化
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        protected FtpHelper ftpHelper(DataRow dr)
        {
            return new FtpHelper(GetRowValue(dr, "SERVER_ADDRESS"), //Ftp地址
                                GetRowValue(dr, "SERVER_USERNAME"), //Ftp用户名
                                GetRowValue(dr, "SERVER_PASSWORD")); //Ftp密码
        }

        //获取数据源行中指定字段的值 行为空或字段不存在时返回空字符串
        protected string GetRowValue(DataRow dr, string columnsName)
        {
            // A null row or a missing column yields an empty string rather than an exception, so a
            // table without SERVER_PASSWORD gives ftpHelper an empty password.
            if (dr == null)
                return string.Empty;
            if (dr.Table.Columns.Contains(columnsName))
            {
                return dr[columnsName].ToString().Trim();
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
