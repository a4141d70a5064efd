/*
 * Shows customer requirement-tracking records in a grid and lets the user filter, add, edit and
 * delete them. The constructor builds the controls, registers the toolbar buttons and the
 * row-coloring handler, and sets default filter values. QueryData turns those filter fields into
 * SQL conditions in the shared _ConditionList and loads the ds table CustomerTask from
 * v_CustomerTask. New, edit and delete reload the grid after a successful dialog or procedure. The
 * audit button replaces every condition with a fixed status, company and user limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Base;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.EventTask
{
    /// <summary>
    /// frmTask 的摘要说明。
    /// </summary>
    public class frmTask : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Designer container; Dispose releases it only on the disposing path.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // 数据集、数据表
        private System.Data.DataSet ds;
        /// <summary>
        /// Named CustomerTask in InitializeComponent, the same table name that DoQuery fills and
        /// the grid band binds to.
        /// </summary>
        private System.Data.DataTable dataTable1;
        // 列定义
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.Label label2;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Upper bound of the 需求时间 filter, with udtTaskDT1 as the lower bound. The designer leaves
        /// both null, so the constructor sets their real starting values.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtTaskDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtTaskDT1;
        private System.Windows.Forms.Label label5;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;

        /// <summary>
        /// Builds the controls, registers the buttons and grid events once, then sets the default
        /// filter values that QueryData reads.
        /// </summary>
        public frmTask()
        {
            InitializeComponent();
            base.InitForm();

            // btnEdit reads the row ID through this key, so it must match the grid column name
            // exactly.
            _strPrimaryKey = "需求跟踪ID";
            _strRemarkCategory = "客户需求跟踪";

            // 注册事件
            ConfigEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // 列求和
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            // 附件信息特殊列
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言");

            // The range defaults to the last 30 days and ends at tomorrow, so records from today
            // that carry a time of day still fall inside the BETWEEN bound.
            udtTaskDT1.Value = System.DateTime.Today.AddDays(-30);
            udtTaskDT2.Value = System.DateTime.Today.AddDays(+1);

            // 工作类型
            string strSQL = "select * from CustomerTaskCategory";
            // QueryData compares the combo's Text with 需求分类, so the entries shown here must be
            // category names as they appear in v_CustomerTask.
            ultComboEditorHelper.GXFromSql(this.infoCategory, strSQL, "tc_CustomerTaskCategory", "tc_CustomerTaskCategory", true);
            // Cleared so the first query adds no category filter. QueryData skips any filter whose
            // text is empty.
            this.infoCategory.Text = "";

            // 工作状态
            strSQL = "select * from CustomerTaskStatus";
            ultComboEditorHelper.GXFromSql(this.infoStatus, strSQL, "ts_CustomerTaskStatus", "ts_CustomerTaskStatus", true);
            // Cleared for the same reason, so status is not filtered until the user picks one.
            this.infoStatus.Text = "";
        }

        /// <summary>
        /// Rebuilds every condition from the screen on each call. The date range and the company
        /// limit are always added, even when the other fields are empty.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Cleared first so that neither an earlier query nor the conditions left by
            // AuditTaskList carry over; the list then holds only what this call adds.
            _ConditionList.Clear();

            // 客户
            if (infoCustomer.Text.Trim() != "")
            {
                // One term matches either the customer name or the mnemonic code. Single quotes
                // are doubled, so O'Neil becomes O''Neil inside the SQL literal.
                _ConditionList.Add(string.Format("(客户名称 like '%{0}%' or 助记码 like '%{0}%' )", infoCustomer.Text.Trim().Replace("'", "''")));
            }
            // 需求分类
            if (this.infoCategory.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("需求分类='{0}'", this.infoCategory.Text.Trim().Replace("'", "''")));
            }
            // 工作状态
            if (this.infoStatus.Text.Trim() != "")
            {
                // Status is filtered by its name text here, while the row colors and AuditTaskList
                // go by 跟踪状态ID.
                _ConditionList.Add(string.Format("跟踪状态='{0}'", this.infoStatus.Text.Trim().Replace("'", "''")));
            }
            // 需求时间(时间上下限)
            _ConditionList.Add(string.Format("(需求时间 BETWEEN '{0}' AND '{1}')", udtTaskDT1.Value, udtTaskDT2.Value));
            // 公司
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "CRM"));
            // Loads the CustomerTask table of ds from v_CustomerTask, newest IDs first. With every
            // text field empty, only two conditions reach this call: the date range and the
            // company limit.
            base.DoQuery(ds, "CustomerTask", "v_CustomerTask", "需求跟踪ID desc", id);
        }

        #region 注册事件
        /// <summary>
        /// Call this only once. Each call adds another InitializeRow handler and another set of
        /// buttons.
        /// </summary>
        private void ConfigEvent()
        {
            // Each button runs its handler through a lambda, so the handlers take no sender or
            // event arguments.
            this.AddNewButton(() => { btnNew_Click(); });
            this.AddEditButton(() => { btnEdit_Click(); });
            this.AddDeleteButton(() => { btnDelete_Click(); });
            // 其它操作
            this.AddButton("查询待我审核记录", () => { AuditTaskList(); });


            // Grid 单元格按钮点击处理
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);

            // Grid 初始化行事件
            ultGrid.InitializeRow += delegate(object sender, InitializeRowEventArgs e)
            {
                // 根据状态显示不同的背景色
                Int32 intStatus = System.Convert.ToInt32(e.Row.Cells["跟踪状态ID"].Value);
                // Rows with any other status ID keep the grid's default colors.
                switch (intStatus)
                {
                    case 2: // 浅天蓝
                        e.Row.Appearance.BackColor = Color.LightSkyBlue;
                        e.Row.Appearance.ForeColor = Color.Black;
                        break;
                    // Status ID 3 is the one AuditTaskList queries, so every row in that list
                    // shows in cyan.
                    case 3: // 天蓝
                        e.Row.Appearance.BackColor = Color.Cyan;
                        e.Row.Appearance.ForeColor = Color.Black;
                        break;
                    case 7: // 红色
                        e.Row.Appearance.BackColor = Color.Red;
                        e.Row.Appearance.ForeColor = Color.White;
                        break;
                }
            };

        }
        #endregion
        #region 新建客户工作
        /// <summary>
        /// Opens the editor with no ID for a new record; on any result other than OK the grid keeps
        /// its rows. The using block disposes the dialog either way.
        /// </summary>
        private void btnNew_Click()
        {
            using (frmEditTask form = new frmEditTask())
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 重新查询
                    base.QueryData();
                }
            }
        }
        #endregion
        #region 编辑
        /// <summary>
        /// Takes the key from the active row through _strPrimaryKey and opens the editor for that
        /// ID. An empty or non-numeric key cell makes int.Parse throw.
        /// </summary>
        private void btnEdit_Click()
        {
            // With no active row, editing does nothing.
            if (ultGrid.ActiveRow == null)
            {
                return;
            }

            // The key cell text is parsed as an int, which matches the int type of the 需求跟踪ID
            // column.
            int id = int.Parse(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
            // 加编辑
            using (frmEditTask form = new frmEditTask(id))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Unlike new and delete, editing requeries through this form's QueryData with
                    // the edited ID, so the screen filters are rebuilt first.
                    QueryData(id.ToString());
                }
            }
        }
        #endregion
        #region 删除
        private void btnDelete_Click()
        {
            string strQuery = "你确信要删除选定的客户需求跟踪吗？";
            string strProcedure = "p_CustomerTask_Delete";
            string strRightCode = "pisces.eventtask.客户反馈任务.编辑";

            // DocsExecProc receives the confirmation text, the delete procedure and the right code
            // needed to run it; its int result decides the reload below.
            int rt = this.DocsExecProc(strQuery, strProcedure, strRightCode, true);

            // The grid is reloaded only when the procedure returns a positive result.
            if (rt > 0) base.QueryData();
        }

        #endregion

        #region 查询项目经理审核
        private void AuditTaskList()
        {
            // Clearing drops all screen filters, including the date range, so only the conditions
            // added here apply.
            _ConditionList.Clear();
            // After this step, the list holds three conditions: status ID 3, the company limit,
            // and a user limit on 责任人ID built by App.BuildUserCondition.
            _ConditionList.Add(string.Format("跟踪状态ID={0}", 3));
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "CRM"));
            _ConditionList.Add(App.BuildUserCondition("责任人ID", "CRM"));
            // An empty id is passed here, unlike the edit path, which passes the edited record's
            // ID.
            base.DoQuery(ds, "CustomerTask", "v_CustomerTask", "需求跟踪ID desc", "");
        }
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true; the base Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer code: dataTable1 gets twenty columns whose names match the twenty columns of
        /// the grid band CustomerTask. 跟踪状态ID stays in both, hidden in the grid, because
        /// InitializeRow reads it to color rows.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerTask", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需求跟踪ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户访问ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需求描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需求时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人受理描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人计划完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人受理时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人完成描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("跟踪状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需求分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("跟踪状态ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核意见");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核时间");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.udtTaskDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtTaskDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTaskDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTaskDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoStatus);
            this.grpQuickQuery.Controls.Add(this.udtTaskDT2);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.udtTaskDT1);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoCategory);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Size = new System.Drawing.Size(858, 81);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance15;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Width = 164;
            ultraGridColumn83.Header.VisiblePosition = 0;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.Width = 72;
            ultraGridColumn87.Header.VisiblePosition = 6;
            ultraGridColumn87.Width = 227;
            ultraGridColumn88.Header.VisiblePosition = 7;
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn40.Header.VisiblePosition = 11;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn89.Header.VisiblePosition = 18;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridColumn85.Width = 45;
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn33.Width = 103;
            ultraGridColumn90.Header.VisiblePosition = 4;
            ultraGridColumn90.Width = 128;
            ultraGridColumn91.Header.VisiblePosition = 17;
            ultraGridColumn86.Header.VisiblePosition = 8;
            ultraGridColumn92.Header.VisiblePosition = 19;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 14;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn9.Header.VisiblePosition = 16;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn83,
            ultraGridColumn37,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn89,
            ultraGridColumn85,
            ultraGridColumn33,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn86,
            ultraGridColumn92,
            ultraGridColumn32,
            ultraGridColumn7,
            ultraGridColumn9});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance18.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 81);
            this.ultGrid.Size = new System.Drawing.Size(858, 422);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn4,
            this.dataColumn7,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "CustomerTask";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户名称";
            this.dataColumn1.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "需求跟踪ID";
            this.dataColumn4.ColumnName = "需求跟踪ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "客户访问ID";
            this.dataColumn7.ColumnName = "客户访问ID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "需求描述";
            this.dataColumn10.ColumnName = "需求描述";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "需求时间";
            this.dataColumn11.ColumnName = "需求时间";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "责任人受理描述";
            this.dataColumn13.ColumnName = "责任人受理描述";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "责任人计划完成时间";
            this.dataColumn14.ColumnName = "责任人计划完成时间";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "责任人受理时间";
            this.dataColumn15.ColumnName = "责任人受理时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "责任人完成时间";
            this.dataColumn16.ColumnName = "责任人完成时间";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "责任人完成描述";
            this.dataColumn17.ColumnName = "责任人完成描述";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "更新时间";
            this.dataColumn19.ColumnName = "更新时间";
            this.dataColumn19.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "附言";
            this.dataColumn20.ColumnName = "附言";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "跟踪状态";
            this.dataColumn21.ColumnName = "跟踪状态";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "需求分类";
            this.dataColumn22.ColumnName = "需求分类";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "更新人";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "责任人";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "跟踪状态ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "审核人";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "审核意见";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "审核时间";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(305, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 279;
            this.label6.Text = "至";
            // 
            // udtTaskDT2
            // 
            this.udtTaskDT2.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.udtTaskDT2.FormatString = "yyyy-MM-dd";
            this.udtTaskDT2.Location = new System.Drawing.Point(330, 51);
            this.udtTaskDT2.MaskInput = "";
            this.udtTaskDT2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtTaskDT2.Name = "udtTaskDT2";
            this.udtTaskDT2.Size = new System.Drawing.Size(102, 22);
            this.udtTaskDT2.TabIndex = 278;
            this.udtTaskDT2.Value = null;
            // 
            // udtTaskDT1
            // 
            this.udtTaskDT1.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.udtTaskDT1.FormatString = "yyyy-MM-dd";
            this.udtTaskDT1.Location = new System.Drawing.Point(330, 23);
            this.udtTaskDT1.MaskInput = "";
            this.udtTaskDT1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtTaskDT1.Name = "udtTaskDT1";
            this.udtTaskDT1.Size = new System.Drawing.Size(102, 22);
            this.udtTaskDT1.TabIndex = 277;
            this.udtTaskDT1.Value = null;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(264, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.TabIndex = 276;
            this.label5.Text = "需求时间";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCategory
            // 
            this.infoCategory.Location = new System.Drawing.Point(546, 23);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(144, 22);
            this.infoCategory.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(483, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "需求分类";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(546, 51);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.Size = new System.Drawing.Size(144, 22);
            this.infoStatus.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(483, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "跟踪状态";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(87, 23);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(143, 21);
            this.infoCustomer.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(25, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "客户";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 503);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmTask";
            this.Text = "客户需求跟踪";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTaskDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTaskDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
