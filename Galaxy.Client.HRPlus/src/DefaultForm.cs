/*
 * Empty Windows Forms window that only runs its designer-generated setup.
 */
using System.Windows.Forms;

namespace Galaxy.Client.HRPlus
{
    public partial class DefaultForm : Form
    {
        public DefaultForm()
        {
            InitializeComponent();
        }
    }
}
