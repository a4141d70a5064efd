/*
 * Lets an operator pick a warehouse and manage which users are linked to it. Init fills the combo
 * box with warehouse names and the right grid with users holding a fixed role. Choosing a
 * warehouse reloads the left grid through ShowWHUser. Clicking a button cell in either grid sends
 * a four-pair name/value array, turned into XML, to the sp_WH2User_Edit procedure, and refreshes
 * the left grid on success. The trimmed combo box text is the shared warehouse key used by the
 * query and by both procedure calls.
 */
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.NORVANIX
{
    public class Form_User2WH : Form
	{
		private IContainer components;

		private GroupBox groupBox1;

		private ComboBox CWH;

		private UltraGrid Grid;

		private UltraGrid Grid1;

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
			this.groupBox1 = new GroupBox();
			this.CWH = new ComboBox();
			this.Grid = new UltraGrid();
			this.Grid1 = new UltraGrid();
			this.groupBox1.SuspendLayout();
			this.Grid.BeginInit();
			this.Grid1.BeginInit();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.CWH);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(200, 84);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "选择仓库";
			this.CWH.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CWH.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.CWH.FormattingEnabled = true;
			this.CWH.Location = new Point(22, 30);
			this.CWH.Name = "CWH";
			this.CWH.Size = new Size(153, 27);
			this.CWH.TabIndex = 2;
			this.CWH.SelectedIndexChanged += new EventHandler(this.CWH_SelectedIndexChanged);
			this.Grid.Location = new Point(12, 102);
			this.Grid.Name = "Grid";
			this.Grid.Size = new Size(200, 451);
			this.Grid.TabIndex = 3;
			this.Grid.Text = "可以操作的人员";
			this.Grid.ClickCellButton += new CellEventHandler(this.Grid_ClickCellButton);
			this.Grid1.Location = new Point(219, 102);
			this.Grid1.Name = "Grid1";
			this.Grid1.Size = new Size(200, 451);
			this.Grid1.TabIndex = 4;
			this.Grid1.Text = "可以选择的人员";
			this.Grid1.ClickCellButton += new CellEventHandler(this.Grid1_ClickCellButton);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(431, 573);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.Grid);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_User2WH";
			this.Text = "仓库使用人员设置";
			base.Activated += new EventHandler(this.Form_User2WH_Activated);
			this.groupBox1.ResumeLayout(false);
			this.Grid.EndInit();
			this.Grid1.EndInit();
			base.ResumeLayout(false);
		}

		public Form_User2WH()
		{
			this.InitializeComponent();
			this.Init();
		}

		/// <summary>
		/// Errors are passed to ApplicationManagement.ReportError rather than thrown, so the
		/// constructor still finishes with a partly filled form.
		/// </summary>
		public void Init()
		{
			try
			{
				System.Data.DataTable dataTable = ClsNORVANIX.SetWHCategory();
				foreach (System.Data.DataRow dataRow in ((System.Data.DataTable)dataTable).Rows)
				{
					// Only the first column of each row is used, trimmed, and that text later
					// becomes the warehouse key.
					this.CWH.Items.Add(((object)dataRow[0]).ToString().Trim());
				}
				dataTable = UserManagement.GetUsersByRole("NORVANIX.使用IKEA系统人员");
				((UltraGridBase)this.Grid1).DataSource = (object)dataTable;
				// Layout changes run only when there are rows, since Rows[0] exists only then.
				if (((System.Data.DataTable)dataTable).Rows.Count > 0)
				{
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[0].Hidden = true;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[0].LockedWidth = true;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[1].Hidden = true;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[1].LockedWidth = true;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[2].Width = 120;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[2].LockedWidth = true;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[2].Style = ColumnStyle.Button;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[2].ButtonDisplayStyle = ButtonDisplayStyle.Always;
					((UltraGridBase)this.Grid1).DisplayLayout.Bands[0].Columns[2].Header.Caption = "可选人员";
					((UltraGridBase)this.Grid1).Rows[0].Height = 25;
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportError(ex.Message);
			}
		}

		private void CWH_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Grid.Text = "可以在" + this.CWH.Text.Trim() + "操作的人员";
			this.ShowWHUser();
		}

		private void ShowWHUser()
		{
			string text = "SELECT t_WH2User.ID, t_UserInfo.UserName AS 使用人员 FROM t_WH2User INNER JOIN t_UserInfo ON t_WH2User.UserID = t_UserInfo.UserID";
			// Single quotes are doubled so a name like O'Hara becomes O''Hara inside the SQL
			// literal.
			text = text + " WHERE (t_WH2User.WareHouse = '" + this.CWH.Text.Trim().Replace("'", "''") + "')";
			System.Data.DataTable dataTable = ClsNORVANIX.ExecuteSql(text, true);
			((UltraGridBase)this.Grid).DataSource = (object)dataTable;
			// The same guard as in Init, because Rows[0] is read below.
			if (((System.Data.DataTable)dataTable).Rows.Count > 0)
			{
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[0].Hidden = true;
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[0].LockedWidth = true;
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[1].Width = 120;
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[1].LockedWidth = true;
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[1].Style = ColumnStyle.Button;
				((UltraGridBase)this.Grid).DisplayLayout.Bands[0].Columns[1].ButtonDisplayStyle = ButtonDisplayStyle.Always;
				((UltraGridBase)this.Grid).Rows[0].Height = 25;
			}
		}

		private void Grid1_ClickCellButton(object sender, CellEventArgs e)
		{
			if (this.CWH.Text.Trim() != "")
			{
				// ID is "0" here, while the left grid's handler sends the clicked row's ID.
				string[,] array = new string[4, 2];
				array[0, 0] = "ID";
				array[0, 1] = "0";
				array[1, 0] = "WH";
				array[1, 1] = this.CWH.Text.Trim();
				array[2, 0] = "UserID";
				// Cells[0] is the first column of the role table, which Init hides, taken as the
				// user ID.
				array[2, 1] = ((object)e.Cell.Row.Cells[0].Value).ToString().Trim();
				array[3, 0] = "OPUserID";
				array[3, 1] = UserManagement.CurrentUser.UserId;
				string xml = ClsNORVANIX.CreateXMlBYArray(array);
				if (ClsNORVANIX.ExecuteSP("sp_WH2User_Edit", xml))
				{
					this.ShowWHUser();
					return;
				}
				MessageBox.Show("添加失败！");
				return;
			}
			else
			{
				MessageBox.Show("先选择仓库！");
			}
		}

		private void Grid_ClickCellButton(object sender, CellEventArgs e)
		{
			// The left grid only has rows after a warehouse is chosen, because ShowWHUser is what
			// fills it.
			string[,] array = new string[4, 2];
			array[0, 0] = "ID";
			// This is the t_WH2User.ID column that ShowWHUser hides.
			array[0, 1] = ((object)e.Cell.Row.Cells[0].Value).ToString().Trim();
			array[1, 0] = "WH";
			array[1, 1] = this.CWH.Text.Trim();
			array[2, 0] = "UserID";
			array[2, 1] = UserManagement.CurrentUser.UserId;
			array[3, 0] = "OPUserID";
			array[3, 1] = UserManagement.CurrentUser.UserId;
			string xml = ClsNORVANIX.CreateXMlBYArray(array);
			if (ClsNORVANIX.ExecuteSP("sp_WH2User_Edit", xml))
			{
				this.ShowWHUser();
				return;
			}
			MessageBox.Show("添加失败！");
		}
		private void Form_User2WH_Activated(object sender, EventArgs e)
		{
			// The main form's status text is cleared each time this form becomes active.
			ClsNORVANIX2.SetMainFormStatusText("");
		}
	}
}
