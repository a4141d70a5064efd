/*
 * A query form that loads bar-bill rows from the server into a typed dataset bound to the grid,
 * and lets the user set or clear a confirmation field through a button column. QueryData sends the
 * dataset schema and the condition text held in _strQueryCondition, then reads the returned XML
 * into that same dataset. Clicking the "海关帐册确认" button sets the field to the current user's id
 * when the cell is empty, or clears it otherwise. Each path first runs a database check, then
 * calls UpdataConfirm, which turns the name/value array into XML and has the server run a stored
 * procedure. Grid cells change only after that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    public class Form_ESW_BarBills : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        private const string _strTableName = "vi_esw_BarBill_1";
        private const string _strPrimaryKey = "报关单流水号";
        /// <summary>
        /// Serves both as the server query method and, in the constructor, as _strConditionKey.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_esw_BarBill_1";

        private System.ComponentModel.IContainer components;
        private Galaxy.Client.NORVANIX.DS_vi_esw_BarBill_1 dS_vi_esw_BarBill_11;

        public Form_ESW_BarBills()
        {
            InitializeComponent();

            _strGridStyleName = "NORVANIX.Query.NORVANIX.vi_esw_BarBill_1";
            _strConditionKey = _strQueryMethod;
            this.InitForm(true);
            // The new, edit and delete menu buttons are hidden once InitForm has run.
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }

        protected override void QueryData()
        {
            string strXml = string.Empty;
            // Clearing first makes each query replace the previous rows instead of adding to them.
            this.dS_vi_esw_BarBill_11.Clear();

            Galaxy.Base.Common.ValueHelper vhelper = new Galaxy.Base.Common.ValueHelper();
            vhelper.SetValue("dsXML", this.dS_vi_esw_BarBill_11.GetXmlSchema());
            vhelper.SetValue("ConditionXML", this._strQueryCondition);
            // On failure the dataset stays empty and the status text is not updated.
            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strXml, "查询信息", _strQueryMethod, vhelper.GetXml(), true))
            {
                return;
            }
            this.dS_vi_esw_BarBill_11.ReadXml(new System.IO.StringReader(strXml));

            // The count comes from the grid's VisibleRowCount, not from the table's row count.
            Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(
                string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "海关帐册确认")
            {
                // An empty cell means the field is not yet set, so this branch writes the current
                // user's id; the else branch clears it.
                if (e.Cell.Text == string.Empty)
                {
                    // Cells[0] is the 报关单流水号 column, the first one added to the band; its value is
                    // the eswBarID used in every check and update.
                    if (CanUpdataConfirm1(this.ultGrid.ActiveRow.Cells[0].Value.ToString()))
                    {
                        // Five name/value pairs; FieldValue carries the user id written to
                        // customConfirm.
                        string[,] strA = new string[5, 2];
                        strA[0, 0] = "TableName";
                        strA[0, 1] = "t_ESW_BarBill";
                        strA[1, 0] = "TableIDFieldName";
                        strA[1, 1] = "eswBarID";
                        strA[2, 0] = "TableID";
                        strA[2, 1] = this.ultGrid.ActiveRow.Cells[0].Value.ToString();

                        strA[3, 0] = "Field";
                        strA[3, 1] = "customConfirm";
                        strA[4, 0] = "FieldValue";
                        strA[4, 1] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserId;
                        if (UpdataConfirm(strA))
                        {
                            e.Cell.Value = Galaxy.Client.Environment.UserManagement.CurrentUser.UserName;
                            // Column.Index + 1 is 海关帐册确认时间, added to the band right after this
                            // column; the time shown is the client clock.
                            this.ultGrid.ActiveRow.Cells[e.Cell.Column.Index + 1].Value = DateTime.Now;

                            // Marks the local cell edits as unchanged.
                            this.dS_vi_esw_BarBill_11.AcceptChanges();
                    }
                    }
                }
                else
                {
                    // categoryValue is a hidden column; when it is 1, the clear is refused if any
                    // detail row already has in_WHConfirm set.
                    if (int.Parse(this.ultGrid.ActiveRow.Cells["categoryValue"].Value.ToString()) == 1)
                    {
                        if (!是否可以撤销入库海关帐册确认(this.ultGrid.ActiveRow.Cells[0].Value.ToString()))
                        {
                            return;
                        }
                    }

                    // The same array as above, but without a FieldValue pair.
                    string[,] strA = new string[4, 2];
                    strA[0, 0] = "TableName";
                    strA[0, 1] = "t_ESW_BarBill";
                    strA[1, 0] = "TableIDFieldName";
                    strA[1, 1] = "eswBarID";
                    strA[2, 0] = "TableID";
                    strA[2, 1] = this.ultGrid.ActiveRow.Cells[0].Value.ToString();
                    strA[3, 0] = "Field";
                    strA[3, 1] = "customConfirm";

                    if (UpdataConfirm(strA))
                    {
                        e.Cell.Value = "";
                        // Finds the typed row by key, e.g. the filter "报关单流水号=1234", so its
                        // confirmation time can be set to null.
                        DS_vi_esw_BarBill_1.vi_esw_BarBill_1Row[] rows = this.dS_vi_esw_BarBill_11.vi_esw_BarBill_1.Select("报关单流水号=" + this.ultGrid.ActiveRow.Cells[0].Value.ToString()) as DS_vi_esw_BarBill_1.vi_esw_BarBill_1Row[];
                        rows[0].Set海关帐册确认时间Null();
                        // Repaints the grid so the nulled time is shown.
                        this.ultGrid.Refresh();
                }
            }
        }
        }

        /// <summary>
        /// Returns true when the server call succeeds, or when CreateXMlBYArray gives an empty
        /// string and nothing is sent. Any exception is reported and yields false.
        /// </summary>
        private bool UpdataConfirm(string[,] A)
        {
            try
            {
                string strDsXml = ClsNORVANIX.CreateXMlBYArray(A);

                if (strDsXml != string.Empty)
                {
                    Galaxy.Base.Common.ValueHelper request = new Galaxy.Base.Common.ValueHelper();
                    request.SetValue("XML", strDsXml);
                    request.SetValue("SPName", "sp_Update");

                    string strResult = string.Empty;
                    if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", request.GetXml(), false))
                    {
                        // Shows the text the server returned for the failed call.
                        System.Windows.Forms.MessageBox.Show(strResult, "错误信息！");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Allows confirmation only when the row's bar18 value, trimmed, is exactly 18 characters
        /// long. A non-numeric id returns false with no message.
        /// </summary>
        private bool CanUpdataConfirm1(string BarID)
        {
            long barId;
            if (!long.TryParse(BarID, out barId))
            {
                return false;
            }
            // The id goes into the SQL as the parsed long, not as the raw string.
            string SQl = "SELECT  bar18  FROM  t_ESW_BarBill WHERE  (eswBarID =" + barId.ToString() + ")";

            DataTable DT = ClsNORVANIX.ExecuteSql(SQl, false);

            // E.g. a 17-character bar18 fails here and reports an error.
            if (DT.Rows[0][0].ToString().Trim().Length == 18)
            {
                return true;
            }
            else
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError("海关条码还未录入!");
                return false;
            }
        }

        /// <summary>
        /// Returns true only when no row for this id in vi_ESW_BarBill_Detail_From has in_WHConfirm
        /// set. A non-numeric id returns false silently.
        /// </summary>
        private bool 是否可以撤销入库海关帐册确认(string BarID)
        {
            long barId;
            if (!long.TryParse(BarID, out barId))
            {
                return false;
            }
            string SQl = "SELECT 报关单流水号, in_WHConfirm FROM vi_ESW_BarBill_Detail_From WHERE  (报关单流水号 = " + barId.ToString() + ") AND (in_WHConfirm IS NOT NULL)";

            DataTable DT = ClsNORVANIX.ExecuteSql(SQl, false);

            if (DT.Rows.Count == 0)
            {
                return true;
            }
            else
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError("已经有入库确认记录,操作失败!");
                return false;
            }
        }

        #region ===== 自动生成代码 不要修改 =====
        /// <summary>
        /// Disposes the designer components when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esw流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("法定总数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关帐册确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关帐册确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单证日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipmentORctn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoryValue");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.dS_vi_esw_BarBill_11 = new Galaxy.Client.NORVANIX.DS_vi_esw_BarBill_1();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_vi_esw_BarBill_11)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dS_vi_esw_BarBill_11;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 92;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 67;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 84;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 105;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 85;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 121;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 64;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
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
            ultraGridColumn12});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1067, 468);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // dS_vi_esw_BarBill_11
            // 
            this.dS_vi_esw_BarBill_11.DataSetName = "DS_vi_esw_BarBill_1";
            this.dS_vi_esw_BarBill_11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_BarBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 468);
            this.Name = "Form_ESW_BarBills";
            this.Text = "ESW报关单";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_vi_esw_BarBill_11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
