/*
 * Keeps process-wide settings in one static ValueHelper, loaded from Config.gxd in the assembly's
 * folder the first time the class is used. The typed SetConfig and GetConfig overloads only read
 * or change the in-memory values. Nothing is written until SaveConfig, and LoadConfig replaces the
 * store with the file's contents, dropping unsaved changes. Load and save swallow every exception,
 * so a missing or unreadable file yields an empty store and a failed save goes unreported.
 */
using System;
using System.IO;

using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{    
    /// <summary>
    /// 配置管理类。
    /// </summary>
    public class ConfigManagement
    {
        /// <summary>
        /// File name only; the folder is worked out from the assembly location on each load and
        /// save.
        /// </summary>
        protected const string CONFIG_FILENAME =  "Config.gxd";
        /// <summary>
        /// Shared by every caller and replaced by a new instance on each load.
        /// </summary>
        protected static ValueHelper _configHelper;

        /// <summary>
        /// The static constructor runs once before first use, and _LoadConfig assigns _configHelper
        /// on both its paths, so Get and Set calls find a store.
        /// </summary>
        static ConfigManagement()
        {
            _LoadConfig();
        }

        /// <summary>
        /// 载入配置。
        /// </summary>
        public static void LoadConfig()
        {
            // Rereads the file into a fresh store; values set since the last save are lost.
            _LoadConfig();
        }

        /// <summary>
        /// 保存配置。
        /// </summary>
        public static void SaveConfig()
        {
            // Failures are swallowed, so the caller cannot tell whether the file was written.
            _SaveConfig();
        }

        /// <summary>
        /// 设置配置项，对象类型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, object objValue)
        {
            // The SetConfig overloads differ only in the static type they pass, which selects the
            // matching ValueHelper.SetValue overload.
            _configHelper.SetValue(strValueName, objValue);
        }

        /// <summary>
        /// 设置配置项，字符串类型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, string objValue)
        {
            _configHelper.SetValue(strValueName, objValue);
        }

        /// <summary>
        /// 设置配置项，整型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, int objValue)
        {
            _configHelper.SetValue(strValueName, objValue);
        }

        /// <summary>
        /// 设置配置项，浮点型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, double objValue)
        {
            _configHelper.SetValue(strValueName, objValue);

        }

        /// <summary>
        /// 设置配置项，布尔型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, bool objValue)
        {
            _configHelper.SetValue(strValueName, objValue);
        }

        /// <summary>
        /// 设置配置项，Guid型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="objValue">配置项的值。</param>
        public static void SetConfig(string strValueName, Guid objValue)
        {
            _configHelper.SetValue(strValueName, objValue);
        }

        /// <summary>
        /// 读取配置，对象类型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="defaultValue">如果配置项不存在，则使用的默认值。</param>
        /// <returns>配置项的值。</returns>
        public static object GetConfig(string strValueName, object defaultValue)
        {
            // The default's static type picks the overload: GetConfig("Port", 0) uses the int
            // version. No double overload exists, so a double default binds here and returns
            // object.
            return _configHelper.GetValue(strValueName, defaultValue);
        }

        /// <summary>
        /// 读取配置，整型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="defaultValue">如果配置项不存在，则使用的默认值。</param>
        /// <returns>配置项的值。</returns>
        public static int GetConfig(string strValueName, int defaultValue)
        {
            return _configHelper.GetValue(strValueName, defaultValue);
        }

        /// <summary>
        /// 读取配置，布尔型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="defaultValue">如果配置项不存在，则使用的默认值。</param>
        /// <returns>配置项的值。</returns>
        public static bool GetConfig(string strValueName, bool defaultValue)
        {
            return _configHelper.GetValue(strValueName, defaultValue);
        }

        /// <summary>
        /// 读取配置，Guid型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="defaultValue">如果配置项不存在，则使用的默认值。</param>
        /// <returns>配置项的值。</returns>
        public static Guid GetConfig(string strValueName, Guid defaultValue)
        {
            return _configHelper.GetValue(strValueName, defaultValue);
        }

        /// <summary>
        /// 读取配置，字符串类型。
        /// </summary>
        /// <param name="strValueName">配置项名称。</param>
        /// <param name="defaultValue">如果配置项不存在，则使用的默认值。</param>
        /// <returns>配置项的值。</returns>
        public static string GetConfig(string strValueName, string defaultValue)
        {
            return _configHelper.GetValue(strValueName, defaultValue);
        }

        //文件相关的方法
        protected static void _LoadConfig()
        {
            try
            {
                string strPath = typeof(ConfigManagement).Assembly.CodeBase;
                if (strPath.StartsWith("file:///"))
                {
                    strPath = new Uri(strPath).LocalPath;
                }

                // DirectoryInfo is built on the assembly file's path, so Parent is the folder
                // holding the assembly and the config file sits beside it.
                string strFullFilePath = (new DirectoryInfo(strPath)).Parent.FullName + "\\" + CONFIG_FILENAME;

                // A new instance is created before Load, and if Load throws, the catch block
                // replaces it with another empty instance.
                _configHelper = new ValueHelper();
                _configHelper.Load(strFullFilePath);
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or a bad path, leaves an empty store, so
                // getters return their defaults.
                _configHelper = new ValueHelper();
            }
        }

        protected static void _SaveConfig()
        {
            try
            {
                // The path is resolved the same way as in _LoadConfig, so the save writes the same
                // file that was read.
                string strPath = typeof(ConfigManagement).Assembly.CodeBase;
                if (strPath.StartsWith("file:///"))
                {
                    strPath = new Uri(strPath).LocalPath;
                }

                string strFullFilePath = (new DirectoryInfo(strPath)).Parent.FullName + "\\" + CONFIG_FILENAME;

                _configHelper.Save(strFullFilePath);
            }
            catch (Exception)
            {
            }
        }

    }
}
