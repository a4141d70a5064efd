using System.Windows.Forms;

namespace Galaxy.Client.SoldaNix.Test
{
    /// <summary>
    /// 常规编辑窗口测试。
    /// </summary>
    public partial class frmTestEdit : Form
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmTestEdit()
        {
            // This form only does designer setup and adds no controls or behaviour.
            InitializeComponent();
        }
    }
}
