/*
 * A plain Windows Forms window whose constructor creates an empty component container and sets
 * font-based scaling and its title.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Expense
{
    public class DefaultForm : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true; with false, only the base
            // form's cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "DefaultForm";
        }

        public DefaultForm()
        {
            InitializeComponent();
        }
    }
}
