/*
 * Drives the Dalvolio FA and Others product editors on the Pisces catalog's cnl schema. OpenFA
 * prepares an editor as the real opening path does: it sets the private id ("" for a new product),
 * runs InitForm then LoadData with message boxes closed, and requires that none appeared and that
 * loading succeeded. Tests fill editor fields, look up the customs info from the HS code and save.
 * They then reopen the saved product by the id in outID to check what the database kept.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Dalvolio.Base;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDalvolio
{
    /// <summary>Galaxy.Client.Dalvolio's job through its own editors' code, on the cnl schema of the Pisces catalog (db/Pisces), as the administrator.</summary>
    [Collection("Client environment")]
    public class DalvolioTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>An FA product editor as ShowForm prepares it, for a new product ("") or the product with the id.</summary>
        private static frmProductFAEdit OpenFA(string id)
        {
            frmProductFAEdit form = new frmProductFAEdit();
            // Set by reflection because the field is private; it has to be in place before
            // InitForm and LoadData are called.
            typeof(frmProductFAEdit).GetField("id", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, id);
            bool loaded = false;
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() =>
            {
                Call(form, "InitForm");
                // LoadData reports success as a bool, checked once the message boxes are known to
                // be none.
                loaded = (bool)Call(form, "LoadData");
            }));
            Assert.True(loaded);
            return form;
        }

        [Fact]
        public void AnFAProductTakesItsCustomsInfoFromItsHSCodeAndIsSavedInItsLine()
        {
            frmProductFAEdit form = OpenFA("");
            Field<UltraTextEditor>(form, "infoItemCode").Value = "FA-0002";
            Field<UltraTextEditor>(form, "infoDescriptionCH").Value = "女式针织裙";
            Field<UltraTextEditor>(form, "infoCusDef1").Value = "KIDS";
            // The HS code is typed with spaces around it; the duty rate 14 must still be found.
            Field<UltraTextEditor>(form, "infoHSCode").Value = " 6106100000 ";
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "LoadCustomInfo")));
            Assert.Equal(14.0, Convert.ToDouble(Field<UltraNumericEditor>(form, "infoCMDutyRate").Value));
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // outID holds the id the save gave the new product; reopening it reads the stored
            // values back.
            frmProductFAEdit saved = OpenFA(form.outID);
            Assert.Equal("女式针织裙", Field<UltraTextEditor>(saved, "infoDescriptionCH").Value);
            Assert.Equal("KIDS", Field<UltraTextEditor>(saved, "infoCusDef1").Value);
            // The control code A was never typed; it came with the HS code's customs info.
            Assert.Equal("A", Field<UltraTextEditor>(saved, "infoCMControlCode").Text);
        }

        [Fact]
        public void AnOthersProductKeepsTheCustomsControlCodeOfItsHSCode()
        {
            frmProductOthersEdit form = new frmProductOthersEdit();
            // The Others editor is opened for a new product with its id left unset, with no
            // message box allowed.
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => { Call(form, "InitForm"); Call(form, "LoadData"); }));
            Field<UltraTextEditor>(form, "infoItemCode").Value = "OT-0001";
            Field<UltraTextEditor>(form, "infoDescriptionCH").Value = "杂项";
            Field<UltraTextEditor>(form, "infoHSCode").Value = "61061000";
            // FillCustomInfo is this editor's lookup from the HS code, run before saving.
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => { Call(form, "FillCustomInfo"); Call(form, "SaveData"); }));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            frmProductOthersEdit saved = new frmProductOthersEdit();
            typeof(frmProductOthersEdit).GetField("id", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(saved, form.outID);
            Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => { Call(saved, "InitForm"); Call(saved, "LoadData"); }));
            Assert.Equal("A", Field<UltraTextEditor>(saved, "infoCMControlCode").Text);
        }

        [Fact]
        public void APriceWithoutItsCurrencyIsRefused()
        {
            // Seeded product 1 gets a price with no currency; the refusal's message box is
            // answered OK, and the dialog result must not become OK.
            frmProductFAEdit form = OpenFA("1");
            Field<UltraNumericEditor>(form, "infoCIFPrice").Value = 12.5;
            Field<UltraComboEditor>(form, "infoCIFPriceCurrency").Value = null;
            Answering(DialogResult.OK, () => Call(form, "SaveData"));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
    }
}
