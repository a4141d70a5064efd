/*
 * Lists machine codes in a grid bound to the v_MachineCode_List table of a local dataset, and lets
 * the user query, edit and mark codes unauthorized. The condition form and the toolbar quick query
 * both call ConditionQueryButton_Click, which stores the condition XML and passes it to QueryData.
 * QueryData sends it to a server function and loads the reply into the dataset. Edit and the
 * unauthorize command act on the active first-band row, then re-run the stored condition. The
 * column layout is loaded in the constructor and saved on close under one shared key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;









namespace Galaxy.Client.UserManagement.RegisterCodeManagement
{
    /// <summary>
    /// 机器码查询界面。
    /// </summary>
    public class frmMachineCodeQuery : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid样式名称。
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.UserManagement.RegisterCodeManagement.frmMachineCodeQuery.ultGrid";

        /// <summary>
        /// 条件名称。
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.UserManagement.RegisterCodeManagement.frmMachineCodeQuery";

        /// <summary>
        /// 条件XML
        /// </summary>
        private string _strQueryCondition = string.Empty;

        /// <summary>
        /// 窗体辅助类。
        /// </summary>
        private FormFX _formFX;
        /// <summary>
        /// 条件界面。
        /// </summary>
        private ConditionForm _frmQueryCondition;

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private IContainer components;
        /// <summary>
        /// Holds the current query result. The grid shows this table's rows, and QueryData empties
        /// and refills it on each query.
        /// </summary>
        private dsRegisterCode dsMachine;

        /// <summary>
        /// 无参数的构造函数。
        /// </summary>
        public frmMachineCodeQuery()
        {
            InitializeComponent();

            // The helper is built on the grid first, because every menu button wired below is read
            // from it.
            _formFX = new FormFX(ultGrid, true, true, true);

            // The toolbar gets all five commands. The context menu gets only Edit, Delete and
            // Refresh.
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            // The context menu uses the same handlers as the toolbar, so both routes go through
            // the same active-row and band checks.
            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.ContextMenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            // The delete buttons are reused for revoking authorization, so only their captions
            // change.
            _formFX.MenuDeleteButton.Text = "设为未授权";
            _formFX.ContextMenuDeleteButton.Text = "设为未授权";

            // Column layout is restored under the same key that is saved in FormClosed.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);

            // The quick query is bound to the same callback as the full condition form. Either
            // way, the condition is stored and the same query runs.
            _formFX.CreateQuickQuery(0, _strConditionName, ConditionQueryButton_Click);
        }

        /// <summary>
        /// 刷新按钮触发的事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a query has run, because the stored condition stays empty
            // until ConditionQueryButton_Click sets it.
            if (this._strQueryCondition != string.Empty)
            {
                QueryData(this._strQueryCondition);
            }
        }

        /// <summary>
        /// 删除按钮触发的事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Only rows of the first band are acted on; with no active row the command is silently
            // ignored.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            // The prompt shows the user name, but the request below is keyed by the machine code
            // cell of the same row.
            if (!ApplicationManagement.ReportQuestion(this, string.Format("你确定要把 {0} 的机器码设为未授权吗?", this.ultGrid.ActiveRow.Cells["UserName"].Text)))
            {
                return;
            }

            // The rows are not deleted: the server is asked to mark the code unauthorized, then
            // the list is re-queried with the last condition so the row shows its new state.
            InvalidMachineCode(this.ultGrid.ActiveRow.Cells["MachineCode"].Text);
            // This runs with whatever condition is stored, which is the empty string if no query
            // has run yet.
            QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// 编辑按钮触发的事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            // The key is read from the cell's Value here, while the unauthorize command reads the
            // same column's displayed Text.
            frmMachineCodeInfo frmInfo = new frmMachineCodeInfo(this.ultGrid.ActiveRow.Cells["MachineCode"].Value.ToString());
            // If the details cannot be loaded, no dialog opens and the list is not re-queried.
            if (!frmInfo.LoadmachineCodeInfo())
            {
                return;
            }

            // The call returns only after the dialog closes, so the re-query below sees any change
            // made in it.
            FormManagement.OpenDialogForm(frmInfo, null);
            // The list is re-queried after the dialog closes so any change made there is shown.
            this.QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// 新建按钮触发的事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // The new-code dialog is modal, and the list is not re-queried afterwards. New entries
            // appear only after Refresh or another query.
            frmRegisterCodeInfo frmInfo = new frmRegisterCodeInfo();
            frmInfo.ShowDialog();
        }

        /// <summary>
        /// 查询按钮触发的事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // The form is kept in a field so the shared callback can close it once a query is
            // chosen.
            _frmQueryCondition = new ConditionForm(_strConditionName, ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 条件界面绑定的查询事件。
        /// </summary>
        /// <param name="c">条件创建器。</param>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The quick query on the toolbar uses this callback too, and then no condition form
            // may be open.
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }

            // The condition is kept so that Refresh, Edit and Delete re-run the same query.
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// 查询机器码信息。
        /// </summary>
        /// <param name="strConditionXML">查询的条件XML。</param>
        private void QueryData(string strConditionXML)
        {
            string strXML;
            // The request is routed to the server by this fully qualified function name.
            // InvalidMachineCode uses a sibling name in the same form.
            string strFunctionName = "Galaxy.Server.UserManagement.RegisterCodeManagement.QueryMachineCodeInfo";

            //清空数据集
            dsMachine.v_MachineCode_List.Clear();


            //组装XML
            ValueHelper h = new ValueHelper();
            // The table was cleared just above, so the dataset XML sent here has no rows of its
            // own.
            h.SetValue("dsXML", dsMachine.GetXml());//机器码数据集XML。
            // The condition XML is passed unchanged, so an empty condition from Edit or Delete
            // before any query is sent as an empty string.
            h.SetValue("ConditionXML", strConditionXML);

            // The table was cleared before the request, so a failed request leaves the grid empty
            // rather than showing stale rows.
            if (!RequestManagement.SendRequest(out strXML, "查询机器码信息", strFunctionName, h.GetXml()))
            {
                return;
            }
            // ReadXml loads into the cleared table, so rows from earlier queries are not
            // duplicated.
            dsMachine.ReadXml(new StringReader(strXML));

            // The count comes from the grid's visible rows, not from the table.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// GRID单击事件。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            //判断右键是否点击的是机器码
            if (e.Button == MouseButtons.Right)
            {
                // A right click on no row, or on a row outside the first band, hides the menu
                // instead of showing it.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }

                // After the band check above, ActiveRow is never null here. In practice this test
                // depends on the visible row count: zero visible rows hides the menu.
                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    // The mouse coordinates come from the grid's MouseClick, so the menu opens at
                    // the click point inside the grid.
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        /// <summary>
        /// 保存列信息。
        /// </summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">参数。</param>
        private void frmMachineCodeQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The key matches the one used by LoadGridColumnStyle in the constructor, so the next
            // instance restores this layout.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        /// <summary>
        /// 将机器码设为无授权。
        /// </summary>
        /// <param name="strMachineCode">机器码。</param>
        /// <returns>成功返回true(无论是否是设为未授权),否则返回false。</returns>
        private bool InvalidMachineCode(string strMachineCode)
        {
            string strXML = "";
            // Unlike QueryData, the machine code is sent as the raw payload string, not wrapped in
            // ValueHelper XML.
            string strFunctionName = "Galaxy.Server.UserManagement.RegisterCodeManagement.InvalidMachineCode";

            //发送请求
            if (!RequestManagement.SendRequest(out strXML, "将机器码设为无授权", strFunctionName, strMachineCode))
            {
                return false;
            }

            // True only means the request succeeded; the reply text is not examined.
            return true;
        }

        /// <summary>
        /// 清理资源。
        /// </summary>
        /// <param name="disposing">析构类型。</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose. Managed components are
            // released only then, and the base form always disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The grid's DataMember and band key both name v_MachineCode_List, and the column keys
        /// match the cell names used above (UserName, MachineCode). UserID is hidden, and the
        /// VisiblePosition values put MachineCode first. The three date columns display as
        /// yyyy-MM-dd. HeaderClickAction SortMulti allows sorting by several columns from the
        /// headers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_MachineCode_List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MachineCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAllowed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HostName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocalIP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternetIP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imputtime");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();

            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMachine = new dsRegisterCode();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMachine)).BeginInit();
            this.SuspendLayout();
            this.ultGrid.DataMember = "v_MachineCode_List";
            this.ultGrid.DataSource = this.dsMachine;

            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;

            ultraGridColumn2.Header.Caption = "用户代码";
            ultraGridColumn2.Header.VisiblePosition = 2;

            ultraGridColumn3.Header.Caption = "姓名";
            ultraGridColumn3.Header.VisiblePosition = 3;

            ultraGridColumn4.Header.Caption = "机器码";
            ultraGridColumn4.Header.VisiblePosition = 1;

            ultraGridColumn5.Header.Caption = "是否授权";
            ultraGridColumn5.Header.VisiblePosition = 4;

            ultraGridColumn6.Header.Caption = "申请时主机名";
            ultraGridColumn6.Header.VisiblePosition = 7;

            ultraGridColumn7.Header.Caption = "申请时本地IP";
            ultraGridColumn7.Header.VisiblePosition = 8;

            ultraGridColumn8.Header.Caption = "申请时外网IP";
            ultraGridColumn8.Header.VisiblePosition = 9;

            ultraGridColumn9.Format = "yyyy-MM-dd";
            ultraGridColumn9.Header.Caption = "开始日期";
            ultraGridColumn9.Header.VisiblePosition = 5;

            ultraGridColumn10.Format = "yyyy-MM-dd";
            ultraGridColumn10.Header.Caption = "结束日期";
            ultraGridColumn10.Header.VisiblePosition = 6;

            ultraGridColumn11.Format = "yyyy-MM-dd";
            ultraGridColumn11.Header.Caption = "申请时间";
            ultraGridColumn11.Header.VisiblePosition = 10;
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
            ultraGridColumn11});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(653, 442);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";

            dsMachine.DataSetName = "dsRegisterCode";
            dsMachine.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 442);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmMachineCodeQuery";
            this.Text = "机器码列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMachineCodeQuery_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMachine)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
