/*
 * A dialog for picking agreements. The user filters them by customer name or mnemonic code and by
 * a range of agreement end dates, then picks from a grid bound to the DataSet table "协议".
 * QueryData builds a SQL condition string and refills that table through SQL.QueryData.
 * btnOK_Click copies the chosen rows into the three public lists and sets DialogResult to OK.
 * Callers read AgreementID, CustomerNO and CompanyNO after an OK result; each row taken adds one
 * entry to all three lists, in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Smart.frmSelect
{
    public class frmSelectAgreement : frmEdit
    {
        private System.Windows.Forms.CheckBox chkDisplayNoActive;
        private TextBox txtSearchText;
        private GroupBox groupBox1;
        private Label label1;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn ag_AgreementID;
        private DataColumn ag_CustomerID;
        private DataColumn cm_FullName;
        private DataColumn cp_Company;
        private DataColumn ag_StartDT;
        private DataColumn ag_EndDT;
        private DataColumn ag_UpdateDT;
        private DataColumn RemarkCount;
        private DataColumn OperatorUser;
        private DataColumn ag_Remark;
        private DataColumn ag_CancelDT;
        private DataColumn ag_CancelReason;
        private DataColumn UpdateUser;
        private DataColumn ConfirmUser;
        private DataColumn ag_ConfirmDT;
        private DataColumn OperatorDepartment;
        private DataColumn dataColumn3;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;

        /// <summary>
        /// Selection mode flag. When true, btnOK_Click takes every checked row; when false, it
        /// takes only the active row. InitEvent reads it once, during construction.
        /// </summary>
        private bool _multiSelect = false;

        private System.ComponentModel.IContainer components = null;
      
        public frmSelectAgreement()
        {
            InitializeComponent();
            InitEvent();

            ultGridHelper.GXSetGridNormalStyle(ultGrid, false,true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户名称");
            
            // These lists start empty. btnOK_Click appends to them and never clears them, so
            // entries from earlier confirmations stay.
            AgreementID = new List<int>();
            CustomerNO = new List<string>();
            CompanyNO = new List<string>();



            // The default window covers agreement end dates from 100 days before today to 200 days
            // after today.
            dtFrom.Value = DateTime.Today.AddDays(-100);
            dtTo.Value = DateTime.Today.AddDays(200);

        }


     
        public List<int> AgreementID { get; set; }
        public List<string> CustomerNO { get; set; }
        public List<string> CompanyNO { get; set; }

        private void InitEvent()
        {
            AddButton("查询", () => { QueryData(); });

            if (_multiSelect) AddButton("确定", () => { btnOK_Click(); });
 
            // Double-clicking confirms only in single-select mode, where the clicked row is the
            // active row that btnOK_Click reads.
            ultGrid.DoubleClickRow += (e, f) => { if (!_multiSelect) btnOK_Click(); };



            ultGrid.ClickCellButton += (object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) =>
            {
                // The big button added to the customer-name column confirms the selection.
                if (e.Cell.Column.Key == "客户名称") btnOK_Click();
            };


            // The helper receives the confirm action first and the query action second.
            ultGridHelper.GxSetGridFormKeyAction(ultGrid, () => { btnOK_Click(); }, () => { QueryData(); });
        }


        private void QueryData()
        {
            // The "1=1" start lets each later clause begin with AND, whether or not the text
            // filter is present.
            string c = "1=1 ";
            if (txtSearchText.Text.Trim() != "")
            {
                // Single quotes are doubled so the search text stays inside the string literal.
                // The text may match anywhere in either the name or the mnemonic code.
                c += string.Format(" AND  (客户名称 like '%{0}%'    or 客户助记码 like '%{0}%'  )", txtSearchText.Text.Trim().Replace("'", "''"));
            }

            // BETWEEN includes both ends. The dates are sent as yyyy-MM-dd text, so any time of
            // day is dropped.
            c += string.Format(" AND  (协议结束日期  between    '{0}'    and  '{1}'  ) ", dtFrom.DateTime.ToString("yyyy-MM-dd"), dtTo.DateTime.ToString("yyyy-MM-dd"));

           // The extra condition from pdjck is ANDed on only when it is non-empty.
           string temp= pdjck.BuildCustomerUserCondition();
           if (temp != "")
               c = string.Format("{0} and {1}", c, temp);
          // This refills the "协议" table in ds, which the grid is bound to through DataMember.
          SQL.QueryData(ds, "协议", "v_AgreementComprehensive", c, "", true);  
        }



        private void txtSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the box holds fewer than two characters, Enter does not run a query.
            if (txtSearchText.Text.Length < 2) return;

            if (e.KeyChar == (char)13)
            {
                QueryData();
            }
        }






        private  void btnOK_Click()
        {
            try
            {


                if (_multiSelect)
                {
                    string ck = ultGridHelper.GXGetCheckBoxColumnKey(ultGrid);
                    foreach (var row in ultGrid.Rows)
                    {


                        // A data row whose check-box cell is false is skipped.
                        if (row.IsDataRow && !(bool)row.Cells[ck].Value) continue;

                        AgreementID.Add(int.Parse(row.Cells["协议ID"].Text));
                       CustomerNO.Add(row.Cells["客户协议编号"].Text); CompanyNO.Add(row.Cells["公司协议编号"].Text);

                    }

                }
                else
                {
                    // When no row is active, the next line throws, and the catch block shows the
                    // message.
                    var row = ultGrid.ActiveRow;
                    AgreementID.Add(int.Parse(row.Cells["协议ID"].Text));
                  CustomerNO.Add(row.Cells["客户协议编号"].Text); CompanyNO.Add(row.Cells["公司协议编号"].Text);

                }


                // This throws when nothing was collected, such as in multi-select mode with no
                // checked rows, so the dialog does not return OK.
                if (AgreementID.Count <= 0) throw new Exception("请至少选择一条记录");

                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, such as a parse error or a missing cell, is shown to the user and
                // the dialog stays open.
                Base.ShowError(ex.Message);
            }
        }

        private void frmSelectAgreement_Activated(object sender, EventArgs e)
        {
            // The search box gets focus each time the form is activated.
            txtSearchText.Focus();
        }


        private void ultGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        private void btnNew()
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.chkDisplayNoActive = new System.Windows.Forms.CheckBox();
            this.txtSearchText = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.ag_CustomerID = new System.Data.DataColumn();
            this.cm_FullName = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(844, 542);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // chkDisplayNoActive
            // 
            this.chkDisplayNoActive.Location = new System.Drawing.Point(407, 22);
            this.chkDisplayNoActive.Name = "chkDisplayNoActive";
            this.chkDisplayNoActive.Size = new System.Drawing.Size(124, 19);
            this.chkDisplayNoActive.TabIndex = 2;
            this.chkDisplayNoActive.Text = "显示无效客户";
            this.chkDisplayNoActive.UseVisualStyleBackColor = true;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(232, 20);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new System.Drawing.Size(169, 21);
            this.txtSearchText.TabIndex = 0;
            this.txtSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchText_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisplayNoActive);
            this.groupBox1.Controls.Add(this.txtSearchText);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(840, 53);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "请输入客户名称,客户编码或助记码查询";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "协议";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn14.Header.VisiblePosition = 17;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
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
            ultraGridColumn20});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance23.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance23;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance34.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance27;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 53);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(840, 459);
            this.ultGrid.TabIndex = 6;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.ag_AgreementID,
            this.ag_CustomerID,
            this.cm_FullName,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn3,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4});
            this.dataTable1.TableName = "协议";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "协议ID";
            this.ag_AgreementID.ColumnName = "协议ID";
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // ag_CustomerID
            // 
            this.ag_CustomerID.Caption = "客户ID";
            this.ag_CustomerID.ColumnName = "客户ID";
            this.ag_CustomerID.DataType = typeof(int);
            // 
            // cm_FullName
            // 
            this.cm_FullName.Caption = "客户名称";
            this.cm_FullName.ColumnName = "客户名称";
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "协议起始日期";
            this.ag_StartDT.ColumnName = "协议起始日期";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "协议结束日期";
            this.ag_EndDT.ColumnName = "协议结束日期";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateDT
            // 
            this.ag_UpdateDT.Caption = "录入日期";
            this.ag_UpdateDT.ColumnName = "录入日期";
            this.ag_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // RemarkCount
            // 
            this.RemarkCount.Caption = "附言";
            this.RemarkCount.ColumnName = "附言";
            this.RemarkCount.DataType = typeof(int);
            // 
            // OperatorUser
            // 
            this.OperatorUser.Caption = "业务员";
            this.OperatorUser.ColumnName = "业务员";
            // 
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "备注";
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "协议终止日期";
            this.ag_CancelDT.ColumnName = "协议终止日期";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "协议终止原因";
            this.ag_CancelReason.ColumnName = "协议终止原因";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "录入人";
            this.UpdateUser.ColumnName = "录入人";
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "审核人";
            this.ConfirmUser.ColumnName = "审核人";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "审核日期";
            this.ag_ConfirmDT.ColumnName = "审核日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "所属部门";
            this.OperatorDepartment.ColumnName = "所属部门";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "公司协议编号";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户协议编号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "开票描述";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "服务费";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(686, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 388;
            this.label6.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.dtTo.FormatString = "yyyy-MM-dd";
            this.dtTo.Location = new System.Drawing.Point(709, 15);
            this.dtTo.MaskInput = "";
            this.dtTo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(102, 22);
            this.dtTo.TabIndex = 387;
            this.dtTo.Value = null;
            // 
            // dtFrom
            // 
            this.dtFrom.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.dtFrom.FormatString = "yyyy-MM-dd";
            this.dtFrom.Location = new System.Drawing.Point(578, 15);
            this.dtFrom.MaskInput = "";
            this.dtFrom.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(102, 22);
            this.dtFrom.TabIndex = 386;
            this.dtFrom.Value = null;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(512, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.TabIndex = 385;
            this.label2.Text = "协议日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmSelectAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 574);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSelectAgreement";
            this.Text = "选择综合协议";
            this.Activated += new System.EventHandler(this.frmSelectAgreement_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
