/*
 * Shows the invoice IDs, customs barcodes and scan-in dates from one view for the logged-on
 * warehouse, in a grid bound to a typed dataset. The constructor builds the grid and hands it to
 * FormFX. It hides the Delete, Edit, New, Print and Refresh menu buttons and routes Query clicks
 * to Query. On Shown the form checks that a warehouse is known and disposes itself if none can be
 * obtained. Query builds the SQL from ClsNORVANIX.LogonWH, fetches XML shaped by the dataset's own
 * schema, and reloads DataTable1 from it.
 */
namespace Galaxy.Client.NORVANIX
{
    using Galaxy.Base;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_NoConfirmIn : Form
    {
        private IContainer components;
        private UltraGrid Grid;
        private DS_Form_NewInAllNoC dS_Form_NewInAllNoC;
        private FormFX f;

        public Form_NoConfirmIn()
        {
            this.InitializeComponent();
            this.Grid.Dock = DockStyle.Fill;
            // Created after InitializeComponent, because the grid must already exist to be passed
            // to FormFX.
            this.f = new FormFX(this.Grid, true, true);
            this.f.MenuDeleteButton.Visible = false;
            this.f.MenuEditButton.Visible = false;
            this.f.MenuNewButton.Visible = false;
            this.f.MenuPrintButton.Visible = false;
            this.f.MenuRefreshButton.Visible = false;
            // The Query click is the only path in this form that loads rows; neither the
            // constructor nor Shown fills the grid.
            this.f.MenuQueryButton.Click += new EventHandler(this.Query);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_NoConfirmIn_Shown(object sender, EventArgs e)
        {
            // Only when no warehouse is set yet and the logon prompt fails is the form closed,
            // since every query filters by that warehouse.
            if ((ClsNORVANIX.LogonWH == string.Empty) && !ClsNORVANIX.InitLogonWH())
            {
                // Disposing here closes the form before any query can run against an unknown
                // warehouse.
                base.Dispose();
            }
        }

        private void InitializeComponent()
        {
            UltraGridBand band = new UltraGridBand("DataTable1", -1);
            UltraGridColumn column = new UltraGridColumn("发票ID");
            UltraGridColumn column2 = new UltraGridColumn("报关条码");
            UltraGridColumn column3 = new UltraGridColumn("条码扫入日期");
            this.Grid = new UltraGrid();
            this.dS_Form_NewInAllNoC = new DS_Form_NewInAllNoC();
            ((ISupportInitialize) this.Grid).BeginInit();
            ((ISupportInitialize) this.dS_Form_NewInAllNoC).BeginInit();
            base.SuspendLayout();
            this.Grid.DataMember = "DataTable1";
            this.Grid.DataSource = this.dS_Form_NewInAllNoC;
            column.Header.VisiblePosition = 0;
            column.Width = 0x57;
            column2.Header.VisiblePosition = 1;
            column2.Width = 220;
            column3.Header.VisiblePosition = 2;
            band.Columns.AddRange(new object[] { column, column2, column3 });
            this.Grid.DisplayLayout.BandsSerializer.Add(band);
            this.Grid.Location = new Point(0x4f, 40);
            this.Grid.Name = "Grid";
            this.Grid.Size = new Size(560, 0x108);
            this.Grid.TabIndex = 0;
            this.dS_Form_NewInAllNoC.DataSetName = "DS_Form_NewInAllNoC";
            this.dS_Form_NewInAllNoC.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x347, 0x1a9);
            base.Controls.Add(this.Grid);
            base.Name = "Form_NoConfirmIn";
            this.Text = "入库海关北辰都未确认";
            base.Shown += new EventHandler(this.Form_NoConfirmIn_Shown);
            ((ISupportInitialize) this.Grid).EndInit();
            ((ISupportInitialize) this.dS_Form_NewInAllNoC).EndInit();
            base.ResumeLayout(false);
        }

        private void Query(object sender, EventArgs e)
        {
            try
            {
                // Single quotes are doubled so a warehouse code containing an apostrophe stays
                // inside the SQL literal; a null code becomes an empty filter that matches no
                // warehouse.
                string selectSql = "SELECT 发票ID,报关条码,条码扫入日期 FROM vi_入库海关宜家都未确认 where 仓库='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";
                // The dataset's XML schema and the table name are sent so the returned string
                // matches DataTable1 and can be read straight into it; an empty string means there
                // is nothing to load.
                string str = ClsNORVANIX.ExecuteSqlWithXmlSchema(selectSql, this.dS_Form_NewInAllNoC.GetXmlSchema(), "DataTable1");
                // Rows are cleared before ReadXml, so each Query click replaces what is
                // already shown.
                this.dS_Form_NewInAllNoC.DataTable1.Clear();
                if (str != string.Empty)
                {
                    this.dS_Form_NewInAllNoC.DataTable1.ReadXml(new System.IO.StringReader(str));
                }
                // Only the first row gets the taller height, and only when at least one row
                // loaded, since Rows[0] would fail on an empty grid.
                if (this.dS_Form_NewInAllNoC.DataTable1.Rows.Count > 0)
                {
                    this.Grid.Rows[0].Height = 0x19;
                }
            }
            catch (Exception exception)
            {
                // If the fetch throws, this happens before the clear, so the rows from the
                // previous query stay on screen alongside the message.
                ClsNORVANIX.MsgBox(exception.Message);
            }
        }
    }
}
