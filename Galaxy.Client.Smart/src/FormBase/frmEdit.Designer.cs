namespace Galaxy.Client.Smart.FormBase
{
    partial class frmEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            tspMain = new System.Windows.Forms.ToolStrip();
            tsbClose = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            statusBar = new System.Windows.Forms.StatusStrip();
            infoStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            infoStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            infoStatus3 = new System.Windows.Forms.ToolStripStatusLabel();
            tspMain.SuspendLayout();
            panel1.SuspendLayout();
            statusBar.SuspendLayout();
            SuspendLayout();
            // 
            // tspMain
            // 
            tspMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tspMain.ImageScalingSize = new System.Drawing.Size(25, 25);
            tspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbClose });
            tspMain.Location = new System.Drawing.Point(0, 0);
            tspMain.Name = "tspMain";
            tspMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            tspMain.Size = new System.Drawing.Size(772, 32);
            tspMain.TabIndex = 0;
            tspMain.Text = "toolStrip1";
            tspMain.Paint += tspMain_Paint;
            // 
            // tsbClose
            // 
            tsbClose.AutoToolTip = false;
            tsbClose.Image = Properties.Resources.exit;
            tsbClose.Name = "tsbClose";
            tsbClose.Size = new System.Drawing.Size(65, 29);
            tsbClose.Text = "关 闭";
            tsbClose.Click += tsbClose_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(statusBar);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(772, 363);
            panel1.TabIndex = 1;
            // 
            // statusBar
            // 
            statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { infoStatus1, infoStatus2, infoStatus3 });
            statusBar.Location = new System.Drawing.Point(0, 336);
            statusBar.Name = "statusBar";
            statusBar.Size = new System.Drawing.Size(768, 26);
            statusBar.TabIndex = 0;
            statusBar.Visible = false;
            // 
            // infoStatus1
            // 
            infoStatus1.AutoSize = false;
            infoStatus1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            infoStatus1.Name = "infoStatus1";
            infoStatus1.Size = new System.Drawing.Size(200, 21);
            infoStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoStatus2
            // 
            infoStatus2.AutoSize = false;
            infoStatus2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            infoStatus2.Name = "infoStatus2";
            infoStatus2.Size = new System.Drawing.Size(200, 21);
            infoStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoStatus3
            // 
            infoStatus3.AutoSize = false;
            infoStatus3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            infoStatus3.Name = "infoStatus3";
            infoStatus3.Size = new System.Drawing.Size(200, 21);
            infoStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(772, 395);
            Controls.Add(panel1);
            Controls.Add(tspMain);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmEdit";
            Shown += frmEdit_Shown;
            tspMain.ResumeLayout(false);
            tspMain.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbClose;
        protected System.Windows.Forms.ToolStrip tspMain;
        public System.Windows.Forms.StatusStrip statusBar;
        public System.Windows.Forms.ToolStripStatusLabel infoStatus1;
        public System.Windows.Forms.ToolStripStatusLabel infoStatus2;
        public System.Windows.Forms.ToolStripStatusLabel infoStatus3;
        protected System.Windows.Forms.Panel panel1;
    }
}
