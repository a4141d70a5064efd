using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy.Client.Garvetor;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>出口付款申请 as the administrator, each test on a customer of its own with a confirmed 出口自营 agreement: the
    /// contract pickers of its 项目合同请款 and 出运合同请款.</summary>
    [Collection("011 environment")]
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
    }
}
