/*
 * Blank form whose constructor only runs the designer setup.
 */
using System.Windows.Forms;

namespace Galaxy.Client.Pisces.CustomerUser
{
    public partial class frmUserPermission : Form
    {
        public frmUserPermission()
        {
            InitializeComponent();
        }
    }
}
