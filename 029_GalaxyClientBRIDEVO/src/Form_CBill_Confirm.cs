using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The declaration-confirmation dialog opened from the declarations list.
    /// </summary>
    public class Form_CBill_Confirm : Form
    {
        public Form_CBill_Confirm()
        {
            this.Text = "报关单确认";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
