namespace Galaxy.Client.BRIDEVO
{
    using Galaxy.Client.BRIDEVO.Ds;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public partial class Form_ContainerReport : Form
    {
        public Form_ContainerReport()
        {
            this.InitializeComponent();
            this.f = new FormFX(this.Grid, true, true);
            this.f.MenuNewButton.Visible = false;
            this.f.MenuEditButton.Visible = false;
            this.f.MenuPrintButton.Visible = false;
            this.f.MenuQueryButton.Visible = false;
            this.f.MenuDeleteButton.Visible = false;
            this.f.MenuRefreshButton.Visible = false;
            this.f.MenuGroupingButton.Visible = false;
            ToolStripButton b = this.f.MenuFX.AddNewButton("箱号查询", "箱号查询", this.f.MenuQueryButton.Image, null);
            b.Click += new EventHandler(this.ContainerQuery);
        }

        private void ContainerQuery(object sender, EventArgs e)
        {
            try
            {
                this.containerReport.Clear();
                string[] strArray = this.textBox1.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in strArray)
                {
                    string exSql = "SELECT  集装箱号, JobNo, K项号, SupplierNo, ArticleNo, HSCode, HSCode2, 英文品名, 中文品名, 规格型号, 原产国, 数量, 净重, 单价, 金额, 检验检疫 FROM vi_ContainerReport where 集装箱号='" + str.Trim().Replace("'", "''") + "'";
                    if (this.comboBox1.Text != string.Empty)
                    {
                        exSql = exSql + " and 业务='" + this.comboBox1.Text.Replace("'", "''") + "'";
                    }
                    AK.SqlInfo sqlInfo = new AK.SqlInfo
                    {
                        ExSql = exSql,
                        TableName = "vi_ContainerReport",
                        QueryCondition = this._strQueryCondition,
                        AndWH = false,
                        Key = "",
                        ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>()
                    };
                    ContainerReport ds = new ContainerReport();
                    AK.ExecuteSqlWithXmlSchema(ds, sqlInfo);
                    foreach (DataRow row in ds.vi_ContainerReport.Rows)
                    {
                        this.containerReport.vi_ContainerReport.Rows.Add(row.ItemArray);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void Form_ContainerReport_Shown(object sender, EventArgs e)
        {
            this.splitContainer1.Width = 100;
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
            Appearance appearance = new Appearance();
            UltraGridBand band = new UltraGridBand("vi_ContainerReport", -1);
            UltraGridColumn column = new UltraGridColumn("集装箱号");
            UltraGridColumn column2 = new UltraGridColumn("JobNo");
            UltraGridColumn column3 = new UltraGridColumn("K项号");
            UltraGridColumn column4 = new UltraGridColumn("SupplierNo");
            UltraGridColumn column5 = new UltraGridColumn("ArticleNo");
            UltraGridColumn column6 = new UltraGridColumn("HSCode");
            UltraGridColumn column7 = new UltraGridColumn("HSCode2");
            UltraGridColumn column8 = new UltraGridColumn("英文品名");
            UltraGridColumn column9 = new UltraGridColumn("中文品名");
            UltraGridColumn column10 = new UltraGridColumn("规格型号");
            UltraGridColumn column11 = new UltraGridColumn("原产国");
            UltraGridColumn column12 = new UltraGridColumn("数量");
            UltraGridColumn column13 = new UltraGridColumn("净重");
            UltraGridColumn column14 = new UltraGridColumn("单价");
            UltraGridColumn column15 = new UltraGridColumn("金额");
            UltraGridColumn column16 = new UltraGridColumn("检验检疫");
            UltraGridColumn column17 = new UltraGridColumn("业务");
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            this.splitContainer1 = new SplitContainer();
            this.textBox1 = new TextBox();
            this.Grid = new UltraGrid();
            this.containerReport = new ContainerReport();
            this.comboBox1 = new ComboBox();
            ((ISupportInitialize) this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.Grid).BeginInit();
            this.containerReport.BeginInit();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.Grid);
            this.splitContainer1.Size = new Size(0x332, 0x1b2);
            this.splitContainer1.SplitterDistance = 0xd7;
            this.splitContainer1.TabIndex = 1;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0xd7, 0x1b2);
            this.textBox1.TabIndex = 0;
            this.Grid.DataMember = "vi_ContainerReport";
            this.Grid.DataSource = this.containerReport;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.Grid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 1;
            column3.Header.VisiblePosition = 2;
            column4.Header.VisiblePosition = 3;
            column5.Header.VisiblePosition = 4;
            column6.Header.VisiblePosition = 5;
            column7.Header.VisiblePosition = 6;
            column8.Header.VisiblePosition = 7;
            column9.Header.VisiblePosition = 8;
            column10.Header.VisiblePosition = 9;
            column11.Header.VisiblePosition = 10;
            column12.Header.VisiblePosition = 11;
            column13.Header.VisiblePosition = 12;
            column14.Header.VisiblePosition = 13;
            column15.Header.VisiblePosition = 14;
            column16.Header.VisiblePosition = 15;
            column17.Header.VisiblePosition = 0x10;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17 });
            this.Grid.DisplayLayout.BandsSerializer.Add(band);
            this.Grid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.Grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.Grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.Grid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Grid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.Grid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.Grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.Grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.Grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.Grid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.Grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.Grid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.Grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.Grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.Grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.Grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.Grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new Size(0x24f, 0x1b2);
            this.Grid.TabIndex = 1;
            this.Grid.Text = "ultraGrid1";
            this.containerReport.DataSetName = "ContainerReport";
            this.containerReport.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.comboBox1.Dock = DockStyle.Bottom;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            object[] items = new object[] { "进口", "内销", "出口" };
            this.comboBox1.Items.AddRange(items);
            this.comboBox1.Location = new System.Drawing.Point(0, 0x19e);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xd7, 20);
            this.comboBox1.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x332, 0x1b2);
            base.Controls.Add(this.splitContainer1);
            base.Name = "Form_ContainerReport";
            this.Text = "集装箱报表";
            this.Shown += new EventHandler(this.Form_ContainerReport_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.Grid).EndInit();
            this.containerReport.EndInit();
            base.ResumeLayout(false);
        }

        private IContainer components = null;
        private ComboBox comboBox1;
        private ContainerReport containerReport;
        private FormFX f;
        private UltraGrid Grid;
        private string _strMenuButtonText = string.Empty;
        private string _strQueryCondition = string.Empty;
        private SplitContainer splitContainer1;
        private TextBox textBox1;
    }
}
