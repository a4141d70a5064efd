/*
 * Empty Windows Forms window: the constructor only sets a font-scaled 802 by 440 client area and a
 * name, and adds no controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Dalbero.Bill
{
    public class frmDomesticContractEdit : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 440);
            this.Name = "frmDomesticContractEdit";
            this.Text = "frmDomesticContractEdit";
            this.ResumeLayout(false);
        }

        public frmDomesticContractEdit()
        {
            InitializeComponent();
        }
    }
}
