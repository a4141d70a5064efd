using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The expected-arrival dialog for one DISCUS file (its number).
    /// </summary>
    public class Form_Expect : Form
    {
        public Form_Expect(string strDISCUSID)
        {
            this.Text = "预计";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
