/*
 * Opens the 产品预归类 editor for product 1001, types a structure description, and saves it. It then
 * reads wms.Product to confirm the text was stored. Any other form that appears along the way is
 * collected as a message and closed with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.Consult;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.NebulaCommon
{
    /// <summary>产品预归类's editor (Consult.frmYuGuiLeiEdit) on the seeded product 1001, as the administrator.</summary>
    [Collection("Client environment")]
    public class YuGuiLeiTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Saved without opening the 通关信息 tab, whose expiry date the product has.</summary>
        [Fact]
        public void AProductsClassificationIsSavedWithoutOpeningItsCustomsTab()
        {
            List<string> messages = new List<string>();
            Answering(form =>
            {
                if (!(form is frmYuGuiLeiEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    // Only infoJieGouYuanLi is changed; the 通关信息 tab is never touched before
                    // SaveData.
                    Field<UltraTextEditor>(form, "infoJieGouYuanLi").Text = "按键输入, 屏幕显示";
                    Call(form, "SaveData");
                    // If the save did not close the editor with OK, Cancel closes it so ShowForm
                    // returns.
                    if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                }));
            }, () => new frmYuGuiLeiEdit().ShowForm("1001"));
            Assert.Empty(messages);
            // The value is read back from the pd_Structure column, so the check is on what the
            // database holds, not on the form.
            Assert.Equal("按键输入, 屏幕显示", DBNebula.GetDataTable("select pd_Structure from wms.Product where pd_ProductID = 1001").Rows[0][0]);
        }
    }
}
