/*
 * Lets the user pick one of a company's bank accounts plus a pay date. The constructor adds a date
 * picker defaulting to today and binds the grid to the account table. On load, the form sends the
 * company ID and dataset schema to a server request and reads the returned XML into that table.
 * Accepting a row stores its AccountID for the AccountID property.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 选择付款银行账户: the cashier picks one of the company's bank accounts and the pay date
    /// before a pay list is submitted; AccountID and PayDate are read when IsOK.
    /// </summary>
    public class frmBankSelect : frmSelectBase
    {
        private string _strCompanyID;
        private DateTimePicker dtpPayDate;
        private string _strAccountID;

        internal string AccountID
        {
            get { return _strAccountID; }
        }

        internal string PayDate
        {
            // The value always uses a four-digit year and zero-padded month and day, whatever the
            // picker's display format.
            get { return this.dtpPayDate.Value.ToString("yyyy-MM-dd"); }
        }

        public frmBankSelect(string strCompanyID)
        {
            this._strCompanyID = strCompanyID;
            this.Text = "选择付款账户";
            this.dtpPayDate = new DateTimePicker();
            this.dtpPayDate.Format = DateTimePickerFormat.Short;
            this.dtpPayDate.Location = new System.Drawing.Point(8, 8);
            this.dtpPayDate.Value = DateTime.Today;
            this.pnlBottom.Controls.Add(this.dtpPayDate);
            this.ultGrid.DataMember = "t_BackAccount_List";
            this.Load += new EventHandler(this.frmBankSelect_Load);
        }

        private void frmBankSelect_Load(object sender, EventArgs e)
        {
            string strResult;
            // Clearing first keeps rows from piling up on reload; if the request fails, the table
            // stays empty.
            this.dsSelect.t_BackAccount_List.Clear();
            ValueHelper args = new ValueHelper();
            args.SetValue("dsXML", this.dsSelect.GetXmlSchema());
            args.SetValue("CompanyID", this._strCompanyID);
            if (!RequestManagement.SendRequest(out strResult, "查询银行账户", "Galaxy.Server.Expense.CashierPayment.GetBankAccounts", args.GetXml()))
                return;
            this.dsSelect.ReadXml(new System.IO.StringReader(strResult));
        }

        protected override bool AcceptRow(UltraGridRow row)
        {
            // _strAccountID stays null until this runs, so AccountID only means something after a
            // row has been accepted.
            this._strAccountID = row.Cells["AccountID"].Value.ToString();
            return true;
        }
    }
}
