/*
 * Shows leave bills for the current user's audit in a grid and opens the selected bill for
 * approval. Each query sets an attach condition tied to the user's badge and, optionally, a
 * condition built in a ConditionForm. QueryData sends both to the server and reloads the LeaveBill
 * table that the grid is bound to. The constructor's final step loads the bills still waiting on
 * this user.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Galaxy.Client.HRPlus
{
    public partial class frmLeaveBillAudit : Form
    {
        /// <summary>
        /// Key passed to GridFX.LoadGridColumnStyle to load the saved column layout for ultraGrid1.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.HRPlus.frmLeaveBill.ultraGrid1";

        #region

        private FormFX _formFX;
        /// <summary>
        /// Kept so the condition callback can close the form once a condition is submitted.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// SQL fragment with the badge filter; each query handler replaces it before QueryData
        /// runs.
        /// </summary>
        private string _strAttachCondition = "";
        /// <summary>
        /// Condition XML from the condition form; an empty value makes RefreshButton_Click open the
        /// form instead of querying.
        /// </summary>
        private string _strQueryCondition = "";

        #endregion

        #region

        public frmLeaveBillAudit()
        {
            InitializeComponent();

            // Runs the HRPlus setup only when the runtime flag is not yet set; false is the
            // fallback when the flag is absent.
            if (!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
            {
                MainAddin.HRPlusInit();
            }

            _formFX = new FormFX(ultraGrid1, true, true);
            _formFX.MenuNewButton.Text = "审批";
            // The New button is reused as the approve action; edit, delete and grouping are
            // hidden.
            _formFX.MenuNewButton.Click += AuditLeaveBill;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuQueryButton.ButtonClick += QueryButton_Click;
            _formFX.MenuQueryButton.DropDownItems.Add("未审核", null, QueryUnConfirm);
            _formFX.MenuQueryButton.DropDownItems.Add("已审核", null, QueryConfirmed);
            _formFX.MenuRefreshButton.Click += RefreshButton_Click;
            _formFX.MenuGroupingButton.Visible = false;
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultraGrid1);

            // The grid goes through this BindingSource, so rows that QueryData reads into the
            // LeaveBill table show up without rebinding.
            var bs = new BindingSource(dataSet1, "LeaveBill");
            ultraGrid1.DataSource = bs;

            QueryUnConfirm(null, null);
        }

        #endregion

        /// <summary>
        ///     审批请假单。
        /// </summary>
        private void AuditLeaveBill(object sender, EventArgs e)
        {
            // Does nothing unless a row is active and its al_ID cell has text, so Convert.ToInt32
            // gets a value.
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["al_ID"].Text != string.Empty)
            {
                var frm = new frmLeaveBillInfo(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["al_ID"].Value));
                frm.ShowDialog();
                frm = null;
            }
        }

        /// <summary>
        ///     获取请假单信息。
        /// </summary>
        private void QueryData()
        {
            string strReturnValue;
            const string strMethodName = "Galaxy.Server.HRPlus.LeaveBill.QueryLeaveBill";

            var vh = new ValueHelper();
            // The table schema is sent so the returned XML fits dataSet1.
            vh.SetValue("dsXML", dataSet1.GetXmlSchema());
            vh.SetValue("ConditionXML", _strQueryCondition);
            vh.SetValue("AttachCondition", _strAttachCondition);

            if (!RequestManagement.SendRequest(out strReturnValue, "查询请假单信息", strMethodName, vh.GetXml(), true))
            {
                // When the request fails, the grid keeps its previous rows.
                return;
            }

            // Cleared first because ReadXml adds rows to the existing table, so re-querying would
            // otherwise keep the old rows.
            dataSet1.Tables["LeaveBill"].Clear();
            dataSet1.ReadXml(new System.IO.StringReader(strReturnValue));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultraGrid1.Rows.VisibleRowCount));
        }

        /// <summary>
        ///     取得当前用户工号，单引号已转义。
        /// </summary>
        private static string GetCurrentBadge()
        {
            var badge = EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "");
            // Doubling single quotes keeps the badge inside the quoted literal of the attach
            // condition, e.g. O'Neil becomes O''Neil.
            return badge == null ? null : badge.Replace("'", "''");
        }

        #region

        /// <summary>
        ///     综合查询条件。
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // This method is the condition form's callback, so the form is closed once the
            // condition is taken.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            QueryData();
        }

        #endregion

        /// <summary>
        ///     查询工具栏中的查询菜单。
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Limits results to bills on which the current badge has any audit record.
            _strAttachCondition = string.Format(" al_ID IN(SELECT DISTINCT la_LeaveBillID FROM x_LeaveBillAudit " +
                                                "WHERE la_AuditBadge = '{0}')",
                                                GetCurrentBadge());

            _frmQueryCondition =
                new ConditionForm("Galaxy.Client.HRPlus.frmLeaveBill", ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        ///     查询未审核单据。
        /// </summary>
        private void QueryUnConfirm(object sender, EventArgs e)
        {
            // 未审核状态下，只需要查出下一审核人是自己的记录。
            _strAttachCondition = string.Format(" al_NextAuditBadge = '{0}'",
                                                GetCurrentBadge());
            // Clears the saved condition, so a later refresh opens the condition form.
            _strQueryCondition = "";
            QueryData();
        }

        /// <summary>
        ///     查询已审核的单据（审核过的申请单）。
        /// </summary>
        private void QueryConfirmed(object sender, EventArgs e)
        {
            // Keeps a bill only if the audit row with its lowest la_SerialNo has this badge and
            // la_StatusID not 1. Example: bill 7 has serial 1 for A and serial 2 for B; for A it
            // appears, for B it does not.
            var strSql =
                "al_ID IN(SELECT la_LeaveBillID FROM " +
                "dbo.x_LeaveBillAudit a WHERE (NOT EXISTS (SELECT la_LeaveBillID " +
                " FROM x_LeaveBillAudit WHERE a.la_SerialNo > x_LeaveBillAudit.la_SerialNo AND " +
                " a.la_LeaveBillID = x_LeaveBillAudit.la_LeaveBillID)) AND (la_StatusID <> 1) " +
                "AND (la_AuditBadge = '{0}'))";
            _strAttachCondition = string.Format(strSql,
                                                GetCurrentBadge());

            _frmQueryCondition =
                new ConditionForm("Galaxy.Client.HRPlus.frmLeaveBill", ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 刷新请假申请。
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // if contains query condition , query data.
            // else open the query condition form.
            if (_strQueryCondition == string.Empty)
            {
                // Also resets the attach condition to the any-audit-record filter.
                QueryButton_Click(null, null);
                return;
            }

            QueryData();
        }

        /// <summary>
        ///     表格中单元按钮点击事件。
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the 编号 column has the edit-button style, so only that column opens the bill.
            if (e.Cell.Column.Header.Caption == "编号") AuditLeaveBill(null, null);
        }
    }
}
