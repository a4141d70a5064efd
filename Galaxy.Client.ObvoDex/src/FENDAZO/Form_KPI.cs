/*
 * Shows shipment status rows from obvodex.NORVIREL_总动态表 for an arrival-date range in an
 * Infragistics grid, and writes single cell edits back to obvodex.FENDAZO_Shipment_Sub_Batch by
 * row ID. QueryData builds the SQL and refills the typed dataset that the grid is bound to. Three
 * grid handlers then work together: BeforeCellUpdate blocks edits on locked rows, AfterCellUpdate
 * saves date and text columns, and ClickCellButton opens remarks or toggles the broker lock. The
 * broker permission, read once when the form is built, decides which columns are read-only, how
 * rows are filtered and which way the lock may be toggled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
namespace Galaxy.Client.ObvoDex.FENDAZO
{
    using Base = Galaxy.Client.Smart.Base;
    using EnumUserType = Galaxy.Client.Environment.UserType;
    /// <summary>
    /// The grid, the quick-query panel, _formFX, _strPrimaryKey and _strRemarkCategory used below
    /// are inherited from frmQuery.
    /// </summary>
    public class Form_KPI : frmQuery
    {
        /// <summary>
        /// Built in the constructor from chkDT, dtFrom and dtTo; QueryData asks it for the
        /// arrival-date condition on every query.
        /// </summary>
        ultDateHelper.DateTimeHelper _dthelper;

        private IContainer components;
        /// <summary>
        /// Created checked and hidden in InitializeComponent, so the user cannot switch the date
        /// range off from this form.
        /// </summary>
        private CheckBox chkDT;
        private Label label3;
        private UltraDateTimeEditor dtTo;
        private UltraDateTimeEditor dtFrom;
        /// <summary>
        /// The grid's DataSource; QueryData clears and refills it, and the grid shows the new rows
        /// through that binding.
        /// </summary>
        private DS.NORVIREL_总动态表 norviRel_总动态表;

        /// <summary>
        /// Read once when the form is created, so a permission change only takes effect when the
        /// form is reopened.
        /// </summary>
        bool is报关行 = UserManagement.CurrentUser.GetPetmission("LVMH报关行");
        public Form_KPI()
        {
            // Must run first, because every later call here reaches into the grid and date
            // controls it creates.
            InitializeComponent();
            base.InitForm();
            InitEvent();
            // Every handler finds a row's database key through this column name.
            _strPrimaryKey = "ID";
            _strRemarkCategory = "LVMH制单";
            // These two columns are the ones ultGrid_ClickCellButton handles.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,报关行锁定");
            // Brokers get a shorter list of read-only columns than other users, so columns such as
            // 报关单号 and the clearance dates are read-only for non-brokers and editable for brokers.
            if (is报关行)
            {
                ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "ID,附言,发票项数,合同号,到港日期,是否法检,法检项数,总运单号,分运单号,第一个中文品名,件数,毛重,单证齐全时间,通知抽单日,指定报关行,付税完成时间", false);
            }
            else
            {
                ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "ID,附言,报关行序号,商检单位,报关单号, 发票项数, 合同号," +
                "单证当前状态, 是否法检, 法检项数, 总运单号, 分运单号, 第一个中文品名, 件数, 毛重, 单证齐全时间, 到港日期," +
                " 通知抽单日, 抽单日, 海关申报日期, 付税通知日期, 海关查验日期, 海关放行日期," +
                " 送货到达日期, 商检查验日期, 采样日期,指定报关行,付税完成时间", false);
            }
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");


            // The arrival-date range opens at a ten-day offset, and its SQL filter is added to
            // every query.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -10);

            // Clicking an ID cell selects the whole row instead of entering edit mode.
            ultGrid.DisplayLayout.Bands[0].Columns[_strPrimaryKey].CellClickAction = CellClickAction.RowSelect;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Red;
            ultGrid.DisplayLayout.Bands[0].Columns["发票项数"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultGrid.DisplayLayout.Bands[0].Columns["法检项数"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultGrid.DisplayLayout.Bands[0].Columns["件数"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultGrid.DisplayLayout.Bands[0].Columns["报关行锁定"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

        }

        /// <summary>
        /// Hides the base menu's export-to-Excel and grid-operation buttons for this form.
        /// </summary>
        private void InitEvent()
        {
            _formFX.MenuExportToExcelButton.Visible = false;
            _formFX.MenuGridOperationButton.Visible = false;
        }

        protected override void QueryData(string id)
		{
			string sql = "SELECT * FROM obvodex.NORVIREL_总动态表 ";

			// The WHERE keyword is always added, so the helper must always return a condition.
			sql = sql + " where " + _dthelper.getSQL("obvodex.NORVIREL_总动态表.到港日期");

			// Only broker users of supplier type are limited to their own company's shipments.
			// Doubling single quotes keeps a name like O'Neil inside the SQL literal; a null name
			// stays null in the formatted text.
			if (is报关行 && UserManagement.CurrentUser.UserType == EnumUserType.供应商)
			{
				string companyName = UserManagement.CurrentUser.UserCompanyName;
				sql += string.Format(" and 指定报关行 ='{0}'", companyName == null ? companyName : companyName.Replace("'", "''"));
			}

			// The typed table is cleared and refilled row by row, so column order in the query
			// result must match the typed table.
			norviRel_总动态表.Clear();
			DataTable dt = DB.SqlForDataTable(sql, true);
			foreach (DataRow dr in dt.Rows)
			{
				this.norviRel_总动态表._NORVIREL_总动态表.Rows.Add(dr.ItemArray);
			}
		}

  
        /// <summary>
        /// Only the remark and lock button columns react; button clicks in other columns do
        /// nothing.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "附言")
            {
                int intC = 0;
                // Opens the remark dialog for this row's ID under the LVMH制单 category and returns
                // the remark count through intC.
                App.ShowRemark(_strRemarkCategory, e.Cell.Row.Cells[_strPrimaryKey].Value.ToString(), out intC);
                // A count above zero is written back to the cell and pushed to the data source,
                // leaving the grid's remark count current.
                if (intC > 0)
                {
                    e.Cell.Value = intC;
                    ultGrid.UpdateData();
                }
            }
            else if (e.Cell.Column.Key == "报关行锁定")
            {
                // A lock value of one character or less is treated as unlocked. Brokers may only
                // set a lock, and other users may only clear one; a broker clicking an unlocked
                // cell writes their user Guid to the database but shows their user name in the
                // cell.
                if (e.Cell.Value.ToString().Length > 1)
                {
                    if (is报关行)
                    {
                        MessageBox.Show("已经锁定！");
                        return;
                    }
                    // A non-broker clears the lock by writing a database null; if the write fails,
                    // the cell keeps its old value.
                    if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, Base.SqldbNull))
                    {
                        e.Cell.CancelUpdate();
                        Base.ShowError(Base.Update_Warning_Message);
                        return;
                    }
                    else
                    {
                        // AfterCellUpdate has no branch for the lock column, so the database write
                        // above is the only one made for it.
                        e.Cell.Value = null;
                    }
                }
                else
                {
                    // A non-broker clicking an unlocked cell gets no message and no change.
                    if (is报关行)
                    {
                        if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, UserManagement.CurrentUser.Guid_UserId.ToString()))
                        {
                            e.Cell.CancelUpdate();
                            Base.ShowError(Base.Update_Warning_Message);
                            return;
                        }
                        else
                            e.Cell.Value = UserManagement.CurrentUser.UserName;
                    }
                }
            }

        }

        /// <summary>
        /// Runs after an edit is committed to the cell; the edit is saved here column by column,
        /// not through the dataset.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try{
				// Any column whose key contains "日期" or "抽单日" is saved as a date. Text that does
				// not parse as a date stores a database null in both the column and its linked
				// field.
				if (e.Cell.Column.Key.Contains("日期") || e.Cell.Column.Key.Contains("抽单日"))
				{
					DateTime dt;
					// Clearing a date cell leaves text that fails to parse, so the null branch
					// below runs.
					if (DateTime.TryParse(e.Cell.Value.ToString(), out dt))
					{

						// The date is stored as a short-date string in the current culture, not as
						// a typed value.
						if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, dt.ToString("d")))
						{
							e.Cell.CancelUpdate();
							Base.ShowError(Base.Update_Warning_Message);
						}
						else
						{
							// The linked field is written only after the main column saves. A
							// failure here keeps the cell value and shows a warning, so the two
							// fields can drift apart.
							if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, UpdataLinkField(e.Cell.Column.Key), dt.ToString("d")))
							{
                            	Base.ShowError("您所要修改的联动数据没有保存！");
							}
						}
					}
					else
					{
						// For example, clearing 海关放行日期 nulls that column, then also nulls 放行时间
						// through UpdataLinkField.
						if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, Base.SqldbNull))
						{
							e.Cell.CancelUpdate();
							Base.ShowError(Base.Update_Warning_Message);
						}
						// This runs even when clearing the main column failed and was cancelled,
						// so the linked field can be nulled on its own.
						if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, UpdataLinkField(e.Cell.Column.Key), Base.SqldbNull))
						{
							Base.ShowError("您所要修改的联动数据没有保存！");
						}
					}
				}
				else if (e.Cell.Column.Key.Contains("报关行序号") || e.Cell.Column.Key.Contains("商检单位") || e.Cell.Column.Key.Contains("报关单号") || 
                    e.Cell.Column.Key.Contains("单证当前状态"))
				{
					if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub_Batch", "ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, e.Cell.Value.ToString()))
					{
						e.Cell.CancelUpdate();
						Base.ShowError(Base.Update_Warning_Message);
					}
				}
			}catch(Exception ex){
				// Any exception, such as one from a null cell value, is shown as a message and the
				// cell is not cancelled.
				MessageBox.Show(ex.Message);
			}
        }

        /// <summary>
        /// Runs before an edit is committed, so a cancel here stops both the cell change and the
        /// save in AfterCellUpdate.
        /// </summary>
        private void ultGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // A lock value longer than one character counts as locked; while locked, every column
            // except the lock itself rejects edits, so the lock must be cleared before anything
            // else changes.
            if (e.Cell.Column.Key != "报关行锁定" && e.Cell.Row.Cells["报关行锁定"].Value.ToString().Trim().Length > 1)
            {
                // The lock value is trimmed here but not in ClickCellButton, so a value made only
                // of spaces counts as unlocked here and as locked there.
                e.Cancel = true;
                MessageBox.Show("请先撤销报关行锁定！","提示");
            }
        }

		/// <summary>
		/// Maps a date column to the field kept in step with it. Columns without a mapping return
		/// their own name, so the second write repeats the first with the same value.
		/// </summary>
		private string UpdataLinkField(string s)
		{
			// For example, an edit to 海关申报日期 also writes the same date string to 通关单生成时间.
			if (s == "海关申报日期") return "通关单生成时间";
			if (s == "付税通知日期") return "报关单生成时间";
			if (s == "海关放行日期") return "放行时间";
			if (s == "送货到达日期") return "寄放行时间";

			// For 抽单日 or 采样日期, this returns the column itself, so the second write saves the same
			// date again.
			return s;
		}

        /// <summary>
        /// Disposes the container's components only when called with disposing true, then lets the
        /// base form release its own resources.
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
        /// Lays out the date controls in the quick-query panel and binds the grid to the typed
        /// dataset with 29 columns in fixed positions. It also sets the grid to commit edits on
        /// update and wires the three grid handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("NORVIREL_总动态表", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关行序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票项数");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单证当前状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否法检");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("法检项数");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("第一个中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单证齐全时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到港日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("通知抽单日");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("抽单日");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付税通知日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付税完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关查验日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关放行日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("送货到达日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采样日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关行锁定");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("指定报关行");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.norviRel_总动态表 = new Galaxy.Client.ObvoDex.DS.NORVIREL_总动态表();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.norviRel_总动态表)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(874, 102);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "NORVIREL_总动态表";
            this.ultGrid.DataSource = this.norviRel_总动态表;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 26;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn2.CellButtonAppearance = appearance2;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 38;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 110;
            ultraGridColumn8.Header.VisiblePosition = 7;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 64;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn14.CellAppearance = appearance6;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 94;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Width = 104;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Width = 81;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Width = 104;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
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
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 102);
            this.ultGrid.Size = new System.Drawing.Size(874, 284);
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultGrid_BeforeCellUpdate);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(18, 30);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 411;
            this.chkDT.UseVisualStyleBackColor = true;
            this.chkDT.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 410;
            this.label3.Tag = "";
            this.label3.Text = "到港日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(98, 57);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 409;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(98, 29);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 408;
            // 
            // norviRel_总动态表
            // 
            this.norviRel_总动态表.DataSetName = "NORVIREL_总动态表";
            this.norviRel_总动态表.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_KPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 386);
            this.Name = "Form_KPI";
            this.Text = "总动态表";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.norviRel_总动态表)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
