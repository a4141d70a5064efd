using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    /// <summary>
    /// 分运单导入的单个文件窗口（Form_Shipment_Batch_New_s 每个文件开一个，作为其 MDI 子窗体）。
    /// 原窗体不在仓库中；这里只持有调用方给的文件、回调与运单种类，标题为文件名。
    /// </summary>
    public class Form_Shipment_Batch_New : Form
    {
        private readonly string _fn;
        private readonly QueryBYID Q;
        private readonly string _BillCategory;

        public Form_Shipment_Batch_New(string fn, QueryBYID _Query, string BillCategory)
        {
            _fn = fn;
            Q = _Query;
            _BillCategory = BillCategory;
            this.ClientSize = new Size(800, 500);
            this.Name = "Form_Shipment_Batch_New";
            this.Text = System.IO.Path.GetFileName(fn);
        }
    }
}
