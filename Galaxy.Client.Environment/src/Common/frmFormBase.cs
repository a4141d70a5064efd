using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 窗体基类：打开子窗体时可用参数 backcolor 指定窗体颜色
    /// </summary>
    public class frmFormBase : Form
    {
        // Starts as the menu bar colour MenuFX.SetMenuStyle gives, so a form opened without a
        // backcolor parameter keeps that look.
        private Color _FormColor = Color.FromArgb(165, 195, 246);

        /// <summary>
        /// 窗体颜色（FormManagement.OpenMDIChildForm 从参数 backcolor 设置）
        /// </summary>
        public Color FormColor
        {
            get { return _FormColor; }
            set { _FormColor = value; }
        }
    }
}
