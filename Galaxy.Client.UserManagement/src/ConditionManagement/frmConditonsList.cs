/*
 * Shows stored query-condition definitions in a three-level grid: each condition, its columns and
 * each column's value list, all bound to one typed dataset. Menu and context-menu buttons from
 * FormFX drive the search, add, edit, delete and refresh actions. Searching opens a ConditionForm
 * whose callback stores the condition XML and runs QueryData. QueryData clears the dataset, posts
 * a server request and reads the reply back into the dataset. Refresh and delete reuse the stored
 * XML, and the grid's column layout is loaded at construction and saved on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Galaxy.Client.UserManagement.ConditionManagement
{
    /// <summary>
    /// 条件列表
    /// </summary>
    public class frmConditonsList : Form
    {
        #region 基本字段

        /// <summary>
        /// 网格样式名称
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.UserManagement.ConditionManagement.frmConditonsList.ultGrid";

        /// <summary>
        /// 查询字符串
        /// </summary>
        string _strQueryCondition = string.Empty;

        /// <summary>
        /// 窗体特性
        /// </summary>
        private FormFX _formFX;

        /// <summary>
        /// 查询窗体
        /// </summary>
        private ConditionForm _frmQueryCondition;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 条件数据集
        /// </summary>
        private dsCondition dsConditions;

        /// <summary>
        /// 条件网格
        /// </summary>
        private UltraGrid ultGrid;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmConditonsList()
        {
            // InitializeComponent must run first because FormFX and the style loader both use
            // ultGrid, which it creates.
            InitializeComponent();
            
            // FormFX owns the menus and context menu for this grid, and the handlers below are
            // attached to its buttons.
            _formFX = new FormFX(ultGrid,true,true);
            _formFX.MenuQueryButton.Click += this.QueryButton_Click;
            _formFX.MenuNewButton.Click += this.NewButton_Click;
            _formFX.MenuEditButton.Click += this.EditButton_Click;
            _formFX.MenuDeleteButton.Click += this.DeleteButton_Click;
            _formFX.MenuRefreshButton.Click += this.RefreshButton_Click;

            // The context menu gets only edit, delete and refresh, so searching and adding are
            // reachable only from the main menu.
            _formFX.ContextMenuEditButton.Click += this.EditButton_Click;
            _formFX.ContextMenuDeleteButton.Click += this.DeleteButton_Click;
            _formFX.ContextMenuRefreshButton.Click += this.RefreshButton_Click;

            //加载格式
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 处理刷新按钮
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a search has run, because _strQueryCondition starts empty
            // and is set only by ConditionQueryButton_Click.
            if (_strQueryCondition != string.Empty)
            {
                this.QueryData(_strQueryCondition);
            }
        }

        /// <summary>
        /// 处理删除按钮点击事件
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Band 0 is t_Condition_Main, so an active column or value-list row in a child band is
            // ignored and only a whole condition can be deleted.
            if (ultGrid.ActiveRow != null && ultGrid.ActiveRow.Band.Index == 0)
            {
                if (ApplicationManagement.ReportQuestion(this,"你确定要删除 " + 
                    ultGrid.ActiveRow.Cells["Caption"].Text + " 吗?"))
                {
                    string strXml = string.Empty;

                    // ConditionID is a hidden grid column, but its cell value is still readable
                    // and identifies the row to the server.
                    string strConditionID = ultGrid.ActiveRow.Cells["ConditionID"].Value.ToString();

                    ValueHelper pValueHelper = new ValueHelper();

                    pValueHelper.SetValue("ConditionID", strConditionID);

                    // Only the success flag is used, and the reply in strXml is ignored. On
                    // success the list reloads with the stored condition XML, which is empty if no
                    // search has run.
                    if (RequestManagement.SendRequest(ref strXml, "删除条件信息",
                        "Galaxy.Server.UserManagement.ConditionManagement.DeleteCondition",
                        pValueHelper.GetXml(), true))
                    {
                        this.QueryData(_strQueryCondition);
                    }
                }
            }
        }

        /// <summary>
        /// 处理编辑按钮点击事件
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow != null && ultGrid.ActiveRow.Band.Index == 0)
            {
                // As in delete, only a top-band row is edited, keyed by its hidden ConditionID.
                string strConditionID = ultGrid.ActiveRow.Cells["ConditionID"].Value.ToString();

                frmAddCondition pfrmEdit = new frmAddCondition(strConditionID);

                // The edit dialog opens only when the existing condition loads successfully.
                if (pfrmEdit.LoadConditionInfo())
                {
                    pfrmEdit.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 处理添加按钮
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            frmAddCondition pfrmAdd = new frmAddCondition();

            pfrmAdd.ShowDialog();
        }

        /// <summary>
        /// 处理查询按钮
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Each click builds a new ConditionForm and replaces the previous reference. Its
            // results come back through ConditionQueryButton_Click.
            _frmQueryCondition = new ConditionForm(
                     "Galaxy.Client.UserManagement.ConditionManagement.frmConditonsList",
                     new ConditionEventHandler(this.ConditionQueryButton_Click));
            
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The search window is closed before querying so it does not stay open over the
            // results.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

          
            // The XML is kept so that refresh and delete can repeat the same search.
            this._strQueryCondition = c.GetXml();

            this.QueryData(_strQueryCondition);
        }
        #endregion

        #region 查询数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strXml = string.Empty;

            string strServerName = "Galaxy.Server.UserManagement.ConditionManagement.QueryConditions";
            
            // All three tables are cleared so that ReadXml fills an empty dataset rather than
            // adding to rows from an earlier search.
            dsConditions.t_Condition_Main.Clear();

            dsConditions.t_Condition_Column.Clear();

            dsConditions.t_Condition_ColumnValueList.Clear();
            
            ValueHelper pValueHelper = new ValueHelper();

            // The dataset's XML is taken after clearing, so it is sent without rows, next to the
            // condition XML.
            pValueHelper.SetValue("dsXML", dsConditions.GetXml());

            pValueHelper.SetValue("ConditionXML", strConditionXML);

            if (RequestManagement.SendRequest(ref strXml, "查询条件信息", strServerName, pValueHelper.GetXml(), true))
            {
                // Reading the reply fills the bound dataset, and the grid shows the new rows
                // through its DataSource binding.
                dsConditions.ReadXml(new StringReader(strXml));

                // The count is of visible top-level grid rows, meaning conditions, not column or
                // value-list rows.
                FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 显示右键菜单
        /// </summary>
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks matter here, because left clicks set the active row used by edit
            // and delete.
            if (e.Button == MouseButtons.Right)
            {
                // The menu is hidden when no row is active or the active row is in a child band,
                // matching the rule used by edit and delete.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
                {
                    _formFX.ContextMenu.Hide();
                }
                else if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
                {
                    // The menu opens at the click point relative to the grid.
                    _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }
            }
        }
        #endregion

        #region 保存列的Style
        /// <summary>
        /// 设置样式
        /// </summary>
        private void frmCompanyQuery_FormClosed(object sender,FormClosedEventArgs e)
        {
            // The style is saved under the same key that the constructor loaded from, so column
            // layout changes carry over to the next opening.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }
        #endregion      

        #region 窗体设计

        /// <summary>
        /// 释放资源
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
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand bandMain = new UltraGridBand("t_Condition_Main", -1);
            UltraGridColumn colMainConditionID = new UltraGridColumn("ConditionID");
            UltraGridColumn colMainCaption = new UltraGridColumn("Caption");
            UltraGridColumn colMainDescription = new UltraGridColumn("Description");
            UltraGridColumn colMainConditionType = new UltraGridColumn("ConditionType");
            UltraGridColumn colMainFormNameSpace = new UltraGridColumn("FormNameSpace");
            UltraGridColumn colMainConditionIndex = new UltraGridColumn("ConditionIndex");
            UltraGridColumn colMainColumnRelation = new UltraGridColumn("t_Condition_Main_t_Condition_Column");
            UltraGridBand bandColumn = new UltraGridBand("t_Condition_Main_t_Condition_Column", 0);
            UltraGridColumn colColumnID = new UltraGridColumn("ColumnID");
            UltraGridColumn colColumnConditionID = new UltraGridColumn("ConditionID");
            UltraGridColumn colColumnCaption = new UltraGridColumn("ColumnCaption");
            UltraGridColumn colColumnName = new UltraGridColumn("ColumnName");
            UltraGridColumn colControlType = new UltraGridColumn("ControlType");
            UltraGridColumn colSqlDbType = new UltraGridColumn("SqlDbType");
            UltraGridColumn colControlWidth = new UltraGridColumn("ControlWidth");
            UltraGridColumn colIsRange = new UltraGridColumn("IsRange");
            UltraGridColumn colIsBlur = new UltraGridColumn("IsBlur");
            UltraGridColumn colColumnIndex = new UltraGridColumn("ColumnIndex");
            UltraGridColumn colDefaultValue = new UltraGridColumn("DefaultValue");
            UltraGridColumn colColumnDescription = new UltraGridColumn("Description");
            UltraGridColumn colColumnValueListRelation = new UltraGridColumn("t_Condition_Column_t_Condition_ColumnValueList");
            UltraGridBand bandValueList = new UltraGridBand("t_Condition_Column_t_Condition_ColumnValueList", 1);
            UltraGridColumn colValueColumnID = new UltraGridColumn("ColumnID");
            UltraGridColumn colColumnItem = new UltraGridColumn("ColumnItem");
            UltraGridColumn colColumnValue = new UltraGridColumn("ColumnValue");
            this.ultGrid = new UltraGrid();
            this.dsConditions = new dsCondition();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConditions)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Condition_Main";
            this.ultGrid.DataSource = this.dsConditions;
            colMainConditionID.Header.VisiblePosition = 0;
            colMainConditionID.Hidden = true;
            colMainCaption.Header.Caption = "条件标题";
            colMainCaption.Header.VisiblePosition = 1;
            colMainDescription.Header.Caption = "条件描述";
            colMainDescription.Header.VisiblePosition = 5;
            colMainConditionType.Header.Caption = "所属模块";
            colMainConditionType.Header.VisiblePosition = 2;
            colMainFormNameSpace.Header.Caption = "命名空间";
            colMainFormNameSpace.Header.VisiblePosition = 3;
            colMainConditionIndex.Header.Caption = "顺序";
            colMainConditionIndex.Header.VisiblePosition = 4;
            colMainColumnRelation.Header.VisiblePosition = 6;
            bandMain.Columns.AddRange(new object[] {
                colMainConditionID,
                colMainCaption,
                colMainDescription,
                colMainConditionType,
                colMainFormNameSpace,
                colMainConditionIndex,
                colMainColumnRelation});
            colColumnID.Header.VisiblePosition = 0;
            colColumnID.Hidden = true;
            colColumnConditionID.Header.VisiblePosition = 1;
            colColumnConditionID.Hidden = true;
            colColumnCaption.Header.Caption = "列标题";
            colColumnCaption.Header.VisiblePosition = 2;
            colColumnName.Header.Caption = "列名称";
            colColumnName.Header.VisiblePosition = 3;
            colControlType.Header.Caption = "控件类型";
            colControlType.Header.VisiblePosition = 4;
            colSqlDbType.Header.Caption = "数据库类型";
            colSqlDbType.Header.VisiblePosition = 5;
            colControlWidth.Header.Caption = "控件宽度";
            colControlWidth.Header.VisiblePosition = 6;
            colIsRange.Header.Caption = "是否范围";
            colIsRange.Header.VisiblePosition = 7;
            colIsBlur.Header.Caption = "允许模糊查询";
            colIsBlur.Header.VisiblePosition = 8;
            colColumnIndex.Header.Caption = "列顺序";
            colColumnIndex.Header.VisiblePosition = 9;
            colDefaultValue.Header.Caption = "默认值";
            colDefaultValue.Header.VisiblePosition = 10;
            colColumnDescription.Header.Caption = "列描述";
            colColumnDescription.Header.VisiblePosition = 11;
            colColumnValueListRelation.Header.VisiblePosition = 12;
            bandColumn.Columns.AddRange(new object[] {
                colColumnID,
                colColumnConditionID,
                colColumnCaption,
                colColumnName,
                colControlType,
                colSqlDbType,
                colControlWidth,
                colIsRange,
                colIsBlur,
                colColumnIndex,
                colDefaultValue,
                colColumnDescription,
                colColumnValueListRelation});
            colValueColumnID.Header.VisiblePosition = 0;
            colValueColumnID.Hidden = true;
            colColumnItem.Header.Caption = "列显示值";
            colColumnItem.Header.VisiblePosition = 1;
            colColumnValue.Header.Caption = "列值";
            colColumnValue.Header.VisiblePosition = 2;
            bandValueList.Columns.AddRange(new object[] {
                colValueColumnID,
                colColumnItem,
                colColumnValue});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(bandMain);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(bandColumn);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(bandValueList);
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(634, 405);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsConditions
            // 
            this.dsConditions.DataSetName = "dsCondition";
            this.dsConditions.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // frmConditonsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 405);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmConditonsList";
            this.Text = "条件列表";
            this.FormClosed += new FormClosedEventHandler(this.frmCompanyQuery_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConditions)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
