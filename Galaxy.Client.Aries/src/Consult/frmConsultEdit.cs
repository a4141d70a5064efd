/*
 * Shows one agreement read-only in the header fields and lets the user maintain its income and
 * payment detail lines, with a third grid listing the agreement's project tasks. ShowForm stores
 * the agreement key, then runs InitForm for grid styling, then InitEvent to wire the handlers,
 * then LoadData. LoadData fills the header and the three tables ("Project", "Rec", "Pay") of the
 * shared DataSet ds that the grids are bound to. If loading fails, the dialog is never shown and
 * Cancel is returned. After a child dialog returns OK or a procedure call returns true, only the
 * affected table is re-queried, always filtered by AgreementID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Aries.PayRec;

namespace Galaxy.Client.Aries.Consult
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmConsultEdit : frmEdit
    {
        #region  窗体方法
        /// <summary>
        /// Agreement key kept as text; an empty string means no agreement, and the value is
        /// inserted into the three list filters and passed to the detail dialogs.
        /// </summary>
        string AgreementID = "";
        public frmConsultEdit()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Expects at least one argument; the first is the agreement key, and any others are
        /// ignored.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            AgreementID = args[0];

            InitForm();

            InitEvent();

            // A failed load skips ShowDialog entirely, so callers see Cancel without the form ever
            // appearing.
            if (!LoadData())
                return DialogResult.Cancel;

            return this.ShowDialog();

        }

        private void InitEvent()
        {
            // Project-grid cell buttons go through the helper binding here; only the Rec and Pay
            // grids get their own ClickCellButton handlers below.
            ultGridHelper.GXSetPrimaryKeyAndCategory(ultGridProject, "任务ID", "客户需求跟踪");
            ultGridHelper.GXBindCellButtonClick(ultGridProject);
            ultGridProject.DoubleClickRow += (e, f) =>
            {
                // Only an OK result from the task form reloads the project table.
                if (RelatedForm.ShowFormCustomerTask(ultGridProject.ActiveRow.Cells["任务ID"].Text) == DialogResult.OK)
                    LoadDataProject();
            };

            Action actRecDetailNew = () =>
            {
                // An empty second argument opens the detail dialog for a new line under this
                // agreement.
                using (frmRecDetailEdit f = new frmRecDetailEdit())
                    if (f.ShowForm(AgreementID, "") == DialogResult.OK)
                        LoadDataRecItem();
            };

            Action actRecDetailEdit = () =>
            {
                // Takes the agreement key from the header box, which LoadData filled with
                // AgreementID, while the other actions read the field directly.
                var agreementID = infoAgreementID.Text;
                var acRecID = ultGridRec.ActiveRow.Cells["协议收入ID"].Text;

                using (frmRecDetailEdit f = new frmRecDetailEdit())
                    if (f.ShowForm(agreementID, acRecID) == DialogResult.OK)
                        LoadDataRecItem();
            };

            Action actRecDetailDelete = () =>
            {
                if (ultGridRec.ActiveRow == null)
                    return;

                // Passes the row key, a confirmation prompt, the procedure name and a permission
                // string; the grid is reloaded only when the call returns true.
                if (Smart.SQL.doc.ExecProc(ultGridRec.ActiveRow.Cells["协议收入ID"].Text, "你确信要删除?", "p_AgreementConsult_Delete_RecDetail",
                    "Pisces.Agreement.综合咨询协议.维护"))
                    LoadDataRecItem();
            };

            Action actPayDetailNew = () =>
            {
                using (frmPayDetailEdit f = new frmPayDetailEdit())
                    if (f.ShowForm(AgreementID, "") == DialogResult.OK)
                        LoadDataPayItem();
            };

            Action actPayDetailEdit = () =>
            {
                var acPayID = ultGridPay.ActiveRow.Cells["协议支出ID"].Text;

                using (frmPayDetailEdit f = new frmPayDetailEdit())
                    if (f.ShowForm(AgreementID, acPayID) == DialogResult.OK)
                        LoadDataPayItem();
            };

            Action actPayDetailDelete = () =>
            {
                if (ultGridPay.ActiveRow == null)
                    return;

                if (Smart.SQL.doc.ExecProc(ultGridPay.ActiveRow.Cells["协议支出ID"].Text, "你确信要删除?",
                    "p_AgreementConsult_Delete_PayDetail", "Pisces.Agreement.综合咨询协议.维护"))
                    LoadDataPayItem();
            };

           
            // Dispatches by column key, and these keys match the columns InitForm turned into
            // buttons; a click on any other column falls through and does nothing.
            ultGridRec.ClickCellButton += (e, f) =>
            {
                if (ultGridRec.ActiveCell == null) return;

                var key = ultGridRec.ActiveCell.Column.Key;
                //业务应收
                if (key == "业务应收ID")
                {
                    BusinessRec();
                    return;
                }
                //发票
                if (key == "已开票金额")
                {
                    ShowInvoice();
                    return;
                }
                //协议收入
                if (key == "协议收入ID")
                {
                    actRecDetailEdit();
                    return;
                }
            };

            ultGridPay.ClickCellButton += (e, f) =>
            {
                if (ultGridPay.ActiveCell == null) return;

                var key = ultGridPay.ActiveCell.Column.Key;
                if (key == "业务支出ID")
                {
                    BusinessPay();
                    return;
                }

                if (key == "付款单ID")
                {
                    // The payout form's result is ignored, so nothing is reloaded afterwards.
                    RelatedForm.ShowFormPayout(ultGridPay.ActiveRow.Cells["付款单ID"].Text, "");
                    return;
                }

                if (key == "协议支出ID")
                {
                    actPayDetailEdit();
                    return;
                }
            };

            btnRecNew.Click += (e, f) => actRecDetailNew();
            ultGridRec.DoubleClickRow += (e, f) => actRecDetailEdit();
            btnRecDel.Click += (e, f) => actRecDetailDelete();

            btnPayNew.Click += (e, f) => actPayDetailNew();
            ultGridPay.DoubleClickRow += (e, f) => actPayDetailEdit();
            btnPayDel.Click += (e, f) => actPayDetailDelete();


            // Adds the settlement-sheet print action, keyed by the agreement shown in the header.
            AddButton("打印结算单", () =>
            {
                using (frmConsultJSD f = new frmConsultJSD(infoAgreementID.Text))
                    f.ShowDialog();
            });
        }

        private void InitForm()
        {
            this.Size = new System.Drawing.Size(1000, 700);

            ultGridHelper.GXSetGridNormalStyle(ultGridProject);
            ultGridHelper.GXSetColumnButton(ultGridProject, "附言,任务ID");

            ultGridHelper.GXSetGridNormalStyle(ultGridRec);
            ultGridHelper.GXSetColumnSummary(ultGridRec, true, "金额,已开票金额");
            // These column names must match the keys tested in the ClickCellButton handler for the
            // buttons to do anything.
            ultGridHelper.GXSetColumnButton(ultGridRec, "协议收入ID,业务应收ID,已开票金额");

            ultGridHelper.GXSetGridNormalStyle(ultGridPay);
            ultGridHelper.GXSetColumnSummary(ultGridPay, true, "金额,已开票金额");
            ultGridHelper.GXSetColumnButton(ultGridPay, "协议支出ID,业务支出ID,付款单ID");

        }

        private bool LoadData()
        {
            try
            {
                // With no key, the method returns true and loads nothing, so the form still opens
                // with empty fields.
                if (AgreementID == "")
                    return true;

                int agreementKey;
                // Parsing first means only a number is placed in the "协议ID=" filter; non-numeric
                // input throws, the catch below shows the message and returns false.
                if (!int.TryParse(AgreementID, out agreementKey))
                    throw new Exception("协议不存在!");

                SQL.QueryData(ds, "协议", "v_AgreementConsult", "协议ID=" + agreementKey, "");
                // Both zero rows and more than one row are treated as a missing agreement.
                if (ds.Tables["协议"].Rows.Count != 1)
                    throw new Exception("协议不存在!");

                DataRow drAgreement = ds.Tables["协议"].Rows[0];

                // Shows the original string rather than the parsed number, so input "0012" is
                // displayed as typed while the query used 12.
                infoAgreementID.Value = AgreementID;

                infoCustomer.Value = drAgreement["客户名称"];
                // Tag keeps the underlying ID next to each displayed name.
                infoCustomer.Tag = drAgreement["客户ID"];

                infoCompany.Value = drAgreement["所属公司"];
                infoCompany.Tag = drAgreement["所属公司ID"];

                infoCustomerNo.Value = drAgreement["客户协议编号"];
                infoCompanyNo.Value = drAgreement["公司协议编号"];

                infoBeginDate.Value = drAgreement["协议起始日期"];
                infoEndDate.Value = drAgreement["协议结束日期"];

                infoOperatorUser.Value = drAgreement["业务员"];
                infoOperatorUser.Tag = drAgreement["业务员ID"];

                infoOperatorDepartment.Value = drAgreement["所属部门"];
                infoOperatorDepartment.Tag = drAgreement["所属部门ID"];

                infoRemark.Value = drAgreement["备注"];

                LoadDataProject();

                LoadDataRecItem();

                LoadDataPayItem();

                return true;

            }
            catch (Exception ex)
            {
                // Any exception, including a failing query, becomes an error message and a false
                // result.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        private void LoadDataProject()
        {
            // Uses the raw AgreementID text; the parse check in LoadData ran before the first
            // call.
            SQL.QueryData(ds, "Project", "v_AgreementConsultDetail", string.Format("协议ID={0}", AgreementID), "");
        }

        private void LoadDataRecItem()
        {
            SQL.QueryData(ds, "Rec", "v_AgreementRec", string.Format("协议ID={0}", AgreementID), "");
        }

        private void LoadDataPayItem()
        {
            SQL.QueryData(ds, "Pay", "v_AgreementPay", string.Format("协议ID={0}", AgreementID), "");
        }

        private void BusinessRec()
        {
            // Because of the short circuit, the procedure runs only when 业务应收ID is empty, so a row
            // that already has a business receivable does nothing.
            if (ultGridRec.ActiveRow.Cells["业务应收ID"].Text == "" &&
                Smart.SQL.doc.ExecProc(ultGridRec.ActiveRow.Cells["协议收入ID"].Text, "生成业务应收记录, 是否继续?",
                    "p_BusinessRec_Insert_Consult", "Aries.Consult.BusinessRec"))
            {
                LoadDataRecItem();
                Base.ShowInfo("业务应收记录生成完毕, 请通知财务开票!");
            }
        }

        private void ShowInvoice()
        {
            string busRecID = ultGridRec.ActiveRow.Cells["业务应收ID"].Text;
            if (busRecID == "")
                return;

            int busRecKey;
            if (!int.TryParse(busRecID, out busRecKey))
                return;

            // isnull(max(...),0) always returns one value; "0" means no linked invoice, and if
            // invoices 15 and 22 are both linked, 22 is opened.
            string invoiceID = SQL.GetValue(string.Format(
                @"select isnull(max(ir_IssueInvoiceID),0) from IssueInvoiceToBusinessRec where ir_BusinessRecID={0}", busRecKey));

            if (invoiceID == "0")
                return;

            RelatedForm.ShowFormIssueInvoice(invoiceID);
        }

        private void BusinessPay()
        {
            string busPayID = ultGridPay.ActiveRow.Cells["业务支出ID"].Text;
            // When a business payment already exists, its editor opens and nothing is reloaded;
            // otherwise the helper creates one from the agreement payment ID and customer ID, and
            // the table reloads on OK.
            if (busPayID != "")
                using (frmBusinessPayEdit f = new frmBusinessPayEdit())
                    f.ShowForm(busPayID);
            else
            {
                string acPayID = ultGridPay.ActiveRow.Cells["协议支出ID"].Text;
                string customerID = ultGridPay.ActiveRow.Cells["客户ID"].Text;

                using (frmBusinessPayCreateHelper f = new frmBusinessPayCreateHelper(acPayID, customerID))
                    if (f.ShowDialog() == DialogResult.OK)
                        LoadDataPayItem();
            }
        }
        #endregion
    }
}
