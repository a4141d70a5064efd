/*
 * Shows one local report in a docked ReportViewer. Each data constructor passes its arguments to
 * setReport, which picks the report definition, binds one DataTable under a name, applies optional
 * parameters and then renders.
 */
using System.Windows.Forms;
using System.Data;
using Microsoft.Reporting.WinForms;
using Galaxy.Client.Environment;
using System.Drawing.Printing;
namespace Galaxy.Client.Pisces.Report
{
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        public frmReport(string strReport, DataTable dt, string dtName)
        {
            InitializeComponent();
            setReport(strReport,dt,dtName,null,true);
        }

        public frmReport(string strReport, DataTable dt, string dtName, bool isEmbedded)
        {
            InitializeComponent();
            setReport(strReport, dt, dtName, null, isEmbedded);
        }

        public frmReport(string strReport, DataTable dt, string dtName,ReportParameter [] param)
        {
            InitializeComponent();
            setReport(strReport, dt, dtName,param,true);
        }

        /// <summary>
        /// With isEmbedded true, which the other overloads pass, strReport is a manifest resource
        /// name; otherwise it is a file path.
        /// </summary>
        private void setReport(string strReport, DataTable dt, string dtName, ReportParameter[] param, bool isEmbedded)
        {
            if (!isEmbedded)
            {
                this.reportViewer1.LocalReport.ReportPath = strReport;
            }
            else
            {
                this.reportViewer1.LocalReport.ReportEmbeddedResource = strReport;
            }
            // Clearing first leaves dt as the only source; dtName must match the data set name
            // that the report definition uses.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dtName, dt));
            if (param != null)
            {
                this.reportViewer1.LocalReport.SetParameters(param);
            }
            // This is called last, so the viewer renders with its source and parameters already
            // set.
            this.reportViewer1.RefreshReport();
        }
    }
}
