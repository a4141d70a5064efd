/*
 * Lists asset records in a grid and lets the user query, add, edit, copy from a template, delete
 * and dispatch them. The constructor wires the FormFX toolbar and context-menu buttons to handlers
 * and, from the user's permissions, builds an extra condition that is always sent with every
 * query. A query runs in two steps: QueryButton_Click opens a ConditionForm whose callback stores
 * the condition XML and calls QueryData, which fetches rows from the server and rebinds the grid.
 * Refresh reruns the stored condition, or opens the condition form if none is stored yet. Every
 * row action first requires an active row in the top band (index 0) and reads its as_ID.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;


namespace Galaxy.Client.Assets
{
    // 
    // The form _frmAssets_ implements a query, edit, and add form.
    // 
    public partial class frmAssets : Form
    {
        // Constants
        private const string _strGridStyleName = "Galaxy.Client.Assets.frmAssets.ultGrid";

        // Member variables
        private FormFX _formFX;
        /// <summary>
        /// Kept so the callback can close the condition window it opened.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;    // 查询条件界面
        /// <summary>
        /// Stays empty until the first condition is confirmed; RefreshButton_Click checks this to
        /// decide between reopening the condition form and querying again.
        /// </summary>
        private string _strConditionXML = string.Empty;     // 查询条件
        /// <summary>
        /// Empty when the user passes the "0110" check, so no extra filter is applied; otherwise it
        /// holds a department or badge filter clause.
        /// </summary>
        private string _strAddCondition = string.Empty;     // 附加查询条件

        public frmAssets()
        {
            // Must run before FormFX is created, because ultGrid is only instantiated inside it.
            InitializeComponent();
            MainAddin.AssetsInit();

            // 扩展窗体的功能: 右键菜单（菜单关联Forms）, 锁定列等
            _formFX = new FormFX(this.ultGrid, true, true);

            // 增加菜单按钮事件
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            ToolStripButton menubtn;
            // The new toolbar button reuses the edit button's image, and the same handler is
            // attached to a context-menu item below.
            menubtn = _formFX.MenuFX.AddNewButton("调拨", "AssetsDispatch", _formFX.MenuEditButton.Image);
            menubtn.Click += new EventHandler(AssetsDispatch_Click);

            // 增加右键菜单事件
            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.ContextMenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            // Hidden, so the context menu offers no refresh even though the toolbar does.
            _formFX.ContextMenuRefreshButton.Visible = false;   // 不需要这个按钮

            ToolStripMenuItem contextmenuButton;
            contextmenuButton = _formFX.ContextmenuFX.AddNewButton("调拨", "AssetsDispatch", _formFX.MenuEditButton.Image);
            contextmenuButton.Click += new EventHandler(AssetsDispatch_Click);

            contextmenuButton = _formFX.ContextmenuFX.AddNewButton("从模板新建", "NewFromTemplate", _formFX.MenuEditButton.Image);
            contextmenuButton.Click += new EventHandler(NewFromTemplateButton_Click);

            // 获取资产权限
            if (!UserManagement.CurrentUser.GetPetmission("0110", false))
            {
                // Reached only when the "0110" check fails: passing "0111" filters by department,
                // and failing both filters by the user's own badge.
                if (UserManagement.CurrentUser.GetPetmission("0111", false))
                {
                    // The runtime value is escaped before it goes between quotes, so a quote
                    // inside it cannot end the literal early.
                    _strAddCondition = string.Format(" as_DepartmentID='{0}'", EscapeSqlValue(EnvironmentManagement.RuntimeValue.GetValue("Assets.DepartmentID", "")));
                }
                else
                {
                    _strAddCondition = string.Format(" as_UserBadge='{0}'", EscapeSqlValue(EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", "")));
                }
            }
        }

        // 转义条件中的单引号
        private static string EscapeSqlValue(object value)
        {
            // Doubles each single quote, e.g. a'b becomes a''b; a null value becomes an empty
            // string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        // 新建按钮
        private void NewButton_Click(object sender, EventArgs e)
        {
            frmEditAssets frm = new frmEditAssets();
            frm.ShowDialog();
            frm = null;
        }

        // 从模板新建
        private void NewFromTemplateButton_Click(object sender, EventArgs e)
        {
            // Returns silently when no row is active or the active row is in a child band, because
            // only band 0 rows carry as_ID.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }
            try
            {
                // A DBNull or non-numeric cell makes Convert throw, and the catch below reports
                // the error.
                int asID = Convert.ToInt32(ultGrid.ActiveRow.Cells["as_ID"].Value);
                // The true flag selects template mode; EditButton_Click uses the same constructor
                // with false.
                frmEditAssets frm = new frmEditAssets(asID, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Called with nulls: if no condition has been stored yet, this opens the
                    // condition form instead of reloading.
                    RefreshButton_Click(null, null);
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
        }
        
        // 修改按钮事件
        private void EditButton_Click(object sender, EventArgs e)
        {
            // 判断光标是否在Grid上
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }
            try
            {
                int asID = Convert.ToInt32(ultGrid.ActiveRow.Cells["as_ID"].Value);
                frmEditAssets frm = new frmEditAssets(asID, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshButton_Click(null, null);
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
        }

        // 删除按钮事件
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // 判断光标是否在Grid上
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                // Deletion is only attempted for a top-band row, which has an as_ID cell.
                return;
            }
            // 判断有没有删除权限
            if (!UserManagement.CurrentUser.GetPetmission("0115", true))
            {
                // Checked after the row test, so the permission check only runs when there is a
                // row to delete.
                return;
            }
            try
            {
                // 获取这条记录的ID值，即某个列的值
                int asID = Convert.ToInt32(ultGrid.ActiveRow.Cells["as_ID"].Value);

                // According a key (column value) delete a record.
                ValueHelper vh = new ValueHelper();

                // Service name
                string serviceName = "Galaxy.Server.Assets.Assets.DeleteAssets";

                // Sends both the record ID and the current badge to the delete service.
                vh.SetValue("ASID", asID);                  // Condition AS_ID
                vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));

                // According a key (column value) delete a record.
                string returnValue = null;
                if (!RequestManagement.SendRequest(ref returnValue, "删除资产记录", serviceName, vh.GetXml(), false))
                {
                    // Turns the server's failure text into an exception so the catch reports it;
                    // the grid row is then left in place.
                    throw new Exception(returnValue);
                }

                // Remove current row
                ultGrid.ActiveRow.Delete(false);
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
        }

        // 查询按钮事件,显示查询界面
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // 创建查询条件界面
            _frmQueryCondition = new ConditionForm(typeof(frmAssets).FullName, new ConditionEventHandler(ConditionQueryButton_Click));

            // 显示查询条件界面
            _frmQueryCondition.ShowForm();
        }

        // 刷新按钮事件
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // A refresh before any query has nothing to rerun, so it falls back to asking for a
            // condition.
            if (_strConditionXML == string.Empty)
            {
                QueryButton_Click(null, null);
            }
            else
            {
                QueryData();
            }
        }

        // 设置查询条件后的查询按钮事件
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // 关闭查询条件界面
            if (_frmQueryCondition != null)
            {
                // Closes the condition window before querying, so it does not stay open over the
                // results.
                _frmQueryCondition.Close();
            }

            // 获取条件
            _strConditionXML = c.GetXml();

            // 查询数据
            QueryData();
        }

        // 执行查询
        private void QueryData()
        {
            string returnValue = "";

            // Service name
            string serviceName = "Galaxy.Server.Assets.Assets.QueryAssets";

            // Data reset
            ds.Tables[dtAssets.TableName].Clear();

            ValueHelper vh = new ValueHelper();
            // Sends the local table schema along with both conditions.
            vh.SetValue("dsXML", ds.GetXmlSchema());              // Data schema DS
            vh.SetValue("ConditionXML", _strConditionXML);      // 查询条件
            vh.SetValue("AddCondition", _strAddCondition);      // 附加查询条件

            // Request Server data service
            if (!RequestManagement.SendRequest(ref returnValue, "查询资产信息", serviceName, vh.GetXml(), true))
            {
                // On failure the table has already been cleared, so the grid is left empty.
                return;
            }

            // Read new data into DS
            ds.ReadXml(new StringReader(returnValue));                   // Load data form XML to dataset

            // Bind data to grid
            ultGrid.SetDataBinding(ds, dtAssets.TableName);

            // Status text
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        // 快捷菜单
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Matches by header caption, so changing the 编号 caption in the designer would stop the
            // menu from opening.
            switch (e.Cell.Column.Header.Caption)
            {
                // 编号列表
                case "编号":
                    // Column as_ID is styled in the designer to always show an edit button;
                    // clicking it opens the same context menu at the mouse position.
                    _formFX.ContextMenu.Show(Cursor.Position);
                    break;
            }
        }

        private void AssetsDispatch_Click(object sender, EventArgs e)
        {
            // 判断光标是否在Grid上
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }
            // As with the other row actions, the ID comes from the active top-band row.
            int asID = Convert.ToInt32(ultGrid.ActiveRow.Cells["as_ID"].Value);
            frmEditAssetsDispatch frm = new frmEditAssetsDispatch(asID);
            frm.ShowDialog();
            frm = null;
        }
    }
}
