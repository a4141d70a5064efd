using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.ExportFile;

namespace Galaxy.Client.Ring_Fenlevio.AreaIn
{
    /// <summary>
    /// Fenlevio's inbound advice notes: the customs files that Galaxy.Client.Rosette's 导出关务文件 (Rosette.AreaIn.frmHSIQForm) loads
    /// this type for and writes through ExportHSIQ (the invoice and the item list of each note).
    /// </summary>
    public class frmHSIQForm : Galaxy.Client.NebulaCommon.AreaIn.frmHSIQForm
    {
        private System.ComponentModel.IContainer components = null;

        public frmHSIQForm()
        {
            InitializeComponent();
            this._module = "Ring";
            this._customer = "fenletec";
            INITForm();
        }

        /// <summary>
        /// 导出关务文件: the customs files of the notes whose IDs are given (comma-separated), one file each.
        /// </summary>
        public void ExportHSIQ(string strHSIQFormIDs)
        {
            new FenlevioAreaInExportFile(strHSIQFormIDs, Properties.Resources.FenlevioAreaIn).Export(strHSIQFormIDs);
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 614);
            this.Name = "frmHSIQForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
