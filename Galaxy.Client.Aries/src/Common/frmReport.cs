/*
 * Shows a local report in a maximized form: each data constructor builds the layout, then
 * setReport points the viewer at the report, binds one DataTable under dtName, applies any
 * parameters and renders.
 */
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace Galaxy.Client.Aries.Common
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Assigned in InitializeComponent; being public, code outside the form can reach the
        /// viewer.
        /// </summary>
        public ReportViewer reportViewer1;

        public frmReport()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Treats strReport as an embedded resource name and passes no parameters.
        /// </summary>
        public frmReport(string strReport, DataTable dt, string dtName)
        {
            InitializeComponent();
            this.setReport(strReport, dt, dtName, null, true);
        }
        public frmReport(string strReport, DataTable dt, string dtName,bool isEmbedded)
        {
            InitializeComponent();
            this.setReport(strReport, dt, dtName, null, isEmbedded);
        }
        public frmReport(string strReport, DataTable dt, string dtName, ReportParameter[] param)
        {
            InitializeComponent();
            this.setReport(strReport, dt, dtName, param, true);
        }

        /// <summary>
        /// strReport is a file path when isEmbedded is false, otherwise an embedded resource name.
        /// </summary>
        private void setReport(string strReport, DataTable dt, string dtName, ReportParameter[] param, bool isEmbedded)
        {
            if (!isEmbedded)
            {
                reportViewer1.LocalReport.ReportPath = strReport;
            }
            else
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = strReport;
            }

            // Clearing first leaves exactly one data source, named dtName.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dtName, dt));
            if (param != null)
            {
                reportViewer1.LocalReport.SetParameters(param);	
            }
            
            // Rendering runs last so it uses the source, data and parameters set above.
            reportViewer1.RefreshReport();
        }
    }
}
