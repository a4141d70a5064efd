/*
 * A query screen for settlement records of one business category. INITFORM maps the category ID to
 * a view name and a permission string, then sets up the filter controls, the grid and the toolbar
 * buttons. QueryData turns the filter controls into SQL condition strings in _ConditionList and
 * hands them to DoQuery along with the view. The row actions (adjust amount, edit description,
 * delete, split, new, append) run dialogs or stored procedures and then call base.QueryData to
 * refresh. BusinessCategoryID, strEntity and strPermission are written once by INITFORM and read
 * by every later query and action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;


namespace Galaxy.Client.Aries.BusinessRec.Market
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Inherits ultGrid, grpQuickQuery, _ConditionList, _strPrimaryKey, InitForm, DoQuery and the
    /// Add*Button helpers from frmQuery or its bases, since this class declares none of them.
    /// </summary>
    public class frmBusinessRec : frmQuery
    {
        /// <summary>
        /// Set only by INITFORM. It decides the view, which filters are shown, which buttons are
        /// added, and which branches QueryData and btnNew take.
        /// </summary>
        int BusinessCategoryID;
        /// <summary>
        /// The view name passed to DoQuery. It stays "" for any category the switch in INITFORM
        /// does not list.
        /// </summary>
        string strEntity = "";
        /// <summary>
        /// Passed to the adjust, delete, copy and split calls and checked before the append
        /// procedure. It stays "" for category 3 and for unlisted categories.
        /// </summary>
        string strPermission = "";
        public frmBusinessRec()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Holds null until INITFORM assigns it. QueryData reads it on every search, so no search
        /// can run before INITFORM.
        /// </summary>
        ultDateHelper.DateTimeHelper _dateHelper;
        /// <summary>
        /// Call this once, after construction and before the form is used. It sets the category,
        /// the view and the permission that every query and row action reads.
        /// </summary>
        public void INITFORM(int BusinessCategoryID)
        {
            // The sub-category controls start hidden. Only cases 4, 16, 2 and 24 fill the combo
            // and show them again.
            lb_SubBusinessCategory.Visible=false;
            infoSubBusinessCategory.Visible=false;

            this.BusinessCategoryID = BusinessCategoryID;
            // A category not listed here leaves the view and permission empty. Such a screen has
            // nothing to query and no permission to check against.
            switch (BusinessCategoryID)
            {    
                // EMS (TELLERA): its settlement wizard checks no permission either.
                case 3:
                    strEntity = "v_BusinessRec_TELLERA";
                    break;
                case 1:
                    strEntity = "v_BusinessRec_Trade";
                    strPermission = "Aries.BusinessRec.交易服务费";
                    break;
                case 4:     //延伸服务、邮寄服务
                    strEntity = "v_BusinessRec_ExtendService";
                    strPermission = "Aries.BusinessRec.延伸服务费";
                    // The union adds a row with a null ID and an empty name, which becomes the
                    // blank first choice. With that choice selected, QueryData adds no
                    // sub-category filter.
                    ultComboEditorHelper.GXFromSql(infoSubBusinessCategory, "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory union select bc_BusinessCategoryID ,bc_BusinessCategory from businessCategory where bc_ParentCategory ='市场服务.延伸服务' ", "bc_BusinessCategory", "bc_BusinessCategoryID", false);
                    lb_SubBusinessCategory.Visible=true;
                    infoSubBusinessCategory.Visible=true;
                    break;
                 case 16:
                    strEntity = "v_BusinessRec_Comprehensive";
                    strPermission = "Aries.BusinessRec.综合服务费";
                    ultComboEditorHelper.GXFromSql(infoSubBusinessCategory, "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory union select bc_BusinessCategoryID ,bc_BusinessCategory from businessCategory where bc_ParentCategory ='市场服务.综合套餐服务' ", "bc_BusinessCategory", "bc_BusinessCategoryID", false);
                    lb_SubBusinessCategory.Visible=true;
                    infoSubBusinessCategory.Visible=true;
                    break;
                case 2:
                    strEntity = "v_BusinessRec_EquipmentRent";
                    strPermission = "Aries.BusinessRec.设备租赁费";
                    ultComboEditorHelper.GXFromSql(infoSubBusinessCategory, "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory union select bc_BusinessCategoryID ,bc_BusinessCategory from businessCategory where bc_ParentCategory ='市场服务.设备租赁' ", "bc_BusinessCategory", "bc_BusinessCategoryID", false);
                    lb_SubBusinessCategory.Visible=true;
                    infoSubBusinessCategory.Visible=true;
                    break;
                case 23:
                    strEntity = "v_BusinessRec_Member";
                    strPermission = "Aries.BusinessRec.会员服务费";
                    break;
                case 24:
                    strEntity = "v_BusinessRec_Entrust";
                    strPermission = "Aries.BusinessRec.委托咨询费";
                    ultComboEditorHelper.GXFromSql(infoSubBusinessCategory, "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory union select bc_BusinessCategoryID ,bc_BusinessCategory from businessCategory where bc_ParentCategory ='市场服务.委托咨询' ", "bc_BusinessCategory", "bc_BusinessCategoryID", false);
                    lb_SubBusinessCategory.Visible=true;
                    infoSubBusinessCategory.Visible=true;
                    break;
                case 19:
                    strEntity = "v_BusinessRec_Other";
                    strPermission = "Aries.BusinessRec.其他";
                    break;
            
                default:
                    break;
            }
            // The 类型 filter is shown only for category 4. QueryData reads it only for that
            // category too.
            lblAdvance.Visible = BusinessCategoryID == 4;
            infoAdvance.Visible = (BusinessCategoryID == 4);

            // The grid settings and the primary key below are applied after the base form has
            // initialised.
            base.InitForm();
            
            // Grid buttons, Delete, Split and Copy all use this column to find the record the
            // active row points to.
            _strPrimaryKey = "结算ID";

            // Applied after base.InitForm so that these column settings are not overwritten by the
            // base setup.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID");
            // Columns named here show a cell button. The handler in InitEvent acts only on 调整后金额
            // and 说明, so clicks on the other button columns do nothing there.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "协议ID,客户ID,调整后金额");
            ultGridHelper.GXSetColumnButton(ultGrid, "说明");
            // The string alternates column names and a number, here 2 after each of the three
            // amount columns.
            ultGridHelper.GXSetColumnNumeric(ultGrid, "结算金额,2,调整后金额,2,已开票金额,2");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "结算金额,调整后金额,已开票金额");
            // The empty first entry is the no-filter choice. QueryData compares the selected text
            // against the other two literals.
            string[] InvoicedStatus = { "", "未开票", "已开票" };
            // The month range is bound to the check box. QueryData asks this helper for the 所属月份
            // condition.
            _dateHelper = ultDateHelper.SetYearMonthRange(chkDT, infoYear1, infoMonth1, infoYear2, infoMonth2, -1);
            infoInvoicedStatus.DataSource = InvoicedStatus;
            string[] advance = { "", "延伸服务", "邮寄服务" };
            infoAdvance.DataSource = advance;

            // QueryData matches the company text picked here against 所属公司简称.
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", true, true);

            // Must run after the switch and after _strPrimaryKey is set. AddDeleteButton receives
            // strPermission's value at the moment of this call, and the handlers read the primary
            // key column.
            InitEvent();
        }

        private void InitEvent()
        {
            // args[0] is the name of the column whose cell button was clicked.
            ultGridHelper.GXBindCellButtonClick(ultGrid, delegate(string[] args)
            {
                // The active row is read without a null check. The button that fires this event
                // sits in a row cell, so a row is active when it runs.
                string placeid = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                string colName = args[0];
                if (colName == "调整后金额")
                {
                    // The grid reloads only when the adjustment reports success, so a cancelled
                    // dialog keeps the current rows.
                    if (BRCommon.AdjustAmount(placeid, strPermission))
                    {
                        // A successful adjustment reruns the current search with the existing
                        // filters.
                        base.QueryData();
                    }
                }
                else if (colName == "说明")
                {
                    using (frmBusinessRecUpdateDesc dlg = new frmBusinessRecUpdateDesc())
                    {
                        // Only an OK result from the description dialog triggers a reload.
                        if (dlg.ShowForm(placeid) == System.Windows.Forms.DialogResult.OK)
                        {
                            base.QueryData();
                        }
                    
                    }
                }
            });
            // Delete runs p_BusinessRec_Delete under the screen's permission string. It shows the
            // given confirmation text first.
            base.AddDeleteButton("p_BusinessRec_Delete", "删除结算记录, 是否继续?",strPermission);
            // Only categories 19, 23 and 24 get a New button. btnNew has a branch for each of them
            // and does nothing for any other value.
            if (BusinessCategoryID == 19 || BusinessCategoryID == 23||BusinessCategoryID == 24)
            {
                base.AddNewButton(new Action(() => btnNew()));
            }
            // The append button appears only when the category is 4 and the user's primary 财务
            // company ID is 17.
            if (BusinessCategoryID== 4 && App.GetUserPrimaryCompanyID("财务") == 17)
            {
                base.AddButton("增加送票记录", new Action(() => btnAppendBR_Click()));
            }
            // Split is added for every category, unlike New and the append button.
            base.AddButton("拆分当前记录", new Action(() => BrSplit()));
        }

        /// <summary>
        /// Each call builds one condition string per filled-in filter, then runs DoQuery against
        /// strEntity. id is passed through to DoQuery unchanged.
        /// </summary>
        protected override void QueryData(string id)
        {
            // The condition list is rebuilt from scratch on every query, so filters from the last
            // search never carry over.
            _ConditionList.Clear();
            if (infoCustomer.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // One entry matches either the name or the mnemonic code.
                _ConditionList.Add(String.Format("客户名称 like '%{0}%' or 客户助记码 like '%{0}%'", infoCustomer.Text.Trim().Replace("'", "''")));
            }
            if (infoCustomerCode.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("客户编码 like '%{0}%'", infoCustomerCode.Text.Trim().Replace("'", "''")));
            }
            if (infoCompany.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("所属公司简称='{0}'", infoCompany.Text.Trim().Replace("'", "''")));
            }
            // The month condition is always added. The helper builds it from the check box and the
            // year and month combos.
            _ConditionList.Add(_dateHelper.getSQL("所属月份"));
            // Invoice status is worked out by comparing amounts. A record counts as 已开票 only when
            // 已开票金额 equals 调整后金额. The blank choice adds no condition.
            if (infoInvoicedStatus.Text == "未开票")
            {
                // For example, with 调整后金额 100 and 已开票金额 60, the row is 未开票. A partly invoiced
                // record therefore falls under 未开票 until the two amounts match.
                _ConditionList.Add("已开票金额<>调整后金额");
            }
            if (infoInvoicedStatus.Text == "已开票")
            {
                _ConditionList.Add("已开票金额=调整后金额");
            }
            // The company scope for the 财务 role is always added, whatever company the user picks
            // above.
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "财务"));
            // Only category 4 shows the 类型 combo. For other categories a stale selection in it is
            // ignored.
            if (BusinessCategoryID == 4)
            {
                // In the 类型 combo, 延伸服务 maps to 子业务类别ID 4 and 邮寄服务 maps to 3.
                if (infoAdvance.Text == "延伸服务")
                {
                    _ConditionList.Add("子业务类别ID=4");
                }
                if (infoAdvance.Text == "邮寄服务")
                {
                    _ConditionList.Add("子业务类别ID=3");
                }
            }
            // For category 4, both the 类型 condition and this sub-category condition can be added
            // in the same query.
            if (BusinessCategoryID==16|| BusinessCategoryID == 4 || BusinessCategoryID == 24 || BusinessCategoryID == 2 || BusinessCategoryID == 14)
            {
                // The blank first row from the union in INITFORM has empty text, so choosing it
                // adds no condition here.
                if (!string.IsNullOrWhiteSpace(infoSubBusinessCategory.Text))
                {
                    // Value is used here, not Text, so the filter holds the ID from the combo's
                    // value member.
                    _ConditionList.Add("子业务类别ID=" + infoSubBusinessCategory.Value.ToString());  
                }
            }

            // Rows are sorted newest month first, then by 结算ID within a month.
            base.DoQuery(ds, "结算清单", strEntity, "所属月份 desc, 结算ID", id);
        }

        /// <summary>
        /// Each branch opens a modal dialog for the current category and reruns the search only on
        /// OK. Categories 23 and 24 share the same dialog type, and category 19 uses the edit
        /// dialog with an empty second argument.
        /// </summary>
        private void btnNew()
        {
            if (BusinessCategoryID == 23)
            {
                using (frmBusinessRecCreateHelperB dlg = new frmBusinessRecCreateHelperB(BusinessCategoryID))
                {
                    // The grid reloads only when the dialog returns OK.
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    base.QueryData();
                }
            }
            else if (BusinessCategoryID == 24)
            {
                using (frmBusinessRecCreateHelperB dlg = new frmBusinessRecCreateHelperB(BusinessCategoryID))
                {
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    base.QueryData();
                }
            }
            else if(BusinessCategoryID == 19)
            {
                using (frmBusinessRecEdit dlg = new frmBusinessRecEdit(BusinessCategoryID,""))
                {
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    base.QueryData();
                }
            }
        }

        /// <summary>
        /// Unlike BrSplit, the success message and the reload follow whenever ExecProc returns
        /// without throwing, whatever it returns. An exception shows its message and skips the
        /// reload.
        /// </summary>
        private void BrCopy()
        {
            // With no active row the method returns without a message.
            if (ultGrid.ActiveRow == null) return;
            string billid = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            try
            {
                // Passes the record ID, an empty second argument, the procedure name and the
                // screen's permission string.
                SQL.doc.ExecProc(billid, "", "p_BusinessRec_Copy", strPermission);
                Base.ShowInfo("复制成功!");
                base.QueryData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void BrSplit()
        {
            // With no active row, the method returns quietly, as in BrCopy.
            if (ultGrid.ActiveRow == null) return;
            string billid = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            try
            {
                // The grid reloads only when ExecProc returns true.
                if (SQL.doc.ExecProc(billid, "拆分当前记录, 是否继续?", "p_BusinessRec_Split", strPermission))
                {
                    Base.ShowInfo("拆分成功!");
                    base.QueryData();
                }
            }
            catch (Exception ex)
            {
                // A thrown error is shown as a message and the grid keeps its current rows.
                Base.ShowError(ex.Message);

            }
        }
        /// <summary>
        /// Steps run in a fixed order: confirm, ask for a month, validate it, check the permission,
        /// run the procedure, then reload. Any step that throws ends up in the single catch, which
        /// shows the message.
        /// </summary>
        private void btnAppendBR_Click()
        {
            try
            {
                string confirmMessage = "附加送票记录, 是否继续?";
                string procPermission = this.strPermission;
                string procName = "p_BusinessRec_Insert_TELLERA_Adv";
                // The user ID is read before the confirmation, so it is fetched even when the user
                // then declines.
                int UserID = App.GetUserID();

                // 先确认
                if (!Base.ShowQuestion(confirmMessage))
                    return;

                // The default month is the previous calendar month as YYYYMM. Month 5 of year Y
                // gives Y*100+4. Month 1 rolls back to (Y-1)*100+12.
                int y = System.DateTime.Now.Year;
                int m = System.DateTime.Now.Month;
                if (m == 1)
                {
                    y = y - 1;
                    m = 12;
                }
                else
                {
                    m = m - 1;
                }
                int defaultYYYYMM = y * 100 + m;

                // The prompt is prefilled with the previous month computed above, so accepting it
                // unchanged appends for last month.
                string YYYYMM = Base.GetInput("请输入业务月份(格式YYYYMM)", defaultYYYYMM.ToString(), false);
                // This returned text is treated as a cancel, and the method leaves without error.
                if (YYYYMM == "Select.Cancel")
                {
                    return;
                }
                int YYYYMMValue;
                // After trimming, the input must be exactly six characters and parse as an int.
                // Anything else throws, and the catch below shows the message.
                if (YYYYMM.Trim().Length != 6 || !int.TryParse(YYYYMM.Trim(), out YYYYMMValue))
                {
                    throw new Exception("输入无效!");
                }

                // Permission is checked only after a valid month is entered. A failed check throws
                // before the procedure runs.
                App.HasPermissionWithException(procPermission);

                // UserID and the month are both ints, so formatting them into the statement adds
                // only digits.
                SQL.ExecDDL(String.Format("exec {0} @UserID={1}, @YYYYMM={2}", procName, UserID, YYYYMMValue));
                Base.ShowInfo("附加成功!");
                // The reload runs only after the procedure returns. If ExecDDL throws, the catch
                // shows the error instead.
                base.QueryData();

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);

            }
        }
        /// <summary>
        /// Wired to ultGrid.InitializeLayout in InitializeComponent. Its body is empty, so the
        /// layout comes from the designer and the GX calls in INITFORM.
        /// </summary>
        private void ultGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("结算清单", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整后金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已开票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计划开票月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("子业务类别");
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
            this.btnCheckVAT = new System.Windows.Forms.Button();
            this.btnPrintZL = new System.Windows.Forms.Button();
            this.lblAdvance = new System.Windows.Forms.Label();
            this.infoAdvance = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomerCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoYear1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoMonth1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoInvoicedStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoYear2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoMonth2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.infoSubBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_SubBusinessCategory = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicedStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoSubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.lb_SubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.btnPrintZL);
            this.grpQuickQuery.Controls.Add(this.btnCheckVAT);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.lblAdvance);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoAdvance);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoMonth2);
            this.grpQuickQuery.Controls.Add(this.infoCustomerCode);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoYear2);
            this.grpQuickQuery.Controls.Add(this.infoYear1);
            this.grpQuickQuery.Controls.Add(this.infoInvoicedStatus);
            this.grpQuickQuery.Controls.Add(this.infoMonth1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1028, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 229;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 63;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 227;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 88;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 72;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 77;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 89;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 54;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 89;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 103;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 60;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 180;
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
            ultraGridColumn18});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1028, 354);
            this.ultGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultGrid_InitializeLayout);
            // 
            // btnCheckVAT
            // 
            this.btnCheckVAT.Location = new System.Drawing.Point(677, 18);
            this.btnCheckVAT.Name = "btnCheckVAT";
            this.btnCheckVAT.Size = new System.Drawing.Size(103, 48);
            this.btnCheckVAT.TabIndex = 328;
            this.btnCheckVAT.Text = "检查增值税开票信息";
            this.btnCheckVAT.UseVisualStyleBackColor = true;
            this.btnCheckVAT.Visible = false;
            // 
            // btnPrintZL
            // 
            this.btnPrintZL.Location = new System.Drawing.Point(568, 20);
            this.btnPrintZL.Name = "btnPrintZL";
            this.btnPrintZL.Size = new System.Drawing.Size(103, 48);
            this.btnPrintZL.TabIndex = 327;
            this.btnPrintZL.Text = "打印设备租赁费通知单";
            this.btnPrintZL.UseVisualStyleBackColor = true;
            this.btnPrintZL.Visible = false;
            // 
            // lblAdvance
            // 
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Location = new System.Drawing.Point(426, 48);
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.Size = new System.Drawing.Size(31, 13);
            this.lblAdvance.TabIndex = 326;
            this.lblAdvance.Text = "类型";
            // 
            // infoAdvance
            // 
            this.infoAdvance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.infoAdvance.FormattingEnabled = true;
            this.infoAdvance.Location = new System.Drawing.Point(461, 46);
            this.infoAdvance.Name = "infoAdvance";
            this.infoAdvance.Size = new System.Drawing.Size(80, 21);
            this.infoAdvance.TabIndex = 325;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 320;
            this.label2.Text = "客户编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerCode
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCustomerCode.Appearance = appearance10;
            this.infoCustomerCode.BackColor = System.Drawing.Color.White;
            this.infoCustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerCode.Location = new System.Drawing.Point(74, 46);
            this.infoCustomerCode.Name = "infoCustomerCode";
            this.infoCustomerCode.Size = new System.Drawing.Size(109, 22);
            this.infoCustomerCode.TabIndex = 319;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(192, 24);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 318;
            this.chkDT.Text = "所属月份";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoYear1
            // 
            this.infoYear1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoYear1.Location = new System.Drawing.Point(270, 20);
            this.infoYear1.Name = "infoYear1";
            this.infoYear1.Size = new System.Drawing.Size(76, 22);
            this.infoYear1.TabIndex = 312;
            // 
            // infoMonth1
            // 
            this.infoMonth1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoMonth1.Location = new System.Drawing.Point(346, 20);
            this.infoMonth1.Name = "infoMonth1";
            this.infoMonth1.Size = new System.Drawing.Size(43, 22);
            this.infoMonth1.TabIndex = 313;
            // 
            // infoInvoicedStatus
            // 
            this.infoInvoicedStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoInvoicedStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoInvoicedStatus.Location = new System.Drawing.Point(461, 20);
            this.infoInvoicedStatus.Name = "infoInvoicedStatus";
            this.infoInvoicedStatus.Size = new System.Drawing.Size(80, 22);
            this.infoInvoicedStatus.TabIndex = 317;
            // 
            // infoYear2
            // 
            this.infoYear2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoYear2.Location = new System.Drawing.Point(270, 46);
            this.infoYear2.Name = "infoYear2";
            this.infoYear2.Size = new System.Drawing.Size(76, 22);
            this.infoYear2.TabIndex = 314;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(400, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 316;
            this.label4.Text = "开票状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMonth2
            // 
            this.infoMonth2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoMonth2.Location = new System.Drawing.Point(346, 46);
            this.infoMonth2.Name = "infoMonth2";
            this.infoMonth2.Size = new System.Drawing.Size(43, 22);
            this.infoMonth2.TabIndex = 315;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCompany.Location = new System.Drawing.Point(74, 72);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(109, 22);
            this.infoCompany.TabIndex = 310;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(14, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 309;
            this.label3.Text = "所属公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 292;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance11;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(74, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(109, 22);
            this.infoCustomer.TabIndex = 291;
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn4,
            this.dataColumn3,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18});
            this.dataTable1.TableName = "结算清单";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "所属月份";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "说明";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "结算金额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "调整后金额";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "结算ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "协议ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "调整原因";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "已开票金额";
            this.dataColumn14.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属公司简称";
            this.dataColumn4.ColumnName = "所属公司简称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "计划开票月份";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "部门";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "更新人";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "备注";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "项目";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "子业务类别";
            // 
            // infoSubBusinessCategory
            // 
            this.infoSubBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoSubBusinessCategory.Location = new System.Drawing.Point(270, 75);
            this.infoSubBusinessCategory.Name = "infoSubBusinessCategory";
            this.infoSubBusinessCategory.Size = new System.Drawing.Size(271, 22);
            this.infoSubBusinessCategory.TabIndex = 332;
            // 
            // lb_SubBusinessCategory
            // 
            this.lb_SubBusinessCategory.Location = new System.Drawing.Point(196, 79);
            this.lb_SubBusinessCategory.Name = "lb_SubBusinessCategory";
            this.lb_SubBusinessCategory.Size = new System.Drawing.Size(68, 16);
            this.lb_SubBusinessCategory.TabIndex = 331;
            this.lb_SubBusinessCategory.Text = "子业务类别";
            this.lb_SubBusinessCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmBusinessRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 462);
            this.Name = "frmBusinessRec";
            this.Text = "frmBusinessRec";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicedStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInvoicedStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear2;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        /// <summary>
        /// The grid's data source. Its single table, 结算清单, defines the column names and types that
        /// the grid and DoQuery use.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn4;
        /// <summary>
        /// Checked by default in the designer. INITFORM passes it to SetYearMonthRange along with
        /// the four year and month combos.
        /// </summary>
        private CheckBox chkDT;
        private DataColumn dataColumn3;
        private Label label2;
        private UltraTextEditor infoCustomerCode;
        private Label lblAdvance;
        /// <summary>
        /// A plain DropDownList ComboBox bound to a string array in INITFORM. QueryData compares
        /// its Text to the literal entries.
        /// </summary>
        private ComboBox infoAdvance;
        private DataColumn dataColumn11;
        private Button btnPrintZL;
        private Button btnCheckVAT;
        private DataColumn dataColumn12;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        /// <summary>
        /// A DropDownList whose rows come from the GXFromSql calls in INITFORM. QueryData reads its
        /// Value as the sub-category ID.
        /// </summary>
        private UltraComboEditor infoSubBusinessCategory;
        private Label lb_SubBusinessCategory;

    }
}
