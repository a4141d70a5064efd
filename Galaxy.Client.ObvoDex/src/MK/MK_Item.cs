/*
 * Lists MK items in a grid bound to a local DataSet and opens an import dialog from the base
 * form's New button. The constructor lays out the controls, wires the import handler and selects
 * the first search field. QueryData builds a SELECT, adds an optional LIKE filter, then refills
 * the grid's table.
 */
namespace Galaxy.Client.ObvoDex.MK
{
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MK_Item : frmQuery
    {
        private IContainer components;
        private ComboBox cbo_Key;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataSet dS;
        private DataTable ItemdataTable;
        private Label label4;
        private Label label5;
        private TextBox txt_Value;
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
            UltraGridBand band = new UltraGridBand("Item", -1);
            UltraGridColumn column = new UltraGridColumn("Style Code");
            UltraGridColumn column2 = new UltraGridColumn("品名");
            UltraGridColumn column3 = new UltraGridColumn("Remark");
            UltraGridColumn column4 = new UltraGridColumn("ID");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS = new DataSet();
            this.ItemdataTable = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.label5 = new Label();
            this.txt_Value = new TextBox();
            this.label4 = new Label();
            this.cbo_Key = new ComboBox();
            this.grpQuickQuery.SuspendLayout();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            ((ISupportInitialize)this.dS).BeginInit();
            ((ISupportInitialize)this.ItemdataTable).BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.txt_Value);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.cbo_Key);
            this.grpQuickQuery.Size = new System.Drawing.Size(0x30e, 0x4a);
            this.ultGrid.DataSource = this.dS;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 1;
            column.Width = 130;
            column2.Header.VisiblePosition = 2;
            column2.Width = 0xa7;
            column3.Header.VisiblePosition = 3;
            column3.Width = 0x9e;
            column4.Header.VisiblePosition = 0;
            column4.Width = 0x29;
            band.Columns.AddRange(new object[] { column, column2, column3, column4 });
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.VerticalBump;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 0x4a);
            this.ultGrid.Size = new System.Drawing.Size(0x30e, 0x104);
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new DataTable[] { this.ItemdataTable });
            this.ItemdataTable.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4 });
            this.ItemdataTable.TableName = "Item";
            this.dataColumn1.ColumnName = "Style Code";
            this.dataColumn2.ColumnName = "品名";
            this.dataColumn3.ColumnName = "Remark";
            this.dataColumn4.ColumnName = "ID";
            this.dataColumn4.DataType = typeof(int);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0xcd, 0x21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x1f, 13);
            this.label5.TabIndex = 430;
            this.label5.Text = "包含";
            this.txt_Value.Location = new System.Drawing.Point(0xf2, 0x1d);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(110, 0x15);
            this.txt_Value.TabIndex = 0x1ad;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x25, 0x22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x37, 13);
            this.label4.TabIndex = 0x1ac;
            this.label4.Text = "查询范围";
            this.cbo_Key.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Key.FormattingEnabled = true;
            this.cbo_Key.Items.AddRange(new object[] { "Style_Code", "品名" });
            this.cbo_Key.Location = new System.Drawing.Point(0x60, 0x1d);
            this.cbo_Key.MaxDropDownItems = 20;
            this.cbo_Key.Name = "cbo_Key";
            this.cbo_Key.Size = new System.Drawing.Size(0x67, 0x15);
            this.cbo_Key.TabIndex = 0x1ab;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x30e, 334);
            base.Name = "MK_Item";
            this.Text = "商品信息库（MK）";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((ISupportInitialize)this.ultGrid).EndInit();
            ((ISupportInitialize)this.dS).EndInit();
            ((ISupportInitialize)this.ItemdataTable).EndInit();
            base.ResumeLayout(false);
        }
        #region 构造与析构
        public MK_Item()
        {
            this.InitializeComponent();
            this.InitForm();
            this.InitEvent();
            this._formFX.MenuGridOperationButton.Visible = false;
            this._strPrimaryKey = "GUID";
            // Selecting index 0 makes cbo_Key.Text "Style_Code", so a filtered query has a column
            // name even if the user never picks one.
            this.cbo_Key.SelectedIndex = 0;
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
            this._formFX.MenuNewButton.Visible = true;
            this._formFX.MenuNewButton.Text = "导入";
            this._formFX.MenuNewButton.Click += new EventHandler(this.Import);



        }
        #endregion

        private void Import(object o, EventArgs e)
        {
            // The using block disposes the modal dialog once ShowDialog returns.
            using (Item_New f = new Item_New())
            {
                f.ShowDialog();
            }
        }
        protected override void QueryData(string id)
        {
            string sql = "SELECT [ID]," +
                "[Style_Code]," +
                "[品名]," +
                "[Remark] " +
                " FROM [obvodex].[MK_Item]";
            if (this.txt_Value.Text.Trim().Length > 0)
            {
                // The combo text is used as the column name, and single quotes in the value are
                // doubled: "a'b" becomes like '%a''b%'.
                sql += string.Format(" where [{0}] like '%{1}%' ", this.cbo_Key.Text, this.txt_Value.Text.Replace("'", "''"));
            }

            // Clearing first keeps repeated queries from piling rows onto earlier results.
            this.dS.Tables["Item"].Rows.Clear();
            // An empty filter with sort "ID" returns every fetched row in ascending ID order.
            DataRow[] rows = SQL.GetDataTable(sql).Select("", "ID");
            foreach (DataRow dr in rows)
            {
                // Values follow the table's column order; the ID string is stored in the int-typed
                // ID column.
                this.dS.Tables["Item"].Rows.Add(new object[] { dr["Style_Code"].ToString(), 
                    dr["品名"].ToString(),
                    dr["Remark"].ToString(), 
                    dr["ID"].ToString()
                });
            }


        }



    }
}
