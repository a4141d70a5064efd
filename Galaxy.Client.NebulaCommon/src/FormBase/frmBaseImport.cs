/*
 * Runs an Excel import screen. The base class owns only the file pick and the three button clicks,
 * and leaves grid filling, checking and saving to virtual hooks that subclasses override. Opening
 * a file replaces lines from the chosen workbook and then calls FillGrid, so FillGrid always sees
 * the fresh content. The check and import buttons call their hooks directly, with whatever lines
 * and the grid hold at that moment, even if no file has been opened yet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.FormBase
{
    /// <summary>
    /// 基类--Excel导入窗口. The user picks a file; its sheet (sheetName, or the first visible one) is read
    /// into lines (lines[i][0] is the row number, [1..columnIndex] the cells; lines[0] is a header) and the
    /// subclass turns lines into grid rows in FillGrid. The check button runs VerifyXlsFile, OK runs Import.
    /// </summary>
    public partial class frmBaseImport : frmBaseEdit
    {
        protected string Category = "";
        protected string sheetName = "";
        protected int rowIndex = 1;
        // Wide enough for the subclasses that leave it unset (they read up to column 22).
        protected int columnIndex = 30;
        /// <summary>
        /// Starts as an empty list, so a hook that runs before any file is opened sees zero rows
        /// rather than null.
        /// </summary>
        protected List<List<string>> lines = new List<List<string>>();

        public frmBaseImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called only right after lines has been replaced; the base body does nothing, so a
        /// subclass that doesn't override it leaves ultGrid empty.
        /// </summary>
        protected virtual void FillGrid()
        {
        }

        protected virtual void Import()
        {
        }

        protected virtual void VerifyXlsFile()
        {
        }

        /// <summary>
        /// No control calls it: the importers' designers (Galaxy.Client.NebulaCommon's, Galaxy.Client.Ring_Fenlevio's) lay out only the five controls below on panelQuery,
        /// and every override of it is empty, so no importer names a template to show.
        /// </summary>
        protected virtual void ShowImportTemplate()
        {
        }

        private void btnLoadXlsFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
                    // Cancelling returns inside the try, so the finally block still resets the
                    // cursor and lines keeps its previous content.
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    infoXlsFile.Text = dlg.FileName;
                    // The path is kept in Tag as well as Text, and the read below takes it from
                    // Tag.
                    infoXlsFile.Tag = dlg.FileName;
                }
                this.Cursor = Cursors.WaitCursor;
                // columnIndex and sheetName are read at click time, so a subclass must set them
                // before the user opens a file, typically in its constructor.
                lines = ToolsManagement.GetXlsFileTOList(infoXlsFile.Tag.ToString(), columnIndex, sheetName);
                FillGrid();
            }
            catch (Exception ex)
            {
                // Any failure is shown and swallowed; if the read succeeded but FillGrid threw,
                // lines already holds the new file while the grid may be partly filled.
                App.ShowError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {
            // No file or grid check happens first, so an override must cope with lines still being
            // empty.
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
