/*
 * Shows a dialog for picking export sale contracts that still have refund quota. The list can be
 * filtered by customer, company, contract date range and company contract number, and the chosen
 * rows are handed back through ReturnValue. The constructor calls SelectContract, which builds the
 * controls, sets up the grid for single or multi-select, wires the events and runs the first
 * query. QueryData refills the TaxRefund table in ds, and the grid is bound to that table.
 * btnOK_Click copies the selected rows into _dtReturn and sets DialogResult to OK only when at
 * least one row was copied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Common
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Callers read ReturnValue for the selected contracts. It holds rows only after a confirm that
    /// copied something.
    /// </summary>
    public class frmSelectContractTaxRefund : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Chooses between two modes. Multi-select has a check box column, a confirm button and a
        /// running total; single-select has a button on the contract ID cell that picks the row.
        /// </summary>
        private bool _AllowMultiSelect;
        /// <summary>
        /// Created in InitForm over chkDT and the two date editors. QueryData reads its isChecked
        /// and ValueStart.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;
        /// <summary>
        /// Rows are only appended to this table, by btnOK_Click; nothing here clears it.
        /// </summary>
        private DataTable _dtReturn;
        public DataTable ReturnValue { get { return _dtReturn; } }

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private UltraNumericEditor infoAmountSelected;
        private Label label4;
        private UltraTextEditor infoCompanyContratorNo;
        private UltraTextEditor infoCustomer;
        private UltraComboEditor infoCompany;
        private UltraDateTimeEditor infoDateFrom;
        private CheckBox chkDT;
        private Label label1;
        private Label label5;
        private Label label3;
        private UltraDateTimeEditor infoDateTo;
        private UltraGrid ultGrid;
        /// <summary>
        /// Holds the TaxRefund table that the grid shows through its DataMember. Its column types
        /// are set in InitializeComponent.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;

        /// <summary>
        /// Order matters here: controls must exist before InitForm, and _AllowMultiSelect must be
        /// set before InitForm and InitEvent because both branch on it. InitForm also creates
        /// _dateHelper, which QueryData reads.
        /// </summary>
        private void SelectContract(bool AllowMultiSelect, string CustomerID, string CompanyValue)
        {
            InitializeComponent();
            _AllowMultiSelect = AllowMultiSelect;
            InitForm();
            InitEvent();

            int nCustomerID;
            // The customer ID is only used in the lookup query once it parses as an integer;
            // otherwise the customer box stays editable and empty.
            if (!string.IsNullOrWhiteSpace(CustomerID) && int.TryParse(CustomerID.Trim(), out nCustomerID))
            {
                // Only the parsed integer goes into the query text, never the raw CustomerID
                // string.
                var strCustomerNo = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", nCustomerID);
                infoCustomer.Text = SQL.GetValue(strCustomerNo);
                infoCustomer.ReadOnly = true;
            }

            if (!string.IsNullOrWhiteSpace(CompanyValue))
            {
                // This raises ValueChanged, but actQuery skips the query while the form is not yet
                // visible, so only the QueryData call below runs.
                infoCompany.Value = CompanyValue;
                infoCompany.ReadOnly = true;
            }
            QueryData();
        }

        protected void QueryData()
        {
            // When a contract number is given, the date filter is widened to reach back at least
            // three months. For example, a start date one month back is moved to three months
            // back, and an older start date is kept. Setting infoDateFrom raises ValueChanged,
            // which runs QueryData again while the form is visible.
            if (!string.IsNullOrWhiteSpace(infoCompanyContratorNo.Text) && _dateHelper.isChecked)
            {
                if (EnvironmentManagement.ServerDatetime.AddMonths(-3) < DateTime.Parse(_dateHelper.ValueStart))
                {
                    infoDateFrom.Value = EnvironmentManagement.ServerDatetime.AddMonths(-3);
                }
            }

            var strCondition = new ConditionHelper();
            strCondition.Clear();
            // Only contracts with remaining refund quota are listed.
            strCondition.Add("可用退税额度>0");
            strCondition.AddCustomer(infoCustomer);
            strCondition.AddCompany(infoCompany);
            strCondition.AddDate(_dateHelper, "合同日期");
            strCondition.AddControl(infoCompanyContratorNo, "公司合同号", true);
            strCondition.AddUserCondition("业务员ID", "Garvetor");
            // Loads the filtered view into ds table TaxRefund, newest contract ID first. The grid
            // follows automatically because it is bound to that table.
            SQL.QueryData(ds, "TaxRefund", "jck.v_ExpSaleContractTR", strCondition.ConditionString, "合同ID desc", true);
        }

        private void InitForm()
        {
            Base.SetFormSize(this, 0.8);
            // The return table copies the schema of the query table, so ItemArray from a query row
            // fits it column for column.
            _dtReturn = ds.Tables["TaxRefund"].Clone();
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "可用退税额度");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "可用退税额度,2");
            if (_AllowMultiSelect)
            {
                // Multi-select gets a check box column and the running total; single-select gets a
                // button on the contract ID that picks the row.
                ultGridHelper.GXAddCheckBoxColumn(ultGrid);
            }
            else
            {
                ultGridHelper.GXSetColumnButtonBig(ultGrid, "合同ID");
            }

            // The helper ties the check box to the two date editors, so chkDT decides whether the
            // date condition applies.
            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDateFrom, infoDateTo, -730);
            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true); 
            ultNumericEdtiorHelper.GXToDouble(infoAmountSelected);
            // Starts at zero because the total is only recalculated in AfterRowUpdate, after a row
            // edit.
            infoAmountSelected.Value = 0;
        }

        private void InitEvent()
        {
            AddButton("查询", () => { QueryData(); });
            AddButton("显示合同信息", () => {
                // Does nothing when no row is active, so the contract viewer is never opened
                // without an ID.
                if (ultGrid.ActiveRow == null) return;
                app.ShowFrmContract(ultGrid.ActiveRow.Cells["合同ID"].Text);
            });
            if (_AllowMultiSelect)
            {
                // Only multi-select gets a confirm button. Single-select confirms through the cell
                // button or a double-click.
                AddButton("确定", () => { btnOK_Click(); });
            }

            // In multi-select mode, double-clicking a row checks it first and then confirms the
            // whole checked set.
            ultGrid.DoubleClickRow += new DoubleClickRowEventHandler((d, e) => {
                if (_AllowMultiSelect && ultGrid.ActiveRow != null)
                {
                    ultGrid.ActiveRow.Cells[ultGridHelper.GXGetCheckBoxColumnKey(ultGrid)].Value = true;
                    // Commits the check at once so that btnOK_Click reads it as set.
                    ultGrid.UpdateData();
                }
                // In single-select, a double-click confirms the active row directly.
                btnOK_Click();
            });

            ultGrid.ClickCellButton += new CellEventHandler((sender, e) => {
                // The button exists only on the contract ID column in single-select, so other cell
                // buttons are ignored.
                if (!_AllowMultiSelect &&  e.Cell.Column.Key == "合同ID")
                {
                    btnOK_Click();
                }
            });            

            // The second action given to the grid key helper re-runs the query.
            ultGridHelper.GxSetGridFormKeyAction(ultGrid, null, () => 
            {
                QueryData();
            });

            // The filter controls query only while the form is visible, so setup and preset values
            // do not run extra queries.
            Action actQuery = () =>
            {
                if (this.Visible) QueryData();
            };

            infoCompany.ValueChanged += (d, e) => actQuery();
            chkDT.CheckedChanged += (d, e) => actQuery();
            infoDateFrom.ValueChanged += (d, e) => actQuery();
            infoDateTo.ValueChanged += (d, e) => actQuery();
            // After each row edit, the total of available quota is recalculated over all checked
            // rows.
            ultGrid.AfterRowUpdate += new RowEventHandler((d, e) => {
                if (!_AllowMultiSelect) return;
                // Example: with two checked rows of 100.5 and 200, the total shown is 300.5.
                // Unchecked rows add nothing.
                double Amount = 0;
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    if ((bool)ultGrid.Rows[i].Cells["选择"].Value)
                    {
                        Amount += Convert.ToDouble(ultGrid.Rows[i].Cells["可用退税额度"].Value);
                    }
                }
                infoAmountSelected.Value = Amount;
            });

        }

        //确认
        private void btnOK_Click()
        {
            // Commits any pending check box edit so the loop below sees the current values.
            ultGrid.UpdateData();
            if (_AllowMultiSelect)
            {
                // The check box column key comes from the helper that added the column in
                // InitForm.
                var strCheckBoxKey = ultGridHelper.GXGetCheckBoxColumnKey(ultGrid);
                foreach (var row in ultGrid.Rows)
                {
                    // IsDataRow skips group-by rows, which the OutlookGroupBy view style can
                    // produce and which have no data cells.
                    if (row.IsDataRow && (bool)row.Cells[strCheckBoxKey].Value)
                    {
                        // Rows are copied from the source table by contract ID, keeping the typed
                        // values instead of the grid's display text.
                        var drs = ds.Tables["TaxRefund"].Select(string.Format("{0}={1}", "合同ID", row.Cells["合同ID"].Value.ToString()));
                        if (drs.Length > 0)
                        {
                            var dr = _dtReturn.NewRow();
                            // The clone in InitForm keeps the columns in the same order, so the
                            // whole ItemArray can be assigned at once.
                            dr.ItemArray = drs[0].ItemArray;
                            _dtReturn.Rows.Add(dr);
                        }
                    }
                }
            }
            else
            {
                // Returns without a message when the active row is missing or is a group-by row,
                // so nothing is added.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
                var dr = _dtReturn.NewRow();
                foreach (DataColumn dc in _dtReturn.Columns)
                {
                    // Each cell is taken as text and converted back by the typed columns of the
                    // return table.
                    dr[dc] = ultGrid.ActiveRow.Cells[dc.ColumnName].Value.ToString();
                }
                // Exactly one row is added in single-select, and the count check below then
                // accepts it.
                _dtReturn.Rows.Add(dr);
            }

            // When nothing is selected, the dialog stays open with a message and DialogResult is
            // left unset.
            if (_dtReturn.Rows.Count == 0)
            {
                // The message is the only feedback. The dialog stays open so the user can select
                // again.
                Base.ShowInfo("没有选中任何合同退税额度！");
            }
            else
            {
                // On a modal WinForms dialog, setting DialogResult closes it and returns OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// All setup is delegated to SelectContract, which keeps the call order it needs.
        /// </summary>
        public frmSelectContractTaxRefund(bool AllowMultiSelect, string CustomerID, string CompanyValue)
        {
            SelectContract(AllowMultiSelect, CustomerID,CompanyValue);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when it exists, then lets the base form
            // dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid band TaxRefund lists the same eleven columns as dataTable1,
        /// with the ID columns hidden. In the table, 合同ID, 客户ID and 业务员ID are int, 所属公司ID is short
        /// and 可用退税额度 is double; the rest keep the default type. These types matter to the contract
        /// ID filter in btnOK_Click and to the text-to-value conversion in single-select.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("TaxRefund", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("合同ID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("所属公司ID");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("所属公司");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("客户ID");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("客户名称");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("客户助记码");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("公司合同号");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("合同日期");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("业务员ID");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("业务员");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("可用退税额度");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            panel2 = new Panel();
            infoAmountSelected = new UltraNumericEditor();
            label4 = new Label();
            infoCompanyContratorNo = new UltraTextEditor();
            infoCustomer = new UltraTextEditor();
            infoCompany = new UltraComboEditor();
            infoDateFrom = new UltraDateTimeEditor();
            chkDT = new CheckBox();
            label1 = new Label();
            label5 = new Label();
            label3 = new Label();
            infoDateTo = new UltraDateTimeEditor();
            ultGrid = new UltraGrid();
            ds = new DataSet();
            dataTable1 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            dataColumn7 = new DataColumn();
            dataColumn8 = new DataColumn();
            dataColumn9 = new DataColumn();
            dataColumn10 = new DataColumn();
            dataColumn11 = new DataColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)infoAmountSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoCompanyContratorNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoCompany).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoDateFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoDateTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTable1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(ultGrid);
            panel1.Controls.Add(panel2);
            panel1.Size = new Size(934, 363);
            panel1.Controls.SetChildIndex(panel2, 0);
            panel1.Controls.SetChildIndex(ultGrid, 0);
            // 
            // panel2
            // 
            panel2.Controls.Add(infoAmountSelected);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(infoCompanyContratorNo);
            panel2.Controls.Add(infoCustomer);
            panel2.Controls.Add(infoCompany);
            panel2.Controls.Add(infoDateFrom);
            panel2.Controls.Add(chkDT);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(infoDateTo);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(930, 76);
            panel2.TabIndex = 23;
            // 
            // infoAmountSelected
            // 
            infoAmountSelected.Location = new Point(702, 43);
            infoAmountSelected.Name = "infoAmountSelected";
            infoAmountSelected.ReadOnly = true;
            infoAmountSelected.Size = new Size(104, 21);
            infoAmountSelected.TabIndex = 366;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(699, 18);
            label4.Name = "label4";
            label4.Size = new Size(109, 13);
            label4.TabIndex = 365;
            label4.Text = "已选合同金额(原币)";
            label4.TextAlign = ContentAlignment.TopRight;
            // 
            // infoCompanyContratorNo
            // 
            infoCompanyContratorNo.Location = new Point(549, 14);
            infoCompanyContratorNo.Name = "infoCompanyContratorNo";
            infoCompanyContratorNo.Size = new Size(121, 21);
            infoCompanyContratorNo.TabIndex = 0;
            // 
            // infoCustomer
            // 
            infoCustomer.Location = new Point(72, 13);
            infoCustomer.Name = "infoCustomer";
            infoCustomer.Size = new Size(175, 21);
            infoCustomer.TabIndex = 1;
            // 
            // infoCompany
            // 
            infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            infoCompany.Location = new Point(72, 43);
            infoCompany.Name = "infoCompany";
            infoCompany.Size = new Size(175, 21);
            infoCompany.TabIndex = 2;
            // 
            // infoDateFrom
            // 
            infoDateFrom.DateTime = new DateTime(2014, 1, 17, 0, 0, 0, 0);
            infoDateFrom.Location = new Point(339, 14);
            infoDateFrom.Name = "infoDateFrom";
            infoDateFrom.Size = new Size(118, 21);
            infoDateFrom.TabIndex = 3;
            infoDateFrom.Value = new DateTime(2014, 1, 17, 0, 0, 0, 0);
            // 
            // chkDT
            // 
            chkDT.AutoSize = true;
            chkDT.Checked = true;
            chkDT.CheckState = CheckState.Checked;
            chkDT.Location = new Point(261, 16);
            chkDT.Name = "chkDT";
            chkDT.Size = new Size(74, 17);
            chkDT.TabIndex = 362;
            chkDT.Text = "合同日期";
            chkDT.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(479, 18);
            label1.Name = "label1";
            label1.Size = new Size(67, 13);
            label1.TabIndex = 356;
            label1.Text = "公司合同号";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = Color.Black;
            label5.Location = new Point(13, 47);
            label5.Name = "label5";
            label5.Size = new Size(55, 13);
            label5.TabIndex = 360;
            label5.Text = "所属公司";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(37, 16);
            label3.Name = "label3";
            label3.Size = new Size(31, 13);
            label3.TabIndex = 356;
            label3.Text = "客户";
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // infoDateTo
            // 
            infoDateTo.DateTime = new DateTime(2014, 1, 17, 0, 0, 0, 0);
            infoDateTo.Location = new Point(339, 43);
            infoDateTo.Name = "infoDateTo";
            infoDateTo.Size = new Size(118, 21);
            infoDateTo.TabIndex = 4;
            infoDateTo.Value = new DateTime(2014, 1, 17, 0, 0, 0, 0);
            // 
            // ultGrid
            // 
            ultGrid.DataMember = "TaxRefund";
            ultGrid.DataSource = ds;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 103;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 10;
            ultraGridColumn3.Width = 189;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 139;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 118;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 122;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Width = 112;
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
                ultraGridColumn11});
            ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultGrid.Dock = DockStyle.Fill;
            ultGrid.Location = new Point(0, 76);
            ultGrid.Name = "ultGrid";
            ultGrid.Size = new Size(930, 255);
            ultGrid.TabIndex = 24;
            ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            ds.DataSetName = "NewDataSet";
            ds.Tables.AddRange(new DataTable[] {
                dataTable1});
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new DataColumn[] {
                dataColumn1,
                dataColumn2,
                dataColumn3,
                dataColumn4,
                dataColumn5,
                dataColumn6,
                dataColumn7,
                dataColumn8,
                dataColumn9,
                dataColumn10,
                dataColumn11});
            dataTable1.TableName = "TaxRefund";
            dataColumn1.ColumnName = "合同ID";
            dataColumn1.DataType = typeof(int);
            dataColumn2.ColumnName = "所属公司ID";
            dataColumn2.DataType = typeof(short);
            dataColumn3.ColumnName = "所属公司";
            dataColumn4.ColumnName = "客户ID";
            dataColumn4.DataType = typeof(int);
            dataColumn5.ColumnName = "客户名称";
            dataColumn6.ColumnName = "客户助记码";
            dataColumn7.ColumnName = "公司合同号";
            dataColumn8.ColumnName = "合同日期";
            dataColumn9.ColumnName = "业务员ID";
            dataColumn9.DataType = typeof(int);
            dataColumn10.ColumnName = "业务员";
            dataColumn11.ColumnName = "可用退税额度";
            dataColumn11.DataType = typeof(double);
            // 
            // frmSelectContractTaxRefund
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(934, 395);
            Name = "frmSelectContractTaxRefund";
            Text = "选择出口退税额度";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)infoAmountSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoCompanyContratorNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoCompany).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoDateFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoDateTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTable1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
