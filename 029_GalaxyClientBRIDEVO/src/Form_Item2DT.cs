using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The part-number detail dialog for one declaration detail line (报关单明细号).
    /// </summary>
    public class Form_Item2DT : Form
    {
        public Form_Item2DT(string strCustomBillDTID)
        {
            this.Text = "料号明细";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
