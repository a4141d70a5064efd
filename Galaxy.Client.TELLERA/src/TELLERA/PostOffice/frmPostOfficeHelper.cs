/*
 * Lets the user pick a date range and opens one of two result dialogs for it, passing on the
 * company id and ver given to the constructor. The constructor builds the controls, stores both
 * strings, seeds the two date editors and wires each button to its check. Check1 and Check2 differ
 * only in which dialog they open, and each waits until its dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.TELLERA.Properties;

namespace Galaxy.Client.TELLERA.PostOffice
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Picks a date range and opens the two post office checks for it.
    /// </summary>
    public class frmPostOfficeHelper : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// btnCheck1 runs Check1 and btnCheck2 runs Check2. infoDT1 supplies the first date
        /// argument to both dialogs and infoDT2 the second.
        /// </summary>
        private System.Windows.Forms.Button btnCheck1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCheck2;

        /// <summary>
        /// Both strings are stored unchanged and only passed on to the dialogs; this form reads
        /// them nowhere else.
        /// </summary>
        private string CompanyID = "";
        private string ver = "";
        public frmPostOfficeHelper(string CompanyID, string ver)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.CompanyID = CompanyID;
            this.ver = ver;
            // Both pickers start at the current time, so the default range has equal ends.
            infoDT1.Value = DateTime.Now;
            infoDT2.Value = DateTime.Now;

            // The handlers are attached after InitializeComponent has created the buttons, since
            // before that the fields are still null.
            btnCheck1.Click += (b, c) =>
            {
                Check1();
            };
            btnCheck2.Click += (b, c) =>
            {
                Check2();
            };
        }

        private void Check1()
        {
            // Both editors must hold a value, since casting a null Value to DateTime throws. The
            // range is passed as picked, with no check that the start precedes the end. The dialog
            // is disposed once closed.
            using (frmCheckResultPONotExists frm = new frmCheckResultPONotExists(CompanyID, (DateTime)infoDT1.Value, (DateTime)infoDT2.Value, ver))
            {
                // ShowDialog blocks, so this form cannot be used until the result dialog is
                // closed.
                frm.ShowDialog();
            }
        }

        private void Check2()
        { 
            // Takes the same range and ver as Check1.
            using (frmCheckResultDiffrentRegion frm = new frmCheckResultDiffrentRegion(CompanyID, (DateTime)infoDT1.Value, (DateTime)infoDT2.Value, ver))
            {
                frm.ShowDialog();
            }
        }
        #region  Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it is non-null;
            // base.Dispose is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCheck1 = new System.Windows.Forms.Button();
            this.btnCheck2 = new System.Windows.Forms.Button();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoDT2);
            this.panel1.Controls.Add(this.infoDT1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnCheck2);
            this.panel1.Controls.Add(this.btnCheck1);
            this.panel1.Size = new System.Drawing.Size(546, 329);
            this.panel1.Controls.SetChildIndex(this.btnCheck1, 0);
            this.panel1.Controls.SetChildIndex(this.btnCheck2, 0);
            this.panel1.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panel1.Controls.SetChildIndex(this.infoDT1, 0);
            this.panel1.Controls.SetChildIndex(this.infoDT2, 0);
            // 
            // btnCheck1
            // 
            this.btnCheck1.Location = new System.Drawing.Point(207, 51);
            this.btnCheck1.Name = "btnCheck1";
            this.btnCheck1.Size = new System.Drawing.Size(290, 30);
            this.btnCheck1.TabIndex = 2;
            this.btnCheck1.Text = "查看系统存在而邮局不存在的EMS记录";
            this.btnCheck1.UseVisualStyleBackColor = true;
            // 
            // btnCheck2
            // 
            this.btnCheck2.Location = new System.Drawing.Point(207, 91);
            this.btnCheck2.Name = "btnCheck2";
            this.btnCheck2.Size = new System.Drawing.Size(290, 30);
            this.btnCheck2.TabIndex = 3;
            this.btnCheck2.Text = "查看系统和邮局区域不一致的EMS记录";
            this.btnCheck2.UseVisualStyleBackColor = true;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(207, 21);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(120, 22);
            this.infoDT1.TabIndex = 7;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(377, 21);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(120, 22);
            this.infoDT2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Galaxy.Client.TELLERA.Properties.Resources.pic001;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(169, 299);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmPostOfficeHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 361);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPostOfficeHelper";
            this.Text = "邮局核对";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
