using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Pass.Component;

namespace Galaxy.Client.Pass
{
    /// <summary>
    /// 功能模块权限描述
    /// </summary>
    class permission
    {
        /// <summary>
        /// 协议更新
        /// </summary>
        public const string imp_Agreement_update = "";
    }
}
