/*
 * Shows sub-waybill rows from obvodex.FENDAZO_分运单 in a grid bound to the single 分运单 table in dS.
 * The constructor builds the controls, sets the key column and grid styles, and creates the date
 * helper that the date-range query needs. QueryData refills the table, either for one ID or for a
 * 登记时间 range, and re-adds the rows sorted by 分运单ID descending. Delete sends the active row's ID as
 * XML to a stored procedure and removes the local row only when the reply is "1". Editing 分运单号
 * saves that one value at once and rolls the cell back if the save fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Lists sub-waybills with their clearance milestones. Date-range or single-ID lookup,
    /// immediate save of 分运单号, delete after confirmation.
    /// </summary>
    public class Form_Shipment_Sub : FormBase.frmQuery
    {
        /// <summary>
        /// Created in the constructor from chkDT, dtFrom and dtTo. QueryData's date path calls
        /// getSQL on it, so it must be set before the first date query.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;
        private System.ComponentModel.IContainer components;
        private CheckBox chkDT;
        private Label label3;
        private UltraDateTimeEditor dtTo;
        private UltraDateTimeEditor dtFrom;
        /// <summary>
        /// Holds the 分运单 table that the grid is bound to. QueryData replaces its rows and delete
        /// removes rows from it.
        /// </summary>
        private DataSet dS;
        private DataTable 分运单;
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
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;


        /// <summary>
        ///     初始
        /// </summary>
        public Form_Shipment_Sub()
        {
            // This must run first, because dS, the grid columns and the date editors exist only
            // after it, and the calls below look up columns by key.
            InitializeComponent();
            InitForm();
            InitEvent();
            // Delete, the ID lookup and the save all find rows through this key, so it must match
            // the 分运单ID column name.
            _strPrimaryKey = "分运单ID";
            _strRemarkCategory = "LVMH分运单";

            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");
            // Every listed column is passed to GXSetGridEditStyle; 分运单号 is absent from the list,
            // matching the save handler, which writes back only that column.
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "分运单ID, 附言, 总运单种类, 总运单号, 登记人, 登记时间, 到港日期, 手写单时间, 单证齐全时间, 通关单生成时间, 报关单生成时间, 税单填发时间, 付税完成时间, 放行时间, 寄放行时间", false);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");

            //关闭按钮
            _formFX.MenuExportToExcelButton.Visible = false; //打印
            _formFX.MenuGridOperationButton.Visible = false; //表格设置
            // The date filter starts ten days back; chkDT is hidden and stays checked, so the
            // range always applies.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -10);

            // Lets the ID cell be clicked and its text selected, so the ID can be copied.
            ultGrid.DisplayLayout.Bands[0].Columns[_strPrimaryKey].CellClickAction
                = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            // This runs after InitializeComponent, so the red forecolour replaces the
            // highlight-text colour set there on the same active-row appearance.
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.FontData.Bold = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Red;
        }


        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            _formFX.MenuDeleteButton.Visible = true;
            // The lambda registered here is what the delete button runs.
            AddDeleteButton(() =>
            {
                Del_Shipment_Sub();
            });
        }

        /// <summary>
        /// 删除分运单
        /// </summary>
        private void Del_Shipment_Sub()
        {
            try
            {
                // With no active row there is nothing to delete, so the button does nothing.
                if (ultGrid.ActiveRow == null) return;

                // The dialog shows the active row's ID, and nothing is sent unless the user
                // presses OK.
                if (MessageBox.Show(string.Format("要删除分运单ID为 {0} 的记录嘛？", ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString()), "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // This is passed by ref to ExecProc2 and holds the procedure's reply; it stays
                    // empty unless the call sets it.
                    var msg = string.Empty;

                    // The XML has one Head element holding the table name and the ID.
                    // ElementFinish closes Head before Finish ends the document.
                    xmlHelper data = new xmlHelper();
                    data.Start();
                    data.ElementStart("Head");
                    data.WriteElementString("Table", "FENDAZO_Shipment_Sub");
                    data.WriteElementString("ID", ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());
                    data.ElementFinish();
                    data.Finish();

                    SQL.ExecProc2("[obvodex].[p_FENDAZO_Shipment_del]", "", data.GetXml(), ref msg);
                    // Any reply other than "1" leaves the grid unchanged and shows no message.
                    // Exceptions, including a row not found in dS, reach the catch block.
                    if (msg == "1")
                    {
                        //删除数据集中对应的行
                        dS.Tables[0].Rows.Remove(dS.Tables[0].Select(_strPrimaryKey + "=" + ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString())[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 查询分运单数据
        /// </summary>
        /// <param name="id">ID</param>
        protected override void QueryData(string id)
        {
            // The SELECT's column order must match the 分运单 table's column order, because rows are
            // copied by ItemArray position. A mismatch would put values in the wrong columns or
            // fail type conversion.
            var searchSQL = @" SELECT 分运单ID, 附言, 总运单种类, 总运单号, 分运单号, 登记人, 登记时间, 到港日期, 手写单时间, 单证齐全时间, 通关单生成时间, 报关单生成时间, " +
                                  " 税单填发时间, 付税完成时间, 放行时间, 寄放行时间 FROM obvodex.FENDAZO_分运单";

            // An empty id means a date-range search; any other value is treated as a single 分运单ID.
            if (id != string.Empty)
            {
                long subId;
                // If id does not parse, subId stays 0 and the query asks for ID 0 instead of
                // failing.
                long.TryParse(id, out subId);
                // For example, id "123" adds "=123", and id "abc" adds "=0".
                searchSQL += string.Format(" where obvodex.FENDAZO_分运单.分运单ID ={0} ", subId);
            }
            else
            {
                // A date-range query replaces the whole table; only rows inside the range remain.
                dS.Tables["分运单"].Rows.Clear();
                // The text returned by getSQL, built on the 登记时间 column, becomes the whole where
                // condition.
                searchSQL += " where " + _dthelper.getSQL(" obvodex.FENDAZO_分运单.登记时间");
            }
            // Rows are gathered in a copy, then re-added to dS sorted by 分运单ID descending, so the
            // grid shows the newest IDs first whatever order the query returns.
            DataSet dsBack = dS.Copy();

            foreach (DataRow row in DBPisces.DB.SqlForDataTable(searchSQL, true).Rows)
            {
                dsBack.Tables["分运单"].Rows.Add(row.ItemArray);
            }

            // Clearing here also covers the single-ID path, which skipped the clear above; without
            // it a looked-up record would sit beside the earlier results.
            dS.Tables[0].Rows.Clear();

            // An empty filter selects every row, in 分运单ID descending order; for example, IDs 5, 9,
            // 7 are re-added as 9, 7, 5.
            foreach (DataRow row in dsBack.Tables["分运单"].Select("", _strPrimaryKey + " DESC"))
            {
                dS.Tables["分运单"].Rows.Add(row.ItemArray);
            }
        }


        /// <summary>
        /// 修改单元格数据时事件响应（数据保存）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only this column's edits are saved. The row's 分运单ID is matched against the Sub_ID
            // key of FENDAZO_Shipment_Sub.
            if (e.Cell.Column.Key == "分运单号")
            {
                // Only the 分运单号 column is written back, keyed on Sub_ID with the row's 分运单ID. When
                // the save fails, the cell edit is cancelled so the grid keeps the stored value.
                if (!cls.DBUpdata("obvodex.FENDAZO_Shipment_Sub", "Sub_ID", e.Cell.Row.Cells[_strPrimaryKey].Text, e.Cell.Column.Key, e.Cell.Value.ToString()))
                {
                    e.Cell.CancelUpdate();
                    Base.ShowError("您所要修改的数据没有保存！");
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only if it was
        /// created; base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds sixteen grid columns whose keys match the sixteen DataTable column names, then
        /// binds the grid to dS's 分运单 table and hooks AfterCellUpdate. chkDT is created checked and
        /// hidden, and only the date editors and label are visible in the query group.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("分运单", -1);
            UltraGridColumn colSubId = new UltraGridColumn("分运单ID");
            UltraGridColumn colRemark = new UltraGridColumn("附言");
            UltraGridColumn colMasterKind = new UltraGridColumn("总运单种类");
            UltraGridColumn colMasterNo = new UltraGridColumn("总运单号");
            UltraGridColumn colSubNo = new UltraGridColumn("分运单号");
            UltraGridColumn colRegistrar = new UltraGridColumn("登记人");
            UltraGridColumn colRegisterTime = new UltraGridColumn("登记时间");
            UltraGridColumn colArrivalDate = new UltraGridColumn("到港日期");
            UltraGridColumn colHandwrittenTime = new UltraGridColumn("手写单时间");
            UltraGridColumn colDocsCompleteTime = new UltraGridColumn("单证齐全时间");
            UltraGridColumn colClearanceFormTime = new UltraGridColumn("通关单生成时间");
            UltraGridColumn colDeclarationTime = new UltraGridColumn("报关单生成时间");
            UltraGridColumn colTaxBillTime = new UltraGridColumn("税单填发时间");
            UltraGridColumn colTaxPaidTime = new UltraGridColumn("付税完成时间");
            UltraGridColumn colReleaseTime = new UltraGridColumn("放行时间");
            UltraGridColumn colReleaseSentTime = new UltraGridColumn("寄放行时间");
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            chkDT = new CheckBox();
            label3 = new Label();
            dtTo = new UltraDateTimeEditor();
            dtFrom = new UltraDateTimeEditor();
            dS = new DataSet();
            分运单 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            dataColumn7 = new DataColumn();
            dataColumn8 = new DataColumn();
            dataColumn9 = new DataColumn();
            dataColumn10 = new DataColumn();
            dataColumn11 = new DataColumn();
            dataColumn12 = new DataColumn();
            dataColumn13 = new DataColumn();
            dataColumn14 = new DataColumn();
            dataColumn15 = new DataColumn();
            dataColumn16 = new DataColumn();
            grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)分运单).BeginInit();
            SuspendLayout();
            // 
            // grpQuickQuery
            // 
            grpQuickQuery.Controls.Add(chkDT);
            grpQuickQuery.Controls.Add(label3);
            grpQuickQuery.Controls.Add(dtTo);
            grpQuickQuery.Controls.Add(dtFrom);
            grpQuickQuery.Size = new Size(911, 96);
            // 
            // ultGrid
            // 
            ultGrid.DataMember = "分运单";
            ultGrid.DataSource = dS;
            appearanceLayout.BackColor = SystemColors.Window;
            appearanceLayout.BorderColor = SystemColors.InactiveCaption;
            ultGrid.DisplayLayout.Appearance = appearanceLayout;
            colSubId.Header.VisiblePosition = 0;
            colRemark.Header.VisiblePosition = 1;
            colRemark.Width = 51;
            colMasterKind.AllowRowFiltering = DefaultableBoolean.True;
            colMasterKind.Header.VisiblePosition = 2;
            colMasterNo.AllowRowFiltering = DefaultableBoolean.True;
            colMasterNo.Header.VisiblePosition = 3;
            colSubNo.AllowRowFiltering = DefaultableBoolean.True;
            colSubNo.Header.VisiblePosition = 4;
            colRegistrar.AllowRowFiltering = DefaultableBoolean.True;
            colRegistrar.Header.VisiblePosition = 5;
            colRegisterTime.Header.VisiblePosition = 6;
            colRegisterTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colRegisterTime.Width = 113;
            colArrivalDate.Header.VisiblePosition = 7;
            colArrivalDate.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colArrivalDate.Width = 107;
            colHandwrittenTime.Header.VisiblePosition = 8;
            colHandwrittenTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colHandwrittenTime.Width = 112;
            colDocsCompleteTime.Header.VisiblePosition = 9;
            colDocsCompleteTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colDocsCompleteTime.Width = 106;
            colClearanceFormTime.Header.VisiblePosition = 10;
            colClearanceFormTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colDeclarationTime.Header.VisiblePosition = 11;
            colDeclarationTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colTaxBillTime.Header.VisiblePosition = 12;
            colTaxBillTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colTaxBillTime.Width = 108;
            colTaxPaidTime.Header.VisiblePosition = 13;
            colTaxPaidTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colTaxPaidTime.Width = 107;
            colReleaseTime.Header.VisiblePosition = 14;
            colReleaseTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colReleaseTime.Width = 109;
            colReleaseSentTime.Header.VisiblePosition = 15;
            colReleaseSentTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            colReleaseSentTime.Width = 105;
            band.Columns.AddRange(new object[] { colSubId, colRemark, colMasterKind, colMasterNo, colSubNo, colRegistrar, colRegisterTime, colArrivalDate, colHandwrittenTime, colDocsCompleteTime, colClearanceFormTime, colDeclarationTime, colTaxBillTime, colTaxPaidTime, colReleaseTime, colReleaseSentTime });
            ultGrid.DisplayLayout.BandsSerializer.Add(band);
            ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            ultGrid.DisplayLayout.Override.CellAppearance = appearanceCell;
            ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            ultGrid.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            ultGrid.DisplayLayout.Override.RowAppearance = appearanceRow;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultGrid.Location = new Point(0, 96);
            ultGrid.Size = new Size(911, 336);
            ultGrid.UpdateMode = UpdateMode.OnUpdate;
            ultGrid.AfterCellUpdate += new CellEventHandler(ultGrid_AfterCellUpdate);
            // 
            // chkDT
            // 
            chkDT.AutoSize = true;
            chkDT.Checked = true;
            chkDT.CheckState = CheckState.Checked;
            chkDT.Location = new Point(16, 26);
            chkDT.Name = "chkDT";
            chkDT.Size = new Size(15, 14);
            chkDT.TabIndex = 411;
            chkDT.UseVisualStyleBackColor = true;
            chkDT.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(32, 25);
            label3.Name = "label3";
            label3.Size = new Size(55, 13);
            label3.TabIndex = 410;
            label3.Tag = "";
            label3.Text = "登记时间";
            // 
            // dtTo
            // 
            dtTo.Location = new Point(96, 53);
            dtTo.Name = "dtTo";
            dtTo.Size = new Size(118, 22);
            dtTo.TabIndex = 409;
            // 
            // dtFrom
            // 
            dtFrom.Location = new Point(96, 25);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new Size(118, 22);
            dtFrom.TabIndex = 408;
            // 
            // dS
            // 
            dS.DataSetName = "NewDataSet";
            dS.Tables.AddRange(new DataTable[] { 分运单 });
            // 
            // 分运单
            // 
            分运单.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6, dataColumn7, dataColumn8, dataColumn9, dataColumn10, dataColumn11, dataColumn12, dataColumn13, dataColumn14, dataColumn15, dataColumn16 });
            分运单.TableName = "分运单";
            dataColumn1.ColumnName = "分运单ID";
            dataColumn1.DataType = typeof(long);
            dataColumn2.ColumnName = "附言";
            dataColumn2.DataType = typeof(long);
            dataColumn3.ColumnName = "总运单种类";
            dataColumn4.ColumnName = "总运单号";
            dataColumn5.ColumnName = "分运单号";
            dataColumn6.ColumnName = "登记人";
            dataColumn7.ColumnName = "登记时间";
            dataColumn7.DataType = typeof(DateTime);
            dataColumn8.ColumnName = "到港日期";
            dataColumn8.DataType = typeof(DateTime);
            dataColumn9.ColumnName = "手写单时间";
            dataColumn9.DataType = typeof(DateTime);
            dataColumn10.ColumnName = "单证齐全时间";
            dataColumn10.DataType = typeof(DateTime);
            dataColumn11.ColumnName = "通关单生成时间";
            dataColumn11.DataType = typeof(DateTime);
            dataColumn12.ColumnName = "报关单生成时间";
            dataColumn12.DataType = typeof(DateTime);
            dataColumn13.ColumnName = "税单填发时间";
            dataColumn13.DataType = typeof(DateTime);
            dataColumn14.ColumnName = "付税完成时间";
            dataColumn14.DataType = typeof(DateTime);
            dataColumn15.ColumnName = "放行时间";
            dataColumn15.DataType = typeof(DateTime);
            dataColumn16.ColumnName = "寄放行时间";
            dataColumn16.DataType = typeof(DateTime);
            // 
            // Form_Shipment_Sub
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(911, 432);
            Name = "Form_Shipment_Sub";
            Text = "分运单";
            grpQuickQuery.ResumeLayout(false);
            grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)dS).EndInit();
            ((System.ComponentModel.ISupportInitialize)分运单).EndInit();
            ResumeLayout(false);
        }
    }
}
