/*
 * Lists logistics contracts from the jck.v_ContractLogistics view in a grid, with filters, toolbar
 * actions and a spreadsheet printout for one contract. The constructor builds the controls, fills
 * the filter lists, registers the toolbar buttons and then runs a first query. Each QueryData call
 * rebuilds the shared condition list from the filter controls and passes it to DoQuery. DoQuery
 * fills the v_ContractLogistics table of the typed dataset, and the binding source shows that
 * table in the grid. PrintContract reads the active row's contract id and writes that contract and
 * its goods lines into a company-specific sheet of a workbook template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using System.IO;
using Galaxy.Client.Garvetor.Properties;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Garvetor.Others
{
    /// <summary>
    /// The grid, quick-query group, condition list and button helpers used here are inherited from
    /// frmQuery, since this class declares none of them.
    /// </summary>
    public class frmContractLogistics : frmQuery
    {
        /// <summary>
        /// Returned by SetDateRange for the checkbox and the two date editors; QueryData hands it
        /// to AddDate so the range applies to whichever date column is chosen.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dateHelper;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoContainerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoBillNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUser;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboConfirm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoInput;
        private System.Windows.Forms.RadioButton rdoContract;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBusinessCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomer;
        /// <summary>
        /// Typed dataset whose v_ContractLogistics table receives the query result.
        /// </summary>
        private dsOther ds;
        /// <summary>
        /// Binds the dataset's v_ContractLogistics table to the grid, so the table name passed to
        /// DoQuery must stay the same as this DataMember.
        /// </summary>
        private System.Windows.Forms.BindingSource vContractLogisticsBindingSource;

        /// <summary>
        /// InitializeComponent must run first, because every later step reaches controls it
        /// creates. InitEvent runs before _strPrimaryKey is set, which works because the copy
        /// button reads the key only when it is clicked.
        /// </summary>
        public frmContractLogistics()
        {
            InitializeComponent();
            InitForm();
            InitEvent();

            // This key names the grid column used to find the active contract for editing, copying
            // and printing.
            _strPrimaryKey = "合同ID";
            _strRemarkCategory = "物流合同";
            ultGrid.GXSetGridNormalStyle(true, true);
            // The column names listed here must match grid columns defined in InitializeComponent.
            ultGrid.GXSetColumnSummary(true, "金额USD,金额CNY");
            ultGrid.GXSetColumnButtonBig("附言,协议ID");

            // The default date range starts 30 days back.
            _dateHelper = chkDT.SetDateRange(dtFrom, dtTo, -30);

            cboCompany.GXToCompany("garvetor", true, true);
            // The business-type and review-status lists both start with a blank entry, and index 0
            // selects it.
            cboBusinessCategory.DataSource = new[] {"","代理", "自营"};
            cboBusinessCategory.SelectedIndex = 0;
            cboConfirm.DataSource = new[] { "", "已审核", "未审核" };
            cboConfirm.SelectedIndex = 0;
            // The union with a null row gives the salesperson list a blank entry that applies no
            // salesperson filter.
            infoUser.GXFromSql("select null as 业务员ID, '' as 业务员 union select distinct 业务员ID,业务员 from jck.v_ContractNeimao", "业务员", "业务员ID", false);

            // The form queries once on opening with the default filters.
            QueryData();
        }
        /// <summary>
        /// Registers the toolbar actions. New, copy and edit all open frmContractLogisticsEdit, and
        /// delete and the two confirm actions each call a stored procedure.
        /// </summary>
        private void InitEvent()
        {
            AddSubNewButton<frmContractLogisticsEdit>("新建合同");

            AddSubNewButton("复制合同", () =>
            {
                // Copying needs an active data row. The edit form receives an empty first id and
                // the source contract id.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;

                using (var f = new frmContractLogisticsEdit())
                    f.ShowForm(new[] { "", ultGrid.GXGetActiveRowID(_strPrimaryKey) });
            });

            AddEditButton<frmContractLogisticsEdit>();
            AddDeleteButton("jck.p_Contract_Delete", "是否要删除合同？", "Garvetor.Others.合同.删除");
            // Confirm and unconfirm are grouped under a single drop-down button.
            ToolStripDropDownButton tsb = AddDropDownButton("确认");
            // Confirm and unconfirm call the same procedure, with @Action set to 1 or 2.
            AddButton(tsb, "确认", "jck.p_Contract_Action", new[] { "@Action" }, new[] { "1" }, "确认选中的合同, 是否继续?", "Garvetor.Others.合同.审核", true);
            AddButton(tsb, "撤销确认", "jck.p_Contract_Action", new[] { "@Action" }, new[] { "2" }, "撤销确认选中的合同, 是否继续?", "Garvetor.Others.合同.审核", true);

            ultGrid.GXBindCellButtonClick();
            ultGrid.JCKBindCellButtonClick();
        }
        /// <summary>
        /// The id argument is passed on to DoQuery unchanged. All conditions are rebuilt from the
        /// current control values on every call.
        /// </summary>
        protected override void QueryData(string id)
        {
            // The conditions are cleared first so filters from the previous query do not
            // accumulate.
            _ConditionList.Clear();
            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(cboCompany, "garvetor");
            // The radio buttons choose which date column the shared date range filters on.
            if (rdoContract.Checked) _ConditionList.AddDate(_dateHelper, "合同日期");
            if (rdoInput.Checked) _ConditionList.AddDate(_dateHelper, "录入时间");
            _ConditionList.AddControl(infoUser,"业务员ID");
            _ConditionList.AddControl(infoBillNo, "提运单号", true);
            _ConditionList.AddControl(infoContainerNo, "集装箱号", true);
            _ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);
            // The blank review status adds no condition, so contracts of both states are listed.
            if(cboConfirm.Text=="已审核")
                _ConditionList.Add(string.Format("确认人ID is not null"));
            if (cboConfirm.Text == "未审核")
                _ConditionList.Add(string.Format("确认人ID is  null"));
            // The salesperson restriction for the current user is always appended, whatever the
            // other filters are.
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");

            // Results are sorted by contract id in descending order, so higher ids come first.
            DoQuery(ds, "v_ContractLogistics", "jck.v_ContractLogistics", "合同ID desc",id);
        }
        /// <summary>
        /// Fills the company's sheet of the spreadsheet template with the active contract and its
        /// goods, then shows the workbook.
        /// </summary>
        private void PrintContract()
        {
            DataTable dtContractMaster = null;
            DataTable dtImportGoods = null;
            xlsHelper x = null;
            // The contract id is read from the grid cell named by _strPrimaryKey, which is the
            // same key that copy and edit use.
            string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            try
            {
                long contractId;
                // The id is parsed to a number before it is put into the SQL text, so only a
                // numeric value reaches the query.
                if (!long.TryParse(id, out contractId))
                    throw new Exception("记录未找到!");

                dtContractMaster = SQL.GetDataTable(string.Format("select * from jck.v_ContractLogistics where 合同ID={0}", contractId));
                // Exactly one master row is required; zero or several rows are reported as not
                // found.
                if (dtContractMaster == null || dtContractMaster.Rows.Count != 1)
                    throw new Exception("记录未找到!");

                var dr = dtContractMaster.Rows[0];
                if (dr == null)
                    throw new Exception("记录行有错误!");

                // The owning company's id selects both the template sheet and, through it, the
                // layout that gets filled.
                string strCompanyID = dr["所属公司ID"].ToString();
                // The sheet to fill is chosen per owning company through parameter 49.
                string strSheetName = SQL.GetParamText("49", strCompanyID);
                // The template is stored as a fixed file name in the environment's temp folder.
                string strTemplate = Environment.EnvironmentManagement.TempPath + "\\ImportContract.xlsx";

                // The template is extracted from resources only when it is missing, so an existing
                // copy in the temp folder is reused as it is.
                if (!File.Exists(strTemplate))
                    File.WriteAllBytes(strTemplate, Resources.ImportContract);

                x = new xlsHelper();
                x.ExcelStart();
                // Opens the template at the company's sheet, and the next line makes that sheet
                // visible.
                x.FileOpen(strTemplate, strSheetName);
                x.SetSheetVisible(true, new string[] { strSheetName });

                // Every cell address is a fixed position in the template, so moving a field in the
                // workbook means changing its row and column here.
                x.SetCell(4, "E", dr["公司合同号"].ToString());
                x.SetCell(5, "E", dr["合同ID"].ToString());
                // The date is reparsed and written as yyyy-MM-dd whatever the source format is.
                x.SetCell(6, "E", DateTime.Parse(dr["合同日期"].ToString()).ToString("yyyy-MM-dd"));
                // The seller is written twice, at B4 and at B36.
                x.SetCell(4, "B", dr["卖方"].ToString());
                x.SetCell(9, "E", dr["签订地点"].ToString());
                // FOB terms show the loading port and all other terms show the destination port.
                // For example, FOB, a loading port of Shanghai, USD and 12345.6 give "FOB Shanghai
                // USD 12,345.60".
                x.SetCell(21, "C", string.Format("{0} {1} {2} {3}", dr["成交方式"].ToString(), dr["成交方式"].ToString() == "FOB" ? dr["起运港"].ToString() : dr["目的港"].ToString(), dr["货币"].ToString(), decimal.Parse(dr["金额"].ToString()).ToString("#,###.00")));
                x.SetCell(24, "C", dr["包装"].ToString());
                x.SetCell(25, "C", dr["保险条款"].ToString());
                x.SetCell(26, "C", dr["付款条件"].ToString());
                x.SetCell(27, "C", dr["装运时间"].ToString());
                x.SetCell(28, "C", dr["起运港"].ToString());
                x.SetCell(29, "C", dr["目的港"].ToString());
                x.SetCell(30, "C", dr["装运唛头"].ToString());
                x.SetCell(36, "B", dr["卖方"].ToString());

                // The goods query reuses the parsed numeric id, so it returns goods for the same
                // contract as the master row.
                dtImportGoods = SQL.GetDataTable(string.Format("select * from jck.v_ContractImportGoods where 合同ID={0}", contractId));
                // When a contract has no goods lines, the origin country and item rows keep the
                // template's contents.
                if (dtImportGoods != null && dtImportGoods.Rows.Count > 0)
                {
                    // dr is reused here, so the master row's values are no longer reachable after
                    // this point.
                    dr = dtImportGoods.Rows[0];
                    if (dr != null)
                    {
                        // The origin country is taken from the first goods line only.
                        x.SetCell(23, "C", dr["原产国EN"].ToString());
                    }

                    // The template holds item lines in rows 15 to 20 only. Contracts with more
                    // than six goods lines leave that block empty instead of overflowing into the
                    // terms below.
                    if (dtImportGoods.Rows.Count <= 6)
                    {
                        // Line i goes to row 15 + i, so six lines (i = 0 to 5) fill rows 15 to 20.
                        for (int i = 0; i < dtImportGoods.Rows.Count; i++)
                        {
                            dr = dtImportGoods.Rows[i];
                            // Goods name and specification are joined with one space, so a name of
                            // "Pump" with a specification of "X2" gives "Pump X2".
                            x.SetCell(15 + i, "A", string.Format("{0} {1}",dr["商品名称"].ToString(),dr["规格型号"].ToString()));
                            x.SetCell(15 + i, "C", dr["数量"].ToString());
                            // The unit price is derived as total divided by quantity, so a total
                            // of 1000 over a quantity of 3 gives "333.3333".
                            x.SetCell(15 + i, "D", (decimal.Parse(dr["总价"].ToString()) / decimal.Parse(dr["数量"].ToString())).ToString("#,###.0000"));
                            // The "#,###.00" format prints a thousands separator and two decimals,
                            // so 1234.5 becomes "1,234.50".
                            x.SetCell(15 + i, "E", decimal.Parse(dr["总价"].ToString()).ToString("#,###.00"));
                        }
                    }
                }
                // The workbook is shown only after every cell has been written. On failure the
                // catch is reached before this line.
                x.Visible = true;
            }
            catch (Exception ex)
            {
                // Every failure while printing is shown to the user as a message and is not
                // rethrown.
                Smart.Base.ShowInfo(ex.Message);
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// The components container owns the binding source, which was created with it in
        /// InitializeComponent, so disposing the container also releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_ContractLogistics", -1);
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoContainerNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBillNo = new System.Windows.Forms.TextBox();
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
            this.ds = new Galaxy.Client.Garvetor.Others.dsOther();
            this.vContractLogisticsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vContractLogisticsBindingSource)).BeginInit();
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
            this.grpQuickQuery.Size = new System.Drawing.Size(1057, 96);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.vContractLogisticsBindingSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance3;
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
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 96);
            this.ultGrid.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ultGrid.Size = new System.Drawing.Size(1057, 335);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(643, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 406;
            this.label7.Text = "公司合同号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(724, 74);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new System.Drawing.Size(131, 21);
            this.infoCompanyContractNo.TabIndex = 407;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(659, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 404;
            this.label4.Text = "集装箱号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoContainerNo
            // 
            this.infoContainerNo.Location = new System.Drawing.Point(724, 47);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(131, 21);
            this.infoContainerNo.TabIndex = 405;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(659, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 402;
            this.label2.Text = "提运单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(724, 19);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(131, 21);
            this.infoBillNo.TabIndex = 403;
            // 
            // infoUser
            // 
            this.infoUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUser.Location = new System.Drawing.Point(545, 70);
            this.infoUser.Name = "infoUser";
            this.infoUser.Size = new System.Drawing.Size(90, 22);
            this.infoUser.TabIndex = 401;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(474, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 21);
            this.label8.TabIndex = 400;
            this.label8.Text = "业务员";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConfirm
            // 
            this.cboConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboConfirm.Location = new System.Drawing.Point(545, 49);
            this.cboConfirm.Name = "cboConfirm";
            this.cboConfirm.Size = new System.Drawing.Size(90, 22);
            this.cboConfirm.TabIndex = 399;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(474, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 398;
            this.label6.Text = "审核状态";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoInput
            // 
            this.rdoInput.AutoSize = true;
            this.rdoInput.Location = new System.Drawing.Point(273, 47);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new System.Drawing.Size(73, 17);
            this.rdoInput.TabIndex = 396;
            this.rdoInput.Text = "录入日期";
            this.rdoInput.UseVisualStyleBackColor = true;
            // 
            // rdoContract
            // 
            this.rdoContract.AutoSize = true;
            this.rdoContract.Checked = true;
            this.rdoContract.Location = new System.Drawing.Point(273, 23);
            this.rdoContract.Name = "rdoContract";
            this.rdoContract.Size = new System.Drawing.Size(73, 17);
            this.rdoContract.TabIndex = 397;
            this.rdoContract.TabStop = true;
            this.rdoContract.Text = "合同日期";
            this.rdoContract.UseVisualStyleBackColor = true;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(251, 26);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 395;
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
            this.cboCompany.Location = new System.Drawing.Point(70, 52);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 393;
            // 
            // cboBusinessCategory
            // 
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBusinessCategory.Location = new System.Drawing.Point(545, 22);
            this.cboBusinessCategory.Name = "cboBusinessCategory";
            this.cboBusinessCategory.Size = new System.Drawing.Size(90, 22);
            this.cboBusinessCategory.TabIndex = 394;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(474, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 391;
            this.label1.Text = "业务类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 21);
            this.label5.TabIndex = 392;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(350, 50);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 390;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(350, 21);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 389;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 387;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(70, 23);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 388;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsOther";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vContractLogisticsBindingSource
            // 
            this.vContractLogisticsBindingSource.DataMember = "v_ContractLogistics";
            this.vContractLogisticsBindingSource.DataSource = this.ds;
            // 
            // frmContractLogistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 431);
            this.Name = "frmContractLogistics";
            this.Text = "物流合同";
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
            ((System.ComponentModel.ISupportInitialize)(this.vContractLogisticsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
