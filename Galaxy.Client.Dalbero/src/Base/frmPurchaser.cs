/*
 * Keeps a grid bound to a typed DataSet that a server query fills, and routes the shared toolbar's
 * new, edit, delete, query and refresh buttons to handlers here. A query runs in two steps: the
 * condition form collects criteria and calls back, the criteria are stored as XML, and that XML
 * goes with the DataSet schema to the query method, whose XML reply replaces the table's rows.
 * Refresh reuses the stored criteria, or opens the condition form when there are none yet. Delete
 * sends the row key with the current user and company IDs, and removes the grid row only after
 * that request succeeds.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Dalbero.Base
{
	/// <summary>
	/// Lists purchase requesters fetched from the server; add, edit and delete all require the
	/// "dalbero.维护采购申请人" permission, checked before any dialog or request.
	/// </summary>
	public class frmPurchaser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Key under which GridFX loads the saved column layout for ultraGrid in the constructor.
		/// </summary>
		private const string _strGridStyleName = "Galaxy.Client.Dalbero.Product.frmPurchaser.ultGrid";
		private const string _strTableName = "Purchaser";
		/// <summary>
		/// Column whose cell text identifies a row; edit and delete do nothing when this text is
		/// empty.
		/// </summary>
		private const string _strPrimaryKey = "pc_ID";
		private const string _strConditionKey = "Dalbero.Product.frmPurchaser";
		private const string _strQueryMethod = "Galaxy.Server.Dalbero.Purchaser.Query";
		private const string _strDeleteMethod = "Galaxy.Server.Dalbero.Purchaser.Delete";
		private const string _strRemarkCategory = "远山采购";

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private DS_Purchaser dS_Purchaser;
		private FormFX _formFX;
		private ConditionForm _frmQueryCondition;
		/// <summary>
		/// Condition XML from the last condition-form callback; while it is empty, Refresh opens
		/// the condition form instead of querying.
		/// </summary>
		private string _strQueryCondition = string.Empty;
		private string _strAttachCondition = string.Empty;

		public frmPurchaser()
		{
			InitializeComponent();
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;

			this._formFX = new FormFX(this.ultraGrid, true, true);
			this._formFX.MenuNewButton.Click += new System.EventHandler(this.NewButton_Click);
			this._formFX.MenuEditButton.Click += new System.EventHandler(this.EditButton_Click);
			this._formFX.MenuDeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			this._formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
			this._formFX.MenuRefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);

			// Runs after InitializeComponent, so the grid's band and columns already exist when
			// the saved style is applied.
			GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultraGrid);
			this.ultraGrid.DisplayLayout.Override.DefaultRowHeight = 25;
		}

		private void NewButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				Galaxy.Client.Dalbero.Common.App.HasPermissionWithException("dalbero.维护采购申请人");
				// Passes null where EditButton_Click passes the active row.
				using (Galaxy.Client.Dalbero.Base.frmPurchaserEdit frmEdit = new Galaxy.Client.Dalbero.Base.frmPurchaserEdit(null))
				{
					frmEdit.ShowDialog();
				}
			}
			catch (Exception except)
			{
				// Any exception, including a failed permission check, is shown as a warning
				// instead of leaving the event handler.
				ApplicationManagement.ReportWarning(except.Message);
			}
		}

		private void EditButton_Click(object sender, System.EventArgs e)
		{
			Galaxy.Client.Dalbero.Base.frmPurchaserEdit frmEdit;
			try
			{
				Galaxy.Client.Dalbero.Common.App.HasPermissionWithException("dalbero.维护采购申请人");
				// With no active row this line throws, and the catch below shows the exception's
				// message as a warning.
				if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
				{
					frmEdit = new Galaxy.Client.Dalbero.Base.frmPurchaserEdit(this.ultraGrid.ActiveRow);
					frmEdit.ShowDialog();
					frmEdit.Dispose();
				}
			}
			catch (Exception except)
			{
				ApplicationManagement.ReportWarning(except.Message);
			}
		}

		private void DeleteButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The confirmation is asked before the permission check, so a user without the
				// permission is still asked first.
				if (!ApplicationManagement.ReportQuestion(this, "确定要删除此供应商？"))
				{
					return;
				}
				Galaxy.Client.Dalbero.Common.App.HasPermissionWithException("dalbero.维护采购申请人");
				if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
				{
					string result = String.Empty;
					ValueHelper vh = new ValueHelper();
					vh.SetValue("ID", this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text);
					vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
					vh.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
					// If the request fails the handler returns here, and the grid row stays in
					// place.
					if (!RequestManagement.SendRequest(out result, "删除记录", _strDeleteMethod, vh.GetXml(), true))
					{
						return;
					}
					// Delete(false) removes the row without the grid's own prompt; it changes only
					// the bound DataSet, because the server delete has already run.
					this.ultraGrid.ActiveRow.Delete(false);
				}				
			}
			catch (Exception except)
			{
				ApplicationManagement.ReportWarning(except.Message);
			}
		}

		/// <summary>
		/// Callback from ConditionForm: it closes the form, stores the chosen criteria as XML and
		/// runs the query at once.
		/// </summary>
		private void ConditionQueryButton_Click(ConditionCreator frm)
		{
			if (this._frmQueryCondition != null)
			{
				this._frmQueryCondition.Close();
			}
			this._strQueryCondition = frm.GetXml();
			this.QueryData();
		}

		private void QueryData()
		{
			string strTableName = this.dS_Purchaser.Tables[0].TableName;
			string strResult = string.Empty;
			ValueHelper vh = new ValueHelper();
			vh.SetValue("dsXML", this.dS_Purchaser.GetXmlSchema());
			vh.SetValue("ConditionXML", this._strQueryCondition);
			vh.SetValue("AttachCondition", this._strAttachCondition);
			if (!RequestManagement.SendRequest(out strResult, "查询信息", _strQueryMethod, vh.GetXml(), true))
			{
				return;
			}
			// Rows are cleared only after a successful request, so a failed query leaves the
			// previous rows on screen.
			this.dS_Purchaser.Tables[_strTableName].Clear();
			this.dS_Purchaser.ReadXml(new StringReader(strResult));
			// VisibleRowCount counts the rows the grid shows after loading, not the raw row count
			// in the DataSet.
			FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultraGrid.Rows.VisibleRowCount.ToString()));
		}

		private void QueryButton_Click(object sender, System.EventArgs e)
		{
			this._frmQueryCondition = new ConditionForm(_strConditionKey, new ConditionEventHandler(this.ConditionQueryButton_Click));
			this._frmQueryCondition.ShowForm();
		}

		private void RefreshButton_Click(object sender, System.EventArgs e)
		{
			// An empty condition means no query has run yet, so the user is asked for criteria
			// first.
			if (this._strQueryCondition == string.Empty)
			{
				QueryButton_Click(null, null);
			}
			else
			{
				this.QueryData();
			}
		}

		/// <summary>
		/// Raised by the always-visible button in the pc_ID column, which opens the same edit
		/// dialog as the menu.
		/// </summary>
		private void ultraGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			this.EditButton_Click(null, null);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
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
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Purchaser", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_FullName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_EMail");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_Mobile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_Telephone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_Fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn column_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_Remark");
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dS_Purchaser = new Galaxy.Client.Dalbero.Base.DS_Purchaser();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Purchaser)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGrid
			// 
			this.ultraGrid.DataMember = "Purchaser";
			this.ultraGrid.DataSource = this.dS_Purchaser;
			band_0.Columns.AddRange(new object[] {
			column_0,
			column_1,
			column_2,
			column_3,
			column_4,
			column_5,
			column_6});
			column_0.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			column_0.Header.VisiblePosition = 0;
			column_0.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			column_0.Width = 77;
			column_1.Header.VisiblePosition = 1;
			column_2.Header.VisiblePosition = 2;
			column_3.Header.VisiblePosition = 3;
			column_4.Header.VisiblePosition = 4;
			column_5.Header.VisiblePosition = 5;
			column_6.Header.VisiblePosition = 6;
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(band_0);
			this.ultraGrid.Location = new System.Drawing.Point(120, 111);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(550, 185);
			this.ultraGrid.TabIndex = 0;
			this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_ClickCellButton);
			// 
			// dS_Purchaser
			// 
			this.dS_Purchaser.DataSetName = "DS_Purchaser";
			this.dS_Purchaser.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmPurchaser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(775, 475);
			this.Controls.Add(this.ultraGrid);
			this.Name = "frmPurchaser";
			this.Text = "采购申请人管理";
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Purchaser)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
