/*
 * Two UI tests drive the consulting settlement forms and check the rows that appear in their
 * listing views. Each test inserts its own Customer row under a random ID. It then fills the
 * form's Fields dictionary, reached through Field, with that customer, company 1 and department 1,
 * and calls the form's Save. The pre-classification test saves on the helper form directly. The
 * other test goes through the list screen's btnNew and fills the edit dialog that opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>
    /// 咨询服务结算记录-预归类's 新增 > 手工录入 (frmBusinessRecYuguileiCreateHelperC): a pre-classification settlement typed by hand.
    /// </summary>
    [Collection("Client environment")]
    public class AriesYuguileiManualTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ASettlementEnteredByHandIsListedAsAPreClassificationOne()
        {
            // Next(500000) returns 0..499999, so the ID falls in 400000..899999; the same number
            // later filters the view query.
            int customer = 400000 + new Random().Next(500000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_ShortName) VALUES ({0}, N'手工客户{0}', N'手工{0}')", customer));
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperC form = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperC())
            {
                Dictionary<string, UltraTextEditor> fields = Field<Dictionary<string, UltraTextEditor>>(form, "Fields");
                // The shown text matches the cm_FullName inserted above, and the customer ID is
                // passed as the second value.
                fields["CustomerID"].GXSetValue("手工客户" + customer, customer.ToString());
                fields["CompanyID"].GXSetValue("Galaxy", "1");
                fields["DeptID"].GXSetValue("Administration", "1");
                fields["Desc"].Text = "预归类咨询服务费";
                // Save runs first with 0 and then with 1200. The query below uses Single, so the
                // zero attempt must leave no row, and the form must end with OK after the 1200
                // save.
                foreach (string amount in new[] { "0", "1200" })
                {
                    fields["Amount"].Text = amount;
                    Answering(DialogResult.OK, () => Call(form, "Save"));
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            DataRow row = SQL.GetDataTable(string.Format("select * from v_BusinessRecConsult_Yuguilei where 客户ID={0}", customer)).Rows.Cast<DataRow>().Single();
            Assert.Equal(1200m, Convert.ToDecimal(row["结算金额"]));
        }

        /// <summary>咨询服务结算记录-其他's 新增 saves a settlement of its own category (12), listed by the screen.</summary>
        [Fact]
        public void TheOtherConsultingListsNewSettlementIsSavedAndListed()
        {
            int customer = 400000 + new Random().Next(500000);
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_ShortName) VALUES ({0}, N'咨询客户{0}', N'咨询{0}')", customer));
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecOther list = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecOther())
            {
                // The handler gets each form shown while btnNew runs with an empty argument. The
                // edit form is filled as in the first test, but with amount 212.
                Answering(form =>
                {
                    // Dialogs other than frmBusinessRecEdit are closed with OK so btnNew can carry
                    // on; only the edit form is filled and saved.
                    if (!(form is Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecEdit)) { form.DialogResult = DialogResult.OK; return; }
                    Dictionary<string, UltraTextEditor> fields = Field<Dictionary<string, UltraTextEditor>>(form, "Fields");
                    fields["CustomerID"].GXSetValue("咨询客户" + customer, customer.ToString());
                    fields["CompanyID"].GXSetValue("Galaxy", "1");
                    fields["DeptID"].GXSetValue("Administration", "1");
                    fields["Amount"].Text = "212";
                    fields["Desc"].Text = "咨询服务费";
                    Call(form, "Save");
                }, () => Call(list, "btnNew", ""));
            }
            DataRow row = SQL.GetDataTable(string.Format("select * from v_BusinessRecConsult_Other where 客户ID={0}", customer)).Rows.Cast<DataRow>().Single();
            Assert.Equal(212m, Convert.ToDecimal(row["结算金额"]));
        }
    }
}
