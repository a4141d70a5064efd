/*
 * A base dialog for spreadsheet imports. The open button asks for a file, shows its path, reads
 * the file into lines and calls FillGrid. The check and import buttons call VerifyXlsFile and
 * Import. These hooks and ShowImportTemplate do nothing here, and subclasses override them,
 * sharing data with the handlers through the protected fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Smart.FormBase
{
    /// <summary>
    /// 基类--Excel导入窗口. The user opens an Excel file; its sheet (sheetName, or the first visible
    /// one) is read into lines, columnIndex cells a line (lines[0] is the header, and every line
    /// holds the sheet row number at [0] and the cells at [1..columnIndex]). The subclass turns the
    /// lines from rowIndex on into grid rows in FillGrid; the check button runs VerifyXlsFile and
    /// the import button runs Import.
    /// </summary>
    public class frmBaseImport : frmEdit
    {
        protected string Category = "";
        protected string sheetName = "";
        protected int rowIndex = 1;
        /// <summary>
        /// Subclasses set sheetName, rowIndex and columnIndex before the user opens a file, because
        /// the load handler reads them at that moment.
        /// </summary>
        protected int columnIndex = 30;
        /// <summary>
        /// Starts empty and is replaced whole on each load, so the hooks can run before any file is
        /// opened and must cope with an empty list.
        /// </summary>
        protected List<string[]> lines = new List<string[]>();

        public frmBaseImport()
        {
            InitializeComponent();
        }

        public void ShowForm()
        {
            ShowDialog();
        }

        protected virtual void FillGrid()
        {
        }

        protected virtual void Import()
        {
        }

        protected virtual void VerifyXlsFile()
        {
        }

        protected virtual void ShowImportTemplate()
        {
        }

        private void btnLoadXlsFile_Click(object sender, EventArgs e)
        {
            try
            {
                string strFile = Base.SelectXlsFile();
                // An empty path means the user cancelled, and the method returns before touching
                // the path box, lines or the grid.
                if (strFile == "") return;
                infoXlsFile.Text = strFile;
                this.Cursor = Cursors.WaitCursor;
                // If reading throws, the error is shown and lines keeps the previous file's rows,
                // while the path box already shows the new file.
                lines = Base.GetXlsFileTOList(strFile, columnIndex, sheetName).ConvertAll(l => l.ToArray());
                FillGrid();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {
            VerifyXlsFile();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Import();
        }

        private System.ComponentModel.IContainer components = null;
        protected Panel panelQuery;
        protected Label label1;
        protected UltraTextEditor infoXlsFile;
        protected Button btnLoadXlsFile;
        protected Button btnVerifyStopWhenError;
        protected Button btnOK;
        protected UltraGrid ultGrid;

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
            this.panelQuery = new Panel();
            this.label1 = new Label();
            this.infoXlsFile = new UltraTextEditor();
            this.btnLoadXlsFile = new Button();
            this.btnVerifyStopWhenError = new Button();
            this.btnOK = new Button();
            this.ultGrid = new UltraGrid();
            this.panelQuery.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelQuery
            //
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.infoXlsFile);
            this.panelQuery.Controls.Add(this.btnLoadXlsFile);
            this.panelQuery.Controls.Add(this.btnVerifyStopWhenError);
            this.panelQuery.Controls.Add(this.btnOK);
            this.panelQuery.Dock = DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(772, 50);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.Text = "文件";
            //
            // infoXlsFile
            //
            this.infoXlsFile.Location = new System.Drawing.Point(69, 16);
            this.infoXlsFile.Name = "infoXlsFile";
            this.infoXlsFile.ReadOnly = true;
            this.infoXlsFile.Size = new System.Drawing.Size(400, 22);
            //
            // btnLoadXlsFile
            //
            this.btnLoadXlsFile.Location = new System.Drawing.Point(480, 16);
            this.btnLoadXlsFile.Name = "btnLoadXlsFile";
            this.btnLoadXlsFile.Size = new System.Drawing.Size(60, 23);
            this.btnLoadXlsFile.Text = "打开";
            this.btnLoadXlsFile.Click += new EventHandler(this.btnLoadXlsFile_Click);
            //
            // btnVerifyStopWhenError
            //
            this.btnVerifyStopWhenError.Location = new System.Drawing.Point(548, 16);
            this.btnVerifyStopWhenError.Name = "btnVerifyStopWhenError";
            this.btnVerifyStopWhenError.Size = new System.Drawing.Size(60, 23);
            this.btnVerifyStopWhenError.Text = "检查";
            this.btnVerifyStopWhenError.Click += new EventHandler(this.btnVerifyStopWhenError_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(616, 16);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.Text = "导入";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // ultGrid
            //
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Name = "ultGrid";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panelQuery);
            //
            // frmBaseImport
            //
            this.Name = "frmBaseImport";
            this.Text = "导入";
            this.panelQuery.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
