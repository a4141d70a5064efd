/*
 * Modal editor for one KPI business receivable record. ShowForm takes a record id and an optional
 * category, sets up the lookup editors in InitForm, fills them from the kpi.v_businessRec view in
 * LoadData, then shows the dialog. The save button validates the inputs, packs them into a
 * businessrec XML document, and calls the insert procedure when the id is empty or the update
 * procedure otherwise. ShowForm reports OK only if a save succeeded while the dialog was open,
 * which isChanged tracks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Pisces.Kpi
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmBusinessRecEdit : System.Windows.Forms.Form
    {
        public bool ReadOnly = false;
        /// <summary>
        /// Set only after a successful save, and ShowForm turns it into OK or Cancel however the
        /// dialog was closed.
        /// </summary>
        private bool isChanged = false;
        string BusinessCategory = "";
        /// <summary>
        /// An empty value means a new record. Otherwise this text id is used both in the load query
        /// and as the update key.
        /// </summary>
        string _BusinessRecID = "";
        
        public frmBusinessRecEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores only the category text and runs InitForm. No record id is set, so a save from
        /// this instance inserts.
        /// </summary>
        public frmBusinessRecEdit(int BusinessCategoryID, string category)
        {
            InitializeComponent();
            this.BusinessCategory = category;
            InitForm();
        }
        public System.Windows.Forms.DialogResult ShowForm(params string [] args)
        {
            // args must have at least one element, or this throws. For example, ShowForm("15",
            // "X") loads record 15 under category X, and ShowForm("") opens a blank form for an
            // insert.
            _BusinessRecID = args[0];
            BusinessCategory = args.Length > 1 ? args[1] : "";
            InitForm();
            LoadData();
            this.ShowDialog();
            // Closing the window with its close button after a save still returns OK, because the
            // result comes from isChanged and not from the dialog's own result.
            if (!isChanged) return System.Windows.Forms.DialogResult.Cancel;
            return System.Windows.Forms.DialogResult.OK;
        }
        private void InitForm()
        {
           ultTextEditorHelper.GXToCompany(this.infoCompany, true,"");
           ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
           ultTextEditorHelper.GXToDepartment(this.infoDept, true,false);
           // The category list is the parameter code that Utils.getBusinessCategory derives from
           // BusinessCategory, so that field must be set before InitForm runs.
           ultComboEditorHelper.GXFromParamCode(this.infoBusinessCategory, Utils.getBusinessCategory(BusinessCategory), false,false);
           ultComboEditorHelper.GXFromParamCode(this.infoItem, "内部结算项目名称", false,false);
           ultTextEditorHelper.GXSetPrimaryCompany(infoCompany, "综合市场");
           this.infoCompany.Enabled = true;
           this.infoCustomer.Enabled = true;
           // The caption is set to the new-record text even when a record is loaded afterwards.
           this.Text = "新增内部结算记录";
           ultTextEditorHelper.GXToKPIAgreement(this.infoSelectAgreement, true);
        }
        void LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_BusinessRecID))
                {
                    long recId;
                    // A non-numeric id leaves the form blank with no message. Parsing to long
                    // keeps the value put into the SQL text to a number.
                    if (!long.TryParse(_BusinessRecID, out recId)) return;
                    DataTable table = SQL.GetDataTable(string.Format("select * from kpi.v_businessRec where 自动编号 ={0}", recId));
                    // Zero rows or more than one row leave every field empty, with no message.
                    if (table == null || table.Rows.Count != 1) return;

                    DataRow row = table.Rows[0];
                    ultTextEditorHelper.EXSetValue(this.infoSelectAgreement, row, "协议ID", null);
                    ultTextEditorHelper.EXSetValue(infoCustomer, row, "客户名称", "客户ID");
                    ultComboEditorHelper.GXSetValue(this.infoBusinessCategory, row, "业务类别");
                    ultTextEditorHelper.EXSetValue(infoCompany, row, "所属公司", "所属公司ID");
                    ultComboEditorHelper.GXSetValue(this.infoItem, row, "项目名称", null);
                    ultDateHelper2.GXSetValue(this.infoMonth, row, "月份");
                    ultTextEditorHelper.EXSetValue(infoIssueInvoiceItem, row, "结算描述");
                    
                    ultNumericEdtiorHelper.GXSetValue(this.infoAmount, row, "业务应收金额");
                    ultTextEditorHelper.EXSetValue(this.infoDept, row, "部门名称", "部门编号");
                }
            }
            catch (Exception E)
            {
                Base.ShowError(E.Message);
                // After a load failure the save button is hidden, so the half-filled form cannot
                // be saved.
                this.btnOK.Visible = false;
            }                 
        }

        void SaveData()
        {
            try
            {
                // The permission check throws on failure, and the catch shows the message before
                // any validation or save runs.
                App.HasPermissionWithException("");   //权限验证
                
                if (this.infoCustomer.Text == "") throw new Exception("请选择客户!");
                if (this.infoCompany.Text == "") throw new Exception("请选择所属公司!");
                if (this.infoDept.Text == "") throw new Exception("请选择所属部门!");
                // Convert.ToDecimal turns a null value into 0, so an empty amount fails here as
                // invalid.
                if (Convert.ToDecimal( this.infoAmount.Value )<= 0) throw new Exception("金额无效!");
                if (this.infoIssueInvoiceItem.Text.Trim() == "") throw new Exception("请输入开票内容!");
                if(this.infoMonth.Value==null) throw new Exception("请输入结算月份!");

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("businessrec");
                xml.WriteElementString("br_businessrecid",_BusinessRecID );
                xml.WriteElementString("br_agreementid", this.infoSelectAgreement.Tag, false);
                xml.WriteElementString("br_customerid", infoCustomer.Tag, false);
                xml.WriteElementString("br_businesscategory", this.infoBusinessCategory.Value, false);
                xml.WriteElementString("br_companyid", infoCompany.Tag, false);
                xml.WriteElementString("br_item", this.infoItem.Text);
                xml.WriteElementString("br_month", this.infoMonth.Value, false);
                xml.WriteElementString("br_issuedescription", this.infoIssueInvoiceItem.Text);
                xml.WriteElementString("br_amount", this.infoAmount.Value, false);
                xml.WriteElementString("br_remark", "");
                xml.WriteElementString("br_deptid", infoDept.Tag, false);             
                xml.ElementFinish();
                xml.Finish();

                string BusinessRecID = xml.GetXml();
                string out_cid = "";
                // An insert passes an empty key and receives an output value in out_cid. An update
                // passes the existing id alongside the XML.
                if (_BusinessRecID == "")
                {
                    SQL.ExecProc2("kpi.p_BusinessRec_Insert", "", BusinessRecID,ref out_cid);
                }
                else 
                {
                  SQL.ExecProc2("kpi.p_BusinessRec_Update", _BusinessRecID, BusinessRecID);
                }

               
                Base.ShowInfo("保存完毕!");
                // Reached only if the procedure call did not throw. Setting DialogResult closes
                // the modal dialog.
                isChanged = true;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception E)
            {
                Base.ShowError(E.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveData();
        }

    }
}
