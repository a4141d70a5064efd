using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The form the add-in's DefaultCommand opens: the add-in's window, whose screens are reached
    /// through its menu.
    /// </summary>
    public class DefaultForm : Form
    {
        public DefaultForm()
        {
            this.Text = MainAddin.AddinName;
        }
    }
}
