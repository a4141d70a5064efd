using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The phytosanitary-certificate dialog opened from DISCUS&发票.
    /// </summary>
    public class Form_PHYTO : Form
    {
        public Form_PHYTO()
        {
            this.Text = "PHYTO";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
