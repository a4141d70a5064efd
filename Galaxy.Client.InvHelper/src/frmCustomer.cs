/*
 * Lists the current company's customers in a grid bound to the "Customers" table of ds, and adds
 * add, import, edit, delete and export buttons to the query base form. The constructor sets up the
 * form and buttons, then runs a first query. QueryData rebuilds its filter list from the company,
 * the name/tax text box and the duplicate checkbox on every run. Customer_ExportTxt writes rows as
 * "~~"-separated lines in the layout that frmCustomerImport.ImportFromTxt reads back: field 1 is
 * the name, 3 the tax number, 4 the address/phone and 5 the bank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    public partial class frmCustomer : frmQuery
    {
        public frmCustomer()
        {
            InitializeComponent();

            InvoiceUtils.GetCompanyInfo(false);


            base.InitForm();
            _formFX.MenuGridOperationButton.Visible = false;

            // Same key column that QueryData passes to DoQuery.
            _strPrimaryKey = "客户ID";
            _strRemarkCategory = "invhelper.customers";
            InitEvent();

            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");

            // An empty id loads the whole list on open.
            QueryData("");           
        }

        private void InitEvent()
        {
            base.AddSubNewButton<frmCustomerEdit>("新增", new string[0]);
            base.AddSubNewButton("导入", () => { Customer_Import(); });

            base.AddEditButton<frmCustomerEdit>();
            base.AddDeleteButton2("invHelper.p_Customer_Delete", "删除选定的客户?", "");

            // The drop-down's two entries call Customer_ExportTxt with true for every grid row and
            // false for selected rows only.
            var cb1 = base.AddDropDownButton("导出为金税txt文件");
            cb1.Image = null;
            base.AddButton(cb1, "当前全部客户", () => { Customer_ExportTxt(true); });
            base.AddButton(cb1, "当前选中的客户", () => { Customer_ExportTxt(false); });
        }

        protected override void QueryData(string id)
        {
            // Cleared first so filters from an earlier query do not pile up.
            _ConditionList.Clear();
            _ConditionList.Add(InvoiceUtils.BuildCompanyCondition("公司ID"));
            // One text box filters both the name and the tax number columns.
            _ConditionList.AddControl(infoCustomer, "客户名称,税号", true);


            // Subquery returning names used by more than one row of this company. For example, two
            // rows named A and one named B return only A.
            string SQL_Dup = string.Format(@"Select 客户名称 from invHelper.v_Customers where 公司ID={0} group by 客户名称 having count(*) != 1",
                CompanyInfo.CompanyID);

            if (chkDuplicate.Checked)
            {
                // Added only when the box is checked, on top of the company and text filters.
                _ConditionList.Add(string.Format("客户名称 in ({0})", SQL_Dup));
            }

            // Fills the "Customers" table of ds from the view; the designer binds ultGrid to ds.
            base.DoQuery(ds, "Customers", "invHelper.v_Customers", "客户ID", id);
        }


        private void Customer_Import()
        {
            using (frmCustomerImport f = new frmCustomerImport())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The import dialog sets DialogResult to OK only after a successful import, so
                    // a cancelled or failed import does not reload.
                    base.QueryData();
                }
            }
        }

        private void Customer_ExportTxt(bool ExportAll)
        {
            // An empty grid writes no file.
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            // Selecting the active row puts the row the user is on into a "selected only" export
            // even if it was not highlighted.
            if (ultGrid.ActiveRow != null && !ultGrid.ActiveRow.Selected)
            {
                ultGrid.ActiveRow.Selected = true;
            }

            try
            {
                StringBuilder sb = new StringBuilder();

                // The header lines start with "{" and "//", which ImportFromTxt skips.
                sb.AppendLine("{客户编码}[分隔符]\"~~\"");
                sb.AppendLine("// 每行格式 :");
                sb.AppendLine("// 编码~~名称~~简码~~税号~~地址电话~~银行帐号~~邮件地址~~备注~~~~~~False");


                string oneLine = "";

                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    if (ExportAll || row.Selected)
                    {
                        string id = row.Cells["客户ID"].Text;
                        string name = row.Cells["客户名称"].Text.Replace(" ", "");
                        string shuihao = row.Cells["税号"].Text.Replace(" ", "");
                        string tel = row.Cells["注册地址电话"].Text.Replace(" ", "");
                        string bank = row.Cells["开户行及帐号"].Text.Replace(" ", "");

                        // For example, id 12, name A and tax 123 give
                        // "12~~A~~~~123~~tel~~bank~~~~~~~~~~False". The short-code, email and
                        // remark slots are left empty.
                        oneLine = string.Format("{0}~~{1}~~{2}~~{3}~~{4}~~{5}~~~~~~~~~~False",
                            id, name, "", shuihao, tel, bank);

                        sb.AppendLine(oneLine);
                    }
                }


                // The three header lines are always appended, so this test always passes.
                // Exporting with no selected rows still writes a file that holds only the header.
                if (sb.ToString() != "")
                {
                    string folder = @"c:\票务助手导出";
                    Base.CreateDirectory(folder);

                    // The timestamp is accurate to the second, which keeps file names apart
                    // between exports.
                    string now = System.DateTime.Now.ToString("yyMMddHHmmss");
                    string fileTxt = string.Format(@"{0}\客户编码导出.{1}.txt", folder, now);

                    Base.SaveToTxtFile(fileTxt, sb.ToString(), true);

                    Base.ShowInfo("客户编码导出完毕, 文件名: " + fileTxt);
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
    }
}
