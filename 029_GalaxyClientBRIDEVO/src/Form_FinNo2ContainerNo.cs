using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The finance-number to container-number dialog opened from MonthlySummary1.
    /// </summary>
    public class Form_FinNo2ContainerNo : Form
    {
        public Form_FinNo2ContainerNo()
        {
            this.Text = "财务号对应集装箱号";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
