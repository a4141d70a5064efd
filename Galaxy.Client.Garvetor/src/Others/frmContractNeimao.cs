/*
 * Shows a searchable grid of contracts loaded from the view jck.v_ContractNeimao, with toolbar
 * actions to create, copy, edit, delete, confirm or withdraw, open a sale form and print a
 * contract into an Excel template. The constructor builds the controls, styles the grid, fills the
 * filter combos and then runs the first query. Every query rebuilds the shared condition list from
 * the filter controls and hands it to DoQuery, which fills the typed dataset the grid is bound to.
 * Printing reads the active row's contract ID, loads the contract and its goods rows by that ID,
 * and writes them into fixed template cells.
 */
using Galaxy.Client.Smart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Others
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Contract list form built on the shared query form, which supplies the grid, the quick-query
    /// group, the condition list and the button helpers used below.
    /// </summary>
    public class frmContractNeimao : Smart.FormBase.frmQuery
    {
        /// <summary>
        /// The order matters: InitializeComponent must create the grid and filter controls before
        /// the base setup, button wiring and helper calls refer to them.
        /// </summary>
        public frmContractNeimao()
        {
            InitializeComponent();
            base.InitForm();
            InitEvent();

            // The grid's active-row ID and the edit, copy and delete buttons all use this key
            // column.
            this._strPrimaryKey = "合同ID";
            this._strRemarkCategory = "内贸合同";

            // Summaries are totalled only for the USD and CNY amount columns, and the remark and
            // agreement ID columns get large cell buttons.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额USD,金额CNY");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,协议ID");

            // The date range is wired to the checkbox and both editors, with an offset of -30.
            _dateHelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);
            // The same "garvetor" key is passed to AddCompany in QueryData, so the list and the
            // filter agree on the set of companies.
            ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);

            // Index 0 is the blank entry, so the form opens with no business-type choice made.
            cboBusinessCategory.DataSource = new string[] { "", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;

            // Starting on the blank entry means the first query adds no review-status condition.
            cboConfirm.DataSource = new string[] { "", "已审核", "未审核" };
            cboConfirm.SelectedIndex = 0;

            // The leading null row gives the salesperson list a blank entry ahead of the real
            // names.
            ultComboEditorHelper.GXFromSql(infoUser, "select null as 业务员ID, '' as 业务员 union select distinct 业务员ID,业务员 from jck.v_ContractNeimao", "业务员", "业务员ID", false);

            // Querying runs last, after every combo has its data source and default selection.
            this.QueryData();

        }
        /// <summary>
        /// Set once in the constructor and read by every QueryData call. It must exist before the
        /// constructor's first query, which runs after it is assigned.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;

        /// <summary>
        /// Registers every toolbar action and the grid's cell-button handlers. The buttons are
        /// added here, so they exist before the first query fills the grid.
        /// </summary>
        private void InitEvent()
        {
            this.AddSubNewButton<frmContractNeimaoEdit>("新建合同");
            this.AddSubNewButton("复制合同", () =>
            {
                // Copying needs an active data row. Group-by rows and an empty grid do nothing.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
                // The using block disposes the edit form once ShowForm returns.
                using (frmContractNeimaoEdit frmNew = new frmContractNeimaoEdit())
                {
                    // An empty first element with the source ID second opens the edit form as a
                    // copy.
                    frmNew.ShowForm(new string[] { "", ultGridHelper.GXGetActiveRowID(ultGrid, this._strPrimaryKey) });
                }
            }
            );
            // Editing opens the same edit form as create and copy, for the active row picked out
            // by _strPrimaryKey.
            this.AddEditButton<frmContractNeimaoEdit>();
            // Deleting runs the stored procedure after the question is confirmed, and it is
            // allowed only under the given permission key.
            this.AddDeleteButton("jck.p_Contract_Delete", "是否要删除合同？", "Garvetor.Others.合同.删除");

            //复核
            ToolStripDropDownButton btnConfirm = this.AddDropDownButton("确认");
            // Confirm sends @Action 1 and withdraw sends @Action 2 to the same procedure, under
            // the same permission key.
            this.AddButton(btnConfirm, "确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "1" }, "确认选中的合同, 是否继续?", "Garvetor.Import.合同.确认", true);
            // Both entries sit under the single drop-down button created just above.
            this.AddButton(btnConfirm, "撤销确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "2" }, "撤销确认选中的合同, 是否继续?", "Garvetor.Import.合同.确认", true);

            // Printing and selling both act on the grid's active row.
            this.AddButton("打印合同", () => { PrintContract(); });
            this.AddButton("销售", () => { SaleGoods(); });

            // The generic cell-button handler and the application-specific one are both bound to
            // the same grid.
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            app.JCKBindCellButtonClick(ultGrid);
        }

        /// <summary>
        /// Opens the sale form for the active row's contract and disposes it once ShowForm returns.
        /// </summary>
        private void SaleGoods()
        {
            using (frmContractNeimaoOrderEdit frmNew = new frmContractNeimaoOrderEdit())
            {
                // The sale form receives an empty first element with the active contract's ID
                // second.
                frmNew.ShowForm(new string[] { "", ultGridHelper.GXGetActiveRowID(ultGrid, "合同ID") });
            }
        }

        /// <summary>
        /// Turns the quick-query controls into conditions and loads the results into ds. The grid
        /// shows them through its DataMember, v_ContractNeimao.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Conditions are rebuilt from the controls on every query, so stale filters never
            // carry over.
            this._ConditionList.Clear();

            this._ConditionList.AddCustomer(txtCustomer);
            // Company filtering uses the same key that filled the combo in the constructor.
            this._ConditionList.AddCompany(cboCompany, "garvetor");

            // Only the checked radio's column gets the date range, so exactly one date column is
            // filtered.
            if (rdoContract.Checked) this._ConditionList.AddDate(this._dateHelper, "合同日期");
            if (rdoInput.Checked) this._ConditionList.AddDate(this._dateHelper, "录入时间");
            // The salesperson combo's blank entry has a null ID, which comes from the leading null
            // row in its SQL.
            this._ConditionList.AddControl(infoUser, "业务员ID");
            this._ConditionList.AddControl(infoBillNo, "提运单号", true);
            this._ConditionList.AddControl(infoContainerNo, "集装箱号", true);
            this._ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);

            // Review status is decided by whether a confirmer is set. The blank choice adds no
            // condition.
            if (cboConfirm.Text == "已审核") this._ConditionList.Add("确认人ID is not null");
            if (cboConfirm.Text == "未审核") this._ConditionList.Add("确认人ID is  null");

            // The salesperson restriction is added after the user's own filters.
            this._ConditionList.AddUserCondition("业务员ID", "Garvetor");

            // Results are newest first by contract ID. The id argument is passed through to
            // DoQuery.
            this.DoQuery(this.ds, "v_ContractNeimao", "jck.v_ContractNeimao", "合同ID desc", id);
        }

        #region 打印
        /// <summary>
        /// Fills the Excel template for the active contract. Any failure along the way is caught
        /// and shown as a message.
        /// </summary>
        private void PrintContract()
        {
            DataTable table = null, dtGoods = null;
            xlsHelper x = null;

            // Same guard as copying, so group-by rows and an empty grid print nothing.
            if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
            string strContractID = ultGrid.ActiveRow.Cells["合同ID"].Text;
            try
            {
                // Parsing to long means a non-numeric ID throws into the catch. It also keeps only
                // a number in the formatted SQL.
                long contractID = long.Parse(strContractID);
                table = SQL.GetDataTable(string.Format("select * from jck.v_ContractImport where 合同ID={0}", contractID));
                // Exactly one row is required. Zero or several matches both stop the print.
                if (table == null || table.Rows.Count != 1) throw new Exception("记录未找到!");
                DataRow row = table.Rows[0];
                if (row == null) throw new Exception("记录行有错误!");

                // The contract's company ID decides which value is looked up next.
                string ctCompanyID = row["所属公司ID"].ToString();
                // This value is looked up for the contract's company and passed to both FileOpen
                // and SetSheetVisible.
                string sign = SQL.GetParamText("49", ctCompanyID);

                // The template lives under a fixed name in the temp folder, so every print shares
                // one file.
                string path1 = Environment.EnvironmentManagement.TempPath + "\\ImportContract.xlsx";
                // The template is extracted from resources only when the temp file is missing. An
                // existing file is reused as is.
                if (!System.IO.File.Exists(path1)) System.IO.File.WriteAllBytes(path1, Properties.Resources.ImportContract);

                // Excel has to be started before the file is opened. Once open, the sheet named by
                // the looked-up value is made visible.
                x = new xlsHelper();
                x.ExcelStart();
                x.FileOpen(path1, sign);
                x.SetSheetVisible(true, new string[] { sign });

                //公司合同号
                x.SetCell(4, "E", row["公司合同号"].ToString());

                //合同ID
                x.SetCell(5, "E", row["合同ID"].ToString());

                //合同日期
                x.SetCell(6, "E", DateTime.Parse( row["合同日期"].ToString()).ToString("yyyy-MM-dd"));

                //卖方
                x.SetCell(4, "B", row["卖方"].ToString());


                //签订地点
                x.SetCell(9, "E", row["签订地点"].ToString());

                //成交方式
                x.SetCell(21, "C", string.Format("{0} {1} {2} {3}", row["成交方式"].ToString(), row["成交方式"].ToString()=="FOB"?row["起运港"].ToString():row["目的港"].ToString(), row["货币"].ToString(), decimal.Parse(row["金额"].ToString()).ToString("#,###.00")));


                // Rows 24 to 30 of column C hold the contract terms, one field per row, copied as
                // text.
                x.SetCell(24, "C", row["包装"].ToString());
                x.SetCell(25, "C", row["保险条款"].ToString());
                x.SetCell(26, "C", row["付款条件"].ToString());

                x.SetCell(27, "C", row["装运时间"].ToString());
                x.SetCell(28, "C", row["起运港"].ToString());
                x.SetCell(29, "C", row["目的港"].ToString());

                x.SetCell(30, "C", row["装运唛头"].ToString());
                // The seller goes into row 36 of column B as well as the header cell in row 4.
                x.SetCell(36, "B", row["卖方"].ToString());

                //13行起始，允许最大6行明细
                dtGoods = SQL.GetDataTable(string.Format("select * from jck.v_NeimaoGoodsIn where 合同ID={0}", contractID));
                // A null or empty goods table skips the goods section but still shows the
                // workbook.
                if (dtGoods != null && dtGoods.Rows.Count > 0)
                {
                    DataRow goodsRow = dtGoods.Rows[0];

                    // Only up to six goods rows fit the template. When there are more than six, no
                    // goods lines are written at all.
                    if (dtGoods.Rows.Count <= 6)
                    {
                        // Rows are written in the order the goods query returns them.
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            goodsRow = dtGoods.Rows[i];
                            // Goods lines start at template row 15 (13 + 2 + i), one row per item.
                            // For example, i = 0 writes row 15 and i = 5 writes row 20.
                            x.SetCell(13 + 2 + i, "A", string.Format("{0} {1}", goodsRow["货物名称"].ToString(), goodsRow["货物描述"].ToString()));
                            x.SetCell(13 + 2 + i, "C", goodsRow["数量"].ToString());
                            // Unit price is derived as total / quantity and shown to four
                            // decimals. For example, 1,000.00 / 3 gives 333.3333. A zero or
                            // non-numeric quantity throws, and the catch below reports it.
                            x.SetCell(13 + 2 + i, "D", (decimal.Parse(goodsRow["总价"].ToString()) / decimal.Parse(goodsRow["数量"].ToString())).ToString("#,###.0000"));
                            // The total is formatted with two decimals and thousands separators.
                            // For example, 1234.5 gives 1,234.50 and 0.5 gives .50.
                            x.SetCell(13 + 2 + i, "E", decimal.Parse(goodsRow["总价"].ToString()).ToString("#,###.00"));
                        }
                    }
                }
                // The workbook is shown only after every cell has been filled.
                x.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure during printing ends up here as a message. Cells already written
                // stay in the workbook.
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Holds designer components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and the base form is disposed
            // in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_ContractNeimao", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额USD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("类别");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.infoUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.cboConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.rdoInput = new System.Windows.Forms.RadioButton();
            this.rdoContract = new System.Windows.Forms.RadioButton();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoContainerNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBillNo = new System.Windows.Forms.TextBox();
            this.ds = new Galaxy.Client.Garvetor.Others.dsOther();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoCompanyContractNo);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoContainerNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBillNo);
            this.grpQuickQuery.Controls.Add(this.infoUser);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.cboConfirm);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.rdoInput);
            this.grpQuickQuery.Controls.Add(this.rdoContract);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.cboCompany);
            this.grpQuickQuery.Controls.Add(this.cboBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.grpQuickQuery.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.grpQuickQuery.Size = new System.Drawing.Size(936, 96);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_ContractNeimao";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 96);
            this.ultGrid.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ultGrid.Size = new System.Drawing.Size(936, 270);
            // 
            // infoUser
            // 
            this.infoUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUser.Location = new System.Drawing.Point(555, 68);
            this.infoUser.Name = "infoUser";
            this.infoUser.Size = new System.Drawing.Size(90, 22);
            this.infoUser.TabIndex = 380;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(484, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 21);
            this.label8.TabIndex = 379;
            this.label8.Text = "业务员";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConfirm
            // 
            this.cboConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboConfirm.Location = new System.Drawing.Point(555, 48);
            this.cboConfirm.Name = "cboConfirm";
            this.cboConfirm.Size = new System.Drawing.Size(90, 22);
            this.cboConfirm.TabIndex = 378;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(484, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 377;
            this.label6.Text = "审核状态";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoInput
            // 
            this.rdoInput.AutoSize = true;
            this.rdoInput.Location = new System.Drawing.Point(283, 46);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new System.Drawing.Size(73, 17);
            this.rdoInput.TabIndex = 375;
            this.rdoInput.Text = "录入日期";
            this.rdoInput.UseVisualStyleBackColor = true;
            // 
            // rdoContract
            // 
            this.rdoContract.AutoSize = true;
            this.rdoContract.Checked = true;
            this.rdoContract.Location = new System.Drawing.Point(283, 22);
            this.rdoContract.Name = "rdoContract";
            this.rdoContract.Size = new System.Drawing.Size(73, 17);
            this.rdoContract.TabIndex = 376;
            this.rdoContract.TabStop = true;
            this.rdoContract.Text = "合同日期";
            this.rdoContract.UseVisualStyleBackColor = true;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(261, 25);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 374;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboCompany.Location = new System.Drawing.Point(80, 51);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 372;
            // 
            // cboBusinessCategory
            // 
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBusinessCategory.Location = new System.Drawing.Point(555, 21);
            this.cboBusinessCategory.Name = "cboBusinessCategory";
            this.cboBusinessCategory.Size = new System.Drawing.Size(90, 22);
            this.cboBusinessCategory.TabIndex = 373;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(484, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 370;
            this.label1.Text = "业务类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 371;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(360, 49);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 369;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(360, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 368;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 366;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(80, 22);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 367;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(653, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 385;
            this.label7.Text = "公司合同号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(734, 72);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new System.Drawing.Size(131, 21);
            this.infoCompanyContractNo.TabIndex = 386;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(669, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 383;
            this.label4.Text = "集装箱号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoContainerNo
            // 
            this.infoContainerNo.Location = new System.Drawing.Point(734, 45);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(131, 21);
            this.infoContainerNo.TabIndex = 384;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(669, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 381;
            this.label2.Text = "提运单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(734, 17);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(131, 21);
            this.infoBillNo.TabIndex = 382;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsOther";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmContractNeimao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 366);
            this.Name = "frmContractNeimao";
            this.Text = "内贸合同";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Typed dataset that serves as the grid's data source and as DoQuery's target.
        /// </summary>
        private dsOther ds;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUser;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboConfirm;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// When this radio is checked instead of rdoContract, the date range filters on the entry
        /// time.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoInput;
        /// <summary>
        /// Checked by default, so the first query filters on the contract date.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoContract;
        /// <summary>
        /// Checked by default. The date helper pairs it with dtFrom and dtTo.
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoContainerNo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its text is matched against the bill-of-lading column in QueryData.
        /// </summary>
        private System.Windows.Forms.TextBox infoBillNo;
    }
}
