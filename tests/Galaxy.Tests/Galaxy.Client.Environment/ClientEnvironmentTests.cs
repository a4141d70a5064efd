using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Tests.ServerEnvironment;
using Xunit;

[assembly: Galaxy.Tests.ClientEnvironment.LocalEnvironment.FinalizeBetweenTests]

namespace Galaxy.Tests.ClientEnvironment
{
    /// <summary>
    /// Galaxy.Client.Environment keeps its environment in statics and prepares it once a process: a local-server Config.gxd
    /// in the add-in folder, the server modules (Galaxy.Server.Environment and the server stand-ins the tests reference) in
    /// the sibling Server folder where AppHandler loads them, and the SQL Server stand-in they talk to.
    /// </summary>
    public class LocalEnvironment : IDisposable
    {
        private readonly string _serverPath;
        private readonly SqlServerFixture _sqlServer = new SqlServerFixture();
        private readonly System.Threading.Timer _watchdog;
        private readonly Dictionary<Form, DateTime> _modalSeen = new Dictionary<Form, DateTime>();

        public LocalEnvironment()
        {
            // CodeBase, as EnvironmentManagement reads it: the test runner loads shadow copies.
            string addinPath = Path.GetDirectoryName(new Uri(typeof(EnvironmentManagement).Assembly.CodeBase).LocalPath);
            File.WriteAllText(Path.Combine(addinPath, "Galaxy.Tests.Environment.gxd"),
                "<Values><item key=\"LOCAL.SERVER.ENABLED\">true</item><item key=\"LOCAL.SERVER.ADDRESS\">127.0.0.1:8000</item><item key=\"LOG.FILE.LEVEL\">0</item></Values>");
            _serverPath = Path.Combine(Directory.GetParent(addinPath).FullName, "Server");
            Directory.CreateDirectory(_serverPath);
            foreach (string dll in Directory.GetFiles(addinPath, "Galaxy.Server.*.dll"))
                File.Copy(dll, Path.Combine(_serverPath, Path.GetFileName(dll)), true);
            ApplicationManagement.PrepareStartEnvironment("Galaxy.Tests.Environment.gxd");
            AddStatusStrip();
            // A modal window that no test answers would stall the whole run: after 20 seconds it is closed and its text
            // written out, so the test fails with the message instead.
            _watchdog = new System.Threading.Timer(delegate { CloseStalledModals(); }, null, 5000, 5000);
        }

        /// <summary>
        /// Mono's finalizer thread frees what the collector finds (the fonts, images and graphics of forms left undisposed)
        /// through GDI+, and GDI+ freeing beside a test's own drawing corrupted the heap ("double free or corruption").
        /// So while a test runs the finalizer thread waits, and what it was given is finalized after the test, when no window draws.
        /// Work that waits on a finalizer (a web response left open holds its connection) goes on after 5 seconds.
        /// </summary>
        [AttributeUsage(AttributeTargets.Assembly)]
        public sealed class FinalizeBetweenTestsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
        {
            private static readonly System.Threading.ManualResetEvent _between = new System.Threading.ManualResetEvent(true);

            public override void Before(MethodInfo methodUnderTest)
            {
                _between.Reset();
                System.Threading.ManualResetEvent parked = new System.Threading.ManualResetEvent(false);
                Park(parked);
                DateTime start = DateTime.Now;
                while (!parked.WaitOne(10) && DateTime.Now - start < TimeSpan.FromSeconds(5)) GC.Collect();
            }

            public override void After(MethodInfo methodUnderTest)
            {
                _between.Set();
                // A finalized object lets go of the objects it held only at the next collection.
                for (int i = 0; i < 3; i++)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }

            private static void Park(System.Threading.ManualResetEvent parked)
            {
                new FinalizerThreadPark(parked);
            }

            private sealed class FinalizerThreadPark
            {
                private readonly System.Threading.ManualResetEvent _parked;

                public FinalizerThreadPark(System.Threading.ManualResetEvent parked) { _parked = parked; }

