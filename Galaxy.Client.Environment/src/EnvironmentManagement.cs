/*
 * Holds the client's process-wide environment in static state. This covers directory paths derived
 * from this assembly's location and the user's Personal folder, and three ValueHelper stores for
 * the runtime configuration file, the shared personal settings and the logged-in user's settings.
 * It also holds server connection details and machine identity. The static constructor only
 * creates the stores; PrepareEnvironment must run before any path is read, since the paths stay
 * null until then. LoadUserEnvironment runs after login to load the user's store, and
 * ReleaseEnvironment saves the stores and removes the temp directory.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.IO;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Base;
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    public class EnvironmentManagement
    {
        #region 字段

        /// <summary>
        /// These stay null until PrepareEnvironment assigns them; it sets _userDataPath to empty,
        /// and LoadUserEnvironment later fills it.
        /// </summary>
        internal static string _addinPath = null;
        internal static string _dataPath = null;
        internal static string _tempPath = null;
        internal static string _userDataPath = null;
        internal static string _startupPath = null;
        internal static string _startuponcePath = null;
        internal static string _PersonalDataPath = null;
        internal static string _PersonalInfoPath = null;
        internal static string _sqliteDriverPath_X86 = null;
        internal static string _sqliteDriverPath_X64 = null;

        private static string _ProductCaption = "Galaxy";
        private static ComputerInfo _ComputerInfo;
        /// <summary>
        /// Difference between server and local time, kept so ServerDatetime follows the local clock
        /// after a single set.
        /// </summary>
        private static TimeSpan _ServerDatetimeOffset = TimeSpan.Zero;
        private static string _serverCredentialID = "";
        private static string _serverCaption = "";
        private static string _serverAddress = "";
        private static string _serverProxy = "";
        private static string _serverLanguage = "";
        private static string _localServerAddress = string.Empty;
        private static string _MessageServerAddress = string.Empty;
        private static string _strHostName = "";
        private static string _strLocalIP = "";
        private static string _strInternetIP = "";
        private static string _strMachineCode = "";
        private static ValueHelper _runtimeValueBuffer = null;
        private static ValueHelper _userSettingBuffer = null;
        private static ValueHelper _sharedSettingBuffer = null;
        private static LanguageManagement _LanguageMgr = null;
        /// <summary>
        /// Changed only through SetReady and SetUnReady; nothing in this class reads it besides
        /// Ready.
        /// </summary>
        private static bool _ready = false;
        /// <summary>
        /// Holds a file name relative to AddinPath before PrepareEnvironment runs, and the resolved
        /// full path or the Data\Config.gxd default afterwards.
        /// </summary>
        public static string _configFile = string.Empty;

        public static string ConfigFile
        {
            get { return _configFile; }

            set { _configFile = value; }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// Runs before any static member is used, so the stores are never null even if
        /// PrepareEnvironment is skipped.
        /// </summary>
        static EnvironmentManagement()
        {
            _runtimeValueBuffer = new ValueHelper();
            _userSettingBuffer = new ValueHelper();
            _sharedSettingBuffer = new ValueHelper();
            _LanguageMgr = new LanguageManagement();
        }

        internal static void PrepareEnvironment()
        {
            #region 环境设置

            // Errors anywhere in this block are swallowed by the empty catch at its end; the
            // shared-settings, computer-info and machine-code steps after it still run.
            try
            {

                #region 当前路径

                string path = typeof(EnvironmentManagement).Assembly.CodeBase;// 启动路径
                if (path.StartsWith("file:///"))
                {
                    path = new Uri(path).LocalPath;
                }

                _addinPath = new DirectoryInfo(path).Parent.FullName;
                // Paths here and below are joined with literal backslashes.
                _PersonalInfoPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "Galaxy";

                _dataPath = _addinPath + "\\Data";
                _tempPath = _PersonalInfoPath + "\\Temp";
                _userDataPath = string.Empty;

                // A config name set beforehand is resolved against the addin directory; if that
                // file is missing it is reset to empty so the default below is used.
                if (_configFile != "")
                {
                    _configFile = _addinPath + "\\" + _configFile;
                    if (!File.Exists(_configFile))
                    {
                        _configFile = "";
                    }
                }

                #endregion
                #region 环境设置加载

                // 环境加载
                try
                {
                    // Without a usable config file the Data\Config.gxd default is loaded, and its
                    // absence throws so the catch below applies.
                    if ((_configFile != null) && (_configFile != string.Empty) && File.Exists(_configFile))
                    {
                        _runtimeValueBuffer.Load(_configFile);
                    }
                    else
                    {
                        _configFile = _dataPath + "\\Config.gxd";
                        if (!File.Exists(_configFile))
                        {
                            throw new Exception("找不到配置文件");
                        }

                        _runtimeValueBuffer.Load(_configFile);
                    }

                    _localServerAddress = _runtimeValueBuffer.GetValue("LOCAL.SERVER.ADDRESS", "");
                    if (!_localServerAddress.StartsWith("ipc://"))
                    {
                        _localServerAddress = "ipc://" + _localServerAddress;
                    }
                }
                catch
                {
                    // Any failure reading the configuration, including a missing file, falls back
                    // to a fixed loopback ipc address.
                    _localServerAddress = "ipc://127.0.0.1:8000/";
                }

                try
                {
                    // Failures creating the Data and Temp directories are ignored.
                    Directory.CreateDirectory(_dataPath);
                }
                catch
                {
                }

                try
                {
                    Directory.CreateDirectory(_tempPath);
                }
                catch
                {
                }

                _startupPath = string.Format("{0}\\startup", _addinPath);
                // Unlike the two directories above, a failure creating this or the following
                // directories escapes to the outer catch, which skips the remaining assignments,
                // leaving those paths null and the product caption at its default.
                if (!Directory.Exists(_startupPath))
                {
                    Directory.CreateDirectory(_startupPath);
                }

                _startuponcePath = string.Format("{0}\\startuponce", _addinPath);
                if (!Directory.Exists(_startuponcePath))
                {
                    Directory.CreateDirectory(_startuponcePath);
                }

                _PersonalDataPath = string.Format("{0}\\Data", _PersonalInfoPath);
                if (!Directory.Exists(_PersonalDataPath))
                {
                    Directory.CreateDirectory(_PersonalDataPath);
                }

                // Separate x86 and x64 directories under the addin path are created for the SQLite
                // driver paths.
                _sqliteDriverPath_X86 = string.Format("{0}\\x86", _addinPath);
                if (!Directory.Exists(_sqliteDriverPath_X86))
                {
                    Directory.CreateDirectory(_sqliteDriverPath_X86);
                }

                _sqliteDriverPath_X64 = string.Format("{0}\\x64", _addinPath);
                if (!Directory.Exists(_sqliteDriverPath_X64))
                {
                    Directory.CreateDirectory(_sqliteDriverPath_X64);
                }

                // The configured caption replaces the default only when it is non-empty.
                if (_runtimeValueBuffer.GetValue("SYSTEM.PRODUCT.CAPTION", "") != "")
                {
                    _ProductCaption = _runtimeValueBuffer.GetValue("SYSTEM.PRODUCT.CAPTION", "");
                }

                #endregion
            }
            catch
            {
            }

            // This load sits outside the try blocks, so an error reading the shared settings file
            // propagates to the caller; a missing file gives a fresh store.
            if (File.Exists(SettingsFilePath))
            {
                _sharedSettingBuffer.Load(SettingsFilePath);
            }
            else
            {
                _sharedSettingBuffer = new ValueHelper();
            }

            try
            {
                // Host name, local IP and machine code stay empty when their lookups throw.
                _ComputerInfo = new ComputerInfo();
                _strHostName = _ComputerInfo.HostName;
                _strLocalIP = _ComputerInfo.LocalIPv4IP;
            }
            catch
            {
            }

            try
            {
                RegisterManagement regMgr = new RegisterManagement();
                _strMachineCode = regMgr.MachineCode;
            }
            catch
            {
            }

            #endregion
        }

        internal static void PrepareEnvironment(string configFile)
        {
            // The name is resolved against AddinPath inside PrepareEnvironment, so a bare file
            // name is expected.
            _configFile = configFile;
            PrepareEnvironment();
        }

        internal static void ReleaseEnvironment()
        {
            #region 释放环境

            // Steps run in order inside one try: if saving the shared settings fails, the user
            // settings are not saved and the temp directory is kept, and the failure is only
            // logged as a warning.
            try
            {
                _sharedSettingBuffer.Save(SettingsFilePath);

                // User settings are saved only once LoadUserEnvironment has set a user directory.
                if (_userDataPath != string.Empty)
                {
                    _userSettingBuffer.Save(_userDataPath + "\\settings.gxd");
                }

                // 退出时，清空临时目录
                if (Directory.Exists(TempPath) == true)
                {
                    // The temp directory and everything in it is removed; PrepareEnvironment
                    // recreates it on the next start.
                    Directory.Delete(TempPath, true);
                }
            }
            catch (Exception ex)
            {
                LogManagement.WriteWarning("保存持设置失败 - " + ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// 系统设置文件，用于存储个人配置
        /// </summary>
        public static string SettingsFilePath
        {
            get
            {
                // Depends on PersonalDataPath, so it is valid only after PrepareEnvironment.
                return EnvironmentManagement.PersonalDataPath + "\\settings.gxd";
            }
        }

        /// <summary>
        /// 加载用户环境(登录后调用)
        /// </summary>
        public static void LoadUserEnvironment(string userId)
        {
            #region 用户环境加载

            // Each user gets Userdata\<userId> under the personal Galaxy folder, created on first
            // login.
            _userDataPath = String.Format("{0}\\Userdata\\{1}", _PersonalInfoPath, userId);
            if (!Directory.Exists(_userDataPath))
            {
                Directory.CreateDirectory(_userDataPath);
            }

            string userSettingFile = string.Format("{0}\\{1}", _userDataPath, "settings.gxd");
            // The server copy is downloaded first so it overwrites the local file before loading;
            // if the download fails, a file left from an earlier session is loaded instead.
            DownloadUserSetting(userSettingFile);
            // A new store replaces the previous user's, so settings never carry over between
            // logins; a file that fails to load leaves it as a fresh store.
            _userSettingBuffer = new ValueHelper();
            if (File.Exists(userSettingFile))
            {
                try
                {
                    _userSettingBuffer.Load(userSettingFile);
                }
                catch (Exception)
                {
                }
            }

            #endregion
        }
        #endregion

        #region 属性
        /// <summary>
        /// 本应用程序主文件名
        /// </summary>
        public static string MainExeFileName
        {
            // Takes the text after the last backslash of the executable path.
            get { return Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf("\\") + 1); }
        }

        /// <summary>
        /// 插件目录
        /// </summary>
        public static string AddinPath
        {
            get { return _addinPath; }
        }

        /// <summary>
        /// 本地数据目录（当前目录下的Data目录）
        /// </summary>
        public static string DataPath
        {
            get { return _dataPath; }
        }

        /// <summary>
        /// 本地临时目录(个人目录下的Temp目录)
        /// </summary>
        public static string TempPath
        {
            get { return _tempPath; }
        }

        /// <summary>
        /// 本地用户配置目录(个人目录下的Userdata下的userId目录,若没有的话默认为String.Empty)
        /// </summary>
        public static string UserDataPath
        {
            get { return _userDataPath; }
        }

        /// <summary>
        /// 插件启动目录
        /// </summary>
        public static string StartupPath
        {
            get { return _startupPath; }
        }

        /// <summary>
        /// 插件单次启动目录
        /// </summary>
        public static string StartupOncePath
        {
            get { return _startuponcePath; }
        }

        /// <summary>
        /// 本地个人数据目录(个人目录下的Data目录)
        /// </summary>
        public static string PersonalDataPath
        {
            get { return _PersonalDataPath; }
        }

        /// <summary>
        /// 本地个人数据路径（基于操作系统特定的模式）
        /// </summary>
        public static string PersonalPath
        {
            get { return _PersonalInfoPath; }
        }

        /// <summary>
        /// 当前登录的服务器凭据ID
        /// </summary>
        public static string ServerCredentialID
        {
            get { return _serverCredentialID; }
            set { _serverCredentialID = value; }
        }

        /// <summary>
        /// 当前登录的服务器凭据描述
        /// </summary>
        public static string ServerCaption
        {
            get { return _serverCaption; }
            set { _serverCaption = value; }
        }

        /// <summary>
        /// 当前登录的服务器连接地址
        /// </summary>
        public static string ServerAddress
        {
            get { return _serverAddress; }
            set { _serverAddress = value; }
        }

        /// <summary>
        /// 当前登录的服务器连接代理
        /// </summary>
        public static string ServerProxy
        {
            get { return _serverProxy; }
            set { _serverProxy = value; }
        }

        /// <summary>
        /// 当前登录的服务器语言版本
        /// </summary>
        public static string ServerLanguage
        {
            get { return _serverLanguage; }
            set { _serverLanguage = value; }
        }

        /// <summary>
        /// 本地服务连接地址
        /// </summary>
        public static string LocalServerAddress
        {
            get { return _localServerAddress; }
        }

        /// <summary>
        /// 消息服务的连接地址
        /// </summary>
        public static string MessageServerAddress
        {
            get { return _MessageServerAddress; }
            set { _MessageServerAddress = value; }
        }

        public static bool AutoUpdate
        {
            get
            {
                return _runtimeValueBuffer.GetValue("UPDATE.AUTO", true);
            }
        }

        /// <summary>
        /// ERP启动时是否显示主页
        /// </summary>
        public static bool ShowIndexForm
        {
            get
            {
                return _runtimeValueBuffer.GetValue("SYSTEM.USER.SHOWINDEXFORM", true);
            }
        }

        /// <summary>
        /// ERP启动时默认显示的窗体类型
        /// </summary>
        public static string DefaultForm
        {
            get
            {
                return _runtimeValueBuffer.GetValue("SYSTEM.USER.DEFAULTFORM", ""); ;
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public static string ProductCaption
        {
            get { return _ProductCaption; }
        }

        /// <summary>
        /// 英文版产品
        /// </summary>
        public static bool isEnglishVersion
        {
            get
            {
                // Derived from ProductLanguage on each read, so it follows later changes to the
                // server language or shared setting.
                return (ProductLanguage == Language.English);
            }
        }

        public static LanguageManagement LanguageSetting
        {
            get
            {
                return _LanguageMgr;
            }
        }

        /// <summary>
        /// 产品语言
        /// </summary>
        public static Language ProductLanguage
        {
            get
            {
                // A server language, when set, takes precedence: "en" or "english" in any case
                // means English and any other value Chinese. Without it, only the shared setting
                // "english" selects English.
                if (_serverLanguage != "")
                {
                    string plCaption = _serverLanguage.ToLower();
                    if ((plCaption == "en") || (plCaption == "english"))
                    {
                        return Language.English;
                    }
                    else
                    {
                        return Language.Chinese;
                    }
                }
                else
                {
                    string plCaption = _sharedSettingBuffer.GetValue("SYSTEM.PRODUCT.LANGUAGE", "").ToLower();
                    if (plCaption == "english")
                    {
                        return Language.English;
                    }
                    else
                    {
                        return Language.Chinese;
                    }
                }
            }
            set
            {
                // The setter writes only the shared setting, so it has no visible effect while a
                // server language is set.
                if (value == Language.English)
                {
                    _sharedSettingBuffer.SetValue("SYSTEM.PRODUCT.LANGUAGE", "english");
                }
                else
                {
                    _sharedSettingBuffer.SetValue("SYSTEM.PRODUCT.LANGUAGE", "简体中文");
                }
            }
        }

        /// <summary>
        /// 本地服务是否启用
        /// </summary>
        public static bool LocalServerEnabled
        {
            get
            {
                // Read from the runtime store on each access, so it reflects the configuration
                // file loaded by PrepareEnvironment.
                return _runtimeValueBuffer.GetValue("LOCAL.SERVER.ENABLED", false);
            }
        }

        /// <summary>
        /// 本地服务自动登录的用户编码
        /// </summary>
        public static string LocalUserCode
        {
            get
            {
                return _runtimeValueBuffer.GetValue("LOCAL.USER.CODE", "");
            }
        }

        /// <summary>
        /// 本地服务自动登录的用户密码
        /// </summary>
        public static string LocalUserPassword
        {
            get
            {
                return _runtimeValueBuffer.GetValue("LOCAL.USER.PASSWORD", "");
            }
        }

        /// <summary>
        /// 自动登录
        /// </summary>
        public static bool AutoLogin
        {
            get { return _runtimeValueBuffer.GetValue("SYSTEM.USER.AUTOLOGIN", false); }
        }

        /// <summary>
        /// 不显示菜单
        /// </summary>
        public static bool NoMenu
        {
            get { return _runtimeValueBuffer.GetValue("SYSTEM.PRODUCT.NOMENU", false); }
        }

        /// <summary>
        /// 不显示工具栏
        /// </summary>
        public static bool NoToolbar
        {
            get { return _runtimeValueBuffer.GetValue("SYSTEM.PRODUCT.NOTOOLBAR", false); }
        }

        /// <summary>
        /// 计算机名
        /// </summary>
        public static string HostName
        {
            get { return _strHostName; }
        }

        /// <summary>
        /// 本机IP地址
        /// </summary>
        public static string LocalIP
        {
            get { return _strLocalIP; }
        }

        /// <summary>
        /// 互联网IP地址
        /// </summary>
        public static string InternetIP
        {
            // PrepareEnvironment never fills this; it holds whatever a caller assigns and is empty
            // by default.
            get { return _strInternetIP; }
            set { _strInternetIP = value; }
        }

        /// <summary>
        /// 机器码
        /// </summary>
        public static string MachineCode
        {
            // Empty when the RegisterManagement lookup failed in PrepareEnvironment.
            get { return _strMachineCode; }
        }

        /// <summary>
        /// 环境已就绪
        /// </summary>
        public static bool Ready
        {
            get { return _ready; }
        }

        public static void SetReady()
        {
            _ready = true;
        }

        public static void SetUnReady()
        {
            _ready = false;
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public static DateTime ServerDatetime
        {
            get
            {
                // Adds the stored offset to the current local time: set to 10:05 when the local
                // clock shows 10:00, the offset is five minutes, and at local 11:00 this returns
                // 11:05.
                return DateTime.Now + _ServerDatetimeOffset;
            }
            set
            {
                _ServerDatetimeOffset = value - DateTime.Now;
            }
        }

        /// <summary>
        /// 允许委托登录
        /// </summary>
        public static bool AllowDelegateLogin { get; set; }

        /// <summary>
        /// 运行时数据块
        /// </summary>
        public static ValueHelper RuntimeValue { get { return _runtimeValueBuffer; } }

        /// <summary>
        /// 用户个人设置数据块
        /// </summary>
        public static ValueHelper UserSetting { get { return _userSettingBuffer; } }

        /// <summary>
        /// 共享设置数据块
        /// </summary>
        public static ValueHelper SharedSetting { get { return _sharedSettingBuffer; } }
        #endregion

        #region 方法

        /// <summary>
        /// 从服务器下载用户个人设置
        /// </summary>
        private static bool DownloadUserSetting(string strUserSettingFilePath)
        {
            string strResponseData;
            // When SendRequest reports failure, a non-empty response is logged as the error and
            // false is returned.
            if (!RequestManagement.SendRequest(out strResponseData, "获取用户个人设置", "Galaxy.Server.Environment.EnvironmentInitialize.GetUserSetting", "", false))
            {
                if (strResponseData != string.Empty)
                {
                    LogManagement.WriteError("获取用户个人设置时失败 - " + strResponseData);
                }
                return false;
            }
            try
            {
                DataSet ds = new DataSet();
                // The response is read as a DataSet; the SettingInfo column of the first
                // t_User_Setting row holds the settings XML, which is reparsed and saved to the
                // given file.
                ds.ReadXml(new StringReader(strResponseData));
                if ((ds.Tables.Contains("t_User_Setting")) && (ds.Tables["t_User_Setting"].Rows.Count > 0))
                {
                    string sSettingInfo = ds.Tables["t_User_Setting"].Rows[0]["SettingInfo"].ToString();
                    XmlDocument xml = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the setting text
                    // are not fetched while parsing.
                    xml.XmlResolver = null;
                    xml.LoadXml(sSettingInfo.Trim());
                    xml.Save(strUserSettingFilePath);
                }
                // A response without that table or without rows leaves the local file untouched
                // and still counts as success.
                return true;
            }
            catch (Exception ex)
            {
                LogManagement.WriteError("设置用户个人设置时失败 - " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the whole user store as XML under the SettingXML key of a second store, and
        /// reports whether the request succeeded.
        /// </summary>
        internal static bool UploadUserSetting()
        {
            ValueHelper strRequestData = new ValueHelper();
            strRequestData.SetValue("SettingXML", _userSettingBuffer.GetXml());
            string strResponseData;
            if (!RequestManagement.SendRequest(out strResponseData, "保存用户个人设置至服务器", "Galaxy.Server.Environment.EnvironmentInitialize.SaveUserSetting", strRequestData.GetXml(), false))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
