/*
 * An empty Windows Forms window with a 580 by 451 client area, which MainAddin's DefaultCommand
 * link opens by its full type name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Aries
{
    public class DefaultForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public DefaultForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; when disposing is false,
            // managed members are left alone and only the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DefaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 451);
            this.Name = "DefaultForm";
            this.Text = "DefaultForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
