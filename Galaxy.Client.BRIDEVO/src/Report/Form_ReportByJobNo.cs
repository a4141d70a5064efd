/*
 * Loads rows of the v_Report_Inv view into the ReportJobNo typed dataset, which the grid shows
 * through a binding source, and then fills five derived count columns from each row's 报关项数. The
 * constructor runs designer setup, sets the grid style and condition keys, calls InitForm and
 * hides the new, edit and delete menu buttons. QueryData passes the current _strQueryCondition to
 * AK.ExecuteSqlWithXmlSchema, then recomputes the counts row by row. The Shown event calls
 * AK.LoginWH with the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Base;
namespace Galaxy.Client.BRIDEVO.Report
{
    public class Form_ReportByJobNo:frmQueryFormBase
    {
        private System.Windows.Forms.BindingSource reportJobNoBindingSource;
        private Ds.ReportJobNo reportJobNo;
        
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Report_Inv", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关项数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每单20项报关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每单20项每联单5项联单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每单20项每联单8项联单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每单50项报关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每单50项每联单8项联单数");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.reportJobNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportJobNo = new Galaxy.Client.BRIDEVO.Ds.ReportJobNo();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportJobNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportJobNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Report_Inv";
            this.ultGrid.DataSource = this.reportJobNoBindingSource;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Width = 69;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridColumn45.Header.VisiblePosition = 7;
            ultraGridColumn45.Width = 62;
            ultraGridColumn46.Header.VisiblePosition = 8;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.Width = 63;
            ultraGridColumn47.Header.VisiblePosition = 9;
            ultraGridColumn48.Header.VisiblePosition = 10;
            ultraGridColumn48.Width = 51;
            ultraGridColumn49.Header.VisiblePosition = 11;
            ultraGridColumn50.Header.VisiblePosition = 12;
            ultraGridColumn51.Header.VisiblePosition = 13;
            ultraGridColumn52.Header.VisiblePosition = 14;
            ultraGridColumn53.Header.VisiblePosition = 15;
            ultraGridColumn54.Header.VisiblePosition = 16;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance6.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(951, 426);
            // 
            // reportJobNoBindingSource
            // 
            this.reportJobNoBindingSource.DataSource = this.reportJobNo;
            this.reportJobNoBindingSource.Position = 0;
            // 
            // reportJobNo
            // 
            this.reportJobNo.DataSetName = "ReportJobNo";
            this.reportJobNo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ReportByJobNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 426);
            this.Name = "Form_ReportByJobNo";
            this.Text = "JobNo报表";
            this.Shown += new System.EventHandler(this.Form_ReportByJobNo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportJobNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportJobNo)).EndInit();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        public Form_ReportByJobNo() {
            InitializeComponent();
            this._strGridStyleName = "Galaxy.Client.BRIDEVO.Form_ReportByJobNo.ultGrid";
            this._strConditionKey = "Galaxy.Client.BRIDEVO.Form_ReportByJobNo.frmBookQueryCondition";
            InitForm(false);
            this.ultGrid.DisplayLayout .Override.DefaultRowHeight =25;
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
        }
        protected override void QueryData()
        {
            AK.SqlInfo sqlInfo = new AK.SqlInfo();
            sqlInfo.ExSql = "select * from v_Report_Inv ";
            sqlInfo.TableName = "v_Report_Inv";
            sqlInfo.QueryCondition = _strQueryCondition;
            sqlInfo.AndWH = true;
            sqlInfo.Key = "发票ID";
            sqlInfo.ChildSqlInfo = new List<AK.SqlInfo>();
            // Fills this.reportJobNo in place, so the loop below sees the fetched rows and the
            // bound grid shows their computed values.
            AK.ExecuteSqlWithXmlSchema(this.reportJobNo, sqlInfo);
            foreach (Ds.ReportJobNo.v_Report_InvRow i in this.reportJobNo.v_Report_Inv.Rows)
            {
                // Whole 20-item blocks, rounded up: 47 items gives ceil(2.35) = 3, and 0 items
                // gives 0.
                i.每单20项报关单数 = int.Parse(Math.Ceiling((decimal)i.报关项数 / 20).ToString());
                // Each full 20-item block counts 4, and the leftover items need ceil(rest/5): 47
                // items gives 2*4 + ceil(7/5) = 10.
                i.每单20项每联单5项联单数 = int.Parse(Math.Floor((decimal)i.报关项数 / 20).ToString()) * 4 + int.Parse(Math.Ceiling(((decimal)i.报关项数 - int.Parse(Math.Floor((decimal)i.报关项数/20).ToString()) * 20) /5).ToString());
                // Same split with 3 per full block and 8 per leftover: 47 gives 2*3 + ceil(7/8) =
                // 7.
                i.每单20项每联单8项联单数 = int.Parse(Math.Floor((decimal)i.报关项数 / 20).ToString()) * 3 + int.Parse(Math.Ceiling(((decimal)i.报关项数 - int.Parse(Math.Floor((decimal)i.报关项数/20).ToString()) * 20) /8).ToString());
                i.每单50项报关单数 = int.Parse(Math.Ceiling((decimal)i.报关项数 /50).ToString());
                // 7 per full 50-item block plus ceil(rest/8): 47 gives 0 + ceil(47/8) = 6.
                i.每单50项每联单8项联单数 = int.Parse(Math.Floor((decimal)i.报关项数 /50).ToString()) * 7 + int.Parse(Math.Ceiling(((decimal)i.报关项数 - int.Parse(Math.Floor((decimal)i.报关项数/50).ToString()) * 50) /8).ToString());
            }
        }
        private void Form_ReportByJobNo_Shown(object sender, EventArgs e)
        {
            AK.LoginWH(sender as Form);
        }
    }
}
