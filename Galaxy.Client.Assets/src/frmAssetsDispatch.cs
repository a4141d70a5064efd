/*
 * Lists asset dispatch records in an Infragistics grid bound to a DataSet with two tables,
 * AssetsDispatch and Employee. Construction fills the grid's Employee value list from a server
 * call. It also builds an extra filter for users who fail permission "0112", then loads the
 * records awaiting the current badge's audit. Every query sends the DataSet schema as XML, reads
 * the returned XML back into the same DataSet and rebinds the grid. The last chosen condition XML
 * is kept so Refresh can rerun it, and delete and audit act on the active top-band row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.DescriptionHelper;
using Galaxy.Client.Environment;
using Incc=Infragistics.Win.UltraWinGrid.ColumnsCollection;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.Assets
{
    public class frmAssetsDispatch : System.Windows.Forms.Form
    {

        private const string _strGridStyleName = "Galaxy.Client.Assets.frmAssetsDispatch.ultGrid";

        /// <summary>
        /// Toolbar helper attached to the grid; the constructor hides New and Edit and wires
        /// Delete, Query and Refresh to this form's handlers.
        /// </summary>
        private FormFX _formFX;
        /// <summary>
        /// Replaced on every Query click and closed by the condition callback before the query
        /// runs.
        /// </summary>
        private ConditionForm _frmQueryCondition;


        private IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private DataSet ds;
        private DataTable dtAssetsDispatch;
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
        private DataColumn dataColumn12;
        private DataTable dtEmployee;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;

        /// <summary>
        /// Stays empty until a condition is chosen; Refresh uses the empty value to open the
        /// condition form instead of querying.
        /// </summary>
        private string _strConditionXML = string.Empty;
        /// <summary>
        /// Extra filter fragment for the query; set in the constructor only when the "0112"
        /// permission check returns false.
        /// </summary>
        private string _strAddCondition = string.Empty;

        public frmAssetsDispatch()
        {
            // Must run first, because ds, its tables and ultGrid are created here and used by the
            // steps below.
            this.InitializeComponent();

            MainAddin.AssetsInit();


            _formFX = new FormFX(this.ultGrid, true, true);
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);


            // Both added buttons reuse the Edit button's image.
            ToolStripButton AssetsDispatchAuditButton = _formFX.MenuFX.AddNewButton("审核", "AssetsDispatchAudit", _formFX.MenuEditButton.Image, null);
            AssetsDispatchAuditButton.Click += new EventHandler(AssetsDispatchAudit_Click);

            ToolStripButton AssetsDispatchMyAuditButton = _formFX.MenuFX.AddNewButton("待我审核", "AssetsDispatchMyAudit", _formFX.MenuEditButton.Image, null);
            AssetsDispatchMyAuditButton.Click += new EventHandler(AssetsDispatchMyAudit_Click);


            //绑定工号姓名
            string strResult = default(string);
            string strServerFunction = "Galaxy.Server.Assets.Employee.GetEmployeeBadgeAndName";

            ValueHelper snedValue = new ValueHelper();
            // The schema is sent so the returned XML matches the tables of ds.
            snedValue.SetValue("dsXML", ds.GetXmlSchema());

            if (RequestManagement.SendRequest(ref strResult, "查询工号姓名信息", strServerFunction, snedValue.GetXml(), true) == true)
            {
                // The Employee table is cleared only when the request succeeds; on failure the
                // loop below reads whatever rows the table already holds.
                ds.Tables["Employee"].Clear();
                ds.ReadXml(new System.IO.StringReader(strResult));
            }


            foreach (DataRow dr in ds.Tables["Employee"].Rows)
            {
                // Each item stores the Badge as its data value and the Name as its display text;
                // nothing checks for duplicate badges.
                ultGrid.DisplayLayout.ValueLists["Employee"].ValueListItems.Add(Convert.ToString(dr["Badge"]), Convert.ToString(dr["Name"]));
            }
            // 如果不是审核人，就只加载 调拨人或接收人中有自己的

            if (UserManagement.CurrentUser.GetPetmission("0112", false) == false)
            {
                // Single quotes are doubled so the badge stays inside the literal, e.g. badge A'1
                // gives " (ad_FromBadge='A''1' OR ad_ToBadge='A''1')".
                _strAddCondition = string.Format(" (ad_FromBadge='{0}' OR ad_ToBadge='{0}')", Convert.ToString(EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", "")).Replace("'", "''"));
            }

            // The first load uses the pending-audit query, which sends only the badge and not
            // _strAddCondition.
            AssetsDispatchMyAudit_Click(null, null);

        }

        #region 事件处理
        # region  删除
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Only top-band rows carry an ad_ID the server call can use.
            if (this.ultGrid.ActiveRow == null)
                return;
            if (this.ultGrid.ActiveRow.Band.Index!= 0)
                return;

            int ADID;

            try
            {
                // A null ad_ID makes Convert.ToInt32 throw; the catch below reports it.
                ADID = Convert.ToInt32(this.ultGrid.ActiveRow.Cells["ad_ID"].Value);

                ValueHelper snedValue = new ValueHelper();
                string strResult = default(string);
                string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.DeleteAssetsDispatch";

                snedValue.SetValue("ADID", ADID);
                snedValue.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));

                if (RequestManagement.SendRequest(ref strResult, "删除资产调拨记录", strServerFunction, snedValue.GetXml(), false) == false)
                {


                    // The server's result text becomes the error message shown by the catch.
                    throw new System.Exception(strResult);
                }
                else
                {
                    // The row is removed from the grid and its bound table directly, without
                    // re-querying.
                    this.ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        #endregion

        #region 审核
        private void AssetsDispatchAudit_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
                return;
            if (this.ultGrid.ActiveRow.Band.Index != 0)
                return;

            int ADID;

            try
            {
                ADID = Convert.ToInt32(this.ultGrid.ActiveRow.Cells["ad_ID"].Value);

                // Modal dialog; the list is not reloaded after it closes.
                frmEditAssetsDispatchAudit frmAudit = new frmEditAssetsDispatchAudit(ADID);
                frmAudit.ShowDialog();
                frmAudit = null;
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        #endregion

        #region  待我审核
        private void AssetsDispatchMyAudit_Click(object sender, EventArgs e)
        {
            try
            {
                string strResult = default(string);
                string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.QueryAssetsDispatchMyAudit";

                // Cleared before the request, so a failed request leaves the grid empty and the
                // status text unchanged.
                ds.Tables["AssetsDispatch"].Clear();

                ValueHelper snedValue = new ValueHelper();
                snedValue.SetValue("dsXML", ds.GetXmlSchema());

                snedValue.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));

                if (RequestManagement.SendRequest(ref strResult, "查询待我审核资产调拨信息", strServerFunction, snedValue.GetXml(), true) == false)
                    return;

               

                ds.ReadXml(new System.IO.StringReader(strResult));
               

                // Rebinding after each read makes the grid show the newly loaded rows.
                ultGrid.SetDataBinding(ds, "AssetsDispatch");
                FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        #endregion

        #region 查询


        private void QueryButton_Click(object sender, EventArgs e)
        {
            // The condition form calls back into ConditionQueryButton_Click when the user confirms
            // a condition.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Assets.frmAssetsDispatch", new ConditionEventHandler(ConditionQueryButton_Click));


            _frmQueryCondition.ShowForm();
        }

        #endregion  查询

        #region 刷新

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // With no condition stored yet, Refresh behaves like Query.
            if (_strConditionXML == string.Empty)
            {
                QueryButton_Click(null, null);

                return;
            }

            QueryData();


        }

        #endregion  刷新

        /// <summary>
        /// Closes the condition form, keeps the condition XML for later refreshes, then runs the
        /// query.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }


            _strConditionXML = c.GetXml();

            QueryData();

        }



        private void QueryData()
        {
            string strResult = default(string);
            string strServerFunction = "Galaxy.Server.Assets.AssetsDispatch.QueryAssetsDispatch";

            // Same clear-before-request order as the pending-audit query; on failure the table
            // stays empty.
            ds.Tables["AssetsDispatch"].Clear();

            ValueHelper snedValue = new ValueHelper();
            snedValue.SetValue("dsXML", ds.GetXmlSchema());
            snedValue.SetValue("ConditionXML", _strConditionXML);
            // The extra filter is sent alongside the user's condition, so restricted users only
            // get rows where their badge is the from or to badge.
            snedValue.SetValue("AddCondition", _strAddCondition);
          

            if (RequestManagement.SendRequest(ref strResult, "查询资产调拨信息", strServerFunction, snedValue.GetXml(), true) == false)
                return;

            ds.ReadXml(new System.IO.StringReader(strResult));

            ultGrid.SetDataBinding(ds, "AssetsDispatch");

           
            



            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

      
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The match is on the header caption; "编号" is the ad_ID column with the edit button,
            // and other captions do nothing.
            switch (e.Cell.Column.Header.Caption)
            {
                case "编号":
                    AssetsDispatchAudit_Click(null, null);
                    break;
            }
        }

        private void ultGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // A double-click on any cell opens the audit dialog for the active row.
            AssetsDispatchAudit_Click(null, null);
        }



        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Grid column keys equal the DataTable column names, so binding fills them.
        /// VisiblePosition reorders the columns: ad_NextAuditBadge shows at 10, ahead of
        /// ad_OpeBadge at 11.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompcName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_AssetsNo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Description", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Specification", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_FromBadge", 5, 3429308);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_ToBadge", 6, 3429308);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_Comment", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_DispatchDT", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Status", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_OpeBadge", 10, 3429308);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Barcode", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_ASID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ad_NextAuditBadge", 13, 3429308);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(3429308);
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dtAssetsDispatch = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dtEmployee = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssetsDispatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn1.DataType = typeof(int);
            ultraGridColumn1.Header.Caption = "编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.Header.Caption = "资产所属公司";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "资产编号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "资产名称";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "规格型号";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "调出人";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "调入人";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "调拨说明";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.DataType = typeof(System.DateTime);
            ultraGridColumn9.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn9.Header.Caption = "申请调拨日期";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.Caption = "审核状态";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.Caption = "经办人";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.Caption = "资产条形码";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn13.Header.Caption = "资产系统编号";
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.Caption = "下一审核人";
            ultraGridColumn14.Header.VisiblePosition = 10;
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
            ultraGridColumn14});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "Employee";
            this.ultGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(898, 614);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultGrid_DoubleClickCell);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtAssetsDispatch,
            this.dtEmployee});
            // 
            // dtAssetsDispatch
            // 
            this.dtAssetsDispatch.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn16});
            this.dtAssetsDispatch.TableName = "AssetsDispatch";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ad_ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "CompcName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "as_AssetsNo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "as_Description";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ad_FromBadge";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ad_ToBadge";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ad_Comment";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ad_DispatchDT";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "as_Status";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ad_NextAuditBadge";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ad_OpeBadge";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "as_Barcode";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "as_Specification";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "ad_ASID";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dtEmployee
            // 
            this.dtEmployee.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.dtEmployee.TableName = "Employee";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Badge";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Name";
            // 
            // frmAssetsDispatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 614);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmAssetsDispatch";
            this.Text = "资产调拨单";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssetsDispatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).EndInit();
            this.ResumeLayout(false);

        }

      
    }
}
