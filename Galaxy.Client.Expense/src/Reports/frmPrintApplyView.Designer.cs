using Microsoft.Reporting.WinForms;
using System.Data;
using Galaxy.Client.Expense;

namespace Galaxy.Client.Expense.Reports
{
    public class frmPrintApplyView : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Microsoft.Reporting.WinForms.ReportViewer ReportViewer;

        /// <summary>
        /// 打印主数据
        /// </summary>
        private dsExpense.t_Print_MainDataTable _dtMainTable = null;

        /// <summary>
        /// 打印子数据
        /// </summary>
        private dsExpense.t_Print_SubDataTable _dtSubTable = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // ReportViewer
            // 
            this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer.Location = new System.Drawing.Point(0, 0);
            this.ReportViewer.Name = "ReportViewer";
            this.ReportViewer.Size = new System.Drawing.Size(792, 566);
            this.ReportViewer.TabIndex = 0;
            // 
            // frmPrintApplyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.ReportViewer);
            this.Name = "frmPrintApplyView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.frmReportView_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public frmPrintApplyView(dsExpense.t_Print_MainDataTable dtMainTable,
                                dsExpense.t_Print_SubDataTable dtSubTable,
                                string strMainResName,
            bool bHasSubReport)
        {
            InitializeComponent();

            _dtMainTable = dtMainTable;
            _dtSubTable = dtSubTable;

            ReportViewer.LocalReport.ReportEmbeddedResource = strMainResName;
            ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("dsExpense_t_Print_Main", (DataTable)dtMainTable));
            if (bHasSubReport)
            {
                ReportViewer.LocalReport.SubreportProcessing += SubReportProcessingEventHandler;
            }

        }

        private void frmReportView_Load(object sender, System.EventArgs e)
        {
            this.ReportViewer.RefreshReport();
        }

        /// <summary>
        /// 子报表填充数据
        /// </summary>
        private void SubReportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {


            e.DataSources.Add(new ReportDataSource("dsExpense_t_Print_Sub", (DataTable)_dtSubTable));


        }
    }
}
