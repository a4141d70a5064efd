/*
 * Shows, in a grid that fills the window, the rows for one DetailID that ClsNORVANIX.ExecuteSql
 * returns from v_ExportForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    public class Form_ExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;

        public Form_ExportForm(string DetailID)
        {
            this.InitializeComponent();
            // ShowForm must follow InitializeComponent, because Grid stays null until then and
            // setting its DataSource would throw.
            this.ShowForm(DetailID);
        }

        private void Form_ExportForm_Load(object sender, EventArgs e)
        {
            // Overrides the designer's fixed 437x147 grid so it fills the client area.
            this.Grid.Dock = DockStyle.Fill;
        }

        private void ShowForm(string DetailID)
        {
            // Quotes are doubled (a'b becomes a''b) to keep the literal intact; a null DetailID
            // matches DetailID = ''.
            string strSQL = "SELECT 进口报关单号, 出口数量 FROM v_ExportForm WHERE (DetailID ='" + (DetailID ?? string.Empty).Replace("'", "''") + "')";

            this.Grid.DataSource = ClsNORVANIX.ExecuteSql(strSQL, true);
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
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.Location = new System.Drawing.Point(40, 40);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(437, 147);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "组成明细";
            // 
            // Form_ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 273);
            this.Controls.Add(this.Grid);
            this.Name = "Form_ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出口商品组成明细";
            this.Load += new System.EventHandler(this.Form_ExportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
