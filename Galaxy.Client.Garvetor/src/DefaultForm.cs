/*
 * An empty Windows Forms window titled "DefaultForm". The constructor builds it through
 * InitializeComponent, and Dispose releases the components container that method creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor
{
    public class DefaultForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public DefaultForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, so the check guards against
            // disposing before it has been set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "DefaultForm";
        }

    }
}
