/*
 * Shows one RDLC report in a ReportViewer that fills an 800 by 600 window. The report comes from
 * an embedded resource or a file. The main table is bound under dtName, and each sub table is
 * bound under the name at the same index. Optional parameters are then set and the report is
 * rendered.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Galaxy.Client.Garvetor.Common
{
    /// <summary>
    /// 报表显示窗口：一张 RDLC 报表（嵌入资源名或文件路径），主数据表及按名称配对的附加数据表（子报表），可带参数。
    /// </summary>
    public class frmReport : Form
    {
        private ReportViewer reportViewer1;

        /// <summary>
        /// Passes null for parameters and sub tables, so only the main data source is bound.
        /// </summary>
        public frmReport(string strReport, DataTable dt, string dtName, bool isEmbedded)
            : this(strReport, dt, dtName, isEmbedded, null, null, null)
        {
        }

        public frmReport(string strReport, DataTable dt, string dtName, bool isEmbedded, ReportParameter[] param,
            string[] subNames, DataTable[] subTables)
        {
            reportViewer1 = new ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            Controls.Add(reportViewer1);
            ClientSize = new System.Drawing.Size(800, 600);
            Text = "报表";

            if (isEmbedded)
                reportViewer1.LocalReport.ReportEmbeddedResource = strReport;
            else
                reportViewer1.LocalReport.ReportPath = strReport;
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dtName, dt));
            if (subNames != null)
            {
                // subTables needs at least subNames.Length entries; a shorter array throws
                // IndexOutOfRangeException.
                for (int i = 0; i < subNames.Length; i++)
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(subNames[i], subTables[i]));
            }
            if (param != null) reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.RefreshReport();
        }
    }
}
