/*
 * Product code library window: lists the company's products in a grid, filters them by code, name
 * and a duplicate-name switch, and offers add, edit, delete, import, copy and text-file export
 * from its toolbar. The constructor loads company info, wires the toolbar in InitEvent, styles the
 * grid and runs QueryData with an empty ID. QueryData rebuilds the shared _ConditionList on every
 * call before handing it to DoQuery, and import and copy call it again so the grid shows their
 * changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 商品编码库窗口
    /// </summary>
    public partial class frmProduct : frmQuery
    {
        #region 主菜单/右键菜单管理


        /// <summary>
        /// 构造函数
        /// </summary>
        public frmProduct()
        {
            InitializeComponent();

            // Called before any query is built, since QueryData and Product_Copy both read
            // CompanyInfo.CompanyID.
            InvoiceUtils.GetCompanyInfo(false);
            this.InitForm();
            _formFX.MenuGridOperationButton.Visible = false;

            _strPrimaryKey = "商品ID";
            _strRemarkCategory = "invhelper.products";

            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");

            // An empty ID loads every product matching the default conditions rather than a single
            // one.
            QueryData("");
        }


        /// <summary>
        /// 初始化菜单事件
        /// </summary>
        private void InitEvent()
        {
            this.AddSubNewButton<frmProductEdit>("新增");

            this.AddSubNewButton("导入",() =>
            {
                Product_Import();
            });
            this.AddSubNewButton("复制", () =>
            {
                Product_Copy();
            });

            this.AddEditButton<frmProductEdit>();

            this.AddDeleteButton2("invHelper.p_Product_Delete",
                "删除选定的商品?",
                "");


            // Both entries call Product_ExportTxt: true writes every grid row, false only the
            // selected rows.
            ToolStripDropDownButton tsDrop1 = this.AddDropDownButton("导出为金税txt文件");
            tsDrop1.Image = null;
            this.AddButton(tsDrop1, "当前全部商品", () =>
            {
                Product_ExportTxt(true);
            });
            this.AddButton(tsDrop1, "当前选中的商品", () =>
            {
                Product_ExportTxt(false);
            });

        }

        #endregion

        #region 查询和预览

        /// <summary>
        /// 查询数据事件, 参数 id 为 商品ID, 不为空表示限制只查询这个商品
        /// </summary>
        protected override void QueryData(string id)
        {
            // Clearing first keeps conditions from an earlier query from piling up, and the
            // company condition always comes first so results stay within the current company.
            _ConditionList.Clear();
            _ConditionList.Add(InvoiceUtils.BuildCompanyCondition("公司ID"));
            _ConditionList.AddControl(infoCode, "商品编码", true);
            _ConditionList.AddControl(infoProduct, "商品名称", true);

            // The subquery lists names that occur more than once for this company; two rows named
            // X give a count of 2 and X is kept, while a name with one row is dropped.
            string strSQL = string.Format
                (
                    @"Select 商品名称 from invHelper.v_Products where 公司ID={0} group by 商品名称 having count(*) != 1",
                    CompanyInfo.CompanyID
                );
            if (chkDuplicate.Checked)
            {
                _ConditionList.Add(string.Format("商品名称 in ({0})", strSQL));
            }

            // A non-empty id limits the result to that single 商品ID, which is how Product_Copy
            // shows only the new row.
            DoQuery(ds, "Products", "invHelper.v_Products", "商品ID", id); 
        }
        #endregion


        /// <summary>
        /// 商品导入
        /// </summary>
        private void Product_Import()
        {
            using (frmProductImport frm = new frmProductImport())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    QueryData();
                }
            }
        }

        /// <summary>
        /// 商品复制
        /// </summary>
        private void Product_Copy()
        {
            if (ultGrid.ActiveRow == null) return;

            xmlHelper xml = new xmlHelper();
            xml.Start();
            xml.ElementStart("商品");
            // Only company, name and tax category code are copied; product code and remark are
            // left out of the new record.
            xml.WriteElementString("公司ID", CompanyInfo.CompanyID);
            xml.WriteElementString("商品名称", ultGrid.ActiveRow.Cells["商品名称"].Value);
            xml.WriteElementString("税收分类编码", ultGrid.ActiveRow.Cells["税收分类编码"].Value);
            xml.ElementFinish();
            xml.Finish();

            string strXml = xml.GetXml();

            string newid = "";
            // newid is filled by ref with the inserted row's ID, then passed to QueryData so the
            // grid shows just the copy.
            SQL.ExecProc2("invHelper.p_Product_Insert",
                "", strXml, ref newid);

            Base.ShowInfo("当前商品复制完毕!");


            QueryData(newid);
        }




        /// <summary>
        /// 商品导出
        /// </summary>
        private void Product_ExportTxt(bool ExportAll)
        {
            if (this.ultGrid.Rows.Count == 0) return;
            // Selecting the active row makes it count as selected, so a selected-only export
            // includes the row the user is on even if it was not highlighted.
            if (this.ultGrid.ActiveRow != null && this.ultGrid.ActiveRow.Selected == false)
            {
                this.ultGrid.ActiveRow.Selected = true;
            }


            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("{商品编码}[分隔符]\"~~\"");
                sb.AppendLine("// 每行格式 :");
                sb.AppendLine("// 编码~~名称~~简码~~商品税目~~税率~~规格型号~~计量单位~~单价~~含税价标志~~隐藏标志~~中外合作油气田~~税收分类编码~~是否享受优惠政策~~税收分类编码名称~~优惠政策类型~~零税率标识~~编码版本号");

                foreach (UltraGridRow row in this.ultGrid.Rows)
                {
                    if (ExportAll || row.Selected)
                    {

                        // IDs are zero-padded to 8 characters; 123 becomes 00000123, while longer
                        // IDs are kept as they are.
                        string strid = row.Cells["商品ID"].Text.Trim().PadLeft(8, '0');
                        string strname = row.Cells["商品名称"].Text.Trim();
                        string strtax = row.Cells["税收分类编码"].Text.Trim();


                        // The placeholders fill fields 1, 2, 5 and 12 of the header's 17. These
                        // hold the ID, the name, the constant 0.17 in the 税率 slot and the tax
                        // category code. The other fields are blanks or fixed literals.
                        string strline = string.Format(
                            @"{0}~~{1}~~~~~~{2}~~~~~~0~~False~~0000000000~~False~~{3}~~否~~~~~~~~12.0",
                            strid, strname,
                            0.17, strtax);

                        sb.AppendLine(strline);
                    }
                }

                if (sb.ToString() != "")
                {
                    string dir = @"c:\票务助手导出";
                    Base.CreateDirectory(dir);
                    // The yyMMddHHmmss suffix gives each export its own file unless two exports
                    // happen within the same second.
                    string file = string.Format(@"{0}\商品编码导出.{1}.txt", dir, DateTime.Now.ToString("yyMMddHHmmss"));
                    Base.SaveToTxtFile(file, sb.ToString(), true);
                    Base.ShowInfo("商品编码导出完毕, 文件名: " + file);
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
    }
}
