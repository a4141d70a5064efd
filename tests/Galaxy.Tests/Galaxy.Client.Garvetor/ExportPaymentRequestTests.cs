using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Garvetor.RecPay;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>出口付款申请 as the administrator, each test on a customer of its own with a confirmed 出口自营 agreement: the
    /// contract pickers of its 项目合同请款 and 出运合同请款, the requests they save, and the 合同转移 of a request, export and
    /// import.</summary>
    [Collection("Client environment")]
    public class ExportPaymentRequestTests : IClassFixture<AdministrationEnvironment>
    {
        private static readonly Random Rnd = new Random();

        /// <summary>A new customer (with his ledger code) and his confirmed export agreement.</summary>
        internal static string Agreement(out int customer)
        {
            customer = 600000 + Rnd.Next(300000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'出口客户{0}', N'CK{0}', N'出口{0}')", customer));
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT) "
                + "VALUES ({0}, 1, 8, CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 'PC0108', 1, GETDATE())", customer));
            return SQL.GetValue("SELECT MAX(ag_AgreementID) FROM Agreement WHERE ag_CustomerID = " + customer);
        }

        /// <summary>A confirmed project of the agreement, as 出口项目's editor saves it and 确认 confirms it.</summary>
        internal static string Project(string agreement, decimal amount)
        {
            string id = "";
            SQL.ExecProc2("jck.p_ExpProjectContract_Insert", "", "<root><协议ID>" + agreement + "</协议ID><合同日期>" + DateTime.Today.ToString("yyyy-MM-dd")
                + "</合同日期><货币>CNY</货币><金额>" + amount + "</金额></root>", ref id);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Action", new[] { "@Action", "@id" }, new[] { "1", id });
            return id;
        }

        /// <summary>A confirmed sale contract of the project, as 创建销售合同 saves it.</summary>
        internal static string Sale(string agreement, string project, decimal amount)
        {
            string id = "";
            SQL.ExecProc2("jck.p_ContractExport_Save", "", "<root><合同><协议ID>" + agreement + "</协议ID><项目合同ID>" + project + "</项目合同ID><合同日期>"
                + DateTime.Today.ToString("yyyy-MM-dd") + "</合同日期><货币>CNY</货币><金额>" + amount + "</金额><买方>ACME</买方></合同></root>", ref id);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Action", new[] { "@Action", "@id" }, new[] { "1", id });
            return id;
        }

        /// <summary>The contracts the picker lists for the customer under the limit.</summary>
        private static List<string> Offered(int customer, BusinessCategoryLimitType limit)
        {
            using (frmSelectContract picker = new frmSelectContract(true, customer.ToString(), "1", limit))
                return Field<UltraGrid>(picker, "ultGrid").Rows.Cast<UltraGridRow>().Select(r => r.Cells["合同ID"].Text).ToList();
        }

        /// <summary>项目合同请款 offers the confirmed project and 出运合同请款 its sale contract (both lists were empty: the catalog
        /// numbered the project 6 and the sale contract 2, and gave 类别 as text).</summary>
        [Fact]
        public void TheProjectAndItsSaleContractAreOfferedByTheirPickers()
        {
            int customer;
            string agreement = Agreement(out customer);
            string project = Project(agreement, 50000m);
            string sale = Sale(agreement, project, 30000m);

            Assert.Equal(new[] { project }, Offered(customer, BusinessCategoryLimitType.ExportProjectOnly));
            Assert.Equal(new[] { sale }, Offered(customer, BusinessCategoryLimitType.ExportSalesOnly));
            Assert.Equal(new[] { sale, project }, Offered(customer, BusinessCategoryLimitType.None));
        }
    
        private static string Value(string sql) => SQL.GetValue(sql);

        private static void Shown(string message, List<string> shown) => Assert.True(shown.Any(m => m.Contains(message)), string.Join(" | ", shown));

        /// <summary>The editor as 项目合同请款 (contractType 1) or 出运合同请款 (2) opens it on the contract picked, its pay item
        /// 出口预付款 or 货款, paid in cash to the customer; returns the errors shown and the request saved ("" when none).</summary>
        private static List<string> Request(string contract, int contractType, decimal amount, out string request)
        {
            DataTable picked = SQL.GetDataTable("SELECT * FROM jck.v_Contract WHERE 合同ID = " + contract);
            dsCommon.v_ContractDataTable contracts = new dsCommon.v_ContractDataTable();
            contracts.Merge(picked, false, MissingSchemaAction.Ignore);
            // What the picker leaves in RunTime.SelectedContract (internal to the add-in).
            Type selected = typeof(frmBusinessPayEditExport).Assembly.GetType("Galaxy.Client.Garvetor.RunTime+SelectedContract");
            selected.GetField("CompanyID").SetValue(null, picked.Rows[0]["所属公司ID"].ToString());
            selected.GetField("CustomerID").SetValue(null, picked.Rows[0]["客户ID"].ToString());
            selected.GetField("CustomerName").SetValue(null, picked.Rows[0]["客户名称"].ToString());
            selected.GetField("BusinessCategoryID").SetValue(null, picked.Rows[0]["业务类型ID"].ToString());
            selected.GetField("dtContract").SetValue(null, contracts);
            string before = Value("SELECT ISNULL(MAX(bp_BusinessPayID), 0) FROM BusinessPay");
            List<string> errors;
            using (frmBusinessPayEditExport form = new frmBusinessPayEditExport())
            {
                typeof(frmBusinessPayEditExport).GetField("ContractType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, contractType);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                if (contractType == 2) Field<UltraComboEditor>(form, "infoItem").Value = 20;
                Field<UltraComboEditor>(form, "infoPaymentTerm").Value = 3;
                UltraTextEditor payee = Field<UltraTextEditor>(form, "infoPayee");
                payee.Tag = picked.Rows[0]["客户ID"];
                payee.Text = picked.Rows[0]["客户名称"].ToString();
                Field<UltraGrid>(form, "ultGridContract").Rows[0].Cells["付款金额"].Value = amount;
                errors = new List<string>();
                // 垫付: the editor asks whether to go on with the advance; the user says yes (an error is answered alike).
                Answering(f => { errors.Add(f.Text); f.DialogResult = DialogResult.Yes; }, () => Call(form, "SaveData"));
            }
            request = Value("SELECT MAX(bp_BusinessPayID) FROM BusinessPay WHERE bp_BusinessPayID > " + before);
            return errors;
        }

        /// <summary>项目合同请款 saves its request (it failed: jck.p_BusinessPay_InsertExport was missing): an advance of 出口预付款
        /// beyond credit on the project, listed by 出口付款申请.</summary>
        [Fact]
        public void AProjectRequestIsSavedAndListed()
        {
            int customer;
            string agreement = Agreement(out customer);
            string project = Project(agreement, 50000m);
            string request;
            Request(project, 1, 20000m, out request);
            Assert.NotEqual("", request);
            Assert.Equal("61|3|20000|8", string.Join("|", SQL.GetDataTable("SELECT bp_RecPayItemID, bp_BPCategoryID, bp_AmountCNY, bp_BusinessCategoryID FROM BusinessPay WHERE bp_BusinessPayID = "
                + request).Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
            Assert.Equal(project + "|20000", string.Join("|", SQL.GetDataTable("SELECT pd_BusinessID, pd_Amount FROM BusinessPayDetail WHERE pd_BusinessPayID = " + request)
                .Rows.Cast<DataRow>().Single().ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
            using (frmBusinessPayExp list = new frmBusinessPayExp())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == request);
                Assert.Equal("出口预付款", row.Cells["支付项目"].Text);
                Assert.Equal("超授信垫款", row.Cells["付款类型"].Text);
            }
        }

        /// <summary>出运合同请款 on a sale contract with 1,000 of expected refund offers that credit (also in the grid's picker), and a
        /// request it covers is a 退税垫款 whose line spends it; the credit is then gone, and a second request asking it again is
        /// refused.</summary>
        [Fact]
        public void ASaleContractRequestSpendsItsTaxRefundCredit()
        {
            int customer;
            string agreement = Agreement(out customer);
            string sale = Sale(agreement, Project(agreement, 50000m), 30000m);
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.CustomForm (cf_ContractID, cf_HSNo, cf_Currency, cf_Amount) VALUES (" + sale + ", 'TR" + customer + "', 'CNY', 30000)");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpTaxRefund (tr_CompanyID, tr_BatchNo) VALUES (1, 'TR" + customer + "')");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpTaxRefundDetail (td_TRID, td_CFID, td_Amount) SELECT MAX(tr_ID), (SELECT MAX(cf_ID) FROM jck.CustomForm WHERE cf_ContractID = "
                + sale + "), 1000 FROM jck.ExpTaxRefund");
            Func<List<string>> offered = () =>
            {
                using (frmSelectContractTaxRefund picker = new frmSelectContractTaxRefund(true, customer.ToString(), "1"))
                    return Field<UltraGrid>(picker, "ultGrid").Rows.Cast<UltraGridRow>().Select(r => r.Cells["合同ID"].Text + "|" + Convert.ToDecimal(r.Cells["可用退税额度"].Value).ToString("0.##")).ToList();
            };
            Assert.Equal(new[] { sale + "|1000" }, offered());
            string request;
            Assert.Empty(Request(sale, 2, 1000m, out request));
            Assert.Empty(offered());
            Assert.Equal("5", Value("SELECT bp_BPCategoryID FROM BusinessPay WHERE bp_BusinessPayID = " + request));
            Assert.Equal("1000|1000", Value("SELECT CAST(SUM(pd_Amount) AS int) FROM BusinessPayDetail WHERE pd_BusinessPayID = " + request) + "|"
                + Value("SELECT CAST(SUM(pd_TaxRefundAmount) AS int) FROM BusinessPayDetail WHERE pd_BusinessPayID = " + request));
            Assert.Equal(0m, Convert.ToDecimal(Value("SELECT jck.f_GetContractRemainTaxRefund(" + sale + ")")));

            Assert.Contains("使用退税额度不能大于可用退税额度", Assert.ThrowsAny<Exception>(() => SQL.ExecProc2("jck.p_BusinessPay_InsertExport", "",
                "<root><业务类型ID>8</业务类型ID><支出类型>2</支出类型><客户ID>" + customer + "</客户ID><所属公司ID>1</所属公司ID><支付方式ID>3</支付方式ID><支付项目ID>20</支付项目ID><收款人ID>"
                + customer + "</收款人ID><金额>500</金额><合同><合同ID>" + sale + "</合同ID><金额>500</金额><使用退税额度>0</使用退税额度></合同><合同><合同ID>" + sale
                + "</合同ID><金额>0</金额><使用退税额度>500</使用退税额度></合同><垫款金额>500</垫款金额><付款类型ID>5</付款类型ID></root>", ref request)).Message);
        }

        /// <summary>佣金购付汇 (item 111) from a USD application on a settled sale contract of 100,000 CNY with 10,000 USD received at
        /// 700: the commission is held to 5 % of the receipts (3,500 CNY; 600 USD is refused, which 5 % of the contract let pass), and
        /// to the customer's accrual not yet paid, as the settlement reckons it (1,500 does not cover 400 USD, which 5 % of the
        /// settled contract did; 10,000 does).</summary>
        [Fact]
        public void ACommissionIsHeldToItsContractsReceiptsAndTheCustomersAccrual()
        {
            ForeignExchangeTests.UsdRate();
            int customer;
            string agreement = Agreement(out customer);
            string sale = Sale(agreement, Project(agreement, 100000m), 100000m);
            // the errors shown; accepted, the advance's question answered yes
            Func<decimal, bool, List<string>> commission = (usd, accept) =>
            {
                string application = "";
                SQL.ExecProc2("jck.p_AppPayToF_Insert", "", "<root><客户ID>" + customer + "</客户ID><所属公司ID>1</所属公司ID><购汇类别ID>2</购汇类别ID><收款人ID>" + customer
                    + "</收款人ID><货币>USD</货币><金额>" + usd + "</金额><合同><合同ID>" + sale + "</合同ID><金额>" + usd + "</金额></合同></root>", ref application);
                using (var form = new Galaxy.Client.Garvetor.Import.frmAppPayToForeign())
                {
                    form.GetType().GetField("AppPayID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, application);
                    Call(form, "InitEvent");
                    Call(form, "InitForm");
                    Assert.True((bool)Call(form, "LoadData"));
                    Field<UltraComboEditor>(form, "infoRecPayItem").Value = 111;
                    Field<UltraComboEditor>(form, "infoPaymentTerm").Value = 3;
                    Action save = () => Call(form, "SaveData");
                    if (accept) Answering(DialogResult.Yes, save);
                    return accept ? null : LocalEnvironment.RunClosingMessageBoxes(save);
                }
            };
            DBPisces.DB.SqlForNonQuery("UPDATE jck.ExpSaleContract SET sl_SettleConfirmUserID = 1, sl_AccruedExpense = 1500 WHERE sl_ID = " + sale);
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.RecFromFBill (rf_CompanyID, rf_CustomerID, rf_DT, rf_Currency, rf_Amount, rf_Rate, rf_ConfirmUserID) VALUES (1, "
                + customer + ", GETDATE(), 'USD', 10000, 700, 1)");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.RecFromFBillContract (rc_RFID, rc_ContractID, rc_Amount) SELECT MAX(rf_ID), " + sale + ", 10000 FROM jck.RecFromFBill");

            Shown("佣金请款超出收汇5%的限额!", commission(600m, false));
            Shown("当前客户预提的佣金额度不够!", commission(400m, false));
            DBPisces.DB.SqlForNonQuery("UPDATE jck.ExpSaleContract SET sl_AccruedExpense = 10000 WHERE sl_ID = " + sale);
            commission(400m, true);
            Assert.Equal("1", Value("SELECT COUNT(*) FROM BusinessPay WHERE bp_RecPayItemID = 111 AND bp_CustomerID = " + customer));
        }

        /// <summary>合同转移's 撤销转移操作 on a request; returns the errors shown.</summary>
        private static List<string> Cancel(string request)
        {
            using (frmProjectContractTransfer form = new frmProjectContractTransfer())
            {
                typeof(frmProjectContractTransfer).GetField("_BPID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, request);
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "CancelContractTransfer"));
            }
        }

        /// <summary>合同转移 of a paid project request as the dialog runs it: more than is left is refused, 15,000 of 20,000 go to
        /// the sale contract (the project's line keeps 5,000) and 撤销转移操作 brings them back; once its voucher number is written
        /// the transfer is not undone.</summary>
        [Fact]
        public void AProjectRequestIsTransferredToItsSaleContractAndBack()
        {
            int customer;
            string agreement = Agreement(out customer);
            string project = Project(agreement, 50000m);
            string sale = Sale(agreement, project, 30000m);
            string request;
            Request(project, 1, 20000m, out request);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_BusinessPay_Confirm", new[] { "@Action", "@id" }, new[] { "1", request });
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_BusinessPay_CreatePayout", new[] { "@id" }, new[] { request });

            Func<string, decimal, List<string>> transfer = (contract, amount) =>
            {
                using (frmProjectContractTransfer form = new frmProjectContractTransfer())
                {
                    typeof(frmProjectContractTransfer).GetField("_BPID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, request);
                    Call(form, "InitEvent");
                    Call(form, "InitForm");
                    Assert.True((bool)Call(form, "LoadData"));
                    Field<DataSet>(form, "ds").Tables["SaleContracts"].Rows.Add(contract, "", amount);
                    return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                }
            };
            Func<List<string>> cancel = () => Cancel(request);
            Func<string> lines = () => string.Join(",", SQL.GetDataTable("SELECT pd_BusinessID, pd_Amount, pd_IsTransferContract, pd_RecPayItemID FROM BusinessPayDetail WHERE pd_BusinessPayID = "
                + request + " ORDER BY pd_BusinessPayDetailID").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));

            // 25,000 is more than the request (the dialog's check); after 15,000, 6,000 more than the project's line keeps (the procedure's)
            Shown("合同上分配转移金额不能大于付款申请未转移金额!", transfer(sale, 25000m));
            Assert.Empty(transfer(sale, 15000m));
            Assert.Equal(project + "|5000|0|61," + sale + "|15000|1|61", lines());
            Assert.Equal("1", Value("SELECT CAST(bp_ContractTransfer AS int) FROM BusinessPay WHERE bp_BusinessPayID = " + request));
            Shown("合同上分配转移金额不能大于付款申请未转移金额!", transfer(Sale(agreement, project, 10000m), 6000m));

            Assert.Empty(cancel());
            Assert.Equal(project + "|20000|0|61", lines());
            Assert.Equal("0", Value("SELECT CAST(bp_ContractTransfer AS int) FROM BusinessPay WHERE bp_BusinessPayID = " + request));

            Assert.Empty(transfer(sale, 15000m));
            DBPisces.DB.SqlForNonQuery("UPDATE BusinessPay SET VoucherNo = '2612.记.7' WHERE bp_BusinessPayID = " + request);
            Shown("合同转移已做转移凭证, 不能撤销!", cancel());
            Assert.Equal(project + "|5000|0|61," + sale + "|15000|1|61", lines());
        }

        /// <summary>出口付款申请's 转移凭证 after 15,000 of a paid 20,000 project request went to its settled sale contract: the
        /// voucher is written to the ledger and its number to the request, which the list shows as 凭证编号; a second 转移凭证 finds
        /// nothing left and 撤销转移操作 is refused (the number was never written: p_VoucherInfo_Update had no category 100).</summary>
        [Fact]
        public void ATransferVoucherIsNumberedOnTheRequestAndStopsItsCancel()
        {
            int customer;
            string agreement = Agreement(out customer);
            DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (" + customer + ", 'C" + customer + "')");
            string project = Project(agreement, 50000m);
            string sale = Sale(agreement, project, 30000m);
            DBPisces.DB.SqlForNonQuery("UPDATE jck.ExpSaleContract SET sl_SettleConfirmUserID = 1, sl_SettleConfirmDT = GETDATE() WHERE sl_ID = " + sale);
            string request;
            Request(project, 1, 20000m, out request);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_BusinessPay_Confirm", new[] { "@Action", "@id" }, new[] { "1", request });
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_BusinessPay_CreatePayout", new[] { "@id" }, new[] { request });
            SQL.ExecProc2("jck.p_BusinessPay_ProjectContractTransfer", request, "<root><合同><合同ID>" + sale + "</合同ID><金额>15000</金额></合同></root>");

            using (frmBusinessPayExp list = new frmBusinessPayExp())
            {
                Assert.Contains("凭证写入完成", Assert.Single(VoucherTests.Writing(() => { Call(list, "CreateTransVoucher_Exp"); return true; })));
                string number = Value("SELECT VoucherNo FROM BusinessPay WHERE bp_BusinessPayID = " + request);
                Assert.Matches(@"^\d{4}\.\d+\.\d+$", number);
                Assert.Equal(number, Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == request).Cells["凭证编号"].Text);
                Assert.Equal(20000m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT rmb FROM ivoucher WHERE acode = '212103' AND expl = '无主款转合同 #" + request + "'")));
                Assert.Contains("没有需要转移的合同", Assert.Single(VoucherTests.Writing(() => { Call(list, "CreateTransVoucher_Exp"); return true; })));
            }
            Shown("合同转移已做转移凭证, 不能撤销!", Cancel(request));
        }

        /// <summary>进口 合同转移 (付款申请转合同) of a 货款购付汇 request of a 购汇申请 on the customer's placeholder contract (客户合同号
        /// 预付款合同): a contract of another customer is refused, then 3,000 of 8,000 go to his import contract as a transfer line
        /// and the placeholder's line keeps 5,000, the lines 转移凭证 reads (it failed: the procedure was missing); the request is not
        /// marked 合同转移, which export's 转移凭证 takes (it was). 进口付款申请's 转移凭证 then writes the line's voucher number, so a
        /// second finds nothing left and the transfer is not undone (p_VoucherInfo_Update had no category 120). The line's 3,000 USD at
        /// 汇率100 710 is 21,300 CNY (it was 21,000: the stand-in divided the whole decimal rate as an integer, 710 / 100 as 7).</summary>
        [Fact]
        public void AnImportRequestIsTransferredFromItsPlaceholderContract()
        {
            int customer = 600000 + Rnd.Next(300000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'进口客户{0}', N'JK{0}', N'进口{0}')", customer));
            DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (" + customer + ", 'C" + customer + "')");
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT) "
                + "VALUES ({0}, 1, 6, CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 'PC0106', 1, GETDATE())", customer));
            string agreement = Value("SELECT MAX(ag_AgreementID) FROM Agreement WHERE ag_CustomerID = " + customer);
            Func<int, string, string> contract = (owner, customerNo) =>
            {
                DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO jck.Contract (ct_Type, ct_AgreementID, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_CustomerContractNo, "
                    + "ct_Currency, ct_Amount, ct_UserID, ct_ConfirmUserID, ct_CreateDT) VALUES (1, {2}, {0}, 1, 6, GETDATE(), 'JK-{0}-{1}', N'{1}', 'USD', 10000, 1, 1, GETDATE())", owner, customerNo, agreement));
                return Value("SELECT MAX(ct_ID) FROM jck.Contract");
            };
            string placeholder = contract(customer, "预付款合同"), import = contract(customer, "PO-1"), other = contract(1201, "PO-2");
            string application = "", request = "";
            SQL.ExecProc2("jck.p_AppPayToF_Insert", "", "<root><客户ID>" + customer + "</客户ID><所属公司ID>1</所属公司ID><购汇类别ID>2</购汇类别ID><收款人ID>" + customer
                + "</收款人ID><货币>USD</货币><金额>8000</金额><合同><合同ID>" + placeholder + "</合同ID><金额>8000</金额></合同></root>", ref application);
            SQL.ExecProc2("jck.p_BusinessPay_AppPayToForeign", "", "<root><付汇申请ID>" + application + "</付汇申请ID><业务类型ID>6</业务类型ID><客户ID>" + customer
                + "</客户ID><所属公司ID>1</所属公司ID><支付方式ID>1</支付方式ID><货币>USD</货币><金额>8000</金额><汇率100>710</汇率100><金额CNY>56800</金额CNY><收款人ID>" + customer
                + "</收款人ID><支付项目ID>52</支付项目ID><垫款金额CNY>0</垫款金额CNY><付款类型ID>1</付款类型ID></root>", ref request);

            Func<string, string, List<string>> transfer = (target, amount) =>
            {
                using (frmBusinessPayContractTransfer form = new frmBusinessPayContractTransfer())
                {
                    Assert.True((bool)Call(form, "Prepare", new object[] { new[] { request } }));
                    ImportContractTests.Editor(form, "合同ID").Text = target;
                    ImportContractTests.Editor(form, "转移金额").Text = amount;
                    return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                }
            };
            Shown("转移合同须是付款申请客户和业务类型的已确认合同!", transfer(other, "3000"));
            Assert.Empty(transfer(import, "3000"));
            Assert.Equal(import + "|3000", string.Join(",", SQL.GetDataTable("SELECT pd_BusinessID, pd_Amount FROM BusinessPayDetail WHERE pd_IsTransferContract = 1 AND VoucherNo IS NULL "
                + "AND pd_BusinessPayID = " + request).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))))));
            Assert.Equal(5000m, Convert.ToDecimal(Value("SELECT pd_Amount FROM BusinessPayDetail INNER JOIN jck.Contract ON pd_BusinessID = ct_ID WHERE pd_BusinessPayID = "
                + request + " AND ct_CustomerContractNo = '预付款合同'")));
            Assert.Equal("0", Value("SELECT CAST(bp_ContractTransfer AS int) FROM BusinessPay WHERE bp_BusinessPayID = " + request));

            using (frmBusinessPayImp list = new frmBusinessPayImp())
            {
                Assert.Contains("凭证写入完成", Assert.Single(VoucherTests.Writing(() => { Call(list, "CreateTransVoucher_Imp"); return true; })));
                Assert.Contains("没有需要做财务转移凭证的记录", Assert.Single(VoucherTests.Writing(() => { Call(list, "CreateTransVoucher_Imp"); return true; })));
            }
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", Value("SELECT VoucherNo FROM BusinessPayDetail WHERE pd_IsTransferContract = 1 AND pd_BusinessPayID = " + request));
            Assert.Equal(3000m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT fcy FROM ivoucher WHERE acode = '212102' AND fcy > 0 AND expl = '无主款转合同 #" + request + "'")));
            Assert.Equal(21300m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT rmb FROM ivoucher WHERE acode = '212102' AND fcy > 0 AND expl = '无主款转合同 #" + request + "'")));
            Shown("合同转移已做转移凭证, 不能撤销!", Cancel(request));
        }
    }
}
