using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The CIQ13 inspection-code dialog opened from the account book.
    /// </summary>
    public class Form_CIQ13 : Form
    {
        public Form_CIQ13()
        {
            this.Text = "CIQ13";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
