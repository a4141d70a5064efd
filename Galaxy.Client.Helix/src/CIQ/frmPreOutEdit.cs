/*
 * Shows one pre-inspection out-area application for editing: a header tab, a status panel and a
 * read-only detail grid, all filled from database views. The form is opened through ShowForm,
 * which stores the record id, wires the toolbar, prepares the editors and grid, loads data, and
 * only then shows the modal dialog. LoadData reads the header row and detail rows for the stored
 * id. SaveData turns the editable header fields into an XML document and passes it with that id to
 * an update procedure.
 */
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.ControlExtend.Alert.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.Consts;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// Edit dialog built on frmBaseEdit; the AddButton, AddDropDownButton, panel1 and statusBar
    /// members it uses come from that base.
    /// </summary>
    public class frmPreOutEdit : frmBaseEdit
    {
        /// <summary>
        /// Record id as text, set by ShowForm; an empty value makes LoadData skip loading and
        /// SaveData skip the update call.
        /// </summary>
        private string _id = string.Empty;
        public frmPreOutEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or args[0] throws IndexOutOfRangeException before
        /// anything is shown.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            _id = args[0];
            InitEvent();
            InitForm();
            // When loading fails the error has already been shown, so the dialog is never opened
            // and the caller gets Cancel.
            if (!LoadData()) { return DialogResult.Cancel; }
            return ShowDialog();
        }

        private void InitEvent()
        {
            // The save button runs SaveData, which closes the dialog with OK only when no
            // exception is raised.
            AddButton("保存", SaveData);
            AddDropDownButton("导出").EXAddMenuItem("导出出区申请单明细到Excel", ExportPreIQOutFormDetail);
        }

        private void ExportPreIQOutFormDetail()
        {
            // Exports whatever rows LoadData put into the grid's table, so the export is empty if
            // no detail was loaded.
            dsPreIQOutFormDetail.Tables["v_PreIQOutFormDetail"].EXExportToExcel();
        }

        private void InitForm()
        {
            // InitForm runs before LoadData, so these lists are filled before LoadData assigns the
            // stored codes to the combos.
            infoJingChuKouBiaoZhi.EXHST_IEFlag(IEFlagType.IE不区分, true);
            infoDecType.EXFromDiction(PreIQOutDeclareType.DictionData, true);
            infoPortPatchFlag.EXFromDiction(PreIQInPortPatchFlag.DictionData, true);
            infoClearCustom.EXCIQ_ORG_INFO(true);
            // Default value for a new record; LoadData overwrites it from the 核销机构代码 column when a
            // record exists.
            infoClearCustom.Value = "310720";



            ultGridPreIQOutFormDetail.EXSetGridNormalStyle(true, true);
            ultGridPreIQOutFormDetail.EXSetColumnNumeric("数量,4,净重,4");
            ultGridPreIQOutFormDetail.EXSetColumnDate(string.Empty);
            ultGridPreIQOutFormDetail.EXSetColumnDateTime("状态时间");
            // Id and code columns stay hidden; the grid shows their display columns (状态, 数量单位,
            // 重量单位, 查验机构) instead.
            ultGridPreIQOutFormDetail.EXSetColumnHidden("出区申请单明细ID,出区申请单ID,状态代码,查验机构代码,数量单位代码,重量单位代码");
            ultGridPreIQOutFormDetail.EXSetUserList(string.Empty);
            // Totals are shown for the quantity and net weight columns only.
            ultGridPreIQOutFormDetail.EXSetColumnSummary(true, "数量,净重");
            ultGridPreIQOutFormDetail.EXSetColumnButtonBig(string.Empty);
            ultGridPreIQOutFormDetail.EXSetColumnButton(string.Empty);
            ultGridPreIQOutFormDetail.EXSetColumnAligmentToCenter("状态时间");
        }

        /// <summary>
        /// Returns true with an untouched form when _id is empty or blank, and false after showing
        /// the message of any exception thrown here.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    long id;
                    // A non-numeric id gets the same message as a missing row; only the parsed
                    // long is placed in the query text.
                    if (!long.TryParse(_id, out id)) { throw new Exception("出区申请单记录不存在!"); }
                    DataTable dt = DBNebula.GetDataTable(string.Format("SELECT * FROM ciq.v_PreIQOutForm WHERE 出区申请单ID = {0}", id));
                    if (dt.Rows.Count == 0) { throw new Exception("出区申请单记录不存在!"); }
                    // Only the first row is used; the id filter is expected to match at most one
                    // header.
                    DataRow dr = dt.Rows[0];

                    infoPreIQOutFormID.EXSetValue(_id);
                    infoStatus.EXSetValue(dr, "状态");
                    infoStatusTime.EXSetValue(dr, "状态时间");
                    infoStatusRemark.EXSetValue(dr, "状态备注");
                    infoCustomer.EXSetValue(dr, "客户名称");
                    infoAgent.EXSetValue(dr, "代理公司");
                    infoBaoJianGongSi.EXSetValue(dr, "报检公司");
                    infoJingChuKouBiaoZhi.EXSetValue(dr, "进出口标识ID");
                    infoOutAppNo.EXSetValue(dr, "出区申报号");
                    // 确认人 holds a user key that User.GetUserName turns into the name shown; the
                    // creator and updater below are handled the same way.
                    infoConfirmUser.EXSetValue(User.GetUserName(dr["确认人"].ToString()));
                    infoConfirmTime.EXSetValue(dr, "确认时间");
                    infoDecType.EXSetValue(dr, "申报类型代码");
                    infoPortPatchFlag.EXSetValue(dr, "法检标识");
                    infoClearCustom.EXSetValue(dr, "核销机构代码");
                    infoFromWarehouse.EXSetValue(dr, "原仓库");
                    infoToWarehouse.EXSetValue(dr, "目标仓库");
                    infoInspectionNo.EXSetValue(dr, "报检号");
                    infoRemark.EXSetValue(dr, "备注");

                    // Loads the detail rows for the same parsed id into the designer-built table,
                    // passing the view name, a filter on that id and a column list.
                    dsPreIQOutFormDetail.Tables["v_PreIQOutFormDetail"].EXFill("ciq.v_PreIQOutFormDetail", "出区申请单ID = " + id, "核销货物序号,出区申请单明细ID");

                    // The status bar is shown only for an existing record, with who created and
                    // last updated it and when.
                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format("创建: {0} {1}", User.GetUserName(dr["创建人"].ToString()), dr["创建时间"]);
                    infoStatus2.Text = string.Format("更新: {0} {1}", User.GetUserName(dr["最后更新人"].ToString()), dr["最后更新时间"]);
                }
                return true;
            }
            catch (Exception e)
            {
                NebulaCommon.App.ShowError(e.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Runs before the XML is built; an exception from this call or from VerifyData
                // goes to the catch, so nothing is saved and the form stays open.
                User.HasPermission("", true);
                VerifyData();
                // Only the editable header fields go into the XML; read-only fields shown on the
                // form are not sent.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("preiqoutform");


                // Combo fields are written twice, as the stored code (Value) and as the display
                // text (Text), under separate element names.
                xml.WriteElementString("申报类型代码", infoDecType.Value);
                xml.WriteElementString("申报类型", infoDecType.Text);
                xml.WriteElementString("原仓库", infoFromWarehouse.Value);
                xml.WriteElementString("目标仓库", infoToWarehouse.Value);
                xml.WriteElementString("核销机构代码", infoClearCustom.Value);
                xml.WriteElementString("核销机构", infoClearCustom.Text);
                xml.WriteElementString("报检号", infoInspectionNo.Value);
                xml.WriteElementString("法检标识", infoPortPatchFlag.Value);
                xml.WriteElementString("备注", infoRemark.Value);
                xml.ElementFinish();
                xml.Finish();

                string xmlData = xml.GetXml();

                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // The update procedure receives the id and the complete XML; no call is made
                    // when _id is empty.
                    DBNebula.ExecUpdateProc("ciq.p_PreIQOutForm_Update", _id, xmlData);
                }

                // Setting DialogResult on the modal form closes it, so the caller's ShowDialog
                // returns OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                NebulaCommon.App.ShowError(e.Message);
            }
        }

        private void VerifyData()
        {

        }
        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and managed resources are being
            // released.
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_PreIQOutFormDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出区申请单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出区申请单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销货物序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HS编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量单位代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重量单位代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验机构代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验机构");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保留字段1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保留字段2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保留字段3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入区货物序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入区申报号");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.infoJingChuKouBiaoZhi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoConfirmTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoOutAppNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoToWarehouse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromWarehouse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoInspectionNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoConfirmUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.label34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoDecType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoClearCustom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoPortPatchFlag = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ultGridPreIQOutFormDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPreIQOutFormDetail = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoPreIQOutFormID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.infoBaoJianGongSi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.infoStatusTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.infoStatusRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.infoAgent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoJingChuKouBiaoZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOutAppNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoToWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInspectionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDecType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClearCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPortPatchFlag)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPreIQOutFormDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPreIQOutFormDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPreIQOutFormID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoJianGongSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatusTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatusRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(1008, 700);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 69);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1004, 601);
            this.tabControl1.TabIndex = 82;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoJingChuKouBiaoZhi);
            this.tabPage1.Controls.Add(this.infoConfirmTime);
            this.tabPage1.Controls.Add(this.infoOutAppNo);
            this.tabPage1.Controls.Add(this.infoToWarehouse);
            this.tabPage1.Controls.Add(this.infoFromWarehouse);
            this.tabPage1.Controls.Add(this.infoInspectionNo);
            this.tabPage1.Controls.Add(this.infoConfirmUser);
            this.tabPage1.Controls.Add(this.ultraLabel15);
            this.tabPage1.Controls.Add(this.ultraLabel11);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.ultraLabel9);
            this.tabPage1.Controls.Add(this.ultraLabel2);
            this.tabPage1.Controls.Add(this.ultraLabel32);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.ultraLabel12);
            this.tabPage1.Controls.Add(this.ultraLabel7);
            this.tabPage1.Controls.Add(this.ultraLabel1);
            this.tabPage1.Controls.Add(this.infoDecType);
            this.tabPage1.Controls.Add(this.infoClearCustom);
            this.tabPage1.Controls.Add(this.infoPortPatchFlag);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(996, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "出区申请单头";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 597;
            this.label2.Text = "进出口标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoJingChuKouBiaoZhi
            // 
            this.infoJingChuKouBiaoZhi.Location = new System.Drawing.Point(79, 6);
            this.infoJingChuKouBiaoZhi.Name = "infoJingChuKouBiaoZhi";
            this.infoJingChuKouBiaoZhi.ReadOnly = true;
            this.infoJingChuKouBiaoZhi.Size = new System.Drawing.Size(130, 23);
            this.infoJingChuKouBiaoZhi.TabIndex = 596;
            // 
            // infoConfirmTime
            // 
            this.infoConfirmTime.Location = new System.Drawing.Point(780, 6);
            this.infoConfirmTime.Name = "infoConfirmTime";
            this.infoConfirmTime.ReadOnly = true;
            this.infoConfirmTime.Size = new System.Drawing.Size(145, 23);
            this.infoConfirmTime.TabIndex = 595;
            // 
            // infoOutAppNo
            // 
            this.infoOutAppNo.Location = new System.Drawing.Point(293, 6);
            this.infoOutAppNo.Name = "infoOutAppNo";
            this.infoOutAppNo.ReadOnly = true;
            this.infoOutAppNo.Size = new System.Drawing.Size(229, 23);
            this.infoOutAppNo.TabIndex = 581;
            // 
            // infoToWarehouse
            // 
            this.infoToWarehouse.Location = new System.Drawing.Point(293, 64);
            this.infoToWarehouse.Name = "infoToWarehouse";
            this.infoToWarehouse.Size = new System.Drawing.Size(229, 23);
            this.infoToWarehouse.TabIndex = 581;
            // 
            // infoFromWarehouse
            // 
            this.infoFromWarehouse.Location = new System.Drawing.Point(293, 35);
            this.infoFromWarehouse.Name = "infoFromWarehouse";
            this.infoFromWarehouse.Size = new System.Drawing.Size(229, 23);
            this.infoFromWarehouse.TabIndex = 581;
            // 
            // infoInspectionNo
            // 
            this.infoInspectionNo.Location = new System.Drawing.Point(293, 93);
            this.infoInspectionNo.Name = "infoInspectionNo";
            this.infoInspectionNo.Size = new System.Drawing.Size(229, 23);
            this.infoInspectionNo.TabIndex = 581;
            // 
            // infoConfirmUser
            // 
            this.infoConfirmUser.Location = new System.Drawing.Point(579, 6);
            this.infoConfirmUser.Name = "infoConfirmUser";
            this.infoConfirmUser.ReadOnly = true;
            this.infoConfirmUser.Size = new System.Drawing.Size(130, 23);
            this.infoConfirmUser.TabIndex = 573;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(715, 10);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel15.TabIndex = 574;
            this.ultraLabel15.Text = "确认时间";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(228, 68);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel11.TabIndex = 571;
            this.ultraLabel11.Text = "目标仓库";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(528, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 16);
            this.label34.TabIndex = 574;
            this.label34.Text = "确认人";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(242, 39);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(45, 16);
            this.ultraLabel9.TabIndex = 571;
            this.ultraLabel9.Text = "原仓库";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(215, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel2.TabIndex = 571;
            this.ultraLabel2.Text = "出区申报号";
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.AutoSize = true;
            this.ultraLabel32.Location = new System.Drawing.Point(242, 97);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(45, 16);
            this.ultraLabel32.TabIndex = 571;
            this.ultraLabel32.Text = "报检号";
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(79, 122);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(734, 85);
            this.infoRemark.TabIndex = 123;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(40, 125);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 20);
            this.label29.TabIndex = 122;
            this.label29.Text = "备注";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(14, 39);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel12.TabIndex = 102;
            this.ultraLabel12.Text = "申报类型";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(14, 97);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel7.TabIndex = 102;
            this.ultraLabel7.Text = "核销机构";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(14, 68);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(59, 20);
            this.ultraLabel1.TabIndex = 102;
            this.ultraLabel1.Text = "法检标识";
            // 
            // infoDecType
            // 
            this.infoDecType.Location = new System.Drawing.Point(79, 35);
            this.infoDecType.Name = "infoDecType";
            this.infoDecType.Size = new System.Drawing.Size(130, 23);
            this.infoDecType.TabIndex = 101;
            // 
            // infoClearCustom
            // 
            this.infoClearCustom.Location = new System.Drawing.Point(79, 93);
            this.infoClearCustom.Name = "infoClearCustom";
            this.infoClearCustom.ReadOnly = true;
            this.infoClearCustom.Size = new System.Drawing.Size(130, 23);
            this.infoClearCustom.TabIndex = 101;
            // 
            // infoPortPatchFlag
            // 
            this.infoPortPatchFlag.Location = new System.Drawing.Point(79, 64);
            this.infoPortPatchFlag.Name = "infoPortPatchFlag";
            this.infoPortPatchFlag.Size = new System.Drawing.Size(130, 23);
            this.infoPortPatchFlag.TabIndex = 101;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ultGridPreIQOutFormDetail);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(996, 574);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "出区申请单明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ultGridPreIQOutFormDetail
            // 
            this.ultGridPreIQOutFormDetail.DataSource = this.dsPreIQOutFormDetail;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Appearance = appearance10;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 6;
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
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn24});
            this.ultGridPreIQOutFormDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridPreIQOutFormDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridPreIQOutFormDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPreIQOutFormDetail.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPreIQOutFormDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ultGridPreIQOutFormDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPreIQOutFormDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ultGridPreIQOutFormDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridPreIQOutFormDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.RowAppearance = appearance20;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridPreIQOutFormDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultGridPreIQOutFormDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridPreIQOutFormDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridPreIQOutFormDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridPreIQOutFormDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridPreIQOutFormDetail.Location = new System.Drawing.Point(0, 0);
            this.ultGridPreIQOutFormDetail.Name = "ultGridPreIQOutFormDetail";
            this.ultGridPreIQOutFormDetail.Size = new System.Drawing.Size(996, 574);
            this.ultGridPreIQOutFormDetail.TabIndex = 2;
            this.ultGridPreIQOutFormDetail.Text = "ultraGrid1";
            // 
            // dsPreIQOutFormDetail
            // 
            this.dsPreIQOutFormDetail.DataSetName = "NewDataSet";
            this.dsPreIQOutFormDetail.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable2.TableName = "v_PreIQOutFormDetail";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "出区申请单明细ID";
            this.dataColumn38.DataType = typeof(long);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "出区申请单ID";
            this.dataColumn39.DataType = typeof(long);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "核销货物序号";
            this.dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "状态代码";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "状态";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "状态时间";
            this.dataColumn43.DataType = typeof(System.DateTime);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "状态备注";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "HS编码";
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "数量";
            this.dataColumn53.DataType = typeof(double);
            // 
            // dataColumn54
            // 
            this.dataColumn54.ColumnName = "数量单位代码";
            // 
            // dataColumn55
            // 
            this.dataColumn55.ColumnName = "数量单位";
            // 
            // dataColumn56
            // 
            this.dataColumn56.ColumnName = "净重";
            this.dataColumn56.DataType = typeof(double);
            // 
            // dataColumn57
            // 
            this.dataColumn57.ColumnName = "重量单位代码";
            // 
            // dataColumn58
            // 
            this.dataColumn58.ColumnName = "重量单位";
            // 
            // dataColumn59
            // 
            this.dataColumn59.ColumnName = "核销说明";
            // 
            // dataColumn60
            // 
            this.dataColumn60.ColumnName = "查验机构代码";
            // 
            // dataColumn61
            // 
            this.dataColumn61.ColumnName = "查验机构";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "保留字段1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "保留字段2";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "保留字段3";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "入区货物序号";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "入区申报号";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoPreIQOutFormID);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.infoBaoJianGongSi);
            this.panel2.Controls.Add(this.ultraLabel10);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.infoStatusTime);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.infoStatusRemark);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.infoStatus);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.infoAgent);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1004, 69);
            this.panel2.TabIndex = 83;
            // 
            // infoPreIQOutFormID
            // 
            this.infoPreIQOutFormID.Location = new System.Drawing.Point(103, 9);
            this.infoPreIQOutFormID.Name = "infoPreIQOutFormID";
            this.infoPreIQOutFormID.ReadOnly = true;
            this.infoPreIQOutFormID.Size = new System.Drawing.Size(120, 23);
            this.infoPreIQOutFormID.TabIndex = 6;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(10, 13);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(87, 20);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "出区申请单ID";
            // 
            // infoBaoJianGongSi
            // 
            this.infoBaoJianGongSi.Location = new System.Drawing.Point(735, 38);
            this.infoBaoJianGongSi.Name = "infoBaoJianGongSi";
            this.infoBaoJianGongSi.ReadOnly = true;
            this.infoBaoJianGongSi.Size = new System.Drawing.Size(245, 23);
            this.infoBaoJianGongSi.TabIndex = 71;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(670, 42);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(59, 20);
            this.ultraLabel10.TabIndex = 70;
            this.ultraLabel10.Text = "报检公司";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(103, 38);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(245, 23);
            this.infoCustomer.TabIndex = 71;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(38, 42);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(59, 20);
            this.ultraLabel8.TabIndex = 70;
            this.ultraLabel8.Text = "客户名称";
            // 
            // infoStatusTime
            // 
            this.infoStatusTime.Location = new System.Drawing.Point(524, 9);
            this.infoStatusTime.Name = "infoStatusTime";
            this.infoStatusTime.ReadOnly = true;
            this.infoStatusTime.Size = new System.Drawing.Size(140, 23);
            this.infoStatusTime.TabIndex = 71;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(459, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel5.TabIndex = 70;
            this.ultraLabel5.Text = "状态时间";
            // 
            // infoStatusRemark
            // 
            this.infoStatusRemark.Location = new System.Drawing.Point(735, 9);
            this.infoStatusRemark.Name = "infoStatusRemark";
            this.infoStatusRemark.ReadOnly = true;
            this.infoStatusRemark.Size = new System.Drawing.Size(245, 23);
            this.infoStatusRemark.TabIndex = 71;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(670, 13);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel6.TabIndex = 70;
            this.ultraLabel6.Text = "状态备注";
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(267, 9);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.ReadOnly = true;
            this.infoStatus.Size = new System.Drawing.Size(186, 23);
            this.infoStatus.TabIndex = 71;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(229, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(32, 16);
            this.ultraLabel3.TabIndex = 70;
            this.ultraLabel3.Text = "状态";
            // 
            // infoAgent
            // 
            this.infoAgent.Location = new System.Drawing.Point(419, 38);
            this.infoAgent.Name = "infoAgent";
            this.infoAgent.ReadOnly = true;
            this.infoAgent.Size = new System.Drawing.Size(245, 23);
            this.infoAgent.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(354, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 70;
            this.label3.Text = "代理公司";
            // 
            // frmPreOutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Name = "frmPreOutEdit";
            this.Text = "出区申请单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoJingChuKouBiaoZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOutAppNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoToWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInspectionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDecType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClearCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPortPatchFlag)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPreIQOutFormDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPreIQOutFormDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPreIQOutFormID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoJianGongSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatusTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatusRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container for components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoConfirmTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOutAppNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInspectionNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoConfirmUser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel label34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.Misc.UltraLabel label29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDecType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoClearCustom;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPortPatchFlag;
        private System.Windows.Forms.TabPage tabPage3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridPreIQOutFormDetail;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPreIQOutFormID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBaoJianGongSi;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoStatusTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoStatusRemark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgent;
        private Infragistics.Win.Misc.UltraLabel label3;
        private System.Data.DataSet dsPreIQOutFormDetail;
        /// <summary>
        /// Its TableName "v_PreIQOutFormDetail" is the key ExportPreIQOutFormDetail and LoadData
        /// use to find it, so renaming the table breaks both.
        /// </summary>
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataColumn dataColumn61;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoJingChuKouBiaoZhi;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoToWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromWarehouse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// Integer column 入区货物序号, placed at grid position 7 with 入区申报号 next to it.
        /// </summary>
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
    }
}
