/*
 * Shows a customer's agreements that have no termination date in a grid, and lets the user create,
 * open, confirm, unconfirm and terminate them. ShowForm stores the customer ID, styles the grid,
 * registers the toolbar actions and loads the rows before showing the dialog modally. LoadData
 * fills the 协议 table in ds, which the grid is bound to, so every reload refreshes the grid. Row
 * actions read 协议ID and 业务类别ID from the active row. Creation actions reload only when their edit
 * form returns OK, and state actions reload only when the procedure call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// panel1, which hosts the docked grid, comes from the base form rather than from this class.
    /// </summary>
    public class frmCustomerAgreement : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private IContainer components;

        /// <summary>
        /// Holds the single table 协议 that LoadData fills by name and that the grid binds to; the
        /// grid band is also named 协议, so the table name, band name and name passed to QueryData
        /// have to match.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        /// <summary>
        /// Typed int in the table; the row actions pass its cell text on as the agreement ID.
        /// </summary>
        private DataColumn ag_AgreementID;
        private DataColumn cp_Company;
        private DataColumn ag_StartDT;
        private DataColumn ag_EndDT;
        private DataColumn ag_UpdateDT;
        private DataColumn OperatorUser;
        private DataColumn ag_CustomerAgreementNo;
        private DataColumn ag_CompanyAgreementNo;
        private DataColumn ag_Remark;
        private DataColumn ag_CancelDT;
        private DataColumn ag_CancelReason;
        private DataColumn UpdateUser;
        private DataColumn ConfirmUser;
        private DataColumn ag_ConfirmDT;
        private DataColumn OperatorDepartment;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        /// <summary>
        /// dataColumn1 and dataColumn2 hold the category name and the category ID; the ID column is
        /// typed int, which the (int) casts in the row actions rely on.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;

        /// <summary>
        /// Empty until ShowForm sets it; LoadData run before that would fail in long.Parse and only
        /// show the error.
        /// </summary>
        string CustomerID = "";

        public frmCustomerAgreement()
        {
            // The constructor builds the layout only; no data is loaded until ShowForm runs.
            InitializeComponent();
        }
       
        /// <summary>
        /// args[0] must be the customer ID as numeric text; an empty args array throws before the
        /// form is built. If the first load fails the dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            CustomerID = args[0];

            // Grid styling and toolbar buttons are set up before the first load so the data binds
            // to a prepared grid.
            InitForm();
            InitEvent();
            if (LoadData() == false) { return DialogResult.Cancel; }

            // ShowDialog blocks until the dialog closes, and its result goes back to the caller.
            return this.ShowDialog();
        }

        void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");            
        }

        private void InitEvent()
        {
            // The drop-down groups the five creation actions; each menu item opens one edit form
            // for a new agreement.
            ToolStripDropDownButton item = AddDropDownButton("新增协议");
            AddMenuItem(item, "会员协议", () => { btnNewHY(); });
            AddMenuItem(item, "交易服务协议", () => { btnNewJY(); });
            AddMenuItem(item, "延伸服务协议", () => { btnNewYS(); });
            AddMenuItem(item, "综合服务协议", () => { btnNewZH(); });
            AddMenuItem(item, "设备租赁协议", () => { btnNewZL(); });

            AddButton("确认协议", () => { btnConfirm(); });
            AddButton("撤销确认协议", () => { btnConfirmUndo(); });
            AddButton("终止协议", () => { btnCancel(); });            
            AddButton("显示协议", () => { btnShowAgreement(); });
            // The blank button has an empty handler and performs no action.
            AddButton("", () => { });

            ultGridHelper.GXBindCellButtonClick(this.ultGrid);

            // Double-clicking a row does the same thing as the show button.
            ultGrid.DoubleClickRow += (sender, e) => { btnShowAgreement(); };
        }

        private bool LoadData()
        {
            try
            {
                // long.Parse forces CustomerID to a number before it is formatted into the filter,
                // so a non-numeric argument throws here and is reported instead of reaching the
                // query text. Only rows with no termination date and a business category in this
                // list are shown; a category missing from the list never appears in the grid even
                // if it can be created.
                var filter = string.Format("客户id={0} and 协议终止日期 is null and 业务类别ID in(1,2,3,4,10,16,18,19,23,24)", long.Parse(CustomerID));
                // Rows come from the view v_AgreementBase and replace the contents of the 协议 table
                // bound to the grid.
                SQL.QueryData(ds, "协议", "v_AgreementBase", filter, "业务类别ID,协议ID", true);
                return true;
            }
            catch (Exception ex)
            {
                // Only the first call, from ShowForm, acts on the false result; reloads after an
                // action ignore it, so a failed reload just shows the message.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        void btnShowAgreement()
        {
            if (ultGrid.ActiveRow == null) { return; }
            // The ID is taken as display text because the edit forms' ShowForm accepts strings.
            var agreement = ultGrid.ActiveRow.Cells["协议ID"].Text;
            // The cast assumes 业务类别ID is never null; a row with a null category would throw here
            // rather than open a form.
            var type = (int)ultGrid.ActiveRow.Cells["业务类别ID"].Value;
            // Category 1 and category 10 have their own edit forms; every other category opens the
            // shared edit form, which needs BusinessCategoryID set before ShowForm.
            if (type == 1)
            {
                using (var f = new frmAgreementTradeEdit())
                {
                    // Opening an existing agreement never reloads the list afterwards, whatever
                    // the form returns, so edits made there show only after a later reload.
                    f.ShowForm(agreement);
                }
            }
            else if (type == 10)
            {
                using (var f = new Consult.frmAgreementConsultEdit())
                {
                    f.ShowForm(agreement);
                }
            }
            else
            {
                using (var f = new frmAgreementEdit())
                {
                    // This must be set before ShowForm, because the shared form serves several
                    // categories and needs this value to know which one it is showing.
                    f.BusinessCategoryID = type;
                    f.ShowForm(agreement);
                }
            }
        }

        void btnNewHY()
        {
            using (var f = new frmAgreementEdit())
            {
                f.BusinessCategoryID = 23;//会员服务协议
                // A new agreement is created with an empty ID; the list is reloaded only when the
                // edit form returns OK.
                if (f.ShowForm("") == DialogResult.OK) { LoadData(); }
            }
        }
        void btnNewJY()
        {
            using (var f = new frmAgreementTradeEdit())
            {
                // The trade form takes no category, unlike the other creation paths.
                if (f.ShowForm("") == DialogResult.OK) { LoadData(); }
            }
        }
        void btnNewYS()
        {
            using (var f = new frmAgreementEdit())
            {
                // Categories 4, 16, 2 and 23, set by these creation paths, are all in LoadData's
                // filter, so a new agreement appears once the OK result triggers the reload.
                f.BusinessCategoryID = 4;//延伸服务协议
                if (f.ShowForm("") == DialogResult.OK) { LoadData(); }
            }
        }
        void btnNewZH()
        {
            using (var f = new frmAgreementEdit())
            {
                f.BusinessCategoryID = 16;//综合服务协议
                if (f.ShowForm("") == DialogResult.OK) { LoadData(); }
            }
        }
        void btnNewZL()
        {
            using (var f = new frmAgreementEdit())
            {
                f.BusinessCategoryID = 2;//设备租赁协议
                if (f.ShowForm("") == DialogResult.OK) { LoadData(); }
            }
        }

        void btnConfirm()
        {
            if (ultGrid.ActiveRow == null) { return; }
            // The same cast as in btnShowAgreement; it assumes the category cell holds an int.
            var type = (int)ultGrid.ActiveRow.Cells["业务类别ID"].Value;            
            var tip = "确认协议, 是否继续?";
            var proc = "p_Agreement_Confirm";
            // The checks are independent, and at most one matches because type has a single value;
            // for example type 16 gives the 综合服务协议 string, while type 3 leaves options empty.
            var options = "";
            // Categories without a mapping here leave options empty, so the procedure runs with no
            // maintenance permission string for them. These checks must stay in step with the same
            // mappings in btnConfirmUndo and btnCancel.
            if (type == 1) { options = "Pisces.Agreement.交易服务协议.维护"; }
            if (type == 23) { options = "Pisces.Agreement.会员服务协议.维护"; }
            if (type == 4) { options = "Pisces.Agreement.延伸服务协议.维护"; }
            if (type == 16) { options = "Pisces.Agreement.综合服务协议.维护"; }
            if (type == 2) { options = "Pisces.Agreement.设备租赁协议.维护"; }
            if (type == 24) { options = "Pisces.Agreement.委托咨询协议.维护"; }            

            // The list is reloaded only when the procedure reports success, so a cancelled or
            // failed action leaves the grid as it was.
            if ( App.DocExecProc(ultGrid.ActiveRow.Cells["协议ID"].Text, tip, proc, options) )
            {
                LoadData();
            }
        }

        /// <summary>
        /// Mirrors btnConfirm except for the prompt text and the procedure name.
        /// </summary>
        void btnConfirmUndo()
        {
            if (ultGrid.ActiveRow == null) { return; }
            var type = (int)ultGrid.ActiveRow.Cells["业务类别ID"].Value;
            var tip = "撤销确认协议, 是否继续?";
            var proc = "p_Agreement_ConfirmUndo";
            var options = "";
            if (type == 1) { options = "Pisces.Agreement.交易服务协议.维护"; }
            if (type == 23) { options = "Pisces.Agreement.会员服务协议.维护"; }
            if (type == 4) { options = "Pisces.Agreement.延伸服务协议.维护"; }
            if (type == 16) { options = "Pisces.Agreement.综合服务协议.维护"; }
            if (type == 2) { options = "Pisces.Agreement.设备租赁协议.维护"; }
            if (type == 24) { options = "Pisces.Agreement.委托咨询协议.维护"; }            

            // DocExecProc receives the agreement ID, the prompt, the procedure name and the
            // permission string, and its bool result decides whether the list is reloaded.
            if ( App.DocExecProc(ultGrid.ActiveRow.Cells["协议ID"].Text, tip, proc, options) )
            {
                LoadData();
            }
        }

        void btnCancel()
        {
            if (ultGrid.ActiveRow == null) { return; }
            // Termination uses the same category-to-permission mapping as confirm and undo; a
            // terminated agreement gains a termination date and drops out of the list on reload.
            var type = (int)ultGrid.ActiveRow.Cells["业务类别ID"].Value;
            var tip = "终止协议, 是否继续?";
            var proc = "p_Agreement_Cancel";
            var options = "";
            if (type == 1) { options = "Pisces.Agreement.交易服务协议.维护"; }
            if (type == 23) { options = "Pisces.Agreement.会员服务协议.维护"; }
            if (type == 4) { options = "Pisces.Agreement.延伸服务协议.维护"; }
            if (type == 16) { options = "Pisces.Agreement.综合服务协议.维护"; }
            if (type == 2) { options = "Pisces.Agreement.设备租赁协议.维护"; }
            if (type == 24) { options = "Pisces.Agreement.委托咨询协议.维护"; }

            if ( App.DocExecProc(ultGrid.ActiveRow.Cells["协议ID"].Text, tip, proc, options) )
            {
                // After a successful termination this reload no longer returns the row, so the
                // grid's active row changes.
                LoadData();
            }
        }

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released when disposing is true; base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别ID");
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
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Size = new System.Drawing.Size(870, 526);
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
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateDT,
            this.OperatorUser,
            this.ag_CustomerAgreementNo,
            this.ag_CompanyAgreementNo,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "协议";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "协议ID";
            this.ag_AgreementID.ColumnName = "协议ID";
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司简称";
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
            this.ag_UpdateDT.Caption = "更新日期";
            this.ag_UpdateDT.ColumnName = "更新日期";
            this.ag_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // OperatorUser
            // 
            this.OperatorUser.Caption = "经办人";
            this.OperatorUser.ColumnName = "经办人";
            // 
            // ag_CustomerAgreementNo
            // 
            this.ag_CustomerAgreementNo.Caption = "客户协议编号";
            this.ag_CustomerAgreementNo.ColumnName = "客户协议编号";
            // 
            // ag_CompanyAgreementNo
            // 
            this.ag_CompanyAgreementNo.Caption = "公司协议编号";
            this.ag_CompanyAgreementNo.ColumnName = "公司协议编号";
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
            this.UpdateUser.Caption = "更新人";
            this.UpdateUser.ColumnName = "更新人";
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "确认人";
            this.ConfirmUser.ColumnName = "确认人";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "确认日期";
            this.ag_ConfirmDT.ColumnName = "确认日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "经办人部门";
            this.OperatorDepartment.ColumnName = "经办人部门";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "业务类别";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "业务类别ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 15;
            ultraGridColumn2.Width = 64;
            ultraGridColumn3.Format = "yyyy-MM-dd";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 85;
            ultraGridColumn4.Format = "yyyy-MM-dd";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 87;
            ultraGridColumn5.Format = "yyyy-MM-dd";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.Header.VisiblePosition = 13;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 36;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Width = 37;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 39;
            ultraGridColumn10.Format = "yyyy-MM-dd";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Width = 83;
            ultraGridColumn11.Format = "\"yyyy-MM-dd\"";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Width = 85;
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Width = 58;
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 53;
            ultraGridColumn14.Format = "yyyy-MM-dd";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Width = 70;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 75;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 117;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 27;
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
            ultraGridColumn17});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(866, 522);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmCustomerAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 558);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCustomerAgreement";
            this.Text = "客户协议";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
