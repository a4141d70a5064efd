using System;
using System.Collections;
using System.Collections.Specialized;
using Galaxy.Base;


// CmdCenter -- 命令服务名
// 其他服务一化转义

// cmd://服务名/函数名/?参数名1=参数值[&参数名2=参数值2]
// 以下为例 
// cmd://CmdCenter/Login/?userName=demouser&isReadOld=0



namespace Galaxy.Client.Environment.Base
{
    /// <summary>
    /// 命令辅助，将命令文本分解为类型、模块、方法及参数
    /// </summary>
    public class CommandHelper
    {
        /// <summary>
        /// Set in every branch of the constructor that does not throw.
        /// </summary>
        private CommandType _commandType;
        /// <summary>
        /// Stays null unless the command carries parameter text; ParameterCount and
        /// GetParameterCollection treat null as no parameters.
        /// </summary>
        private Hashtable _parameterList;
        private string _parseMessage = "";

        private string _command = "";
        private string _moduleName = "";
        private string _methodName = "";

        #region 构造 - +CommandHelper(string strCommand)
        /// <summary>
        /// 利用命令行创建辅助对象
        /// </summary>
        /// <param name="strCommand">命令行</param>
        public CommandHelper(string strCommand)
        {
            string strLower = strCommand.Trim().ToLower();
            if (strLower.Length <= 6)
            {
                throw new Exception("命令字符串格式不正确");
            }
            if ((strLower.StartsWith("http:")) || (strLower.StartsWith("https:")))
            {
                // The URL keeps its original case, and no module, method or parameters are set.
                _commandType = CommandType.HttpCommand;
                _command = strCommand.Trim();
            }
            else if (strLower.StartsWith("cmd://http"))
            {
                _commandType = CommandType.UserHttpCommand;

                string[] _explode = strLower.Split(new char[] { '/' });
                if (_explode.Length < 4)
                {
                    throw new Exception("命令字符串格式不正确");
                }
                string _frist = string.Format("{0}//{1}", _explode[0], _explode[2]);
                _moduleName = _explode[2];
                _command = strCommand.Trim().Substring(_frist.Length + 1);
            }
            else if (strLower.StartsWith("cmd:"))
            {
                _commandType = CommandType.UserCommand;
                string sHead = strLower.Substring(0, "cmd:".Length + 2).ToUpper();
                // Both slash and backslash forms are accepted; a cmd: prefix without either is
                // treated as unsupported.
                if ((strLower.StartsWith(@"cmd:\\")) || (strLower.StartsWith(@"cmd://")))
                {
                    //处理类似cmd://CmdCenter/Login/userName="","isReadOld=0 命令

                    string[] _explode = strLower.Split(new Char[] { '\\', '/', '?' });
                    if ((_explode.Length < 4) || (_explode.Length > 6) || ((_explode.Length == 6) && (_explode[4].Length > 0)) || (_explode[2].Length == 0))
                    {
                        throw new Exception("命令字符串格式不正确");
                    }
                    _moduleName = _explode[2];
                    _methodName = _explode[3];
                    // The last part is taken as parameter text; with exactly four parts it is the
                    // method name, which is why at least five parts are required before parsing
                    // it.
                    string _paramText = _explode[_explode.Length - 1];
                    if ((_explode.Length >= 5) && (_paramText.Length > 0))
                    {
                        string[] _explodep = _paramText.Split(new Char[] { '&' });
                        _parameterList = new Hashtable();

                        for (int i = 0; i < _explodep.Length; i++)
                        {
                            string[] _tmp = _explodep[i].Split(new Char[] { '=' });
                            // Every pair must have a non-empty name and value, so "a=" or "=1"
                            // throws; a repeated name makes Hashtable.Add throw out of the
                            // constructor.
                            if ((_tmp[0].Length > 0) && (_tmp[1].Length > 0))
                            {
                                _parameterList.Add(_tmp[0], _tmp[1]);
                            }
                            else
                            {
                                throw new Exception("命令字符串格式不正确");
                            }
                        }
                    }
                }
                else
                {
                    // Returns with the module, method and command left empty.
                    _commandType = CommandType.NotsupportCommand;
                    return;
                }
            }
            else
            {
                // Any other scheme is reported as unsupported rather than thrown.
                _commandType = CommandType.NotsupportCommand;
            }

        }
        #endregion

        #region 类 -> 公共成员
        /// <summary>
        ///  获取解析消息
        /// </summary>
        public string ParseMessage
        {
            get { return _parseMessage; }
        }

        /// <summary>
        /// 获取命令类型
        /// </summary>
        public CommandType CommandType
        {
            get { return _commandType; }
        }

        /// <summary>
        /// 获取命令文本
        /// </summary>
        public string Command
        {
            get { return _command; }
        }

        /// <summary>
        /// 获取命令的模块名称
        /// </summary>
        public string ModuleName
        {
            get { return _moduleName; }
        }

        /// <summary>
        /// 获取命令的方法名称
        /// </summary>
        public string MethodName
        {
            get { return _methodName; }
        }
        #endregion

        #region 属性 - +ParameterCount as integer
        /// <summary>
        /// 获取参数个数
        /// </summary>
        public int ParameterCount
        {
            get
            {
                if (_parameterList == null)
                {
                    return 0;
                }
                else
                {
                    return _parameterList.Count;
                }
            }
        }
        #endregion

        #region 方法 - +GetParameterValue(string strParameterName) As String
        /// <summary>
        /// 根据参数名称获取参数值
        /// </summary>
        /// <param name="strParameterName">参数名称</param>
        /// <returns>参数值</returns>
        public string GetParameterValue(string strParameterName)
        {
            try
            {
                // Keys are lower-case, so callers must pass a lower-case name; a missing name
                // returns null, while a command with no parameters hits the null table and returns
                // "".
                return _parameterList[strParameterName] as string;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 属性 - +GetParameterCollection() As NameValueCollection
        /// <summary>
        /// 获取参数值集合
        /// </summary>
        /// <returns>参数值集合</returns>
        public NameValueCollection GetParameterCollection()
        {
            // A new collection is built on each call; it is empty when the command had no
            // parameters.
            NameValueCollection end = new NameValueCollection();
            if (_parameterList != null)
            {
                foreach (object key in _parameterList.Keys)
                {
                    end.Add(key.ToString(), _parameterList[key].ToString());
                }
            }
            return end;
        }
        #endregion
    }
}
