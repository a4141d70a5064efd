/*
 * The constructor receives the title, the business category, the name of the insert procedure and
 * the permission key, so one class serves each category. It lays out the company, year and month
 * inputs. Settle checks that a company is chosen and checks the permission, then encodes the month
 * as YYYYMM. It sends the XML with an empty ID to the given procedure. The dialog closes with OK
 * only when that call returns.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Aries.BusinessRec
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// The month settlement wizards of one business category (member fee, entrusted consulting, room rent,
    /// pre-classification): the company and the month are chosen and the category's insert procedure settles
    /// every agreement of that month, as frmBusinessRecCreateHelper does for the market categories. The
    /// procedure takes &lt;结算&gt;&lt;CompanyID/&gt;&lt;YYYYMM/&gt;&lt;BusinessCategoryID/&gt;&lt;/结算&gt;.
    /// </summary>
    public class frmBusinessRecMonthHelper : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// These inputs are protected, so a derived wizard can read or preset the same inputs.
        /// </summary>
        protected readonly UltraComboEditor infoCompany = new UltraComboEditor();
        protected readonly NumericUpDown infoYear = new NumericUpDown();
        protected readonly NumericUpDown infoMonth = new NumericUpDown();
        /// <summary>
        /// These three values are fixed at construction and used only by Settle.
        /// </summary>
        private readonly int _BusinessCategoryID;
        private readonly string _Proc;
        private readonly string _Permission;

        public frmBusinessRecMonthHelper(string strTitle, int BusinessCategoryID, string strProc, string strPermission)
        {
            _BusinessCategoryID = BusinessCategoryID;
            _Proc = strProc;
            _Permission = strPermission;
            this.Text = strTitle;
            this.Size = new System.Drawing.Size(380, 200);
            this.StartPosition = FormStartPosition.CenterParent;

            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tlp.Controls.Add(new Label { Text = "公司", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            tlp.Controls.Add(infoCompany, 1, 0);
            tlp.Controls.Add(new Label { Text = "年份", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tlp.Controls.Add(infoYear, 1, 1);
            tlp.Controls.Add(new Label { Text = "月份", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            tlp.Controls.Add(infoMonth, 1, 2);
            panel1.Controls.Add(tlp);

            // The year range 2000–2100 and month range 1–12 keep YYYYMM a six-digit month. Both
            // start at the current date.
            infoYear.Minimum = 2000; infoYear.Maximum = 2100; infoYear.Value = DateTime.Now.Year;
            infoMonth.Minimum = 1; infoMonth.Maximum = 12; infoMonth.Value = DateTime.Now.Month;
            // Fills the company choices. Settle refuses to run until one is picked.
            infoCompany.GXToCompany("财务", false);
            AddButton("结算", () => Settle());
        }

        private void Settle()
        {
            try
            {
                // A null value and empty text both count as no company chosen.
                if (infoCompany.Value == null || infoCompany.Text == "")
                    throw new Exception("请设置公司！");
                App.HasPermissionWithException(_Permission);
                // For example, 2023 and 7 give 2023 * 100 + 7 = 202307.
                int YYYYMM = (int)infoYear.Value * 100 + (int)infoMonth.Value;

                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("结算");
                helper.WriteElementString("CompanyID", infoCompany.Value.ToString());
                helper.WriteElementString("YYYYMM", YYYYMM.ToString());
                helper.WriteElementString("BusinessCategoryID", _BusinessCategoryID.ToString());
                helper.ElementFinish();
                helper.Finish();

                // The wait cursor covers only the procedure call. The catch block restores it, so
                // a failed settlement does not leave the wait cursor showing.
                Cursor = Cursors.WaitCursor;
                // The ID argument is empty because a month settlement has no existing record.
                // Everything the procedure needs is in the XML.
                SQL.ExecProc2(_Proc, "", helper.GetXml());
                Cursor = Cursors.Default;
                Base.ShowInfo("结算完成!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default;
                Base.ShowError(e.Message);
            }
        }
    }
}
