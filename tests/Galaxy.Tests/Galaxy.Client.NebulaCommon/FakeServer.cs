using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Interface;
using Galaxy.Client.Environment;

namespace Galaxy.Tests.NebulaCommon
{
    /// <summary>
    /// Answers the client's requests in place of the server (RequestManagement's remoting handler): every request
    /// is recorded; an SQL or procedure call gets the table registered for the first text its command contains.
    /// Also signs a user in (UserIntId) and closes any message box the code under test opens, so a failure
    /// cannot hang the run. The handler and the user are Galaxy.Client.Environment's statics, so the tests that use them run in Galaxy.Client.Environment's collection
    /// "Client environment", and both are put back afterwards.
    /// </summary>
    public sealed class FakeServer : IAppHandler, IDisposable
    {
        public readonly List<TransferBlock> Requests = new List<TransferBlock>();
        public readonly List<string> Dialogs = new List<string>();
        private readonly Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>();
        private readonly Timer _closer = new Timer { Interval = 200 };
        private static readonly FieldInfo HandlerField = typeof(RequestManagement).GetField("_appHandler", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object _handlerBefore = HandlerField.GetValue(null);
        private readonly string _userBefore = UserManagement.CurrentUser.UserIntId;

        public FakeServer(string userIntId)
        {
            HandlerField.SetValue(null, this);
            UserManagement.CurrentUser.UserIntId = userIntId;
            _closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { Dialogs.Add(f.Text); f.Close(); }
            };
            _closer.Start();
        }

        public void Answer(string commandContains, DataTable table) { _tables[commandContains] = table; }

        public TransferBlock AppRequest(TransferBlock requestBlock)
        {
            Requests.Add(requestBlock);
            var response = new TransferBlock { isSuccess = true, ReturnValue = "1" };
            foreach (var kv in _tables)
            {
                if (requestBlock.CommandText != null && requestBlock.CommandText.Contains(kv.Key))
                {
                    response.DataSet = new DataSet();
                    response.DataSet.Tables.Add(kv.Value.Copy());
                }
            }
            return response;
        }

        public void AppRequest(out string strResponseData, string strRequestKey, string strRequestMethod, string strRequestData)
        {
            throw new NotSupportedException(strRequestMethod);
        }

        public FileTransferBlock TransferFile(FileTransferBlock bFile)
        {
            throw new NotSupportedException();
        }

        /// <summary>A one-row table with the given columns; a column's value is the next argument, or DBNull.</summary>
        public static DataTable Row(string[] columns, params object[] values)
        {
            var dt = new DataTable("t");
            foreach (var c in columns) dt.Columns.Add(c);
            var r = dt.NewRow();
            for (int i = 0; i < values.Length; i++) r[i] = values[i] ?? DBNull.Value;
            dt.Rows.Add(r);
            return dt;
        }

        public void Dispose()
        {
            _closer.Dispose();
            HandlerField.SetValue(null, _handlerBefore);
            UserManagement.CurrentUser.UserIntId = _userBefore;
        }
    }
}
