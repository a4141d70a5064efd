/*
 * Lists room base records in a grid and filters them by category, building name and ownership. The
 * constructor wires the new and edit buttons to frmRoomBaseInfoEdit, wires a delete button to a
 * named stored procedure, styles the grid and fills both filter combos from parameter codes. On
 * each query, QueryData turns every non-empty filter into a substring LIKE condition in the
 * inherited _ConditionList. It then hands off to the base DoQuery, which fills the RoomBaseInfo
 * table that the grid is bound to.
 */
namespace Galaxy.Client.Pisces.Agreement.Consult
{
    using Galaxy.Base;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class frmRoomBaseInfo : frmQuery
    {
        private IContainer components;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private UltraComboEditor infoCategory;
        private Label label6;
        private Label label1;
        private UltraComboEditor infoOwnership;
        private Label label3;
        private TextBox infoBuilding;

        public frmRoomBaseInfo()
        {
            // Must run first, because it creates the combos and the grid columns that the helper
            // calls below style and fill.
            this.InitializeComponent();
            base.InitForm();
            base._strPrimaryKey = "rb_ID";
            base._strRemarkCategory = "房源基础信息";
            base.AddNewButton<frmRoomBaseInfoEdit>(new string[0]);
            base.AddEditButton<frmRoomBaseInfoEdit>();
            base.AddDeleteButton("p_RoomBaseInfo_Delete", "删除记录, 是否继续?", "Pisces.Room.房源信息维护");
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            app.SetUltraGridUserValueList(this.ultGrid, "rb_UpdateUserID");
            ultComboEditorHelper.GXFromParamCode(this.infoOwnership, "房源信息:产权关系", true, false);
            ultComboEditorHelper.GXFromParamCode(this.infoCategory, "房源信息:物业性质", true, false);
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
            UltraGridBand band = new UltraGridBand("RoomBaseInfo", -1);
            UltraGridColumn column = new UltraGridColumn("rb_ID");
            UltraGridColumn column2 = new UltraGridColumn("rb_Building");
            UltraGridColumn column3 = new UltraGridColumn("rb_OwnerShip");
            UltraGridColumn column4 = new UltraGridColumn("rb_Category");
            UltraGridColumn column5 = new UltraGridColumn("rb_Address");
            UltraGridColumn column6 = new UltraGridColumn("rb_Postcode");
            UltraGridColumn column7 = new UltraGridColumn("rb_UpdateUserID");
            UltraGridColumn column8 = new UltraGridColumn("rb_UpdateDT");
            UltraGridColumn column9 = new UltraGridColumn("rb_Remark");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn0 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.infoCategory = new UltraComboEditor();
            this.label6 = new Label();
            this.infoOwnership = new UltraComboEditor();
            this.infoBuilding = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.grpQuickQuery.SuspendLayout();
            this.ultGrid.BeginInit();
            this.ds.BeginInit();
            this.dataTable1.BeginInit();
            this.infoCategory.BeginInit();
            this.infoOwnership.BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Controls.Add(this.infoCategory);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoOwnership);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoBuilding);
            this.grpQuickQuery.Size = new Size(952, 0x37);
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Width = 0x39;
            column2.Header.VisiblePosition = 1;
            column2.Width = 0x9d;
            column3.Header.VisiblePosition = 2;
            column3.Width = 0x6b;
            column4.Header.VisiblePosition = 3;
            column4.Width = 0x66;
            column5.Header.VisiblePosition = 4;
            column5.Width = 0x8b;
            column6.Header.VisiblePosition = 5;
            column6.Width = 0x47;
            column7.Header.VisiblePosition = 6;
            column8.Header.VisiblePosition = 7;
            column9.Header.VisiblePosition = 8;
            column9.Width = 0x81;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x37);
            this.ultGrid.Size = new Size(0x3b8, 0x135);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn0, this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8 });
            this.dataTable1.TableName = "RoomBaseInfo";
            this.dataColumn0.Caption = "编号";
            this.dataColumn0.ColumnName = "rb_ID";
            this.dataColumn0.DataType = typeof(int);
            this.dataColumn1.Caption = "物业名称";
            this.dataColumn1.ColumnName = "rb_Building";
            this.dataColumn2.Caption = "产权关系";
            this.dataColumn2.ColumnName = "rb_OwnerShip";
            this.dataColumn3.Caption = "物业性质";
            this.dataColumn3.ColumnName = "rb_Category";
            this.dataColumn4.Caption = "地址";
            this.dataColumn4.ColumnName = "rb_Address";
            this.dataColumn5.Caption = "邮编";
            this.dataColumn5.ColumnName = "rb_Postcode";
            this.dataColumn6.Caption = "更新人";
            this.dataColumn6.ColumnName = "rb_UpdateUserID";
            this.dataColumn6.DataType = typeof(int);
            this.dataColumn7.Caption = "更新日期";
            this.dataColumn7.ColumnName = "rb_UpdateDT";
            this.dataColumn7.DataType = typeof(DateTime);
            this.dataColumn8.Caption = "备注";
            this.dataColumn8.ColumnName = "rb_Remark";
            this.infoCategory.Location = new Point(0x1b9, 20);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new Size(0x69, 0x16);
            this.infoCategory.TabIndex = 0xc;
            this.label6.Location = new Point(0x17b, 0x17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3b, 0x10);
            this.label6.TabIndex = 11;
            this.label6.Text = "物业性质";
            this.label6.TextAlign = ContentAlignment.TopRight;
            this.infoOwnership.Location = new Point(0xfe, 20);
            this.infoOwnership.Name = "infoOwnership";
            this.infoOwnership.Size = new Size(0x69, 0x16);
            this.infoOwnership.TabIndex = 6;
            this.infoBuilding.Location = new Point(0x51, 20);
            this.infoBuilding.Name = "infoBuilding";
            this.infoBuilding.Size = new Size(0x69, 0x15);
            this.infoBuilding.TabIndex = 5;
            this.label3.Location = new Point(20, 0x17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 0x10);
            this.label3.TabIndex = 4;
            this.label3.Text = "物业名称";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.label1.Location = new Point(0xc1, 0x17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 0x10);
            this.label1.TabIndex = 0;
            this.label1.Text = "产权关系";
            this.label1.TextAlign = ContentAlignment.TopRight;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3b8, 0x16c);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmRoomBaseInfo";
            this.Text = "房源基础信息";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            this.ultGrid.EndInit();
            this.ds.EndInit();
            this.dataTable1.EndInit();
            this.infoCategory.EndInit();
            this.infoOwnership.EndInit();
            base.ResumeLayout(false);
        }

        protected override void QueryData(string id)
        {
            // Cleared first because the list is inherited state and would otherwise keep the
            // conditions from the previous query.
            this._ConditionList.Clear();
            if (this.infoCategory.Text.Trim() != "")
            {
                this._ConditionList.Add(string.Format("(rb_category like '%{0}%'  )", EscapeSqlLiteral(this.infoCategory.Text.Trim())));
            }
            if (this.infoBuilding.Text.Trim() != "")
            {
                // Input is trimmed and its quotes are doubled, so typing O'Neil produces
                // rb_Building like '%O''Neil%', which matches the name anywhere in the column.
                this._ConditionList.Add(string.Format("rb_Building like '%{0}%'", EscapeSqlLiteral(this.infoBuilding.Text.Trim())));
            }
            if (this.infoOwnership.Text.Trim() != "")
            {
                this._ConditionList.Add(string.Format("rb_Ownership like '%{0}%'", EscapeSqlLiteral(this.infoOwnership.Text.Trim())));
            }
            // Only non-empty filters add conditions, so with all three boxes blank the list
            // reaches DoQuery empty.
            base.DoQuery(this.ds, "RoomBaseInfo", "v_RoomBaseInfo", "rb_ID", id);
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each single quote keeps the text inside the SQL string literal. Other
            // characters pass through unchanged, so % and _ still act as LIKE wildcards.
            return value.Replace("'", "''");
        }
    }
}
