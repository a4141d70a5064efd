/*
 * Plain form whose only setup is the designer's InitializeComponent.
 */
using System.Windows.Forms;

namespace Galaxy.Client.TaxService
{
    public partial class DefaultForm : Form
    {
        public DefaultForm()
        {
            InitializeComponent();
        }
    }
}
