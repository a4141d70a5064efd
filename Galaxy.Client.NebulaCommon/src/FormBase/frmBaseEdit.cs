/*
 * Defines the shared base for edit dialogs built on frmEdit. It carries a read-only flag and a
 * DataTable-returning delegate for subclasses, and hands the form to App.formatCaption when it
 * loads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Galaxy.Client.NebulaCommon.FormBase
{
    /// <summary>
    /// 基类--编辑子窗口
    /// </summary>
    public partial class frmBaseEdit : Environment.CommonForm.frmEdit
    {
        /// <summary>
        /// 是否只读
        /// </summary>
        protected bool _isView;

        protected Func<DataTable> _func1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBaseEdit()
        {
            InitializeComponent();
            // Wiring Load here means every subclass, frmSelectProduct included, gets the caption
            // pass without subscribing itself.
            this.Load += frmBaseEdit_Load;
        }

        private void frmBaseEdit_Load(object sender, EventArgs e)
        {
            App.formatCaption(this);
        }

    }
}
