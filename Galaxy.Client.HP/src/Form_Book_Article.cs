/*
 * Shows rows of the v_帐册_料号 view in a grid that is bound through bookArtBindingSource to the
 * book_Art dataset. QueryData overrides the base form's query and replaces the whole dataset with
 * the rows matching the current condition. The added "批量查询" menu item runs Bills, which stores the
 * dialog's result in R, and QueryBills then appends one query result per entered value to the same
 * table. The new, edit, delete and refresh menu buttons are hidden, so the menu offers only
 * querying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinToolTip;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Definition;
using Galaxy.Client.HP.Ds;


namespace Galaxy.Client.HP
{
    /// <summary>
    /// 帐册.料号
    /// </summary>
    public class Form_Book_Article : frmQueryFormBase
    {
        /// <summary>
        /// Filled by Bills and read by QueryBills; for HS searches QueryBills also rewrites its
        /// values in place.
        /// </summary>
        string[] R;//批量查询
        private System.Windows.Forms.BindingSource bookArtBindingSource;
        private Galaxy.Client.HP.Ds.Book_Art book_Art;
        private System.ComponentModel.IContainer components = null;

        public Form_Book_Article()
        {
            InitializeComponent();
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_Book_Article.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Book_Article.frmBookQueryCondition";
            InitForm(false);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // These four buttons are hidden after InitForm has run.
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            // Bills handles the click, and the item reuses the query button's image.
            _formFX.MenuQueryButton.DropDownItems.Add("批量查询", _formFX.MenuQueryButton.Image, Bills);
        }
        /// <summary>
        /// Opens the batch-query dialog, then runs one lookup per entered value.
        /// </summary>
        void Bills(object sender, EventArgs e)
        {
            Form_BatchQuery form = new Form_BatchQuery("料号,项号,HS");
            R = form.BatchQuery();
            // If R comes back null or empty, reading R[0] throws inside QueryBills' try, so the
            // error is reported instead of escaping.
            QueryBills();
        }
        private void QueryBills()
        {
            try
            {
                // Only this table is cleared here, while QueryData clears the whole dataset.
                book_Art.v_帐册_料号.Clear();
                // R[0] holds the chosen field name ("料号", "项号" or "HS"); R[1..] are the values. A
                // 10-digit code ending in "00" is cut to 8 digits, e.g. "8471300000" becomes
                // "84713000", so it matches the shorter code.
                if (R[0] == "HS")//10位HS以00结尾时截为8位
                {
                    for (int i = 1; i < R.Length; i++)
                    {
                        if (R[i].Trim().Length==10)
                        {
                            if (R[i].Substring(8)=="00")
                            {
                                R[i] = R[i].Substring(0,8);
                            }
                        }
                    }
                }
                for (int j = 1; j < R.Length; j++)
                {
                    // Each value is XML-escaped because it is placed inside an attribute of the
                    // condition XML.
                    string where = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", R[0], SecurityElement.Escape(R[j]));
                    // Built the same way as in QueryData, except that the condition holds a single
                    // field and value.
                    AK.SqlInfo info = new AK.SqlInfo();
                    info.ExSql = "select * from v_帐册_料号 ";
                    info.TableName = "v_帐册_料号";
                    info.QueryCondition = where;
                    info.AndWH = false;
                    info.Key = "";
                    info.ChildSqlInfo = new List<AK.SqlInfo>();
                    int count = book_Art.v_帐册_料号.Count;
                    // Runs one query per value and keeps the rows already loaded, which is why the
                    // table is cleared once before the loop, not here.
                    AK.ExecuteSqlWithXmlSchema_SaveCurrent(book_Art, info);
                    // A value counts as not found when the row count is unchanged after its query.
                    // Rows fetched by an earlier value don't affect this check.
                    if (book_Art.v_帐册_料号.Rows.Count == count)
                        ApplicationManagement.ReportError(string.Format("{0}没有找到！",R[j]));
                    // Lets the window repaint between queries during a long batch.
                    Application.DoEvents();
                }

                // Runs after all the queries so every 8-digit code is shown padded to 10 digits,
                // e.g. "84713000" becomes "8471300000".
                foreach (Ds.Book_Art.v_帐册_料号Row dr in book_Art.v_帐册_料号.Rows)
                {
                    if (dr.HS.Trim().Length==8)
                    {
                        dr.HS = dr.HS.Trim().PadRight(10,'0');
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining values, but rows loaded by earlier values stay
                // in the grid.
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        /// <summary>
        /// 数据查询方法
        /// </summary>
        protected override void QueryData()
        {
            // A normal query replaces every previous result, including batch results.
            book_Art.Clear();
            AK.SqlInfo info = new AK.SqlInfo();
            info.ExSql = "select * from v_帐册_料号 ";
            info.TableName = "v_帐册_料号";
            info.QueryCondition = _strQueryCondition;
            info.AndWH = false;
            info.Key = "";
            info.ChildSqlInfo = new List<AK.SqlInfo>();
            // The non-saving call is enough here because the dataset was just cleared.
            AK.ExecuteSqlWithXmlSchema(book_Art, info);
        }

        /// <summary>
        /// Disposes the designer-created components, such as the binding source, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to the v_帐册_料号 table and orders the columns 项号, 品名, 规格, 单位, 料号, HS. The
        /// BeginInit and EndInit calls bracket the setup so the grid, dataset and binding source
        /// apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_帐册_料号", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("料号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HS");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.book_Art = new Galaxy.Client.HP.Ds.Book_Art();
            this.bookArtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.book_Art)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookArtBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_帐册_料号";
            this.ultGrid.DataSource = this.bookArtBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 179;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 195;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 130;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(909, 498);
            // 
            // book_Art
            // 
            this.book_Art.DataSetName = "Book_Art";
            this.book_Art.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bookArtBindingSource
            // 
            this.bookArtBindingSource.DataSource = this.book_Art;
            this.bookArtBindingSource.Position = 0;
            // 
            // Form_Book_Article
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 498);
            this.Name = "Form_Book_Article";
            this.Text = "帐册.料号";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.book_Art)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookArtBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
