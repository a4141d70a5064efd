/*
 * Lists items from the duplicate-name view in a grid bound to a typed dataset, on top of the
 * shared query form base. The constructor sets a condition key, calls InitForm and hides the New,
 * Edit, Refresh, Delete and Print buttons on the base's _formFX. A Query click runs QueryData.
 * QueryData empties the dataset, fetches the view as XML shaped by the dataset's schema through
 * ClsNORVANIX, and reads the result into the bound table.
 */
namespace Galaxy.Client.NORVANIX
{
    using Galaxy.Base;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Read-only report screen, so every menu button except Query is hidden.
    /// </summary>
    public class Form_Problem_Item : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        private IContainer components;
        private DS_Problem_Item dS_Problem_Item;

        public Form_Problem_Item()
        {
            this.InitializeComponent();
            _strConditionKey = "Galaxy.Client.NORVANIX.Form_Problem_Item";
            // The buttons below are reached through base._formFX only after this call.
            base.InitForm(true);
            base._formFX.MenuNewButton.Visible = false;
            base._formFX.MenuEditButton.Visible = false;
            base._formFX.MenuRefreshButton.Visible = false;
            base._formFX.MenuDeleteButton.Visible = false;
            base._formFX.MenuPrintButton.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Item_品名重复", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deseription_CH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deseription_Name_CH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS_Problem_Item = new DS_Problem_Item();
            ((ISupportInitialize) this.ultGrid).BeginInit();
            ((ISupportInitialize) this.dS_Problem_Item).BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataMember = "vi_Item_品名重复";
            this.ultGrid.DataSource = this.dS_Problem_Item;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Width = 90;
            column2.Header.VisiblePosition = 2;
            column2.Width = 0x5f;
            column3.Header.VisiblePosition = 3;
            column3.Width = 0x121;
            column4.Header.VisiblePosition = 4;
            column4.Width = 0x111;
            column5.Header.VisiblePosition = 1;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new Size(0x31c, 0x1a0);
            this.dS_Problem_Item.DataSetName = "DS_Problem_Item";
            this.dS_Problem_Item.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x31c, 0x1a0);
            base.Name = "Form_Problem_Item";
            this.Text = "问题备案";
            ((ISupportInitialize) this.ultGrid).EndInit();
            ((ISupportInitialize) this.dS_Problem_Item).EndInit();
            base.ResumeLayout(false);
        }

        protected override void QueryButton_Click(object sender, EventArgs e)
        {
            // Overrides the base handler so a click goes straight to this form's QueryData.
            this.QueryData();
        }

        protected override void QueryData()
        {
            // The view already returns only the duplicated-name rows, so no filter or parameters
            // are added here.
            string selectSql = "select * from vi_Item_品名重复";
            // Clear first, because ReadXml appends to the table and repeated queries would
            // otherwise stack duplicate rows.
            this.dS_Problem_Item.Clear();
            // The view name doubles as the table name, matching the dataset table that the result
            // is read into below.
            string str = ClsNORVANIX.ExecuteSqlWithXmlSchema(selectSql, this.dS_Problem_Item.GetXmlSchema(), "vi_Item_品名重复");
            // An empty result string means nothing to load, and the grid stays empty after the
            // clear.
            if (str != string.Empty)
            {
                this.dS_Problem_Item.vi_Item_品名重复.ReadXml(new System.IO.StringReader(str));
            }
        }
    }
}
