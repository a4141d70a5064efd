/*
 * A company list form: a grid bound to an in-memory company dataset, with toolbar and context-menu
 * buttons wired through FormFX. The Query button opens a ConditionForm, and its callback stores
 * the condition XML in _strQueryCondition and calls QueryData. QueryData clears the table, sends
 * the dataset XML plus the condition to the server, and reads the response back into the table.
 * Refresh, Edit and Delete re-query with the stored condition, so their results depend on a query
 * having run first. The grid's column layout is loaded in the constructor and saved on close under
 * the same key.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.UserManagement.CompanyManagement
{
    public partial class frmCompanyQuery : Form
    {
        FormFX _formFX;
        /// <summary>
        /// Empty until the first condition query; Refresh does nothing while it stays empty, but
        /// Edit and Delete still re-query with it.
        /// </summary>
        string _strQueryCondition = string.Empty;
        ConditionForm _frmQueryCondition;

        public frmCompanyQuery()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it takes the grid that method creates.
            _formFX = new FormFX(ultGrid, true, true);

            _formFX.MenuQueryButton.Click          += new EventHandler(QueryButton_Click);
            _formFX.MenuNewButton.Click            += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Click           += new EventHandler(EditButton_Click);
            _formFX.MenuDeleteButton.Click         += new EventHandler(DeleteButton_Click);
            _formFX.MenuRefreshButton.Click        += new EventHandler(RefreshButton_Click);

            // The context menu has no Query or New entry; its Edit, Delete and Refresh items share
            // the toolbar handlers.
            _formFX.ContextMenuEditButton.Click    += new EventHandler(EditButton_Click);
            _formFX.ContextMenuDeleteButton.Click  += new EventHandler(DeleteButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            // This key must match the one in frmRoleQuery_FormClosed so the layout saved on close
            // is restored here.
            GridFX.LoadGridColumnStyle("Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery.ultGrid", ultGrid);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Acts only on an active row of the top band; otherwise the command is ignored without
            // a message.
            if ((ultGrid.ActiveRow == null) || (ultGrid.ActiveRow.Band.Index != 0))
            {
                return;
            }

            if (! ApplicationManagement.ReportQuestion(this,
                                                       string.Format("你确定要删除 {0} 吗?",
                                                                     ultGrid.ActiveRow.Cells["CompanyName"].Text)))
            {
                return;
            }

            // The list is re-queried after the request whatever DeleteCompany returns.
            DeleteCompany(ultGrid.ActiveRow.Cells["CompanyID"].Text);

            QueryData(_strQueryCondition);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if ((ultGrid.ActiveRow == null) || (ultGrid.ActiveRow.Band.Index != 0 ))
            {
                return;
            }

            // The dialog opens only if LoadCompanyInfo returns true, and the list is re-queried
            // after the dialog closes.
            frmCompanyInfo frm = new frmCompanyInfo(ultGrid.ActiveRow.Cells["CompanyID"].Value.ToString());

            if (frm.LoadCompanyInfo())
            {
                FormManagement.OpenDialogForm(frm, null);

                QueryData(_strQueryCondition);
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // No re-query follows, so an added company appears only after Refresh or a new query.
            frmAddCompany frmSel = new frmAddCompany();
            frmSel.ShowDialog();
        }
        
        private void QueryButton_Click(object sender, System.EventArgs e)
        {
            // A new ConditionForm is built on each click; ConditionQueryButton_Click receives the
            // condition it builds.
            _frmQueryCondition = new ConditionForm(
                                     "Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery",
                                     new ConditionEventHandler(ConditionQueryButton_Click));

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Stored so that Refresh, Edit and Delete can repeat this query later.
            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }


        private void QueryData(string strConditionXML)
        {
            string strResponse;
            const string strReqCode = "Galaxy.Server.UserManagement.CompanyManagement.QueryCompanyInfo";

            // Cleared before the request, so a failed request leaves the grid empty rather than
            // showing the previous rows.
            dsCompanyList.t_Company_BaseInfo.Clear();

            Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
            // The cleared dataset's XML goes with the condition; the server's reply is read back
            // into this same dataset.
            valueHelper.SetValue("dsXML"       , dsCompanyList.GetXml());
            valueHelper.SetValue("ConditionXML", strConditionXML);

            if (!RequestManagement.SendRequest(out strResponse, "查询公司信息", strReqCode, valueHelper.GetXml()))
            {
                return;
            }

            dsCompanyList.ReadXml(new System.IO.StringReader(strResponse));

            // Counts rows the grid shows, e.g. 12 rows read with none hidden gives a count of 12.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            //显示快捷菜单
            if (e.Button == MouseButtons.Right)
            {
                // A right-click with no top-band row active hides the menu instead of showing it.
                if ((ultGrid.ActiveRow == null) || (ultGrid.ActiveRow.Band.Index != 0))
                {
                    _formFX.ContextMenu.Hide();
                    return;
                }

                if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
                {
                    // Shown at the click point, in the grid's own coordinates.
                    _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }
            }

        }

        private void frmRoleQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle("Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery.ultGrid", ultGrid);
        }

        private bool DeleteCompany(string strCompanyID)
        {
            string strResponse;
            const string strReqCode = "Galaxy.Server.UserManagement.CompanyManagement.DeleteCompany";

            // Sends the bare company ID as the request body, not wrapped in ValueHelper XML as
            // QueryData does; returns false when SendRequest reports failure.
            if (!RequestManagement.SendRequest(out strResponse, "删除公司信息", strReqCode, strCompanyID))
            {
                return false;
            }

            return true;
        }

    }
}
