using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Galaxy.Client.Smart.Report
{
    /// <summary>
    /// 报表显示窗口: shows one RDLC report over one data table (App.ShowReport).
    /// </summary>
    public class frmReport : Form
    {
        private ReportViewer reportViewer1;

        public frmReport(string strReport, DataTable dt, string dtName)
            : this(strReport, dt, dtName, null, true)
        {
        }

        public frmReport(string strReport, DataTable dt, string dtName, bool isEmbedded)
            : this(strReport, dt, dtName, null, isEmbedded)
        {
        }

        public frmReport(string strReport, DataTable dt, string dtName, ReportParameter[] param)
            : this(strReport, dt, dtName, param, true)
        {
        }

        /// <summary>
        /// isEmbedded: strReport names an embedded resource; otherwise it is a file path. dtName
        /// must match the dataset name in the report definition. Without param the report keeps
        /// its own parameter defaults.
        /// </summary>
        private frmReport(string strReport, DataTable dt, string dtName, ReportParameter[] param, bool isEmbedded)
        {
            reportViewer1 = new ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            Controls.Add(reportViewer1);
            ClientSize = new System.Drawing.Size(731, 300);
            Text = "报表";

            if (!isEmbedded)
                reportViewer1.LocalReport.ReportPath = strReport;
            else
                reportViewer1.LocalReport.ReportEmbeddedResource = strReport;
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dtName, dt));
            if (param != null) reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.RefreshReport();
        }
    }
}
