/*
 * Shows one pre-classification record, looked up by the ID passed to ShowForm, and sends its
 * review, upload and return actions to the database. ShowForm runs InitForm first, so the combo
 * lists and the extra button are bound before LoadData fills the fields from ygl.v_YuGuiLei. Each
 * button routes a category string through UpdateDT. UpdateDT validates the fields, checks a
 * permission, builds an XML payload, calls ygl.p_YuGuiLei_UpdateDT with it and reloads the record.
 * UpdateDT reads the record ID from infoID.Text, which LoadData sets.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.NebulaCommon.Consult;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Aries.Consult
{
    using App = Galaxy.Client.Smart.App;
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmYuguileiProcessEdit : frmEdit
    {
        /// <summary>
        /// Holds the ID given to ShowForm. Later calls read infoID.Text instead, which LoadData
        /// sets to the same string.
        /// </summary>
        private string m_strID;

        public frmYuguileiProcessEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public DialogResult ShowForm(params string[] args)
        {
            // InitForm runs before the empty check, so the extra button and list sources are set
            // up even when the form is never shown.
            InitForm();
            if (!string.IsNullOrEmpty(args[0]))
            {
                m_strID = args[0];
                LoadData(m_strID);
            }
            else
            {
                // An empty or null first argument returns Cancel without opening the dialog.
                return DialogResult.Cancel;
            }

            return ShowDialog();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitForm()
        {
            // The button's action checks only the review permission in UpdateDT and writes no
            // action element, just the category.
            AddButton("复审不通过", () =>
            {
                UpdateDT("复审不通过");
            });
            infoCompany.GXToCompany("综合咨询", false, true);
            infoCustomer.GXToCustomer(true, false);
            infoCustoms.GXFromSql("SELECT cm_Name FROM Custom ORDER BY cm_Order,cm_IID", "cm_Name", "cm_Name", false);
            infoCategory.DataSource = SQL.GetParaList(36);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData(string yglID)
        {
            try
            {
                infoID.Text = yglID;
                long id;
                // The ID is parsed to a long and only that number is formatted into the query.
                // Non-numeric text fails with the same message as a missing row.
                if (!long.TryParse(yglID, out id)) { throw new Exception("没有预归类记录信息"); }
                DataTable dt = SQL.GetDataTable(string.Format("SELECT * FROM ygl.v_YuGuiLei WHERE [预归类ID]={0}", id));
                // Both zero and several matching rows count as no record.
                if (dt.Rows.Count != 1) { throw new Exception("没有预归类记录信息"); }
                DataRow row = dt.Rows[0];
                //基础信息
                infoAPID.Value = row["预归类申请ID"];
                infoCompany.Text = row["所属公司"].ToString();
                infoCompany.Value = row["所属公司ID"];
                infoCustomer.Value = row["客户名称"];
                // The editor shows the customer name, so the customer ID is kept in Tag.
                infoCustomer.Tag = row["客户ID"];
                infoCategory.Value = row["类型"];
                infoDescription.Value = row["品名"];
                infoQty.Value = row["数量"];
                infoCustoms.Text = row["海关关区"].ToString();
                infoRemark.Value = row["备注"];
                infoRemarkCount.Value = row["附言"];
                //审核信息
                infoAuditUser1.Value = App.GetUserNameByUserID(row["初审员"].ToString());
                infoAudit1DT.Value = row["初审时间"];

                infoAuditUser2.Value = App.GetUserNameByUserID(row["复审员"].ToString());
                infoAudit2DT.Value = row["复审时间"];

                infoAuditUser3.Value = App.GetUserNameByUserID(row["终审员"].ToString());
                infoAudit3DT.Value = row["终审时间"];

                //海关信息
                infoUploadBatchNo.Value = row["上传批次号"];
                infoUploadNo.Value = row["上传编号"];
                infoUploadDT.Value = row["上传日期"];
                //失效退单信息
                infoReturnDT.Value = row["失效退单日期"];
                // Any non-null value checks the box, whatever it holds; only DBNull clears it.
                if (row["失效退单客户责任"] == DBNull.Value)
                { chkReturnCustomer.Checked = false; }
                else
                { chkReturnCustomer.Checked = true; }
                infoReturnReason.Value = row["失效退单原因"];
            }
            catch (Exception ex)
            {
                // The error is shown, not rethrown, so ShowForm still opens the dialog with
                // whatever fields were filled before the failure.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private void VerifyData()
        {
            // VerifyData runs for every category, so this rule also blocks the review buttons.
            // Example: an upload date with both number boxes blank throws, while a date with only
            // a batch number passes.
            if (infoUploadDT.Value != null && string.IsNullOrWhiteSpace(infoUploadBatchNo.Text) && string.IsNullOrWhiteSpace(infoUploadNo.Text))
            {
                throw new Exception("指定上传日期时，上传批次号和上传编号不能都为空");
            }

            if (infoReturnDT.Value != null && string.IsNullOrWhiteSpace(infoReturnReason.Text))
            {
                throw new Exception("失效退单原因不能为空");
            }
        }

        private void infoRemarkCount_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The guard tests infoID, but the remarks are opened for the application ID in
            // infoAPID.
            if (!string.IsNullOrEmpty(infoID.Text))
            {
                App.ShowRemark("预归类申请", infoAPID.Text);
            }
        }

        /// <summary>
        /// Any exception from validation, a permission check or the procedure stops before the
        /// reload and is shown as a message. A category matching no case sends only the category
        /// element.
        /// </summary>
        private void UpdateDT(string category)
        {
            try
            {
                VerifyData();
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("yuguilei");
                xml.WriteElementString("category", category);


                switch (category)
                {
                    case "复审员":
                        App.HasPermissionWithException("Aries.预归类.复审");
                        // The action is 1 when the reviewer box is empty and 0 when it shows a
                        // name. If the procedure records a reviewer, the reload fills the box and
                        // the next click sends 0.
                        if (string.IsNullOrWhiteSpace(infoAuditUser2.Text))
                        {
                            xml.WriteElementString("action", 1, false);
                        }
                        else
                        {
                            xml.WriteElementString("action", 0, false);
                        }
                        break;

                    case "复审不通过":
                        App.HasPermissionWithException("Aries.预归类.复审");
                        break;

                    case "终审员":
                        App.HasPermissionWithException("Aries.预归类.终审");
                        if (string.IsNullOrWhiteSpace(infoAuditUser3.Text))
                        {
                            xml.WriteElementString("action", 1, false);
                        }
                        else
                        {
                            xml.WriteElementString("action", 0, false);
                        }
                        break;

                    case "海关上传":
                        App.HasPermissionWithException("Aries.预归类.海关上传");
                        // With a date set, the date is sent with action 1, plus whichever number
                        // fields are not blank. A cleared date sends action 0 alone.
                        if (infoUploadDT.Value != null)
                        {
                            xml.WriteElementString("action", 1, false);
                            xml.WriteElementString("dt", infoUploadDT);
                            if (!string.IsNullOrWhiteSpace(infoUploadBatchNo.Text))
                            {
                                xml.WriteElementString("uploadbatchno", infoUploadBatchNo);
                            }
                            if (!string.IsNullOrWhiteSpace(infoUploadNo.Text))
                            {
                                xml.WriteElementString("uploadno", infoUploadNo);
                            }
                        }
                        else
                        {
                            xml.WriteElementString("action", 0, false);
                        }
                        break;

                    case "海关退单":
                        App.HasPermissionWithException("Aries.预归类.海关退单");
                        if (infoReturnDT.Value != null)
                        {
                            xml.WriteElementString("action", 1, false);
                            xml.WriteElementString("dt", infoReturnDT);
                            xml.WriteElementString("returnreason", infoReturnReason);
                            // The checkbox state is sent as the returniscusres element. The reason
                            // is always written when a date is set, and VerifyData has already
                            // required it to be non-blank.
                            xml.WriteElementString("returniscusres", chkReturnCustomer.Checked);
                        }
                        else
                        {
                            xml.WriteElementString("action", 0, false);
                        }
                        break;
                }

                // The XML must be closed here before GetXml reads it for the procedure call.
                xml.Finish();
                DB.ProcForNonQueryWithUserIDCompanyID("ygl.p_YuGuiLei_UpdateDT", new string[] { "@xmldata", "@id" },
                    new string[] { xml.GetXml(), infoID.Text });
                // After a successful call the whole form is reloaded, so the audit names and times
                // reflect what the procedure stored.
                LoadData(infoID.Text);

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void btnSaveProcessInfo_Click(object sender, EventArgs e)
        {
            UpdateDT("海关上传");
        }

        private void infoAuditUser2_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            UpdateDT("复审员");
        }

        private void infoAuditUser3_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            UpdateDT("终审员");
        }

        private void btnReturnDT_Click(object sender, EventArgs e)
        {
            UpdateDT("海关退单");
        }

        private void infoAPID_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Opens the application edit form for the shown application ID; the using block
            // disposes it once ShowForm returns.
            using (frmYuGuiLeiEdit edit = new frmYuGuiLeiEdit())
            {
                edit.ShowForm(infoAPID.Text);
            }
        }


    }
}
