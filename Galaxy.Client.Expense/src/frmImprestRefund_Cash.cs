/*
 * Dialog for repaying an imprest in cash. The caller passes the imprest id and its remaining
 * balance, and that balance both prefills the amount and caps it. OK checks that the amount is
 * above 0 and no more than the balance, then sends it to the server. The form closes with
 * DialogResult.OK only when the request succeeds and stays open otherwise.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 备用金现金还款: records a cash repayment of an imprest, at most its remaining balance.
    /// </summary>
    public class frmImprestRefund_Cash : Form
    {
        private string _strImprestID;
        /// <summary>
        /// The balance still owed, used as the starting amount and as the upper bound checked on
        /// OK.
        /// </summary>
        private decimal _decRemanent;
        private NumericUpDown numMoney;
        private Label lblMoney;
        private Button btnOK;
        private Button btnCancel;

        public frmImprestRefund_Cash(string strImprestID, decimal decRemanent)
        {
            this._strImprestID = strImprestID;
            this._decRemanent = decRemanent;
            this.lblMoney = new Label();
            this.numMoney = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblMoney.Text = "还款金额：";
            this.lblMoney.Location = new System.Drawing.Point(12, 18);
            this.lblMoney.AutoSize = true;
            this.numMoney.DecimalPlaces = 2;
            // Maximum is raised before Value is set, because NumericUpDown throws when Value
            // exceeds Maximum; under the default of 100, a balance of 250.00 would throw here.
            this.numMoney.Maximum = decimal.MaxValue;
            this.numMoney.Value = decRemanent;
            this.numMoney.Location = new System.Drawing.Point(90, 15);
            this.numMoney.Width = 150;
            this.btnOK.Text = "确定";
            this.btnOK.Location = new System.Drawing.Point(80, 55);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new System.Drawing.Point(165, 55);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lblMoney, this.numMoney, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Text = "现金还款";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(270, 95);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With a balance of 300.00, 300.00 is accepted while 0 or 300.01 is refused. The
            // spinner itself allows amounts up to decimal.MaxValue, so only this check enforces
            // the cap.
            if (this.numMoney.Value <= 0 || this.numMoney.Value > this._decRemanent)
            {
                ApplicationManagement.ReportInformation(this, "还款金额须大于0且不超过剩余金额！");
                return;
            }
            string strResult;
            ValueHelper args = new ValueHelper();
            args.SetValue("ImprestID", this._strImprestID);
            // The amount goes as the decimal's ToString text, which follows the current culture's
            // format.
            args.SetValue("Money", this.numMoney.Value.ToString());
            if (!RequestManagement.SendRequest(out strResult, "现金还款", "Galaxy.Server.Expense.ImprestCash.RefundCash", args.GetXml()))
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
