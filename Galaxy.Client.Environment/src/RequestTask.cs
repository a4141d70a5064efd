/*
 * Sends one XML-string request through the cached app handler and turns the reply into an
 * XmlDocument and a success flag. RequestThread runs either on the caller's thread or, through
 * DoRequest, on a new thread whose end the request window watches through IsCompleted and
 * OnCompleted. A reply with an Error child under its root counts as a failure, and an abort counts
 * as a success with an empty Response document. Message boxes for a dialog request go through the
 * synchronization context captured by DoRequest.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Runtime.Remoting;

namespace Galaxy.Client.Environment
{
    public class RequestTask
    {
        private const int BUFFER_SIZE = 1024;

        private ManualResetEvent allDone = new ManualResetEvent(false);

        private string _idRequestTask;
        private string _strRequestCaption;
        private string _strRequestMethod;
        private string _strRequestData;

        /// <summary>
        /// Holds the raw reply text. After a failure it is overwritten with the exception message,
        /// and after an abort with an empty Response document.
        /// </summary>
        private string _strResponseBuffer = "";
        private string _strErrorMessage = "";

        private bool _isShowDialog;
        private bool _isCompleted = false;
        private bool _isSuccess = false;
        private XmlDocument _xmlResponseDoc;

        private System.Threading.Thread _thread;
        // The thread of the request window, whose loop shows the request's message boxes.
        private SynchronizationContext _context = new SynchronizationContext();
        public RequestTaskEventHandler OnCompleted;

        internal RequestTask(string strRequestCaption, string strRequestMethod, string strRequestData, bool isShowDialog)
        {
            _idRequestTask = System.Guid.NewGuid().ToString();

            _strRequestCaption = strRequestCaption;
            _strRequestMethod = strRequestMethod;
            _strRequestData = strRequestData;
            
            _isShowDialog = isShowDialog;
        }

        public string RequestTaskId
        {
            get
            { 
                return _idRequestTask;
            }
        }

        public string ReqeustCaption
        {
            get
            {
                return _strRequestCaption;
            }
        }

        public string RequestMethod
        {
            get 
            {
                return _strRequestMethod;
            }
        }
        
        public string RequestData
        {
            get 
            {
                return _strRequestData;
            }
        }

        public string ResponseData
        {
            get
            {
                if (this._xmlResponseDoc != null)
                {
                    // Only the concatenated text of the root is returned, so any markup is
                    // flattened; a root holding A with text 1 and B with text 2 gives "12".
                    return _xmlResponseDoc.DocumentElement.InnerText;
                }
                return "";
            }
        }

        public XmlDocument ResponseDoc
        {
            get
            {
                return _xmlResponseDoc;
            }
        }

        public bool IsShowDialog
        {
            get 
            {
                return _isShowDialog;
            }
        }

        public bool IsCompleted
        {
            get { return _isCompleted; }
        }

        public bool IsSuccess
        {
            get { return _isSuccess; }
        }

        public string ErrorMessage
        {
            get { return _strErrorMessage; }
        }

        //abort thread
        public void Abort()
        {
            // Abort acts only while the thread started by DoRequest is still running.
            if (!_isCompleted)
            {
                if (_thread.IsAlive)
                {
                    _thread.Abort();
                }
            }
        }

        //start thread
        internal void DoRequest()
        {
            // When no context is current, the default one is kept, and its Send runs the delegate
            // on the request thread itself. The synchronous path never calls DoRequest, so it
            // always uses that default.
            _context = SynchronizationContext.Current ?? _context;
            _thread = new System.Threading.Thread(new System.Threading.ThreadStart(RequestThread));
            _thread.Start();
        }

        //Thread method
        internal void RequestThread()
        {
            try
            {
                string strUrl = RequestManagement.GetRemotingUrl();
                try
                {
                    if (RequestManagement._appHandler == null)
                    {
                        RequestManagement.RemotingConnect(strUrl); 
                    }
                    // The handler fills the response buffer through an out parameter, and the
                    // request key is read from the current user at send time.
                    RequestManagement._appHandler.AppRequest(out _strResponseBuffer, UserManagement.CurrentUser.RequestKey, _strRequestMethod, _strRequestData);
                }
                catch (RemotingException RemoteEx)
                {
                    string strErrorMessage = RemoteEx.Message;                                             
                    LogManagement.WriteInfo("操作失败:" + RemoteEx.Message);
                    throw new Exception(strErrorMessage);
                }

                //Parse Response
                _xmlResponseDoc = new XmlDocument();
                // LoadXml throws on malformed text, which lands in the general catch and marks the
                // task failed.
                _xmlResponseDoc.LoadXml(_strResponseBuffer);

                // SelectSingleNode with a plain name looks only at direct children of the root, so
                // a deeper Error element is not noticed.
                XmlNode xmlError = _xmlResponseDoc.DocumentElement.SelectSingleNode("Error");
                if (xmlError != null)
                {
                    throw new Exception(xmlError.InnerText);
                }
                else
                {
                    _isSuccess = true;
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
                _isSuccess = false;
                if (_isShowDialog == true)
                {
                    // Send blocks the request thread until the box is dismissed, so OnCompleted is
                    // raised only afterwards.
                    _context.Send(delegate { MessageBox.Show("操作被用户中止"); }, null);
                }
                if (_xmlResponseDoc == null)
                {
                    _xmlResponseDoc = new XmlDocument();
                }
                // An abort is turned into a success with an empty Response root, so SendRequest
                // callers get true and empty data. The runtime rethrows the abort after this
                // block, but the finally block still runs.
                _strResponseBuffer = "<?xml version=\"1.0\" encoding=\"gb2312\"?>\n" +
                                    "<Response></Response>";
                _xmlResponseDoc.LoadXml(_strResponseBuffer);
                _isSuccess = true;
            }
            catch (Exception ex)
            {
                _strErrorMessage = "操作失败:" + ex.Message;
                if (_isShowDialog == true)
                {
                    // on the window's thread: a message box on the request's own thread (no message loop) kills Mono's client
                    _context.Send(delegate { ApplicationManagement.ReportError(null, ex.Message); }, null);
                }
                LogManagement.WriteInfo("操作失败:" + ex.Message);
                // ResponseData reads the parsed document, not this buffer; the prefixed text is
                // available through ErrorMessage.
                _strResponseBuffer = ex.Message;
                _isSuccess = false;
            }
            finally
            {
                // The task is marked complete before OnCompleted, so a handler or a RequestForm
                // timer tick sees the final state.
                this._isCompleted = true;
                if (OnCompleted != null)
                {
                    OnCompleted(this);
                }
            }
        }
    }
}
