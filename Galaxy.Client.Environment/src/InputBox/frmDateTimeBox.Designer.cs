using System.Windows.Forms;

namespace Galaxy.Client.Environment.InputBox
{
    partial class frmDateTimeBox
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ultDate_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultDate_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblTo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultDate_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultDate_E)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(26, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2; 
            this.btnOK.Text = "确定(O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(107, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(71, 12);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // ultDate_S
            // 
            this.ultDate_S.FormatString = "";
            this.ultDate_S.Location = new System.Drawing.Point(12, 37);
            this.ultDate_S.MaskInput = "{date} {time}";
            this.ultDate_S.Name = "ultDate_S";
            this.ultDate_S.Size = new System.Drawing.Size(170, 21);
            this.ultDate_S.TabIndex = 0;
            this.ultDate_S.Value = null;
            // 
            // ultDate_E
            // 
            this.ultDate_E.Location = new System.Drawing.Point(12, 76);
            this.ultDate_E.MaskInput = "{date} {time}";
            this.ultDate_E.Name = "ultDate_E";
            this.ultDate_E.Size = new System.Drawing.Size(170, 21);
            this.ultDate_E.TabIndex = 1;
            this.ultDate_E.Value = null;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(10, 61);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "到"; 
            // 
            // frmDateTimeBox
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(198, 139);
            this.Controls.Add(this.ultDate_E);
            this.Controls.Add(this.ultDate_S);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDateTimeBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ultDate_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultDate_E)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnOK;
        private Button btnCancel;
        private Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultDate_S;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultDate_E;
        private Label lblTo;
    }
}
