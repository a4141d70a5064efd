/*
 * Opens .NET Remoting connections from the client to an application server and to a message
 * server, and routes XML, DataSet, TransferBlock and file requests through task objects.
 * GetRemotingUrl builds the endpoint from environment settings, and RemotingConnect registers a
 * channel and caches the proxy in the static _appHandler until ResetAppHandler clears it.
 * ConnectMessageServer and DisconnectMessageServer manage _msgHandler in the same cached way, and
 * SendGalaxyMessage uses it. Every SendRequest overload ends in one of the _SendRequest helpers,
 * which either hand the task to a modal form or call its RequestThread on the current thread. The
 * SQL and stored-procedure helpers fill a TransferBlock with a server method name, a connection
 * key and command text, and the instance forms supply the key given to the constructor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Ipc;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Base.Interface;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// Mixes static entry points with instance wrappers; only the instance methods use the
    /// connection key stored by the constructor, and the static state is shared by every instance
    /// in the process.
    /// </summary>
    public class RequestManagement
    {
        /// <summary>
        /// One proxy for the whole process. RemotingConnect returns at once while this is set, so a
        /// different URL takes effect only after ResetAppHandler.
        /// </summary>
        internal static IAppHandler _appHandler = null;
        /// <summary>
        /// Set by ConnectMessageServer and cleared by DisconnectMessageServer or by any connection
        /// failure; SendGalaxyMessage returns false while it is null.
        /// </summary>
        internal static IMessageBody _msgHandler = null;

        /// <summary>
        /// Assigned only in the constructor and passed as ConnectionKey by the instance SQL and
        /// stored-procedure methods.
        /// </summary>
        private string _strConnectionKey;

        public static string GetRemotingUrl()
        {
            string strUrl = "";
            // GetValue with a default of false means a missing setting is treated as remote mode.
            if (EnvironmentManagement.RuntimeValue.GetValue("LOCAL.SERVER.ENABLED", false) == false)
            {
                if (EnvironmentManagement.ServerAddress.ToLower().StartsWith("http://"))
                {
                    //HTTP
                    if (EnvironmentManagement.ServerAddress.EndsWith("/"))
                    {
                        strUrl = EnvironmentManagement.ServerAddress + "apphandler.rem";
                    }
                    else
                    {
                        strUrl = EnvironmentManagement.ServerAddress + "/apphandler.rem";
                    }
                }
                else
                {
                    //TCP
                    if (EnvironmentManagement.ServerAddress.EndsWith("/"))
                    {
                        strUrl = EnvironmentManagement.ServerAddress + "apphandler.rem";
                    }
                    else
                    {
                        strUrl = EnvironmentManagement.ServerAddress + "/apphandler.rem";
                    }
                }
            }
            else
            {
                // Local mode uses the ".soap" name, which is the name RemotingConnect registers
                // for the in-process AppHandler singleton.
                if (EnvironmentManagement.LocalServerAddress.EndsWith("/"))
                {
                    strUrl = EnvironmentManagement.LocalServerAddress + "apphandler.soap";
                }
                else
                {
                    strUrl = EnvironmentManagement.LocalServerAddress + "/apphandler.soap";
                }
            }
            return strUrl;
        }

        /// <summary>
        /// Clears only the cached proxy; a channel registered by an earlier RemotingConnect stays
        /// registered with ChannelServices.
        /// </summary>
        public static void ResetAppHandler()
        {
            _appHandler = null;
        }

        /// <summary>
        /// Chooses the channel type from the URL scheme (or IPC in local mode), creates the proxy,
        /// then registers the channel. Returns without work when a proxy is already cached. Most
        /// failures clear the proxy and rethrow wrapped in a plain Exception; a RemotingException
        /// is absorbed with no change to the state reached so far.
        /// </summary>
        public static void RemotingConnect(string strUrl)
        {
            if (_appHandler != null)
            {
                return;
            }
            try
            {
                Hashtable channelProperties = new Hashtable();
                // The server sink provider handles calls arriving on this channel, such as
                // callbacks; the client provider formats outgoing calls in binary.
                BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
                provider.TypeFilterLevel = TypeFilterLevel.Low;
                BinaryClientFormatterSinkProvider byService = new BinaryClientFormatterSinkProvider();
                IChannel channel;
                if (EnvironmentManagement.RuntimeValue.GetValue("LOCAL.SERVER.ENABLED", false) == false)
                {
                    if (strUrl.ToLower().StartsWith("http://") || strUrl.ToLower().StartsWith("https://"))
                    {
                        //register channel
                        channelProperties["name"] = "Http";
                        // Port 0 lets the channel listen on a port the system picks, so callbacks
                        // can reach the client without a fixed port.
                        channelProperties["port"] = 0;
                        channelProperties["formatter"] = "binary";
                        channelProperties["typeFilterLevel"] = TypeFilterLevel.Full;
                        // ServerProxy is read as "host:port"; IndexOf > 0 requires a colon after
                        // at least one character, e.g. "proxy:8080" gives proxyname "proxy" and
                        // proxyport "8080". Parts after a second colon are ignored.
                        if (EnvironmentManagement.ServerProxy != "" && EnvironmentManagement.ServerProxy.IndexOf(":") > 0)
                        {
                            channelProperties["proxyname"] = EnvironmentManagement.ServerProxy.Split(':')[0];
                            channelProperties["proxyport"] = EnvironmentManagement.ServerProxy.Split(':')[1];
                        }

                        channel = new HttpChannel(channelProperties, byService, provider);
                    }
                    else if (strUrl.ToLower().StartsWith("tcp://"))
                    {
                        //register channel
                        channelProperties["name"] = "Tcp";
                        channelProperties["port"] = 0;
                        channelProperties["formatter"] = "binary";
                        channelProperties["typeFilterLevel"] = TypeFilterLevel.Full;
                        channel = new TcpChannel(channelProperties, byService, provider);
                    }
                    else
                    {
                        // Reached for any scheme other than http, https or tcp; the general catch
                        // below turns it into a wrapped exception with _appHandler left null.
                        throw new Exception("没有可使用的相应协议！");
                    }
                }
                else
                {
                    //register channel
                    channelProperties["name"] = "IPC";
                    // Local mode uses a fixed IPC port name and also hosts AppHandler in this
                    // process as a singleton, so the client talks to its own server object.
                    channelProperties["portName"] = "127.0.0.1:8000";
                    channelProperties["formatter"] = "binary";
                    channelProperties["typeFilterLevel"] = TypeFilterLevel.Full;
                    // Only the local branch raises the provider object's own filter level to Full;
                    // the remote branches leave it at the Low set above.
                    provider.TypeFilterLevel = TypeFilterLevel.Full;
                    channel = new IpcChannel(channelProperties, byService, provider);

                    //RegistOnServer
                    RemotingConfiguration.RegisterWellKnownServiceType(typeof(AppHandler), "apphandler.soap", WellKnownObjectMode.Singleton); 
                }
             
                // Activator.GetObject only builds a proxy and does not contact the server, so
                // creating it before the channel is registered works as long as registration
                // happens before the first call.
                _appHandler = (IAppHandler)Activator.GetObject(typeof(IAppHandler), strUrl);
                if (EnvironmentManagement.RuntimeValue.GetValue("LOCAL.SERVER.ENABLED", false) == false)
                {
                    if (strUrl.ToLower().StartsWith("http://"))
                    {
                        // Credentials are attached only for plain http and only when a credential
                        // ID is configured; https and tcp register the channel without them.
                        if (EnvironmentManagement.ServerCredentialID != "")
                        {
                            //create credential
                            CredentialHelper chlper = new CredentialHelper();
                            // An empty CredentialName for the configured ID aborts the connection
                            // before any channel is registered.
                            if (chlper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialName == "")
                            {
                                throw new Exception("无法获取身份凭证，不能登录！");
                            }
                            // Setting credentials and preauthenticate on the proxy's sink
                            // properties makes the HTTP channel send the NTLM credential with its
                            // requests.
                            IDictionary props = ChannelServices.GetChannelSinkProperties(_appHandler);
                            NetworkCredential credential = new NetworkCredential(
                                chlper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialName,
                                chlper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialPassword, 
                                chlper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialDomain);
                            // The credential is cached for NTLM under the URI obtained by
                            // marshaling the proxy.
                            Uri uri = new Uri(RemotingServices.Marshal((MarshalByRefObject)_appHandler).URI);
                            CredentialCache cache = new CredentialCache();
                            cache.Add(uri, "NTLM", credential);
                            props["credentials"] = cache;
                            props["preauthenticate"] = true;
                            // This is the only registration that passes true for ensureSecurity.
                            ChannelServices.RegisterChannel(channel, true);
                            chlper = null;
                        }
                        else
                        {
                            ChannelServices.RegisterChannel(channel, false);
                        }
                    }
                    else if (strUrl.ToLower().StartsWith("https://"))
                    {
                        // The handler is added on each https connect; it applies to every
                        // ServicePointManager connection in the process, not just this channel.
                        ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(RemoteCertificateValidate); 
                        ChannelServices.RegisterChannel(channel, false);
                    }
                    else if (strUrl.ToLower().StartsWith("tcp://"))
                    {
                        ChannelServices.RegisterChannel(channel, false);
                    }
                }
                else
                {
                    ChannelServices.RegisterChannel(channel, false);
                }
            }
            catch (ArgumentNullException exArgumentNull)
            {
                _appHandler = null;
                throw new Exception("连接Remoting发生错误：" + exArgumentNull.Message);
            }
            catch (RemotingException)
            {
            }
            catch (System.Security.SecurityException exSecurity)
            {
                _appHandler = null;
                throw new Exception("连接Remoting发生安全性错误：" + exSecurity.Message);
            }
            catch (System.Exception ex)
            {
                _appHandler = null;
                throw new Exception("连接Remoting发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors, so a name
        /// mismatch or an untrusted chain fails the connection.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender,
            X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns silently when already connected or when no message server address is configured,
        /// so callers cannot tell a skipped connect from a successful one. Registers a TCP channel
        /// listening on a system-chosen port, creates the proxy, then subscribes meBody through
        /// AddEvent. Any failure clears _msgHandler and rethrows wrapped in a plain Exception.
        /// </summary>
        public static void ConnectMessageServer(MessageEventBody meBody)
        {
            if (_msgHandler != null)
            {
                return;
            }

            if (EnvironmentManagement.MessageServerAddress == "")
            {
                return;
            }

            try
            {
                Hashtable channelProperties = new Hashtable();
                BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
                provider.TypeFilterLevel = TypeFilterLevel.Low; 
                BinaryClientFormatterSinkProvider byService = new BinaryClientFormatterSinkProvider();
                //register channel
                channelProperties["name"] = "TcpMessage";
                channelProperties["port"] = 0;
                channelProperties["formatter"] = "binary"; 
                // The message channel keeps the Low filter level both on the provider and in the
                // properties.
                channelProperties["typeFilterLevel"] = TypeFilterLevel.Low;
                ChannelServices.RegisterChannel(new TcpChannel(channelProperties, byService,provider), false);

                _msgHandler = (IMessageBody)Activator.GetObject(typeof(Galaxy.Base.Interface.IMessageBody), EnvironmentManagement.MessageServerAddress);
                // GetObject returns a proxy without contacting the server, so this check only
                // catches a null result; reachability is first tested by AddEvent.
                if (_msgHandler == null)
                {
                    throw new Exception("连接未成功");
                }
                // AddEvent is the first call over the wire, so an unreachable server usually fails
                // here and falls into the catches below.
                _msgHandler.AddEvent(meBody);
            }
            catch (ArgumentNullException exArgumentNull)
            {
                _msgHandler = null;
                throw new Exception("连接Message发生错误：" + exArgumentNull.Message);
            }
            catch (RemotingException exRemoting)
            {
                _msgHandler = null;
                throw new Exception("连接Message发生错误：" + exRemoting.Message);
            }
            catch (System.Security.SecurityException exSecurity)
            {
                _msgHandler = null;
                throw new Exception("连接Message发生安全性错误：" + exSecurity.Message);
            }
            catch (System.Exception ex)
            {
                _msgHandler = null;
                throw new Exception("连接Message发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Unsubscribes meBody and clears the proxy. The proxy is cleared even when RemoveEvent
        /// throws, so a later ConnectMessageServer does not return early on a broken handler.
        /// </summary>
        public static void DisconnectMessageServer(MessageEventBody meBody)
        {
            if (_msgHandler == null)
            {
                return;
            }

            try
            {
                _msgHandler.RemoveEvent(meBody);
                _msgHandler = null;
            }
            catch (System.Exception ex)
            {
                _msgHandler = null;
                throw new Exception("断开Message连接时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Returns false when not connected or when SendMsg throws; the exception itself is
        /// discarded, so callers get no reason.
        /// </summary>
        public static bool SendGalaxyMessage(MessageItem Item)
        {
            if (_msgHandler == null)
            {
                return false;
            }

            try
            {
                _msgHandler.SendMsg(Item);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Runs _AsyncSendRequest through the delegate's BeginInvoke on a thread-pool thread. The
        /// local strResponseData is never filled; the delegate is passed as the async state, so the
        /// callback casts AsyncState to AsyncSendRequestHandler and calls EndInvoke with an out
        /// string to get the response and the success flag.
        /// </summary>
        public static void AsyncSendRequest(string strRequestCaption, string strRequestMethod, string strRequestData, AsyncCallback CallBackMethod)
        {
            string strResponseData;

            AsyncSendRequestHandler handler = new AsyncSendRequestHandler(_AsyncSendRequest);
            handler.BeginInvoke(out strResponseData, strRequestCaption, strRequestMethod, strRequestData, CallBackMethod, handler);

        }
        private static bool _AsyncSendRequest(out string strResponseData, string strRequestCaption, string strRequestMethod, string strRequestData)
        {
            // Passes false for isShowDialog because this runs on a pool thread, where no modal
            // dialog is shown.
            return SendRequest(out strResponseData, strRequestCaption, strRequestMethod, strRequestData, false);
        }

        //XML
        public static bool SendRequest(out string strResponseData,
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog)
        {
            // _SendRequest returns only after the modal form closes or RequestThread returns, and
            // the response and success flag are then read from the task.
            RequestTask fileRequestTask = _SendRequest(strRequestCaption, strRequestMethod, strRequestData, isShowDialog);
            strResponseData = fileRequestTask.ResponseData;
            return fileRequestTask.IsSuccess;
        }

        public static bool SendRequest(out string strResponseData,
            string strRequestCaption, string strRequestMethod, string strRequestData)
        {
            // The four-argument form always shows the progress dialog.
            return SendRequest(out strResponseData, strRequestCaption, strRequestMethod, strRequestData, true);
        }

        //XML, response passed with ref (T is string). C# cannot overload on ref against out alone,
        //so this form is generic; a ref DataSet still binds to the DataSet overload below.
        public static bool SendRequest<T>(ref T strResponseData,
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog = true)
        {
            // The incoming ref value is ignored and overwritten. The (T)(object) cast succeeds for
            // T of string or object; for another T such as int it throws InvalidCastException
            // after the request has already run.
            string strResponseBuffer;
            bool isSuccess = SendRequest(out strResponseBuffer, strRequestCaption, strRequestMethod, strRequestData, isShowDialog);
            strResponseData = (T)(object)strResponseBuffer;
            return isSuccess;
        }

        public static bool SendRequest(out XmlDocument xmlResponseDoc,
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog)
        {
            RequestTask fileRequestTask = _SendRequest(strRequestCaption, strRequestMethod, strRequestData, isShowDialog);
            // The XmlDocument comes straight from the task; no parsing is done here.
            xmlResponseDoc = fileRequestTask.ResponseDoc;
            return fileRequestTask.IsSuccess;
        }

        public static bool SendRequest(out DataSet outDataSet, DataSet inDataSet,
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog)
        {
            // Defaults to XmlReadMode.ReadSchema, so a schema embedded in the response is applied.
            return SendRequest(out outDataSet, inDataSet, XmlReadMode.ReadSchema, strRequestCaption, strRequestMethod, strRequestData, isShowDialog);
        }

        public static bool SendRequest(out DataSet outDataSet, DataSet inDataSet, XmlReadMode readMode,
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog)
        {
            // outDataSet is a schema-only clone of inDataSet (Clone copies tables and columns, not
            // rows) or a new empty DataSet, and it is returned even when the method reports false.
            outDataSet = null;
            if (inDataSet == null)
            {
                outDataSet = new DataSet();
            }
            else
            {
                outDataSet = inDataSet.Clone();
            }
            string strResponseBuffer;

            // The request goes through the string overload, so isShowDialog decides whether the
            // modal dialog appears.
            if (SendRequest(out strResponseBuffer, strRequestCaption, strRequestMethod, strRequestData, isShowDialog) == false)
            {
                return false;
            }
            try
            {
                StringReader strReader = new StringReader(strResponseBuffer);
                // A ReadXml failure returns false with the exception dropped; rows read before the
                // failure can remain in outDataSet.
                outDataSet.ReadXml(strReader, readMode);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the caller's DataSet in place. Clear runs only after a successful request, so a
        /// failed request leaves the old rows untouched; Clear keeps the schema while ReadSchema
        /// can add to it. A null inDataSet throws inside the try and yields false.
        /// </summary>
        public static bool SendRequest(ref DataSet inDataSet, 
            string strRequestCaption, string strRequestMethod, string strRequestData,
            bool isShowDialog)
        {
            string strResponseBuffer;

            if (SendRequest(out strResponseBuffer, strRequestCaption, strRequestMethod, strRequestData, isShowDialog) == false)
            {
                return false;
            }
            try
            {
                inDataSet.Clear();

                StringReader strReader = new StringReader(strResponseBuffer);
                inDataSet.ReadXml(strReader, XmlReadMode.ReadSchema);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Always runs without a dialog. The completion handler is attached before DoRequest, so a
        /// completion raised during DoRequest still reaches it; the task is returned so the caller
        /// can keep a reference to it.
        /// </summary>
        public static RequestTask PostRequest(string strRequestCaption,
            string strRequestMethod, string strRequestData,
            RequestTaskEventHandler OnRequestCompleted)
        {
            //RequestTask createRequestTask
            RequestTask requestTask = new RequestTask(strRequestCaption, strRequestMethod, strRequestData, false);
            requestTask.OnCompleted += OnRequestCompleted;
            requestTask.DoRequest();
            return requestTask;
        }

        private static RequestTask _SendRequest(string strRequestCaption,
            string strRequestMethod, string strRequestData, 
            bool isShowDialog)
        {
            //RequestTask createRequestTask
            RequestTask requestTask = new RequestTask(strRequestCaption, strRequestMethod, strRequestData, isShowDialog);
            
            // With a dialog, the task is handed to RequestForm and this thread blocks in
            // ShowDialog; without one, RequestThread runs on the caller's thread.
            if (isShowDialog == true)
            {
                //Do Dialog Request
                RequestForm request = new RequestForm(requestTask);
                request.ShowDialog();
                // Dispose releases the form once the modal loop has ended, before the task is
                // returned.
                request.Dispose();
            }
            else
            {
                requestTask.RequestThread();
            }
            return requestTask;
        }


        //TransferBlock
        public RequestManagement(string strConnectionKey)
        {
            // Stores the key that the instance SQL and stored-procedure methods pass as
            // ConnectionKey.
            _strConnectionKey = strConnectionKey;
        }

        public static TransferBlock SendRequest(string strRequestCaption,
            TransferBlock requestBlock, bool isShowDialog = true)
        {
            // Only the ResponseBlock is returned; the task's success flag is not exposed here, so
            // callers judge the result from the block.
            return _SendRequest(strRequestCaption, requestBlock, isShowDialog).ResponseBlock;
        }

        public TransferBlock SendRequest_SPForDataSet(string strStoredProcedureName,
            ParameterItem[] colParameters, 
            bool isShowDialog = true)
        {
            // Instance wrapper: forwards to the static overload with the key given to the
            // constructor.
            return SendRequest_SPForDataSet(strStoredProcedureName, colParameters, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SPForDataSet(string strStoredProcedureName,
            ParameterItem[] colParameters, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // RequestMethod names the server method to run; the stored-procedure helpers differ
            // only in this name, and each passes an empty caption.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecStoredProcedureDataSet";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strStoredProcedureName;
            // The parameter array is passed as given and may be null; nothing here checks it.
            requestBlock.InParameters = colParameters;

            return SendRequest("", requestBlock, isShowDialog);
        }

        public TransferBlock SendRequest_SPForOutParameters(string strStoredProcedureName,
            ParameterItem[] colParameters,
            bool isShowDialog = true)
        {
            // Same forwarding pattern as the DataSet helper, using the stored connection key.
            return SendRequest_SPForOutParameters(strStoredProcedureName, colParameters, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SPForOutParameters(string strStoredProcedureName,
            ParameterItem[] colParameters, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // Selects the server method that executes the procedure without a result set, as used
            // for output parameters.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecStoredProcedure";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strStoredProcedureName;
            requestBlock.InParameters = colParameters;

            return SendRequest("", requestBlock, isShowDialog);
        }

        public TransferBlock SendRequest_SPForNonQuery(string strStoredProcedureName,
            ParameterItem[] colParameters,
            bool isShowDialog = true)
        {
            // Forwards to the static overload with the key given to the constructor.
            return SendRequest_SPForNonQuery(strStoredProcedureName, colParameters, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SPForNonQuery(string strStoredProcedureName,
            ParameterItem[] colParameters, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // Same block as the other procedure helpers except for the non-query server method
            // name.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecStoredProcedureNonQuery";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strStoredProcedureName;
            requestBlock.InParameters = colParameters;

            return SendRequest("", requestBlock, isShowDialog);
        }

        public TransferBlock SendRequest_SQLForDataSet(string strSQL,
            bool isShowDialog = true)
        {
            // Forwards to the static overload with the key given to the constructor.
            return SendRequest_SQLForDataSet(strSQL, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SQLForDataSet(string strSQL, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // The SQL helpers put raw SQL text in CommandText and set no InParameters.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecSQLDataSet";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strSQL;

            return SendRequest("", requestBlock, isShowDialog);
        }

        public TransferBlock SendRequest_SQLForValue(string strSQL,
            bool isShowDialog = true)
        {
            // Forwards to the static overload with the key given to the constructor.
            return SendRequest_SQLForValue(strSQL, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SQLForValue(string strSQL, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // Selects the scalar server method, so the response block carries one value rather
            // than a table.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecSQLScalar";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strSQL;

            return SendRequest("", requestBlock, isShowDialog);
        }

        public TransferBlock SendRequest_SQLForNonQuery(string strSQL,
            bool isShowDialog = true)
        {
            // Forwards to the static overload with the key given to the constructor.
            return SendRequest_SQLForNonQuery(strSQL, this._strConnectionKey, isShowDialog);
        }

        public static TransferBlock SendRequest_SQLForNonQuery(string strSQL, string strConnectionKey,
            bool isShowDialog = true)
        {
            TransferBlock requestBlock = new TransferBlock();
            // Selects the non-query server method; the block carries no parameters.
            requestBlock.RequestMethod = "Galaxy.Server.Environment.SQLCommon.ExecSQLNonQuery";
            requestBlock.ConnectionKey = strConnectionKey;
            requestBlock.CommandText = strSQL;

            return SendRequest("", requestBlock, isShowDialog);
        }

        /// <summary>
        /// Same dialog-or-inline choice as the string-based _SendRequest, but with Request2Task and
        /// Request2Form for TransferBlock requests.
        /// </summary>
        private static Request2Task _SendRequest(string strRequestCaption,
            TransferBlock requestBlock, bool isShowDialog = true)
        {
            //RequestTask createRequestTask
            Request2Task requestTask = new Request2Task(strRequestCaption, requestBlock, isShowDialog);

            if (isShowDialog == true)
            {
                //Do Dialog Request
                // Under Mono a window leaves WinForms' context on its thread; on a thread-pool thread (a form's background
                // load) that context would send later work's continuations to the window thread, so it is put back.
                System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
                Request2Form request = new Request2Form(requestTask);
                request.ShowDialog();
                request.Dispose();
                // The context is restored only on thread-pool threads; on a UI thread the context
                // left by the window stays, which is what that thread already uses.
                if (System.Threading.Thread.CurrentThread.IsThreadPoolThread) System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
            else
            {
                requestTask.RequestThread();
            }
            return requestTask;
        }

        /// <summary>
        /// The FileStream is handed to the task and is not closed here; the caller keeps ownership
        /// of it. The dialog-or-inline choice matches the other _SendRequest helpers.
        /// </summary>
        internal static FileRequestTask SendFileRequest(FileStream FileStm, FileTransferBlock bFile, bool isShowDialog)
        {
            //RequestTask createRequestTask
            FileRequestTask requestTask = new FileRequestTask(FileStm, bFile, isShowDialog);

            if (isShowDialog == true)
            {
                //Do Dialog Request
                FileRequestForm request = new FileRequestForm(requestTask);
                // ShowDialog blocks until the file form closes, so the returned task has finished
                // its dialog run.
                request.ShowDialog();
                request.Dispose();
            }
            else
            {
                requestTask.RequestThread();
            }
            return requestTask;
        }
    }
}
