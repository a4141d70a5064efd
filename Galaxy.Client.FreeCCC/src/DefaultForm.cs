/*
 * Empty form whose layout comes entirely from InitializeComponent.
 */
using System.Windows.Forms;

namespace Galaxy.Client.FreeCCC
{
    public partial class DefaultForm : Form
    {
        public DefaultForm()
        {
            InitializeComponent();
        }
    }
}