                ~FinalizerThreadPark()
                {
                    _parked.Set();
                    _between.WaitOne(TimeSpan.FromSeconds(5));
                }
            }
        }

        private void CloseStalledModals()
        {
            List<Form> open;
            try { open = new List<Form>(FormsOpen()); }
            catch (InvalidOperationException) { return; }
            lock (_modalSeen)
            {
                foreach (Form form in open)
                {
                    if (!form.Modal || IsRequestWindow(form)) continue;
                    if (!_modalSeen.ContainsKey(form)) { _modalSeen[form] = DateTime.Now; continue; }
                    if (DateTime.Now - _modalSeen[form] < TimeSpan.FromSeconds(20)) continue;
                    _modalSeen.Remove(form);
                    Console.WriteLine("Closed a stalled window: " + form.Text + " " + string.Join(" ", ControlTexts(form)));
                    form.BeginInvoke(new MethodInvoker(form.Close));
                }
            }
        }

        private static IEnumerable<string> ControlTexts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child.Text;
                foreach (string text in ControlTexts(child)) yield return text;
            }
        }

        /// <summary>Lists report their row counts in the main window's status bar; this one stands in for it.</summary>
        public static void AddStatusStrip()
        {
            StatusStrip status = new StatusStrip();
            status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
            FormManagement.AddMainFormStatus(status);
        }

        public void Dispose()
        {
            _watchdog.Dispose();
            UserManagement.Logout(false);
            Directory.Delete(_serverPath, true);
            _sqlServer.Dispose();
        }

        /// <summary>
        /// Runs the action on the calling thread while a timer closes every message box it opens;
        /// returns the errors written to the log meanwhile (ReportError logs what it showed).
        /// A window still open after 15 seconds (a request window too) is closed and the test fails.
        /// </summary>
        public static List<string> RunClosingMessageBoxes(Action action)
        {
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            DateTime start = DateTime.Now;
            List<string> stalled = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in new List<Form>(FormsOpen()))
                    {
                        if (!form.Modal) continue;
                        if (DateTime.Now - start > TimeSpan.FromSeconds(15)) { stalled.Add(form.GetType().Name + " " + form.Text); OnItsThread(form, f => f.DialogResult = DialogResult.Cancel); }
                        else if (!IsRequestWindow(form)) OnItsThread(form, f => f.Close());
                    }
                };
                LogManagement.LogWrited += onLog;
                timer.Start();
                try { action(); }
                finally
                {
                    timer.Stop();
                    LogManagement.LogWrited -= onLog;
                }
            }
            Assert.False(stalled.Count > 0, "a window was left open: " + string.Join(", ", stalled) + " " + string.Join(" ", errors));
            return errors;
        }

        /// <summary>
        /// The wait windows of a request, and a progress window while its work runs, close themselves when it ends; closing
        /// one early fails the request, or lets the test go on while the work still runs.
        /// </summary>
        public static bool IsRequestWindow(Form form)
        {
            return form is RequestForm || form is Request2Form || form is FileRequestForm
                || form is Galaxy.Client.Environment.Common.frmProgressBarForm && !ProgressEnded(form, "_isFinished") && !ProgressEnded(form, "_isError");
        }

        private static bool ProgressEnded(Form form, string strField)
        {
            return (bool)typeof(Galaxy.Client.Environment.Common.frmProgressBarForm).GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Answers a window on the thread that shows it: a request reports its failure in a message box of its own thread.
        /// </summary>
        private static void OnItsThread(Form form, Action<Form> answer)
        {
            if (form.InvokeRequired) form.BeginInvoke(new MethodInvoker(() => answer(form)));
            else answer(form);
        }

        /// <summary>
        /// Runs the action while a timer hands every modal window it opens, but the request windows, to the answer;
        /// a window left open 15 seconds (a request window too) is closed and the test fails.
        /// </summary>
        public static void Answering(Action<Form> answer, Action action)
        {
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            LogManagement.LogWrited += onLog;
            DateTime start = DateTime.Now;
            List<string> stalled = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in new List<Form>(FormsOpen()))
                    {
                        if (!form.Modal) continue;
                        if (DateTime.Now - start > TimeSpan.FromSeconds(15)) { stalled.Add(form.GetType().Name + " " + form.Text); OnItsThread(form, f => f.DialogResult = DialogResult.Cancel); }
                        else if (!IsRequestWindow(form)) OnItsThread(form, answer);
                    }
                };
                timer.Start();
                try { action(); }
                finally
                {
                    timer.Stop();
                    LogManagement.LogWrited -= onLog;
                }
            }
            Assert.False(stalled.Count > 0, "a window was left open: " + string.Join(", ", stalled) + " " + string.Join(" ", errors));
        }

        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        /// <summary>Gives the window the keyboard focus of the display, as the user's click or a window manager does.</summary>
        public static void FocusWindow(Form form)
        {
            IntPtr display = (IntPtr)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
        }

        /// <summary>Tells whether a request window got a message, that is, was shown.</summary>
        public sealed class RequestWindowWatch : IMessageFilter, IDisposable
        {
            public bool Shown { get; private set; }

            /// <summary>The last request window shown.</summary>
            public Form Window { get; private set; }

            public RequestWindowWatch() { Application.AddMessageFilter(this); }

            public bool PreFilterMessage(ref Message m)
            {
                Shown |= Control.FromHandle(m.HWnd) is RequestForm;
                // Any message of its loop: a quick request's window may end before one of its own comes.
                foreach (Form form in FormsOpen()) if (IsRequestWindow(form)) Window = form;
                return false;
            }

            public void Dispose() { Application.RemoveMessageFilter(this); }
        }

        private static IEnumerable<Form> FormsOpen()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }
    }

    [CollectionDefinition("Client environment", DisableParallelization = true)]
    public class LocalEnvironmentCollection : ICollectionFixture<LocalEnvironment>
    {
    }

    [Collection("Client environment")]
    public class ApplicationManagementTests
    {
        [Fact]
        public void ApplicationCommandsSetTheRunFlags()
        {
            ValueHelperFlags(false);
            ApplicationManagement.ExecuteCommand("cmd://Application/Logout");
            Assert.True(EnvironmentManagement.RuntimeValue.GetValue("isReloadSystem", false));
            // The whole command is lower-cased, so the module and method names ignore case.
            ApplicationManagement.ExecuteCommand("CMD://APPLICATION/EXIT");
            Assert.True(EnvironmentManagement.RuntimeValue.GetValue("isExitSystem", false));
            ValueHelperFlags(false);
        }

        [Fact]
        public void OpenFormOfAnUnknownFormReportsTheError()
        {
            List<string> errors = LocalEnvironment.RunClosingMessageBoxes(() =>
                ApplicationManagement.ExecuteCommand("cmd://Application/OpenForm?formname=Galaxy.Client.NoSuchModule.frmNoSuchForm"));
            Assert.Contains(errors, e => e.StartsWith("打开子窗体时失败"));
        }

        [Fact]
        public void TheDocumentedCommandFormIsRead()
        {
            var command = new Galaxy.Client.Environment.Base.CommandHelper("cmd://CmdCenter/Login/?userName=demouser&isReadOld=0");
            Assert.Equal("login", command.MethodName);
            Assert.Equal("demouser", command.GetParameterValue("username"));
        }

        private static void ValueHelperFlags(bool value)
        {
            EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", value);
            EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", value);
        }
    }

    [Collection("Client environment")]
    public class MenuManagementTests
    {
        [Fact]
        public void ItemsNeedThePermissionOfTheirNameAndGroupsShowWhenAnItemShows()
        {
            DataTable permissions = new DataTable("v_User_Permission");
            permissions.Columns.Add("PermissionCode");
            permissions.Columns.Add("PermissionName");
            permissions.Rows.Add("test.menu.granted", "granted");
            EnvironmentManagement.RuntimeValue.SetValue("UserPermissions", permissions, 30);
            Assert.Equal(UserType.NormalUser, UserManagement.CurrentUser.UserType);

            string xml = "<Menu>" +
                "<Menu Name=\"Test.Menu.GroupA\" Caption=\"A\">" +
                "<Menu Name=\"Test.Menu.Granted\" Caption=\"granted\" Command=\"cmd://Application/ClearCache\" />" +
                "<Menu Name=\"Test.Menu.Denied\" Caption=\"denied\" Command=\"cmd://Application/ClearCache\" />" +
                "</Menu>" +
                "<Menu Name=\"Test.Menu.GroupB\" Caption=\"B\">" +
                "<Menu Name=\"Test.Menu.Denied2\" Caption=\"denied\" Command=\"cmd://Application/ClearCache\" />" +
                "<Menu Name=\"Test.Menu.Global\" Caption=\"global\" IsGlobal=\"true\" BeginGroup=\"true\" />" +
                "</Menu>" +
                "<Menu Name=\"Test.Menu.GroupC\" Caption=\"C\">" +
                "<Menu Name=\"Test.Menu.Denied3\" Caption=\"denied\" Command=\"cmd://Application/ClearCache\" />" +
                "</Menu>" +
                "</Menu>";
            MenuManagement.RegisterMenu("Test.Menu.Permissions", "Test", new MemoryStream(Encoding.UTF8.GetBytes(xml)), true);

            GalaxyMenuItem[] groups = MenuManagement.GetMenu("test.menu.permissions").SubMenuItems();
            Assert.Equal(3, groups.Length);
            Assert.True(groups[0].Visible);
            Assert.True(groups[0].SubMenuItems()[0].Visible);
            Assert.False(groups[0].SubMenuItems()[1].Visible);
            Assert.True(groups[1].Visible);
            Assert.True(groups[1].SubMenuItems()[1].Visible);
            Assert.True(groups[1].SubMenuItems()[1].IsBeginGroup);
            Assert.False(groups[2].Visible);
        }
    }

    [Collection("Client environment")]
    public class AppHandlerTests
    {
        [Fact]
        public void LocalServerDispatchesToTheServerDllAndRepliesErrorForAnUnknownMethod()
        {
            string response;
            Assert.True(RequestManagement.SendRequest(out response, "test", "Galaxy.Server.Environment.EnvironmentInitialize.GetServerDatetime", "", false), response);
            Assert.True(DateTime.TryParse(response, out _));

            Assert.False(RequestManagement.SendRequest(out response, "test", "Galaxy.Server.Environment.EnvironmentInitialize.NoSuchMethod", "", false));
            Assert.StartsWith("Server cann't support method", response);
        }

        [Fact]
        public void ADialogRequestDisposesItsWaitWindow()
        {
            // A wait window left to the collector was finalized, and Mono laid its owner out again on its freed image.
            using (LocalEnvironment.RequestWindowWatch watch = new LocalEnvironment.RequestWindowWatch())
            {
                // A request that ends before its window's loop passes a message on is not seen: it is sent again.
                for (int i = 0; i < 5 && watch.Window == null; i++)
                    Assert.True(RequestManagement.SendRequest(out string response, "test", "Galaxy.Server.Environment.EnvironmentInitialize.GetServerDatetime", "", true), response);
                Assert.True(watch.Window.IsDisposed);
            }
        }

        [Fact]
        public void ARequestTheServerRefusesFromADialogShowsItsMessageAndItsWaitWindowCloses()
        {
            bool isSuccess = true;
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                using (Form dialog = new Form())
                {
                    // The dialog that sends the request has the focus; the error box comes from the request's own thread.
                    dialog.Shown += delegate
                    {
                        LocalEnvironment.FocusWindow(dialog);
                        dialog.BeginInvoke(new MethodInvoker(delegate
                        {
                            isSuccess = RequestManagement.SendRequest(out string response, "test", "Galaxy.Server.Environment.EnvironmentInitialize.NoSuchMethod", "", true);
                            dialog.DialogResult = DialogResult.OK;
                        }));
                    };
                    LocalEnvironment.Answering(form =>
                    {
                        if (form != dialog) form.DialogResult = DialogResult.OK;
                    }, () => dialog.ShowDialog());
                }
            }
            finally
            {
                LogManagement.LogWrited -= onLog;
            }
            Assert.False(isSuccess);
            Assert.Contains(errors, e => e.StartsWith("Server cann't support method"));
        }
    }

    [Collection("Client environment")]
    public class MessageServerTests
    {
        public class MessageServerStandIn : MarshalByRefObject, Galaxy.Base.Interface.IMessageBody
        {
            public void SendMsg(Galaxy.Base.Common.MessageItem Item) { }
            public void AddEvent(Galaxy.Base.Common.MessageEventBody meBody) { }
            public void RemoveEvent(Galaxy.Base.Common.MessageEventBody meBody) { }
        }

        [Fact]
        public void TheMessageChannelTakesTheServersMessagesButNoDelegateFromAPeer()
        {
            // The stand-in server is reached over the local server's IPC channel.
            RequestManagement.RemotingConnect(RequestManagement.GetRemotingUrl());
            System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(typeof(MessageServerStandIn), "GalaxyMessage", System.Runtime.Remoting.WellKnownObjectMode.Singleton);
            EnvironmentManagement.MessageServerAddress = "ipc://127.0.0.1:8000/GalaxyMessage";
            Galaxy.Base.Common.MessageEvent messageEvent = new Galaxy.Base.Common.MessageEvent();
            Galaxy.Base.Common.MessageEventBody meBody = new Galaxy.Base.Common.MessageEventBody { receiveEvent = messageEvent.OnReceive };
            List<Galaxy.Base.Common.MessageItem> received = new List<Galaxy.Base.Common.MessageItem>();
            messageEvent.ReceiveMsg += received.Add;
            RequestManagement.ConnectMessageServer(meBody);
            try
            {
                // A peer on the message channel, as the message server calls back.
                var channel = (System.Runtime.Remoting.Channels.IChannelReceiver)System.Runtime.Remoting.Channels.ChannelServices.GetChannel("TcpMessage");
                string url = ((System.Runtime.Remoting.Channels.ChannelDataStore)channel.ChannelData).ChannelUris[0] + "/" + System.Runtime.Remoting.RemotingServices.GetObjectUri(messageEvent).TrimStart('/');
                var peer = (Galaxy.Base.Common.MessageEvent)System.Runtime.Remoting.RemotingServices.Connect(typeof(Galaxy.Base.Common.MessageEvent), url);
                peer.OnReceive(new Galaxy.Base.Common.MessageItem { Caption = "hello" });
                Assert.Equal("hello", Assert.Single(received).Caption);
                // A delegate, as an event subscription carries, is not taken in.
                Assert.ThrowsAny<Exception>(() => peer.ReceiveMsg += Ignore);
            }
            finally
            {
                RequestManagement.DisconnectMessageServer(meBody);
                EnvironmentManagement.MessageServerAddress = "";
            }
        }

        private static void Ignore(Galaxy.Base.Common.MessageItem Item) { }
    }

    [Collection("Client environment")]
    public class ToolsManagementTests
    {
        [Fact]
        public void OpeningAFileWithAReplacedCharacterKeepsItAndTheFileUnderThePlainName()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(folder + "\\report(1).txt", "mine");
                File.WriteAllText(folder + "\\report_1_.txt", "other");
                // There is no cmd.exe here, so the opening itself fails and is reported.
                LocalEnvironment.RunClosingMessageBoxes(() => ToolsManagement.ExecuteFile(folder + "\\report(1).txt"));
                Assert.Equal("mine", File.ReadAllText(folder + "\\report(1).txt"));
                Assert.Equal("other", File.ReadAllText(folder + "\\report_1_.txt"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [Collection("Client environment")]
    public class UpdateManagementTests
    {
        [Fact]
        public void AnUpdateWhoseConnectionBreaksMidDownloadKeepsTheFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The update server sends part of each file and closes the connection.
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (System.Net.Sockets.TcpClient client = listener.AcceptTcpClient())
                        {
                            System.Net.Sockets.NetworkStream stream = client.GetStream();
                            byte[] buffer = new byte[4096];
                            string request = "";
                            for (int read = -1; read != 0 && !request.Contains("\r\n\r\n"); request += Encoding.ASCII.GetString(buffer, 0, read))
                                read = stream.Read(buffer, 0, buffer.Length);
                            byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100000\r\nConnection: close\r\n\r\npart");
                            stream.Write(response, 0, response.Length);
                        }
                    }
                }
                // Until the listener stops.
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            try
            {
                System.Collections.Hashtable updateList = new System.Collections.Hashtable();
                for (int i = 0; i < 2; i++)
                {
                    File.WriteAllText(folder + "\\module" + i + ".dll", "working");
                    updateList.Add(i, new UpdateItem { Caption = "module" + i, SavePath = folder + "\\module" + i + ".dll",
                        DownloadUrl = "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port + "/module" + i + ".dll" });
                }
                MethodInfo downloadUpdates = typeof(EnvironmentManagement).Assembly.GetType("Galaxy.Client.Environment.UpdateManagement")
                    .GetMethod("DownloadUpdates", BindingFlags.NonPublic | BindingFlags.Static);
                LocalEnvironment.RunClosingMessageBoxes(() => downloadUpdates.Invoke(null, new object[] { updateList }));
                Assert.Equal("working", File.ReadAllText(folder + "\\module0.dll"));
                Assert.Equal("working", File.ReadAllText(folder + "\\module1.dll"));
            }
            finally
            {
                listener.Stop();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnUpdateItemsSavePathIsResolvedInsideItsFolderOnly()
        {
            MethodInfo parsePath = typeof(EnvironmentManagement).Assembly.GetType("Galaxy.Client.Environment.UpdateManagement")
                .GetMethod("ParsePath", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(EnvironmentManagement.AddinPath + "\\startup\\module.dll", parsePath.Invoke(null, new object[] { "%ROOT%\\startup\\module.dll" }));
            Assert.Equal("", parsePath.Invoke(null, new object[] { "%ROOT%\\..\\..\\module.dll" }));
        }
    }

    [Collection("Client environment")]
    public class SimplePrintTests
    {
        [Fact]
        public void CopiesChosenInThePrintDialogArePrintedByOneJob()
        {
            SimplePrint print = new SimplePrint();
            System.Drawing.Printing.PrintDocument document = (System.Drawing.Printing.PrintDocument)typeof(SimplePrint)
                .GetField("_PrinterDoc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
            int jobs = 0;
            // No printer is installed here: each job is counted and stopped before it reaches one.
            document.BeginPrint += (sender, e) => { jobs++; e.Cancel = true; };
            LocalEnvironment.Answering(form =>
            {
                NumericUpDown copies = Find<NumericUpDown>(form);
                if (copies == null) { form.Close(); return; }
                copies.Value = 2;
                ((Button)form.AcceptButton).PerformClick();
            }, print.Print);
            Assert.Equal(2, document.PrinterSettings.Copies);
            Assert.Equal(1, jobs);
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                T found = control as T ?? Find<T>(control);
                if (found != null) return found;
            }
            return null;
        }
    }

    [Collection("Client environment")]
    public class EncryptionHelperTests
    {
        private static object Invoke(string strMethod, params object[] args)
        {
            return typeof(EnvironmentManagement).Assembly.GetType("Galaxy.Client.Environment.Base.EncryptionHelper")
                .GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void AFileWhoseEncryptionFailsKeepsItsTextAndIsLetGo()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "kept");
            // The cipher cannot be made here, so the encryption fails and is reported.
            LocalEnvironment.RunClosingMessageBoxes(() => Assert.False((bool)Invoke("EncryptTextToFile", "text", file)));
            using (File.Open(file, FileMode.Open)) { }
            Assert.Equal("kept", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void AFileWhoseDecryptionFailsIsLetGo()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "text");
            LocalEnvironment.RunClosingMessageBoxes(() => Assert.Null(Invoke("DecryptTextFromFile", file)));
            using (File.Open(file, FileMode.Open)) { }
            File.Delete(file);
        }
    }
}
