/*
 * A fixed-size, centred dialog with three parts: a white header holding an info label, a fill
 * panel for content, and a bottom bar with an OK button on the right. The panels and the button
 * are public so that forms built on it can add their own controls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    public class frmHelper : Form
    {
        private System.ComponentModel.IContainer components;
        public Panel pnlmiddle;
        private GroupBox groupBox1;
        public Panel pnltop;
        private Label labInfo;
        public Button btnOK;
        private Panel panel1;
        public Panel pnlbottom;

        public string HelperInfo
        {
            get { return labInfo.Text; }
            set { labInfo.Text = value; }
        }
        public frmHelper()
        {
            InitializeComponent();
            // The label is docked to fill the header again each time the form is activated.
            this.Activated += (ss, ee) =>
            {
                this.labInfo.Dock = DockStyle.Fill;
            };
        }

        #region Windows 窗体设计器生成的代码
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
            this.pnlmiddle = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnltop = new System.Windows.Forms.Panel();
            this.labInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.pnlmiddle.SuspendLayout();
            this.pnltop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlbottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.groupBox1);
            this.pnlmiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmiddle.Location = new System.Drawing.Point(0, 43);
            this.pnlmiddle.Name = "pnlmiddle";
            this.pnlmiddle.Size = new System.Drawing.Size(581, 278);
            this.pnlmiddle.TabIndex = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 276);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(581, 2);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // pnltop
            // 
            this.pnltop.BackColor = System.Drawing.Color.White;
            this.pnltop.BackgroundImage = Galaxy.Client.TELLERA.Properties.Resources.back1;
            this.pnltop.Controls.Add(this.labInfo);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(0, 0);
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(581, 43);
            this.pnltop.TabIndex = 35;
            // 
            // labInfo
            // 
            this.labInfo.BackColor = System.Drawing.Color.Transparent;
            this.labInfo.ForeColor = System.Drawing.Color.White;
            this.labInfo.Location = new System.Drawing.Point(0, 0);
            this.labInfo.Name = "labInfo";
            this.labInfo.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.labInfo.Size = new System.Drawing.Size(151, 25);
            this.labInfo.TabIndex = 0;
            this.labInfo.Text = "show something here";
            this.labInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(35, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(404, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 34);
            this.panel1.TabIndex = 1;
            // 
            // pnlbottom
            // 
            this.pnlbottom.Controls.Add(this.panel1);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(0, 321);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(581, 34);
            this.pnlbottom.TabIndex = 36;
            // 
            // frmHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 355);
            this.Controls.Add(this.pnlmiddle);
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.pnlbottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHelper";
            this.pnlmiddle.ResumeLayout(false);
            this.pnltop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlbottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
