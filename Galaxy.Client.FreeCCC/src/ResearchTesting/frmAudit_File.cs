/*
 * Collects a required remark and an optional report file, uploading the file on save and exposing
 * the remark, file text and uploaded file code. The save button runs Submit, which sets
 * DialogResult to OK only after the checks and any upload pass.
 */
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.ControlExtend;
using System;
using System.Windows.Forms;

namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    public partial class frmAudit_File : frmEdit
    {
        #region 变量
        /// <summary>
        /// Stays empty unless an upload succeeds; UploadNewFile fills it through its ref argument.
        /// </summary>
        private string _strFileCode = string.Empty;//报告文件code
        #endregion
        #region 属性
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this.infoRemark.Text; }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return this.infoFile.Text; }
        }
        /// <summary>
        /// 文件编号
        /// </summary>
        public string FileCode
        {
            get { return _strFileCode; }
        }

        #endregion
        public frmAudit_File()
        {
            InitializeComponent();
            this.infoFile.EXToOpenDialog();
            InitEvent();
        }

        #region 事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.AddButton("保存", () =>{ Submit();});
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void Submit()
        {
            try
            {
                this.infoRemark.EXCheckEmpty("请输入备注");
                // An empty file box skips the upload and still accepts; otherwise OK is set only
                // when UploadNewFile, given the infoFile Tag value, returns true.
                if (this.infoFile.EXIsEmpty() || FileManagement.UploadNewFile(this.infoFile.Tag.ToString(), ref _strFileCode))
                  this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Failures are only reported by message and DialogResult is not set here, so the
                // dialog stays open.
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        #endregion
    }
}
