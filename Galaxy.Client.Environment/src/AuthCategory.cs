namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 用户认证类型
    /// </summary>
    public enum AuthCategory
    {
        /// <summary>
        /// 本地验证方式
        /// </summary>
        galaxy_local = 1,

        /// <summary>
        /// SQL验证方式
        /// </summary>
        ad_fenvidex = 2,

        /// <summary>
        /// 活动业务
        /// </summary>
        ad_dalvolio = 3

    }

    /// <summary>
    /// Result of comparing client versions.
    /// </summary>
    internal enum CompareVersionResult
    {
        Equal, Old, New, NoFile, NotSupport
    }

    /// <summary>
    /// Excel模板
    /// </summary>
    public enum ExcelTemplateType
    {
        /// <summary>
        /// 单张模板
        /// </summary>
        Single,
        /// <summary>
        /// 多张模板
        /// </summary>
        Multi
    }

    /// <summary>
    /// 文件请求处理事件
    /// </summary>
    /// <param name="requestBlock">请求分块</param>
    public delegate void FileRequestProcessEventHandler(Galaxy.Base.FileTransferBlock requestBlock);

    /// <summary>
    /// 文件传输任务请求事件
    /// </summary>
    /// <param name="requestTask">请求任务</param>
    public delegate void FileRequestTaskEventHandler(FileRequestTask requestTask);

    /// <summary>
    /// 定义全局语言设置
    /// </summary> 
    public enum Language
    {
        /// <summary>
        /// Global UI language choice.
        /// </summary>
        Chinese,
        English
    }

    /// <summary>
    /// 异常处理存储器
    /// </summary>
    public delegate void LogHandler(object sender,LogEventArgs e);

    /// <summary>
    /// 异常类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// Lower numbers are more severe, from Error (1) to Verbose (4).
        /// </summary>
        Error = 1,
        Warning = 2,
        Info = 3,
        Verbose = 4
    }

    /// <summary>
    /// 请求事件
    /// </summary>
    /// <param name="requestTask">请求任务</param>
    public delegate void Request2TaskEventHandler(Request2Task requestTask);

    /// <summary>
    /// Kind of file or data request a task performs.
    /// </summary>
    internal enum RequestMode
    {
        Upload,
        Download,
        Override,
        Request,
        Request2
    }

    /// <summary>
    /// 请求事件
    /// </summary>
    /// <param name="requestTask">请求任务</param>
    public delegate void RequestTaskEventHandler(RequestTask requestTask);

    /// <summary>
    /// 升级客户端的结果标志
    /// </summary>
    /// <remarks>
    /// 只在用Update函数时有效
    /// </remarks>
    public enum UpdateResult
    {
        /// <summary>调用操作系统命令进行客户端升级失败时，应结束当前进程</summary>
        Exit = 1,
 
        /// <summary>升级客户端后提示需要重新启动程序</summary>
        Restart = 2,

        /// <summary>升级客户端后提示需要重新登录</summary>
        ReLogin = 3,

        /// <summary>客户端版本已经是最新的，无需升级</summary>
        Ok = 4
    }

    /// <summary>
    /// 定义使用者的权限
    /// </summary> 
    public enum UserType
    {
        /// <summary>管理员</summary>
        Administrator = 100,
        /// <summary>基础用户</summary>
        BaseUser = 300,
        /// <summary>普通用户</summary>
        NormalUser = 200,
        /// <summary>供应商（如指定报关行的用户）</summary>
        供应商 = 400
    }

 
}
