/*
 * Lists shipment records from obvodex.FENDAZO_总运单 in an Infragistics grid bound to the local
 * DataSet dS, and lets the user add, delete and edit them. New_Shipment collects values from a
 * dialog, Save_Shipment sends them as XML to a stored procedure, and the returned ID goes to
 * QueryData, which merges that row into the list. An empty ID instead reloads every row in the
 * registration-time range from _dthelper. Deletes also go through a procedure, while edits to 到港日期
 * and 总运单号 are written back cell by cell. Every cell lookup uses _strPrimaryKey, so the ID
 * column's name is shared state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Query form whose one bound table, 总运单, holds the fixed columns from the designer plus 分运单(n)
    /// columns that QueryData adds at run time.
    /// </summary>
    public class Form_Shipment : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Built in the constructor from dtFrom, dtTo and chkDT. QueryData reads its SQL condition
        /// for the registration-time column, so it must be set before the first list query.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;

        #region 窗体代码

        /// <summary>
        /// InitializeComponent has to run first, because the later calls look up grid columns such
        /// as 附言 and the ID column by key, and those only exist once the designer has built the
        /// band.
        /// </summary>
        public Form_Shipment()
        {
            this.InitializeComponent();
            base.InitForm();
            this.InitEvent();

            // These values must match the table's key column name and the category App.ShowRemark
            // uses, since the delete, remark and update code read cells through _strPrimaryKey.
            this._strPrimaryKey = "总运单ID";
            this._strRemarkCategory = "LVMH总运单";
            // Puts the large cell-button style on 附言; clicks on that button are handled in
            // ultGrid_ClickCellButton.
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言");//显示附言图片
            // The column list is passed as one comma-separated string.
            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false,
                "总运单ID, 附言, 总运单种类, 发货口岸, 总毛重, 总件数, 登记人, 登记时间, 运输方式, 贸易方式,业务类型,口岸,业务类型",
                false);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            // Excel export and the grid-operation menu are hidden for this form.
            this._formFX.MenuExportToExcelButton.Visible = false;
            this._formFX.MenuGridOperationButton.Visible = false;
            // The date-range helper starts 10 days back. Its SQL condition is used by QueryData
            // when no id is given.
            this._dthelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, -10);

            // Clicking the ID cell selects the whole row instead of entering the cell.
            this.ultGrid.DisplayLayout.Bands[0].Columns[this._strPrimaryKey].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;

            // These run after InitializeComponent, so they override the designer's active-row
            // appearance with bold red text.
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Turns on the New and Delete menu buttons and binds them to New_Shipment and
        /// Del_Shipment.
        /// </summary>
        private void InitEvent()
        {

            //新建
            this._formFX.MenuNewButton.Visible = true;
            this._formFX.MenuDeleteButton.Visible = true;

            // The lambdas only forward the call, so the work happens in the methods below.
            this.AddNewButton(() => { this.New_Shipment(); });
            this.AddDeleteButton(() => { this.Del_Shipment(); });

        }

        /// <summary>
        /// Only the active row is deleted, and only after the user confirms.
        /// </summary>
        private void Del_Shipment()
        {
            // Any exception, including one from a null ID cell, ends up in the message box in the
            // catch block.
            try
            {
                if (this.ultGrid.ActiveRow == null) return;

                // The prompt shows the ID of the active row, which is also the row sent for
                // deletion below.
                if (MessageBox.Show("要删除总运单ID为 " +
                       this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString() + " 的记录嘛？",
                        "删除确认", System.Windows.Forms.MessageBoxButtons.OKCancel , System.Windows.Forms.MessageBoxIcon.Exclamation , System.Windows.Forms.MessageBoxDefaultButton.Button1) 
                       == DialogResult.OK)
                {
                    string result = string.Empty;

                    // The request is a Head element that holds the table name and the record ID.
                    xmlHelper xmlHeld = new xmlHelper();

                    xmlHeld.Start();
                    xmlHeld.ElementStart("Head");

                    xmlHeld.WriteElementString("Table", "FENDAZO_Shipment");
                    xmlHeld.WriteElementString("ID",
                        this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());

                    xmlHeld.ElementFinish();
                    xmlHeld.Finish();

                    string xml = @xmlHeld.GetXml();

                    // result starts as an empty string, so a call that leaves it unset is treated
                    // like a failed delete.
                    SQL.ExecProc2("[obvodex].[p_FENDAZO_Shipment_del]", "", xml, ref result);

                    // The row is only removed from the local table when the procedure returns "1".
                    // With any other result the grid is left unchanged.
                    if (result == "1")
                    {
                        // The filter uses the ID without quotes because 总运单ID is a long column.
                        this.dS.Tables[0].Rows.Remove(this.dS.Tables[0].Select("总运单ID=" +
                        this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString())[0]);
                    }
                }
            }
            catch(Exception ex2)
            {
               // If Select finds no local row with that ID, indexing [0] throws, and the message
               // box reports it without changing the grid.
               MessageBox.Show(ex2.Message);
            }
        }

        /// <summary>
        /// The dialog's output values are read by key. A key that is missing leaves its variable
        /// null.
        /// </summary>
        private void New_Shipment()
        {
            // The dialog fills OutValue, and values are read only when it closes with OK; Cancel
            // leaves everything as it was.
            Form_Shipment_Info dia_frm = new Form_Shipment_Info();

            if (dia_frm.ShowDialog() == DialogResult.OK)
            {
                string shipmentNo;//总运单号
                dia_frm.OutValue.TryGetValue("总运单号", out shipmentNo);

                string Port;//发货口岸
                dia_frm.OutValue.TryGetValue("发货口岸", out Port);

                // Save_Shipment splits this string, so it must not be null when passed on.
                string shipmentNo_batch;//分运单
                dia_frm.OutValue.TryGetValue("分运单", out shipmentNo_batch);

                string GW;//总毛重
                dia_frm.OutValue.TryGetValue("总毛重", out GW);

                string Ctens;//总件数
                dia_frm.OutValue.TryGetValue("总件数", out Ctens);

                string BillCategory;//运单种类
                dia_frm.OutValue.TryGetValue("运单种类", out BillCategory);

                string YunShu;//运输方式
                dia_frm.OutValue.TryGetValue("运输方式", out YunShu);

                string KouAn;//口岸
                dia_frm.OutValue.TryGetValue("口岸", out KouAn);

                string YeWu;//业务类型
                dia_frm.OutValue.TryGetValue("业务类型", out YeWu);

                string Maoyi;//贸易方式
                dia_frm.OutValue.TryGetValue("贸易方式", out Maoyi);

                // The argument order has to match Save_Shipment's parameter list, because every
                // parameter is a string.
                Save_Shipment(shipmentNo, Port, shipmentNo_batch, GW, Ctens, BillCategory, YunShu, KouAn, YeWu, Maoyi);
            }
        }

        /// <summary>
        /// All values are written into the XML as given. Checking and converting them, for example
        /// 总毛重 or 总件数, is left to the procedure.
        /// </summary>
        private void Save_Shipment(string shipmentNo
            , string Port
            , string shipmentNo_batch
            , string GW
            , string Ctens
            , string BillCategory
            , string YunShu
            , string KouAn
            , string YeWu
            , string Maoyi)
        {
            // If the procedure leaves result empty, QueryData("") runs and reloads the whole date
            // range instead of a single row.
            string result = string.Empty;

            xmlHelper xmlHeld = new xmlHelper();

            xmlHeld.Start();
            // Head stays open until after the DT loop, so the DT elements end up as children of
            // Head next to the scalar fields.
            xmlHeld.ElementStart("Head");
            xmlHeld.WriteElementString("总运单号", shipmentNo);
            xmlHeld.WriteElementString("发货口岸", Port);
            xmlHeld.WriteElementString("运单种类", BillCategory);
            // The raw space-separated string is sent here as well as split into DT elements below.
            xmlHeld.WriteElementString("分运单", shipmentNo_batch);
            xmlHeld.WriteElementString("总毛重", GW);
            xmlHeld.WriteElementString("总件数", Ctens);
            // The current user's ID is recorded as the creator; the extra false argument is passed
            // through as given.
            xmlHeld.WriteElementString("AddUser", UserManagement.CurrentUser.Guid_UserId, false);
            xmlHeld.WriteElementString("运输方式", YunShu);
            xmlHeld.WriteElementString("口岸", KouAn);
            xmlHeld.WriteElementString("业务类型", YeWu);
            xmlHeld.WriteElementString("贸易方式", Maoyi);
            // The sub-waybill numbers arrive as one space-separated string. Each non-empty token
            // becomes its own DT element, so "A1  B2" gives two entries, A1 and B2.
            foreach (string item in shipmentNo_batch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                xmlHeld.ElementStart("DT");
                xmlHeld.WriteElementString("分运单号", item);
                xmlHeld.ElementFinish();
            }

            // Closes Head, which was opened above.
            xmlHeld.ElementFinish();
            xmlHeld.Finish();

            string xml = @xmlHeld.GetXml();

            // The procedure's result is passed straight to QueryData as the new record's ID, so
            // only that row is loaded and merged into the list.
            SQL.ExecProc2("[obvodex].[p_FENDAZO_ShipmentNo]", "", xml, ref result);

            //载入List
            this.QueryData(result);
        }
        #endregion

        #region QueryData
        /// <summary>
        /// Rebuilds the bound table in three steps: read the fixed columns into a copy, refill dS
        /// sorted by ID, then load the sub-waybills for each row.
        /// </summary>
        protected override void QueryData(string id)
        {
            // The SELECT list has the same column order as the designer's 总运单 table. Rows are
            // later added by ItemArray, which maps values by position, so both orders must stay
            // the same.
            string sql_card = @"SELECT 总运单ID, 附言, 总运单种类, 总运单号, 发货口岸, 总毛重, 总件数, 到港日期,"
                                + @" 登记人, 登记时间, 运输方式, 口岸, 业务类型, 贸易方式 FROM obvodex.FENDAZO_总运单 ";

            // The value is a new shipment's ID when the method is called from Save_Shipment. An
            // empty string means a list query by registration time.
            if (id != string.Empty)
            {
                long shipmentId;
                // If id does not parse, shipmentId stays 0 and the query filters on ID 0.
                long.TryParse(id, out shipmentId);
                sql_card += string.Format(" where obvodex.FENDAZO_总运单.总运单ID ={0} ", shipmentId);
            }
            else
            {
                // With no id, this is a full reload for the date range, so the old rows are
                // cleared before querying.
                this.dS.Tables["总运单"].Rows.Clear();
                // The condition comes from _dthelper and is based on the current date controls.
                sql_card += " where " + this._dthelper.getSQL("obvodex.FENDAZO_总运单.登记时间");
            }

            // The query rows are collected in a copy of the dataset first, so they can be sorted
            // by ID descending before the bound table is refilled. When id is given, the copy
            // still holds the rows already shown, so the new record is merged into the current
            // list.
            DataSet temp = this.dS.Copy();

            // Each query row holds 14 values. When the table already has 分运单(n) columns, Rows.Add
            // fills the first 14 and leaves the rest empty.
            foreach (DataRow r in DBPisces.DB.SqlForDataTable(sql_card, true).Rows)
            {
                // Adding a row whose 总运单ID is already in the table throws, because the table has a
                // unique primary key on that column.
                temp.Tables["总运单"].Rows.Add(r.ItemArray);
            }

            // Tables[0] is the same table as Tables["总运单"], because dS holds only that one table.
            this.dS.Tables[0].Rows.Clear();

            // The empty filter selects all rows, and the sort puts the newest ID first; for
            // example, IDs 5, 12 and 9 are added back as 12, 9, 5.
            foreach (DataRow r in temp.Tables["总运单"].Select("", this._strPrimaryKey + " DESC"))
            {
                this.dS.Tables["总运单"].Rows.Add(r.ItemArray);
            }

            //批次号
            DataTable dt;
            // dt, tc and dr are reused for each row: dt holds that row's sub-waybills, tc their
            // count and dr the current one.
            int tc;
            DataRow dr;

            // Each row gets one column per sub-waybill, named 分运单(1), 分运单(2) and so on. A row with
            // 3 sub-waybills fills 分运单(1) to 分运单(3); a later row with only 1 leaves (2) and (3)
            // empty. The columns are added the first time any row needs them and are never
            // removed.
            foreach (DataRow r in this.dS.Tables["总运单"].Rows)
            {
                // One query runs per listed row, so a reload with N rows makes N extra round
                // trips.
                string sql2 = "SELECT 分运单号 FROM obvodex.FENDAZO_Shipment_Sub WHERE (ShipmentID = " + r["总运单ID"].ToString() + ")";

                dt = DBPisces.DB.SqlForDataTable(sql2, true); tc = dt.Rows.Count;

                // Index i counts from 0 while the column names count from 1, so i = 0 fills
                // 分运单(1).
                for (int i = 0; i < tc; i++)
                {
                    dr = dt.Rows[i];

                    // The check makes sure each 分运单(n) column is created only once, even when many
                    // rows have n or more sub-waybills.
                    if (!this.dS.Tables["总运单"].Columns.Contains(string.Format("分运单({0})", (i + 1).ToString().Trim())))
                    {
                        this.dS.Tables["总运单"].Columns.Add(string.Format("分运单({0})", (i + 1).ToString().Trim()));

                        // The grid band only has a column for the new DataColumn once it has been
                        // added to the bound table, so this setting must come after the Add above.
                        this.ultGrid.DisplayLayout.Bands[0].Columns[string.Format("分运单({0})", (i + 1).ToString().Trim())].CellActivation =
                            Activation.NoEdit;//拥有了,再属性.
                    }

                    // Only column 0 of the sub-waybill query, 分运单号, is copied into the row.
                    r[string.Format("分运单({0})", (i + 1).ToString().Trim())] = dr[0];
                }
            }
        }
        #endregion

        #region Coder
        /// <summary>
        /// Handles cell-button clicks; only 附言 has a button set in the constructor.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "附言")
            {
                int rc = 0;
                // ShowRemark returns the remark count in rc. The cell is only updated when the
                // count is above 0.
                App.ShowRemark(this._strRemarkCategory, e.Cell.Row.Cells[_strPrimaryKey].Value.ToString(), out rc);
                // The 附言 cell is left unchanged when rc is 0.
                if (rc > 0)
                {
                    e.Cell.Value = rc;
                    // The grid's UpdateMode is OnRowChange, so the new count is pushed to the
                    // DataSet here instead of waiting for the row to change.
                    this.ultGrid.UpdateData();
                }
            }
        }
        #endregion

        #region 界面代码


        /// <summary>
        /// Only 到港日期 and 总运单号 are written back to the database here. Edits to other columns are not
        /// saved.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Exceptions from the update helpers are shown to the user and are not passed on.
            try
            {
                // Each branch sends the row's ID cell text as the key, so the update targets that
                // row's record.
                if (e.Cell.Column.Key == "到港日期")
                {
                    DateTime result;
                    // Text that does not parse as a date, including an empty cell, is sent as
                    // "SqldbNull" so the arrival date is cleared.
                    if (DateTime.TryParse(e.Cell.Value.ToString(), out result))
                    {
                        // The arrival date is sent in the current culture's short date pattern
                        // ("d"), not as a DateTime value.
                        if (!cls.DBUpdata("obvodex.FENDAZO_Shipment",
                            "ID",
                            e.Cell.Row.Cells[this._strPrimaryKey].Text,
                            "到港日期",
                            result.ToString("d")))
                        {
                            // If saving to the database fails, the cell edit is rolled back so the
                            // grid does not show a value that was not saved.
                            e.Cell.CancelUpdate();
                            Base.ShowError("您所要修改的数据没有保存！");
                        }
                    }
                    else
                    {
                        // The same update call as above, but with the "SqldbNull" marker as the
                        // value.
                        if (!cls.DBUpdata("obvodex.FENDAZO_Shipment",
                                "ID",
                                e.Cell.Row.Cells[this._strPrimaryKey].Text,
                                "到港日期",
                                "SqldbNull"))
                        {
                            e.Cell.CancelUpdate();
                            Base.ShowError("您所要修改的数据没有保存！");
                        }
                    }
                }
                else if (e.Cell.Column.Key == "总运单号")
                {
                    // The new 总运单号 text is sent unchanged as the column value.
                    if (!cls.DBUpdata("obvodex.FENDAZO_Shipment",
                        "ID",
                        e.Cell.Row.Cells[this._strPrimaryKey].Text,
                        e.Cell.Column.Key,
                        e.Cell.Value.ToString()))
                    {
                        e.Cell.CancelUpdate();
                        Base.ShowError("您所要修改的数据没有保存！");
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        #endregion

        #region 窗体Base

        /// <summary>
        /// Disposes the components container when disposing and then lets the base form dispose the
        /// rest.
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
        /// Designer code. It builds the 14-column grid band, the 总运单 table with a unique primary
        /// key on 总运单ID, and the date controls, and wires the two grid events. chkDT is created
        /// checked but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("总运单", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单种类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总毛重");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总件数");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到港日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS = new System.Data.DataSet();
            this.总运单 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.总运单)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(862, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dS;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 67;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 42;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 93;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 105;
            ultraGridColumn5.Header.VisiblePosition = 4;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 91;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance4;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 69;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn8.Width = 89;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 77;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn10.Width = 126;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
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
            ultraGridColumn14});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ultGrid.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(862, 292);
            this.ultGrid.Text = "";
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(21, 32);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 407;
            this.chkDT.UseVisualStyleBackColor = true;
            this.chkDT.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 406;
            this.label3.Tag = "";
            this.label3.Text = "登记时间";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(101, 59);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 405;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(101, 31);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 404;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.总运单});
            // 
            // 总运单
            // 
            this.总运单.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.总运单.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "总运单ID"}, true)});
            this.总运单.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.总运单.TableName = "总运单";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "总运单ID";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "附言";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "总运单种类";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "总运单号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "发货口岸";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "总毛重";
            this.dataColumn6.DataType = typeof(decimal);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "总件数";
            this.dataColumn7.DataType = typeof(long);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "到港日期";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "登记人";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "登记时间";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "运输方式";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "口岸";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "业务类型";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "贸易方式";
            // 
            // Form_Shipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 400);
            this.Name = "Form_Shipment";
            this.Text = "总运单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.总运单)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// The grid's data source; QueryData refills its single table, and the delete code removes
        /// rows from it.
        /// </summary>
        private System.Data.DataSet dS;
        /// <summary>
        /// The bound table. Its unique key on 总运单ID makes adding a duplicate ID throw.
        /// </summary>
        private System.Data.DataTable 总运单;
        /// <summary>
        /// Column 总运单ID, of type long and not nullable, is the primary key column that
        /// _strPrimaryKey names.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        #endregion
    }
}
