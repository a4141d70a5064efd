/*
 * Edits one consult agreement in a modal dialog. ShowForm takes the agreement ID as its first
 * argument, prepares the lookup editors and the project checklist, and adds a save button unless
 * ReadOnly is set. It then loads the data and shows the form. An empty ID starts a new record,
 * with the operator fields filled from the current user and the begin date set to today. Otherwise
 * the matching row of v_AgreementConsult fills the controls, and the checked projects are restored
 * from AgreementConsultDetail. Saving turns the fields and the checked projects into one XML
 * document and passes it to an insert or an update stored procedure, chosen by whether infoID is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// Not declared partial, so panel1, statusBar and AddButton, which are used here but not
    /// declared, come from the frmEdit base class.
    /// </summary>
    public class frmAgreementConsultEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        #region 初始化
        /// <summary>
        /// An empty string means a new agreement. ShowForm overwrites this from args[0] before
        /// anything reads it.
        /// </summary>
        string AgreementID = "";//编辑时，AgreementID赋值
        public frmAgreementConsultEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be set before ShowForm, because InitEvent reads it only once, while the form is
        /// being prepared.
        /// </summary>
        public bool ReadOnly = false;
        /// <summary>
        /// args must hold at least one element, or args[0] throws before the form is built.
        /// InitForm has to run before LoadData, because it binds the checklist items that LoadData
        /// then marks. When loading fails, the dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            AgreementID = args[0];
            InitForm();
            InitEvent();
            if (!LoadData())//加载数据
                return DialogResult.Cancel;
            return ShowDialog();
        }
        /// <summary>
        /// Binds every editor to its lookup source and fills the project checklist, so all of this
        /// is in place before LoadData writes values into them.
        /// </summary>
        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);//信息来源于数据源--客户信息表
            ultTextEditorHelper.GXToCompany(infoCompany, true, "综合咨询");//信息来源于数据-公司信息表
            ultTextEditorHelper.GXToUser(infoOperatorUser, true, false);
            ultTextEditorHelper.GXToDepartment(infoOperatorDepartment, true, false);
            ultTextEditorHelper.GXToCustomer(infoIntermediary, false, false);//信息来源于数据源--客户信息表 
            ultTextEditorHelper.GXToDepartment(infoInterDept, false, false);
            ultTextEditorHelper.GXToDepartment(infoInterDept2, false, false);
            FillCheckedListBox(infoConsultProject);
            statusBar.Visible = true;
        }

        private void InitEvent()
        {
            if (!ReadOnly)
            {
                // The save action is registered only for editable forms. A form opened with
                // ReadOnly set has no way in this class to write data back.
                AddButton("保存", () =>
                {
                    btnSave();
                });
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns>加载成功？</returns>
        private bool LoadData()
        {
            try
            {
                // New-record branch: only the operator, the department and the begin date get
                // defaults, and infoID stays empty, which is what btnSave later reads as "insert".
                if (AgreementID == "")//AgreementID无值，则为新增
                {
                    infoOperatorUser.Text = UserManagement.CurrentUser.UserName;
                    // Text holds the display name and Tag holds the ID. btnSave writes only the
                    // Tag values, so both must describe the same user or department.
                    infoOperatorUser.Tag = UserManagement.CurrentUser.UserIntId;
                    infoOperatorDepartment.Text = UserManagement.CurrentUser.UserDeptName;
                    infoOperatorDepartment.Tag = UserManagement.CurrentUser.UserDeptIntID;
                    infoBeginDate.Value = DateTime.Today;
                }
                else//重载数据库
                {
                    // The right-side buttons of the customer and company editors are removed.
                    // These editors are read-only, so an existing agreement keeps the customer and
                    // company it was loaded with.
                    infoCustomer.ButtonsRight.Clear();
                    infoCompany.ButtonsRight.Clear();
                    // int.Parse throws on a non-numeric ID; the catch below shows the message and
                    // LoadData returns false. The rows land in the 协议 table that the designer
                    // defines inside ds, whose column names the code below reads.
                    SQL.QueryData(ds, "协议", "v_AgreementConsult", "协议ID=" + int.Parse(AgreementID), "", true);

                    // Exactly one row is required: zero rows or several rows both count as a
                    // missing agreement.
                    if (ds.Tables["协议"].Rows.Count != 1)
                        throw new Exception("协议不存在!");
                    System.Data.DataRow dsRow = ds.Tables["协议"].Rows[0];

                    // Filling infoID is what later makes btnSave choose the update procedure
                    // instead of insert.
                    infoID.Value = AgreementID;
                    infoCustomer.Value = dsRow["客户名称"];
                    infoCustomer.Tag = dsRow["客户ID"];
                    infoCompany.Value = dsRow["所属公司"];
                    infoCompany.Tag = dsRow["所属公司ID"];
                    infoCustomerNo.Value = dsRow["客户协议编号"];
                    infoCompanyNo.Value = dsRow["公司协议编号"];
                    infoBeginDate.Value = dsRow["协议起始日期"];
                    infoEndDate.Value = dsRow["协议结束日期"];

                    infoOperatorUser.Value = dsRow["业务员"];
                    infoOperatorUser.Tag = dsRow["业务员ID"];
                    infoOperatorDepartment.Value = dsRow["所属部门"];
                    infoOperatorDepartment.Tag = dsRow["所属部门ID"];
                    infoRemark.Value = dsRow["备注"];

                    infoCancelDate.Value = dsRow["协议终止日期"];
                    infoCancelReason.Value = dsRow["协议终止原因"];
                    

                    infoAmountTotal.Value = dsRow["合同金额"];
                    infoAmountPrePay.Value = dsRow["预付金额"];
                    infoAmountFinPay.Value = dsRow["尾款"];


                    infoIntermediary.Value = dsRow["中介公司"];
                    infoIntermediary.Tag = dsRow["中介公司ID"];
                    infoIntermediaryAmount.Value = dsRow["佣金"];

                    infoInterDept.Value = dsRow["合作部门"];
                    infoInterDept.Tag = dsRow["合作部门ID"];
                    infoInterDeptAmount.Value = dsRow["合作费用"];
                    infoInterDeptRemark.Value = dsRow["合作内容"];


                    infoInterDept2.Value = dsRow["合作部门2"];
                    infoInterDept2.Tag = dsRow["合作部门ID2"];
                    infoInterDeptAmount2.Value = dsRow["合作费用2"];
                    infoInterDeptRemark2.Value = dsRow["合作内容2"];

                    
                   
               
                    // The status bar shows who entered and who reviewed the record, and when.
                    // DBNull values format as empty text, so an unreviewed record shows just the
                    // label.
                    infoStatus1.Text = string.Format("[录入] {0} {1}", dsRow["录入人"], dsRow["录入日期"]);
                    infoStatus2.Text = string.Format("[审核] {0} {1}", dsRow["审核人"], dsRow["审核日期"]);

                    // Uses infoID.Text, which was set from AgreementID a few lines above, to read
                    // the project IDs attached to this agreement.
                    string qrystr = string.Format("select ad_ConsultProjectID from AgreementConsultDetail where ad_AgreementID={0}", int.Parse(infoID.Text));
                    System.Data.DataTable dt2 = SQL.GetDataTable(qrystr);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        // Each stored project ID checks the matching checklist item. An ID with no
                        // matching item is skipped silently.
                        SetItemCheckedByValue(infoConsultProject, dt2.Rows[i][0].ToString());
                    }
                }

                return true;
            }
            catch (Exception E)
            {
                Galaxy.Client.Smart.Base.ShowError(E.Message);
                return false;
            }
        }

        private void btnSave()
        {
            try
            {
                // Throws when the user lacks the maintenance permission. The catch then shows the
                // message, and nothing is written.
                App.HasPermissionWithException("Pisces.Agreement.综合咨询协议.维护");

                var sdate = Convert.ToDateTime(infoBeginDate.Value);
                var edate = Convert.ToDateTime(infoEndDate.Value);
                

                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("协议");
                xh.WriteElementString("协议类型", 10);
                xh.WriteElementString("客户ID", infoCustomer.Tag);
                xh.WriteElementString("所属公司ID", infoCompany.Tag);
                xh.WriteElementString("客户协议编号", infoCustomerNo);
                xh.WriteElementString("公司协议编号", infoCompanyNo);
                xh.WriteElementString("协议起始日期", infoBeginDate);
                xh.WriteElementString("协议结束日期", infoEndDate);

                xh.WriteElementString("业务员ID", infoOperatorUser.Tag);
                xh.WriteElementString("所属部门ID", infoOperatorDepartment.Tag);
                xh.WriteElementString("备注", infoRemark);

               
                

                xh.WriteElementString("合同金额", infoAmountTotal);
                xh.WriteElementString("预付金额", infoAmountPrePay);
                xh.WriteElementString("尾款", infoAmountFinPay);


                // The intermediary ID is written only when a name is displayed, while the
                // commission amount is always written.
                if (String.IsNullOrEmpty(infoIntermediary.Text) == false)
                    xh.WriteElementString("中介公司ID", infoIntermediary.Tag);
                xh.WriteElementString("佣金", infoIntermediaryAmount);

                // The department ID and the cooperation content go together, and only when a
                // department is chosen. The fee is written either way. The second department below
                // follows the same rule.
                if (String.IsNullOrEmpty(infoInterDept.Text) == false)
                {
                    xh.WriteElementString("合作部门ID", infoInterDept.Tag);
                    xh.WriteElementString("合作内容", infoInterDeptRemark);
                }
                xh.WriteElementString("合作费用", infoInterDeptAmount);

                if (String.IsNullOrEmpty(infoInterDept2.Text) == false)
                {
                    xh.WriteElementString("合作部门ID2", infoInterDept2.Tag);
                    xh.WriteElementString("合作内容2", infoInterDeptRemark2);
                }
                xh.WriteElementString("合作费用2", infoInterDeptAmount2);

                // Each checked project becomes its own 合同项目 element nested inside 协议, because each
                // element is closed before the outer one. With three projects checked, 协议 gets
                // three such children.
                List<string> ModelValueList = GetItemCheckedByValue(infoConsultProject);
                for (int i = 0; i < ModelValueList.Count; i++)
                {
                    xh.ElementStart("合同项目");
                    xh.WriteElementString("项目ID", ModelValueList[i]);

                    xh.ElementFinish();
                }
               
                
                // Closes the 协议 element opened at the start. Finish must follow it before GetXml
                // returns the document.
                xh.ElementFinish();
                xh.Finish();
                string xml = xh.GetXml();


                

                // infoID is filled only when an existing agreement was loaded, so an empty value
                // means insert.
                if (infoID.Text == "")
                {
                    SQL.ExecProc2("p_AgreementConsult_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_AgreementConsult_Update", infoID.Text, xml);
                }
                // Reached only if the procedure call did not throw. Setting DialogResult closes
                // the modal form, and ShowForm returns OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception E)
            {
                Galaxy.Client.Smart.Base.ShowError(E.Message);
            }
        }


        /// <summary>
        /// 填充CheckedListBox控件
        /// </summary>
        /// <param name="checkedListBox">CheckedListBox控件名称</param>
        public void FillCheckedListBox(CheckedListBox checkedListBox)
        {
            try
            {
                // Every row of ConsultProjetCategory becomes an item, showing pc_Project. Any
                // exception is discarded, so a failed query leaves the list as it was and shows no
                // error.
                System.Data.DataTable dt = SQL.GetDataTable("select * from ConsultProjetCategory");
                // The Items collection is cleared before binding, because the list shows the rows
                // of the bound DataTable as its items.
                checkedListBox.Items.Clear();
                checkedListBox.DataSource = dt;
                checkedListBox.DisplayMember = "pc_Project";
                checkedListBox.ValueMember = "pc_id";
            }
            catch
            { };
        }

        /// <summary>
        /// Compares ValueID with the first column of each bound row, not with ValueMember. The IDs
        /// stored in AgreementConsultDetail match only if that first column holds them. Stops at
        /// the first match, so at most one item is checked per call.
        /// </summary>
        public void SetItemCheckedByValue(CheckedListBox clb,string ValueID)
        {
           
            for (int i = 0; i < clb.Items.Count; i++)
            {
                if (((System.Data.DataRowView)clb.Items[i]).Row[0].ToString() == ValueID)
                {
                    clb.SetItemChecked(i, true);
                    break;
                }
            }
        } 
        /// <summary>
        /// Returns the first-column values of the checked items, as strings in list order, or an
        /// empty list when nothing is checked. btnSave writes these values as 项目ID.
        /// </summary>
        public List<string> GetItemCheckedByValue(CheckedListBox clb)
        {
            List<string> ListString = new List<string>();
            for (int i = 0; i < clb.Items.Count; i++)
            {
                if (clb.GetItemChecked(i))
                {
                    string Model = ((System.Data.DataRowView)clb.Items[i]).Row[0].ToString();
                    ListString.Add(Model);
                }
            }
            return ListString;
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// Container for designer components, disposed in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gpbBasic;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoBeginDate;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoEndDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label lbOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCancelReason;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCancelDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        /// <summary>
        /// Holds the 协议 table that LoadData fills. Its designer-defined columns carry the Chinese
        /// names that LoadData reads the row by.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn 协议ID;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 所属公司ID;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateUserID;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_CustomerAgreementNo;
        private System.Data.DataColumn ag_CompanyAgreementNo;
        private System.Data.DataColumn ag_OperatorUserID;
        private System.Data.DataColumn ag_OperatorDepartmentID;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ag_ConfirmUserID;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn14;
        /// <summary>
        /// Bound to ConsultProjetCategory rows by FillCheckedListBox. Its checked state is read and
        /// set only through the two helpers above.
        /// </summary>
        private System.Windows.Forms.CheckedListBox infoConsultProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInterDeptRemark;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoInterDeptAmount;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInterDept;
        private System.Windows.Forms.Label label18;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInterDeptRemark2;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoInterDeptAmount2;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInterDept2;
        private System.Windows.Forms.Label label25;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoIntermediaryAmount;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIntermediary;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountFinPay;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountPrePay;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotal;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Disposes the designer container when disposing, then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The date editors start with a null Value, so a loaded row or
        /// LoadData's default of today supplies the dates. The 协议 table's columns are defined here
        /// with typed amounts and IDs, and the cancel-reason editor and its label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbOperatorDepartment = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCompanyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCustomerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.协议ID = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.所属公司ID = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateUserID = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_OperatorUserID = new System.Data.DataColumn();
            this.ag_OperatorDepartmentID = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ag_ConfirmUserID = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.infoConsultProject = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoInterDeptRemark2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoInterDeptAmount2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoInterDept2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoInterDeptRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoInterDeptAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoInterDept = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoIntermediaryAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoIntermediary = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.infoAmountFinPay = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoAmountPrePay = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoAmountTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptRemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDept2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDept)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIntermediaryAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIntermediary)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountFinPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPrePay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.gpbBasic);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Size = new System.Drawing.Size(865, 499);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.gpbBasic, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox4, 0);
            // 
            // gpbBasic
            // 
            this.gpbBasic.Controls.Add(this.label13);
            this.gpbBasic.Controls.Add(this.label1);
            this.gpbBasic.Controls.Add(this.infoBeginDate);
            this.gpbBasic.Controls.Add(this.label2);
            this.gpbBasic.Controls.Add(this.infoEndDate);
            this.gpbBasic.Controls.Add(this.infoCustomer);
            this.gpbBasic.Controls.Add(this.lbOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoCancelReason);
            this.gpbBasic.Controls.Add(this.label7);
            this.gpbBasic.Controls.Add(this.label40);
            this.gpbBasic.Controls.Add(this.label6);
            this.gpbBasic.Controls.Add(this.infoID);
            this.gpbBasic.Controls.Add(this.infoOperatorUser);
            this.gpbBasic.Controls.Add(this.infoCancelDate);
            this.gpbBasic.Controls.Add(this.infoCompanyNo);
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.label10);
            this.gpbBasic.Controls.Add(this.infoCustomerNo);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.label3);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Location = new System.Drawing.Point(9, 4);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(431, 255);
            this.gpbBasic.TabIndex = 347;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(11, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 16);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBeginDate
            // 
            this.infoBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoBeginDate.Location = new System.Drawing.Point(83, 118);
            this.infoBeginDate.Name = "infoBeginDate";
            this.infoBeginDate.Size = new System.Drawing.Size(120, 22);
            this.infoBeginDate.TabIndex = 71;
            this.infoBeginDate.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(234, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDate
            // 
            this.infoEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoEndDate.Location = new System.Drawing.Point(300, 118);
            this.infoEndDate.Name = "infoEndDate";
            this.infoEndDate.Size = new System.Drawing.Size(120, 22);
            this.infoEndDate.TabIndex = 72;
            this.infoEndDate.Value = null;
            // 
            // infoCustomer
            // 
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(83, 49);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(336, 22);
            this.infoCustomer.TabIndex = 41;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Red;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(224, 145);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(73, 17);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "所属部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Appearance = appearance1;
            this.infoOperatorDepartment.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Location = new System.Drawing.Point(300, 141);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorDepartment.TabIndex = 82;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // infoCancelReason
            // 
            this.infoCancelReason.Location = new System.Drawing.Point(83, 220);
            this.infoCancelReason.Multiline = true;
            this.infoCancelReason.Name = "infoCancelReason";
            this.infoCancelReason.ReadOnly = true;
            this.infoCancelReason.Size = new System.Drawing.Size(336, 24);
            this.infoCancelReason.TabIndex = 111;
            this.infoCancelReason.TabStop = false;
            this.infoCancelReason.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(11, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(11, 223);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 16);
            this.label40.TabIndex = 51;
            this.label40.Text = "终止原因";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label40.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(11, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 40;
            this.label6.Text = "业务员";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(83, 20);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(120, 22);
            this.infoID.TabIndex = 11;
            this.infoID.TabStop = false;
            // 
            // infoOperatorUser
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance2;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(83, 141);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 81;
            // 
            // infoCancelDate
            // 
            this.infoCancelDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoCancelDate.Location = new System.Drawing.Point(83, 196);
            this.infoCancelDate.Name = "infoCancelDate";
            this.infoCancelDate.ReadOnly = true;
            this.infoCancelDate.Size = new System.Drawing.Size(120, 22);
            this.infoCancelDate.TabIndex = 101;
            this.infoCancelDate.TabStop = false;
            this.infoCancelDate.Value = null;
            // 
            // infoCompanyNo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Appearance = appearance3;
            this.infoCompanyNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Location = new System.Drawing.Point(300, 95);
            this.infoCompanyNo.Name = "infoCompanyNo";
            this.infoCompanyNo.Size = new System.Drawing.Size(119, 22);
            this.infoCompanyNo.TabIndex = 62;
            // 
            // infoCompany
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance4;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(83, 72);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(336, 22);
            this.infoCompany.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(226, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(11, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "终止日期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerNo
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Appearance = appearance5;
            this.infoCustomerNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Location = new System.Drawing.Point(83, 95);
            this.infoCustomerNo.Name = "infoCustomerNo";
            this.infoCustomerNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerNo.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(11, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 36;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(11, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 34;
            this.label3.Text = "客户协议号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(11, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance6;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(83, 164);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(337, 30);
            this.infoRemark.TabIndex = 91;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.协议ID,
            this.客户ID,
            this.客户名称,
            this.所属公司ID,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateUserID,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_CustomerAgreementNo,
            this.ag_CompanyAgreementNo,
            this.ag_OperatorUserID,
            this.ag_OperatorDepartmentID,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ag_ConfirmUserID,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20});
            this.dataTable1.TableName = "协议";
            // 
            // 协议ID
            // 
            this.协议ID.Caption = "协议ID";
            this.协议ID.ColumnName = "协议ID";
            this.协议ID.DataType = typeof(int);
            // 
            // 客户ID
            // 
            this.客户ID.Caption = "客户ID";
            this.客户ID.ColumnName = "客户ID";
            this.客户ID.DataType = typeof(int);
            // 
            // 客户名称
            // 
            this.客户名称.Caption = "客户名称";
            this.客户名称.ColumnName = "客户名称";
            // 
            // 所属公司ID
            // 
            this.所属公司ID.Caption = "所属公司ID";
            this.所属公司ID.ColumnName = "所属公司ID";
            this.所属公司ID.DataType = typeof(int);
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
            // ag_UpdateUserID
            // 
            this.ag_UpdateUserID.Caption = "录入人ID";
            this.ag_UpdateUserID.ColumnName = "录入人ID";
            this.ag_UpdateUserID.DataType = typeof(int);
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
            // ag_OperatorUserID
            // 
            this.ag_OperatorUserID.Caption = "业务员ID";
            this.ag_OperatorUserID.ColumnName = "业务员ID";
            this.ag_OperatorUserID.DataType = typeof(int);
            // 
            // ag_OperatorDepartmentID
            // 
            this.ag_OperatorDepartmentID.Caption = "所属部门ID";
            this.ag_OperatorDepartmentID.ColumnName = "所属部门ID";
            this.ag_OperatorDepartmentID.DataType = typeof(int);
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
            // ag_ConfirmUserID
            // 
            this.ag_ConfirmUserID.Caption = "审核人ID";
            this.ag_ConfirmUserID.ColumnName = "审核人ID";
            this.ag_ConfirmUserID.DataType = typeof(int);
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
            this.OperatorDepartment.Caption = "部门";
            this.OperatorDepartment.ColumnName = "部门";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "中介公司ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "中介公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "合作部门ID";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "合作部门";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "佣金";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "合作费用";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "合作内容";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "合同金额";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "预付金额";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "尾款";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "所属部门";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "合作部门2";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "合作部门ID2";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "合作内容2";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "合作费用2";
            this.dataColumn20.DataType = typeof(double);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn14});
            this.dataTable2.TableName = "收支明细";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "计划日期";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "金额";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "开票内容";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable3.TableName = "Project";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "项目ID";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "项目";
            // 
            // infoConsultProject
            // 
            this.infoConsultProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoConsultProject.FormattingEnabled = true;
            this.infoConsultProject.Location = new System.Drawing.Point(11, 18);
            this.infoConsultProject.MultiColumn = true;
            this.infoConsultProject.Name = "infoConsultProject";
            this.infoConsultProject.Size = new System.Drawing.Size(408, 96);
            this.infoConsultProject.TabIndex = 348;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoConsultProject);
            this.groupBox1.Location = new System.Drawing.Point(9, 262);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 128);
            this.groupBox1.TabIndex = 349;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合同项目";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoInterDeptRemark2);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.infoInterDeptAmount2);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.infoInterDept2);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.infoInterDeptRemark);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.infoInterDeptAmount);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.infoInterDept);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(448, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 224);
            this.groupBox2.TabIndex = 350;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "合作部门2";
            // 
            // infoInterDeptRemark2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.infoInterDeptRemark2.Appearance = appearance7;
            this.infoInterDeptRemark2.BackColor = System.Drawing.Color.White;
            this.infoInterDeptRemark2.Location = new System.Drawing.Point(95, 166);
            this.infoInterDeptRemark2.Multiline = true;
            this.infoInterDeptRemark2.Name = "infoInterDeptRemark2";
            this.infoInterDeptRemark2.Size = new System.Drawing.Size(298, 30);
            this.infoInterDeptRemark2.TabIndex = 57;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(23, 170);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 16);
            this.label20.TabIndex = 56;
            this.label20.Text = "合作内容2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoInterDeptAmount2
            // 
            this.infoInterDeptAmount2.Location = new System.Drawing.Point(95, 143);
            this.infoInterDeptAmount2.MinValue = 0D;
            this.infoInterDeptAmount2.Name = "infoInterDeptAmount2";
            this.infoInterDeptAmount2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoInterDeptAmount2.Size = new System.Drawing.Size(118, 22);
            this.infoInterDeptAmount2.TabIndex = 55;
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(23, 147);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 16);
            this.label24.TabIndex = 54;
            this.label24.Text = "合作费用2";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoInterDept2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoInterDept2.Appearance = appearance8;
            this.infoInterDept2.BackColor = System.Drawing.Color.White;
            this.infoInterDept2.Location = new System.Drawing.Point(95, 120);
            this.infoInterDept2.Name = "infoInterDept2";
            this.infoInterDept2.ReadOnly = true;
            this.infoInterDept2.Size = new System.Drawing.Size(298, 22);
            this.infoInterDept2.TabIndex = 53;
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(23, 123);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 16);
            this.label25.TabIndex = 52;
            this.label25.Text = "合作部门2";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoInterDeptRemark
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.infoInterDeptRemark.Appearance = appearance9;
            this.infoInterDeptRemark.BackColor = System.Drawing.Color.White;
            this.infoInterDeptRemark.Location = new System.Drawing.Point(95, 63);
            this.infoInterDeptRemark.Multiline = true;
            this.infoInterDeptRemark.Name = "infoInterDeptRemark";
            this.infoInterDeptRemark.Size = new System.Drawing.Size(298, 30);
            this.infoInterDeptRemark.TabIndex = 51;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(23, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 16);
            this.label19.TabIndex = 50;
            this.label19.Text = "合作内容";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoInterDeptAmount
            // 
            this.infoInterDeptAmount.Location = new System.Drawing.Point(95, 40);
            this.infoInterDeptAmount.MinValue = 0D;
            this.infoInterDeptAmount.Name = "infoInterDeptAmount";
            this.infoInterDeptAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoInterDeptAmount.Size = new System.Drawing.Size(118, 22);
            this.infoInterDeptAmount.TabIndex = 49;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(23, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 16);
            this.label17.TabIndex = 48;
            this.label17.Text = "合作费用";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoInterDept
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoInterDept.Appearance = appearance10;
            this.infoInterDept.BackColor = System.Drawing.Color.White;
            this.infoInterDept.Location = new System.Drawing.Point(95, 17);
            this.infoInterDept.Name = "infoInterDept";
            this.infoInterDept.ReadOnly = true;
            this.infoInterDept.Size = new System.Drawing.Size(298, 22);
            this.infoInterDept.TabIndex = 47;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(23, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 16);
            this.label18.TabIndex = 46;
            this.label18.Text = "合作部门";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.infoIntermediaryAmount);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.infoIntermediary);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(448, 86);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(406, 78);
            this.groupBox3.TabIndex = 351;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "中介公司";
            // 
            // infoIntermediaryAmount
            // 
            this.infoIntermediaryAmount.Location = new System.Drawing.Point(93, 43);
            this.infoIntermediaryAmount.MinValue = 0D;
            this.infoIntermediaryAmount.Name = "infoIntermediaryAmount";
            this.infoIntermediaryAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoIntermediaryAmount.Size = new System.Drawing.Size(118, 22);
            this.infoIntermediaryAmount.TabIndex = 49;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(21, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 16);
            this.label16.TabIndex = 48;
            this.label16.Text = "中介佣金";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIntermediary
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoIntermediary.Appearance = appearance11;
            this.infoIntermediary.BackColor = System.Drawing.Color.White;
            this.infoIntermediary.Location = new System.Drawing.Point(93, 20);
            this.infoIntermediary.Name = "infoIntermediary";
            this.infoIntermediary.ReadOnly = true;
            this.infoIntermediary.Size = new System.Drawing.Size(298, 22);
            this.infoIntermediary.TabIndex = 47;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(21, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 16);
            this.label15.TabIndex = 46;
            this.label15.Text = "中介机构";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.infoAmountFinPay);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.infoAmountPrePay);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.infoAmountTotal);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(448, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(406, 76);
            this.groupBox4.TabIndex = 352;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "合同金额";
            // 
            // infoAmountFinPay
            // 
            this.infoAmountFinPay.Location = new System.Drawing.Point(271, 43);
            this.infoAmountFinPay.MinValue = 0D;
            this.infoAmountFinPay.Name = "infoAmountFinPay";
            this.infoAmountFinPay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountFinPay.Size = new System.Drawing.Size(118, 22);
            this.infoAmountFinPay.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(226, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 14);
            this.label14.TabIndex = 44;
            this.label14.Text = "尾款";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAmountPrePay
            // 
            this.infoAmountPrePay.Location = new System.Drawing.Point(93, 45);
            this.infoAmountPrePay.MinValue = 0D;
            this.infoAmountPrePay.Name = "infoAmountPrePay";
            this.infoAmountPrePay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountPrePay.Size = new System.Drawing.Size(118, 22);
            this.infoAmountPrePay.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(21, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 16);
            this.label12.TabIndex = 42;
            this.label12.Text = "预付金额";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAmountTotal
            // 
            this.infoAmountTotal.Location = new System.Drawing.Point(93, 20);
            this.infoAmountTotal.MinValue = 0D;
            this.infoAmountTotal.Name = "infoAmountTotal";
            this.infoAmountTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotal.Size = new System.Drawing.Size(118, 22);
            this.infoAmountTotal.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(21, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 16);
            this.label8.TabIndex = 40;
            this.label8.Text = "合同金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmAgreementConsultEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 531);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAgreementConsultEdit";
            this.Text = "综合咨询";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptRemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDept2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDeptAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInterDept)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIntermediaryAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIntermediary)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountFinPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPrePay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
