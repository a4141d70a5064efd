/*
 * Runs one TransferBlock request through the shared remoting app handler and records the outcome,
 * either on the calling thread or on a worker thread started by DoRequest. RequestThread connects
 * on demand through RequestManagement and stamps the current user's request key onto the request
 * block. It then keeps the block the handler returns. Every failure path, an abort included,
 * leaves a non-null ResponseBlock with isSuccess false, so ResponseBlock and ErrorMessage can be
 * read once the task has completed. IsCompleted is set and OnCompleted raised in a finally block,
 * on whichever thread ran the request.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Remoting;
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    public class Request2Task
    {
        private const int BUFFER_SIZE = 1024;

        private ManualResetEvent allDone = new ManualResetEvent(false);

        private string _idRequestTask;
        private string _strRequestCaption;
        private TransferBlock _RequestBlock;

        private TransferBlock _ResponseBlock;

        private bool _isShowDialog;
        private bool _isSuccess = false;
        /// <summary>
        /// Set only in RequestThread's finally block; Abort reads it before touching the thread,
        /// and the request window polls it through IsCompleted.
        /// </summary>
        private bool _isCompleted = false;

        private System.Threading.Thread _thread;
        /// <summary>
        /// A public delegate field rather than an event. It is invoked once from RequestThread's
        /// finally block on the request thread, so a handler that touches a window must marshal the
        /// call itself.
        /// </summary>
        public Request2TaskEventHandler OnCompleted;

        internal Request2Task(string strRequestCaption, TransferBlock RequestBlock, bool isShowDialog)
        {
            // Each task gets a fresh GUID string as its RequestTaskId.
            _idRequestTask = System.Guid.NewGuid().ToString();

            _strRequestCaption = strRequestCaption;

            _RequestBlock = RequestBlock;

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

        public TransferBlock RequestBlock
        {
            get
            {
                return _RequestBlock;
            }
        }

        public TransferBlock ResponseBlock
        {
            get
            {
                return _ResponseBlock;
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
            get
            {
                return _isCompleted;
            }
        }

        public bool IsSuccess
        {
            get
            {
                return _isSuccess;
            }
        }

        public string ErrorMessage
        {
            get
            {
                // Read this only after completion. RequestThread gives the task a response block
                // on every path by then, and on failure the block's ErrorMessage holds the
                // exception text.
                return _ResponseBlock.ErrorMessage;
            }
        }

        //abort thread
        public void Abort()
        {
            // Aborting raises ThreadAbortException inside RequestThread. Its handler marks the
            // task failed, and the finally block still sets IsCompleted and raises OnCompleted.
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
            // DoRequest returns at once; the end of the request is signalled only through
            // IsCompleted and OnCompleted.
            _thread = new System.Threading.Thread(new System.Threading.ThreadStart(RequestThread));
            _thread.Start();
        }

        //Thread method
        internal void RequestThread()
        {
            try
            {
                // The URL is built from the current settings on every call, but it is used only
                // when no handler is cached yet.
                string strUrl = RequestManagement.GetRemotingUrl();
                try
                {
                    if (RequestManagement._appHandler == null)
                    {
                        RequestManagement.RemotingConnect(strUrl);
                    }
                    // The key is copied from the logged-in user just before sending, replacing any
                    // key the caller put in the block.
                    _RequestBlock.RequestKey = UserManagement.CurrentUser.RequestKey;
                    _ResponseBlock = RequestManagement._appHandler.AppRequest(_RequestBlock);
                }
                catch (RemotingException RemoteEx)
                {
                    // Remoting failures are logged here and rethrown as plain exceptions, so the
                    // outer catch below also reports and logs them like any other error.
                    string strErrorMessage = RemoteEx.Message;
                    LogManagement.WriteInfo("操作失败:" + RemoteEx.Message);
                    throw new Exception(strErrorMessage);
                }

                // A block the server marks unsuccessful becomes an exception carrying its
                // ErrorMessage, which the outer catch writes back into the same block.
                if (_ResponseBlock.isSuccess == false)
                {
                    throw new Exception(_ResponseBlock.ErrorMessage);
                }
                else
                {
                    _isSuccess = _ResponseBlock.isSuccess;
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
                // On abort the handler may never have answered, so an empty block is made to keep
                // ResponseBlock non-null. The runtime rethrows the abort at the end of this catch,
                // but the finally block still runs.
                if (_ResponseBlock == null)
                {
                    _ResponseBlock = new TransferBlock();
                }
                _ResponseBlock.isSuccess = false;
                _isSuccess = false;
                if (_isShowDialog == true)
                {
                    MessageBox.Show("操作被用户中止");
                }
            }
            catch (Exception ex)
            {
                if (_ResponseBlock == null)
                {
                    _ResponseBlock = new TransferBlock();
                }
                _ResponseBlock.ErrorMessage = ex.Message;
                if (_isShowDialog == true)
                {
                    ApplicationManagement.ReportError(null, ex.Message);
                }
                LogManagement.WriteInfo("操作失败:" + ex.Message);

                _ResponseBlock.isSuccess = false;
                _isSuccess = false;
            }
            finally
            {
                // This flag is set before OnCompleted so that handlers and the request window's
                // timer see the task as done.
                this._isCompleted = true;
                if (OnCompleted != null)
                {
                    OnCompleted(this);
                }
            }
        }
    }
}
