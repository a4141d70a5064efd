/*
 * Shows the passed DataTable, bound directly, in a grid that fills the whole form.
 */
using System.Windows.Forms;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_DSTest : Form
    {
        public Form_DSTest(DataTable DT)
        {
            InitializeComponent();
            Grid.Dock = DockStyle.Fill;
            Grid.DataSource = DT;
        }
    }
}
