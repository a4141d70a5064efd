/*
 * Shows a modal picker of accompanying documents with checkboxes and writes the checked ones back
 * into the caller's text editor as a semicolon-separated list. The category passed to ShowForm
 * chooses between the import and the export note table. InitForm must fill the grid's table before
 * LoadData pre-checks the rows that match the editor's current text. The save button joins the
 * checked rows and closes the dialog with OK.
 */
using System;
using Galaxy.Client.NebulaCommon;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Galaxy.Client.Helix.CIQ {
	public class frmNote : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit {
		string category;
		Infragistics.Win.UltraWinEditors.UltraTextEditor ed;
		
		#region 窗体设计器生成的代码
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
		private System.Data.DataSet dS;
		private System.Data.DataTable Notes;
		private System.Data.DataColumn 单据类型;
		private System.Data.DataColumn 选择;
		#endregion
		
		public frmNote(Infragistics.Win.UltraWinEditors.UltraTextEditor _TxtEditor) {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			ed = _TxtEditor;
		}
		
		public override System.Windows.Forms.DialogResult ShowForm(params string[] args) {
			// args needs at least one element, or this line throws.
			category = args[0];
			//
			InitEvent();
			//
			InitForm();
			//
			LoadData();
			//
			return this.ShowDialog();
		}
		
		private void LoadData() {
			string[] _Notes = ed.Text.Split(';');
			foreach (string _Note in _Notes) {
				// Doubling single quotes keeps the filter expression valid. A segment that matches
				// no row is not checked, so it is dropped on save.
				DataRow[] _DataRows = dS.Tables[0].Select("单据类型='"+ _Note.Replace("'", "''") + "'");
				if (_DataRows.Length == 1) {
					_DataRows[0]["选择"] = true;
				}
			}
		}
		
		private void InitEvent() {
			AddButton("保存",()=>{this.SaveData();});
		}
		
		private void InitForm() {
			string _strSQL = string.Empty;
			if (category == "入境") {
				_strSQL = "SELECT   x_name,x_code FROM iqt.CiqS_C_Imp_Note";
			} else {
				_strSQL = "SELECT   X_Name,X_Code FROM iqt.CiqS_C_Exp_Note";
			}
			foreach (System.Data.DataRow dr in DBNebula.GetDataTable(_strSQL).Rows) {
				// A row with code " A1 " and name "Fee" becomes "[A1]Fee", which is the same text
				// that LoadData matches and SaveData writes.
				dS.Tables[0].Rows.Add(new object[] {"[" + dr["x_code"].ToString().Trim() + "]" + dr["x_name"].ToString().Trim(),false});
			}
		}
		
		private void SaveData() {
			// Commits the pending cell edit, so that the last checkbox click is counted by the
			// Select below.
			Grid.UpdateData();
			try {
				string _Notes = string.Empty;
				// With "[A1]Fee" and "[B2]Tax" checked, the result is "[A1]Fee;[B2]Tax". With none
				// checked, it is an empty string.
				DataRow[] _DataRows = dS.Tables[0].Select("选择=True");
				foreach (DataRow dr in _DataRows) {
					if (_Notes == string.Empty) {
						_Notes = _Notes + dr["单据类型"].ToString();
					} else {
						_Notes = _Notes + ";" + dr["单据类型"].ToString();
					}
				}
				ed.Text = _Notes;
				this.DialogResult = DialogResult.OK;
			} catch (Exception ex) {
				App.ShowError(ex.Message);
			}
		}
		
		#region 释放资源
		
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Windows 窗体设计器生成的代码
		// 注意: 以下过程是 Windows 窗体设计器所必需的
		// 可使用 Windows 窗体设计器修改此过程。
		// 不要使用代码编辑器修改它。
		private void InitializeComponent() {
			Infragistics.Win.UltraWinGrid.UltraGridBand gridDand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes",-1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单据类型");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选择");
			this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dS = new System.Data.DataSet();
			this.Notes = new System.Data.DataTable();
			this.单据类型 = new System.Data.DataColumn();
			this.选择 = new System.Data.DataColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Notes)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Grid);
			this.panel1.Size = new System.Drawing.Size(399, 389);
			this.panel1.Controls.SetChildIndex(this.Grid, 0);
			// 
			// Grid
			// 
			this.Grid.DataMember = "Notes";
			this.Grid.DataSource = this.dS;
			gridColumn1.Header.VisiblePosition = 1;
			gridColumn1.Width = 183;
			gridColumn2.Header.VisiblePosition = 0;
			gridColumn2.Width = 64;
			gridDand1.Columns.AddRange(new object[] {gridColumn1,gridColumn2});
			this.Grid.DisplayLayout.BandsSerializer.Add(gridDand1);
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.Location = new System.Drawing.Point(0,0);
			this.Grid.Name = "Grid";
			this.Grid.Size = new System.Drawing.Size(395,359);
			this.Grid.TabIndex = 1;
			this.Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
			this.Grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
			// 
			// dS
			// 
			this.dS.DataSetName = "NewDataSet";
			this.dS.Tables.AddRange(new System.Data.DataTable[] {this.Notes});
			// 
			// Notes
			// 
			this.Notes.Columns.AddRange(new System.Data.DataColumn[] {this.单据类型,this.选择});
			this.Notes.TableName = "Notes";
			// 
			// 单据类型
			// 
			this.单据类型.Caption = "单据类型";
			this.单据类型.ColumnName = "单据类型";
			this.单据类型.ReadOnly = true;
			// 
			// 选择
			// 
			this.选择.Caption = "选择";
			this.选择.ColumnName = "选择";
			this.选择.DataType = typeof(bool);
			// 
			// frmNote
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F,14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(399,421);
			this.Name = "frmNote";
			this.Text = "随附单据";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Notes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void Grid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
			// A DBNull value turns into an empty string, so the row stays white.
			if (e.Row.Cells["选择"].Value.ToString() == "True") {
				e.Row.Appearance.BackColor = Color.Pink;
			} else
				e.Row.Appearance.BackColor = Color.White;
		}
	}
}
