/*
 * Declares the fields behind the query form's controls, which InitializeComponent creates and lays
 * out. It also holds the date helper that the constructor sets up and QueryData reads for the date
 * filter.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Import
{
    public partial class frmQueryByCustomForm : Galaxy.Client.Smart.FormBase.frmQuery
    {
        # region  成员

        /// <summary>
        /// Null until the constructor calls SetDateRange; QueryData needs it set before it can add
        /// a date condition.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUser;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoContainerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoBillNo;
        /// <summary>
        /// Checked in QueryData to filter on the 录入时间 column instead of 合同日期.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoInput;
        private System.Windows.Forms.RadioButton rdoContract;
        /// <summary>
        /// Passed with dtFrom and dtTo to SetDateRange, so it is tied to the date filter.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBusinessCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Data.DataSet ds;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox infoHSNo;

        #endregion
    }
}
