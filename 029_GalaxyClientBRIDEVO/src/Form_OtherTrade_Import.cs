using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The other-trade import dialog opened from 其它贸易记录.
    /// </summary>
    public class Form_OtherTrade_Import : Form
    {
        public Form_OtherTrade_Import()
        {
            this.Text = "其它贸易导入";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
