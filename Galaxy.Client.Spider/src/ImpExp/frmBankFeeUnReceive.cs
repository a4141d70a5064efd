/*
 * A read-only Windows Forms screen that fetches one table of records from the server and shows it
 * in a grid. The constructor wraps the grid in FormFX, hides the new, edit and delete buttons, and
 * sends both query and refresh to QueryData. QueryData empties the table, sends the DataSet's XML
 * schema to a server action, reads the reply into the same DataSet, rebinds the grid and reports
 * the visible row count in the main form's status bar.
 */
namespace Galaxy.Client.Spider.ImpExp
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBankFeeUnReceive : Form
    {
        private const string _strGridStyleName = "Galaxy.Client.Spider.ImpExp.BankFeeUnReceive.ultGrid";
        private IContainer components;
        private DataSet ds;
        private DataTable dtBankFeeUnReceive;
        private FormFX _formFX;
        private UltraGrid ultGrid;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;

        public frmBankFeeUnReceive()
        {
            this.InitializeComponent();
            this._formFX = new FormFX(this.ultGrid, true, true);
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
        }


        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }
         
        private void QueryData()
        {
            string strResult = "";
            string strAction = "Galaxy.Server.Spider.ImpExpQuery.QueryBankFeeUnReceive";
            // Clearing first stops ReadXml from adding the new rows on top of the previous result,
            // because the table has no primary key to merge on.
            this.ds.Tables["BankFeeUnReceive"].Clear();
            ValueHelper helper = new ValueHelper();
            // The reply is read back into this same DataSet, so its element names must match the
            // BankFeeUnReceive table and the column names set in InitializeComponent.
            helper.SetValue("dsXML", this.ds.GetXmlSchema());

            // If the request fails, the table stays cleared and the status text is not updated.
            if (!RequestManagement.SendRequest(ref strResult, "查询银行购汇手续费垫付", strAction, helper.GetXml(), true))
            {
                return;
            }

            this.ds.ReadXml(new System.IO.StringReader(strResult));
            this.ultGrid.SetDataBinding(this.ds, "BankFeeUnReceive");
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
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
        /// Columns four to seven are typed as double, int, DateTime and double, so ReadXml parses
        /// their values into those types. The first three columns default to string.
        /// </summary>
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
            this.ds = new DataSet();
            this.ultGrid = new UltraGrid();
            this.dtBankFeeUnReceive = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            ((ISupportInitialize)this.ds).BeginInit();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            ((ISupportInitialize)this.dtBankFeeUnReceive).BeginInit();
            base.SuspendLayout();
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dtBankFeeUnReceive });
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
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dashed;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(0x282, 0x237);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.dtBankFeeUnReceive.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7 });
            this.dtBankFeeUnReceive.TableName = "BankFeeUnReceive";
            this.dataColumn1.ColumnName = "部门";
            this.dataColumn2.ColumnName = "请款人";
            this.dataColumn3.ColumnName = "客户名称";
            this.dataColumn4.ColumnName = "垫款金额";
            this.dataColumn4.DataType = typeof(double);
            this.dataColumn5.ColumnName = "请款编号";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "请款日期";
            this.dataColumn6.DataType = typeof(DateTime);
            this.dataColumn7.ColumnName = "请款金额";
            this.dataColumn7.DataType = typeof(double);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x282, 0x237);
            base.Controls.Add(this.ultGrid);
            base.Name = "frmBankFeeUnReceive";
            this.Text = "银行购汇手续费垫付";
            ((ISupportInitialize)this.ds).EndInit();
            ((ISupportInitialize)this.ultGrid).EndInit();
            ((ISupportInitialize)this.dtBankFeeUnReceive).EndInit();
            base.ResumeLayout(false);
        }
    }
}
