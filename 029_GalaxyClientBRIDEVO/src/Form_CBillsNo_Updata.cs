using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The declaration-number update dialog opened from the declarations list.
    /// </summary>
    public class Form_CBillsNo_Updata : Form
    {
        public Form_CBillsNo_Updata()
        {
            this.Text = "报关单号更新";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
