/*
 * Shows bank accounts in a grid, filtered by customer, company and bank name. The constructor
 * builds the controls and the DataSet, adds new, edit and delete buttons that open
 * frmBankAccountEdit, sets up the grid and company list, then runs a first query.
 * QueryData(string) turns the three filter controls into conditions and loads the results into the
 * grid's bound table.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Base
{
    public class frmBankAccount : Smart.FormBase.frmQuery
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid data source; its BankAccount table is both the grid's DataMember and the table
        /// DoQuery fills.
        /// </summary>
        private DataSet ds;
        private DataTable BankAccount;
        private DataColumn ba_AccountID;
        private DataColumn CustomerName;
        private DataColumn bk_BankName;
        private DataColumn bk_SWIFTCode;
        private DataColumn ba_Number;
        private DataColumn ba_Remark;
        private DataColumn UpdateUser;
        private DataColumn ba_UpdateDT;
        private DataColumn ConfirmUser;
        private DataColumn ba_ConfirmDT;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Label label5;
        private Label label4;
        private UltraTextEditor infoBankName;
        private Label label1;
        private UltraTextEditor infoCustomer;
        public frmBankAccount()
        {
            InitializeComponent();
            InitForm();
            InitEvent();
            // Must match the ColumnName of the table's primary key column set in
            // InitializeComponent.
            _strPrimaryKey = "帐号ID";
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", true, true);
            // Runs last, once the grid, key name and company list are set up.
            QueryData();
        }
        /// <summary>
        /// 初始化相关哈偶见按钮的事件
        /// </summary>
        private void InitEvent()
        {
            AddNewButton<frmBankAccountEdit>();
            AddEditButton<frmBankAccountEdit>();
            AddDeleteButton("p_BankAccount_Delete", "删除银行帐号, 是否继续?", "Aries.Base.BankAccount.Delete");
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData(string id)
        {
            // Cleared first so conditions from an earlier query are not carried into this one.
            _ConditionList.Clear();
            _ConditionList.AddCustomer(infoCustomer);
            _ConditionList.AddCompany(infoCompany, "财务");
            _ConditionList.AddControl(infoBankName, "银行名称", false);

            DoQuery(ds, "BankAccount", "v_BankAccount", "客户名称,银行名称", id);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Makes 帐号ID a non-null int primary key with a unique constraint, so loading a null or
        /// duplicate ID raises a constraint error.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BankAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐号ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("银行名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SWIFT地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("银行帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务科目");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.BankAccount = new System.Data.DataTable();
            this.ba_AccountID = new System.Data.DataColumn();
            this.CustomerName = new System.Data.DataColumn();
            this.bk_BankName = new System.Data.DataColumn();
            this.bk_SWIFTCode = new System.Data.DataColumn();
            this.ba_Number = new System.Data.DataColumn();
            this.ba_Remark = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ba_UpdateDT = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ba_ConfirmDT = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.infoBankName);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(837, 79);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "BankAccount";
            this.ultGrid.DataSource = this.ds;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance81;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 224;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Width = 194;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 69;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Width = 150;
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 62;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Width = 64;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn24.Width = 79;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn24});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance82;
            appearance83.BackColor = System.Drawing.SystemColors.Highlight;
            appearance83.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance83;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance84;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            appearance85.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance85;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance86.BackColor = System.Drawing.SystemColors.Control;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance86;
            appearance87.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance87;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance88;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance89.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance89;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 79);
            this.ultGrid.Size = new System.Drawing.Size(837, 326);
            // 
            // ds
            // 
            this.ds.DataSetName = "BankAccount";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.BankAccount});
            // 
            // BankAccount
            // 
            this.BankAccount.Columns.AddRange(new System.Data.DataColumn[] {
            this.ba_AccountID,
            this.CustomerName,
            this.bk_BankName,
            this.bk_SWIFTCode,
            this.ba_Number,
            this.ba_Remark,
            this.UpdateUser,
            this.ba_UpdateDT,
            this.ConfirmUser,
            this.ba_ConfirmDT,
            this.dataColumn1,
            this.dataColumn2});
            this.BankAccount.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "帐号ID"}, true)});
            this.BankAccount.PrimaryKey = new System.Data.DataColumn[] {
        this.ba_AccountID};
            this.BankAccount.TableName = "BankAccount";
            // 
            // ba_AccountID
            // 
            this.ba_AccountID.AllowDBNull = false;
            this.ba_AccountID.Caption = "帐号ID";
            this.ba_AccountID.ColumnName = "帐号ID";
            this.ba_AccountID.DataType = typeof(int);
            // 
            // CustomerName
            // 
            this.CustomerName.Caption = "客户名称";
            this.CustomerName.ColumnName = "客户名称";
            // 
            // bk_BankName
            // 
            this.bk_BankName.Caption = "银行名称";
            this.bk_BankName.ColumnName = "银行名称";
            // 
            // bk_SWIFTCode
            // 
            this.bk_SWIFTCode.Caption = "SWIFT地址";
            this.bk_SWIFTCode.ColumnName = "SWIFT地址";
            // 
            // ba_Number
            // 
            this.ba_Number.Caption = "银行帐号";
            this.ba_Number.ColumnName = "银行帐号";
            // 
            // ba_Remark
            // 
            this.ba_Remark.Caption = "备注";
            this.ba_Remark.ColumnName = "备注";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "更新人";
            this.UpdateUser.ColumnName = "更新人";
            // 
            // ba_UpdateDT
            // 
            this.ba_UpdateDT.Caption = "更新日期";
            this.ba_UpdateDT.ColumnName = "更新日期";
            this.ba_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "确认人";
            this.ConfirmUser.ColumnName = "确认人";
            // 
            // ba_ConfirmDT
            // 
            this.ba_ConfirmDT.Caption = "确认日期";
            this.ba_ConfirmDT.ColumnName = "确认日期";
            this.ba_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "所属公司简称";
            this.dataColumn1.ColumnName = "所属公司简称";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "财务科目";
            this.dataColumn2.ColumnName = "财务科目";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(92, 46);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(119, 22);
            this.infoCompany.TabIndex = 322;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(34, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 321;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(236, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 316;
            this.label4.Text = "银行";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankName
            // 
            appearance90.BackColor = System.Drawing.Color.White;
            this.infoBankName.Appearance = appearance90;
            this.infoBankName.BackColor = System.Drawing.Color.White;
            this.infoBankName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBankName.Location = new System.Drawing.Point(313, 20);
            this.infoBankName.Name = "infoBankName";
            this.infoBankName.Size = new System.Drawing.Size(119, 22);
            this.infoBankName.TabIndex = 315;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 292;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance91.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance91;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(92, 18);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(119, 22);
            this.infoCustomer.TabIndex = 291;
            // 
            // frmBankAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 405);
            this.Name = "frmBankAccount";
            this.Text = "银行帐号";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
