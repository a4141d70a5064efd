/*
 * Imports carton counts from an .xls workbook and writes them onto the matching records on the
 * server. Double-clicking the file box picks a file, and its text decides whether the open button
 * is enabled. Opening reads every worksheet through Excel into the LoadingList table, adding
 * together rows that share the same Csm, ArtNo and Sup, and only a complete read enables the
 * import button. Import then looks up each row's detail ID, sends an sp_Update request with its
 * carton total, and records a status on the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
	public class Form_ESW_OutLoadingList : Form
	{
		public Form_ESW_OutLoadingList()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// If the dialog is cancelled, FileName becomes an empty string, and FileName_TextChanged
		/// then disables the open button.
		/// </summary>
		private void FileName_DoubleClick(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Excel|*.xls";
			openFileDialog.ShowDialog();
			this.FileName.Text = openFileDialog.FileName;
		}

		private void FileName_TextChanged(object sender, EventArgs e)
		{
			// The length check keeps Substring in range. Only text ending in "xls", in any case,
			// enables opening: "a.XLS" passes, while "a.xlsx" and the startup placeholder do not.
			if (this.FileName.Text.Length > 3)
			{
				if (this.FileName.Text.Substring(this.FileName.Text.Length - 3, 3).ToLower() == "xls")
				{
					this.button3.Enabled = true;
				}
				else
				{
					this.button3.Enabled = false;
				}
			}
			else
			{
				this.button3.Enabled = false;
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			object value = Missing.Value;
			Microsoft.Office.Interop.Excel.Application excelApplication = new Excel.Application();
			// Rows from an earlier file are cleared so that totals are not added onto them.
			this.dS_ESW_OutLoadingList.LoadingList.Clear();
			string sheetName = string.Empty;
			string rowN = string.Empty;
			try
			{
				Excel.Workbook workBook = excelApplication.Workbooks.Open(this.FileName.Text, value, value, value, value, value, value, value, value, value, value, value, value, value, value);
				foreach (Excel.Worksheet worksheet in workBook.Sheets)
				{
					sheetName = worksheet.Name;
					string csm = string.Empty;
					string articleNo = string.Empty;
					string sup = string.Empty;
					decimal num = 0m;
					// Data starts at row 4. A sheet ends at the first column-B cell whose trimmed
					// text is 5 characters or shorter, blanks included.
					int num2 = 4;
					csm = ((Excel.Range)worksheet.Cells[num2, 2]).Text.ToString().ToLower().Trim();
					while (csm.Length > 5)
					{
						rowN = num2.ToString();
						// Article numbers are padded to 8 characters ("1234" becomes "00001234")
						// so the keys match however the cell is formatted.
						articleNo = ((Excel.Range)worksheet.Cells[num2, 3]).Text.ToString().ToLower().Trim().PadLeft(8, '0');
						sup = ((Excel.Range)worksheet.Cells[num2, 4]).Text.ToString().ToLower().Trim();
						// A carton cell that is not a decimal throws here and lands in the catch,
						// which reports the current sheet and row.
						num = decimal.Parse(((Excel.Range)worksheet.Cells[num2, 5]).Text.ToString().ToLower().Trim());
						// Doubling the quotes keeps the filter expression valid for values that
						// contain apostrophes.
						DS_ESW_OutLoadingList.LoadingListRow[] array = this.dS_ESW_OutLoadingList.LoadingList.Select(string.Concat(new string[]
						{
							"Csm='",
							csm.Replace("'", "''"),
							"' and ArtNo='",
							articleNo.Replace("'", "''"),
							"' and Sup='",
							sup.Replace("'", "''"),
							"'"
						})) as DS_ESW_OutLoadingList.LoadingListRow[];
						if (array.Length == 0)
						{
							this.dS_ESW_OutLoadingList.LoadingList.AddLoadingListRow(csm, articleNo, sup, num, "");
						}
						else
						{
							// A duplicate key adds to the existing row, so cartons of 3 and 5 give
							// 8.
							array[0].Carton += num;
						}
						num2++;
						csm = ((Excel.Range)worksheet.Cells[num2, 2]).Text.ToString().ToLower().Trim();
					}
				}
				this.button1.Enabled = true;
			}
			catch (Exception ex)
			{
				// Rows read before the error stay in the table, but import stays disabled.
				MessageBox.Show("在读取sheet[" + sheetName + "]地第" + rowN + "行时发生错误", ex.Message);
				this.button1.Enabled = false;
			}
			finally
			{
				// Quitting in finally closes Excel whether the read succeeded or failed.
				excelApplication.Quit();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			foreach (DS_ESW_OutLoadingList.LoadingListRow loadingListRow in this.dS_ESW_OutLoadingList.LoadingList.Rows)
			{
				string text = "SELECT esw_BarBill_Dt_FormID FROM vi_ESW_BarBill_Detail_From WHERE";
				text = text + "  (CSMID = '" + loadingListRow.Csm.Replace("'", "''") + "') AND (categoryValue = - 1) AND (ArticleNo = '" + loadingListRow.ArtNo.Replace("'", "''") + "') AND (supplier = '" + loadingListRow.Sup.Replace("'", "''") + "')";
				// Only the first matching ID is used when several are returned.
				DataTable dataTable = ClsNORVANIX.ExecuteSql(text, true);
				if (dataTable.Rows.Count > 0)
				{
					string[,] a = new string[5, 2];
					a[0, 0] = "TableName";
					a[0, 1] = "t_ESW_BarBill_Detail_From";
					a[1, 0] = "TableIDFieldName";
					a[1, 1] = "esw_BarBill_Dt_FormID";
					a[2, 0] = "TableID";
					a[2, 1] = dataTable.Rows[0][0].ToString();
					a[3, 0] = "Field";
					a[3, 1] = "Carton";
					a[4, 0] = "FieldValue";
					a[4, 1] = loadingListRow.Carton.ToString();
					string[,] array = a;
					// The first failed update ends the loop, so later rows keep their previous
					// status.
					if (!this.UpdataCarton(array))
					{
						loadingListRow.status = "因错误终止";
						ApplicationManagement.ReportError("因错误终止！");
						return;
					}
					loadingListRow.status = "导入成功";
				}
				else
				{
					loadingListRow.status = "没有找到相关出库数据";
				}
			}
		}

		/// <summary>
		/// Returns true without sending anything when CreateXMlBYArray produces an empty string.
		/// Returns false after showing or reporting an error when the request fails or an exception
		/// is thrown.
		/// </summary>
		private bool UpdataCarton(string[,] A)
		{
			bool result;
			try
			{
				string text = ClsNORVANIX.CreateXMlBYArray(A);
				if (text != string.Empty)
				{
					ValueHelper valueHelper = new ValueHelper();
					valueHelper.SetValue("XML", text);
					valueHelper.SetValue("SPName", "sp_Update");
					string msg = string.Empty;
					if (!RequestManagement.SendRequest(out msg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", valueHelper.GetXml(), false))
					{
						MessageBox.Show(msg, "错误信息！");
						result = false;
					}
					else
					{
						result = true;
					}
				}
				else
				{
					result = true;
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportError(ex.Message);
				result = false;
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("LoadingList", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Csm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sup");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carton");
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.FileName = new System.Windows.Forms.TextBox();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dS_ESW_OutLoadingList = new DS_ESW_OutLoadingList();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((ISupportInitialize)(this.dS_ESW_OutLoadingList)).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.FileName);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.FlatStyle = FlatStyle.System;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(795, 63);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "选定出库装箱信息文件";
			this.button1.Enabled = false;
			this.button1.Location = new Point(693, 22);
			this.button1.Name = "button1";
			this.button1.Size = new Size(78, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "导入系统";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.button3.Enabled = false;
			this.button3.Location = new Point(594, 20);
			this.button3.Name = "button3";
			this.button3.Size = new Size(79, 26);
			this.button3.TabIndex = 1;
			this.button3.Text = "打开文件";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += this.button3_Click;
			this.FileName.BorderStyle = BorderStyle.FixedSingle;
			this.FileName.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.FileName.Location = new Point(19, 20);
			this.FileName.Multiline = true;
			this.FileName.Name = "FileName";
			this.FileName.ReadOnly = true;
			this.FileName.Size = new Size(552, 37);
			this.FileName.TabIndex = 0;
			this.FileName.Text = "双击鼠标选择文件";
			this.FileName.TextChanged += this.FileName_TextChanged;
			this.FileName.DoubleClick += this.FileName_DoubleClick;
			this.ultraGrid1.DataMember = "LoadingList";
			this.ultraGrid1.DataSource = this.dS_ESW_OutLoadingList;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 140;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 126;
			appearance.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 80;
			ultraGridBand.Columns.AddRange(new object[]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4
			});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.ultraGrid1.Location = new Point(0, 78);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new Size(795, 399);
			this.ultraGrid1.TabIndex = 6;
			this.ultraGrid1.Text = "ultraGrid1";
			this.dS_ESW_OutLoadingList.DataSetName = "DS_ESW_OutLoadingList";
			this.dS_ESW_OutLoadingList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(795, 479);
			base.Controls.Add(this.ultraGrid1);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_ESW_OutLoadingList";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ESW出库装箱信息";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)(this.ultraGrid1)).EndInit();
			((ISupportInitialize)(this.dS_ESW_OutLoadingList)).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components = null;

		private GroupBox groupBox1;

		private Button button1;

		private Button button3;

		private TextBox FileName;

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

		/// <summary>
		/// This table feeds ultraGrid1 and is shared by the open and import handlers.
		/// </summary>
		private DS_ESW_OutLoadingList dS_ESW_OutLoadingList;
	}
}
