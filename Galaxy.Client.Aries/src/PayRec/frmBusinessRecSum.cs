/*
 * A summary query screen built on frmQuery. The constructor styles the grid, turns on column
 * totals, sets default date ranges and fills the filter combo boxes. QueryData then reads every
 * filter control into one XML condition document and passes it as @xmldata to the stored procedure
 * p_BusinessRec_Report_Sum. The procedure fills the v_BusinessRec_Report table in ds, which is the
 * same table name the grid band and dataTable1 use, so the rows appear in the designer-defined
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.Interface;
using Galaxy.Client.Smart.Result;
using Galaxy.Client.Smart.Triggers;
using Galaxy.Data;
using Galaxy.Data.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Midevel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Aries.PayRec
{
    public partial class frmBusinessRecSum : frmQuery
    {
        /// <summary>
        /// Assigned twice in the constructor, so it keeps only the helper returned for
        /// infoDT11/infoDT22.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;
        public frmBusinessRecSum()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the designer-created controls such as ultGrid and
            // the filter editors already exist for the base setup and the helper calls below.
            base.InitForm();

            InitEvent();

            this._strPrimaryKey = "核销ID";
            this._strRemarkCategory = "";

            this._formFX.MenuGridOperationButton.Visible = false;
            ultGridHelper.GXSetColumnButton(this.ultGrid, "附言");

            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // The twelve names are the numeric service columns of dataTable1, six with suffix 1
            // and six with suffix 2, and must match those DataColumn names to get totals.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, " 综合套餐1, 证照服务1,税务服务1,扶持服务1,其他服务1,套餐服务1, 综合套餐2, 证照服务2,税务服务2,扶持服务2,其他服务2,套餐服务2");

            // Both date pairs get the same chkDT and the same -30 argument; QueryData sends all
            // four dates plus a single isdate flag taken from chkDT.
            this._dateHelper = ultDateHelper.SetDateRange(this.chkDT, this.infoDT1, this.infoDT2, -30);
            this._dateHelper = ultDateHelper.SetDateRange(this.chkDT, this.infoDT11, this.infoDT22, -30);

            // The empty first entry and "空白" are separate choices, and the chosen text goes
            // unchanged into the grade element.
            infoGrade.DataSource = new string[] { "", "空白", "AA", "A", "B", "C", "D", "E" };

            ultComboEditorHelper.GXFromParamCode(infoTaxDept, "市场客户所属税务所", true, false);

            ultComboEditorHelper.GXToCompany(this.infoCompany, "综合市场", true, true);

            // The UNION yields '', '空白' and each distinct non-null im_assignuser once, because
            // UNION drops duplicates; the selected text becomes zruser when the permission check
            // allows it.
            ultComboEditorHelper.GXFromSql(txtZheren, "  select '' as 责任人 union select '空白' as 责任人 union select distinct im_assignuser as 责任人 from  customerinfomarket where im_assignuser  is not null ", "责任人", "责任人", false);
        }

        #region 内部函数
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
        }

        /// <summary>
        /// Writes a single condition element whose children are all strings, then lets the
        /// procedure fill ds. The id argument is not read.
        /// </summary>
        protected override void QueryData(string id)
        {
            xmlHelper xml = new xmlHelper();
            xml.Start();
            xml.ElementStart("condition");

            // Check boxes become "1"/"0" flags, and dates are formatted like "2016-02-03"
            // regardless of the time part.
            xml.WriteElementString("isdate", this.chkDT.Checked ? "1" : "0");
            xml.WriteElementString("dt1", this.infoDT1.DateTime.ToString("yyyy-MM-dd"));
            xml.WriteElementString("dt2", this.infoDT2.DateTime.ToString("yyyy-MM-dd"));
            xml.WriteElementString("dt11", this.infoDT11.DateTime.ToString("yyyy-MM-dd"));
            xml.WriteElementString("dt22", this.infoDT22.DateTime.ToString("yyyy-MM-dd"));
            // rdbDTHX is hidden in the designer and rdbDTIncome starts checked, so from the UI
            // this value stays "1".
            xml.WriteElementString("datetype", this.rdbDTIncome.Checked ? "1" : "2");
            xml.WriteElementString("incomename", this.infoCustomerIncome);
            xml.WriteElementString("agreementname", this.infoCustomerAgreement);
            xml.WriteElementString("companyid2", this.infoCompany.Value, false);
            // Without this permission the combo selection is ignored and zruser is forced to the
            // logged-in user's name.
            if (App.HasPermission("Aries.PayRec.来款单.核销汇总", false))
            {
                xml.WriteElementString("zruser", txtZheren.Text);
            }
            else
            {
                xml.WriteElementString("zruser", UserManagement.CurrentUserName);
            }
            xml.WriteElementString("hxuser", this.infoHXUser.Text);
            xml.WriteElementString("code", infoCMCode.Text);
            xml.WriteElementString("grade", infoGrade.Text);
            xml.WriteElementString("tax", infoTaxDept.Text);
            xml.WriteElementString("isgroup", chk集团关注.Checked ? "1" : "0");
            xml.ElementFinish();
            xml.Finish();

            string xmldata = xml.GetXml();
            // The table name passed here must match dataTable1.TableName and the grid band key,
            // otherwise the results would not land in the bound table.
            DBPisces.DB.ProcFillDataTableWithUserIDCompanyID(ds, "v_BusinessRec_Report", "p_BusinessRec_Report_Sum", new string[] { "@xmldata" }, new string[] { xmldata });
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerIncome;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoHXStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerAgreement;
        /// <summary>
        /// Starts checked in the designer; QueryData sends it as isdate.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.Label lbCMCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCMCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoHXUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbDTHX;
        private System.Windows.Forms.RadioButton rdbDTIncome;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txtZheren;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoGrade;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTaxDept;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT22;
        /// <summary>
        /// Grid DataSource and fill target; it holds the single table dataTable1 with zh-CN locale.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// Sent as isgroup; its name matches the bool column 集团关注 shown in the grid.
        /// </summary>
        private CheckBox chk集团关注;
        private DataColumn dataColumn10;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_BusinessRec_Report", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税务所");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户等级");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("综合套餐1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("综合套餐2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("会员协议开始");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("会员协议终止");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证照服务1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税务服务1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("扶持服务1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其他服务1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证照服务2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税务服务2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("扶持服务2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其他服务2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("套餐服务1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("套餐服务2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集团关注");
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
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbDTHX = new System.Windows.Forms.RadioButton();
            this.rdbDTIncome = new System.Windows.Forms.RadioButton();
            this.infoHXUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.lbCMCode = new System.Windows.Forms.Label();
            this.infoCMCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomerAgreement = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHXStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomerIncome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtZheren = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoGrade = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoTaxDept = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoDT11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT22 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk集团关注 = new System.Windows.Forms.CheckBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZheren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chk集团关注);
            this.grpQuickQuery.Controls.Add(this.groupBox2);
            this.grpQuickQuery.Controls.Add(this.groupBox1);
            this.grpQuickQuery.Controls.Add(this.label12);
            this.grpQuickQuery.Controls.Add(this.infoTaxDept);
            this.grpQuickQuery.Controls.Add(this.infoGrade);
            this.grpQuickQuery.Controls.Add(this.label30);
            this.grpQuickQuery.Controls.Add(this.txtZheren);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.infoCustomerIncome);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.rdbDTHX);
            this.grpQuickQuery.Controls.Add(this.rdbDTIncome);
            this.grpQuickQuery.Controls.Add(this.infoHXUser);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoHXStatus);
            this.grpQuickQuery.Controls.Add(this.lbCMCode);
            this.grpQuickQuery.Controls.Add(this.infoCustomerAgreement);
            this.grpQuickQuery.Controls.Add(this.infoCMCode);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Size = new System.Drawing.Size(1257, 123);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance21;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 116;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Width = 114;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn47.Header.VisiblePosition = 6;
            ultraGridColumn47.Width = 106;
            ultraGridColumn48.Header.VisiblePosition = 4;
            ultraGridColumn48.Width = 112;
            ultraGridColumn49.Header.VisiblePosition = 7;
            ultraGridColumn51.Header.VisiblePosition = 13;
            ultraGridColumn53.Header.VisiblePosition = 19;
            ultraGridColumn54.Header.VisiblePosition = 20;
            ultraGridColumn55.Header.VisiblePosition = 21;
            ultraGridColumn56.Header.VisiblePosition = 22;
            ultraGridColumn57.Header.VisiblePosition = 23;
            ultraGridColumn58.Header.VisiblePosition = 24;
            ultraGridColumn59.Header.VisiblePosition = 8;
            ultraGridColumn60.Header.VisiblePosition = 9;
            ultraGridColumn61.Header.VisiblePosition = 10;
            ultraGridColumn62.Header.VisiblePosition = 11;
            ultraGridColumn63.Header.VisiblePosition = 14;
            ultraGridColumn64.Header.VisiblePosition = 15;
            ultraGridColumn65.Header.VisiblePosition = 16;
            ultraGridColumn66.Header.VisiblePosition = 17;
            ultraGridColumn67.Header.VisiblePosition = 12;
            ultraGridColumn68.Header.VisiblePosition = 18;
            ultraGridColumn69.Header.VisiblePosition = 5;
            ultraGridColumn69.Width = 62;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn51,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance6.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 123);
            this.ultGrid.Size = new System.Drawing.Size(1257, 424);            
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(71, 20);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(119, 22);
            this.infoCompany.TabIndex = 328;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 327;
            this.label6.Text = "所属公司";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbDTHX
            // 
            this.rdbDTHX.AutoSize = true;
            this.rdbDTHX.Location = new System.Drawing.Point(431, 38);
            this.rdbDTHX.Name = "rdbDTHX";
            this.rdbDTHX.Size = new System.Drawing.Size(73, 17);
            this.rdbDTHX.TabIndex = 323;
            this.rdbDTHX.Text = "核销日期";
            this.rdbDTHX.UseVisualStyleBackColor = true;
            this.rdbDTHX.Visible = false;
            // 
            // rdbDTIncome
            // 
            this.rdbDTIncome.AutoSize = true;
            this.rdbDTIncome.Checked = true;
            this.rdbDTIncome.Location = new System.Drawing.Point(431, 22);
            this.rdbDTIncome.Name = "rdbDTIncome";
            this.rdbDTIncome.Size = new System.Drawing.Size(73, 17);
            this.rdbDTIncome.TabIndex = 322;
            this.rdbDTIncome.TabStop = true;
            this.rdbDTIncome.Text = "核销日期";
            this.rdbDTIncome.UseVisualStyleBackColor = true;
            // 
            // infoHXUser
            // 
            this.infoHXUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoHXUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHXUser.Location = new System.Drawing.Point(917, 23);
            this.infoHXUser.Name = "infoHXUser";
            this.infoHXUser.Size = new System.Drawing.Size(114, 22);
            this.infoHXUser.TabIndex = 321;
            this.infoHXUser.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(828, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 320;
            this.label5.Text = "核销人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // lbCMCode
            // 
            this.lbCMCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCMCode.ForeColor = System.Drawing.Color.Black;
            this.lbCMCode.Location = new System.Drawing.Point(196, 47);
            this.lbCMCode.Name = "lbCMCode";
            this.lbCMCode.Size = new System.Drawing.Size(75, 21);
            this.lbCMCode.TabIndex = 319;
            this.lbCMCode.Text = "客户编码";
            this.lbCMCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMCode
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Appearance = appearance9;
            this.infoCMCode.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCMCode.Location = new System.Drawing.Point(274, 47);
            this.infoCMCode.Name = "infoCMCode";
            this.infoCMCode.Size = new System.Drawing.Size(119, 22);
            this.infoCMCode.TabIndex = 318;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(410, 24);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 317;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(202, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 21);
            this.label3.TabIndex = 316;
            this.label3.Text = "客户名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomerAgreement
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreement.Appearance = appearance10;
            this.infoCustomerAgreement.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerAgreement.Location = new System.Drawing.Point(274, 19);
            this.infoCustomerAgreement.Name = "infoCustomerAgreement";
            this.infoCustomerAgreement.Size = new System.Drawing.Size(119, 22);
            this.infoCustomerAgreement.TabIndex = 315;
            // 
            // infoHXStatus
            // 
            this.infoHXStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoHXStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHXStatus.Location = new System.Drawing.Point(1111, 33);
            this.infoHXStatus.Name = "infoHXStatus";
            this.infoHXStatus.Size = new System.Drawing.Size(114, 22);
            this.infoHXStatus.TabIndex = 314;
            this.infoHXStatus.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(1011, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 21);
            this.label4.TabIndex = 313;
            this.label4.Text = "核销状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // infoDT2
            // 
            this.infoDT2.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT2.Location = new System.Drawing.Point(6, 46);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 312;
            this.infoDT2.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // infoDT1
            // 
            this.infoDT1.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT1.Location = new System.Drawing.Point(6, 18);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 311;
            this.infoDT1.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1013, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 292;
            this.label1.Text = "来款客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // infoCustomerIncome
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoCustomerIncome.Appearance = appearance11;
            this.infoCustomerIncome.BackColor = System.Drawing.Color.White;
            this.infoCustomerIncome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerIncome.Location = new System.Drawing.Point(1111, 75);
            this.infoCustomerIncome.Name = "infoCustomerIncome";
            this.infoCustomerIncome.Size = new System.Drawing.Size(119, 22);
            this.infoCustomerIncome.TabIndex = 291;
            this.infoCustomerIncome.Visible = false;
            // 
            // txtZheren
            // 
            this.txtZheren.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtZheren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZheren.Location = new System.Drawing.Point(71, 76);
            this.txtZheren.Name = "txtZheren";
            this.txtZheren.Size = new System.Drawing.Size(119, 22);
            this.txtZheren.TabIndex = 330;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 329;
            this.label2.Text = "责任人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGrade
            // 
            this.infoGrade.Location = new System.Drawing.Point(71, 44);
            this.infoGrade.Name = "infoGrade";
            this.infoGrade.Size = new System.Drawing.Size(119, 22);
            this.infoGrade.TabIndex = 475;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(64, 19);
            this.label30.TabIndex = 474;
            this.label30.Text = "客户等级";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;            
            this.label12.Location = new System.Drawing.Point(225, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 476;
            this.label12.Text = "税务所";
            // 
            // infoTaxDept
            // 
            this.infoTaxDept.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoTaxDept.Location = new System.Drawing.Point(274, 74);
            this.infoTaxDept.Name = "infoTaxDept";
            this.infoTaxDept.Size = new System.Drawing.Size(188, 23);
            this.infoTaxDept.TabIndex = 477;
            // 
            // infoDT11
            // 
            this.infoDT11.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT11.Location = new System.Drawing.Point(6, 18);
            this.infoDT11.Name = "infoDT11";
            this.infoDT11.Nullable = false;
            this.infoDT11.Size = new System.Drawing.Size(114, 22);
            this.infoDT11.TabIndex = 478;
            this.infoDT11.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // infoDT22
            // 
            this.infoDT22.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT22.Location = new System.Drawing.Point(6, 46);
            this.infoDT22.Name = "infoDT22";
            this.infoDT22.Nullable = false;
            this.infoDT22.Size = new System.Drawing.Size(114, 22);
            this.infoDT22.TabIndex = 479;
            this.infoDT22.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable1.TableName = "v_BusinessRec_Report";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "客户名称";
            this.dataColumn0.ColumnName = "客户名称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户编码";
            this.dataColumn1.ColumnName = "客户编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司";
            this.dataColumn2.ColumnName = "所属公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "责任人";
            this.dataColumn3.ColumnName = "责任人";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "税务所";
            this.dataColumn4.ColumnName = "税务所";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "客户等级";
            this.dataColumn5.ColumnName = "客户等级";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "综合套餐1";
            this.dataColumn6.ColumnName = "综合套餐1";
            this.dataColumn6.DataType = typeof(float);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "综合套餐2";
            this.dataColumn7.ColumnName = "综合套餐2";
            this.dataColumn7.DataType = typeof(float);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "协议金额";
            this.dataColumn26.DataType = typeof(decimal);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "会员协议开始";
            this.dataColumn27.DataType = typeof(System.DateTime);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "会员协议终止";
            this.dataColumn28.DataType = typeof(System.DateTime);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "客户状态";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "注销日期";
            this.dataColumn30.DataType = typeof(System.DateTime);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "备注";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "证照服务1";
            this.dataColumn32.DataType = typeof(double);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "税务服务1";
            this.dataColumn33.DataType = typeof(double);
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "扶持服务1";
            this.dataColumn34.DataType = typeof(double);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "其他服务1";
            this.dataColumn35.DataType = typeof(double);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "证照服务2";
            this.dataColumn36.DataType = typeof(double);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "税务服务2";
            this.dataColumn37.DataType = typeof(float);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "扶持服务2";
            this.dataColumn38.DataType = typeof(float);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "其他服务2";
            this.dataColumn39.DataType = typeof(float);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "套餐服务1";
            this.dataColumn8.DataType = typeof(float);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "套餐服务2";
            this.dataColumn9.DataType = typeof(float);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "集团关注";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoDT11);
            this.groupBox1.Controls.Add(this.infoDT22);
            this.groupBox1.Location = new System.Drawing.Point(640, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 80);
            this.groupBox1.TabIndex = 480;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoDT1);
            this.groupBox2.Controls.Add(this.infoDT2);
            this.groupBox2.Location = new System.Drawing.Point(503, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 80);
            this.groupBox2.TabIndex = 481;
            this.groupBox2.TabStop = false;
            // 
            // chk集团关注
            // 
            this.chk集团关注.AutoSize = true;
            this.chk集团关注.Location = new System.Drawing.Point(775, 21);
            this.chk集团关注.Name = "chk集团关注";
            this.chk集团关注.Size = new System.Drawing.Size(74, 17);
            this.chk集团关注.TabIndex = 485;
            this.chk集团关注.Text = "集团关注";
            this.chk集团关注.UseVisualStyleBackColor = true;
            // 
            // frmBusinessRecSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1257, 547);
            this.Name = "frmBusinessRecSum";
            this.Text = "综合套餐汇总";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZheren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
