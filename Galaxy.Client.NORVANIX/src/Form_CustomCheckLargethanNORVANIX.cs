/*
 * Shows rows from one of two database views in a grid, filtered to the logged-on warehouse. A
 * FormFX helper wraps the grid. The constructor hides most of its menu buttons and repurposes New
 * and Edit to run the two queries. Both queries load into the same typed table the grid is bound
 * to, so the grid shows whichever query ran last. On Shown, if no warehouse is set,
 * ClsNORVANIX.InitLogonWH is called, and the form disposes itself when that returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.IO;

namespace Galaxy.Client.NORVANIX
{
	/// <summary>
	/// Form_CustomCheckLargethanNORVANIX 的摘要说明。
	/// </summary>
	public class Form_CustomCheckLargethanNORVANIX : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
		private DS_CustomLTIKEA_New dS_CustomLTIKEA_New1;
        /// <summary>
        /// The remaining menu buttons of this helper are the only way this form loads data.
        /// </summary>
        private Environment.Common.FormFX f;

		public Form_CustomCheckLargethanNORVANIX()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();


            f = new Environment.Common.FormFX(this.Grid, true, true);
            f.MenuColumnChooserButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuGraphicExampleButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuQueryButton.Visible = false;
            f.MenuRefreshButton.Visible = false;
            f.MenuNewButton.Text = "出库海关确认晚于宜家确认30天";
            f.MenuEditButton.Text = "入库海关未确认宜家已确认";

            // Edit runs the second view's query and New runs the first.
            f.MenuEditButton.Click += new EventHandler(selectRst入库宜家确认海关未确认);
            f.MenuNewButton.Click+=new EventHandler(selectRst);
            Grid.Dock = DockStyle.Fill;
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// Clear empties the data set first, so repeated clicks replace the rows instead of adding
        /// to them.
        /// </summary>
        private void selectRst(object sender, EventArgs e) 
		{
            dS_CustomLTIKEA_New1.Clear();
            string sql = @"SELECT 天数差,发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";

            sql += @" IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID FROM vi_海关确认晚于IKEA确认N天";
            // Single quotes are doubled to keep the value inside the SQL literal, so O'Hare
            // becomes O''Hare. A null warehouse is sent as an empty string.
            sql += @" where 仓库='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";
            // For this one warehouse only, rows are limited to a fixed start date and one business
            // type is excluded.
            if (ClsNORVANIX.LogonWH == "松江仓库")
            {
                sql += @" and IKEA库存确认时间>='2009-12-23' and 业务类别<>'进口'";
            }
            string rst = ClsNORVANIX.ExecuteSqlWithXmlSchema( sql, dS_CustomLTIKEA_New1.GetXmlSchema(), "vi_海关确认晚于IKEA确认N天");

            // An empty result leaves the grid empty after the earlier Clear.
            if (rst != string.Empty)
            {
                dS_CustomLTIKEA_New1.vi_海关确认晚于IKEA确认N天.ReadXml(new StringReader(rst));
            }          
		}
        /// <summary>
        /// Same shape as selectRst, but it queries a different view, uses another fixed date and
        /// has no business-type clause. Results are requested under the first view's table name so
        /// they load into the table the grid is bound to.
        /// </summary>
        private void selectRst入库宜家确认海关未确认(object sender, EventArgs e)
        {
            dS_CustomLTIKEA_New1.Clear();
            string sql = @"SELECT 天数差,发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间,";

            sql += @" IKEA库存确认时间, 帐册项号, 业务类别,ContainerNo,CSMID FROM vi_入库宜家确认海关未确认";
            sql += @" where 仓库='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";
            if (ClsNORVANIX.LogonWH == "松江仓库")
            {
                sql += @" and IKEA库存确认时间>='2010-1-1'";
            }
            string rst = ClsNORVANIX.ExecuteSqlWithXmlSchema(sql, dS_CustomLTIKEA_New1.GetXmlSchema(), "vi_海关确认晚于IKEA确认N天");

            if (rst != string.Empty)
            {
                dS_CustomLTIKEA_New1.vi_海关确认晚于IKEA确认N天.ReadXml(new StringReader(rst));
            }  
        }
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_海关确认晚于IKEA确认N天", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("天数差");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("料号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关库存确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA库存确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HS代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomCheckTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_CustomLTIKEA_New1 = new Galaxy.Client.NORVANIX.DS_CustomLTIKEA_New();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomLTIKEA_New1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_海关确认晚于IKEA确认N天";
            this.Grid.DataSource = this.dS_CustomLTIKEA_New1;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 49;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Width = 134;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Width = 90;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Width = 81;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Width = 79;
            ultraGridColumn15.Header.VisiblePosition = 6;
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn18.Width = 78;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Width = 99;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn19,
            ultraGridColumn21,
            ultraGridColumn14,
            ultraGridColumn20,
            ultraGridColumn17,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn23,
            ultraGridColumn18,
            ultraGridColumn22,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Location = new System.Drawing.Point(12, 35);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(757, 276);
            this.Grid.TabIndex = 0;
            // 
            // dS_CustomLTIKEA_New1
            // 
            this.dS_CustomLTIKEA_New1.DataSetName = "DS_CustomLTIKEA_New";
            this.dS_CustomLTIKEA_New1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_CustomCheckLargethanNORVANIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 369);
            this.Controls.Add(this.Grid);
            this.Name = "Form_CustomCheckLargethanNORVANIX";
            this.Text = "海关延时确认";
            this.Shown += new System.EventHandler(this.Form_CustomCheckLargethanNORVANIX_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomLTIKEA_New1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        private void Form_CustomCheckLargethanNORVANIX_Shown(object sender, EventArgs e)
        {
            // Only when no warehouse is set yet does the user get asked for one. If that fails,
            // the form is disposed before any query can run.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (ClsNORVANIX.InitLogonWH() == false)
                {
                    this.Dispose();
                    return;
                }
                else
                {
                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
                }
            }
        }

	}
}
