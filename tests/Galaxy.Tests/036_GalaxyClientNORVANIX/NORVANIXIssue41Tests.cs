using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Issue 41's jobs of 036: certificate lines, the stock detail and its export, the ESW inbound screen, the IKEA role.</summary>
    public partial class NORVANIXTests
    {
        /// <summary>Answers a save-file dialog with the file.</summary>
        private static void SavingAs(string strFile, Action action)
        {
            Answering(f =>
            {
                FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                ((FileDialog)owner.GetValue(f)).FileName = strFile;
                f.DialogResult = DialogResult.OK;
            }, action);
        }
    }
}
