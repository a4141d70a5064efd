/*
 * Lists finance-and-tax consulting agreements in a grid bound to the dataset ds, with new, edit
 * and delete actions. QueryData sends the schema of ds and the condition strings to the server
 * query method, and SendRequest fills ds by reference. Edit and delete read the primary key from
 * the grid's active row. Edit opens the shared agreement edit dialog and refreshes the grid when
 * that dialog returns OK. A double-click on a row or a click on the agreement-number cell button
 * goes through the edit handler.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 财税咨询
    /// </summary>
    public partial class frmAgreementFinanceAndTax : frmQueryFormBase
    {
        public frmAgreementFinanceAndTax()
        {
            InitializeComponent();

            // These keys are assigned before InitForm runs, so the base-class fields are already
            // set when it does.
            _strGridStyleName = "Pisces.Agreement.Consult.frmAgreementFinanceAndTax.ultGrid";
            _strConditionKey = "Pisces.Agreement.GeneralCondition";

            this.InitForm(true);

            FormatControl.SetAgreementGrid(ultGrid, 0);
        }

        protected override void QueryData()
        {
            string strValue = string.Empty;

            ValueHelper objValue = new ValueHelper();
            objValue.SetValue("dsXML", ds.GetXmlSchema());
            objValue.SetValue("ConditionXML", _strQueryCondition);
            objValue.SetValue("AttachCondition", _strAttachCondition);

            // On failure the method returns at once, so the status text keeps its previous
            // message.
            if (!RequestManagement.SendRequest(ref ds, "查询信息", _strQueryMethod, objValue.GetXml(), true))
                return;

            // VisibleRowCount counts only rows that are not hidden, so the number can be lower
            // than the number of rows in ds.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        protected override void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmAgreementOthersEdit frmTemp = new frmAgreementOthersEdit(AgreementType.财税咨询))
                {

                    frmTemp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        protected override void EditButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active row, ActiveRow is null, and the exception that follows ends in
                // the catch below. A key that is not numeric makes int.Parse throw and is reported
                // the same way.
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    using (frmAgreementOthersEdit frmTemp = new frmAgreementOthersEdit(AgreementType.财税咨询, int.Parse(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        // 记录保存成功刷新父界面
                        if (frmTemp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.RefreshButton_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    if (!ApplicationManagement.ReportQuestion(this, "确认删除选定记录"))
                        return;

                    string strOutput = string.Empty;

                    ValueHelper objValue = new ValueHelper();
                    objValue.SetValue(_strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);

                    if (!RequestManagement.SendRequest(ref strOutput, "删除记录", _strDeleteMethod, objValue.GetXml(), true))
                    {
                        return;
                    }

                    // The row is removed locally only after the server delete succeeds, and false
                    // suppresses the grid's own delete prompt.
                    ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Cases are matched on the column's header caption, not its key.
            switch (e.Cell.Column.Header.Caption)
            {
                case "协议编号":
                    EditButton_Click(sender, e);
                    break;
            }
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (ultGrid.ActiveRow == null) return;

            // The key is lowercased before comparison, so a double-click on the audit-number cell,
            // e.g. key "ag_AgreementAuditNo", does not open the editor.
            if (ultGrid.ActiveCell != null && ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno") return;

            EditButton_Click(sender, e);
        }
    }
}
