/*
 * Lists invoices for one business category in a grid and runs import, hand entry, delete, print
 * and query actions from a FormFX menu bar. A host calls PrepareData with a name-value list, which
 * sets the category, the title and the category-specific buttons; Shown then applies the
 * permission and warehouse rules to the menu. Queries go through a ConditionForm whose callback
 * stores the condition XML and runs QueryData. QueryData sends the category, logon warehouse and
 * permission flag to the server and reads the reply into the vi_Invoice table that the grid is
 * bound to. Refresh replays the stored condition, and Del checks certificates of origin on import
 * rows before calling a server stored procedure.
 */
using System;
using Form_MC_Info = Galaxy.Client.BRIDEVO.Form_MC_Info;
using Form_Expect = Galaxy.Client.BRIDEVO.Form_Expect;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.Common.MessageImport;


using System.Collections.Generic;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Form_Invoice 的摘要说明。
    /// </summary>
    public class Form_Invoice : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in the designer to dSInv with DataMember "vi_Invoice", so rows read into that
        /// table show here without further binding code.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        /// <summary>
        /// Holds the vi_Invoice table, which QueryData and PrepareData clear and refill; its schema
        /// is also sent with each query.
        /// </summary>
        private DSInv dSInv;
        /// <summary>
        /// Menu wrapper built around the grid; every toolbar button and its handler is attached
        /// through it, and buttons added by key are looked up later with ButtonItems.
        /// </summary>
        private FormFX f;

        /// <summary>
        /// Holds the most recent condition form so the query callback can close it; it is replaced
        /// on each Query click.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;

        /// <summary>
        /// Condition XML from the last query; it is empty until a query runs and is reset to empty
        /// by PrepareData.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Set to the query button's text in Query and reset in PrepareData.
        /// </summary>
        private string _strMenuButtonText = string.Empty;

        /// <summary>
        /// Category text taken from PrepareData's name-value list; it picks the title and buttons,
        /// is passed to the import and hand-entry forms, and is sent with each query.
        /// </summary>
        private string BusinessCategoty;

        /// <summary>
        /// Created at most once, on the first PrepareData call for import business, and afterwards
        /// only shown or hidden.
        /// </summary>
        private ToolStripButton _expectButton = null;

        /// <summary>
        /// Builds the menu and wires its handlers; PrepareData must still run to set the category
        /// before queries or imports carry one.
        /// </summary>
        public Form_Invoice()
        {
            //
            //Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            f = new FormFX(this.Grid, true, true);
            f.MenuNewButton.Text = "导入发票";
            f.MenuNewButton.Click += new EventHandler(Import);
            f.MenuEditButton.Text = "手写发票";
            f.MenuGroupingButton.Visible = false;

            // "FDR" is the key later passed to ButtonItems to show, hide and disable this button.
            // Both names must stay in step.
            ToolStripButton fdr_button = f.MenuFX.AddNewButton("反导入", "FDR", f.MenuQueryButton.Image, null);
            fdr_button.Click += new EventHandler(Manu);

            // "pre-loading" is the lookup key used in Form_Invoice_Shown. The button starts hidden
            // and is shown there only for one warehouse.
            ToolStripButton loading_button = f.MenuFX.AddNewButton("pre-loading", "pre-loading", f.MenuQueryButton.Image, null);
            loading_button.Click += new EventHandler(pre_loading);
            loading_button.Visible = false;

            f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuDeleteButton.Click += new EventHandler(Del);
            f.MenuEditButton.Click += new EventHandler(Hand);

            // Keeps the first column (ID, the print button) in view when the grid scrolls
            // sideways; this needs UseFixedHeaders, which is set next.
            this.Grid.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

            this.Grid.DisplayLayout.UseFixedHeaders = true;
            Grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            Grid.DisplayLayout.Override.SelectTypeCol = SelectType.Extended;

            // Added last, so it follows the reverse-import and pre-loading buttons in the menu.
            ToolStripButton MC_button = f.MenuFX.AddNewButton("MC回执", "MC回执", null);
            MC_button.Click += new EventHandler(MC_Info);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when called from Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        Infragistics.Win.UltraWinGrid.UltraGridBand Band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Invoice", -1);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn InvoiceNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNO");
        Infragistics.Win.UltraWinGrid.UltraGridColumn InvDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvDate");
        Infragistics.Win.UltraWinGrid.UltraGridColumn CSMID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ReceiverNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiverNO");
        Infragistics.Win.UltraWinGrid.UltraGridColumn InvFrom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvFrom");
        Infragistics.Win.UltraWinGrid.UltraGridColumn InvTo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvTo");
        Infragistics.Win.UltraWinGrid.UltraGridColumn BLNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLNo");
        Infragistics.Win.UltraWinGrid.UltraGridColumn VVNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VVNo");
        Infragistics.Win.UltraWinGrid.UltraGridColumn Currency = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
        Infragistics.Win.UltraWinGrid.UltraGridColumn Packages = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Packages");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ContainerNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ShipmentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn GW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn NW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn BusinessCategory = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusinessCategory");
        Infragistics.Win.UltraWinGrid.UltraGridColumn importer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入人");
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn ToCountry = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToCountry");
        Infragistics.Win.UltraWinGrid.UltraGridColumn apply_state = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报状态");
        Infragistics.Win.UltraWinGrid.UltraGridColumn JobNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSInv = new Galaxy.Client.NORVANIX.DSInv();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_Invoice";
            this.Grid.DataSource = this.dSInv;
            ID.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ID.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ID.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ID.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ID.Header.Fixed = true;
            ID.Header.VisiblePosition = 0;
            ID.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ID.Width = 75;
            InvoiceNO.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            InvoiceNO.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            InvoiceNO.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            InvoiceNO.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            InvoiceNO.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            InvoiceNO.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            InvoiceNO.Header.VisiblePosition = 2;
            InvDate.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            InvDate.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            InvDate.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            InvDate.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            InvDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            InvDate.Header.VisiblePosition = 3;
            InvDate.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            InvDate.Width = 108;
            CSMID.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            CSMID.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            CSMID.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            CSMID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            CSMID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            CSMID.Header.VisiblePosition = 5;
            ReceiverNO.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ReceiverNO.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ReceiverNO.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ReceiverNO.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ReceiverNO.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ReceiverNO.Header.VisiblePosition = 6;
            ReceiverNO.Width = 91;
            InvFrom.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            InvFrom.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            InvFrom.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            InvFrom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            InvFrom.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            InvFrom.Header.VisiblePosition = 8;
            InvFrom.Width = 90;
            InvTo.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            InvTo.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            InvTo.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            InvTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            InvTo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            InvTo.Header.VisiblePosition = 9;
            InvTo.Width = 86;
            BLNo.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            BLNo.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            BLNo.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            BLNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            BLNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            BLNo.Header.VisiblePosition = 10;
            VVNo.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            VVNo.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            VVNo.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            VVNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            VVNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            VVNo.Header.VisiblePosition = 11;
            Currency.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            Currency.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            Currency.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            Currency.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            Currency.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Currency.Header.VisiblePosition = 12;
            Currency.Width = 80;
            Packages.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            Packages.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            Packages.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            Packages.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            Packages.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Packages.Header.VisiblePosition = 13;
            Packages.Width = 88;
            ContainerNo.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ContainerNo.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ContainerNo.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ContainerNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ContainerNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ContainerNo.Header.VisiblePosition = 14;
            ContainerNo.Width = 102;
            ShipmentID.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ShipmentID.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ShipmentID.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ShipmentID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ShipmentID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ShipmentID.Header.VisiblePosition = 15;
            ShipmentID.Width = 98;
            GW.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            GW.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            GW.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            GW.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            GW.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlignAsString = "Right";
            GW.CellAppearance = appearance1;
            GW.Header.VisiblePosition = 17;
            GW.MaskInput = "nnnnnnn.nnnn";
            GW.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.MaskedEdit;
            GW.Width = 94;
            NW.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            NW.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            NW.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            NW.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            NW.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            NW.CellAppearance = appearance2;
            NW.Header.VisiblePosition = 18;
            NW.MaskInput = "nnnnnnn.nnnn";
            NW.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.MaskedEdit;
            NW.Width = 86;
            BusinessCategory.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            BusinessCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            BusinessCategory.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            BusinessCategory.Header.VisiblePosition = 4;
            BusinessCategory.Width = 131;
            importer.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            importer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            importer.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Center";
            importer.CellAppearance = appearance3;
            importer.Header.VisiblePosition = 19;
            importer.Width = 61;
            ToCountry.Header.VisiblePosition = 7;
            apply_state.Header.VisiblePosition = 1;
            apply_state.Width = 88;
            JobNo.Header.VisiblePosition = 16;
            Band1.Columns.AddRange(new object[] {
            ID,
            InvoiceNO,
            InvDate,
            CSMID,
            ReceiverNO,
            InvFrom,
            InvTo,
            BLNo,
            VVNo,
            Currency,
            Packages,
            ContainerNo,
            ShipmentID,
            GW,
            NW,
            BusinessCategory,
            importer,
            ToCountry,
            apply_state,
            JobNo});
            this.Grid.DisplayLayout.BandsSerializer.Add(Band1);
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid.DisplayLayout.UseFixedHeaders = true;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(849, 352);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "发票清单";
            this.Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // dSInv
            // 
            this.dSInv.DataSetName = "DSInv";
            this.dSInv.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 352);
            this.Controls.Add(this.Grid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Invoice";
            this.Text = "发票管理";
            this.Activated += new System.EventHandler(this.Form_Invoice_Activated);
            this.Shown += new System.EventHandler(this.Form_Invoice_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Can be called again on an open form; each call resets the title, the buttons, the grid
        /// rows and the stored query, so the form behaves as new for the category given.
        /// </summary>
        public void PrepareData(NameValueCollection NameValueList)
        {
            foreach (string sKey in NameValueList.Keys)
            {
                // The key is matched case-insensitively, and BusinessCategoty stays null if no key
                // matches.
                if (sKey.ToLower() == "BusinessCategoty".ToLower())
                    BusinessCategoty = NameValueList[sKey];
            }

            // Only an exact "进口" or "内贸" gets its own title. Any other value, including null,
            // falls through to the export title.
            if (BusinessCategoty == "进口")
            {
                this.Text = "进口入库发票管理";

                // The duty-saving button is added only for import business. It is never added in
                // the constructor.
                if (_expectButton == null)
                {
                    ToolStripButton Expect_button = f.MenuFX.AddNewButton("关税节省", "关税节省", null);
                    Expect_button.Click += new EventHandler(Expect);
                    _expectButton = Expect_button;
                }
            }
            else if (BusinessCategoty == "内贸")
            {
                this.Text = "内贸出库发票管理";
            }
            else
            {
                this.Text = "出口出库发票管理";
            }
            if (_expectButton != null)
            {
                _expectButton.Visible = (BusinessCategoty == "进口");
            }
            // Clearing the rows and the saved condition means a screen reopened for another
            // business type shows nothing, and Refresh does nothing until a new query runs.
            dSInv.vi_Invoice.Clear();

            _strQueryCondition = string.Empty;
            _strMenuButtonText = string.Empty;

            // The reverse-import button shows only for an exact "出口". An unknown category gets the
            // export title but not this button.
            if (BusinessCategoty != "出口")
            {
                f.MenuFX.ButtonItems["FDR"].Visible = false;
            }
            else
            {
                f.MenuFX.ButtonItems["FDR"].Visible = true;
            }
            // Clears the main window's status text so it does not carry over from a previous
            // screen.
            ClsNORVANIX2.SetMainFormStatusText("");
        }

        /// <summary>
        /// Does nothing when no row is active; otherwise it hands the active row's ID, as text, to
        /// the duty-saving form and disposes that form afterwards.
        /// </summary>
        private void Expect(object sender, EventArgs e)
        {
            if (Grid.ActiveRow != null)
            {
                Form_Expect Expect = new Form_Expect(Grid.ActiveRow.Cells["ID"].Value.ToString());
                Expect.Dispose();
            }
        }


        /// <summary>
        /// The ID is parsed to an integer, so an empty or non-numeric ID cell throws here.
        /// </summary>
        private void MC_Info(object sender, EventArgs e)
        {
            if (Grid.ActiveRow == null)
                return;
            Form_MC_Info form = new Form_MC_Info(int.Parse(Grid.ActiveRow.Cells["ID"].Value.ToString().Trim()));
            form.Dispose();
        }

        /// <summary>
        /// Opened modally and disposed once the dialog closes; it needs no row or category.
        /// </summary>
        private void pre_loading(object sender, EventArgs e)
        {
            Form_preLoadList form = new Form_preLoadList();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Opens the reverse-import dialog modally; this handler is wired to the "FDR" button.
        /// </summary>
        private void Manu(object sender, EventArgs e)
        {
            Form_ManuExportCustomBill f = new Form_ManuExportCustomBill();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Hand entry receives the current category, so entries follow whatever PrepareData last
        /// set.
        /// </summary>
        private void Hand(object sender, EventArgs e)
        {
            Form_Xin_Import f = new Form_Xin_Import(BusinessCategoty);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Deletes the active row after a Yes/No prompt. Import rows must first pass the
        /// certificate-of-origin count, and the grid row is removed only if the server request
        /// succeeds.
        /// </summary>
        private void Del(object sender, EventArgs e)
        {
            if (Grid.ActiveRow != null)
            {
                if (MessageBox.Show("编号：" + Grid.ActiveRow.Cells["ID"].Value.ToString().Trim(),
                   "删除确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The certificate-of-origin check runs only for import rows. Domestic and
                    // export invoices go straight to the server delete.
                    if (Grid.ActiveRow.Cells["BusinessCategory"].Value.ToString().Trim() == "进口")
                    {
                        // Parsing to int first means a non-numeric ID throws before any SQL is
                        // built.
                        int invoiceId = int.Parse(Grid.ActiveRow.Cells["ID"].Value.ToString().Trim());
                        string sql = "SELECT COUNT(*) FROM dbo.Coo_DT INNER JOIN dbo.t_NORVANIX_Invoice INNER JOIN dbo.t_NORVANIX_Invoice_Detail ON dbo.t_NORVANIX_Invoice.ID = dbo.t_NORVANIX_Invoice_Detail.ID ON dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID WHERE (dbo.t_NORVANIX_Invoice.ID = " + invoiceId.ToString() + ") AND (dbo.Coo.DelUser IS NULL)";
                        DataTable dt = AK.ExecuteSql(sql);
                        // The count includes only certificates whose DelUser is null, so
                        // certificates that are already marked deleted do not block the delete.
                        if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                        {
                            MessageBox.Show("先删除原产地证");
                            return;
                        }
                    }

                    // Each inner pair is a name and a value; the pairs become the XML the stored
                    // procedure receives, carrying the invoice ID and the deleting user's ID.
                    string[,] StringArray = 
                    {
                        {"InvID", Grid.ActiveRow.Cells["ID"].Value.ToString().Trim() },
                        { "DelUserID", Galaxy.Client.Environment.UserManagement.CurrentUser.UserId.ToString().Trim()  }
                    };
                    string xml = ClsNORVANIX.CreateXMlBYArray(StringArray);
                    // An empty XML result sends no request and shows no message.
                    if (xml != string.Empty)
                    {
                        ValueHelper VH = new ValueHelper();
                        VH.SetValue("XML", xml);
                        VH.SetValue("SPName", "sp_Invoice_Del");

                        string strXML = string.Empty;
                        // The procedure name travels inside the value bag, and the server method
                        // "ExecuteSP" runs whichever procedure SPName names.
                        if (RequestManagement.SendRequest(out strXML, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP",
                            VH.GetXml(), true))
                        {
                            // Delete(false) drops the row without the grid's own prompt, because
                            // the user has already confirmed above. The row is removed only after
                            // the server call succeeds.
                            Grid.ActiveRow.Delete(false);
                        }
                        else
                        {
                            // A failed request leaves the row in the grid, so the screen still
                            // matches the server.
                            ApplicationManagement.ReportError(this, "删除失败！");
                        }
                    }
                }
            }
        }

        private void Refresh(object sender, EventArgs e)
        {
            // Refresh repeats the last condition. Before any query has run it does nothing.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        /// <summary>
        /// The import dialog is given the current category and is disposed after it closes; the
        /// grid is not reloaded here.
        /// </summary>
        private void Import(object sender, EventArgs e)
        {
            Form_Import f = new Form_Import(BusinessCategoty);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Callback the condition form calls with the user's choices; storing the XML first lets
        /// Refresh repeat this exact query later.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The condition form is closed before the query runs. A later Query call creates a new
            // one.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        /// <summary>
        /// 调用服务器端装载数据
        /// </summary>
        /// <param name="_QueryCondition">查询条件</param>
        private void QueryData(string _QueryCondition)
        {
            try
            {
                // Filled by SendRequest with the reply XML; it stays empty if the call fails.
                string xml = string.Empty;
                ValueHelper VH = new ValueHelper();
                // The dataset schema is sent so that the returned XML matches vi_Invoice and can
                // be read straight into it.
                VH.SetValue("1", dSInv.GetXmlSchema());
                // Results are limited to the logon warehouse; Form_Invoice_Shown tries to set it
                // when it is empty.
                VH.SetValue("WH", ClsNORVANIX.LogonWH);
                VH.SetValue("BusinessCategoty", BusinessCategoty);
                VH.SetValue("QueryCondition", _QueryCondition);
                // This is the same permission test that disables hand entry and reverse import in
                // Form_Invoice_Shown, so the server flag and the menu state agree.
                if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("NORVANIX0016")
                    && Galaxy.Client.Environment.UserManagement.CurrentUser.UserType != UserType.业务员)
                    VH.SetValue("NORVANIX0016", "1");
                else
                    VH.SetValue("NORVANIX0016", "0");

                // The rows are cleared before the request, so a failed request or a thrown
                // exception leaves the grid empty rather than showing stale rows.
                dSInv.vi_Invoice.Clear();
                if (RequestManagement.SendRequest(out xml, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_Invoice",
                        VH.GetXml(), true))
                {
                    // ReadXml adds the reply rows to the table, which was cleared just above, so
                    // the grid holds only this query's rows.
                    dSInv.vi_Invoice.ReadXml(new StringReader(xml));

                    // Only the first row's height is set to 25.
                    if (Grid.Rows.Count > 0)
                        Grid.Rows[0].Height = 25;
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown, so a failed query leaves an empty
                // grid and the form stays open.
                ApplicationManagement.ReportError(this, e.Message);
            }
        }

        /// <summary>
        /// Opens a fresh condition form each time; its OK button calls ConditionQueryButton_Click.
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
            // The cast holds only because this handler is wired to MenuQueryButton.ButtonClick
            // alone.
            ToolStripSplitButton sb = (ToolStripSplitButton)sender;
            _strMenuButtonText = sb.Text;

            // The form's full type name is the key passed to the condition form, and the callback
            // is this form's ConditionQueryButton_Click.
            _frmQueryCondition = new ConditionForm(this.GetType().ToString(),
                new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();
            // AcceptButton is cleared so that pressing Enter in the condition form does not
            // trigger a button.
            _frmQueryCondition.AcceptButton = null;
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// Runs only for cells whose style shows a button; each print form is disposed after its
        /// call returns.
        /// </summary>
        private void Grid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The ID column is the button column set up in the designer, and clicking it prints
            // the invoice. A button click in any other column opens the contract print for that
            // cell's text.
            if (e.Cell.Column.Key.Trim() == "ID")
            {
                Form_Print f = new Form_Print();
                f.Show_Print(e.Cell.Text.Trim());
                f.Dispose();
            }
            else
            {
                Form_ContractPrint f = new Form_ContractPrint();
                f.ShowContract(e.Cell.Text.Trim());
                f.Dispose();
            }
        }

        /// <summary>
        /// Applies the rules that depend on the logon warehouse and user permissions once the form
        /// is first shown.
        /// </summary>
        private void Form_Invoice_Shown(object sender, System.EventArgs e)
        {
            // The same visibility rule is applied again as in PrepareData, so the button is right
            // whichever of the two runs last.
            if (BusinessCategoty != "出口")
            {
                f.MenuFX.ButtonItems["FDR"].Visible = false;
            }
            else
            {
                f.MenuFX.ButtonItems["FDR"].Visible = true;
            }
            // An empty logon warehouse means it has not been set up yet, so it is set up here
            // before the pre-loading check below reads it.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                // If the logon warehouse cannot be set up, the form disposes itself instead of
                // opening.
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();

                }
                else
                {

                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;

                }

            }

            // Users with NORVANIX0016 who are not 业务员 cannot hand-enter invoices or use reverse
            // import.
            if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("NORVANIX0016")
                && Galaxy.Client.Environment.UserManagement.CurrentUser.UserType != UserType.业务员)
            {
                f.MenuEditButton.Enabled = false;
                f.MenuFX.ButtonItems["FDR"].Enabled = false;
            }

            // Pre-loading is offered only when both the warehouse name and the business category
            // match exactly.
            if (ClsNORVANIX.LogonWH == "奉贤仓库" && BusinessCategoty == "内贸")
            {
                f.MenuFX.ButtonItems["pre-loading"].Visible = true;
            }
        }

        /// <summary>
        /// Clears the main window's status text each time this form becomes active, as PrepareData
        /// does.
        /// </summary>
        private void Form_Invoice_Activated(object sender, System.EventArgs e)
        {
            ClsNORVANIX2.SetMainFormStatusText("");
        }

    }
}
