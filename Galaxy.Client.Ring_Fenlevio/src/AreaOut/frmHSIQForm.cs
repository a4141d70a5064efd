using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.ExportFile;

namespace Galaxy.Client.Ring_Fenlevio.AreaOut
{
    /// <summary>
    /// Fenlevio's outbound advice notes: the customs files that Galaxy.Client.Rosette's 导出关务文件 (Rosette.AreaOut.frmHSIQForm) loads
    /// this type for, by the order's flag: ExportLeave (401), ExportHSIQ404405Tellevan / ExportHSIQ404405RALNONO (404, 405,
    /// by the order's consumer unit), else ExportHSIQ.
    /// </summary>
    public class frmHSIQForm : Galaxy.Client.NebulaCommon.AreaOut.frmHSIQForm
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
        /// 导出关务文件: the invoice, contract, certificate sheets and item list of the note.
        /// </summary>
        public void ExportHSIQ(string strHSIQFormID)
        {
            new FenlevioAreaOutExportFile(strHSIQFormID, Properties.Resources.FenlevioAreaOut).Export();
        }

        /// <summary>
        /// 导出关务文件 of a note leaving the area (401): its invoice and item list with the declaration.
        /// </summary>
        public void ExportLeave(string strHSIQFormID)
        {
            new FenlevioAreaOutLeaveExportFile(strHSIQFormID, Properties.Resources.FenlevioAreaOutLeave).Export();
        }

        /// <summary>
        /// 导出关务文件 of a note for the consumer unit Tellevan (404, 405), on its template.
        /// </summary>
        public void ExportHSIQ404405Tellevan(string strHSIQFormID)
        {
            new FenlevioAreaOut404405CustomerExportFile(strHSIQFormID, Properties.Resources.FenlevioAreaOut404405Tellevan).Export();
        }

        /// <summary>
        /// 导出关务文件 of a note for the consumer unit RALNONO (404, 405), on its template.
        /// </summary>
        public void ExportHSIQ404405RALNONO(string strHSIQFormID)
        {
            new FenlevioAreaOut404405CustomerExportFile(strHSIQFormID, Properties.Resources.FenlevioAreaOut404405RALNONO).Export();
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
