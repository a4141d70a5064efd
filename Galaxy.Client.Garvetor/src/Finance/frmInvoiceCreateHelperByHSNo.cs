/*
 * Reads customs numbers and amounts from an Excel sheet into the grid, matches each number to a
 * business receivable through a database function and view, and then issues invoice requests
 * through a stored procedure. The grid's table ds.Tables[0] is the shared state. ReadFile fills
 * only 海关编号 and 金额, PiPei fills the receivable columns and checks the matched rows, and the two
 * create actions read the checked rows. CreateInvoice sends all checked rows in one call, while
 * CreateInvoiceB makes one call per checked row. The buttons are meant to be used in the order
 * read, match, create, and after each row update the total box is recomputed from the checked
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 根据海关编号生成发票用的向导
    /// </summary>
    public partial class frmInvoiceCreateHelperByHSNo : Galaxy.Client.Smart.FormBase.frmEdit
    {
        public frmInvoiceCreateHelperByHSNo()
        {
            InitializeComponent();
        }
        public DialogResult ShowForm(params string[] args)
        {
            // Events are wired before InitForm, so the default invoice category set there already
            // passes through the ValueChanged handler that shows or hides the VAT rate panel.
            InitEvent();
            InitForm();
            // LoadData returns true as written, so this path always reaches ShowDialog.
            if (this.LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);
            ultComboEditorHelper.GXToCompanyFullName(infoCompany, "财务", false, true);
            ultComboEditorHelper.GXToInvoiceCategory(infoInvoiceCategory, false);
            //默认值为普通发票
            this.infoInvoiceCategory.Value = 5;
            // The rates keep their percent sign here; FormatVATTaxRate strips it before the value
            // goes into the procedure call.
            ultComboEditorHelper.GXFromArray(infoVATTaxRate, new string[] { "17%", "13%", "11%", "6%" });

            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, true);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "金额,最终金额,差异金额");
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,2,最终金额,2,差异金额,2");
            // The difference is computed per row, e.g. 金额 1000.00 and 最终金额 980.50 give 19.50. A
            // nonzero difference is what InitializeRow paints red.
            ultGridHelper.GXSetFormulaColumn(this.ultGrid, "差异金额", "[金额] - [最终金额]");
            // The check-box state decides which rows are totalled by AfterRowUpdate and which rows
            // the create actions send.
            ultGridHelper.GXAddCheckBoxColumn(this.ultGrid);
            ultNumericEdtiorHelper.GXToDouble(infoAmountTotal);

            this.Size = new System.Drawing.Size(1000, 700);
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
            infoFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(
                delegate(Object d, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
                {
                    string strFileName = "";
                    strFileName = Base.SelectXlsFile(false);
                    // An empty name means no file was chosen, so the existing path is kept.
                    if (strFileName == "")
                    {
                        return;
                    }
                    infoFile.Text = strFileName;
                }
                );
            this.AddButton("读取xls文件", ReadFile);
            this.AddButton("导出", () => ultGridHelper.GXExportToExcel(ultGrid));
            this.AddButton("匹配", PiPei);
            this.AddButton("生成发票(合并)", CreateInvoice);
            this.AddButton("生成发票(不合并)", CreateInvoiceB);
            // Only categories 1 and 2 show the rate panel; these are the same two values for which
            // both create methods pass @VATTaxRate.
            this.infoInvoiceCategory.ValueChanged += (d, e) => { pnlVATTaxRate.Visible = ((int)this.infoInvoiceCategory.Value == 1 || (int)this.infoInvoiceCategory.Value == 2); };

            this.ultGrid.AfterRowUpdate +=
                delegate(Object d, Infragistics.Win.UltraWinGrid.RowEventArgs e)
                {
                    // Only checked rows count, so unmatched or unchecked rows never add to the
                    // total; the sum is rounded to two decimals for display.
                    double number = ultGridHelper.GXGetCheckedRowsColumnSummary(ultGrid, "最终金额");
                    infoAmountTotal.Value = Math.Round(number, 2);
                };
            this.ultGrid.InitializeRow +=
                delegate(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
                {
                    //当差异金额不为0的时候,高亮海关编号列
                    if (e == null)
                    {
                        return;
                    }
                    if (e.Row.Cells["差异金额"].Text != "" && Convert.ToDouble(e.Row.Cells["差异金额"].Value) != 0)
                    {
                        e.Row.Cells["海关编号"].Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Row.Cells["海关编号"].Appearance.BackColor = System.Drawing.Color.White;
                    }
                };
        }
        /// <summary>
        /// /Load数据
        /// </summary>
        private bool LoadData()
        {
            return true;
        }
        private void ReadFile()
        {
            try
            {
                System.Data.DataTable dt = ds.Tables[0];
                // Rows are cleared before validation, so a failed read leaves the grid empty
                // rather than holding stale data.
                dt.Rows.Clear();
                if (infoCustomer.Text == "")
                {
                    throw new Exception("请先设定客户 !");
                }
                if (infoFile.Text == "")
                {
                    throw new Exception("请先设定文件 !");
                }
                List<List<string>> list = new List<List<string>>();
                list = Base.GetXlsFileTOList(infoFile.Text, 10, "", false, 500);
                // Reading starts at list index 2, skipping the first two sheet rows. Columns 1, 2
                // and 3 being all empty ends the loop, while a row that only fails the checks
                // below is skipped and reading continues.
                for (int i = 2; i < list.Count; i++)
                {
                    if (list[i][1] + list[i][2] + list[i][3] == "")
                    {
                        break;
                    }
                    double r;
                    if (
                        list[i][1].Length >= 9  //海关编号长度一般都是9(d03\d04单证)
                        && double.TryParse(list[i][2], out r)//转换为数字的
                       )
                    {
                        System.Data.DataRow row = dt.NewRow();
                        // For example, "123456789012" with amount "1500" becomes 海关编号 "123456789"
                        // and 金额 1500; a number shorter than 9 characters or a non-numeric amount
                        // drops the row.
                        row["海关编号"] = Base.Left(list[i][1], 9);  //只取前面9位
                        row["金额"] = r;
                        dt.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// 调用存储过程通过海关编号匹配应收账款
        /// </summary>
        private void PiPei()
        {
            try
            {
                if (ultGrid.Rows.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    string strHSNo = this.ultGrid.Rows[i].Cells["海关编号"].Text;
                    // Any number that is not exactly 9 characters is replaced, so the lookup still
                    // runs for it instead of failing.
                    if (strHSNo.Length != 9)
                    {
                        strHSNo = "000000000";   //不是9位的设定为这个,可以匹配到最小的那条记录
                    }
                    //先通过海关编号获取业务应收ID,再查找业务应收信息
                    string sql = string.Format("select jck.f_PDIE_GetBRIDFromHSNo({0},'{1}')", infoCustomer.Tag.ToString(), strHSNo.Replace("'", "''"));
                    string strBRID = SQL.GetValue(sql);
                    // "0" means no receivable was found; the row is left unfilled and unchecked.
                    if (strBRID == "0")
                    {
                        continue;
                    }
                    System.Data.DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_BusinessRec where 业务应收ID={0}", strBRID));
                    // Exactly one view row is required; zero or several stop the whole match
                    // through the catch, and rows already filled keep their values.
                    if (dt.Rows.Count != 1)
                    {
                        throw new Exception("通过业务应收ID查找业务应收记录失败 !");
                    }
                    //给gridview赋值
                    this.ultGrid.Rows[i].Cells["业务应收ID"].Value = strBRID;
                    this.ultGrid.Rows[i].Cells["客户名称"].Value = dt.Rows[0]["客户名称"];
                    this.ultGrid.Rows[i].Cells["合同ID"].Value = dt.Rows[0]["合同ID"];
                    this.ultGrid.Rows[i].Cells["协议ID"].Value = dt.Rows[0]["协议ID"];
                    this.ultGrid.Rows[i].Cells["公司合同号"].Value = dt.Rows[0]["公司合同号"];
                    this.ultGrid.Rows[i].Cells["最终金额"].Value = dt.Rows[0]["最终金额"];
                    this.ultGrid.Rows[i].Cells["收入项目"].Value = dt.Rows[0]["收入项目"];
                    this.ultGrid.Rows[i].Cells["开票项目"].Value = dt.Rows[0]["开票项目"];
                    // Matched rows are checked automatically so they are ready to invoice.
                    this.ultGrid.Rows[i].Cells["选择"].Value = true;
                }
                // Committing the cell edits raises AfterRowUpdate, which refreshes the checked-row
                // total.
                this.ultGrid.UpdateData();

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// 生成发票
        /// 合并
        /// </summary>
        private void CreateInvoice()
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.开票管理.新建开票申请");
                // The XML carries the 业务应收ID of each checked row; an empty string means no row is
                // checked.
                string strXML = ultGridHelper.GetCheckedRowsXML(ultGrid, "业务应收ID");
                if (strXML == "")
                {
                    throw new Exception("请选择需要开票的记录!");
                }

                int usrID = App.GetUserID();
                if ((int)this.infoInvoiceCategory.Value == 1 || (int)this.infoInvoiceCategory.Value == 2)
                {
                    // One procedure call covers all checked rows, which is the merged mode; the
                    // XML's quotes are doubled so it stays inside the N'' literal.
                    SQL.ExecDDL(string.Format("exec jck.p_IssueInvoice_Insert_CreateHelper @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @InvoiceCategoryID={3}, @VATTaxRate={4}",
                        infoCompany.Value, usrID, strXML.Replace("'", "''"), infoInvoiceCategory.Value, FormatVATTaxRate(this.infoVATTaxRate.Value)));
                }
                else
                {
                    SQL.ExecDDL(string.Format("exec jck.p_IssueInvoice_Insert_CreateHelper @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @InvoiceCategoryID={3}",
                        infoCompany.Value, usrID, strXML.Replace("'", "''"), infoInvoiceCategory.Value));
                }
                Base.ShowInfo("发票生成完毕!");
                // Setting DialogResult closes the modal dialog with OK only after the call
                // succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// 生成发票
        /// 不合并
        /// </summary>
        private void CreateInvoiceB()
        {
            // i counts procedure calls that returned, and the finally block reports it even after
            // an error. Calls made before a failure therefore still close the dialog with OK.
            int i = 0;
            try
            {
                int usrID = App.GetUserID();
                App.HasPermissionWithException("Garvetor.Fin.开票管理.新建开票申请");
                string sql = "";
                for (int rowidx = 0; rowidx < this.ultGrid.Rows.Count; rowidx++)
                {
                    if ((bool)this.ultGrid.Rows[rowidx].Cells["选择"].Value == false)
                    {
                        continue;
                    }
                    // Each call gets an XML document holding only this row's receivable id, so
                    // every checked row is sent in its own call.
                    string strXML = string.Format("<root><Row><RowID>{0}</RowID></Row></root>", this.ultGrid.Rows[rowidx].Cells["业务应收ID"].Value);
                    if ((int)this.infoInvoiceCategory.Value == 1 || (int)this.infoInvoiceCategory.Value == 2)
                    {
                        sql = string.Format("exec jck.p_IssueInvoice_Insert_CreateHelper @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @InvoiceCategoryID={3}, @VATTaxRate={4}",
                                                infoCompany.Value, usrID, strXML.Replace("'", "''"), infoInvoiceCategory.Value, FormatVATTaxRate(this.infoVATTaxRate.Value));
                    }
                    else
                    {
                        sql = string.Format("exec jck.p_IssueInvoice_Insert_CreateHelper @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @InvoiceCategoryID={3}",
                                                infoCompany.Value, usrID, strXML.Replace("'", "''"), infoInvoiceCategory.Value);
                    }

                    SQL.ExecDDL(sql);
                    i++;
                }
                return;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return;
            }
            finally
            {
                if (i == 0)
                {
                    Base.ShowInfo("没有生成发票!");
                }
                else
                {
                    Base.ShowInfo(string.Format("一共生成了 {0} 张发票 !", i));
                    this.DialogResult = DialogResult.OK;
                }
            }    
        }        
        private static string FormatVATTaxRate(object value)
        {
            // The percent sign and spaces are removed and the rest is parsed with the invariant
            // culture, e.g. "17%" becomes 17 and "6%" becomes 6, so the SQL text always uses a dot
            // as its decimal separator.
            decimal rate = decimal.Parse(value.ToString().Replace("%", "").Trim(), System.Globalization.CultureInfo.InvariantCulture);
            return rate.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
