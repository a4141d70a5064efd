/*
 * Runs Galaxy.Client.Aries business flows end to end through its own screens on the Pisces
 * catalog, as the administrator of company 1. Each test makes a customer of its own with
 * NewCustomer, seeds agreements, trading amounts or documents with raw SQL, then builds the screen
 * objects and drives their private members through Field, Set and Call. Prompts are answered
 * through Answering, the Showing helper fills a dialog that only exists while ShowDialog runs, and
 * Errors and Logged capture the text LogManagement reports. Results are checked by reading the
 * catalog's views afterwards, so the screens' SQL and procedures are what the assertions cover.
 * Several tests build on SettleTrade then InvoiceAll, which must run in that order because
 * invoicing needs an open settlement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Aries.Base;
using Galaxy.Client.Aries.BusinessRec.Market;
using Galaxy.Client.Aries.Invoice;
using Galaxy.Client.Aries.PayRec;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>
    /// Galaxy.Client.Aries's jobs through its own screens, on the Pisces catalog and the Galaxy.Server.Aries stand-in, as the administrator
    /// of company 1. Each test bills a customer of its own, made in the catalog as Galaxy.Client.Pisces's customer screen would.
    /// </summary>
    [Collection("Client environment")]
    public class AriesTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// One generator serves every test in the class for customer ids and document numbers.
        /// </summary>
        private static readonly Random Rnd = new Random();
        /// <summary>
        /// This is computed once when the class loads, as year×100+month, which is the six-digit
        /// form that td_YYYYMM and the 所属月份 columns hold (month 7 gives year×100+7).
        /// </summary>
        private static readonly int ThisMonth = DateTime.Now.Year * 100 + DateTime.Now.Month;

        private static int NewCustomer()
        {
            // Next(500000) puts ids between 400000 and 899999.
            int id = 400000 + Rnd.Next(500000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'阿瑞斯客户{0}', N'ARS{0}', N'阿瑞斯{0}')", id));
            return id;
        }

        /// <summary>A confirmed trade agreement of the customer in force this year, billing rate × the plain-invoice amount.</summary>
        private static void TradeAgreement(int customerID, decimal rate, int company = 1)
        {
            // The agreement runs from the first to the last day of the current year, is confirmed
            // at insert time, and is of business category 1 for the given company (26 in the
            // direct-invoice test).
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmDT) " +
                "VALUES ({0}, {2}, 1, '{1}-01-01', '{1}-12-31', GETDATE())", customerID, DateTime.Now.Year, company));
            // The trade terms attach to the customer's highest agreement id, which is the one just
            // inserted. The rate is pasted into the SQL as formatted text.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO AgreementTrade (at_AgreementID, at_InvoiceType, at_Settlement, at_Value1) " +
                "SELECT MAX(ag_AgreementID), N'增值税普通发票', N'固定费率', {1} FROM Agreement WHERE ag_CustomerID = {0}", customerID, rate));
        }

        private static DataTable Table(string sql) => SQL.GetDataTable(sql);

        private static void Set(object form, string strName, object value)
        {
            // This writes an instance field, public or not, as the screen's own ShowForm would set
            // it. A misspelt name makes GetField return null, so SetValue throws
            // NullReferenceException.
            form.GetType().GetField(strName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(form, value);
        }

        /// <summary>The errors shown while the action runs, its questions answered with answer.</summary>
        private static List<string> Errors(DialogResult answer, Action action)
        {
            // Every message written to LogManagement while the action runs is collected, and
            // prompts are answered with answer.
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try { Answering(answer, action); }
            finally { LogManagement.LogWrited -= onLog; }
            return errors;
        }

        /// <summary>The messages logged (errors shown) while the action runs.</summary>
        private static string Logged(Action action)
        {
            List<string> log = new List<string>();
            LogHandler onLog = (sender, e) => log.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try { action(); }
            finally { LogManagement.LogWrited -= onLog; }
            // Messages are joined with " | ". Nothing logged gives the empty string, which several
            // tests compare against.
            return string.Join(" | ", log);
        }

        /// <summary>Runs show and, once its dialog of type T is up, fill on it; message boxes are answered OK.</summary>
        private static DialogResult Showing<T>(Func<DialogResult> show, Action<T> fill) where T : Form
        {
            // This is set once the dialog has been filled, so a dialog that stays visible across
            // several ticks is not filled twice.
            bool filled = false;
            // A Windows Forms timer ticks on the UI thread. Its ticks are handled inside the
            // message loop that show's ShowDialog runs, which is what lets the test reach a dialog
            // while show is still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The open forms are copied to a list first, because setting DialogResult can
                    // close a form and change Application.OpenForms while it is being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is T && form.Visible && !filled)
                        {
                            filled = true;
                            fill((T)form);
                            // If fill did not close the dialog itself, it is cancelled so that
                            // show returns; the caller sees OK only when fill closed it with OK.
                            if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
                        }
                        else if (form.Modal && !(form is T) && !Galaxy.Tests.ClientEnvironment.LocalEnvironment.IsRequestWindow(form))
                        {
                            form.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                // The timer is stopped before the using block disposes of it, whether show returns
                // or throws.
                try { return show(); }
                finally { timer.Stop(); }
            }
        }

        /// <summary>Settles the month's trade fees of the customer through the settlement wizard.</summary>
        private static List<string> SettleTrade(int customerID)
        {
            // The wizard is constructed for business category 1 and the given customer, whose name
            // is built the way NewCustomer builds it.
            using (frmBusinessRecCreateHelper wizard = new frmBusinessRecCreateHelper(1, customerID.ToString(), "阿瑞斯客户" + customerID))
            {
                // The company picker's Tag holds the company id, 1 here.
                Field<UltraTextEditor>(wizard, "InfoCompany").Tag = 1;
                // Any confirmation is answered OK. An empty list means the settlement went through
                // without an error.
                return Errors(DialogResult.OK, () => Call(wizard, "Settle"));
            }
        }

        /// <summary>Invoices the customer's open settlements through the invoicing wizard (plain VAT invoice, 6%).</summary>
        private static List<string> InvoiceAll(int customerID)
        {
            using (frmInvoiceCreateHelper wizard = new frmInvoiceCreateHelper(customerID.ToString(), "阿瑞斯客户" + customerID))
            {
                // Shown, as the billing screens open it, so that its pickers show what they hold.
                wizard.Show();
                // Business category 1 matches the trade agreement that TradeAgreement creates.
                Field<UltraComboEditor>(wizard, "infoBusinessCategory").Value = 1;
                UltraComboEditor company = Field<UltraComboEditor>(wizard, "infoCompany");
                // The company item with value "1" is chosen, so the query is limited to company 1.
                company.Value = company.Items.Cast<Infragistics.Win.ValueListItem>().Single(i => i.DataValue.ToString() == "1").DataValue;
                List<string> errors = Errors(DialogResult.OK, () => Call(wizard, "QueryData"));
                // If the query already reported something, such as nothing left to invoice, those
                // messages are returned and no invoice is attempted.
                if (errors.Count > 0) return errors;
                UltraGrid grid = Field<UltraGrid>(wizard, "ultGrid");
                // Every settlement row the query found is ticked for invoicing.
                foreach (UltraGridRow row in grid.Rows) row.Cells["选择"].Value = true;
                // This radio button chooses the plain VAT invoice at 6%.
                Field<RadioButton>(wizard, "rdbInvVAT2_06").Checked = true;
                return Errors(DialogResult.OK, () => Call(wizard, "CreateInvoice"));
            }
        }

        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                // The add-in's menu has 41 items, and each must open its screen.
                Assert.Equal(41, host.OpenEveryItem(new Galaxy.Client.Aries.MainAddin()).Count);
            }
        }

        [Fact]
        public void AContactFieldsSelectButtonTakesTheChosenContact()
        {
            int customer = NewCustomer();
            // A contact of the new customer is inserted, and its id is read back as text because
            // that is what the field's Tag is compared with.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Contact (ct_CustomerID, ct_FullName) VALUES ({0}, N'联系人{0}')", customer));
            string contact = SQL.GetValue("SELECT MAX(ct_ContactID) FROM Contact WHERE ct_CustomerID = " + customer);
            UltraTextEditor field = new UltraTextEditor();
            // SetContactSelectControl is a non-public static method of the internal FormatControl
            // type, so it is found by name and invoked with the field and two false flags.
            typeof(Galaxy.Client.Aries.MainAddin).Assembly.GetType("Galaxy.Client.Aries.Common.FormatControl")
                .GetMethod("SetContactSelectControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { field, false, false });
            // The picker that the Select button opens is answered by making the contact's row
            // active and pressing OK.
            Answering(f =>
            {
                UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["联系人ID"].Text == contact);
                Call(f, "btnOK_Click");
            }, () => Call(field, "OnEditorButtonClick", field.ButtonsRight["Select"]));
            // The field keeps the chosen contact's id in Tag and shows the contact's name.
            Assert.Equal(contact, field.Tag as string);
            Assert.Equal("联系人" + customer, field.Text);
        }

        [Fact]
        public void ATradeFeeIsSettledFromTheMonthsTradingAmountAndListed()
        {
            int customer = NewCustomer();
            // A rate of 0.0005 on 1,000,000 of plain-invoice trading gives the 500 checked below.
            TradeAgreement(customer, 0.0005m);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount) VALUES ({0}, 1, {1}, 1000000)", customer, ThisMonth));

            Assert.Empty(SettleTrade(customer));
            // A month settled once is not settled again.
            Assert.Empty(SettleTrade(customer));

            using (frmBusinessRecTrade list = new frmBusinessRecTrade())
            {
                Call(list, "QueryData", "");
                // The settlement list holds every customer's rows, so it is narrowed to this
                // customer before Single is checked.
                DataRow[] rows = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Where(r => r["客户ID"].ToString() == customer.ToString()).ToArray();
                // One row after two runs of SettleTrade shows the month was settled only once.
                Assert.Single(rows);
                Assert.Equal(500m, Convert.ToDecimal(rows[0]["结算金额"]));
                Assert.Equal(ThisMonth, Convert.ToInt32(rows[0]["所属月份"]));
            }
        }

        [Fact]
        public void TheSettlementWizardAsksForTheCustomerItIsToSettle()
        {
            using (frmBusinessRecCreateHelper wizard = new frmBusinessRecCreateHelper())
            {
                // The 指定客户 option is chosen, but no customer is picked.
                Field<UltraComboEditor>(wizard, "infoCustomerOption").Text = "指定客户";
                // Settle reports that a customer must be chosen.
                Assert.Contains(Errors(DialogResult.OK, () => Call(wizard, "Settle")), m => m.Contains("请选择一个客户"));
            }
        }

        [Fact]
        public void AnInvoiceIsIssuedForTheSettlementListedConfirmedIntoAReceivableAndReversedOnce()
        {
            int customer = NewCustomer();
            // A rate of 0.001 on 1,060,000 settles a fee of 1060.
            TradeAgreement(customer, 0.001m);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount) VALUES ({0}, 1, {1}, 1060000)", customer, ThisMonth));
            Assert.Empty(SettleTrade(customer));

            Assert.Empty(InvoiceAll(customer));
            // The settlement is invoiced in full, so the wizard has nothing left to invoice for the customer.
            Assert.Contains(InvoiceAll(customer), m => m.Contains("请选择需要开票的结算记录"));

            using (frmInvoiceFWY register = new frmInvoiceFWY())
            {
                Call(register, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(register, "ultGrid");
                // The register is narrowed to this customer's invoice by 客户ID.
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["客户ID"].Text == customer.ToString());
                Assert.Equal(1060m, Convert.ToDecimal(row.Cells["发票金额"].Value));
                // A plain VAT invoice at 6%: the fee of 1060 is 1000 and 60 tax.
                Assert.Equal(60m, Convert.ToDecimal(Table("select 税额 from v_IssueInvoice where 客户ID=" + customer).Rows[0][0]));

                // The selection is cleared and the invoice's row made active, so DocsExecProc acts
                // on that one row.
                grid.Selected.Rows.Clear();
                grid.ActiveRow = row;
                // DocsExecProc reads 发票ID from the active row, asks its question (answered Yes),
                // runs p_IssueInvoice_Confirm and returns 1 for the one invoice it handled.
                Answering(DialogResult.Yes, () => Assert.Equal(1, App.DocsExecProc(grid, "发票ID", "审核发票, 是否继续?", "p_IssueInvoice_Confirm", "", false)));
                DataRow receivable = Table("select * from v_Receivables where 客户ID=" + customer).Rows.Cast<DataRow>().Single();
                // The confirmed invoice becomes a receivable of 1060 with nothing yet written off.
                Assert.Equal(1060m, Convert.ToDecimal(receivable["未核销金额"]));

                // The register's 生成红票 reverses the invoice once, which opens its settlement to invoicing again.
                Answering(DialogResult.Yes, () => Assert.Equal(1, App.DocsExecProc(grid, "发票ID", "生成红冲发票, 是否继续?", "p_IssueInvoice_RedInvoice", "", false)));
                // Reversing the same invoice a second time is refused with 已红冲.
                Assert.Contains(Errors(DialogResult.Yes, () => App.DocsExecProc(grid, "发票ID", "生成红冲发票, 是否继续?", "p_IssueInvoice_RedInvoice", "", false)), m => m.Contains("已红冲"));
            }
            // The red invoice carries the negative of the original amount.
            Assert.Equal(-1060m, Convert.ToDecimal(Table("select 发票金额 from v_IssueInvoice where 发票金额<0 and 客户ID=" + customer).Rows[0][0]));
            // After the reversal the settlement's invoiced amount is back to 0.
            Assert.Equal(0m, Convert.ToDecimal(Table("select 已开票金额 from v_BusinessRec_Base where 客户ID=" + customer).Rows[0][0]));
        }

        [Fact]
        public void AReceiptIsWrittenOffAgainstTheCustomersReceivableAndNoFurtherThanItIsOpen()
        {
            int customer = NewCustomer();
            // The receivable is 800 and the receipt 1000, so at most 800 of the receipt can be
            // written off against it.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Receivables (re_CompanyID, re_CustomerID, re_RecPayItemID, re_Amount, re_Date) VALUES (1, {0}, 1, 800, GETDATE())", customer));
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Income (in_CompanyID, in_PayerName, in_CustomerID, in_Amount, in_Date) VALUES (1, N'阿瑞斯客户{0}', {0}, 1000, GETDATE())", customer));
            // The receipt's id is read from v_Income and is then set on the dialog.
            string incomeID = Table("select 来款单ID from v_Income where 客户ID=" + customer).Rows[0][0].ToString();

            using (frmIncomeHX hx = new frmIncomeHX())
            {
                // As ShowForm(来款单ID, 核销日期) prepares the dialog before showing it.
                Set(hx, "IncomeID", incomeID);
                Set(hx, "hxDate", DateTime.Today.ToString("yyyy-MM-dd"));
                // InitForm and InitEvent are called before LoadData, which returns true when the
                // receipt and its receivables have loaded.
                Call(hx, "InitForm");
                Call(hx, "InitEvent");
                Assert.True((bool)Call(hx, "LoadData"));
                UltraGrid grid = Field<UltraGrid>(hx, "ultGrid");
                // The new customer has exactly one open receivable.
                UltraGridRow row = grid.Rows.Single();

                // More than the receivable has open is refused and nothing is written off.
                row.Cells["本次核销金额"].Value = 900m;
                // UpdateData commits the cell edit to the grid's data source, which is where
                // IncomeHX reads the amount from.
                grid.UpdateData();
                Assert.Contains(Errors(DialogResult.OK, () => Call(hx, "IncomeHX")), m => m.Contains("不能大于未核销金额"));
                // After the refusal the receivable still has nothing written off.
                Assert.Equal(0m, Convert.ToDecimal(Table("select 已核销金额 from v_Receivables where 客户ID=" + customer).Rows[0][0]));

                row.Cells["本次核销金额"].Value = 800m;
                grid.UpdateData();
                // 800 is not all the receipt has free, which the write-off asks to confirm.
                Assert.Empty(Errors(DialogResult.Yes, () => Call(hx, "IncomeHX")));
            }
            // The receivable is fully written off, the receipt keeps 1000 − 800 = 200 free, and
            // one link row joins the two.
            Assert.Equal(0m, Convert.ToDecimal(Table("select 未核销金额 from v_Receivables where 客户ID=" + customer).Rows[0][0]));
            Assert.Equal(200m, Convert.ToDecimal(Table("select 未核销金额 from v_Income where 来款单ID=" + incomeID).Rows[0][0]));
            Assert.Single(Table("select * from v_ReceivableToIncome where 来款单ID=" + incomeID).Rows.Cast<DataRow>());
        }

        [Fact]
        public void ABankAccountIsSavedForTheCustomerAndListedButNotWithoutItsNumber()
        {
            int customer = NewCustomer();
            using (frmBankAccountEdit edit = new frmBankAccountEdit())
            {
                // As ShowForm("", 客户ID, 客户名称) prepares a new account before showing it.
                Set(edit, "CustomerID", customer.ToString());
                Set(edit, "CustomerName", "阿瑞斯客户" + customer);
                Call(edit, "InitForm");
                Assert.True((bool)Call(edit, "LoadData"));
                Field<TextBox>(edit, "infoBankName").Text = "浦发银行外滩支行";
                Field<UltraComboEditor>(edit, "infoCurrency").Value = "CNY";

                // The first save lacks the account number and is refused with 银行帐号不能为空.
                Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "SaveData")), m => m.Contains("银行帐号不能为空"));
                Field<TextBox>(edit, "infoAccountNumber").Text = "6225-0001-" + customer;
                // With the number filled in, the save logs nothing.
                Assert.Empty(Errors(DialogResult.OK, () => Call(edit, "SaveData")));
            }

            using (frmBankAccount list = new frmBankAccount())
            {
                Call(list, "QueryData", "");
                // The list is searched by customer name, because the new customer owns just this
                // one account.
                DataRow row = Field<DataSet>(list, "ds").Tables["BankAccount"].Rows.Cast<DataRow>().Single(r => (string)r["客户名称"] == "阿瑞斯客户" + customer);
                Assert.Equal("6225-0001-" + customer, row["银行帐号"]);
                Assert.Equal("浦发银行外滩支行", row["银行名称"]);
            }
        }

        [Fact]
        public void AnOtherServiceFeeIsEnteredForTheMonthAndListedButNotWithoutItsAmount()
        {
            int customer = NewCustomer();
            // The edit form is opened for business category 19, with an empty id for a new record.
            using (frmBusinessRecEdit edit = new frmBusinessRecEdit(19, ""))
            {
                // GXSetValue sets the shown text and the underlying value (the id) together.
                Field<UltraTextEditor>(edit, "infoCustomer").GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                Field<UltraTextEditor>(edit, "infoCompany").GXSetValue("Galaxy", "1");
                Field<UltraTextEditor>(edit, "infoDept").GXSetValue("Administration", "1");
                Field<UltraTextEditor>(edit, "infoIssueInvoiceItem").Text = "会议室使用费";
                Field<UltraNumericEditor>(edit, "infoAmount").Value = 0m;
                // An amount of 0 is refused with 金额无效.
                Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "SaveData")), m => m.Contains("金额无效"));
                Field<UltraNumericEditor>(edit, "infoAmount").Value = 350m;
                Assert.Empty(Errors(DialogResult.OK, () => Call(edit, "SaveData")));
            }
            using (frmBusinessRecOther list = new frmBusinessRecOther())
            {
                Call(list, "QueryData", "");
                DataRow row = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                // The saved 350 is listed as the adjusted amount of the current month.
                Assert.Equal(350m, Convert.ToDecimal(row["调整后金额"]));
                Assert.Equal(ThisMonth, Convert.ToInt32(row["所属月份"]));
            }
        }

        [Fact]
        public void AnEmsRecipientIsSavedForTheCustomerAndListedButNotWithoutAnAddress()
        {
            int customer = NewCustomer();
            string outID;
            // An empty id opens the receiver form for a new recipient.
            using (Galaxy.Client.Aries.Market.TELLERA.frmReceiverEdit edit = new Galaxy.Client.Aries.Market.TELLERA.frmReceiverEdit(""))
            {
                // The form keeps its editors in a Fields dictionary keyed by column caption.
                Dictionary<string, UltraTextEditor> fields = Field<Dictionary<string, UltraTextEditor>>(edit, "Fields");
                fields["客户名称"].GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                fields["收件公司名称"].Text = "阿瑞斯贸易";
                fields["联系人"].Text = "王小姐";
                // Without an address the save is refused with 地址不能为空.
                Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "SaveData")), m => m.Contains("地址不能为空"));
                fields["地址"].Text = "上海市浦东新区世纪大道1号";
                Assert.Empty(Errors(DialogResult.OK, () => Call(edit, "SaveData")));
                // After a successful save, outID holds the new recipient's id, which is used to
                // find it in the list.
                outID = edit.outID;
            }
            using (Galaxy.Client.Aries.Market.TELLERA.frmReceiver list = new Galaxy.Client.Aries.Market.TELLERA.frmReceiver())
            {
                Call(list, "QueryData");
                DataRow row = Field<DataSet>(list, "ds").Tables["收件人"].Rows.Cast<DataRow>().Single(r => r["收件人ID"].ToString() == outID);
                Assert.Equal("阿瑞斯贸易", row["收件公司名称"]);
                Assert.Equal("阿瑞斯客户" + customer, row["客户名称"]);
            }
        }

        [Fact]
        public void TheMailingXmlOfMatchedInvoicesIsHandedBack()
        {
            // The table has the columns the mailing import reads, in this order, with one unsent
            // invoice row.
            DataTable invoices = new DataTable("Invoice");
            foreach (string c in new[] { "待寄", "收件公司", "发票号码", "发票日期", "购方名称", "发票金额", "发票税额", "价税合计", "发票摘要", "联系人", "联系电话", "邮编", "地址", "区域ID", "分组", "特殊信息" })
                invoices.Columns.Add(c);
            invoices.Rows.Add("N", "阿瑞斯贸易", "00000301", "2030-02-01", "阿瑞斯买方", "100", "13", "113", "", "王小姐", "021-1", "200120", "世纪大道1号", "1", "", "");
            // TELLERACreate is a public static method of the TELLERAImport type, found by name. It
            // is given the invoices, the value 1, and the sender's name, phone, postcode and
            // address.
            object xml = typeof(Galaxy.Client.Aries.Market.TELLERA.frmReceiver).Assembly.GetType("Galaxy.Client.Aries.Market.TELLERA.TELLERAImport")
                .GetMethod("TELLERACreate").Invoke(null, new object[] { invoices, 1, "李四", "021-2", "200000", "浦东南路1号" });
            // The result must be a string that carries both the invoice number and the sender's
            // name.
            Assert.Contains("00000301", Assert.IsType<string>(xml));
            Assert.Contains("李四", (string)xml);
        }

        [Fact]
        public void ARedInvoiceRequestListedGetsItsInformationSheetNumber()
        {
            // A random request number lets this run find its own request in v_RedInvoice.
            string no = "HZ" + Rnd.Next(1000000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO RedInvoice (rv_No, rv_Category, rv_CompanyID, rv_SalerName, rv_BuyerName, rv_Amount, rv_Tax, rv_CreateUserID, rv_CreateDT) " +
                "VALUES (N'{0}', N'销售方', 1, N'Galaxy', N'阿瑞斯客户', -100, -6, 1, GETDATE())", no));
            using (Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice list = new Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice())
            {
                Call(list, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The request's id comes from the view and is used both to activate its row and to
                // open the edit form.
                string id = Table("select 申请单ID from v_RedInvoice where 申请单编号='" + no + "'").Rows[0][0].ToString();
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["申请单ID"].Text == id);
                using (Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoiceEdit edit = new Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoiceEdit(id))
                {
                    // ParentGrid links the edit form to the list it was opened from, as the list
                    // would set it.
                    edit.ParentGrid = grid;
                    Field<Dictionary<string, UltraTextEditor>>(edit, "Fields")["信息表编号"].Text = "3100123456789012";
                    Assert.Empty(Errors(DialogResult.OK, () => Call(edit, "SaveData")));
                }
            }
            // The saved information sheet number is read back from the view.
            Assert.Equal("3100123456789012", Table("select 信息表编号 from v_RedInvoice where 申请单编号='" + no + "'").Rows[0][0]);
        }

        [Fact]
        public void AConsultingCaseGetsItsIncomeAndPayoutLinesAndItsSettlementSheetBalancesThem()
        {
            int customer = NewCustomer();
            // This agreement is of business category 10 and has no confirmation date.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT) " +
                "VALUES ({0}, 1, 10, '{1}-01-01', '{1}-12-31')", customer, DateTime.Now.Year));
            string agreement = Table("select max(ag_AgreementID) from Agreement where ag_CustomerID=" + customer).Rows[0][0].ToString();

            using (Galaxy.Client.Aries.Consult.frmRecDetailEdit rec = new Galaxy.Client.Aries.Consult.frmRecDetailEdit())
            {
                // As ShowForm(协议ID, "") prepares a new income line before showing it.
                Set(rec, "AgreementID", agreement);
                Set(rec, "RecPayDetailID", "");
                Assert.True((bool)Call(rec, "LoadData"));
                Field<UltraTextEditor>(rec, "infoIssueInvoiceItem").Text = "税务咨询服务费";
                Field<UltraNumericEditor>(rec, "infoAmount").Value = 5000m;
                Assert.Empty(Errors(DialogResult.OK, () => Call(rec, "SaveData")));
            }
            // frmPayDetailEdit.ShowForm shows its dialog modally, so Showing fills the dialog's
            // fields and saves from inside that call. The call returns OK once the save closed the
            // dialog.
            Assert.Equal(DialogResult.OK, Showing<Galaxy.Client.Aries.Consult.frmPayDetailEdit>(
                () => new Galaxy.Client.Aries.Consult.frmPayDetailEdit().ShowForm(agreement, ""), f =>
                {
                    Dictionary<string, UltraTextEditor> fields = Field<Dictionary<string, UltraTextEditor>>(f, "Fields");
                    fields["支出项目"].Text = "专家费";
                    fields["金额"].Text = "1200";
                    Call(f, "SaveData");
                }));

            // frmConsultEdit's 生成业务应收 settles the income line once; the consulting settlements list it.
            string line = Table("select 协议收入ID from v_AgreementRec where 协议ID=" + agreement).Rows[0][0].ToString();
            // ExecProc asks its question (answered Yes), runs p_BusinessRec_Insert_Consult for the
            // line, and reports success.
            Answering(DialogResult.Yes, () => Assert.True(SQL.doc.ExecProc(line, "生成业务应收记录, 是否继续?", "p_BusinessRec_Insert_Consult", "Aries.Consult.BusinessRec")));
            // Running it again for the same line is refused with 已生成业务应收.
            Assert.Contains(Errors(DialogResult.Yes, () => SQL.doc.ExecProc(line, "生成业务应收记录, 是否继续?", "p_BusinessRec_Insert_Consult", "Aries.Consult.BusinessRec")), m => m.Contains("已生成业务应收"));
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecConsult list = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecConsult())
            {
                Call(list, "QueryData", "");
                DataRow row = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                Assert.Equal(5000m, Convert.ToDecimal(row["调整后金额"]));
            }

            using (Galaxy.Client.Aries.Consult.frmConsultJSD sheet = new Galaxy.Client.Aries.Consult.frmConsultJSD(agreement))
            {
                DataTable lines = (DataTable)Field<UltraGrid>(sheet, "ultGrid").DataSource;
                // The settlement sheet shows income 5000, payout 1200 and a balance of 5000 − 1200
                // = 3800.
                Assert.Equal(5000m, lines.Rows.Cast<DataRow>().Single(r => (string)r["类别"] == "收入")["金额"]);
                Assert.Equal(1200m, lines.Rows.Cast<DataRow>().Single(r => (string)r["类别"] == "支出")["金额"]);
                Assert.Equal(3800m, lines.Rows.Cast<DataRow>().Single(r => (string)r["类别"] == "结余")["金额"]);
            }
        }

        [Fact]
        public void AConsultingCostLineBecomesAPaymentRequestAndOnceAuditedAPayout()
        {
            // The first customer owns the agreement; the second is the payee of its cost line.
            int customer = NewCustomer(), payee = NewCustomer();
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT) " +
                "VALUES ({0}, 1, 10, '{1}-01-01', '{1}-12-31')", customer, DateTime.Now.Year));
            // A cost line as frmPayDetailEdit saves it, paid to payee.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO AgreementConsultPay (ap_AgreementID, ap_PayItem, ap_CustomerID, ap_Amount, ap_DT) " +
                "SELECT MAX(ag_AgreementID), N'专家费', {1}, 1200, GETDATE() FROM Agreement WHERE ag_CustomerID = {0}", customer, payee));
            // The cost line's id is found through its payee.
            string line = Table("select 协议支出ID from v_AgreementPay where 客户ID=" + payee).Rows[0][0].ToString();
            // frmConsultEdit's 付款 button on a line without a request.
            using (Galaxy.Client.Aries.Consult.frmBusinessPayCreateHelper helper = new Galaxy.Client.Aries.Consult.frmBusinessPayCreateHelper(line, payee.ToString()))
            {
                // The first payment term in the list is taken when the request is made.
                Field<UltraComboEditor>(helper, "infoPaymentTerm").SelectedIndex = 0;
                Assert.Empty(Errors(DialogResult.OK, () => Call(helper, "btnOK_Click", null, EventArgs.Empty)));
                // The helper closes with OK once the request is created.
                Assert.Equal(DialogResult.OK, helper.DialogResult);
            }
            // The cost line now points to the payment request it produced.
            string request = Table("select 业务支出ID from v_AgreementPay where 协议支出ID=" + line).Rows[0][0].ToString();
            // The payee's account is inserted only now, so the request's bank picker has something
            // to choose.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_AccountNumber) VALUES ({0}, 1, N'CNY', N'工商银行浦东支行', N'6222-{0}')", payee));
            // The line's 业务支出ID button opens the request (frmBusinessPayEdit.ShowForm): 保存 by wire to the payee's account
            // with a new 支付摘要, then reopened, audited (一审) and paid (生成付款单).
            Func<frmBusinessPayEdit> open = () =>
            {
                frmBusinessPayEdit opened = new frmBusinessPayEdit();
                Set(opened, "BPID", request);
                Call(opened, "InitForm");
                Assert.True((bool)Call(opened, "LoadData"));
                return opened;
            };
            using (frmBusinessPayEdit edit = open())
            {
                // Payment term 1 is the one the reopened form shows as 电汇.
                Field<UltraComboEditor>(edit, "infoPaymentTerm").Value = 1;
                // Saving a payment by wire without the payee's bank is refused with 请设置收款银行.
                Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "SaveData")), m => m.Contains("请设置收款银行"));
                UltraTextEditor bank = Field<UltraTextEditor>(edit, "infoPayeeBank");
                bank.Text = "工商银行浦东支行";
                // The bank field shows the bank's name and keeps the account's id in Tag.
                bank.Tag = Table("select max(ba_BankAccountID) from BankAccount where ba_CustomerID=" + payee).Rows[0][0];
                Field<UltraTextEditor>(edit, "infoPayBillRemark").Text = "专家费 六月";
                Assert.Empty(Errors(DialogResult.OK, () => Call(edit, "SaveData")));
            }
            using (frmBusinessPayEdit edit = open())
            {
                Assert.Equal("电汇", Field<UltraComboEditor>(edit, "infoPaymentTerm").Text);
                // When reloaded, the bank field shows the bank name and the account number on two
                // lines, separated by CRLF.
                Assert.Equal("工商银行浦东支行\r\n6222-" + payee, Field<UltraTextEditor>(edit, "infoPayeeBank").Text);
                Assert.Equal("专家费 六月", Field<UltraTextEditor>(edit, "infoPayBillRemark").Text);
                // The first audit and then the payout creation each confirm with a Yes, and both
                // must log nothing.
                Assert.Empty(Errors(DialogResult.Yes, () => Call(edit, "btnA1_Click")));
                Assert.Empty(Errors(DialogResult.Yes, () => Call(edit, "btnCreatePayout_Click")));
            }
            DataRow payout = Table("select * from v_Payout where 收款人ID=" + payee).Rows[0];
            // The payout takes the cost line's 1200 and the payee's bank.
            Assert.Equal(1200m, Convert.ToDecimal(payout["金额"]));
            Assert.Equal("工商银行浦东支行", payout["收款银行"]);
        }

        [Fact]
        public void AnExtensionServiceFeeIsSettledInTheMonthsItsAgreementBills()
        {
            int customer = NewCustomer();
            // This is an extension service agreement, business category 4, with a service fee of
            // 900 and the 季 settlement cycle, confirmed at insert time.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmDT, 服务费, 结算周期) " +
                "VALUES ({0}, 1, 4, '{1}-01-01', '{1}-12-31', GETDATE(), 900, N'季')", customer, DateTime.Now.Year));
            using (frmBusinessRecCreateHelper wizard = new frmBusinessRecCreateHelper(4, customer.ToString(), "阿瑞斯客户" + customer))
            {
                Field<UltraTextEditor>(wizard, "InfoCompany").Tag = 1;
                // The wizard settles month 5 and then month 6 of the same year.
                foreach (int month in new[] { 5, 6 })
                {
                    wizard.infoMonth.Value = month;
                    Assert.Empty(Errors(DialogResult.OK, () => Call(wizard, "Settle")));
                }
            }
            // Only one of the two runs produced a settlement, dated in month 6, for the whole fee
            // of 900.
            DataRow settled = Table("select * from v_BusinessRec_ExtendService where 客户ID=" + customer).Rows.Cast<DataRow>().Single();
            Assert.Equal(DateTime.Now.Year * 100 + 6, Convert.ToInt32(settled["所属月份"]));
            Assert.Equal(900m, Convert.ToDecimal(settled["结算金额"]));
        }

        [Fact]
        public void ABlankInvoiceRequestIsApprovedFirstAndListedButNotBeyondTheBooksLeft()
        {
            int customer = NewCustomer();
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1 approve = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1())
            {
                // The customer box shows the name and keeps the id in Tag.
                TextBox who = Field<TextBox>(approve, "infoCustomer");
                who.Text = "阿瑞斯客户" + customer;
                who.Tag = customer;
                // Five special-invoice copies remain and no plain ones.
                Field<UltraNumericEditor>(approve, "infoUseableQtyZY").Value = 5;
                Field<UltraNumericEditor>(approve, "infoUseableQtyPT").Value = 0;
                Field<RadioButton>(approve, "rbNum").Checked = true;
                Field<UltraNumericEditor>(approve, "infoA1Qty").Value = 2;
                // Asking for 6 special copies when 5 remain is refused.
                Field<UltraNumericEditor>(approve, "infoKaiPiaoQtyZY").Value = 6;
                Assert.Contains(Errors(DialogResult.OK, () => Call(approve, "SaveData")), m => m.Contains("专票开票数量不能大于专票剩余数量"));
                // Three copies fit within the five left, so the save goes through.
                Field<UltraNumericEditor>(approve, "infoKaiPiaoQtyZY").Value = 3;
                Assert.Empty(Errors(DialogResult.OK, () => Call(approve, "SaveData")));
            }
            DataRow request = Table("select * from v_MarketInvoiceIOLog where 客户ID=" + customer).Rows.Cast<DataRow>().Single();
            // The first approval records the three special copies and who approved them.
            Assert.Equal(3, Convert.ToInt32(request["一审专票开票份数"]));
            Assert.False(string.IsNullOrEmpty(request["一审"].ToString()));
        }

        [Fact]
        public void ABlankInvoiceBookGoesOutIsCountedAtTheSecondApprovalAndComesBackWithWhatIsLeft()
        {
            int customer = NewCustomer();
            // The book has 25 copies, numbered 00001001 to 00001025, all still available from its
            // first number.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketInvoiceBook (ib_CustomerID, ib_CompanyID, ib_CategoryID, ib_InvoiceCode, ib_StartNo, ib_EndNo, ib_BuyDT, ib_AvailableQty, ib_AvailableStartNo) " +
                "VALUES ({0}, 1, 1, N'3100112130', N'00001001', N'00001025', GETDATE(), 25, N'00001001')", customer));
            // A request already past its first approval for 3 special copies and no plain ones.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketInvoiceIOLog (io_CustomerID, io_CompanyID, io_A1UserID, io_A1DT, io_A1ZPQty, io_A1PPQty) VALUES ({0}, 1, 1, GETDATE(), 3, 0)", customer));
            string log = Table("select 流水号 from v_MarketInvoiceIOLog where 客户ID=" + customer).Rows[0][0].ToString();

            Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out opened = null;
            // The form is created inside Logged, so any error its loading shows fails the equality
            // with "".
            Assert.Equal("", Logged(() => opened = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out()));
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out output = opened)
            {
                UltraGrid grid = Field<UltraGrid>(output, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["流水号"].Text == log);
                // Loading the request's detail lists one available book in ultGridA.
                Call(output, "QueryDataDetail", "");
                Assert.Single(Field<UltraGrid>(output, "ultGridA").Rows);
                // Nothing handed out yet, nothing to confirm.
                Assert.Contains(Errors(DialogResult.OK, () => Call(output, "btnConfirm_Click", null, EventArgs.Empty)), m => m.Contains("发票本出库记录为空"));
                // The first approval's 3 copies take the one book.
                Assert.Empty(Errors(DialogResult.OK, () => Call(output, "btnOutAuto_Click", null, EventArgs.Empty)));
                Assert.Single(Field<UltraGrid>(output, "ultGridB").Rows);
                Assert.Empty(Field<UltraGrid>(output, "ultGridA").Rows);
                Assert.Empty(Errors(DialogResult.OK, () => Call(output, "btnConfirm_Click", null, EventArgs.Empty)));
            }

            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve2 approve = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve2())
            {
                UltraGrid grid = Field<UltraGrid>(approve, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["流水号"].Text == log);
                Call(approve, "QueryDetail");
                UltraGridRow book = Field<UltraGrid>(approve, "ultGridDetail").Rows.Single();
                // The second approval needs the last used number; the check-in needs the second
                // approval.
                Assert.Contains(Errors(DialogResult.OK, () => Call(approve, "btnA2Confirm_Click", null, EventArgs.Empty)), m => m.Contains("未填入已用发票末尾号"));
                // 入库 only follows the second approval.
                Assert.Contains(Errors(DialogResult.OK, () => Call(approve, "btnInConfirm_Click", null, EventArgs.Empty)), m => m.Contains("二审尚未完成"));
                // Using 00001001 to 00001003 is 3 copies, so the book keeps 25 − 3 = 22, starting
                // from 00001004.
                book.Cells["已用发票末尾号"].Value = "00001003";
                // UpdateData commits the typed number before the confirm button reads it.
                Field<UltraGrid>(approve, "ultGridDetail").UpdateData();
                Assert.Empty(Errors(DialogResult.OK, () => Call(approve, "btnA2Confirm_Click", null, EventArgs.Empty)));
                Assert.Empty(Errors(DialogResult.OK, () => Call(approve, "btnInConfirm_Click", null, EventArgs.Empty)));
            }
            DataRow request = Table("select * from v_MarketInvoiceIOLog where 流水号=" + log).Rows[0];
            Assert.Equal(3, Convert.ToInt32(request["二审专票开票份数"]));
            Assert.False(string.IsNullOrEmpty(request["入库审核"].ToString()));
            // 是否审核 (CAST(... AS bit)) comes as a tick box, ticked
            Assert.Equal(true, request["是否审核"]);
            DataRow left = Table("select * from v_MarketInvoiceBook where 客户ID=" + customer).Rows[0];
            Assert.Equal(22, Convert.ToInt32(left["可用份数"]));
            Assert.Equal("00001004", left["可用发票起始号"]);
            // After the book comes back, its lock column is empty.
            Assert.True(left["锁定"] is DBNull);
        }

        [Fact]
        public void ARequestForSpecialInvoicesOnlyIsFilledInAtTheSecondApproval()
        {
            int customer = NewCustomer();
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketInvoiceBook (ib_CustomerID, ib_CompanyID, ib_CategoryID, ib_InvoiceCode, ib_StartNo, ib_EndNo, ib_BuyDT, ib_AvailableQty, ib_AvailableStartNo) " +
                "VALUES ({0}, 1, 1, N'3100112130', N'00002001', N'00002025', GETDATE(), 25, N'00002001')", customer));
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1 approve = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1())
            {
                TextBox who = Field<TextBox>(approve, "infoCustomer");
                who.Text = "阿瑞斯客户" + customer;
                who.Tag = customer;
                // All 25 copies of this book are available.
                Field<UltraNumericEditor>(approve, "infoUseableQtyZY").Value = 25;
                Field<UltraNumericEditor>(approve, "infoUseableQtyPT").Value = 0;
                Field<RadioButton>(approve, "rbNum").Checked = true;
                // The special-copy count of 3 is the only one given.
                Field<UltraNumericEditor>(approve, "infoA1Qty").Value = 2;
                // 普票开票数 left blank.
                Field<UltraNumericEditor>(approve, "infoKaiPiaoQtyZY").Value = 3;
                Assert.Empty(Errors(DialogResult.OK, () => Call(approve, "SaveData")));
            }
            string log = Table("select 流水号 from v_MarketInvoiceIOLog where 客户ID=" + customer).Rows[0][0].ToString();
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out output = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out())
            {
                UltraGrid grid = Field<UltraGrid>(output, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["流水号"].Text == log);
                Call(output, "QueryDataDetail", "");
                // The book is handed out and the output confirmed, as in the previous test.
                Assert.Empty(Errors(DialogResult.OK, () => Call(output, "btnOutAuto_Click", null, EventArgs.Empty)));
                Assert.Empty(Errors(DialogResult.OK, () => Call(output, "btnConfirm_Click", null, EventArgs.Empty)));
            }
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve2 approve = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve2())
            {
                UltraGrid grid = Field<UltraGrid>(approve, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["流水号"].Text == log);
                Call(approve, "QueryDetail");
                // 自动填写 offers the first approval's 3 copies; they end the book's used numbers.
                Answering(form =>
                {
                    // The input box's OK keeps the value it offers; every other form is answered
                    // OK.
                    if (form.GetType().Namespace == "Galaxy.Client.Environment.InputBox") Call(form, "btnOK_Click", null, EventArgs.Empty);
                    else form.DialogResult = DialogResult.OK;
                }, () => Call(approve, "btnAutoFillit_Click", null, EventArgs.Empty));
                // The three copies starting at 00002001 end at 00002003.
                Assert.Equal("00002003", Field<UltraGrid>(approve, "ultGridDetail").Rows.Single().Cells["已用发票末尾号"].Text);
            }
            // 操作次数统计 counts them for its default month (last month) of this year's list.
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_QueryD stats = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_QueryD())
                Assert.Empty(Errors(DialogResult.OK, () => Call(stats, "RefreshButton_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void TheMarketBillingScreenKeepsTheMonthsTradingAmountAndSettlesItsFeeOnce()
        {
            int customer = NewCustomer();
            TradeAgreement(customer, 0.001m);
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper())
            {
                // Without a customer nothing is kept.
                Field<UltraNumericEditor>(billing, "infoAmountTotalPP").Value = 300000m;
                Answering(DialogResult.OK, () => Call(billing, "btnTrade_BRCreate_Click", null, EventArgs.Empty));
                Field<UltraTextEditor>(billing, "infoCustomer").GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                // The plain invoices' amount is their total less the 6% part (the calc manager's formula).
                Field<UltraNumericEditor>(billing, "infoAmountTotalPP").Value = 300000m;
                // The plain-invoice amount kept is 300000 − 20000 = 280000, while the settlement
                // checked below is 300, that is 0.001 × the 300000 total.
                Field<UltraNumericEditor>(billing, "infoAmountPP6").Value = 20000m;
                Field<UltraComboEditor>(billing, "infoYear").Value = DateTime.Now.Year;
                Field<UltraComboEditor>(billing, "infoMonth").Value = DateTime.Now.Month;
                // The button is pressed twice, and the Single below shows the month is settled
                // only once.
                foreach (int time in new[] { 1, 2 })
                    Answering(DialogResult.OK, () => Call(billing, "btnTrade_BRCreate_Click", null, EventArgs.Empty));
                DataRow row = Field<DataSet>(billing, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single();
                Assert.Equal(300m, Convert.ToDecimal(row["结算金额"]));
                Assert.Equal(ThisMonth, Convert.ToInt32(row["所属月份"]));
            }
            Assert.Equal(280000m, Convert.ToDecimal(Table("select td_PPAmount from MarketTradeData where td_CustomerID=" + customer).Rows.Cast<DataRow>().Single()[0]));

            // The newer billing screen settles a quarterly extension service in December.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmDT, 服务费, 结算周期) " +
                "VALUES ({0}, 1, 4, '2019-01-01', '2019-12-31', GETDATE(), 900, N'季')", customer));
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew())
            {
                Field<UltraTextEditor>(billing, "infoCustomer").GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                Field<UltraComboEditor>(billing, "infoYear").Value = 2019;
                Field<UltraComboEditor>(billing, "infoMonth").Value = 12;
                Answering(DialogResult.OK, () => Call(billing, "btnES_CreateBR_Click", null, EventArgs.Empty));
                // Among the listed settlements, the one for 201912 carries the full fee of 900.
                Assert.Equal(900m, Convert.ToDecimal(Field<DataSet>(billing, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["所属月份"]) == 201912)["结算金额"]));
                // An amount entered by hand is settled as it is, but not an amount of nothing.
                Field<TextBox>(billing, "infoESDesc").Text = "报关延伸服务";
                // The hand-entered amount is tried first as 0, which settles nothing, and then as
                // 260.
                foreach (decimal amount in new[] { 0m, 260m })
                {
                    Field<UltraNumericEditor>(billing, "infoESAmount").Value = amount;
                    Answering(DialogResult.OK, () => Call(billing, "btnES_CreateBR2_Click", null, EventArgs.Empty));
                }
                // Excluding the 900 row leaves exactly one other settlement in that month, the 260
                // entered by hand.
                Assert.Equal(260m, Convert.ToDecimal(Table("select 结算金额 from v_BusinessRec_Base where 客户ID=" + customer + " and 所属月份=201912 and 结算金额<>900").Rows.Cast<DataRow>().Single()[0]));
            }
        }

        /// <summary>Moves the direct-invoicing wizard on from its page; whether it may go on.</summary>
        private static bool NextPage(Galaxy.Client.Aries.Invoice.frmDirectInvoice wizard, int page)
        {
            // OnNextPage takes the page and a by-reference bool. Invoke writes that bool back into
            // args[1], which is where the answer comes from.
            object[] args = { page, false };
            Answering(DialogResult.OK, () => typeof(Galaxy.Client.Aries.Invoice.frmDirectInvoice).GetMethod("OnNextPage",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(wizard, args));
            return (bool)args[1];
        }

        [Fact]
        public void ADirectInvoiceBillsPartOfASettlementAndTheMonthsTradeFeeButNoMoreThanIsLeft()
        {
            int customer = NewCustomer();
            // Direct invoicing bills for the companies it names (26, 36, 37, 27).
            TradeAgreement(customer, 0.001m, 26);
            // An open settlement of 500 for the same company and month, with its invoice text.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount, br_IssueInvoiceItem) " +
                "VALUES (26, {0}, 19, {1}, 1, 500, 500, N'会议室使用费')", customer, ThisMonth));
            using (Galaxy.Client.Aries.Invoice.frmDirectInvoice wizard = new Galaxy.Client.Aries.Invoice.frmDirectInvoice())
            {
                Field<UltraTextEditor>(wizard, "uteCustomer").GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                Field<UltraComboEditor>(wizard, "comCompany").Value = 26;
                Field<UltraNumericEditor>(wizard, "AmountInvoice").Value = 200000m;
                Field<UltraDateTimeEditor>(wizard, "dtTrade").Value = DateTime.Now;
                Field<UltraDateTimeEditor>(wizard, "dtInvoice").Value = DateTime.Now;
                Call(wizard, "btnQuery_Click", null, EventArgs.Empty);
                // The trade agreement bills 0.1% of the month's 200000.
                Assert.Equal(200m, Convert.ToDecimal(Field<UltraNumericEditor>(wizard, "uneMarketFee").Value));
                UltraGridRow rec = Field<UltraGrid>(wizard, "ultBusinessRec").Rows.Single();
                rec.Cells["selected"].Value = true;
                rec.Cells["br_IssueAmount"].Value = 600m;
                // Invoicing 600 of a 500 settlement keeps the wizard on page 0.
                Assert.False(NextPage(wizard, 0));
                rec.Cells["br_IssueAmount"].Value = 300m;
                Assert.True(NextPage(wizard, 0));
                // The total is the 300 chosen plus the 200 trade fee.
                Assert.Equal(500m, Convert.ToDecimal(Field<UltraNumericEditor>(wizard, "unetotal").Value));
                // Going on from page 1 issues the invoice.
                Assert.True(NextPage(wizard, 1));
            }
            Assert.Equal(500m, Convert.ToDecimal(Table("select 发票金额 from v_IssueInvoice where 客户ID=" + customer).Rows[0][0]));
            DataRow[] settled = Table("select 调整后金额, 已开票金额 from v_BusinessRec_Base where 客户ID=" + customer + " order by 结算ID").Rows.Cast<DataRow>().ToArray();
            // In 结算ID order, the seeded settlement comes first, invoiced for 300 of its 500.
            Assert.Equal(300m, Convert.ToDecimal(settled[0]["已开票金额"]));
            // The trade fee is settled for the month as it is invoiced.
            Assert.Equal(200m, Convert.ToDecimal(settled[1]["已开票金额"]));
            // The month's trading amount of 200000 is stored for the customer.
            Assert.Equal(200000m, Convert.ToDecimal(Table("select td_PPAmount from MarketTradeData where td_CustomerID=" + customer).Rows[0][0]));
        }

        /// <summary>Answers the file dialog with the files typed in as its file name and opened, the folder dialog with the folder,
        /// and every message box with OK.</summary>
        private static Action<Form> Choosing(string[] files, string folder) => form =>
        {
            // A common dialog appears as a hosting form whose non-public owner field holds the
            // FileDialog or FolderBrowserDialog.
            if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
            {
                object dialog = form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                if (dialog is FileDialog)
                {
                    // All chosen files are typed into the editable file-name box, each in quotes
                    // and separated by spaces, as a multiple selection is typed.
                    form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                    // Pressing Open takes the typed names and closes the dialog, so no
                    // DialogResult is set here.
                    form.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    return;
                }
                ((FolderBrowserDialog)dialog).SelectedPath = folder;
            }
            form.DialogResult = DialogResult.OK;
        };

        [Fact]
        public void ABuyersRedInvoiceFileIsImportedAsARequestAndExportedAgainButAFileNotXmlIsNot()
        {
            // An eight-digit blue invoice number identifies this run's imported request.
            string blueNo = Rnd.Next(10000000, 99999999).ToString();
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "red-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            string good = System.IO.Path.Combine(folder, "good.xml"), bad = System.IO.Path.Combine(folder, "bad.xml");
            // The good file is a minimal Kp/Fp document declared as GB2312; the bad one is plain
            // text, not XML.
            System.IO.File.WriteAllText(good, "<?xml version=\"1.0\" encoding=\"GB2312\"?><Kp><Fp><InvNo>" + blueNo + "</InvNo><GoodsNum/></Fp></Kp>");
            System.IO.File.WriteAllText(bad, "红字发票信息表");
            // The table's row count before the import, for comparison after it.
            int files = Convert.ToInt32(Table("select count(*) from MarketRedInvoice").Rows[0][0]);
            using (Galaxy.Client.Aries.Market.RedInvoiceBuyer.frmRedInvoice list = new Galaxy.Client.Aries.Market.RedInvoiceBuyer.frmRedInvoice())
            {
                Answering(Choosing(new[] { good, bad }, null), () => Call(list, "ImportButton_Click", null, EventArgs.Empty));
                // The file not XML is not imported.
                Assert.Equal(files + 1, Convert.ToInt32(Table("select count(*) from MarketRedInvoice").Rows[0][0]));
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["对应蓝票号码"].Text == blueNo);
                // The imported request is of the buyer (购买方) kind.
                Assert.Equal("购买方", Table("select 红票类型 from v_MarketRedInvoice where 申请单ID=" + row.Cells["申请单ID"].Text).Rows[0][0]);
                grid.Selected.Rows.Clear();
                grid.ActiveRow = row;
                Answering(Choosing(null, folder), () => Call(list, "ExportButton_Click", null, EventArgs.Empty));
                // Export writes one file into the folder, whose name ends with the request's
                // number.
                string exported = System.IO.Directory.GetFiles(folder, "*" + row.Cells["申请单编号"].Text + ".xml").Single();
                string text = System.IO.File.ReadAllText(exported);
                // The exported file starts with a bare XML declaration and keeps the blue invoice
                // number.
                Assert.StartsWith("<?xml version=\"1.0\"?><Kp>", text);
                Assert.Contains("<InvNo>" + blueNo + "</InvNo>", text);
            }
            System.IO.Directory.Delete(folder, true);
        }

        [Fact]
        public void ASellersRedInvoiceFileOfEitherLayoutIsImportedAsASellersRequest()
        {
            string blueNo = Rnd.Next(10000000, 99999999).ToString();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "red-" + Guid.NewGuid().ToString("N") + ".xml");
            // This file uses the FPXT/INPUT layout, with the blue number under InvNo.
            System.IO.File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"GBK\"?><FPXT><INPUT><InvNo>" + blueNo + "</InvNo><TaxRate></TaxRate></INPUT></FPXT>");
            try
            {
                using (Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice sell = new Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice())
                {
                    // The same file is imported through both red-invoice screens.
                    Answering(Choosing(new[] { file }, null), () => Call(sell, "RedInvoiceImport"));
                }
                using (Galaxy.Client.Aries.Market.RedInvoice.frmRedInvoice all = new Galaxy.Client.Aries.Market.RedInvoice.frmRedInvoice())
                {
                    Answering(Choosing(new[] { file }, null), () => Call(all, "RedInvoiceImport"));
                }
                DataTable requests = Table("select 红票类型, 制单 from v_RedInvoice where 对应蓝票号码='" + blueNo + "'");
                // Each import produced its own request, both of the seller (销售方) kind.
                Assert.Equal(2, requests.Rows.Count);
                Assert.All(requests.Rows.Cast<DataRow>(), r => Assert.Equal("销售方", r["红票类型"]));
            }
            finally { System.IO.File.Delete(file); }
        }

        [Fact]
        public void ABuyersRedInvoiceRequestIsCheckedBeforeItIsHandedInAndNotUncheckedAfter()
        {
            string no = "HZ" + Rnd.Next(1000000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO RedInvoice (rv_No, rv_Category, rv_CompanyID, rv_SalerName, rv_BuyerName, rv_Amount, rv_Tax, rv_CreateUserID, rv_CreateDT) " +
                "VALUES (N'{0}', N'购买方', 1, N'阿瑞斯供应商', N'Galaxy', -200, -12, 1, GETDATE())", no));
            // Reads one column of the request's row from v_MarketRedInvoice.
            Func<string, object> state = column => Table("select " + column + " from v_MarketRedInvoice where 申请单编号='" + no + "'").Rows[0][0];
            using (Galaxy.Client.Aries.Market.RedInvoiceBuyer.frmRedInvoice list = new Galaxy.Client.Aries.Market.RedInvoiceBuyer.frmRedInvoice())
            {
                Call(list, "QueryData");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // Before each button the selection is cleared and the request's row made active,
                // so the button acts on that row alone and its question is answered Yes.
                Action<string> press = button =>
                {
                    grid.Selected.Rows.Clear();
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["申请单编号"].Text == no);
                    Answering(DialogResult.Yes, () => Call(list, button, null, EventArgs.Empty));
                };
                // Not handed in before it is checked.
                press("SendButton_Click");
                Assert.True(state("递交日期") is DBNull);
                press("CheckButton_Click");
                press("SendButton_Click");
                Assert.False(state("递交日期") is DBNull);
                // Once handed in, its check stays.
                press("CheckUndoButton_Click");
                Assert.False(state("核对日期") is DBNull);
            }
        }

        [Fact]
        public void APeriodsCostSheetIsMadeBlankOnceAndItsCentresFilledInCellByCell()
        {
            // The string box gets the six-digit period 203001; every other form is answered OK.
            Action<Form> period = form =>
            {
                if (!(form is Galaxy.Client.Environment.InputBox.frmStringBox)) { form.DialogResult = DialogResult.OK; return; }
                Field<TextBox>(form, "txtValue").Text = "203001";
                Call(form, "btnOK_Click", null, EventArgs.Empty);
            };
            // The input boxes take their title from the main window.
            using (MenuHost host = new MenuHost())
            using (Galaxy.Client.Aries.Analysis.frmKHBCostFee sheet = new Galaxy.Client.Aries.Analysis.frmKHBCostFee())
            {
                // The sheet lists the period it is set to.
                Field<NumericUpDown>(sheet, "infoYYYY").Value = 2030;
                Field<NumericUpDown>(sheet, "infoMM").Value = 1;
                Answering(period, () => Call(sheet, "btnInsertBlank"));
                DataRow[] rows = Field<DataSet>(sheet, "ds").Tables["KHBCostAndFee"].Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["考核期间"]) == 203001).ToArray();
                // Nine items for each of the three departments.
                Assert.Equal(27, rows.Length);
                List<string> errors = new List<string>();
                LogHandler onLog = (sender, e) => errors.Add(e.Message);
                LogManagement.LogWrited += onLog;
                // A second blank sheet for the same period is refused with 考核期间已经存在.
                try { Answering(period, () => Call(sheet, "btnInsertBlank")); }
                finally { LogManagement.LogWrited -= onLog; }
                Assert.Contains(errors, m => m.Contains("考核期间已经存在"));

                UltraGrid grid = Field<UltraGrid>(sheet, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["考核期间"].Text == "203001" && r.Cells["考核部门"].Text == "交易服务部" && r.Cells["项目"].Text == "成本_快递费");
                string id = row.Cells["id"].Text;
                grid.ActiveRow = row;
                // The active cell picks the 1中心 column of the 交易服务部 row for 成本_快递费.
                grid.ActiveCell = row.Cells["1中心"];
                Answering(form =>
                {
                    // The numeric box gets 1500 and is confirmed.
                    Field<UltraNumericEditor>(form, "num_S").Value = 1500m;
                    Call(form, "btnOK_Click", null, EventArgs.Empty);
                }, () => Call(sheet, "btnEditCell"));
                // The value reaches the report view's row for that id.
                Assert.Equal(1500m, Convert.ToDecimal(Table("select [1中心] from rpt.v_KHB_CostFee where id=" + id).Rows[0][0]));
            }
        }

        [Fact]
        public void TheTradeStatisticsSumTheInvoiceKindsTickedWithinTheAmountsGiven()
        {
            int customer = NewCustomer();
            // The month has 1,000,000 of plain and 500,000 of special trading.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount, td_ZPAmount) VALUES ({0}, 1, {1}, 1000000, 500000)", customer, ThisMonth));
            using (Galaxy.Client.Aries.Analysis.frmAnalysis statistics = new Galaxy.Client.Aries.Analysis.frmAnalysis())
            {
                // The customer filter's Tag is a list of customer ids.
                Field<UltraTextEditor>(statistics, "infoCustomer").Tag = new List<int> { customer };
                Field<CheckBox>(statistics, "isPP").Checked = true;
                Field<CheckBox>(statistics, "isZP").Checked = false;
                Call(statistics, "QueryData");
                DataTable result = (DataTable)Field<UltraGrid>(statistics, "ultGrid").DataSource;
                // With only plain invoices ticked, the customer's trading is 1,000,000.
                Assert.Equal(1000000m, Convert.ToDecimal(result.Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString())["交易额"]));

                // Above the amounts given it is not listed.
                Call(statistics, "button3_Click", null, EventArgs.Empty);
                Field<CheckBox>(statistics, "cbJiaoyie").Checked = true;
                Field<UltraNumericEditor>(statistics, "ultTradeAmount1").Value = 0m;
                // A range of 0 to 900,000 leaves out this customer's 1,000,000.
                Field<UltraNumericEditor>(statistics, "ultTradeAmount2").Value = 900000m;
                Call(statistics, "QueryData");
                result = (DataTable)Field<UltraGrid>(statistics, "ultGrid").DataSource;
                Assert.DoesNotContain(result.Rows.Cast<DataRow>(), r => r["客户ID"].ToString() == customer.ToString());
            }
        }

        [Fact]
        public void TheServiceInvoiceRegisterAndItsEditFormSetTheInvoicesNumberAndDate()
        {
            int customer = NewCustomer();
            TradeAgreement(customer, 0.001m);
            // Settling 0.001 × 1,060,000 and invoicing it gives the invoice these tests then
            // number and date.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount) VALUES ({0}, 1, {1}, 1060000)", customer, ThisMonth));
            Assert.Empty(SettleTrade(customer));
            Assert.Empty(InvoiceAll(customer));
            string id = Table("select 发票ID from v_IssueInvoice where 客户ID=" + customer).Rows[0][0].ToString();
            // The number through the register's 发票号码 cell, the date (today, the date box's default) through the edit form.
            Action<Form> typing = form =>
            {
                // The string box gets the number "FW" + customer id. Every box in the InputBox
                // namespace is confirmed with its OK button, so the date box keeps its default of
                // today, and any other form is answered OK.
                if (form is Galaxy.Client.Environment.InputBox.frmStringBox) Field<TextBox>(form, "txtValue").Text = "FW" + customer;
                if (form.GetType().Namespace == "Galaxy.Client.Environment.InputBox") Call(form, "btnOK_Click", null, EventArgs.Empty);
                else form.DialogResult = DialogResult.OK;
            };
            using (MenuHost host = new MenuHost())
            using (frmInvoiceFWY register = new frmInvoiceFWY())
            using (frmInvoiceEdit edit = new frmInvoiceEdit())
            {
                Call(register, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(register, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票ID"].Text == id);
                // Invoice_UpdateInvoiceNo works on the active 发票号码 cell of the invoice's row.
                grid.ActiveCell = grid.ActiveRow.Cells["发票号码"];
                Answering(typing, () => Call(register, "Invoice_UpdateInvoiceNo", id));
                Set(edit, "InvoiceID", id);
                bool loaded = false;
                // LoadData is wrapped in Answering as well, since it runs while prompts may
                // appear.
                Answering(typing, () => loaded = (bool)Call(edit, "LoadData"));
                Assert.True(loaded);
                Answering(typing, () => Call(edit, "btnUpdateInvoiceDT"));
            }
            DataRow invoice = Table("select 发票号码, 开票日期 from v_IssueInvoice where 发票ID=" + id).Rows[0];
            Assert.Equal("FW" + customer, invoice["发票号码"]);
            // The invoice date is today, the date box's default.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(invoice["开票日期"]));
        }

        /// <summary>A plain VAT invoice request of a new customer, numbered, with its request remark; returns its id.</summary>
        private static string NumberedInvoice(int customer)
        {
            // A plain VAT invoice (invoice name 2, 6%) already numbered "FW" + customer id, with
            // the request remark 申请备注.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_InvoiceNo, ii_Remark, ii_ApplyUserID, ii_ApplyDT) " +
                "VALUES (1, {0}, 2, 6, 'FW{0}', N'申请备注', 1, GETDATE())", customer));
            return Table("select 发票ID from v_IssueInvoice where 客户ID=" + customer).Rows[0][0].ToString();
        }

        /// <summary>服务业娱乐业统一发票's 发票号码 button with its prompt cancelled (取消): the invoice keeps its number.</summary>
        [Fact]
        public void ACancelledNumberPromptOfTheServiceInvoiceRegisterLeavesTheInvoicesNumber()
        {
            int customer = NewCustomer();
            string id = NumberedInvoice(customer);
            using (MenuHost host = new MenuHost())
            using (frmInvoiceFWY register = new frmInvoiceFWY())
            {
                Call(register, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(register, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票ID"].Text == id);
                grid.ActiveCell = grid.ActiveRow.Cells["发票号码"];
                // The prompt is closed through its cancel button.
                Answering(form => Call(form, "btnCancel_Click", null, EventArgs.Empty), () => Call(register, "Invoice_UpdateInvoiceNo", id));
            }
            // The number stays as it was inserted.
            Assert.Equal("FW" + customer, Table("select 发票号码 from v_IssueInvoice where 发票ID=" + id).Rows[0][0]);
        }

        /// <summary>发票编辑 of a VAT invoice: its company and kind shown, and the remark to print on it set by its remark button.</summary>
        [Fact]
        public void TheInvoiceEditFormShowsTheInvoicesCompanyAndKindAndSetsItsPrintedRemark()
        {
            string id = NumberedInvoice(NewCustomer());
            using (MenuHost host = new MenuHost())
            using (frmInvoiceEdit edit = new frmInvoiceEdit())
            {
                Set(edit, "InvoiceID", id);
                Assert.True((bool)Call(edit, "LoadData"));
                // The company is shown by its short name from the Company table.
                Assert.Equal(Table("select cp_ShortName from Company where cp_CompanyID=1").Rows[0][0], Field<UltraTextEditor>(edit, "infoCompany").Text);
                Assert.Equal("增值税普通发票", Field<UltraTextEditor>(edit, "infoInvCategory").Text);
                Assert.Equal("申请备注", Field<UltraTextEditor>(edit, "infoInvoiceRemark").Text);
                Answering(form =>
                {
                    Field<TextBox>(form, "txtValue").Text = "打印备注";
                    Call(form, "btnOK_Click", null, EventArgs.Empty);
                }, () => Call(edit, "infoInvoiceRemark_EditorButtonClick", null, null));
                Assert.True((bool)Call(edit, "LoadData"));
                // The reloaded form shows the printed remark, while the view's 备注 below keeps the
                // request remark, so the two are stored apart.
                Assert.Equal("打印备注", Field<UltraTextEditor>(edit, "infoInvoiceRemark").Text);
            }
            Assert.Equal("申请备注", Table("select 备注 from v_IssueInvoice where 发票ID=" + id).Rows[0][0]);
        }

        /// <summary>发票编辑's 客户 button on an unconfirmed invoice: the customer picked becomes the invoice's customer.</summary>
        [Fact]
        public void TheInvoiceEditFormsCustomerButtonGivesAnUnconfirmedInvoiceTheCustomerPicked()
        {
            int other = NewCustomer();
            string id = NumberedInvoice(NewCustomer());
            string shown = "";
            using (MenuHost host = new MenuHost())
            using (frmInvoiceEdit edit = new frmInvoiceEdit())
            {
                Set(edit, "InvoiceID", id);
                Assert.True((bool)Call(edit, "LoadData"));
                // Logged wraps the whole exchange, so any message shown during the customer change
                // fails the equality check at the end.
                shown = Logged(() => Answering(form =>
                {
                    // Only the customer picker is filled, by making the other customer's row
                    // active; any other form is answered OK.
                    if (!(form is Galaxy.Client.Smart.frmSelect.frmSelectCustomer)) { form.DialogResult = DialogResult.OK; return; }
                    UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["客户ID"].Text == other.ToString());
                    Call(form, "btnOK_Click");
                }, () => Call(edit, "ChangeCustomer")));
                Assert.Equal("阿瑞斯客户" + other, Field<UltraTextEditor>(edit, "infoCustomer").Text);
            }
            Assert.Equal("", shown);
            // The invoice now belongs to the customer picked.
            Assert.Equal(other, Convert.ToInt32(Table("select 客户ID from v_IssueInvoice where 发票ID=" + id).Rows[0][0]));
        }

        /// <summary>发票编辑's 税额 cell button on an invoiced settlement of 1060 (6%): the line keeps its total, and so does the invoice.</summary>
        [Fact]
        public void TheInvoiceEditFormsTaxButtonSetsALinesTaxWithinItsTotal()
        {
            int customer = NewCustomer();
            TradeAgreement(customer, 0.001m);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount) VALUES ({0}, 1, {1}, 1060000)", customer, ThisMonth));
            Assert.Empty(SettleTrade(customer));
            Assert.Empty(InvoiceAll(customer));
            string id = Table("select 发票ID from v_IssueInvoice where 客户ID=" + customer).Rows[0][0].ToString();
            string shown;
            using (MenuHost host = new MenuHost())
            using (frmInvoiceEdit edit = new frmInvoiceEdit())
            {
                Set(edit, "InvoiceID", id);
                // Here InitEvent runs before InitForm, and then LoadData fills the invoice's
                // lines.
                Call(edit, "InitEvent");
                Call(edit, "InitForm");
                Assert.True((bool)Call(edit, "LoadData"));
                UltraGrid grid = Field<UltraGrid>(edit, "ultGrid");
                grid.ActiveRow = grid.Rows[0];
                // The delegate the grid holds in its non-public ClickCellButton field is read out
                // so the event can be raised without a real click.
                Delegate click = (Delegate)typeof(UltraGrid).GetField("ClickCellButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
                // The event arguments wrap the 税额 cell of the first line, through CellEventArgs's
                // non-public constructor.
                CellEventArgs args = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { grid.ActiveRow.Cells["税额"] }, null);
                shown = Logged(() => Answering(box =>
                {
                    if (!(box is Galaxy.Client.Environment.InputBox.frmNumericBox)) { box.DialogResult = DialogResult.OK; return; }
                    // Entering a tax of 50 on a line of 1060 leaves an amount of 1060 − 50 = 1010.
                    Field<UltraNumericEditor>(box, "num_S").Value = 50m;
                    Call(box, "btnOK_Click", box, EventArgs.Empty);
                }, () => click.DynamicInvoke(grid, args)));
                Assert.Equal(1010m, Convert.ToDecimal(grid.Rows[0].Cells["金额"].Value));
            }
            Assert.Equal("", shown);
            DataRow invoice = Table("select 金额, 税额, 价税合计 from v_IssueInvoice where 发票ID=" + id).Rows[0];
            // The invoice's amount, tax and total are 1010, 50 and 1060, so the total is
            // unchanged.
            Assert.Equal(new[] { 1010m, 50m, 1060m }, new[] { Convert.ToDecimal(invoice["金额"]), Convert.ToDecimal(invoice["税额"]), Convert.ToDecimal(invoice["价税合计"]) });
        }

        [Fact]
        public void ThisMonthsTradingAmountIsEnteredAndSettledOnTheNewerScreens()
        {
            int member = NewCustomer(), customer = NewCustomer();
            TradeAgreement(member, 0.001m);
            TradeAgreement(customer, 0.001m);
            // The tax number lets the entry grid's 税号 column match the member.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO CustomerInfo (ci_CustomerID, ci_TaxNo) VALUES ({0}, N'9131ARS{0}')", member));
            // 会员交易额录入 keeps this month's amount, which 费用结算向导 settles.
            using (Galaxy.Client.Aries.Market.TradeData.frmTradeDataNewHelper entry = new Galaxy.Client.Aries.Market.TradeData.frmTradeDataNewHelper())
            {
                entry.Show();
                Field<UltraComboEditor>(entry, "infoYear").Value = DateTime.Now.Year;
                Field<UltraComboEditor>(entry, "infoMonth").Value = DateTime.Now.Month;
                // The grid is typed into through the InfragisticsGridTests helpers: row 0 gets the
                // member's tax number and 400000 of plain trading.
                DataGridView view = Galaxy.Tests.Stubs.InfragisticsGridTests.View(Field<UltraGrid>(entry, "ultGrid"));
                Galaxy.Tests.Stubs.InfragisticsGridTests.Type(view, 0, "税号", "9131ARS" + member);
                Galaxy.Tests.Stubs.InfragisticsGridTests.Type(view, 0, "普票金额", "400000");
                Answering(DialogResult.OK, () => Call(entry, "SaveData"));
            }
            Assert.Empty(SettleTrade(member));
            // 0.001 × 400000 settles 400 for the month.
            Assert.Equal(400m, Convert.ToDecimal(Table("select 结算金额 from v_BusinessRec_Base where 客户ID=" + member + " and 所属月份=" + ThisMonth).Rows[0][0]));
            // 市场业务开票(新) keeps and settles this month's amount at once.
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew())
            {
                Field<UltraTextEditor>(billing, "infoCustomer").GXSetValue("阿瑞斯客户" + customer, customer.ToString());
                // On this screen, 300000 of plain trading is kept and settled in one press.
                Field<UltraNumericEditor>(billing, "infoAmountTotalPP").Value = 300000m;
                Field<UltraComboEditor>(billing, "infoYear").Value = DateTime.Now.Year;
                Field<UltraComboEditor>(billing, "infoMonth").Value = DateTime.Now.Month;
                Answering(DialogResult.OK, () => Call(billing, "btnTrade_BRCreate_Click", null, EventArgs.Empty));
            }
            // 0.001 × 300000 gives a settlement of 300.
            Assert.Equal(300m, Convert.ToDecimal(Table("select 结算金额 from v_BusinessRec_Base where 客户ID=" + customer + " and 所属月份=" + ThisMonth).Rows[0][0]));
        }

        [Fact]
        public void ABankIsSavedThroughTheServerModuleAndPicked()
        {
            // A random suffix keeps this bank's name unique in the picker.
            string name = "阿瑞斯银行" + Rnd.Next(100000);
            DialogResult result = DialogResult.None;
            // The edit dialog is shown modally and filled through Showing; everything logged
            // meanwhile becomes the assertion's message if the result is not OK.
            string log = Logged(() => result = Showing<frmBankEdit>(() => new frmBankEdit().ShowDialog(), f =>
            {
                Field<TextBox>(f, "bk_BankName").Text = name;
                Field<TextBox>(f, "bk_SWIFTCode").Text = "ARESCNSH";
                // The company field keeps company 1 in Tag.
                Field<UltraTextEditor>(f, "bk_CompanyID").Tag = 1;
                Call(f, "btnOK_Click", null, EventArgs.Empty);
            }));
            Assert.True(result == DialogResult.OK, log);
            using (Galaxy.Client.Aries.Common.frmSelectBank picker = new Galaxy.Client.Aries.Common.frmSelectBank())
            {
                DataTable banks = (DataTable)Field<UltraGrid>(picker, "ultGrid").DataSource;
                // The picker lists the new bank with the SWIFT code that was entered.
                Assert.Equal("ARESCNSH", banks.Rows.Cast<DataRow>().Single(r => (string)r["银行名称"] == name)["SWIFT地址"]);
            }
        }

        /// <summary>发票编辑's 税额 button on a line without tax: a tax of 0 opens the prompt empty; cancelling it changes nothing and shows nothing.</summary>
        [Fact]
        public void CancellingTheEmptyTaxPromptLeavesTheLine()
        {
            int customer = NewCustomer();
            // An invoice of 100 with no tax rate or tax.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_Amount, ii_ApplyUserID, ii_ApplyDT) VALUES (1, {0}, 2, 100, 1, GETDATE())", customer));
            string id = SQL.GetDataTable("select 发票ID from v_IssueInvoice where 客户ID=" + customer).Rows[0][0].ToString();
            // Its one line is 100 with no tax.
            DBPisces.DB.SqlForNonQuery("INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_Description, id_Amount) VALUES (" + id + ", N'管理费', 100)");
            List<string> shown = new List<string>();
            LogHandler onLog = (sender, e) => shown.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                using (MenuHost host = new MenuHost())
                using (frmInvoiceEdit edit = new frmInvoiceEdit())
                {
                    // InvoiceID is set directly through GetField, in the same way as Set.
                    typeof(frmInvoiceEdit).GetField("InvoiceID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, id);
                    Call(edit, "InitEvent");
                    Call(edit, "InitForm");
                    Assert.True((bool)Call(edit, "LoadData"));
                    UltraGrid grid = Field<UltraGrid>(edit, "ultGrid");
                    grid.ActiveRow = grid.Rows[0];
                    Delegate click = (Delegate)typeof(UltraGrid).GetField("ClickCellButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
                    CellEventArgs args = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { grid.ActiveRow.Cells["税额"] }, null);
                    Answering(box =>
                    {
                        // The numeric box is closed through its cancel button; other forms are
                        // answered OK.
                        if (box is Galaxy.Client.Environment.InputBox.frmNumericBox) Call(box, "btnCancel_Click", box, EventArgs.Empty);
                        else box.DialogResult = DialogResult.OK;
                    }, () => click.DynamicInvoke(grid, args));
                }
            }
            finally { LogManagement.LogWrited -= onLog; }
            // Cancelling showed no message.
            Assert.Empty(shown);
            DataRow line = SQL.GetDataTable("select 金额, 税额 from v_IssueInvoiceDetail where 发票ID=" + id).Rows[0];
            // The line keeps an amount of 100 and a tax of 0.
            Assert.Equal(new[] { 100m, 0m }, new[] { Convert.ToDecimal(line["金额"]), Convert.ToDecimal(line["税额"]) });
        }

        /// <summary>A grid's cell button clicked, as the grid raises ClickCellButton.</summary>
        private static void ClickCellButton(UltraGrid grid, UltraGridCell cell)
        {
            // The row and then the cell are made active first, as a real click would leave them,
            // before the grid's ClickCellButton delegate is invoked with the cell's event
            // arguments.
            grid.ActiveRow = cell.Row;
            grid.ActiveCell = cell;
            Delegate click = (Delegate)typeof(UltraGrid).GetField("ClickCellButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
            click.DynamicInvoke(grid, Activator.CreateInstance(typeof(CellEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { cell }, null));
        }

        /// <summary>付款单's 打印凭单 of two payouts, one paid to the payee's bank account, one in cash: both print (no error), with the
        /// company, the department and the payee's bank and account lines the voucher takes.</summary>
        [Fact]
        public void TwoPayoutsArePrintedWithTheirCompanyDepartmentAndThePayeesBankLines()
        {
            int payee = NewCustomer();
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_AccountNumber) VALUES ({0}, 1, N'CNY', N'工商银行浦东支行', N'6222-{0}')", payee));
            string[] payouts = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // Two payouts of 300 and 301 to the same payee, with payment term 1.
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_PaymentTermID, po_CreateUserID, po_CreateDT) VALUES (1, {0}, N'CNY', {1}, 1, 1, GETDATE())", payee, 300 + i));
                // Each payout's id is read back as the payee's highest, right after its insert.
                payouts[i] = Table("select max(po_PayoutID) from Payout where po_PayeeID=" + payee).Rows[0][0].ToString();
                // the first is paid to the account its request names, the second in cash
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BusinessPay (bp_CompanyID, bp_PayeeID, bp_Amount, bp_PayoutID, bp_PayeeBankAccountID) SELECT 1, {0}, {1}, {2}, {3}",
                    payee, 300 + i, payouts[i], i == 0 ? "(SELECT MAX(ba_BankAccountID) FROM BankAccount WHERE ba_CustomerID=" + payee + ")" : "NULL"));
            }
            bool asked = false;
            string shown;
            using (frmPayout list = new frmPayout())
            {
                Call(list, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.Selected.Rows.Clear();
                // Both payouts are selected so they print together.
                foreach (UltraGridRow row in grid.Rows.Cast<UltraGridRow>().Where(r => payouts.Contains(r.Cells["付款单ID"].Text))) grid.Selected.Rows.Add(row);
                Assert.Equal(2, grid.Selected.Rows.Count);
                shown = Logged(() => Answering(form =>
                {
                    // A common dialog's hosting form holds the dialog in its owner field. The ?.
                    // operator returns null for forms that have no such field, and asked becomes
                    // true once a PrintDialog appears.
                    asked |= form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) is PrintDialog;
                    form.DialogResult = DialogResult.OK;
                }, () => Call(list, "PayoutPrint")));
            }
            Assert.True(asked);
            Assert.Equal("", shown);
            // what the voucher's cells take (company 1 and the administrator's department), by the screen's own SQL
            Assert.Equal("Galaxy", SQL.GetValue("select dbo.f_GetCompanyName(1)"));
            Assert.Equal("Administration", SQL.GetValue("select dbo.f_GetUserDeptName(1)"));
            // The wire payout's bank information is the bank name, the literal text newline, and
            // the account number.
            Assert.Equal("工商银行浦东支行newline6222-" + payee, SQL.GetValue("select dbo.f_GetPayoutInfo(" + payouts[0] + ")"));
            // The cash payout has no bank information.
            Assert.Equal("", SQL.GetValue("select dbo.f_GetPayoutInfo(" + payouts[1] + ")"));
        }

        /// <summary>付款单's list of three payouts: the two paid by wire show the payee's bank and account (their request's) and those
        /// they are paid from (the payout's own); the one paid in cash shows neither.</summary>
        [Fact]
        public void ThePayoutListShowsTheBanksOfTheWirePayoutsAndNoneOfTheCashOne()
        {
            int payee = NewCustomer();
            foreach (string bank in new[] { "工商银行", "农业银行", "建设银行" })
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_AccountNumber) VALUES ({0}, 1, N'CNY', N'{1}', N'{1}-{0}')", payee, bank));
            // The three account ids, in insert order, are used as accounts[0], [1] and [2].
            string[] accounts = Table("select ba_BankAccountID from BankAccount where ba_CustomerID=" + payee + " order by ba_BankAccountID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            string[] payouts = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // the first two by wire from the third account to the one their request names, the last in cash
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_PaymentTermID, po_PayBankAccountID, po_CreateUserID, po_CreateDT) VALUES (1, {0}, N'CNY', {1}, {2}, {3}, 1, GETDATE())",
                    payee, 700 + i, i < 2 ? 1 : 3, i < 2 ? accounts[2] : "NULL"));
                payouts[i] = Table("select max(po_PayoutID) from Payout where po_PayeeID=" + payee).Rows[0][0].ToString();
                // Requests 0 and 1 name accounts[0] and accounts[1] as the payee's; request 2
                // names none.
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BusinessPay (bp_CompanyID, bp_PayeeID, bp_Amount, bp_PayoutID, bp_PayeeBankAccountID) VALUES (1, {0}, {1}, {2}, {3})",
                    payee, 700 + i, payouts[i], i < 2 ? accounts[i] : "NULL"));
            }
            using (frmPayout list = new frmPayout())
            {
                Call(list, "QueryData", "");
                // The expected row for each payout is payee bank | payee account | paying bank |
                // paying account, with {0} filled by the payee id; the cash payout gives four
                // empty parts.
                Assert.Equal(new[] { "工商银行|工商银行-{0}|建设银行|建设银行-{0}", "农业银行|农业银行-{0}|建设银行|建设银行-{0}", "|||" }.Select(t => string.Format(t, payee)),
                    payouts.Select(id => Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款单ID"].Text == id))
                        .Select(r => string.Join("|", new[] { "收款银行", "收款帐号", "付款银行", "付款帐号" }.Select(c => r.Cells[c].Text))));
            }
        }

        /// <summary>市场业务开票's 说明 button on two settlements: the text typed becomes each one's invoice text, shown in its 说明 and
        /// carried by its invoice line; an empty text is refused and a cancelled prompt changes nothing.</summary>
        [Fact]
        public void TheBillingScreensDescriptionButtonSetsTheSettlementsInvoiceText()
        {
            int customer = NewCustomer();
            for (int i = 1; i <= 2; i++)
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount, br_IssueInvoiceItem, br_Description) " +
                    "VALUES (1, {0}, 19, {1}, 1, {2}, {2}, N'服务费', N'{2}元')", customer, ThisMonth, 100 * i));
            string[] ids = Table("select 结算ID from v_BusinessRec_Base where 客户ID=" + customer + " order by 结算ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            // Given null, this cancels the string box; otherwise it types the text and presses OK.
            // Other forms are answered OK.
            Func<string, Action<Form>> typing = text => form =>
            {
                if (!(form is Galaxy.Client.Environment.InputBox.frmStringBox)) { form.DialogResult = DialogResult.OK; return; }
                if (text == null) { Call(form, "btnCancel_Click", null, EventArgs.Empty); return; }
                Field<TextBox>(form, "txtValue").Text = text;
                Call(form, "btnOK_Click", null, EventArgs.Empty);
            };
            using (MenuHost host = new MenuHost())
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper())
            {
                billing.Show();
                UltraTextEditor who = Field<UltraTextEditor>(billing, "infoCustomer");
                // The customer box keeps the id as a string in Tag.
                who.Tag = customer.ToString();
                who.Text = "阿瑞斯客户" + customer;
                UltraGrid grid = Field<UltraGrid>(billing, "ultGrid");
                // Finds the 说明 cell of the row with the given settlement id.
                Func<string, UltraGridCell> note = id => grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["结算ID"].Text == id).Cells["说明"];
                Assert.Equal("", Logged(() => Answering(typing("3月会议室租金"), () => ClickCellButton(grid, note(ids[0])))));
                Assert.Equal("", Logged(() => Answering(typing("3月打印服务费"), () => ClickCellButton(grid, note(ids[1])))));
                Assert.Equal("3月会议室租金", note(ids[0]).Text);
                Assert.Equal("3月打印服务费", note(ids[1]).Text);
                // an empty text is refused, a cancelled prompt says nothing; neither changes the text
                Assert.Contains("开票说明不能为空", Logged(() => Answering(typing(""), () => ClickCellButton(grid, note(ids[1])))));
                Assert.Equal("", Logged(() => Answering(typing(null), () => ClickCellButton(grid, note(ids[1])))));
                Assert.Equal("3月打印服务费", note(ids[1]).Text);
            }
            DataRow set = Table("select br_IssueInvoiceItem, br_UpdateUserID, br_UpdateDT from BusinessRec where br_BusinessRecID=" + ids[1]).Rows[0];
            Assert.Equal("3月打印服务费", set["br_IssueInvoiceItem"]);
            // The change is recorded with update user 1 and a time.
            Assert.Equal(1, Convert.ToInt32(set["br_UpdateUserID"]));
            Assert.False(set["br_UpdateDT"] is DBNull);
            // the invoice made of the two settlements carries each text as its line
            SQL.ExecDDL(string.Format("exec p_IssueInvoice_Insert_CreateHelper 1, 1, N'<root><SelectedItem><ItemID>{0}</ItemID></SelectedItem><SelectedItem><ItemID>{1}</ItemID></SelectedItem></root>', 3", ids[0], ids[1]));
            Assert.Equal(new[] { "3月会议室租金", "3月打印服务费" }, Table("select 描述 from v_IssueInvoiceDetail where 结算ID in (" + ids[0] + "," + ids[1] + ") order by 结算ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        /// <summary>专用发票's 生成财务开票文件 of two invoices: the tax software's file holds each after its //发票n, a line of it and its
        /// buyer's tax data, then its goods; an invoice whose buyer has no tax data makes no file.</summary>
        [Fact]
        public void TwoSpecialInvoicesAreWrittenToTheTaxSoftwaresFileWithTheirBuyersTaxData()
        {
            int customer = NewCustomer(), untaxed = NewCustomer();
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO CustomerInfo (ci_CustomerID, ci_TaxNo, ci_VATAddTel, ci_VATBankAccount) VALUES ({0}, N'91310000{0}', N'上海路1号 021-1234', N'工行 6222')", customer));
            // Tax is amount × 6 / 100 in integer arithmetic: 1000 gives 60, 2000 gives 120, 500
            // gives 30.
            Func<int, int, string> invoice = (who, amount) =>
            {
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_ApplyUserID, ii_ApplyDT, iv_Payer) " +
                    "VALUES (1, {0}, 1, 6, {1}, {2}, 1, GETDATE(), N'阿瑞斯客户{0}')", who, amount, amount * 6 / 100));
                string id = Table("select max(ii_IssueInvoiceID) from IssueInvoice where iv_CustomerID=" + who).Rows[0][0].ToString();
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_Description, id_Qty, id_UnitPrice, id_Amount, id_100TaxRate, id_Tax) VALUES ({0}, N'交易服务费', 1, {1}, {1}, 6, {2})", id, amount, amount * 6 / 100));
                return id;
            };
            string[] ids = { invoice(customer, 1000), invoice(customer, 2000) };
            // This invoice's buyer has no CustomerInfo row, so its tax data cannot be found.
            string wrong = invoice(untaxed, 500);
            string folder = System.IO.Path.Combine("C:", "BOKE");
            // The folder is removed first, so the only file found later is the one this test
            // writes.
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            string shown;
            using (frmInvoiceVAT_ZY register = new frmInvoiceVAT_ZY())
            {
                Field<UltraDateTimeEditor>(register, "infoDT2").Value = DateTime.Today;
                Call(register, "QueryData");
                UltraGrid grid = Field<UltraGrid>(register, "ultGrid");
                Action<string[]> pick = picked =>
                {
                    grid.ActiveRow = null;
                    grid.Selected.Rows.Clear();
                    foreach (UltraGridRow row in grid.Rows.Cast<UltraGridRow>().Where(r => picked.Contains(r.Cells["发票ID"].Text))) grid.Selected.Rows.Add(row);
                };
                pick(new[] { wrong });
                shown = Logged(() => Answering(DialogResult.OK, () => Call(register, "CreateInvoiceFileButton_Click", null, EventArgs.Empty)));
                // The message names the invoice id and the failed lookup of the buyer.
                Assert.Contains("发票" + wrong + "出错: 查询购货单位信息失败", shown);
                Assert.Empty(System.IO.Directory.GetFiles(folder));
                pick(ids);
                shown = Logged(() => Answering(DialogResult.OK, () => Call(register, "CreateInvoiceFileButton_Click", null, EventArgs.Empty)));
            }
            Assert.Equal("", shown);
            string file = System.IO.Directory.GetFiles(folder).Single();
            // The file is read with the system's default encoding.
            string[] lines = System.IO.File.ReadAllLines(file, System.Text.Encoding.Default);
            System.IO.Directory.Delete(folder, true);
            // an empty C: beside the c: that other tests write into makes Mono's IOMAP put their c:\ files under backslash names
            if (!System.IO.Directory.EnumerateFileSystemEntries("C:").Any()) System.IO.Directory.Delete("C:");
            // The first line is the file's header.
            Assert.Equal("SJJK0101~~销售单据传入", lines[0]);
            for (int i = 0; i < 2; i++)
            {
                // Each invoice takes three lines: its //发票n marker, its header line with id, type,
                // buyer name, tax number, address and phone, and bank account, then its goods
                // line.
                Assert.Equal("//发票" + (i + 1), lines[1 + 3 * i]);
                Assert.Equal(ids[i] + "~~1~~阿瑞斯客户" + customer + "~~91310000" + customer + "~~上海路1号 021-1234~~工行 6222~~~~~~", lines[2 + 3 * i]);
                string[] goods = lines[3 + 3 * i].Split(new[] { "~~" }, StringSplitOptions.None);
                Assert.Equal(new[] { "交易服务费", "", "" }, goods.Take(3).ToArray());
                // Quantity 1, then amounts with tax of 1060 and 2120 (1000 + 60 and 2000 + 120),
                // and rate 0.06, parsed with the invariant culture.
                Assert.Equal(new[] { 1m, 1060m * (i + 1), 0.06m }, goods.Skip(3).Take(3).Select(v => decimal.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                Assert.Equal("4001", goods[6]);
                Assert.Equal("1", goods.Last());
            }
        }
    }
}
