/*
 * Shows the inspection register report for one checkpoint in a grid and lets users with edit
 * permission change cells, each change saved back to the register at once. The constructor builds
 * the controls, fills the filter lists and sets up the grid and date helper. QueryData turns the
 * filters into a WHERE clause on the report view and reloads the bound DataSet. Each committed
 * cell edit goes to ultGrid_AfterCellUpdate, which sends a one-field XML update to a stored
 * procedure and reverts the cell if the save fails or finds no row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Pass.Report
{
	using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// 商检查验报表 的摘要说明。
	/// </summary>
	public class Form_Shangjian3 : Galaxy.Client.Smart.FormBase.frmQuery
	{
		#region 变量
		/// <summary>
		/// Created at the end of the constructor; QueryData reads its isChecked flag and asks it
		/// for the date condition on the column picked in comboBox2.
		/// </summary>
		private ultDateHelper.DateTimeHelper _dthelper = null;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox cb_Entrance;
        private Label label1;
        private TextBox txt_Company;
        private TextBox txt_Number;
        private Label label4;
        private Label label2;
        private CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// Bound to the grid's data source in InitializeComponent; QueryData clears and refills its
        /// vi_商检查验报表港建路 table, which is what the grid shows.
        /// </summary>
        private DS.DS_Shangjian2 dS_Shangjian2;
        /// <summary>   Required designer variable. </summary>
        private System.ComponentModel.IContainer components;
        #endregion

		/// <summary>
		/// The calls run in order: controls are created first, then the base form setup, then the
		/// filter lists, then the grid settings that depend on both.
		/// </summary>
		public Form_Shangjian3()
		{
			// Windows 窗体设计器支持所必需的

            InitializeComponent();  

			base.InitForm();

            InitEvent();

            // The base form's grid operation menu button is hidden for this report.
            _formFX.MenuGridOperationButton.Visible = false;
            // AfterCellUpdate reads this key to find the register row, so it must match the view's
            // ID column.
            _strPrimaryKey = "登记ID";
            _strRemarkCategory = "查验登记";

            // The edit style is applied only with the edit permission; other users get the normal
            // grid style.
            if (UserManagement.CurrentUser.GetPetmission("Pass.商检查验港建路报表.Edit"))
            {
                // The quoted list names the grid columns that this call is given, matched by
                // column key.
                ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "登记时间,登记ID,查验地点,被查单位,查验号码,登记人,录费日期,费用", false);
            }
            else
            {
                ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            }

            // Adds summaries to the grid columns.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            // Gives the 附言 column a large cell button; clicks on it are handled through the
            // binding made in InitEvent.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");

            // The date range helper is set up after InitializeComponent, because it needs the
            // checkbox and both date editors to exist.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, SystemValue.Enum_Set_Dt.pre2);
		}

        /// <summary>
        /// Fills the two DropDownList combos and binds the grid's cell button clicks. SelectedIndex
        /// is set after AddRange, because setting it on an empty list would throw.
        /// </summary>
        private void InitEvent()
        {
            // Only one location is offered, and it is preselected so the location filter always
            // has a value.
            this.cb_Entrance.Items.AddRange(new string[] { "港建路" });
            this.cb_Entrance.SelectedIndex = 0;

            // Each entry is put into the SQL as a column name, so it must match a date column of
            // the report view exactly.
            this.comboBox2.Items.AddRange(new string[] { "登记时间", "查验日期", "录费日期" });
            this.comboBox2.SelectedIndex = 0;

            ultGridHelper.GXBindCellButtonClick(ultGrid);
            
        }

        /// <summary>
        /// Adds each filter with " and ". Example: date box unchecked, number A'1, company blank
        /// gives the WHERE clause 查验号码 ='A''1' and 查验地点 ='港建路'.
        /// </summary>
        protected override void QueryData(string id)
        {
            try
            {
                string sql = "SELECT * FROM kakou.vi_商检查验报表港建路";
                string sqlW = string.Empty;
                if (_dthelper.isChecked)
                {
                    // The date column name comes from comboBox2, which is a DropDownList filled
                    // with three fixed column names.
                    sqlW = _dthelper.getSQL("kakou.vi_商检查验报表港建路." + this.comboBox2.Text.Trim()).Replace("59", "00");//2011-6-29 放行「59:15」之前的单据
                }

                if (this.txt_Number.Text.Trim() != string.Empty)
                {
                    if (sqlW == string.Empty)
                    {
                        // Single quotes are doubled so the typed value stays inside the SQL string
                        // literal.
                        sqlW = " kakou.vi_商检查验报表港建路.查验号码 ='" + this.txt_Number.Text.Trim().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        sqlW = sqlW + " and  kakou.vi_商检查验报表港建路.查验号码 ='" + this.txt_Number.Text.Trim().Replace("'", "''") + "' ";
                    }
                }

                if (this.txt_Company.Text.Trim() != string.Empty)
                {
                    if (sqlW == string.Empty)
                    {
                        sqlW = " kakou.vi_商检查验报表港建路.被查单位 ='" + this.txt_Company.Text.Trim().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        sqlW = sqlW + " and  kakou.vi_商检查验报表港建路.被查单位 ='" + this.txt_Company.Text.Trim().Replace("'", "''") + "' ";
                    }
                }

                // The location filter is always added, so every query is limited to the selected
                // checkpoint.
                if (sqlW == string.Empty)
                {
                    // The location text is not escaped here; it can only be one of the fixed items
                    // added in InitEvent.
                    sqlW = " kakou.vi_商检查验报表港建路.查验地点 ='" + this.cb_Entrance.Text + "' ";
                }
                else
                {
                    sqlW = sqlW + " and  kakou.vi_商检查验报表港建路.查验地点 ='" + this.cb_Entrance.Text + "' ";
                }

                #region 拼装查询语句
               
                // After the location step sqlW is never empty, so this branch is taken on every
                // query.
                if (sqlW != string.Empty)
                {
                    sql = sql + " where  " + sqlW;
                }
                #endregion

                // The DataSet is cleared first so rows from an earlier query do not remain next to
                // the new results.
                this.dS_Shangjian2.Clear();
                Galaxy.Client.Smart.SQL.QueryData(this.dS_Shangjian2, this.dS_Shangjian2.vi_商检查验报表港建路.TableName, sql, true);

            }
            catch (Exception ex)
            {
                // On failure only the message is shown; if the DataSet was already cleared, the
                // grid stays empty.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Fires once per committed cell, because the grid's UpdateMode is OnCellChange.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Edits to the 附言 column are not written here, so this handler never sends them to the
            // register.
            if (e.Cell.Column.Key == "附言")
            {
                return;
            }

            string res = string.Empty;
            //赋值保存到数据库
            try
            {
                // Builds an Update element naming the table, its ID field, the row's ID, the
                // edited field and its new value.
                Galaxy.Client.Smart.xmlHelper xml = new Galaxy.Client.Smart.xmlHelper();
                xml.Start();
                xml.ElementStart("Update");
                xml.WriteElementString("TableName", "kakou.InspectionRegister");
                xml.WriteElementString("TableIDFieldName", "ID");
                // The row ID comes from the column named by _strPrimaryKey, so that column must
                // stay in the grid's data source.
                xml.WriteElementString("TableID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                // Column keys that start with a digit, such as 20尺数量, are wrapped in brackets so
                // the stored procedure receives a usable field name.
                if ("1234567890".Contains(e.Cell.Column.Key.Substring(0, 1)))
                {
                    xml.WriteElementString("Field", "[" + e.Cell.Column.Key + "]");
                }
                else
                {
                    xml.WriteElementString("Field", e.Cell.Column.Key);
                }
                // A blank cell is sent as the SqldbNull marker, so clearing a cell clears the
                // stored value rather than writing an empty string.
                if (e.Cell.Value.ToString().Trim() == string.Empty)
                {
                    xml.WriteElementString("FieldValue", "SqldbNull");
                }
                else
                {
                    xml.WriteElementString("FieldValue", e.Cell.Value.ToString());
                }
                xml.ElementFinish();
                xml.Finish();
                string strXmlUpdate = xml.GetXml();

                // The procedure's result comes back through res, which stays empty unless the call
                // sets it.
                Galaxy.Client.Smart.SQL.ExecProc2("[kakou].[p_update]", "", strXmlUpdate, ref res);
                // A result of "0" means no register row matched the ID, so the edit is rolled back
                // in the grid and the user must requery.
                if (res == "0")
                {
                    e.Cell.CancelUpdate();
                    Base.ShowError("您所要修改的数据不存在，请重新查询！");
                }

            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
                // Any failure while saving reverts the cell, so the grid does not show a value the
                // database never received.
                e.Cell.CancelUpdate();
                return;
            }
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing; the base form is disposed in
			// every case.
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
        /// Binds the grid to the DataSet's vi_商检查验报表港建路 table and marks the ID, unit, number,
        /// location, time, remark, registrar and fee-date columns NoEdit. It sets UpdateMode to
        /// OnCellChange and wires AfterCellUpdate. chkDT starts checked, so the date filter is on
        /// at first.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_商检查验报表港建路", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("被查单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录费日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("20尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("40尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("散货数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("半掏20尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("半掏40尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("全掏20尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("全掏40尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("掏箱费合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("上下车20尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("上下车40尺数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("上下车费合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("整改费合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("港建路备注");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cb_Entrance = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Company = new System.Windows.Forms.TextBox();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS_Shangjian2 = new Galaxy.Client.Pass.DS.DS_Shangjian2();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Shangjian2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.comboBox2);
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.txt_Company);
            this.grpQuickQuery.Controls.Add(this.txt_Number);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(963, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_商检查验报表港建路";
            this.ultGrid.DataSource = this.dS_Shangjian2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 76;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 63;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 79;
            ultraGridColumn7.Header.VisiblePosition = 19;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 20;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 21;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 22;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn19.Header.Caption = "掏箱费合计";
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn24.Header.VisiblePosition = 18;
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
            ultraGridColumn16,
            ultraGridColumn15,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultGrid.Size = new System.Drawing.Size(963, 380);
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(30, 19);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(98, 21);
            this.comboBox2.TabIndex = 424;
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(719, 21);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(121, 21);
            this.cb_Entrance.TabIndex = 423;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(644, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 422;
            this.label1.Text = "查验地点";
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(513, 20);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(100, 21);
            this.txt_Company.TabIndex = 421;
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(337, 20);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(100, 21);
            this.txt_Number.TabIndex = 420;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 419;
            this.label4.Text = "经营单位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 418;
            this.label2.Text = "查验号码";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(9, 23);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 417;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(134, 46);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 416;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(134, 18);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 415;
            // 
            // dS_Shangjian2
            // 
            this.dS_Shangjian2.DataSetName = "DS_Shangjian2";
            this.dS_Shangjian2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Shangjian3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 488);
            this.Name = "Form_Shangjian3";
            this.Text = "港建路商检";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Shangjian2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
