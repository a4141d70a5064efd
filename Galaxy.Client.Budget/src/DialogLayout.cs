using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Budget
{
    /// <summary>
    /// Lays out the add-in's add/edit dialogs: a column of captioned input rows above a bottom bar
    /// with the save and cancel buttons.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Builds the dialog's frame; the returned table takes the input rows.
        /// </summary>
        internal static TableLayoutPanel Begin(Form frm, string strCaption, Button btnSave, Button btnCancel)
        {
            TableLayoutPanel tblInput = new TableLayoutPanel();
            tblInput.Dock = DockStyle.Fill;
            tblInput.ColumnCount = 2;
            tblInput.AutoScroll = true;
            tblInput.Padding = new Padding(8);
            tblInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tblInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 38;
            btnSave.Text = "保存(&S)";
            btnSave.Size = new Size(75, 23);
            btnSave.Location = new Point(160, 8);
            btnCancel.Text = "取消(&C)";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Location = new Point(245, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Controls.Add(btnCancel);

            frm.Text = strCaption;
            frm.AutoScaleDimensions = new SizeF(6F, 12F);
            frm.AutoScaleMode = AutoScaleMode.Font;
            frm.ClientSize = new Size(340, 300);
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.CancelButton = btnCancel;
            frm.Controls.Add(tblInput);
            frm.Controls.Add(pnlBottom);
            return tblInput;
        }

        /// <summary>
        /// Adds one captioned input row.
        /// </summary>
        internal static void AddRow(TableLayoutPanel tblInput, string strCaption, Control ctl)
        {
            Label lbl = new Label();
            lbl.Text = strCaption;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            lbl.Dock = DockStyle.Fill;
            ctl.Dock = DockStyle.Fill;
            tblInput.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tblInput.Controls.Add(lbl, 0, tblInput.RowCount);
            tblInput.Controls.Add(ctl, 1, tblInput.RowCount);
            tblInput.RowCount++;
        }

        /// <summary>
        /// Fills the company list (the companies shown in other modules) and selects the user's own
        /// company.
        /// </summary>
        internal static void FillCompany(ComboBox cboCompany, Galaxy.Client.Budget.BudgetSetting.dsBudget dsData)
        {
            dsData.t_Company_BaseInfo.Clear();
            MainAddin.FillCompany(dsData.t_Company_BaseInfo);
            cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCompany.DataSource = dsData.t_Company_BaseInfo;
            cboCompany.DisplayMember = "CompanyName";
            cboCompany.ValueMember = "CompanyID";
            foreach (dsBudget.t_Company_BaseInfoRow row in dsData.t_Company_BaseInfo.Rows)
            {
                if (row.CompanyID.ToString() == Galaxy.Client.Environment.UserManagement.CurrentUser.UserCompanyID)
                {
                    cboCompany.SelectedValue = row.CompanyID;
                }
            }
        }

        /// <summary>
        /// The chosen company's ID, or the empty Guid when none is chosen.
        /// </summary>
        internal static Guid SelectedCompanyID(ComboBox cboCompany)
        {
            return cboCompany.SelectedValue is Guid ? (Guid)cboCompany.SelectedValue : Guid.Empty;
        }
    }
}
