/*
 * Opens the consult-agreement editor through its setup methods, fills in the customer and company,
 * and types digits into a date editor through its key handler. It then saves and reopens the saved
 * agreement to read the date back. Open sets AgreementID and runs InitForm, InitEvent and LoadData
 * in that order, and an empty ID opens a new agreement. The second test shows the form and focuses
 * another field, then sends a mouse-down on the start date before the keys.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Pisces.Agreement.Consult;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPisces
{
    /// <summary>Galaxy.Client.Pisces's 综合咨询协议 with its end date typed into the blank date field.</summary>
    [Collection("Client environment")]
    public class AgreementDateTests : IClassFixture<AdministrationEnvironment>
    {
        private static frmAgreementConsultEdit Open(string id)
        {
            frmAgreementConsultEdit edit = new frmAgreementConsultEdit();
            // AgreementID is set by reflection before any of the setup calls run.
            typeof(frmAgreementConsultEdit).GetField("AgreementID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(edit, id);
            Call(edit, "InitForm");
            Call(edit, "InitEvent");
            // Open fails the test at once if LoadData does not return true.
            Assert.True((bool)Call(edit, "LoadData"));
            return edit;
        }

        [Fact]
        public void AConsultAgreementKeepsTheEndDateTypedIntoItsBlankField()
        {
            frmAgreementConsultEdit edit = Open("");
            Field<UltraTextEditor>(edit, "infoCustomer").GXSetValue("布拉雷维测试客户", "8001");
            Field<UltraTextEditor>(edit, "infoCompany").GXSetValue("示例甲公司", "1");
            UltraDateTimeEditor end = Field<UltraDateTimeEditor>(edit, "infoEndDate");
            // For a new agreement the end field starts empty.
            Assert.Null(end.Value);
            foreach (char key in "20991231")
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(end, new object[] { new KeyPressEventArgs(key) });
            // btnSave is invoked as a method, and any box it shows is answered OK.
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            // Reopening by outID reads the date from storage, not from the form still in memory.
            Assert.Equal(new DateTime(2099, 12, 31), Field<UltraDateTimeEditor>(Open(edit.outID), "infoEndDate").Value);
        }

        [Fact]
        public void AClickGivesTheStartDateTheKeysTypedOverItsDate()
        {
            frmAgreementConsultEdit edit = Open("");
            Field<UltraTextEditor>(edit, "infoCustomer").GXSetValue("布拉雷维测试客户", "8001");
            Field<UltraTextEditor>(edit, "infoCompany").GXSetValue("示例甲公司", "1");
            UltraDateTimeEditor start = Field<UltraDateTimeEditor>(edit, "infoBeginDate"), end = Field<UltraDateTimeEditor>(edit, "infoEndDate");
            // The end date is set directly, so only the start date is typed.
            end.Value = new DateTime(2099, 12, 31);
            edit.Show();
            // Focus goes to another field first, so that the click is what brings focus to the
            // start date.
            Field<UltraTextEditor>(edit, "infoCustomerNo").Focus();
            Application.DoEvents();
            // the click on the year, as the mouse gives it
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, start.Height / 2, 0) });
            Application.DoEvents();
            Assert.True(start.Focused);
            foreach (char key in "20270301")
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { new KeyPressEventArgs(key) });
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            // The form is closed after the save; outID is still read afterwards to reopen the
            // agreement.
            edit.Close();

            Assert.Equal(new DateTime(2027, 3, 1), Field<UltraDateTimeEditor>(Open(edit.outID), "infoBeginDate").Value);
        }
    }
}
