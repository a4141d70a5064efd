/*
 * Plain data holder for one entry of the server's update list, filled when the list is parsed and
 * read by the version check, download and progress code.
 */
using System;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 更新元素
    /// </summary>
    public class UpdateItem
    {
        public string Version = null;
        public string Name = null;
        public string Module = null;
        public bool IsMust;
        public bool IsZipped;
        public string Caption = null;
        public string DownloadUrl = null;
        public string SavePath = null;
    }
}
