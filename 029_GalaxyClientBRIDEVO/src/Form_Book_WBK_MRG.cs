using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Shows the customs e-book merge-relation (WBK_MRG) export dialog; Form_Book opens it from its constructor call.
    /// </summary>
    public class Form_Book_WBK_MRG : Form
    {
        public Form_Book_WBK_MRG()
        {
            this.Text = "帐册归并关系报文";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowDialog();
        }
    }
}
