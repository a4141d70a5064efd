using System.Windows.Forms;

// The namespace is spelled as the add-in's DefaultCommand names it ("Galaxy.Client.Spdier.DefaultForm").
namespace Galaxy.Client.Spdier
{
    /// <summary>
    /// The form the add-in's DefaultCommand opens: the add-in's window, whose screens are reached
    /// through its menu.
    /// </summary>
    public class DefaultForm : Form
    {
        public DefaultForm()
        {
            this.Text = Galaxy.Client.Spider.MainAddin.AddinName;
        }
    }
}
