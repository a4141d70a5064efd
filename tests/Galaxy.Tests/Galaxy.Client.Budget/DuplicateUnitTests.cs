using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Galaxy.Client.Budget.BaseSetting;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBudget
{
    [Collection("Client environment")]
    public class DuplicateUnitTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// 预算单位管理 新增 with the seeded code B01: the server's refusal is shown on the windows' thread (a box on the
        /// request's own thread killed Mono's client at the next key), and the dialog stays open.
        /// </summary>
        [Fact]
        public void AUnitWithACodeInUseIsRefusedInABoxOfTheWindowsThread()
        {
            frmAddOrganization form = new frmAddOrganization();
            Field<TextBox>(form, "txtOrganizationCode").Text = "B01";
            Field<TextBox>(form, "txtOrganizationCaption").Text = "重复单位";
            Thread windows = Thread.CurrentThread;
            List<bool> onWindowsThread = new List<bool>();
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                Answering(box => { onWindowsThread.Add(Thread.CurrentThread == windows); box.DialogResult = DialogResult.OK; },
                    () => Call(form, "btnSave_Click", null, EventArgs.Empty));
            }
            finally
            {
                LogManagement.LogWrited -= onLog;
            }
            Assert.Equal(new[] { true }, onWindowsThread);
            Assert.Contains(errors, e => e.Contains("单位编号已存在"));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
    }
}
