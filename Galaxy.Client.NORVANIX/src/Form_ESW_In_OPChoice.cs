/*
 * A small fixed-size modal dialog with two buttons: each click records its choice in R and closes
 * the form, and ShowChoice returns that value once the dialog closes.
 */
namespace Galaxy.Client.NORVANIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_ESW_In_OPChoice : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components;
        /// <summary>
        /// Stays 0 if the dialog is closed without clicking either button.
        /// </summary>
        private int R;

        private void button1_Click(object sender, EventArgs e)
        {
            this.R = 1;
            base.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.R = 2;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.button1.Location = new Point(2, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(138, 0x2e);
            this.button1.TabIndex = 0;
            this.button1.Text = "与某报关单明细组合";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(2, 0x49);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x8a, 0x30);
            this.button2.TabIndex = 1;
            this.button2.Text = "移到某报关单";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x8f, 0x83);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_ESW_In_OPChoice";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报关单明细组成操作";
            base.TopMost = true;
            base.ResumeLayout(false);
        }

        public Form_ESW_In_OPChoice()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Blocks until the dialog closes. R is never reset, so a reused instance keeps returning
        /// its earlier choice if later closed without a click.
        /// </summary>
        public int ShowChoice()
        {
            base.ShowDialog();
            return this.R;
        }
    }
}
