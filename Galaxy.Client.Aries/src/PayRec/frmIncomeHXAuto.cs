/*
 * Asks for confirmation, checks the core permission, then runs the stored procedure
 * p_Income_HXAuto for the chosen company and financial date. Any exception thrown along the way is
 * shown as an error message.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.PayRec
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmIncomeHXAuto : Form
    {
        public frmIncomeHXAuto()
        {
            InitializeComponent();

            //公司
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", false, true);

            infoFDate.Value = DateTime.Now;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (infoCompany.Text == "")
                    throw new Exception("请选择公司!");

                if (!Base.ShowQuestion("根据来款单金额自动核销应收帐, 是否继续?"))
                    return;

                App.HasPermissionWithException("Aries.PayRec.来款单.核销");

                this.Cursor = Cursors.WaitCursor;

                // Keeps the text before the first space of the date's string form and appends
                // 23:59:59, so the procedure receives the end of the chosen day.
                string sFDate = infoFDate.Value.ToString().Split(' ')[0] + " 23:59:59";
                // Single quotes are doubled because these values are spliced into quoted SQL
                // literals.
                string sCompanyID = infoCompany.Value.ToString().Replace("'", "''");

                SQL.ExecDDL(string.Format("exec p_Income_HXAuto @CompanyID='{0}', @UserID={1}, @FDate='{2}'", sCompanyID, App.GetUserID(), sFDate.Replace("'", "''")));
                Base.ShowInfo("自动核销完成!");
                Close();
            }
            catch (Exception x)
            {
                Base.ShowError(x.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
