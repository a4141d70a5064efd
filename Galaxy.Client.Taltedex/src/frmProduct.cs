/*
 * A product lookup form built on frmQuery. The constructor builds the layout: a grid bound to the
 * "Product" table of ds, which has 15 typed columns, and six filter text boxes in the quick-query
 * group. It then styles the grid and adds new, edit and delete buttons through base-class helpers.
 * QueryData collects the six filters as conditions and passes ds to DoQuery with the view name
 * hms.v_Product.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Taltedex
{
    public class frmProduct : frmQuery
    {
        private IContainer components;
        /// <summary>
        /// Holds the single "Product" table, which ultGrid displays and QueryData passes to
        /// DoQuery.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescEN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSCode;
        private Label label3;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescCN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private Label label8;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQControlCode;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomControlCode;

        public frmProduct()
        {
            // Must run first, because InitForm, the grid helpers and the menu button below all use
            // controls it creates.
            InitializeComponent();
            this.InitForm();
            base._formFX.MenuGridOperationButton.Visible = false;
            // Matches the int column "产品ID" in the Product table and the grid band.
            base._strPrimaryKey = "产品ID";
            base._strRemarkCategory = "";
            this.InitEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "");
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "");
            ultGridHelper.GXSetColumnButton(this.ultGrid, "");
        }

        private void InitEvent()
        {
            // The new and edit buttons both open frmProductEdit. Delete names hms.p_Product_Delete
            // and the confirmation text.
            base.AddNewButton<frmProductEdit>(new string[0]);
            base.AddEditButton<frmProductEdit>();
            base.AddDeleteButton("hms.p_Product_Delete", "删除产品, 是否继续?", "");
        }

        protected override void QueryData(string id)
        {
            // Cleared on each call so conditions from an earlier query are not added a second
            // time.
            base._ConditionList.Clear();
            base._ConditionList.AddControl(this.infoSKU, "SKU", true);
            base._ConditionList.AddControl(this.infoHSCode, "HSCode", true);
            base._ConditionList.AddControl(this.infoDescCN, "中文品名", true);
            base._ConditionList.AddControl(this.infoDescEN, "英文品名", true);
            base._ConditionList.AddControl(this.infoCustomControlCode, "海关监管代码", true);
            base._ConditionList.AddControl(this.infoCIQControlCode, "商检监管代码", true);
            // The grid's DataMember is "Product", so results show only if this table name stays
            // the same.
            base.DoQuery(this.ds, "Product", "hms.v_Product", "sku", id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid band columns and DataTable columns share the same names, so renaming one means
        /// renaming the other.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Product", -1);
            UltraGridColumn column1 = new UltraGridColumn("产品ID");
            UltraGridColumn column2 = new UltraGridColumn("SKU");
            UltraGridColumn column3 = new UltraGridColumn("SKU2");
            UltraGridColumn column4 = new UltraGridColumn("中文品名");
            UltraGridColumn column5 = new UltraGridColumn("英文品名");
            UltraGridColumn column6 = new UltraGridColumn("材质");
            UltraGridColumn column7 = new UltraGridColumn("HSCode");
            UltraGridColumn column8 = new UltraGridColumn("HSCodeT");
            UltraGridColumn column9 = new UltraGridColumn("HSCodeS");
            UltraGridColumn column10 = new UltraGridColumn("申报要素");
            UltraGridColumn column11 = new UltraGridColumn("海关监管代码");
            UltraGridColumn column12 = new UltraGridColumn("商检监管代码");
            UltraGridColumn column13 = new UltraGridColumn("关税税率");
            UltraGridColumn column14 = new UltraGridColumn("增值税税率");
            UltraGridColumn column15 = new UltraGridColumn("有效");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.label2 = new Label();
            this.infoDescCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new Label();
            this.label1 = new Label();
            this.infoDescEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new Label();
            this.label4 = new Label();
            this.infoCustomControlCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new Label();
            this.infoCIQControlCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoDescCN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoSKU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoDescEN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoHSCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoCustomControlCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoCIQControlCode).BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoCIQControlCode);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoCustomControlCode);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoDescEN);
            this.grpQuickQuery.Controls.Add(this.infoHSCode);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoDescCN);
            this.grpQuickQuery.Controls.Add(this.infoSKU);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Size = new System.Drawing.Size(0x34a, 0x66);
            this.ultGrid.DataMember = "Product";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            column1.Header.VisiblePosition = 0;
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
            band.Columns.AddRange(new object[] { column1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15 });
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x66);
            this.ultGrid.Size = new System.Drawing.Size(0x34a, 0x185);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12, this.dataColumn13, this.dataColumn14, this.dataColumn15 });
            this.dataTable1.TableName = "Product";
            this.dataColumn1.ColumnName = "产品ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "SKU";
            this.dataColumn3.ColumnName = "SKU2";
            this.dataColumn4.ColumnName = "中文品名";
            this.dataColumn5.ColumnName = "英文品名";
            this.dataColumn6.ColumnName = "材质";
            this.dataColumn7.ColumnName = "HSCode";
            this.dataColumn8.ColumnName = "HSCodeT";
            this.dataColumn9.ColumnName = "HSCodeS";
            this.dataColumn10.ColumnName = "申报要素";
            this.dataColumn11.ColumnName = "海关监管代码";
            this.dataColumn12.ColumnName = "商检监管代码";
            this.dataColumn13.ColumnName = "关税税率";
            this.dataColumn13.DataType = typeof(decimal);
            this.dataColumn14.ColumnName = "增值税税率";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn15.ColumnName = "有效";
            this.dataColumn15.DataType = typeof(bool);
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(4, 0x38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x52, 0x15);
            this.label2.TabIndex = 0x159;
            this.label2.Text = "中文品名";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            appearance10.BackColor = Color.White;
            this.infoDescCN.Appearance = appearance10;
            this.infoDescCN.BackColor = Color.White;
            this.infoDescCN.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoDescCN.Location = new Point(0x59, 0x38);
            this.infoDescCN.Name = "infoDescCN";
            this.infoDescCN.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoDescCN.TabIndex = 0x158;
            appearance11.BackColor = Color.White;
            this.infoSKU.Appearance = appearance11;
            this.infoSKU.BackColor = Color.White;
            this.infoSKU.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoSKU.Location = new Point(0x59, 0x1d);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoSKU.TabIndex = 0x156;
            this.label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(4, 0x1d);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x52, 0x15);
            this.label8.TabIndex = 0x157;
            this.label8.Text = "SKU";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0xef, 0x38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x52, 0x15);
            this.label1.TabIndex = 0x15d;
            this.label1.Text = "英文品名";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            appearance12.BackColor = Color.White;
            this.infoDescEN.Appearance = appearance12;
            this.infoDescEN.BackColor = Color.White;
            this.infoDescEN.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoDescEN.Location = new Point(0x144, 0x38);
            this.infoDescEN.Name = "infoDescEN";
            this.infoDescEN.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoDescEN.TabIndex = 0x15c;
            appearance13.BackColor = Color.White;
            this.infoHSCode.Appearance = appearance13;
            this.infoHSCode.BackColor = Color.White;
            this.infoHSCode.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoHSCode.Location = new Point(0x144, 0x1d);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoHSCode.TabIndex = 0x15a;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0xef, 0x1d);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x52, 0x15);
            this.label3.TabIndex = 0x15b;
            this.label3.Text = "HSCode";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(450, 0x1d);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x52, 0x15);
            this.label4.TabIndex = 0x15f;
            this.label4.Text = "海关监管代码";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            appearance14.BackColor = Color.White;
            this.infoCustomControlCode.Appearance = appearance14;
            this.infoCustomControlCode.BackColor = Color.White;
            this.infoCustomControlCode.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCustomControlCode.Location = new Point(0x217, 0x1d);
            this.infoCustomControlCode.Name = "infoCustomControlCode";
            this.infoCustomControlCode.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoCustomControlCode.TabIndex = 0x15e;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(450, 0x39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x52, 0x15);
            this.label5.TabIndex = 0x161;
            this.label5.Text = "商检监管代码";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            appearance15.BackColor = Color.White;
            this.infoCIQControlCode.Appearance = appearance15;
            this.infoCIQControlCode.BackColor = Color.White;
            this.infoCIQControlCode.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCIQControlCode.Location = new Point(0x217, 0x39);
            this.infoCIQControlCode.Name = "infoCIQControlCode";
            this.infoCIQControlCode.Size = new System.Drawing.Size(0x77, 0x16);
            this.infoCIQControlCode.TabIndex = 0x160;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x34a, 0x1eb);
            base.Name = "frmProduct";
            this.Text = "产品管理";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoDescCN).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoSKU).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoDescEN).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoHSCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoCustomControlCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoCIQControlCode).EndInit();
            base.ResumeLayout(false);
        }
    }
}
