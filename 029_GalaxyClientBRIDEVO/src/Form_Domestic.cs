using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The domestic-sale dialog opened from DISCUS&发票.
    /// </summary>
    public class Form_Domestic : Form
    {
        public Form_Domestic()
        {
            this.Text = "内销";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
