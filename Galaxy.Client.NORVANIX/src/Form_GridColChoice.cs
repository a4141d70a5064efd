/*
 * Shows a small, fixed-size, always-on-top window holding a column chooser that lists a grid's
 * columns with checkboxes in the grid's own order. Callers construct it, then call ColChoice with
 * the grid to bind and display it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    public class Form_GridColChoice : Form
    {
        private System.ComponentModel.IContainer components;
        private UltraGridColumnChooser GridCC;
        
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
            this.GridCC = new Infragistics.Win.UltraWinGrid.UltraGridColumnChooser();
            ((System.ComponentModel.ISupportInitialize)(this.GridCC)).BeginInit();
            this.SuspendLayout();
            // 
            // GridCC
            // 
            this.GridCC.ColumnDisplayOrder = Infragistics.Win.UltraWinGrid.ColumnDisplayOrder.SameAsGrid;
            this.GridCC.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.GridCC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridCC.DisplayLayout.MaxColScrollRegions = 1;
            this.GridCC.DisplayLayout.MaxRowScrollRegions = 1;
            this.GridCC.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridCC.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.GridCC.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.GridCC.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.GridCC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.GridCC.DisplayLayout.Override.CellPadding = 2;
            this.GridCC.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            this.GridCC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.GridCC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridCC.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            this.GridCC.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridCC.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridCC.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridCC.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.GridCC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.GridCC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCC.Location = new System.Drawing.Point(0, 0);
            this.GridCC.Name = "GridCC";
            this.GridCC.Size = new System.Drawing.Size(244, 377);
            this.GridCC.Style = Infragistics.Win.UltraWinGrid.ColumnChooserStyle.AllColumnsWithCheckBoxes;
            this.GridCC.StyleLibraryName = "";
            this.GridCC.StyleSetName = "";
            this.GridCC.TabIndex = 0;
            // 
            // Form_GridColChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 377);
            this.Controls.Add(this.GridCC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GridColChoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定制列";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.GridCC)).EndInit();
            this.ResumeLayout(false);

        }

        public Form_GridColChoice()
        {
            InitializeComponent();
        }

        public void ColChoice(UltraGrid Grid1)
        {
            // Binding before showing means the chooser lists this grid's columns when it first
            // appears.
            GridCC.SourceGrid = Grid1;
            // Show is modeless, so this returns at once and the caller keeps running.
            base.Show();
        }
    }
}
