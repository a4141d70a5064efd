using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The shortages dialog for a declaration type (内销 or 进口).
    /// </summary>
    public class Form_shortages : Form
    {
        public Form_shortages(string strType)
        {
            this.Text = "短缺";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
