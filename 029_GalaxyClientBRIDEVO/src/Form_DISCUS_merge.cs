using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The DISCUS merge dialog for one DISCUS file (its number).
    /// </summary>
    public class Form_DISCUS_merge : Form
    {
        public Form_DISCUS_merge(string strDISCUSID)
        {
            this.Text = "DISCUS合并";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
