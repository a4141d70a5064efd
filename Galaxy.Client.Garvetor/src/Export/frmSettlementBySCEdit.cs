/*
 * Shows the settlement of one export sales contract in a modal dialog and lets the user save,
 * delete, confirm or revoke it through stored procedures. ShowForm parses the contract ID.
 * InitForm and InitEvent then set up the editors, grids and handlers, and LoadData reads the
 * settlement view and works out the state from the settler and confirmer IDs. It adds the buttons
 * for that state and fills the form. An unsettled contract gets a draft built from live views and
 * procedures, while a settled one shows its stored figures, and ledger and payables figures are
 * loaded after either. The settler, confirmer and voucher-number strings are shared state that
 * LoadData, LoadFinance and the transfer handler all branch on, and a successful Save, Delete or
 * DoAction sets DialogResult to OK, which closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Members used here but not declared in this class, such as AddButton, statusBar, infoStatus1,
    /// infoStatus2 and panel1, come from the base form frmEdit.
    /// </summary>
    public class frmSettlementBySCEdit : frmEdit
    {
        /// <summary>
        /// Set once by ShowForm and used in most queries and procedure calls. LoadData copies it
        /// into infoContractID, whose text is what the finance procedures, LoadUnPay and the
        /// transfer dialog read, so both always hold the same ID.
        /// </summary>
        private int _ExpSaleContractID;

        /// <summary>
        /// Together with _SettleConfirmUserID this encodes the state. Both empty means not yet
        /// settled, a settler alone means settled and waiting for confirmation, and a confirmer
        /// means confirmed.
        /// </summary>
        private string _SettleUserID = "";
        private string _SettleConfirmUserID = "";

        /// <summary>
        /// Read only by LoadFinance, where an empty value on a settled contract means the accrued
        /// expense is taken off the ledger figures.
        /// </summary>
        private string _SettleVoucherNo = "";

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the "Settle" table shown in ultGrid and the "VATInvoicePay" table shown in
        /// ultGrid2. Both are created with fixed column names and types in InitializeComponent, and
        /// the loaders fill them by table name.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Windows.Forms.TextBox infoCustomerContractNo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Tag holds the company ID set by LoadData. LoadUnPay and the ultGrid2 transfer handler
        /// write Tag.ToString() straight into SQL, so LoadData must have run first.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        /// <summary>
        /// Tag holds the customer ID set by LoadData and is used in SQL the same way as the company
        /// Tag.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Shows the same ID as _ExpSaleContractID. Its editor button opens the contract form, and
        /// its text is passed to the finance procedures and the transfer dialog.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractID;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Settlement detail lines. The sum of 金额CNY feeds Calc, the 关联ID button opens the linked
        /// record, and Save writes every row into the XML.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPayVATInvoice;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVAT;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRecFromFCNY;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSaleInvoiceCNY;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTSAmount;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementID;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVATInvoice_Pay;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSaleInvoice_RecF;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// One row per seller with invoiced amount, paid amount and their difference. The 差额 cell
        /// is a button that starts a prepayment transfer.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        /// <summary>
        /// Each Fin-prefixed editor is the ledger counterpart of the Galaxy editor beside it.
        /// LoadFinance fills the Fin side, while the Galaxy side comes from LoadGalaxySettleFinance
        /// or from the stored settlement.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinML;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoML;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSJFJ;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSJFJ;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinGLFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGLFY;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinCWFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCWFY;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinJYFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJYFY;
        private System.Windows.Forms.Label label21;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinQTSR;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQTSR;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSSCB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSSCB;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSSSR;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSSSR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Read by Save and DoAction as the payables balance, and both refuse to go on when it is
        /// too low.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUnPay;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUnPayGalaxy;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUnPayFin;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox infoSettleRemark;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The only numeric editor not set to read-only, so the user can change the final profit.
        /// Each change re-runs Calc.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoProfitFinalAmt;
        /// <summary>
        /// Never typed by the user. Calc sets it, and Save and LoadFinance read it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAccruedExpense;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoProfitAmt;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Filled only from a stored settlement. A draft sets it to DBNull.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUnFreezeProfitAmt;
        private System.Windows.Forms.Label label30;

        /// <summary>
        /// The constructor only builds the controls. ShowForm must be called to load data and show
        /// the dialog.
        /// </summary>
        public frmSettlementBySCEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] must be the sales contract ID as an integer string. If loading fails, the dialog
        /// is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // A missing or non-integer argument throws here, before any setup. Nothing in ShowForm
            // catches it, so the exception reaches the caller.
            _ExpSaleContractID = int.Parse(args[0]);

            // InitEvent runs before LoadData, so the ValueChanged and InitializeRow handlers are
            // already attached when the loaders set values and fill the grids. Setting
            // infoProfitFinalAmt during loading therefore already triggers Calc, and negative rows
            // are coloured as they are added.
            InitForm();
            InitEvent();

            // LoadData has already shown the error message when it returns false.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            // The result is OK only when Save, Delete or DoAction succeeded and set DialogResult.
            // Closing the window any other way gives the default result.
            return this.ShowDialog();
        }

        /// <summary>
        /// Prepares every numeric editor with the same helper, links infoUnPay to its two parts,
        /// and styles both grids. The column names passed as strings must match the DataTable
        /// columns defined in InitializeComponent.
        /// </summary>
        private void InitForm()
        {
            ultNumericEdtiorHelper.GXToDouble(infoSaleInvoiceCNY);
            ultNumericEdtiorHelper.GXToDouble(infoVAT);
            ultNumericEdtiorHelper.GXToDouble(infoPayVATInvoice);
            ultNumericEdtiorHelper.GXToDouble(infoRecFromFCNY);
            ultNumericEdtiorHelper.GXToDouble(infoTSAmount);

            ultNumericEdtiorHelper.GXToDouble(infoAccruedExpense);
            ultNumericEdtiorHelper.GXToDouble(infoProfitAmt);
            ultNumericEdtiorHelper.GXToDouble(infoProfitFinalAmt);
            ultNumericEdtiorHelper.GXToDouble(infoUnFreezeProfitAmt);

            ultNumericEdtiorHelper.GXToDouble(infoUnPay);
            ultNumericEdtiorHelper.GXToDouble(infoUnPayFin);
            ultNumericEdtiorHelper.GXToDouble(infoUnPayGalaxy);
            // The payables balance is always the ledger part plus the Galaxy part, and it updates
            // when either one changes.
            ultNumericEdtiorHelper.GXSetFormula<double>(infoUnPay, "[infoUnPayFin]+[infoUnPayGalaxy]", infoUnPayFin, infoUnPayGalaxy);

            ultNumericEdtiorHelper.GXToDouble(infoSSSR);
            ultNumericEdtiorHelper.GXToDouble(infoSSCB);
            ultNumericEdtiorHelper.GXToDouble(infoQTSR);
            ultNumericEdtiorHelper.GXToDouble(infoJYFY);
            ultNumericEdtiorHelper.GXToDouble(infoGLFY);
            ultNumericEdtiorHelper.GXToDouble(infoCWFY);
            ultNumericEdtiorHelper.GXToDouble(infoSJFJ);
            ultNumericEdtiorHelper.GXToDouble(infoML);

            ultNumericEdtiorHelper.GXToDouble(infoFinSSSR);
            ultNumericEdtiorHelper.GXToDouble(infoFinSSCB);
            ultNumericEdtiorHelper.GXToDouble(infoFinQTSR);
            ultNumericEdtiorHelper.GXToDouble(infoFinJYFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinGLFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinCWFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinSJFJ);
            ultNumericEdtiorHelper.GXToDouble(infoFinML);

            ultNumericEdtiorHelper.GXToDouble(infoSaleInvoice_RecF);
            ultNumericEdtiorHelper.GXToDouble(infoVATInvoice_Pay);

            // The numeric list pairs each column name with a number, 2 for the amount columns. The
            // button on 差额 is what the ultGrid2 ClickCellButton handler responds to.
            ultGridHelper.GXSetGridNormalStyle(ultGrid2, false, false);
            ultGridHelper.GXSetColumnSummary(ultGrid2, false, "发票金额,支付金额,差额");
            ultGridHelper.GXSetColumnNumeric(ultGrid2, "发票金额,2,支付金额,2,差额,2");
            ultGridHelper.GXSetColumnButtonBig(ultGrid2, "差额");

            // Only 金额CNY gets a summary here, and Calc reads that summary to derive the accrued
            // expense.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2,汇率,4");
            ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "序号,关联ID,货币");
            // The 关联ID column is the only button column in ultGrid, so the ClickCellButton handler
            // treats the clicked cell's text as the linked ID.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "关联ID");
        }

        private void InitEvent()
        {
            // This also fires when the loaders set the final profit in code, not only when the
            // user edits it.
            infoProfitFinalAmt.ValueChanged += (d, e) =>
            {
                Calc();
            };

            // Opens the agreement form for the shown ID. The dialog result is ignored, and the
            // using block disposes the form afterwards.
            infoAgreementID.EditorButtonClick += (d, e) =>
            {
                using (frmAgreementEdit frm = new frmAgreementEdit())
                {
                    frm.ShowForm(infoAgreementID.Text);
                }
            };

            // Opens the sales contract form for this contract. The result is ignored in the same
            // way.
            infoContractID.EditorButtonClick += (d, e) =>
            {
                using (frmContractSaleEdit frm = new frmContractSaleEdit())
                {
                    frm.ShowForm(infoContractID.Text);
                }
            };

            // Rows with a negative CNY amount are shown in red.
            ultGrid.InitializeRow += (sender, e) =>
            {
                if (Convert.ToDouble(e.Row.Cells["金额CNY"].Value) < 0)
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }
            };

            ultGrid.ClickCellButton += (sender, e) =>
            {
                // The clicked cell is always in the 关联ID column, because that is the only button
                // column in this grid. Its text is passed on as the ID.
                string id = e.Cell.Text;

                // The linked form is chosen by the row's item text. Any item other than foreign
                // exchange receipts and estimated refunds opens as a business payment.
                switch (System.Convert.ToString(e.Cell.Row.Cells["项目"].Text))
                {
                    case "收汇":
                        {
                            frmRecFromFBillConfig f = new frmRecFromFBillConfig();
                            f.ShowForm(id);
                            break;
                        }
                    case "预估退税":
                        {
                            frmVATInvoiceView f = new frmVATInvoiceView();
                            f.ShowForm(id);
                            break;
                        }
                    default:
                        {
                            Galaxy.Client.Garvetor.RecPay.frmBusinessPayView f = new Galaxy.Client.Garvetor.RecPay.frmBusinessPayView();
                            f.ShowForm(id);
                            break;
                        }
                }

            };

            ultGrid2.ClickCellButton += (sender, e) =>
            {
                // Only the 差额 column has a button, and this check keeps other clicks from starting
                // a transfer.
                var caption = e.Cell.Column.Header.Caption;
                if (caption == "差额")
                {
                    // The seller name is matched against the customer's full name, and single
                    // quotes are doubled to fit the SQL literal. int.Parse throws if no customer
                    // has exactly that name.
                    string customerName = e.Cell.Row.Cells["销货单位"].Text.Replace("'", "''");

                    int customerID = int.Parse(Galaxy.Client.Smart.SQL.GetValue($"SELECT cm_CustomerID FROM dbo.Customer WHERE cm_FullName='{customerName}'"));

                    // Lists the prepayment detail lines that can move to this contract. They have
                    // pay item 61, sit on contracts of type 2 and have a positive amount, and they
                    // belong to the same company, with the clicked seller as payee and this
                    // contract's customer as customer. The detail amount is shown as 可转移金额.
                    DataTable dt = SQL.GetDataTable(string.Format(@"SELECT  jck.v_BusinessPay.付款申请ID, jck.v_BusinessPay.客户名称, jck.v_BusinessPay.收款人,  jck.v_BusinessPayContractDetail.金额 AS 可转移金额
                            FROM   jck.v_BusinessPay INNER JOIN jck.v_BusinessPayContractDetail ON jck.v_BusinessPay.付款申请ID = jck.v_BusinessPayContractDetail.付款申请ID INNER JOIN jck.Contract ON jck.v_BusinessPayContractDetail.合同ID = jck.Contract.ct_ID
                            WHERE   (jck.v_BusinessPay.支付项目ID = 61) AND (jck.Contract.ct_Type = 2) AND (jck.v_BusinessPayContractDetail.金额 > 0) AND (jck.v_BusinessPay.所属公司ID = {0}) AND 
                                (jck.v_BusinessPay.收款人ID = {1}) AND (jck.v_BusinessPay.客户ID = {2})", infoCompany.Tag.ToString(), customerID, infoCustomer.Tag.ToString()));

                    // The select dialog is keyed on 付款申请ID, and that column is read back from the
                    // returned table.
                    using (Galaxy.Client.Smart.frmSelect.frmSelect f = new Galaxy.Client.Smart.frmSelect.frmSelect("请选择要进行合同转移的出口预付款", dt, false, "付款申请ID", false))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        DataTable dt2 = f.ReturnValue;

                        // Only a single selected prepayment can be transferred. An empty or
                        // multiple selection does nothing.
                        if (dt2 == null || dt2.Rows.Count != 1)
                        {
                            return;
                        }

                        int businessPayID = int.Parse(dt2.Rows[0]["付款申请ID"].ToString());

                        using (frmProjectContractTransfer ff = new frmProjectContractTransfer())
                        {
                            // The transfer dialog gets the chosen prepayment, this contract and
                            // the clicked difference parsed from the cell text. Anything other
                            // than OK leaves the form as it is.
                            if (ff.ShowForm(businessPayID, int.Parse(infoContractID.Text), double.Parse(e.Cell.Text)) != DialogResult.OK)
                            {
                                return;
                            }

                            // After a transfer, the same loader that LoadData chose is re-run,
                            // because the settled and unsettled states read different views.
                            if (string.IsNullOrWhiteSpace(_SettleUserID))
                            {
                                LoadDataUnSettle();
                            }
                            else
                            {
                                LoadDataSettled();
                            }

                            // The VAT grid and the accrued expense depend on the reloaded detail,
                            // so they are refreshed after it.
                            QueryVATInvoicePay();
                            Calc();

                        }
                    }

                }

            };

            // Six Galaxy breakdown editors open, on double-click, the procedure's detail for their
            // own short code. infoML has no such handler.
            infoSSSR.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("sssr");
            };

            infoSSCB.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("sscb");
            };

            infoQTSR.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("qtsr");
            };

            infoJYFY.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("jyfy");
            };

            infoGLFY.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("glfy");
            };

            infoCWFY.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("cwfy");
            };

            infoSJFJ.DoubleClick += (d, e) =>
            {
                ShowGalaxySettlementFinanceDetail("sjfj");
            };

        }

        /// <summary>
        /// The category must be one of the short codes used by the double-click handlers. Each code
        /// matches a Galaxy field.
        /// </summary>
        private void ShowGalaxySettlementFinanceDetail(string category)
        {
            // The contract ID comes from infoContractID.Text. The list is for display only: no key
            // column is given, and nothing is read back from the dialog. Errors are reported
            // instead of thrown.
            try
            {
                DataTable dt = Galaxy.Client.Smart.DBPisces.DB.ProcForDataTableWithUserIDCompanyID("jck.p_Contract_Settle_FinanceDetail", new string[] { "@id", "@category" }, new string[] { infoContractID.Text, category });

                using (Galaxy.Client.Smart.frmSelect.frmSelect f = new Galaxy.Client.Smart.frmSelect.frmSelect("显示明细", dt, false, "", false))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void QueryVATInvoicePay()
        {
            try
            {
                // Invoices and payments are stacked with UNION ALL, each carrying zero in the
                // other's column, and then summed per seller name. For example, a seller with
                // invoices of 50000 and payments of 30000 gets one row with a 差额 of 20000.
                string SQL = string.Format(@"SELECT 销货单位,SUM(发票金额) AS 发票金额 ,SUM(支付金额) as 支付金额,SUM(发票金额)-SUM(支付金额) AS 差额 FROM
                (SELECT  dbo.Customer.cm_FullName AS 销货单位, jck.v_ExpVATInvoiceByContractPayee.IssueAmt AS 发票金额, 0 AS 支付金额
                FROM   dbo.Customer INNER JOIN jck.v_ExpVATInvoiceByContractPayee ON dbo.Customer.cm_CustomerID = jck.v_ExpVATInvoiceByContractPayee.IssueCustomerID
                WHERE  (jck.v_ExpVATInvoiceByContractPayee.ContractID = {0})
                UNION ALL
                SELECT dbo.Customer.cm_FullName AS 销货单位, 0 AS 发票金额, jck.v_ExpVATInvoicePayByContractPayee.PayAmt AS 支付金额
                FROM  dbo.Customer INNER JOIN jck.v_ExpVATInvoicePayByContractPayee ON dbo.Customer.cm_CustomerID = jck.v_ExpVATInvoicePayByContractPayee.PayeeID
                WHERE  (jck.v_ExpVATInvoicePayByContractPayee.ContractID = {0})) a GROUP BY 销货单位", _ExpSaleContractID);

                // The result fills the "VATInvoicePay" table bound to ultGrid2, and the column
                // aliases match the table's columns.
                Galaxy.Client.Smart.SQL.QueryData(ds, "VATInvoicePay", SQL, true);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Any exception is swallowed. Whatever was set before the failure stays, so the accrued
        /// expense or the colour may keep its previous value.
        /// </summary>
        private void Calc()
        {
            try
            {
                // The accrued expense is whatever part of the detail total in CNY is not kept as
                // final profit. With detail lines summing to 12000 and a final profit of 3800, it
                // is 8200. Editing the final profit re-runs this through the ValueChanged handler,
                // so the two fields always move together.
                infoAccruedExpense.Value = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "金额CNY") - Convert.ToDecimal(ultNumericEdtiorHelper.GXValue(infoProfitFinalAmt));

                // A final profit more than 0.01 below the agreed profit is shown in red. The same
                // threshold is used by Save when it asks for confirmation, so change both
                // together.
                if (double.Parse(infoProfitFinalAmt.Value.ToString()) - double.Parse(infoProfitAmt.Value.ToString()) < -0.01)
                {
                    infoProfitFinalAmt.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    infoProfitFinalAmt.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        /// <summary>
        /// Buttons are added by state. Unsettled gets save. Settled but unconfirmed gets delete and
        /// confirm. Confirmed gets revoke. Recalculation is always offered. This method runs once,
        /// because each call adds buttons again.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // This is set first because later steps, including LoadGalaxySettleFinance and
                // LoadUnPay, read infoContractID.Text.
                infoContractID.Value = _ExpSaleContractID;

                // The view must return a row even for a contract that is not yet settled. The
                // state is read from NULL settler and confirmer columns in that row, and an empty
                // result is treated as an error.
                string sql = string.Format("SELECT * FROM jck.v_ExpSaleContract_Settle WHERE [销售合同ID]={0}", _ExpSaleContractID.ToString());
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);

                if (dt.Rows.Count == 0)
                {
                    throw new Exception("[jck.v_ExpSaleContract_Settle]记录不存在 !");
                }

                DataRow dr = dt.Rows[0];

                infoCompany.Value = dr["所属公司"];
                // The ID kept in Tag is later put into SQL by LoadUnPay and the transfer handler.
                infoCompany.Tag = dr["所属公司ID"];

                infoCustomer.Value = dr["客户名称"];
                infoCustomer.Tag = dr["客户ID"];

                infoCompanyContractNo.Text = dr["公司合同号"].ToString();
                infoCustomerContractNo.Text = dr["客户合同号"].ToString();

                // A NULL agreement shows as an empty string, because DBNull.ToString returns
                // String.Empty. The contract numbers above behave the same way.
                infoAgreementID.Value = dr["协议ID"].ToString();

                // These three IDs stay empty strings when the column is NULL. The rest of the form
                // uses IsNullOrWhiteSpace on them to tell which state it is in.
                if (dr["结算人ID"] != DBNull.Value)
                {
                    _SettleUserID = dr["结算人ID"].ToString();
                }

                if (dr["确认人ID"] != DBNull.Value)
                {
                    _SettleConfirmUserID = dr["确认人ID"].ToString();
                }

                if (dr["凭证编号"] != DBNull.Value)
                {
                    _SettleVoucherNo = dr["凭证编号"].ToString();
                }

                statusBar.Visible = true;
                // When nobody has settled or confirmed yet, the NULL name and time format as empty
                // text, so only the prefix shows.
                infoStatus1.Text = string.Format("结算: {0} {1}", dr["结算人"], dr["结算时间"]);
                infoStatus2.Text = string.Format("确认: {0} {1}", dr["确认人"], dr["确认时间"]);


                // This is the only way into Save. A settled contract has no save button and must
                // be deleted first.
                if (string.IsNullOrWhiteSpace(_SettleUserID))
                {
                    AddButton("保存结算", () =>
                    {
                        Save();
                    });
                }

                if (!string.IsNullOrWhiteSpace(_SettleUserID) && string.IsNullOrWhiteSpace(_SettleConfirmUserID))
                {
                    AddButton("删除结算", () =>
                    {

                        Delete();
                    });

                    AddButton("确认", () =>
                  {
                      // If the final profit and the ledger net profit differ by more than 100 in
                      // either direction, the user is asked before confirming.
                      if (Math.Abs(Convert.ToDouble(infoProfitFinalAmt.Value)-Convert.ToDouble(infoFinML.Value))>100 && !Base.ShowQuestion("当前合同的最终利润和财务系统利润差异大于100，是否继续确认?"))
                      {
                          return;
                      }

                      DoAction(1);
                  });
                }

                // Revoke is offered once a confirmer exists, whatever the settler field holds.
                if (!string.IsNullOrWhiteSpace(_SettleConfirmUserID))
                {
                    AddButton("撤销确认", () =>
                    {
                        DoAction(2);
                    });
                }

                // On a settled contract this replaces the stored breakdown shown on screen with a
                // fresh calculation.
                AddButton("重新计算Galaxy财务利润", () =>
                {
                    LoadGalaxySettleFinance();
                });


                // A draft is calculated from live data, while a settled contract shows what was
                // stored when it was saved.
                if (string.IsNullOrWhiteSpace(_SettleUserID))
                {
                    LoadDataUnSettle();

                }
                else
                {
                    LoadDataSettled();
                }

                // Calc needs the detail grid and the profit values, so it must run after the
                // state-specific load. LoadFinance reads the accrued expense, so it must run after
                // Calc.
                QueryVATInvoicePay();
                Calc();

                // LoadFinance and LoadUnPay catch and report their own errors. A failure in either
                // still lets LoadData return true and the dialog open.
                LoadFinance();
                LoadUnPay();

                return true;
            }
            catch (Exception ex)
            {
                // Errors from the view lookups and from both state loaders, which do not catch,
                // end up here. The buttons added so far stay on the form, but ShowForm returns
                // Cancel without showing it.
                Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// This builds a draft settlement from live contract data. Any amount that is NULL is shown
        /// as 0.
        /// </summary>
        private void LoadDataUnSettle()
        {
            // Both "Settle" and "settle" name the same table here, because DataSet table lookup
            // ignores case when there is no exact match.
            ds.Tables["Settle"].Rows.Clear();

            // Reads live contract amounts rather than stored ones, and the row must exist.
            string sql = string.Format("SELECT * FROM jck.v_ExpSaleContract_View WHERE [销售合同ID]={0}", _ExpSaleContractID);
            DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);

            if (dt.Rows.Count == 0)
            {
                throw new Exception("视图[jck.v_ExpSaleContract_View]里记录不存在 !");
            }

            if (dt.Rows[0]["销售金额CNY"] == DBNull.Value)
            {
                infoSaleInvoiceCNY.Value = 0;
            }
            else
            {
                infoSaleInvoiceCNY.Value = dt.Rows[0]["销售金额CNY"];
            }

            if (dt.Rows[0]["结汇金额CNY"] == DBNull.Value)
            {
                infoRecFromFCNY.Value = 0;
            }
            else
            {
                infoRecFromFCNY.Value = dt.Rows[0]["结汇金额CNY"];
            }

            if (dt.Rows[0]["增票金额"] == DBNull.Value)
            {
                infoVAT.Value = 0;
            }
            else
            {
                infoVAT.Value = dt.Rows[0]["增票金额"];
            }

            if (dt.Rows[0]["货款支付金额"] == DBNull.Value)
            {
                infoPayVATInvoice.Value = 0;
            }
            else
            {
                infoPayVATInvoice.Value = dt.Rows[0]["货款支付金额"];
            }

            if (dt.Rows[0]["预估退税金额"] == DBNull.Value)
            {
                infoTSAmount.Value = 0;
            }
            else
            {
                infoTSAmount.Value = dt.Rows[0]["预估退税金额"];
            }

            // These differences are rounded to 2 places. For example, 100000.005 - 99000 gives
            // 1000.01.
            infoSaleInvoice_RecF.Value = Math.Round(Convert.ToDouble(infoSaleInvoiceCNY.Value) - Convert.ToDouble(infoRecFromFCNY.Value), 2);

            // The second difference uses VAT invoices minus goods payments and is rounded the same
            // way. For example, 56500 - 50000.004 gives 6500.
            infoVATInvoice_Pay.Value = Math.Round(Convert.ToDouble(infoVAT.Value) - Convert.ToDouble(infoPayVATInvoice.Value), 2);

            // The "Settle" table was cleared at the top of this method. Rows from an earlier load,
            // such as the one before a transfer, are gone before this fill.
            Galaxy.Client.Smart.DBPisces.DB.ProcFillDataTable(ds, "settle", "[jck].[p_ExpSaleContract_Settle_QueryDetail]", new string[] { "@contractid" }, new string[] { _ExpSaleContractID.ToString() });

            // The agreed profit comes from the contract's scalar function and is the base from
            // which the final profit below is derived.
            infoProfitAmt.Value = Galaxy.Client.Smart.SQL.GetValue($"SELECT jck.f_ExpSaleContract_GetAgentFee({_ExpSaleContractID})");

            sql = $@"SELECT ISNULL(SUM(ROUND(dbo.BusinessPayDetail.pd_Amount * dbo.BusinessPay.bp_100ToCNYRate / 100, 2)), 0) AS Expr4
                FROM dbo.BusinessPay INNER JOIN dbo.BusinessPayDetail ON dbo.BusinessPay.bp_BusinessPayID = dbo.BusinessPayDetail.pd_BusinessPayID INNER JOIN
                dbo.RecPayItem ON dbo.BusinessPayDetail.pd_RecPayItemID = dbo.RecPayItem.rp_ItemID INNER JOIN
                dbo.Customer ON dbo.BusinessPay.bp_PayeeID = dbo.Customer.cm_CustomerID
                WHERE  (dbo.BusinessPayDetail.pd_RecPayItemID = 113) AND (dbo.BusinessPayDetail.pd_BusinessID ={_ExpSaleContractID})";

            double? dv = Galaxy.Client.Smart.DBPisces.DB.SqlForDouble(sql);

            if (dv != null)
            {
                // The settled deduction comes from detail lines with pay item 113 on this
                // contract, converted at each payment's rate per 100 and rounded to 2 places. With
                // an agreed profit of 5000 and 1200 of such lines, the final profit starts at
                // 3800. The query wraps the sum in ISNULL(..., 0), so the else branch only runs if
                // the helper itself returns null.
                infoProfitFinalAmt.Value = (double.Parse(infoProfitAmt.Value.ToString()) - dv.Value);
            }
            else
            {
                infoProfitFinalAmt.Value = infoProfitAmt.Value;
            }

            // A draft has no unfrozen profit, so the field is cleared rather than showing 0.
            infoUnFreezeProfitAmt.Value = System.DBNull.Value;

            // Only the draft recalculates the Galaxy breakdown here. The settled path reads the
            // stored breakdown instead.
            LoadGalaxySettleFinance();

        }

        /// <summary>
        /// This shows the stored settlement instead of recalculating it. A missing row throws here,
        /// and the caller reports the error.
        /// </summary>
        private void LoadDataSettled()
        {
            // The row is read again rather than reused from LoadData, so a reload after a transfer
            // shows current stored values.
            string sql = string.Format("SELECT * FROM jck.v_ExpSaleContract_Settle WHERE [销售合同ID]={0}", _ExpSaleContractID.ToString());
            DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);

            // Most of these column names are the same as the element names Save writes.
            infoSaleInvoiceCNY.Value = dt.Rows[0]["销售发票CNY"];
            infoRecFromFCNY.Value = dt.Rows[0]["收汇CNY"];
            infoVAT.Value = dt.Rows[0]["增票金额"];
            infoPayVATInvoice.Value = dt.Rows[0]["货款支付"];
            infoTSAmount.Value = dt.Rows[0]["预估退税"];

            infoProfitAmt.Value = dt.Rows[0]["利润"];
            infoProfitFinalAmt.Value = dt.Rows[0]["最终利润"];
            // In a draft this field is DBNull. Here it is whatever the settlement view stored.
            infoUnFreezeProfitAmt.Value = dt.Rows[0]["未冻结利润"];

            infoSSSR.Value = dt.Rows[0]["销售收入"];
            infoSSCB.Value = dt.Rows[0]["销售成本"];
            infoQTSR.Value = dt.Rows[0]["其他收入"];
            infoJYFY.Value = dt.Rows[0]["经营费用"];
            infoGLFY.Value = dt.Rows[0]["管理费用"];
            infoCWFY.Value = dt.Rows[0]["财务费用"];
            infoSJFJ.Value = dt.Rows[0]["税金附加"];
            infoML.Value = dt.Rows[0]["毛利"];

            // Both differences are recalculated from the loaded amounts rather than read from
            // storage, with the same rounding as in the draft.
            infoSaleInvoice_RecF.Value = Math.Round(Convert.ToDouble(infoSaleInvoiceCNY.Value) - Convert.ToDouble(infoRecFromFCNY.Value), 2);

            infoVATInvoice_Pay.Value = Math.Round(Convert.ToDouble(infoVAT.Value) - Convert.ToDouble(infoPayVATInvoice.Value), 2);

            sql = string.Format("SELECT * FROM jck.v_ExpSaleContract_SettleDetail WHERE [销售合同ID]={0}", _ExpSaleContractID);

            // The stored detail lines fill the same "Settle" table that the draft path uses, so
            // ultGrid and Calc work the same in both states.
            Galaxy.Client.Smart.SQL.QueryData(ds, "Settle", sql, true);
        }

        /// <summary>
        /// The procedure recalculates the Galaxy profit breakdown and returns it through output
        /// parameters. A failure is reported, and the fields keep their old values.
        /// </summary>
        private void LoadGalaxySettleFinance()
        {
            try
            {
                // The contract ID and the current user ID go in. The eight output values come back
                // keyed by parameter name and map one to one onto the eight Galaxy editors.
                var dv = Galaxy.Client.Smart.DBPisces.DB.ProcForNonQueryWithOutParams("[jck].[p_Contract_Settle_Finance]", new string[] { "@contractid", "@userid" }, new string[] { infoContractID.Text, App.GetUserID().ToString() });

                infoSSSR.Value = dv["@sssr"];
                infoSSCB.Value = dv["@sscb"];
                infoQTSR.Value = dv["@qtsr"];
                infoJYFY.Value = dv["@jyfy"];
                infoGLFY.Value = dv["@glfy"];
                infoCWFY.Value = dv["@cwfy"];
                infoSJFJ.Value = dv["@sjfj"];
                infoML.Value = dv["@ml"];
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void LoadFinance()
        {
            try
            {
                // StartsWith is ordinal, so the check is case-sensitive. A number that starts with
                // "pd" still gets the prefix, becoming "PDpd...".
                string fcode = infoCompanyContractNo.Text;

                // Ledger entries are keyed by the company contract number with a "PD" prefix. The
                // prefix is added only when it is missing, so it is never doubled.
                if (!fcode.StartsWith("PD", StringComparison.Ordinal))
                {
                    fcode = "PD" + fcode;
                }

                // Single quotes are doubled because fcode is placed inside a SQL string literal.
                fcode = fcode.Replace("'", "''");

                // The voucher set leaves out every voucher that has any 3131 line. It then takes
                // only the accounts that start with 5. Income accounts (5101, 5103) and the net
                // total are negated so that profit shows as a positive number.
                string SQL = string.Format(@"SELECT
                    sum(case when left(acode,4) = '5101' then rmb*vdc*(-1) else 0 end) as ckrmb,
                    sum(case when left(acode,4) = '5401' then rmb*vdc else 0 end) as ckcost,
                    SUM(case when left(acode,4) = '5402' then rmb*vdc else 0 end) as sjfj,
                    sum(case when left(acode,4) = '5103' then rmb*vdc*(-1) else 0 end) as qtrmb,
                    sum(case when left(acode,4) = '5501' then rmb*vdc else 0 end) as ssfy,
                    sum(case when left(acode,4) = '5502' then rmb*vdc else 0 end) as glfy,
                    sum(case when left(acode,4) = '5503' then rmb*vdc else 0 end) as cwfy, 
                    sum(case when left(acode,1) = '5' then rmb*vdc*(-1) else 0 end) as jl 
                    FROM ivoucher WHERE ( hid not in (select distinct hid from ivoucher where acode like '3131%' )) AND  (acode like '5%') AND hcode='{0}' group by bcode,hcode ", fcode);

                // The query groups by bcode and hcode, and only the first row is used, so other
                // groups are ignored. As an example, a 5101 line of rmb 10000 with vdc -1 adds
                // 10000 to ckrmb and 10000 to jl, and a 5401 line of rmb 7000 with vdc 1 adds 7000
                // to ckcost and takes 7000 off jl. That leaves jl at 3000.
                var v = Galaxy.Client.Smart.DBPDSN.DB.SqlForDataTable(SQL, false);

                // When there are no ledger rows, the financial fields keep their previous values
                // instead of being cleared.
                if (v != null && v.Rows.Count > 0)
                {
                    if (string.IsNullOrWhiteSpace(_SettleUserID))
                    {
                        infoFinSSSR.Value = v.Rows[0]["ckrmb"];
                        infoFinML.Value = v.Rows[0]["jl"];
                    }
                    else if (string.IsNullOrWhiteSpace(_SettleVoucherNo))
                    {
                        // A settlement that has been saved but has no voucher number yet is not in
                        // the ledger, so its accrued expense is taken off the ledger sales income
                        // and net profit. That keeps the comparison with the Galaxy figures like
                        // for like. Before saving, and once a voucher exists, the ledger values
                        // are shown unchanged.
                        infoFinSSSR.Value = Convert.ToDouble(v.Rows[0]["ckrmb"]) - ultNumericEdtiorHelper.GXValue(infoAccruedExpense);
                        // With ckrmb 10000, jl 3000 and an accrued expense of 8200, the fields
                        // show 1800 and -5200.
                        infoFinML.Value = Convert.ToDouble(v.Rows[0]["jl"]) - ultNumericEdtiorHelper.GXValue(infoAccruedExpense);
                    }
                    else
                    {
                        infoFinSSSR.Value = v.Rows[0]["ckrmb"];
                        infoFinML.Value = v.Rows[0]["jl"];
                    }

                    // The other six ledger figures are shown as returned in every state.
                    infoFinSSCB.Value = v.Rows[0]["ckcost"];
                    infoFinQTSR.Value = v.Rows[0]["qtrmb"];
                    infoFinJYFY.Value = v.Rows[0]["ssfy"];
                    infoFinGLFY.Value = v.Rows[0]["glfy"];
                    infoFinCWFY.Value = v.Rows[0]["cwfy"];
                    infoFinSJFJ.Value = v.Rows[0]["sjfj"];
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void LoadUnPay()
        {
            try
            {
                string V = "";

                string SQL = "";

                // The first sum covers all of this customer's contracts with this company that
                // have no voucher number, not just this one.
                SQL = string.Format(@"SELECT  ISNULL(SUM(jck.ExpSaleContract.sl_AccruedExpense), 0) AS amt
                    FROM jck.ExpSaleContract INNER JOIN jck.Contract ON jck.ExpSaleContract.sl_ID = jck.Contract.ct_ID
                    WHERE (jck.ExpSaleContract.VoucherNo IS NULL) AND (jck.Contract.ct_CustomerID = {0}) AND (jck.Contract.ct_CompanyID = {1})"
                    , infoCustomer.Tag.ToString(), infoCompany.Tag.ToString());

                V = Smart.SQL.GetValue(SQL);

                // ISNULL makes the query return 0 rather than NULL when nothing matches, so the
                // parse gets a number.
                infoUnPayGalaxy.Value = double.Parse(V);

                SQL = string.Format(@"SELECT ISNULL(SUM(dbo.BusinessPay.bp_AmountCNY), 0) AS Expr1
                    FROM dbo.BusinessPay LEFT OUTER JOIN dbo.Payout ON dbo.BusinessPay.bp_PayoutID = dbo.Payout.po_PayoutID
                    WHERE (dbo.Payout.VoucherNo IS NULL) AND (dbo.BusinessPay.bp_CustomerID = {0}) AND (dbo.BusinessPay.bp_CompanyID = {1}) AND 
                         (dbo.BusinessPay.bp_RecPayItemID IN (54, 111))"
                    , infoCustomer.Tag.ToString(), infoCompany.Tag.ToString());

                V = Smart.SQL.GetValue(SQL);

                // The Galaxy side of the payables balance is accrued expense from settlements that
                // have no voucher, minus requests for pay items 54 and 111 whose payouts have no
                // voucher. A request with no payout row also has a null VoucherNo through the
                // outer join, so it is subtracted too. For example, 9000 accrued less 2500
                // requested gives 6500.
                infoUnPayGalaxy.Value = ultNumericEdtiorHelper.GXValue(infoUnPayGalaxy) - double.Parse(V);


                // The agreement's profit centre selects the ledger balances. Both ledger queries
                // below filter on it as jcode.
                SQL = string.Format(@"SELECT dbo.Agreement.ag_ProfitCenter FROM jck.Contract INNER JOIN
                    dbo.Agreement ON jck.Contract.ct_AgreementID = dbo.Agreement.ag_AgreementID
                    WHERE (jck.Contract.ct_ID = {0})", infoContractID.Text);

                V = Smart.SQL.GetValue(SQL);

                // V ?? "" turns a null result into an empty string before the quotes are doubled
                // for the literal.
                V = (V ?? "").Replace("'", "''");

                SQL = $@"SELECT  ISNULL(SUM(b.rmbbalance * a.dc), 0) AS amt
                    FROM dbo.balance AS b INNER JOIN dbo.acode AS a ON b.acode = a.acode
                    WHERE (b.jcode = '{V}') AND (b.acode LIKE '218190%') AND (b.year = YEAR(GETDATE())) AND (b.month = 0) AND (LEFT(b.ccode, 1) = 'P')";

                // SqlForDouble gives a nullable double, and a null result leaves the ledger part
                // at 0.
                var v = Galaxy.Client.Smart.DBPDSN.DB.SqlForDouble(SQL);

                if (v.HasValue)
                {
                    // The opening balance of the 218190 accounts for the contract's profit centre,
                    // at month 0 of the current year, is negated so that a credit balance shows as
                    // a positive payable. This month's postings are then taken off in the same
                    // sign.
                    infoUnPayFin.Value = -v.Value;
                }
                else
                {
                    infoUnPayFin.Value = 0;
                }

                // This sums posted lines on the same accounts for every month above 0 of the
                // current year, and the total is subtracted from the opening figure. An opening
                // balance of -50000 gives 50000, and postings summing to -4000 raise it to 54000.
                SQL = $@"SELECT SUM(rmb * vdc) AS balance FROM dbo.ivoucher
                    WHERE (jcode = '{V}') AND (acode LIKE '218190%') AND (year = YEAR(GETDATE())) AND (month > 0) AND (LEFT(ccode, 1) = 'P')";

                v = Galaxy.Client.Smart.DBPDSN.DB.SqlForDouble(SQL);

                if (v.HasValue)
                {
                    // When the postings query matches no rows, SUM returns NULL and the opening
                    // balance is left as it is.
                    infoUnPayFin.Value = ultNumericEdtiorHelper.GXValue(infoUnPayFin) - v.Value;
                }

            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// The full settlement and every detail row are sent as one XML document, so the procedure
        /// receives a complete snapshot.
        /// </summary>
        private void Save()
        {
            try
            {
                if (double.Parse(infoProfitFinalAmt.Value.ToString()) - double.Parse(infoProfitAmt.Value.ToString()) < -0.01)
                {
                    if (!Base.ShowQuestion("合同结算的最终利润小于协议利润,是否继续保存结算结果?"))
                    {
                        return;
                    }
                }

                // The payables balance plus the accrued expense must not be negative, otherwise
                // the save is refused. For example, -3000 plus 2000 gives -1000, and the save is
                // blocked.
                if (ultNumericEdtiorHelper.GXValue(infoUnPay)+ ultNumericEdtiorHelper.GXValue(infoAccruedExpense) < 0)
                {
                    throw new Exception("[其他应付款余额]+[预提金额]<[零],不能保存结算结果!");
                }

                // The XML holds the header values first and then one 结算明细 element per grid row,
                // and it is passed to the procedure as a single string.
                xmlHelper x = new xmlHelper();
                x.Start();
                x.WriteElementString("协议利润", ultNumericEdtiorHelper.GXValue(infoProfitAmt), false);
                x.WriteElementString("最终利润", ultNumericEdtiorHelper.GXValue(infoProfitFinalAmt), false);
                x.WriteElementString("预提金额", ultNumericEdtiorHelper.GXValue(infoAccruedExpense), false);
                x.WriteElementString("结算备注", infoSettleRemark.Text);

                x.WriteElementString("销售发票CNY", ultNumericEdtiorHelper.GXValue(infoSaleInvoiceCNY), false);
                x.WriteElementString("收汇CNY", ultNumericEdtiorHelper.GXValue(infoRecFromFCNY), false);
                x.WriteElementString("增票金额", ultNumericEdtiorHelper.GXValue(infoVAT), false);
                x.WriteElementString("货款支付", ultNumericEdtiorHelper.GXValue(infoPayVATInvoice), false);
                x.WriteElementString("预估退税", ultNumericEdtiorHelper.GXValue(infoTSAmount), false);

                x.WriteElementString("销售收入", ultNumericEdtiorHelper.GXValue(infoSSSR), false);
                x.WriteElementString("销售成本", ultNumericEdtiorHelper.GXValue(infoSSCB), false);
                x.WriteElementString("其他收入", ultNumericEdtiorHelper.GXValue(infoQTSR), false);
                x.WriteElementString("经营费用", ultNumericEdtiorHelper.GXValue(infoJYFY), false);
                x.WriteElementString("管理费用", ultNumericEdtiorHelper.GXValue(infoGLFY), false);
                x.WriteElementString("财务费用", ultNumericEdtiorHelper.GXValue(infoCWFY), false);
                x.WriteElementString("税金附加", ultNumericEdtiorHelper.GXValue(infoSJFJ), false);
                x.WriteElementString("毛利", ultNumericEdtiorHelper.GXValue(infoML), false);


                string SaveITEM;
                // Every row in ultGrid is written, in the order the grid's Rows collection holds
                // them.
                for (int i = 0; i <= ultGrid.Rows.Count - 1; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow gRow = ultGrid.Rows[i];
                    x.ElementStart("结算明细");
                    x.WriteElementString("序号", gRow.Cells["序号"].Text);
                    x.WriteElementString("项目", gRow.Cells["项目"].Text);
                    x.WriteElementString("描述", gRow.Cells["描述"].Text);
                    x.WriteElementString("关联ID", gRow.Cells["关联ID"].Text);
                    x.WriteElementString("货币", gRow.Cells["货币"].Text);
                    // Numeric cells are written from Value rather than the displayed Text, so grid
                    // formatting does not reach the XML.
                    x.WriteElementString("汇率", gRow.Cells["汇率"].Value, false);
                    x.WriteElementString("金额", gRow.Cells["金额"].Value, false);
                    x.WriteElementString("金额CNY", gRow.Cells["金额CNY"].Value, false);
                    x.ElementFinish();
                }

                x.Finish();
                SaveITEM = x.GetXml();

                // The contract ID and the XML go to the save procedure. If it throws, the error is
                // shown and the dialog stays open.
                SQL.ExecProc2("jck.p_ExpSaleContract_Settle", _ExpSaleContractID.ToString(), SaveITEM);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void Delete()
        {
            try
            {
                // The delete procedure runs as soon as the button is clicked, with no question to
                // the user first. On success the dialog closes with OK.
                SQL.ExecProc2("jck.p_ExpSaleContract_Settle_Delete", _ExpSaleContractID.ToString());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// actionid 1 comes from the confirm button and 2 from revoke. Both need the same
        /// permission.
        /// </summary>
        private void DoAction(int actionid)
        {
            try
            {
                // The payables balance must be zero or more for both confirm and revoke. The
                // permission check comes after this test, so a negative balance shows that message
                // first.
                if (ultNumericEdtiorHelper.GXValue(infoUnPay) < 0)
                {
                    throw new Exception("其他应付款余额小于零,不能确认结算结果!");
                }

                App.HasPermissionWithException("Garvetor.Export.结算.按销售合同确认");
                // The contract ID, the action and the current user are passed as named parameters.
                SQL.ExecProc2("jck.p_ExpSaleContract_Settle_Action", new string[] { "@id", "@action", "@userid" }, new string[] { _ExpSaleContractID.ToString(), actionid.ToString(), App.GetUserID().ToString() });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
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
        /// The DataTable names "Settle" and "VATInvoicePay" and their column names defined here are
        /// the ones the grids bind to, the SQL aliases fill, and the handlers and Save look up by
        /// name. Renaming one means changing all of them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoicePay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销货单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("差额");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Settle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoVATInvoice_Pay = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoSaleInvoice_RecF = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoTSAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoPayVATInvoice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoVAT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoRecFromFCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoSaleInvoiceCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCustomerContractNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.infoFinML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoFinSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoFinGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoFinCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoFinJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoFinQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoFinSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoUnPay = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoUnPayGalaxy = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoUnPayFin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.infoSettleRemark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoProfitFinalAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAccruedExpense = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoProfitAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoUnFreezeProfitAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATInvoice_Pay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaleInvoice_RecF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTSAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayVATInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecFromFCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaleInvoiceCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPayGalaxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPayFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnFreezeProfitAmt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Size = new System.Drawing.Size(891, 657);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dataTable1.TableName = "Settle";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "序号";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "描述";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "关联ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "货币";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "汇率";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.TableName = "VATInvoicePay";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "销货单位";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "发票金额";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "支付金额";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "差额";
            this.dataColumn12.DataType = typeof(double);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultGrid2);
            this.groupBox1.Controls.Add(this.infoVATInvoice_Pay);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.infoSaleInvoice_RecF);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.infoAgreementID);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.infoTSAmount);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoPayVATInvoice);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoVAT);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.infoRecFromFCNY);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoSaleInvoiceCNY);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoCustomerContractNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.infoCompanyContractNo);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoContractID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(871, 173);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售合同信息";
            // 
            // ultGrid2
            // 
            this.ultGrid2.DataMember = "VATInvoicePay";
            this.ultGrid2.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid2.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 143;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 81;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 69;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid2.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid2.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid2.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid2.Location = new System.Drawing.Point(465, 46);
            this.ultGrid2.Name = "ultGrid2";
            this.ultGrid2.Size = new System.Drawing.Size(398, 121);
            this.ultGrid2.TabIndex = 164;
            this.ultGrid2.Text = "ultraGrid1";
            // 
            // infoVATInvoice_Pay
            // 
            this.infoVATInvoice_Pay.Location = new System.Drawing.Point(375, 141);
            this.infoVATInvoice_Pay.Name = "infoVATInvoice_Pay";
            this.infoVATInvoice_Pay.ReadOnly = true;
            this.infoVATInvoice_Pay.Size = new System.Drawing.Size(84, 22);
            this.infoVATInvoice_Pay.TabIndex = 163;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(354, 145);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 162;
            this.label17.Text = "=";
            // 
            // infoSaleInvoice_RecF
            // 
            this.infoSaleInvoice_RecF.Location = new System.Drawing.Point(375, 111);
            this.infoSaleInvoice_RecF.Name = "infoSaleInvoice_RecF";
            this.infoSaleInvoice_RecF.ReadOnly = true;
            this.infoSaleInvoice_RecF.Size = new System.Drawing.Size(84, 22);
            this.infoSaleInvoice_RecF.TabIndex = 161;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(354, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 160;
            this.label16.Text = "=";
            // 
            // infoAgreementID
            // 
            appearance13.TextHAlignAsString = "Center";
            this.infoAgreementID.Appearance = appearance13;
            editorButton1.Text = "...";
            this.infoAgreementID.ButtonsRight.Add(editorButton1);
            this.infoAgreementID.Location = new System.Drawing.Point(84, 77);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(138, 22);
            this.infoAgreementID.TabIndex = 158;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 159;
            this.label12.Text = "协议ID";
            // 
            // infoTSAmount
            // 
            this.infoTSAmount.Location = new System.Drawing.Point(311, 75);
            this.infoTSAmount.Name = "infoTSAmount";
            this.infoTSAmount.ReadOnly = true;
            this.infoTSAmount.Size = new System.Drawing.Size(147, 22);
            this.infoTSAmount.TabIndex = 157;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(247, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 156;
            this.label11.Text = "预估退税";
            // 
            // infoPayVATInvoice
            // 
            this.infoPayVATInvoice.Location = new System.Drawing.Point(254, 140);
            this.infoPayVATInvoice.Name = "infoPayVATInvoice";
            this.infoPayVATInvoice.ReadOnly = true;
            this.infoPayVATInvoice.Size = new System.Drawing.Size(98, 22);
            this.infoPayVATInvoice.TabIndex = 155;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(179, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "--  货款支付";
            // 
            // infoVAT
            // 
            this.infoVAT.Location = new System.Drawing.Point(84, 140);
            this.infoVAT.Name = "infoVAT";
            this.infoVAT.ReadOnly = true;
            this.infoVAT.Size = new System.Drawing.Size(94, 22);
            this.infoVAT.TabIndex = 153;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 152;
            this.label10.Text = "增票金额";
            // 
            // infoRecFromFCNY
            // 
            this.infoRecFromFCNY.Location = new System.Drawing.Point(254, 111);
            this.infoRecFromFCNY.Name = "infoRecFromFCNY";
            this.infoRecFromFCNY.ReadOnly = true;
            this.infoRecFromFCNY.Size = new System.Drawing.Size(98, 22);
            this.infoRecFromFCNY.TabIndex = 151;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(182, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 150;
            this.label8.Text = "--  收汇CNY";
            // 
            // infoSaleInvoiceCNY
            // 
            this.infoSaleInvoiceCNY.Location = new System.Drawing.Point(85, 111);
            this.infoSaleInvoiceCNY.Name = "infoSaleInvoiceCNY";
            this.infoSaleInvoiceCNY.ReadOnly = true;
            this.infoSaleInvoiceCNY.Size = new System.Drawing.Size(93, 22);
            this.infoSaleInvoiceCNY.TabIndex = 149;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 148;
            this.label7.Text = "销售发票CNY";
            // 
            // infoCustomerContractNo
            // 
            this.infoCustomerContractNo.AcceptsReturn = true;
            this.infoCustomerContractNo.Location = new System.Drawing.Point(311, 48);
            this.infoCustomerContractNo.Name = "infoCustomerContractNo";
            this.infoCustomerContractNo.ReadOnly = true;
            this.infoCustomerContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCustomerContractNo.Size = new System.Drawing.Size(147, 21);
            this.infoCustomerContractNo.TabIndex = 146;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 147;
            this.label2.Tag = "";
            this.label2.Text = "客户合同号";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(311, 18);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(248, 22);
            this.infoCompany.TabIndex = 145;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(626, 18);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(237, 22);
            this.infoCustomer.TabIndex = 144;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(555, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 16);
            this.label14.TabIndex = 142;
            this.label14.Text = "客户名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(239, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 16);
            this.label15.TabIndex = 143;
            this.label15.Text = " 所属公司";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.AcceptsReturn = true;
            this.infoCompanyContractNo.Location = new System.Drawing.Point(85, 50);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(137, 21);
            this.infoCompanyContractNo.TabIndex = 140;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 141;
            this.label13.Tag = "";
            this.label13.Text = "公司合同号";
            // 
            // infoContractID
            // 
            appearance14.TextHAlignAsString = "Center";
            this.infoContractID.Appearance = appearance14;
            editorButton2.Text = "...";
            this.infoContractID.ButtonsRight.Add(editorButton2);
            this.infoContractID.Location = new System.Drawing.Point(85, 18);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(137, 22);
            this.infoContractID.TabIndex = 138;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 139;
            this.label1.Text = "销售合同ID";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Settle";
            this.ultGrid.DataSource = this.ds;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance15;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 239;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 74;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 49;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 56;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 110;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 118;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 189);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(872, 258);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 27;
            this.label27.Text = "财务系统";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 26;
            this.label26.Text = "Galaxy";
            // 
            // infoFinML
            // 
            this.infoFinML.Location = new System.Drawing.Point(775, 49);
            this.infoFinML.Name = "infoFinML";
            this.infoFinML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinML.ReadOnly = true;
            this.infoFinML.Size = new System.Drawing.Size(93, 22);
            this.infoFinML.TabIndex = 25;
            // 
            // infoML
            // 
            this.infoML.Location = new System.Drawing.Point(775, 11);
            this.infoML.Name = "infoML";
            this.infoML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoML.ReadOnly = true;
            this.infoML.Size = new System.Drawing.Size(93, 22);
            this.infoML.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(796, 33);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "毛利";
            // 
            // infoFinSJFJ
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinSJFJ.Appearance = appearance27;
            this.infoFinSJFJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinSJFJ.Location = new System.Drawing.Point(677, 49);
            this.infoFinSJFJ.Name = "infoFinSJFJ";
            this.infoFinSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSJFJ.ReadOnly = true;
            this.infoFinSJFJ.Size = new System.Drawing.Size(93, 22);
            this.infoFinSJFJ.TabIndex = 22;
            // 
            // infoSJFJ
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoSJFJ.Appearance = appearance28;
            this.infoSJFJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoSJFJ.Location = new System.Drawing.Point(677, 11);
            this.infoSJFJ.Name = "infoSJFJ";
            this.infoSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSJFJ.ReadOnly = true;
            this.infoSJFJ.Size = new System.Drawing.Size(93, 22);
            this.infoSJFJ.TabIndex = 21;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(698, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "税金付加";
            // 
            // infoFinGLFY
            // 
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinGLFY.Appearance = appearance29;
            this.infoFinGLFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinGLFY.Location = new System.Drawing.Point(476, 49);
            this.infoFinGLFY.Name = "infoFinGLFY";
            this.infoFinGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinGLFY.ReadOnly = true;
            this.infoFinGLFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinGLFY.TabIndex = 19;
            // 
            // infoGLFY
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoGLFY.Appearance = appearance30;
            this.infoGLFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoGLFY.Location = new System.Drawing.Point(476, 11);
            this.infoGLFY.Name = "infoGLFY";
            this.infoGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGLFY.ReadOnly = true;
            this.infoGLFY.Size = new System.Drawing.Size(93, 22);
            this.infoGLFY.TabIndex = 18;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(496, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "管理费用";
            // 
            // infoFinCWFY
            // 
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinCWFY.Appearance = appearance31;
            this.infoFinCWFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinCWFY.Location = new System.Drawing.Point(578, 49);
            this.infoFinCWFY.Name = "infoFinCWFY";
            this.infoFinCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinCWFY.ReadOnly = true;
            this.infoFinCWFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinCWFY.TabIndex = 16;
            // 
            // infoCWFY
            // 
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoCWFY.Appearance = appearance32;
            this.infoCWFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoCWFY.Location = new System.Drawing.Point(578, 11);
            this.infoCWFY.Name = "infoCWFY";
            this.infoCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCWFY.ReadOnly = true;
            this.infoCWFY.Size = new System.Drawing.Size(93, 22);
            this.infoCWFY.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(599, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = "财务费用";
            // 
            // infoFinJYFY
            // 
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinJYFY.Appearance = appearance33;
            this.infoFinJYFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoFinJYFY.Location = new System.Drawing.Point(373, 49);
            this.infoFinJYFY.Name = "infoFinJYFY";
            this.infoFinJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinJYFY.ReadOnly = true;
            this.infoFinJYFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinJYFY.TabIndex = 13;
            // 
            // infoJYFY
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoJYFY.Appearance = appearance34;
            this.infoJYFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.infoJYFY.Location = new System.Drawing.Point(373, 11);
            this.infoJYFY.Name = "infoJYFY";
            this.infoJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoJYFY.ReadOnly = true;
            this.infoJYFY.Size = new System.Drawing.Size(93, 22);
            this.infoJYFY.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(393, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "经营费用";
            // 
            // infoFinQTSR
            // 
            this.infoFinQTSR.Location = new System.Drawing.Point(269, 49);
            this.infoFinQTSR.Name = "infoFinQTSR";
            this.infoFinQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinQTSR.ReadOnly = true;
            this.infoFinQTSR.Size = new System.Drawing.Size(93, 22);
            this.infoFinQTSR.TabIndex = 10;
            // 
            // infoQTSR
            // 
            this.infoQTSR.Location = new System.Drawing.Point(269, 11);
            this.infoQTSR.Name = "infoQTSR";
            this.infoQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoQTSR.ReadOnly = true;
            this.infoQTSR.Size = new System.Drawing.Size(93, 22);
            this.infoQTSR.TabIndex = 9;
            // 
            // infoSSCB
            // 
            this.infoSSCB.Location = new System.Drawing.Point(166, 11);
            this.infoSSCB.Name = "infoSSCB";
            this.infoSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSCB.ReadOnly = true;
            this.infoSSCB.Size = new System.Drawing.Size(93, 22);
            this.infoSSCB.TabIndex = 8;
            // 
            // infoFinSSCB
            // 
            this.infoFinSSCB.Location = new System.Drawing.Point(166, 49);
            this.infoFinSSCB.Name = "infoFinSSCB";
            this.infoFinSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSCB.ReadOnly = true;
            this.infoFinSSCB.Size = new System.Drawing.Size(93, 22);
            this.infoFinSSCB.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(285, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "其他收入";
            // 
            // infoFinSSSR
            // 
            this.infoFinSSSR.Location = new System.Drawing.Point(66, 49);
            this.infoFinSSSR.Name = "infoFinSSSR";
            this.infoFinSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSSR.ReadOnly = true;
            this.infoFinSSSR.Size = new System.Drawing.Size(93, 22);
            this.infoFinSSSR.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(186, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "销售成本";
            // 
            // infoSSSR
            // 
            this.infoSSSR.Location = new System.Drawing.Point(66, 11);
            this.infoSSSR.Name = "infoSSSR";
            this.infoSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSSR.ReadOnly = true;
            this.infoSSSR.Size = new System.Drawing.Size(93, 22);
            this.infoSSSR.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(91, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "销售收入";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoUnFreezeProfitAmt);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.infoUnPay);
            this.groupBox2.Controls.Add(this.infoUnPayGalaxy);
            this.groupBox2.Controls.Add(this.infoUnPayFin);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.infoSettleRemark);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.infoProfitFinalAmt);
            this.groupBox2.Controls.Add(this.infoAccruedExpense);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoProfitAmt);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(9, 453);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(873, 78);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结算结果";
            // 
            // infoUnPay
            // 
            this.infoUnPay.Location = new System.Drawing.Point(752, 10);
            this.infoUnPay.Name = "infoUnPay";
            this.infoUnPay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoUnPay.ReadOnly = true;
            this.infoUnPay.Size = new System.Drawing.Size(109, 22);
            this.infoUnPay.TabIndex = 165;
            // 
            // infoUnPayGalaxy
            // 
            this.infoUnPayGalaxy.Location = new System.Drawing.Point(752, 50);
            this.infoUnPayGalaxy.Name = "infoUnPayGalaxy";
            this.infoUnPayGalaxy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoUnPayGalaxy.ReadOnly = true;
            this.infoUnPayGalaxy.Size = new System.Drawing.Size(109, 22);
            this.infoUnPayGalaxy.TabIndex = 164;
            // 
            // infoUnPayFin
            // 
            this.infoUnPayFin.Location = new System.Drawing.Point(592, 50);
            this.infoUnPayFin.Name = "infoUnPayFin";
            this.infoUnPayFin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoUnPayFin.ReadOnly = true;
            this.infoUnPayFin.Size = new System.Drawing.Size(117, 22);
            this.infoUnPayFin.TabIndex = 163;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(588, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(265, 13);
            this.label29.TabIndex = 162;
            this.label29.Text = "财务系统  +   Galaxy结算未做凭证 - 请款未做凭证";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(657, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 161;
            this.label28.Text = "其他应付款余额";
            // 
            // infoSettleRemark
            // 
            this.infoSettleRemark.AcceptsReturn = true;
            this.infoSettleRemark.Location = new System.Drawing.Point(68, 38);
            this.infoSettleRemark.Multiline = true;
            this.infoSettleRemark.Name = "infoSettleRemark";
            this.infoSettleRemark.Size = new System.Drawing.Size(317, 34);
            this.infoSettleRemark.TabIndex = 155;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 156;
            this.label4.Tag = "";
            this.label4.Text = "结算备注";
            // 
            // infoProfitFinalAmt
            // 
            this.infoProfitFinalAmt.Location = new System.Drawing.Point(468, 10);
            this.infoProfitFinalAmt.Name = "infoProfitFinalAmt";
            this.infoProfitFinalAmt.Size = new System.Drawing.Size(117, 22);
            this.infoProfitFinalAmt.TabIndex = 160;
            // 
            // infoAccruedExpense
            // 
            this.infoAccruedExpense.Location = new System.Drawing.Point(67, 10);
            this.infoAccruedExpense.Name = "infoAccruedExpense";
            this.infoAccruedExpense.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAccruedExpense.ReadOnly = true;
            this.infoAccruedExpense.Size = new System.Drawing.Size(117, 22);
            this.infoAccruedExpense.TabIndex = 154;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(397, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 159;
            this.label6.Text = "最终利润";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 153;
            this.label3.Text = "预提金额";
            // 
            // infoProfitAmt
            // 
            this.infoProfitAmt.Location = new System.Drawing.Point(268, 10);
            this.infoProfitAmt.Name = "infoProfitAmt";
            this.infoProfitAmt.ReadOnly = true;
            this.infoProfitAmt.Size = new System.Drawing.Size(117, 22);
            this.infoProfitAmt.TabIndex = 158;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(197, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 157;
            this.label5.Text = "协议利润";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.infoFinML);
            this.groupBox3.Controls.Add(this.infoSSSR);
            this.groupBox3.Controls.Add(this.infoML);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.infoFinSSSR);
            this.groupBox3.Controls.Add(this.infoFinSJFJ);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.infoSJFJ);
            this.groupBox3.Controls.Add(this.infoFinSSCB);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.infoSSCB);
            this.groupBox3.Controls.Add(this.infoFinGLFY);
            this.groupBox3.Controls.Add(this.infoQTSR);
            this.groupBox3.Controls.Add(this.infoGLFY);
            this.groupBox3.Controls.Add(this.infoFinQTSR);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.infoFinCWFY);
            this.groupBox3.Controls.Add(this.infoJYFY);
            this.groupBox3.Controls.Add(this.infoCWFY);
            this.groupBox3.Controls.Add(this.infoFinJYFY);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(7, 534);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(875, 83);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "财务分析";
            // 
            // infoUnFreezeProfitAmt
            // 
            this.infoUnFreezeProfitAmt.Location = new System.Drawing.Point(469, 38);
            this.infoUnFreezeProfitAmt.Name = "infoUnFreezeProfitAmt";
            this.infoUnFreezeProfitAmt.ReadOnly = true;
            this.infoUnFreezeProfitAmt.Size = new System.Drawing.Size(117, 22);
            this.infoUnFreezeProfitAmt.TabIndex = 167;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(398, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 166;
            this.label30.Text = "未冻结利润";
            // 
            // frmSettlementBySCEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 689);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmSettlementBySCEdit";
            this.Text = "销售合同结算";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATInvoice_Pay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaleInvoice_RecF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTSAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayVATInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecFromFCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaleInvoiceCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPayGalaxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnPayFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnFreezeProfitAmt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
