/*
 * Gathers the local host name and one IPv4 and one IPv6 address, once, when the object is
 * constructed; the properties then just return the stored strings. The host name comes from the IP
 * global properties, and the addresses come from resolving that name through DNS.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace Galaxy.Client.Environment.Base
{
    /// <summary>
    /// 计算机信息存取器
    /// </summary>
    internal class ComputerInfo
    {
        /// <summary>
        /// 初始化计算机信息对象
        /// </summary>
        internal ComputerInfo()
        {
            IPGlobalProperties computerProp = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] NetWork = NetworkInterface.GetAllNetworkInterfaces();
            HostName = computerProp.HostName;
            // When DNS returns several addresses of one family, the last one listed is kept; a
            // family with no address leaves its property null, and other address families are
            // ignored.
            foreach (IPAddress IPA in Dns.GetHostAddresses(HostName))
            {
                if (IPA.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    LocalIPv6IP = IPA.ToString();
                }
                else if (IPA.AddressFamily == AddressFamily.InterNetwork)
                {
                    LocalIPv4IP = IPA.ToString();
                }
            }
        }

        /// <summary>
        /// 获取或设置本地 IPv4 地址
        /// </summary>
        internal string LocalIPv4IP { get; set; }

        /// <summary>
        /// 获取或设置本地 IPv6 地址
        /// </summary>
        internal string LocalIPv6IP { get; set; }
         
        /// <summary>
        /// 获取或设置本地 IPv6 MAC地址
        /// </summary>
        internal string IPv6MAC { get; set; }

        /// <summary>
        /// 获取或设置本地 IPv4 MAC地址
        /// </summary>
        internal string IPv4MAC { get; set; }

        /// <summary>
        /// 获取或设置本机的机器名
        /// </summary>
        internal string HostName { get; set; }
    }
}
