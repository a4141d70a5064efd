/*
 * Lists inspection registrations from the kakou.v_海关查验报表2 view and lets permitted users edit them
 * in place. QueryData turns the date, number, company and gate filters into one SQL WHERE clause,
 * then copies the result rows into the designer-built list table that the grid is bound to. Each
 * committed cell edit then goes to ultGrid_AfterCellUpdate, which wraps the row's 登记ID, the column
 * key and the new value in an XML Update request for [kakou].[p_update]. The constructor must run
 * InitializeComponent first, because the helper calls and InitEvent that follow use the controls
 * it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Pass.Report
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Query form listing inspection registrations from kakou.v_海关查验报表2. Users with the edit
    /// permission can edit cells, and each edit is written straight to kakou.InspectionRegister.
    /// </summary>
    public class Form_Haiguan2 : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Set in the constructor by SetDateRange; QueryData reads its isChecked flag and asks it
        /// for the date-range SQL condition.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;
        private IContainer components;
        private ComboBox cb_Entrance;
        private Label label1;
        private TextBox txt_Company;
        private TextBox txt_Number;
        private Label label4;
        private Label label2;
        private CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// dS holds the single table list, which the grid uses as its DataMember; QueryData clears
        /// and refills it, so the grid shows only the latest query's rows.
        /// </summary>
        private DataSet dS;
        private DataTable list;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private ComboBox cbo_Date;
        private DataColumn dataColumn11;

        public Form_Haiguan2()
        {
            // Creates the grid, filter controls and dS before anything else touches them.
            InitializeComponent();
            base.InitForm();
            this.InitEvent();
            this._formFX.MenuGridOperationButton.Visible = false;
            // Rows are identified by registration ID. The same column supplies the TableID for
            // every cell update.
            this._strPrimaryKey = "登记ID";
            if (UserManagement.CurrentUser.GetPetmission("Pass.表2.Edit"))
            {
                // The comma-separated list refers to grid columns by key, so these names must
                // match the column keys below exactly.
                ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "报关单号,日期,登记ID,查验地点", false);
            }
            else
            {
                // Without the Pass.表2.Edit permission the grid gets the helper's normal style
                // rather than the edit style.
                ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            }
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            // Links chkDT, dtFrom and dtTo into one helper; QueryData adds a date condition only
            // while the helper reports itself checked.
            this._dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -5);
        }

        private void InitEvent()
        {
            // QueryData compares against the text "登记时间", so these item strings and that
            // comparison must change together.
            this.cbo_Date.Items.AddRange(new object[] { "出库时间", "登记时间" });
            // Index 0 makes 出库时间 the default column for the date filter.
            this.cbo_Date.SelectedIndex = 0;
            // Entrance is a shared static list. Every form that uses it gets the same items.
            this.cb_Entrance.Items.AddRange(SetComboBox.Entrance.ToArray());
            // Index 0 is 全部 only for a user holding all four gate permissions; anyone else starts
            // filtered to their first permitted gate.
            this.cb_Entrance.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds strSQL as a chain of conditions: each step checks whether strSQL is still empty,
        /// so that only conditions after the first are prefixed with " and ".
        /// </summary>
        protected override void QueryData(string id)
        {
            try
            {
                string SQLWhere = "SELECT 日期, 报关单号, 经营单位, 报关单位, 官员工号, 协查人员, 有无问题入库, 已查好, 查验地点, 登记ID,出库时间 FROM kakou.v_海关查验报表2";
                string strSQL = string.Empty;
                // The date condition, if any, always comes first, so later filters are appended to
                // it with "and".
                if (this._dthelper.isChecked)
                {
                    // Any item other than 登记时间 filters on 出库时间, so the date range applies to 日期
                    // only when 登记时间 is chosen.
                    if (this.cbo_Date.Text == "登记时间")
                        strSQL = this._dthelper.getSQL("kakou.v_海关查验报表2.日期");
                    else
                        strSQL = this._dthelper.getSQL("kakou.v_海关查验报表2.出库时间");
                }

                // A number that parses as an int may be either a declaration number or a
                // registration ID, so both are matched. Any other text is matched only against the
                // declaration number, with quotes doubled. Numbers too large for an int fall into
                // the text branch.
                if (this.txt_Number.Text.Trim() != string.Empty)
                {
                    int intnn;
                    // No date condition yet, so the number condition starts the clause without
                    // "and".
                    if (strSQL == string.Empty)
                    {
                        // Example: "12345" parses, so the clause matches 报关单号 = '12345' or 登记ID =
                        // 12345; "A123" does not parse and matches 报关单号 alone.
                        if (int.TryParse(this.txt_Number.Text.Trim(), out intnn))
                        {
                            strSQL = " (kakou.v_海关查验报表2.报关单号 ='" + this.txt_Number.Text.Trim() + "' or kakou.v_海关查验报表2.登记ID= " + this.txt_Number.Text.Trim() + " )";
                        }
                        else
                        {
                            strSQL = " kakou.v_海关查验报表2.报关单号 ='" + this.txt_Number.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }
                    else if (int.TryParse(this.txt_Number.Text.Trim(), out intnn))
                    {
                        strSQL = strSQL + " and  (kakou.v_海关查验报表2.报关单号 ='" + this.txt_Number.Text.Trim() + "' or kakou.v_海关查验报表2.登记ID= " + this.txt_Number.Text.Trim() + " )";
                    }
                    else
                    {
                        strSQL = strSQL + " and  kakou.v_海关查验报表2.报关单号 ='" + this.txt_Number.Text.Trim().Replace("'", "''") + "' ";
                    }
                }

                // Company is an exact match on 经营单位, not a partial match.
                if (this.txt_Company.Text.Trim() != string.Empty)
                {
                    if (strSQL == string.Empty) strSQL = " kakou.v_海关查验报表2.经营单位 ='" + this.txt_Company.Text.Trim().Replace("'", "''") + "' ";
                    else
                        strSQL = strSQL + " and  kakou.v_海关查验报表2.经营单位 ='" + this.txt_Company.Text.Trim().Replace("'", "''") + "' ";
                }

                // The gate filter is added unless the gate is 全部 (the first item of SetComboBox's
                // list), as in RegisterList.
                if (strSQL == string.Empty && this.cb_Entrance.Text != "全部")
                {
                    strSQL = " kakou.v_海关查验报表2.查验地点 ='" + this.cb_Entrance.Text + "' ";
                }
                else if (this.cb_Entrance.Text != "全部")
                {
                    strSQL = strSQL + " and  kakou.v_海关查验报表2.查验地点 ='" + this.cb_Entrance.Text + "' ";
                }

                // With no filter at all (date unchecked, boxes empty, gate 全部) the whole view is
                // loaded.
                if (strSQL != string.Empty)
                {
                    SQLWhere = SQLWhere + " where  " + strSQL;
                }

                // LoadDataRow copies values by position. The SELECT column order must stay the
                // same as dataColumn1–11 in list: for example, 官员工号 lands in the 工号 column and
                // 登记ID is tenth.
                this.dS.Clear();
                // dS was cleared first, so if GetDataTable throws, the catch shows the message and
                // the grid stays empty.
                foreach (DataRow item in SQL.GetDataTable(SQLWhere).Rows)
                {
                    // list has no primary key set, so each loaded row is appended, and
                    // OverwriteChanges leaves it in the Unchanged state before any edit.
                    dS.Tables[0].LoadDataRow(item.ItemArray, LoadOption.OverwriteChanges);
                }
            }
            catch (Exception en)
            {
                // Query errors are shown to the user rather than thrown, so the form stays open.
                Base.ShowError(en.Message);
            }
        }

        /// <summary>
        /// Runs after each committed cell edit and sends one field to [kakou].[p_update]. The
        /// column key is used as the database field name, so a grid column key must match the table
        /// column it edits.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Filled by ExecProc2 through ref; only the value "0" is treated as a missing row.
            string RtnVal = string.Empty;
            xmlHelper xml = new xmlHelper();
            try
            {
                // Builds one Update element. Example: setting 查验地点 to 七号门 on the row whose 登记ID is
                // 42 sends TableID 42, Field 查验地点, FieldValue 七号门.
                xml.Start();
                xml.ElementStart("Update");
                xml.WriteElementString("TableName", "kakou.InspectionRegister");
                xml.WriteElementString("TableIDFieldName", "ID");
                // TableID comes from the row's 登记ID cell text, not from the edited cell, so every
                // column edit targets the same InspectionRegister ID.
                xml.WriteElementString("TableID", e.Cell.Row.Cells["登记ID"].Text);
                // The edited column's key is sent as the field name, so a grid column key must
                // also be a column name in kakou.InspectionRegister.
                xml.WriteElementString("Field", e.Cell.Column.Key);
                // A blank or whitespace-only cell is sent as the marker "SqldbNull" rather than as
                // an empty string.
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
                string xmlstr = xml.GetXml();

                // The second argument is passed as an empty string; the whole request travels in
                // xmlstr.
                SQL.ExecProc2("[kakou].[p_update]", "", xmlstr, ref RtnVal);
                // A return value of "0" means no row matched this ID, for example because it was
                // deleted after the query. The cell is rolled back so the grid does not show a
                // value that was never saved.
                if (RtnVal == "0")
                {
                    // Reverts the edited cell to its value before the edit.
                    e.Cell.CancelUpdate();
                    Base.ShowError("您所要修改的数据不存在，请重新查询！");
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                // On any failure the edit is reverted so the grid stays in step with the database.
                e.Cell.CancelUpdate();
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("list", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经营单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("工号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协查人员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有无问题入库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已查好");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记ID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cb_Entrance = new ComboBox();
            this.label1 = new Label();
            this.txt_Company = new TextBox();
            this.txt_Number = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.chkDT = new CheckBox();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS = new DataSet();
            this.list = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.cbo_Date = new ComboBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.cbo_Date);
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.txt_Company);
            this.grpQuickQuery.Controls.Add(this.txt_Number);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(1043, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "list";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 73;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.Caption = "官员工号";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn1241.Header.VisiblePosition = 7;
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
            ultraGridColumn1241});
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1043, 325);
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(740, 33);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(121, 21);
            this.cb_Entrance.TabIndex = 403;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(665, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 402;
            this.label1.Text = "查验地点";
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(534, 32);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(100, 21);
            this.txt_Company.TabIndex = 401;
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(358, 32);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(100, 21);
            this.txt_Number.TabIndex = 400;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(473, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 399;
            this.label4.Text = "经营单位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 398;
            this.label2.Text = "查验号码";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(27, 34);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 397;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(155, 58);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 395;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(155, 30);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 394;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new DataTable[] {
            this.list});
            // 
            // list
            // 
            this.list.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.list.TableName = "list";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "日期";
            this.dataColumn1.DataType = typeof(DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "报关单号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "经营单位";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "报关单位";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "工号";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "协查人员";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "有无问题入库";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "已查好";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "查验地点";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "登记ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "出库时间";
            this.dataColumn11.DataType = typeof(DateTime);
            // 
            // cbo_Date
            // 
            this.cbo_Date.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Date.FormattingEnabled = true;
            this.cbo_Date.Location = new System.Drawing.Point(48, 30);
            this.cbo_Date.Name = "cbo_Date";
            this.cbo_Date.Size = new System.Drawing.Size(101, 21);
            this.cbo_Date.TabIndex = 404;
            // 
            // Form_Haiguan2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 433);
            this.Name = "Form_Haiguan2";
            this.Text = "海关报表2";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
