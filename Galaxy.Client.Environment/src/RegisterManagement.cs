namespace Galaxy.Client.Environment
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment.Base;
    using System;
    using System.Text;

    /// <summary>
    /// 注册管理类
    /// </summary>
    public class RegisterManagement
    {
        // 电脑机器码
        private string _MachineCode = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        public RegisterManagement()
        {
            // For a new instance this check is always true, so the code is computed once on
            // construction.
            // Without WMI (Mono) the hardware cannot be read: the code stays "", which no registration matches.
            try { if (this._MachineCode == "") this.GetMachineCode(); }
            catch (NotImplementedException) { }
        }

        /// <summary>
        /// 机器码
        /// </summary>
        internal string MachineCode
        {
            get { return this._MachineCode; }
        }
        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns></returns>
        public string GetMachineCode()
        {
            HardwareInfo pHardwareInfo = new HardwareInfo();
            // CPU序列号
            string strCompinfo = "";
            // GetMachineCode appends to _MachineCode, so a second call returns the code repeated.
            strCompinfo += pHardwareInfo.ProcessorId;
            // 硬盘序列号
            strCompinfo += pHardwareInfo.DiskCSerialNumber;
            pHardwareInfo = null;
            byte[] bCompinfo = Encoding.ASCII.GetBytes(strCompinfo);
            foreach (byte b in bCompinfo)
                this._MachineCode += b.ToString("X");
            return this._MachineCode;
        }

        /// <summary>
        /// 激活检测
        /// </summary>
        public bool CheckoutMachineCode()
        {
            return this.CheckoutMachineCode(this._MachineCode);
        }
        /// <summary>
        /// 激活检测
        /// </summary>
        public bool CheckoutMachineCode(string strMachineCode)
        {
            // 系统管理员无需授权
            if (UserManagement.CurrentUser.UserType == UserType.Administrator)
                return true;

            // 发送请求
            ValueHelper pValueHelper = new ValueHelper();
            pValueHelper.SetValue("MachineCode", strMachineCode);
            pValueHelper.SetValue("UserID", UserManagement.CurrentUser.UserId);
            pValueHelper.SetValue("HostName", EnvironmentManagement.HostName);
            pValueHelper.SetValue("LocalIP", EnvironmentManagement.LocalIP);
            pValueHelper.SetValue("InternetIP", EnvironmentManagement.InternetIP);
            string strResult;
            // A failed request counts as not registered.
            if (!RequestManagement.SendRequest(out strResult, "登录服务器", "Galaxy.Server.Environment.RegisterManagement.CheckoutMachineCode", pValueHelper.GetXml(), false))
                return false;
            // Only "false" or "0", ignoring case, are rejected. Any other reply, including an
            // empty one, passes.
            if (strResult.ToLower() == "false" || strResult.ToLower() == "0")
                return false;
            return true;
        }
    }
}
