/*
 * Carries out one file transfer on a worker thread of its own. DoRequest starts RequestThread,
 * which connects the shared remoting handler if needed and runs Upload or Download according to
 * the request mode. Both move data in blocks through Transfer, which sends the same request block,
 * mutated in place between calls, and raises OnProcess for each reply. RequestThread always sets
 * IsCompleted and raises OnCompleted last, so IsSuccess and ErrorMessage are meaningful only once
 * IsCompleted is true. The caller opens and closes the FileStream; this class only reads or writes
 * it.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Remoting;
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 文件传输任务：按 FileTransferBlock.BlockSize 分块上传（读 FileStream）或下载（写 FileStream），
    /// 经 AppHandler.TransferFile 交给服务器 Galaxy.Server.FileManagement.TransferManagement.TransferFile
    /// </summary>
    public class FileRequestTask
    {
        private string _idRequestTask;
        private FileStream _FileStream;
        private FileTransferBlock _RequestBlock;
        private FileTransferBlock _ResponseBlock;
        /// <summary>
        /// Stays empty on success; only the failure and abort handlers in RequestThread set it.
        /// </summary>
        private string _strErrorMessage = "";

        private bool _isShowDialog;
        private bool _isSuccess = false;
        private bool _isCompleted = false;

        private System.Threading.Thread _thread;
        /// <summary>
        /// Raised on the worker thread from RequestThread's finally block, so handlers that touch
        /// controls must marshal to the UI thread.
        /// </summary>
        public FileRequestTaskEventHandler OnCompleted;
        /// <summary>
        /// 每传完一块触发（Position/FileLength 为进度）
        /// </summary>
        public FileRequestProcessEventHandler OnProcess;

        /// <summary>
        /// Creating the task starts nothing; DoRequest must be called to run it.
        /// </summary>
        internal FileRequestTask(FileStream FileStm, FileTransferBlock bFile, bool isShowDialog)
        {
            _idRequestTask = System.Guid.NewGuid().ToString();
            _FileStream = FileStm;
            _RequestBlock = bFile;
            _isShowDialog = isShowDialog;
        }

        public string RequestTaskId
        {
            get { return _idRequestTask; }
        }

        public FileTransferBlock RequestBlock
        {
            get { return _RequestBlock; }
        }

        /// <summary>
        /// 服务器最后一次的回复（上传后含 FileCode）
        /// </summary>
        public FileTransferBlock ResponseBlock
        {
            get { return _ResponseBlock; }
        }

        public bool IsShowDialog
        {
            get { return _isShowDialog; }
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
            if (!_isCompleted)
            {
                if (_thread.IsAlive)
                {
                    // Thread.Abort raises ThreadAbortException inside RequestThread, whose handler
                    // records "操作被用户中止" as the error.
                    _thread.Abort();
                }
            }
        }

        //start thread
        internal void DoRequest()
        {
            // Each call makes a new thread that runs RequestThread once.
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
                    // The shared handler is connected lazily, by the first request that finds it
                    // missing.
                    if (RequestManagement._appHandler == null)
                    {
                        RequestManagement.RemotingConnect(strUrl);
                    }
                    if (_RequestBlock.RequestMode == FileRequestMode.Download)
                    {
                        Download();
                    }
                    else
                    {
                        Upload();
                    }
                }
                catch (RemotingException RemoteEx)
                {
                    LogManagement.WriteInfo("操作失败:" + RemoteEx.Message);
                    // Rethrown as a plain Exception so the general handler below records the
                    // message and reports it.
                    throw new Exception(RemoteEx.Message);
                }
                // Reached only when Upload or Download returned without throwing.
                _isSuccess = true;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _isSuccess = false;
                _strErrorMessage = "操作被用户中止";
                if (_isShowDialog == true)
                {
                    MessageBox.Show("操作被用户中止");
                }
            }
            catch (Exception ex)
            {
                _strErrorMessage = "操作失败:" + ex.Message;
                if (_isShowDialog == true)
                {
                    ApplicationManagement.ReportError(null, ex.Message);
                }
                LogManagement.WriteInfo("操作失败:" + ex.Message);
                _isSuccess = false;
            }
            finally
            {
                // Placed in finally so that completion is flagged and OnCompleted raised after
                // success, failure and abort alike.
                this._isCompleted = true;
                if (OnCompleted != null)
                {
                    OnCompleted(this);
                }
            }
        }

        /// <summary>
        /// Upload and Override send the stream block by block; the FileCode the server gives on the
        /// first reply goes with every later block.
        /// </summary>
        private void Upload()
        {
            _RequestBlock.FileLength = (int)_FileStream.Length;
            _RequestBlock.Position = 0;
            do
            {
                // A file two and a half blocks long takes three passes, two full blocks and then
                // half a block, and IsFinish turns true on the third. An empty file gives iSize 0
                // and IsFinish true at once, so one empty block is still sent to close the upload.
                int iSize = Math.Min(FileTransferBlock.BlockSize, _RequestBlock.FileLength - _RequestBlock.Position);
                byte[] bytes = new byte[iSize];
                _FileStream.Position = _RequestBlock.Position;
                int iRead = 0;
                // Stream.Read may return fewer bytes than asked for, so reading repeats until the
                // block is full.
                while (iRead < iSize)
                {
                    iRead += _FileStream.Read(bytes, iRead, iSize - iRead);
                }
                _RequestBlock.FileBytes = bytes;
                _RequestBlock.IsFinish = _RequestBlock.Position + iSize >= _RequestBlock.FileLength;
                Transfer();
                _RequestBlock.FileCode = _ResponseBlock.FileCode;
                _RequestBlock.FileID = _ResponseBlock.FileID;
                // Position moves only after Transfer, so OnProcess reports the offset at which the
                // block just sent began.
                _RequestBlock.Position += iSize;
            } while (!_RequestBlock.IsFinish);
        }

        /// <summary>
        /// Download asks for the block at Position until the server marks the last one.
        /// </summary>
        private void Download()
        {
            _RequestBlock.Position = 0;
            _RequestBlock.IsFinish = false;
            while (!_RequestBlock.IsFinish)
            {
                Transfer();
                // A null block counts as empty, and an empty block also ends the loop below.
                byte[] bytes = _ResponseBlock.FileBytes ?? new byte[0];
                _FileStream.Write(bytes, 0, bytes.Length);
                // FileLength and FileName are taken from each reply and sent back with the next
                // request.
                _RequestBlock.FileLength = _ResponseBlock.FileLength;
                _RequestBlock.FileName = _ResponseBlock.FileName;
                _RequestBlock.Position += bytes.Length;
                // The loop stops in three ways: the server marks the block as the last, the reply
                // carries no bytes (which keeps a zero-length reply from looping forever), or the
                // bytes received reach the announced length.
                _RequestBlock.IsFinish = _ResponseBlock.IsFinish || bytes.Length == 0 || _RequestBlock.Position >= _RequestBlock.FileLength;
            }
        }

        private void Transfer()
        {
            _ResponseBlock = RequestManagement._appHandler.TransferFile(_RequestBlock);
            if (_ResponseBlock == null || _ResponseBlock.isSuccess == false)
            {
                // A null reply throws with an empty message; RequestThread treats either case as a
                // failure.
                throw new Exception(_ResponseBlock == null ? "" : _ResponseBlock.ErrorMessage);
            }
            if (OnProcess != null)
            {
                OnProcess(_RequestBlock);
            }
        }
    }
}
