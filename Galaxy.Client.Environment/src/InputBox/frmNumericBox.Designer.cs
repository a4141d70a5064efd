using System.Windows.Forms;
namespace Galaxy.Client.Environment.InputBox
{
    partial class frmNumericBox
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
            this.lblTo = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.num_S = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.num_E = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.num_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_E)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(85, 74);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(166, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(118, 42);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 5;
            this.lblTo.Text = "到"; 
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(71, 12);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = "Description";
            // 
            // num_S
            // 
            this.num_S.Location = new System.Drawing.Point(14, 40);
            this.num_S.Name = "num_S";
            this.num_S.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.num_S.Size = new System.Drawing.Size(98, 21);
            this.num_S.TabIndex = 7;
            // 
            // num_E
            // 
            this.num_E.Location = new System.Drawing.Point(143, 40);
            this.num_E.Name = "num_E";
            this.num_E.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.num_E.Size = new System.Drawing.Size(98, 21);
            this.num_E.TabIndex = 7;
            // 
            // frmNumericBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 109);
            this.Controls.Add(this.num_E);
            this.Controls.Add(this.num_S);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNumericBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galaxy";
            ((System.ComponentModel.ISupportInitialize)(this.num_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_E)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnOK;
        private Button btnCancel;
        private Label lblTo;
        private Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor num_S;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor num_E;
    }
}
