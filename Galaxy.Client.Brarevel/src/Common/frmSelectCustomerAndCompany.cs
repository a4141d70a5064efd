/*
 * Shows a customer selector and a company selector in a two-column table, and lets the dialog
 * close with OK only once both editors hold a selection. The IDs are read back from each editor's
 * Tag after the dialog returns.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 选择客户和所属公司: App.SelectCustomerAndCompany opens it and goes on only when both are chosen.
    /// </summary>
    public class frmSelectCustomerAndCompany : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private UltraTextEditor infoCustomer = new UltraTextEditor();
        private UltraTextEditor infoBelongCompany = new UltraTextEditor();

        public frmSelectCustomerAndCompany()
        {
            this.Text = "选择客户和所属公司";
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.Controls.Add(new Label { Text = "客户", AutoSize = true });
            panel.Controls.Add(infoCustomer);
            panel.Controls.Add(new Label { Text = "所属公司", AutoSize = true });
            panel.Controls.Add(infoBelongCompany);
            this.Controls.Add(panel);
            // Bringing the Fill-docked panel to the front makes it lay out last, so it takes only
            // the space the base form's own docked controls leave.
            panel.BringToFront();
            Galaxy.Client.Smart.FormatControl.SetCustomerSelectControl(infoCustomer, true, false);
            Galaxy.Client.Smart.FormatControl.SetCompanySelectControl(infoBelongCompany, true);
            this.AddButton("确定", () =>
            {
                // A null Tag means nothing was picked; returning without setting DialogResult
                // keeps the dialog open.
                if (infoCustomer.Tag == null || infoBelongCompany.Tag == null)
                {
                    Galaxy.Client.Smart.Base.ShowInfo("请选择客户和所属公司!");
                    return;
                }
                this.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>
        /// Convert.ToString turns a null Tag into an empty string, so this never returns null.
        /// </summary>
        public string CustomerID { get { return Convert.ToString(infoCustomer.Tag); } }

        public string CompanyID { get { return Convert.ToString(infoBelongCompany.Tag); } }
    }
}
