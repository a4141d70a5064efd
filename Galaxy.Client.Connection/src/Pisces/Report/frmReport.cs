/*
 * Shows one local report in a ReportViewer that fills a maximized window. Every constructor except
 * the parameterless one hands its arguments to setReport. That method decides where the report
 * definition comes from, binds a single DataTable under a given name, applies any parameters and
 * renders.
 */
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

namespace Galaxy.Client.Pisces.Report
{
    /// <summary>
    /// 报表显示窗口
    /// </summary>
    public partial class frmReport : Form
    {
        /// <summary>
        /// 自初始化
        /// </summary>
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重载构造方法,设置报表路径、数据集、数据集命名
        /// </summary>
        /// <param name="strReport">报表路径</param>
        /// <param name="dt">数据集</param>
        /// <param name="dtName">数据集命名</param>
        public frmReport(string strReport, DataTable dt, string dtName)
        {
            InitializeComponent();
            // Defaults to an embedded report resource with no parameters.
            setReport(strReport, dt, dtName, null, true);
        }

        /// <summary>
        /// 重载构造方法,设置报表路径、数据集、数据集命名
        /// </summary>
        /// <param name="strReport">报表路径</param>
        /// <param name="dt">数据集</param>
        /// <param name="dtName">数据集命名</param>
        public frmReport(string strReport, DataTable dt, string dtName, bool isEmbedded)
        {
            InitializeComponent();
            setReport(strReport, dt, dtName, null, isEmbedded);
        }

        /// <summary>
        /// 重载构造方法,设置报表路径、数据集、数据集命名、报表参数
        /// </summary>
        /// <param name="strReport">报表路径</param>
        /// <param name="dt">数据集</param>
        /// <param name="dtName">数据集命名</param>
        /// <param name="param">报表参数</param>
        public frmReport(string strReport, DataTable dt, string dtName, ReportParameter[] param)
        {
            InitializeComponent();
            setReport(strReport, dt, dtName, param, true);
        }

        /// <summary>
        /// 设置报表路径、数据集、数据集命名、报表参数
        /// </summary>
        /// <param name="strReport">报表路径</param>
        /// <param name="dt">数据集</param>
        /// <param name="dtName">数据集命名</param>
        /// <param name="param">报表参数</param>
        private void setReport(string strReport, DataTable dt, string dtName, ReportParameter[] param, bool isEmbedded)
        {
            // When isEmbedded is false, strReport is treated as a file path. When it is true,
            // strReport is the manifest name of an embedded resource.
            if (!isEmbedded)
                reportViewer1.LocalReport.ReportPath = strReport;
            else
                reportViewer1.LocalReport.ReportEmbeddedResource = strReport;

            // Cleared first so the report sees only this one data source. dtName must equal the
            // dataset name used inside the report definition.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dtName, dt));
            // Parameters are optional, and null leaves the report's own defaults in place.
            if (param != null)
            {
                reportViewer1.LocalReport.SetParameters(param);
            }
            // Renders only after the definition, data and parameters are all set.
            reportViewer1.RefreshReport();
        }
    }
}
