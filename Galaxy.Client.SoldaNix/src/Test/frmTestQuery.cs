using System.Windows.Forms;

namespace Galaxy.Client.SoldaNix.Test
{
    /// <summary>
    /// 常规查询窗口测试。
    /// </summary>
    public partial class frmTestQuery : Form
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmTestQuery()
        {
            // This form only does designer setup and adds no controls or behaviour.
            InitializeComponent();
        }
    }
}
