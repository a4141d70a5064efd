/*
 * Lists import contracts from jck.v_ContractImport in a filterable grid, adds toolbar actions for
 * creating, copying, editing, deleting, confirming and printing contracts, and fills an Excel
 * template for one contract. The constructor builds the controls, registers the buttons, fills the
 * filter combos and then runs the first query. QueryData turns the current filter values into a
 * fresh condition list on every call and reloads the bound dataset. The copy, declaration and
 * print actions all read the id of the active grid row through the key column stored in
 * _strPrimaryKey.
 */
#pragma warning restore 1591

using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 进口合同
    /// </summary>
    public class frmContract : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Created in the constructor from chkDT, dtFrom and dtTo with an offset of -30. QueryData
        /// passes it to AddDate under whichever date column the radio buttons pick.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dateHelper;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The dataset the grid binds to through DataMember "v_ContractImport". DoQuery in
        /// QueryData reloads it.
        /// </summary>
        private dsImport ds;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Starts checked in the designer and is handed to the date helper together with the two
        /// date editors.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.RadioButton rdoInput;
        /// <summary>
        /// rdoContract starts checked, so the first query filters on 合同日期 unless the user switches
        /// to rdoInput.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoContract;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBusinessCategory;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoContainerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoBillNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboConfirm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        /// <summary>
        /// Filled from SQL in the constructor and read by QueryData as the 业务员ID condition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUser;
        private System.Windows.Forms.Label label8;
        public frmContract()
        {
            // Must run first: every later step in the constructor works on controls that this call
            // creates.
            this.InitializeComponent();
            this.InitForm();
            this.InitEvent();

            // The button lambdas read this field only when clicked, so setting it after InitEvent
            // still works.
            this._strPrimaryKey = "合同ID";
            this._strRemarkCategory = "进出口合同";

            Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // Only the two converted-amount columns get summaries. The mixed-currency 金额 column
            // does not.
            Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额USD,金额CNY");
            Smart.ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,协议ID");

            this._dateHelper = Smart.ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);
            Smart.ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);

            // Item order matters: QueryData switches on SelectedIndex, so inserting or moving an
            // entry shifts which 业务类型ID each item filters on.
            cboBusinessCategory.DataSource = new string[] { "", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;

            // QueryData compares these exact texts, so renaming an entry silently disables its
            // filter.
            cboConfirm.DataSource = new string[] { "", "已审核", "未审核" };
            cboConfirm.SelectedIndex = 0;

            // The leading null/blank row lets the user choose "any salesperson", which adds no
            // condition.
            Smart.ultComboEditorHelper.GXFromSql(infoUser, "select null as 业务员ID, '' as 业务员 union select distinct 业务员ID,业务员 from jck.v_ContractImport", "业务员", "业务员ID");

            // The query runs last because QueryData reads the filter controls that are set up
            // above.
            this.QueryData();
        }
        /// <summary>
        /// Registers the toolbar buttons and grid handlers. The lambdas capture the form and read
        /// the grid only at click time.
        /// </summary>
        private void InitEvent()
        {
            base.AddSubNewButton<frmContractEdit>("新建合同");
            // Unlike 新建合同, this button passes an empty first argument and the active row's
            // contract id as the second argument to ShowForm.
            base.AddSubNewButton("复制合同", delegate()
            {
                // Group-by header rows are not data rows, so copying needs a real contract row to
                // be active.
                if (this.ultGrid.ActiveRow == null || !this.ultGrid.ActiveRow.IsDataRow)
                {
                    return;
                }
                // The using block disposes the edit form once ShowForm returns.
                using (var frm = new frmContractEdit())
                {
                    frm.ShowForm("", Smart.ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey));
                }
            });
            base.AddEditButton<frmContractEdit>();
            // Deletion goes through the stored procedure named here, after the confirmation prompt
            // text given here.
            base.AddDeleteButton("jck.p_Contract_Delete", "是否要删除合同？", "Garvetor.Import.合同.新建");

            var btnConfirm = AddDropDownButton("确认");
            // Confirm and undo call the same procedure and differ only in @Action, which is "1"
            // for confirm and "2" for undo. Both share the same key text.
            AddButton(btnConfirm, "确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "1" }, "确认选中的合同, 是否继续?", "Garvetor.Import.合同.确认");
            AddButton(btnConfirm, "撤销确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "2" }, "撤销确认选中的合同, 是否继续?", "Garvetor.Import.合同.确认");

            base.AddButton("新增报关单", delegate()
            {
                // Same guard as copy: a declaration is started only from an actual contract row.
                if (this.ultGrid.ActiveRow == null || !this.ultGrid.ActiveRow.IsDataRow)
                {
                    return;
                }
                using (var f = new frmCustomFormEdit())
                {
                    f.ShowForm("", Smart.ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey));
                }
            });

            base.AddButton("打印合同", delegate()
            {
                this.PrintContract();
            });

            // Two separate binders handle cell-button clicks on the same grid, one generic and one
            // from app.
            Smart.ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            app.JCKBindCellButtonClick(this.ultGrid);


            // Runs for each row as the grid initializes it. It reads the displayed 确认人 text, not
            // the hidden 确认人ID column.
            this.ultGrid.InitializeRow += (sender, e) =>
            {
                // A row with no confirmer has not been reviewed yet and is shaded so it stands
                // out.
                if (e.Row.Cells["确认人"].Text== "")
                {
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightCyan;
                }
            };

        }
        /// <summary>
        /// Rebuilds every condition from the current control values, then reloads the view sorted
        /// newest id first. The id argument is passed through to DoQuery unchanged.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Clearing first keeps conditions from an earlier query from piling up.
            _ConditionList.Clear();
            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(cboCompany, "garvetor");
            // Only the checked radio button decides which date column the range filters on.
            if (rdoContract.Checked)
            {
                _ConditionList.AddDate(_dateHelper, "合同日期");
            }
            if (rdoInput.Checked)
            {
                _ConditionList.AddDate(_dateHelper, "录入时间");
            }
            // A user picked in infoUser adds an extra condition on top of the user restriction
            // added further down.
            _ConditionList.AddControl(infoUser, "业务员ID");
            _ConditionList.AddControl(infoBillNo, "提运单号", true);
            _ConditionList.AddControl(infoContainerNo, "集装箱号", true);
            _ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);


            // Index 0 is the blank entry and adds no condition. Indexes 1 and 2 map to the fixed
            // business type ids.
            switch (this.cboBusinessCategory.SelectedIndex)
            {
                case 1:
                    // For example, picking "代理" (index 1) adds 业务类型ID=5, and picking "自营" (index
                    // 2) adds 业务类型ID=6.
                    _ConditionList.Add("业务类型ID=5");
                    break;
                case 2:
                    _ConditionList.Add("业务类型ID=6");
                    break;
            }
            // Matching is on the displayed text, so the blank entry filters nothing.
            if (this.cboConfirm.Text == "已审核")
            {
                _ConditionList.Add("确认人ID is not null");
            }
            if (this.cboConfirm.Text == "未审核")
            {
                _ConditionList.Add("确认人ID is  null");
            }
            // The salesperson restriction for the current user is always added, whatever the other
            // filters are.
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");
            // The condition list built above is applied to the jck.v_ContractImport query, and the
            // result fills ds.v_ContractImport.
            DoQuery(this.ds, "v_ContractImport", "jck.v_ContractImport", "合同ID desc", id);

        }

        /// <summary>
        /// Reads the active contract and its goods, writes them into fixed cells of the template
        /// sheet for the contract's company, and then shows Excel. Any exception stops the fill and
        /// shows only its message.
        /// </summary>
        private void PrintContract()
        {
            // Declared before the try block, but they are used only inside it.
            DataTable dtOrder = null;
            DataTable dtOrderSub = null;
            Smart.xlsHelper h = null;
            if (this.ultGrid.ActiveRow == null || !this.ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }
            // The primary key column is named in the constructor through _strPrimaryKey.
            var id = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            try
            {
                long contractId;
                // The id is parsed to a long before it is formatted into the SQL text, so only a
                // number reaches the query. A blank or non-numeric cell is reported as "record not
                // found".
                if (!long.TryParse(id, out contractId))
                {
                    throw new Exception("记录未找到!");
                }
                dtOrder = Smart.SQL.GetDataTable(string.Format("select * from jck.v_ContractImport where 合同ID={0}", contractId));
                // Exactly one row must come back; zero rows or duplicates are both treated as "not
                // found".
                if (dtOrder == null || dtOrder.Rows.Count != 1)
                {
                    throw new Exception("记录未找到!");
                }
                var dr = dtOrder.Rows[0];
                if (dr == null) { throw new Exception("记录行有错误!"); }

                // Read as text and passed to GetParamText together with the key "49" to obtain the
                // sheet name.
                string companyID = dr["所属公司ID"].ToString();

                // The template sheet is chosen per owning company, so each company can have its
                // own layout in the same workbook.
                string sheetName = Smart.SQL.GetParamText("49", companyID);

                // The template path sits under the client's temp folder, so all contracts print
                // from the same file.
                string cfgFileName = Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\ImportContract.xlsx";
                // The embedded template is extracted only when the temp file is missing, so an
                // existing file at this path is reused unchanged.
                if (!System.IO.File.Exists(cfgFileName))
                {
                    System.IO.File.WriteAllBytes(cfgFileName, Properties.Resources.ImportContract);
                }
                h = new Smart.xlsHelper();
                // Excel is started before the file is opened on the sheet chosen for the company.
                h.ExcelStart();
                h.FileOpen(cfgFileName, sheetName);

                // Only the chosen company sheet is passed, so the printed workbook shows that
                // company's layout.
                h.SetSheetVisible(true, new string[] { sheetName });

                // Header block: company contract number, contract id and date go in column E, rows
                // 4 to 6.
                h.SetCell(4, "E", dr["公司合同号"].ToString());
                h.SetCell(5, "E", dr["合同ID"].ToString());
                // The date is parsed with the current culture before being reformatted as
                // yyyy-MM-dd.
                h.SetCell(6, "E", DateTime.Parse(dr["合同日期"].ToString()).ToString("yyyy-MM-dd"));

                h.SetCell(4, "B", dr["卖方"].ToString());

                h.SetCell(9, "E", dr["签订地点"].ToString());

                // FOB terms show the loading port; every other term shows the destination port.
                // For example: "FOB Shanghai USD 12,345.60". The amount is parsed with
                // decimal.Parse, so an empty or non-numeric 金额 throws.
                h.SetCell(21, "C", string.Format("{0} {1} {2} {3}",dr["成交方式"].ToString(), dr["成交方式"].ToString() == "FOB" ? dr["起运港"].ToString() : dr["目的港"].ToString(), dr["货币"].ToString(), decimal.Parse(dr["金额"].ToString()).ToString("#,###.00") ));
                h.SetCell(24, "C", dr["包装"].ToString());
                h.SetCell(25, "C", dr["保险条款"].ToString());
                h.SetCell(26, "C", dr["付款条件"].ToString());
                h.SetCell(27, "C", dr["装运时间"].ToString());
                h.SetCell(28, "C", dr["起运港"].ToString());
                h.SetCell(29, "C", dr["目的港"].ToString());
                h.SetCell(30, "C", dr["装运唛头"].ToString());

                // The seller name appears twice, at B4 and again at B36.
                h.SetCell(36, "B",  dr["卖方"].ToString());

                // Goods lines are read with the same parsed id, so they belong to the contract
                // printed above.
                dtOrderSub = Smart.SQL.GetDataTable(string.Format("select * from jck.v_ContractImportGoods where 合同ID={0}", contractId));

                if (dtOrderSub != null && dtOrderSub.Rows.Count > 0)
                {
                    dr = dtOrderSub.Rows[0];
                    if (dr != null)
                    {
                        // Origin country comes from the first goods line only.
                        h.SetCell(23, "C",  dr["原产国EN"].ToString());

                    }


                    // The goods table is filled only when there are at most six lines, written to
                    // rows 15 to 20. With seven or more lines, no goods rows are written at all.
                    if (dtOrderSub.Rows.Count <= 6)
                    {
                        for (int i = 0; i < dtOrderSub.Rows.Count; i++)
                        {
                            dr = dtOrderSub.Rows[i];

                            // Line i goes to sheet row 15 + i. For example, the third goods line
                            // (i = 2) fills row 17 with name and model joined by a space.
                            h.SetCell(15 + i, "A", string.Format("{0} {1}",dr["商品名称"].ToString(), dr["规格型号"].ToString()));
                            h.SetCell(15 + i, "C", dr["数量"].ToString());
                            // Unit price is derived from total / quantity, e.g. 1250.00 / 500 =
                            // 2.5 → "2.5000". A zero quantity throws DivideByZeroException, and
                            // the catch below reports it as a message.
                            h.SetCell(15 + i, "D", (decimal.Parse(dr["总价"].ToString())/decimal.Parse(dr["数量"].ToString())).ToString("#,###.0000"));
                            // The line total is also parsed with decimal.Parse, so an empty 总价
                            // throws here and ends the print.
                            h.SetCell(15 + i, "E", decimal.Parse(dr["总价"].ToString()).ToString("#,###.00"));
                        }
                    }
                }
                // Excel is made visible only after every cell is written. If an exception occurs,
                // this line is skipped.
                h.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure while building the sheet is shown to the user as its message text
                // only.
                Smart.Base.ShowInfo(ex.Message);
            }
        }



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles the rest.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_ContractImport", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额USD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起运港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装运时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装运唛头");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保险条款");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款条件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("卖方");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("卖方信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("买方ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("买方");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("买方信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("签订地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            this.ds = new Galaxy.Client.Garvetor.Import.dsImport();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.rdoContract = new System.Windows.Forms.RadioButton();
            this.rdoInput = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBillNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoContainerNo = new System.Windows.Forms.TextBox();
            this.cboConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.infoUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoUser);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.cboConfirm);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoCompanyContractNo);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoContainerNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBillNo);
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
            this.grpQuickQuery.Size = new System.Drawing.Size(987, 106);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_ContractImport";
            this.ultGrid.DataSource = this.ds;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance10;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 81;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 44;
            ultraGridColumn9.Header.VisiblePosition = 45;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 46;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Width = 183;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Width = 63;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Width = 108;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 82;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Width = 56;
            ultraGridColumn22.Header.VisiblePosition = 13;
            ultraGridColumn23.Header.VisiblePosition = 14;
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn25.Header.VisiblePosition = 16;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 17;
            ultraGridColumn26.Width = 68;
            ultraGridColumn27.Header.VisiblePosition = 18;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 19;
            ultraGridColumn28.Width = 78;
            ultraGridColumn29.Header.VisiblePosition = 20;
            ultraGridColumn29.Width = 93;
            ultraGridColumn30.Header.VisiblePosition = 21;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 22;
            ultraGridColumn31.Width = 59;
            ultraGridColumn32.Header.VisiblePosition = 23;
            ultraGridColumn32.Width = 93;
            ultraGridColumn33.Header.VisiblePosition = 24;
            ultraGridColumn34.Header.VisiblePosition = 25;
            ultraGridColumn34.Width = 72;
            ultraGridColumn35.Header.VisiblePosition = 26;
            ultraGridColumn35.Width = 67;
            ultraGridColumn36.Header.VisiblePosition = 41;
            ultraGridColumn36.Width = 48;
            ultraGridColumn37.Header.VisiblePosition = 27;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 28;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 29;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 30;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 31;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.Width = 81;
            ultraGridColumn43.Header.VisiblePosition = 32;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 33;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 34;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 35;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 36;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 37;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 38;
            ultraGridColumn49.Width = 77;
            ultraGridColumn50.Header.VisiblePosition = 39;
            ultraGridColumn50.Width = 83;
            ultraGridColumn51.Header.VisiblePosition = 40;
            ultraGridColumn51.Width = 42;
            ultraGridColumn52.Header.VisiblePosition = 42;
            ultraGridColumn52.Width = 58;
            ultraGridColumn53.Header.VisiblePosition = 43;
            ultraGridColumn53.Width = 54;
            ultraGridColumn54.Header.VisiblePosition = 44;
            ultraGridColumn54.Width = 56;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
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
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance22.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 106);
            this.ultGrid.Size = new System.Drawing.Size(987, 412);
            // 
            // ds
            // 
            this.ds.DataSetName = "dsImport";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 344;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(75, 22);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 345;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(355, 49);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 347;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(355, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 346;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 351;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(256, 25);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 354;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // rdoContract
            // 
            this.rdoContract.AutoSize = true;
            this.rdoContract.Checked = true;
            this.rdoContract.Location = new System.Drawing.Point(278, 22);
            this.rdoContract.Name = "rdoContract";
            this.rdoContract.Size = new System.Drawing.Size(73, 17);
            this.rdoContract.TabIndex = 355;
            this.rdoContract.TabStop = true;
            this.rdoContract.Text = "合同日期";
            this.rdoContract.UseVisualStyleBackColor = true;
            // 
            // rdoInput
            // 
            this.rdoInput.AutoSize = true;
            this.rdoInput.Location = new System.Drawing.Point(278, 46);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new System.Drawing.Size(73, 17);
            this.rdoInput.TabIndex = 355;
            this.rdoInput.Text = "录入日期";
            this.rdoInput.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(479, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 351;
            this.label1.Text = "业务类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBusinessCategory
            // 
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBusinessCategory.Location = new System.Drawing.Point(550, 21);
            this.cboBusinessCategory.Name = "cboBusinessCategory";
            this.cboBusinessCategory.Size = new System.Drawing.Size(90, 22);
            this.cboBusinessCategory.TabIndex = 352;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem37.DataValue = "ValueListItem0";
            valueListItem37.DisplayText = "1";
            valueListItem38.DataValue = "ValueListItem1";
            valueListItem38.DisplayText = "2";
            valueListItem39.DataValue = "ValueListItem2";
            valueListItem39.DisplayText = "3";
            valueListItem40.DataValue = "ValueListItem3";
            valueListItem40.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40});
            this.cboCompany.Location = new System.Drawing.Point(75, 51);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 352;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(652, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 356;
            this.label2.Text = "提运单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(717, 22);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(131, 21);
            this.infoBillNo.TabIndex = 357;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(652, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 358;
            this.label4.Text = "集装箱号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoContainerNo
            // 
            this.infoContainerNo.Location = new System.Drawing.Point(717, 50);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(131, 21);
            this.infoContainerNo.TabIndex = 359;
            // 
            // cboConfirm
            // 
            this.cboConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboConfirm.Location = new System.Drawing.Point(550, 48);
            this.cboConfirm.Name = "cboConfirm";
            this.cboConfirm.Size = new System.Drawing.Size(90, 22);
            this.cboConfirm.TabIndex = 361;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(479, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 360;
            this.label6.Text = "审核状态";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(636, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 362;
            this.label7.Text = "公司合同号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(717, 77);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new System.Drawing.Size(131, 21);
            this.infoCompanyContractNo.TabIndex = 363;
            // 
            // infoUser
            // 
            this.infoUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUser.Location = new System.Drawing.Point(550, 75);
            this.infoUser.Name = "infoUser";
            this.infoUser.Size = new System.Drawing.Size(90, 22);
            this.infoUser.TabIndex = 365;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(479, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 21);
            this.label8.TabIndex = 364;
            this.label8.Text = "业务员";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 518);
            this.Name = "frmContract";
            this.Text = "进口合同";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
