/*
 * Shows the recipients of the logged-in user's company in a grid and opens edit and import dialogs
 * from it. The constructor sets the grid style and condition keys, calls base.InitForm, and then
 * adds an import button. QueryData fills the "收件人" table of ds, and the grid is bound to that
 * table through DataMember. New and Edit open frmReceiverEdit. On OK they reload through
 * RefreshButton_Click and then reselect the row by 收件人ID with Grid.GotoID, so the reload must come
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Galaxy.Client.Environment;
using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.Market.TELLERA
{
	using App = Galaxy.Client.Smart.App;
	using Base = Galaxy.Client.Smart.Base;
	public class frmReceiver : frmQueryFormBase
    {
        /// <summary>
        /// Key column used to find a row again after a refresh. It must match the "收件人ID" column of
        /// the dataset and view.
        /// </summary>
        const string strPrimaryKey = "收件人ID";

		/// <summary>
		/// Holds the single "收件人" table that ultGrid displays, and QueryData refills it.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.ComponentModel.IContainer components = null;

		public frmReceiver()
		{
			InitializeComponent();
            
            _strGridStyleName = "Aries.Market.TELLERA.frmReceiver.ultGrid";
            // Both keys are assigned before base.InitForm, so they already hold these values when
            // it runs.
            _strConditionKey = "Aries.Market.TELLERA.frmReceiver";

            base.InitForm(true);
            
            // The same text is passed as both arguments, and the returned button's Click is routed
            // to ImportButton_Click.
            _formFX.MenuFX.AddNewButton("导入收件人", "导入收件人").Click += new EventHandler(ImportButton_Click);
            
            Galaxy.Client.Smart.Grid.SetGridNormalStyle(ultGrid, true, false);
		}
 
        protected override void QueryData()
        {
            // Only recipients of the logged-in user's company are listed, sorted by customer,
            // recipient company and contact.
            _strAttachCondition = "所属公司ID=" + UserManagement.CurrentUser.UserCompanyIntID; 
            // For example, a UserCompanyIntID of 12 gives the condition "所属公司ID=12", which is
            // appended to the query on the view.
            SQL.QueryData(ds, "收件人", "v_telleraReceiver", _strAttachCondition, "客户名称,收件公司名称,联系人");
        }
   
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            // A new recipient opens the edit dialog with an empty ID, and outID supplies the new
            // key afterwards.
            using ( frmReceiverEdit f = new frmReceiverEdit(""))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Refresh first, because the new row only appears in the grid after the reload
                    // and GotoID could not find it before.
                    RefreshButton_Click(null,null);

                    string strNewID = f.outID;
                    Grid.GotoID(ultGrid, strPrimaryKey, strNewID);
                }
            }
        }

        protected override void EditButton_Click(object sender, EventArgs e)
        {
            // With no active row there is nothing to edit, so the button does nothing.
            if (ultGrid.ActiveRow != null)
            {
                // The int key is read as cell text, so the dialog and GotoID both receive a string
                // such as "57".
                string strEditID = ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
                using (frmReceiverEdit f = new frmReceiverEdit(strEditID))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        RefreshButton_Click(null, null);
                        // The edited row is reselected by its unchanged ID after the reload.
                        Grid.GotoID(ultGrid, strPrimaryKey, strEditID);
                    }
                }
            }
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a row works the same as the Edit button.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            EditButton_Click(null, null);
        }
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

        }
        private void ImportButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The import needs this permission. Without it an exception is thrown and the
                // catch below shows its message.
                App.HasPermissionWithException("Aries.Market.TELLERA.收件人");

                using (frmReceiverImport f = new frmReceiverImport())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
 
                    }
                }
            }
            catch (Exception ex)
            {
                // The message of any failure is shown here, whether it comes from the permission
                // check or from the import dialog, so the exception does not escape the click
                // handler.
                Base.ShowInfo(ex.Message);
            }
        }

		/// <summary>
		/// The components container is released only on an explicit dispose. The base form is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds a grid band whose column keys match the names of the dataTable1 columns, which is
		/// what the binding to ds and "收件人" needs. 收件人ID is typed int, and 更新时间 and 创建时间 are
		/// DateTime. The other columns keep the default string type. Only DoubleClickRow is wired
		/// to a handler.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("收件人", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收件人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收件公司名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收件公司税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮编");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("区域ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("搜索字符");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("省份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "收件人";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 137;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 186;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 113;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 82;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 133;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 52;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 82;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Width = 52;
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 55;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Width = 47;
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Width = 77;
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn19.Width = 75;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn20.Width = 93;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.ultGrid.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand1});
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(838, 414);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20});
            this.dataTable1.TableName = "收件人";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "收件人ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "收件公司名称";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "收件公司税号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "联系人";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "联系电话";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "邮编";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "地址";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "区域ID";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "自定义1";
            this.dataColumn13.ColumnName = "自定义1";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "更新人";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "更新时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "创建人";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "所属公司";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "搜索字符";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "省份";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "自定义2";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "自定义3";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "创建时间";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // frmTELLERAReceiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 414);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTELLERAReceiver";
            this.Text = "EMS收件人";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        
    }
}
