/*
 * Shows candidate rows in a grid docked beneath a remark box. A double-click stores the active row
 * in r and closes the form with OK. Callers pass either a whole table or a row array, and the
 * array is first copied into a new table. After ShowDialog returns OK, the caller reads r.
 */
namespace Galaxy.Client.TELLERAHelper
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Galaxy.Client.Smart;

    /// <summary>
    /// Modal picker for invoices with several candidate recipients. The remark box shows the
    /// invoice remark to help choose.
    /// </summary>
    public class frmNReceiver : Form
    {
        // Fields
        private IContainer components;
        private RichTextBox infoRemark;
        /// <summary>
        /// Set only by a double-click. It stays null if the dialog is closed another way.
        /// </summary>
        public UltraGridRow r;
        private UltraGrid ultGrid;

        // Methods
        public frmNReceiver(DataTable dt, string strRemark)
        {
            this.InitializeComponent();
            // Needs the grid created by InitializeComponent, so it must follow that call.
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, true);
            this.ultGrid.DataSource = dt;
            // Replaces the designer's default text with a caption line followed by the remark.
            this.infoRemark.Text = "发票摘要: \r\n" + strRemark;
        }
        /// <summary>
        /// Same as the DataTable overload, but binds a row subset.
        /// </summary>
        public frmNReceiver(DataRow[] Rows, string strRemark)
        {
            this.InitializeComponent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, true);
            // Clone copies the first row's table schema without its rows; an empty array gives a
            // table with no columns, so the grid shows nothing.
            DataTable table = (Rows.Length > 0) ? Rows[0].Table.Clone() : new DataTable();
            foreach (DataRow row in Rows)
            {
                // ImportRow copies the values into the new table, leaving the source table
                // unchanged.
                table.ImportRow(row);
            }
            this.ultGrid.DataSource = table;
            this.infoRemark.Text = "发票摘要: \r\n" + strRemark;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultGrid = new UltraGrid();
            this.infoRemark = new RichTextBox();
            ((ISupportInitialize)(this.ultGrid)).BeginInit();
            base.SuspendLayout();
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Location = new Point(0, 0x4d);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(0x355, 0xb9);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            this.infoRemark.Dock = DockStyle.Top;
            this.infoRemark.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoRemark.Location = new Point(0, 0);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new Size(0x355, 0x4d);
            this.infoRemark.TabIndex = 2;
            this.infoRemark.Text = "发票摘要";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x355, 262);
            base.Controls.Add(this.ultGrid);
            base.Controls.Add(this.infoRemark);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "frmNReceiver";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发现多个收件人, 请指定一个收件人(双击选中)";
            ((ISupportInitialize)(this.ultGrid)).EndInit();
            base.ResumeLayout(false);
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.r = this.ultGrid.ActiveRow;
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            base.DialogResult = DialogResult.OK;
        }
    }
}
