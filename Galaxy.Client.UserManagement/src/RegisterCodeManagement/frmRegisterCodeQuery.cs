/*
 * Shows register-code records in a grid bound to a typed dataset, loading them through a remote
 * server method that takes an XML condition. FormFX supplies the toolbar and context-menu buttons
 * wired in the constructor. Both the full condition form and the quick query end in
 * ConditionQueryButton_Click, which stores the condition XML and calls QueryData. Edit and
 * set-invalid reload with that stored condition afterwards. Grid column layout is loaded under a
 * fixed key at construction and saved under the same key when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.UserManagement.RegisterCodeManagement
{
    public partial class frmRegisterCodeQuery : Form
    {
        /// <summary>
        /// Key shared by LoadGridColumnStyle and SaveGridColumnStyle, so the saved layout is found
        /// again on the next open.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.UserManagement.RegisterCodeManagement.frmRegisterCodeQuery.ultGrid";
        private const string _strConditionName = "Galaxy.Client.UserManagement.RegisterCodeManagement.frmRegisterCodeQuery";
        /// <summary>
        /// Condition XML from the most recent query, reused by refresh, edit and set-invalid; empty
        /// until the first query runs.
        /// </summary>
        private string _strQueryCondition = String.Empty; // 查询条件
        private FormFX _formFX = null;
        /// <summary>
        /// Kept so the query callback can close the condition form once its query has been issued.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;

        #region Public Method
        public frmRegisterCodeQuery()
        {
            this.InitializeComponent();

            // Must come after InitializeComponent, because FormFX is built around the grid
            // instance created there.
            this._formFX = new FormFX(ultGrid, true, true, true);
            this._formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            this._formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
            this._formFX.MenuEditButton.Click += new EventHandler(this.EditButton_Click);
            this._formFX.MenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this._formFX.ContextMenuEditButton.Click += new EventHandler(this.EditButton_Click);
            this._formFX.ContextMenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // The delete buttons are relabelled because this form marks a code invalid on the
            // server instead of removing the row.
            this._formFX.MenuDeleteButton.Text = "设为无效";
            this._formFX.ContextMenuDeleteButton.Text = "设为无效";

            // 加载表格样式
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);

            // 创建快速查询
            this._formFX.CreateQuickQuery(0, _strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
        }
        #endregion

        #region Button Method
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a query has stored a condition.
            if (this._strQueryCondition != String.Empty)
            {
                // 按上次条件刷新数据
                QueryData(this._strQueryCondition);
            }
        }

        //设为无效
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Only top-level band rows (index 0) are register-code records; no active row or a
            // child-band row means there is nothing to act on.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            if (!ApplicationManagement.ReportQuestion(this, String.Format("你确定要把 {0} 设为无效吗?", ultGrid.ActiveRow.Cells["RegisterCode"].Text)))
            {
                return;
            }

            // The return value is ignored, so the reload below runs whether or not the request
            // succeeded.
            this.InvalidRegisterCode(ultGrid.ActiveRow.Cells["RegisterCode"].Text);

            // 刷新
            this.QueryData(this._strQueryCondition);
        }

        // 编辑
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null ||this.ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            frmRegisterCodeInfo frmRegisterCodeInfo = new frmRegisterCodeInfo(ultGrid.ActiveRow.Cells["RegisterCode"].Value.ToString());
            // The dialog opens, and the grid reloads, only when the record loads successfully.
            if (frmRegisterCodeInfo.LoadRegisterCodeInfo())
            {
                FormManagement.OpenDialogForm(frmRegisterCodeInfo);
                // 刷新
                this.QueryData(this._strQueryCondition);
            }
        }

        // 新增
        private void NewButton_Click(object sender, EventArgs e)
        {
            frmRegisterCodeInfo frmRegisterCodeInfo = new frmRegisterCodeInfo();
            // No reload follows, so a newly added code appears only after the next query or
            // refresh.
            frmRegisterCodeInfo.ShowDialog();
        }

        // 查询
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // 查询注册码档案
            this._frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(ConditionQueryButton_Click));
            this._frmQueryCondition.ShowForm();
        }

        // 条件查询按钮点击事件
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // This is null when the callback comes from the quick query before the condition form
            // has ever been opened.
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }

            this._strQueryCondition = c.GetXml();

            // 查询数据
            this.QueryData(this._strQueryCondition);
        }

        // 查询数据
        private void QueryData(string strConditionXML)
        {
            string strErrString;
            const string _strMethod = "Galaxy.Server.UserManagement.RegisterCodeManagement.QueryRegisterCodeInfo";

            // Clearing first means the dsXML parameter carries no old rows, and a failed request
            // leaves the grid empty.
            this.dsRegisterCodeList.v_RegisterCode_Info.Clear();

            ValueHelper vrParam = new ValueHelper();
            vrParam.SetValue("dsXML", this.dsRegisterCodeList.GetXml());
            vrParam.SetValue("ConditionXML", strConditionXML);

            // 访问远程方法
            if (!RequestManagement.SendRequest(out strErrString, "查询注册码信息", _strMethod, vrParam.GetXml(), true))
            {
                // On failure the grid stays cleared and the status text is not updated.
                return;
            }

            // 装载返回结果
            this.dsRegisterCodeList.ReadXml(new System.IO.StringReader(strErrString));

            // 设置状态提示
            FormManagement.SetMainFormStatusText(String.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        // 表格按键事件
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens or closes the context menu; other buttons fall through
            // untouched.
            if (e.Button == MouseButtons.Right)
            {
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    // Hiding here prevents a menu from a previous right click from staying open
                    // over a non-record row.
                    this._formFX.ContextMenu.Hide();
                    return;
                }

                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    this._formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        private void frmRegisterCodeQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 保存表格配置
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        /// <summary>
        /// The register code is sent as the raw payload rather than wrapped in ValueHelper XML; the
        /// method returns true only when SendRequest reports success.
        /// </summary>
        private bool InvalidRegisterCode(string strRegisterCode)
        {
            const string _strMethod = "Galaxy.Server.UserManagement.RegisterCodeManagement.InvalidRegisterCode";
            string strErrString;

            if (!RequestManagement.SendRequest(out strErrString, "将注册码设为无效信息", _strMethod, strRegisterCode, true))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
