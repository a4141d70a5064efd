/*
 * Edits one consulting commission record. ShowForm stores the record id, fills the pickers and
 * defaults, then shows the form as a modal dialog. The save button added in InitEvent runs Save,
 * which validates the fields, uploads the chosen confirmation file, packs the fields into XML and
 * calls an insert or update procedure depending on the id. The file button puts the display name
 * in Text and the local path in Tag, and Save uploads from Tag. If a step after a successful
 * upload throws, the uploaded file is deleted again.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Environment;
using Galaxy.Base;

namespace Galaxy.Client.Aries.BusinessRec.Market
{
    public partial class frmConsultCommisionEdit : frmEdit
    {
        /// <summary>
        /// Id of the record to update; an empty string makes Save insert a new record instead.
        /// </summary>
        private string _mcid;

        public frmConsultCommisionEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            // Only the first argument is read; a blank value leaves _mcid empty, which puts the
            // form in insert mode.
            if(!args[0].IsNullOrWhiteSpace())
            {
                this._mcid = args[0];
            }
            else
            {
                this._mcid = "";
            }
            // Pickers and defaults are set before LoadData; if LoadData returns false the form is
            // never shown and the caller gets Cancel.
            InitForm();
            InitEvent();
            if(!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void InitForm()
        {
            infoCompany.GXToCompanyFullName("综合市场", false, true);
            infoCustomer.GXToCustomer(true, false);
            infoConsultCustomer.GXToCustomer(true, false);
            infoCustomerManager.GXToUser(true, false);
            // Defaults the manager to the current user: Text shows the name, and Tag holds the id
            // that Save writes to the XML.
            infoCustomerManager.Text = Galaxy.Client.Smart.App.GetUserName();
            infoCustomerManager.Tag = Galaxy.Client.Smart.App.GetUserID();

            infoIncomeAmt.GXToDouble();
            // Both amounts start at 0, so VerifyData rejects the commission until the user enters
            // at least 0.01.
            infoIncomeAmt.Value = 0;

            infoCommision.GXToDouble();
            infoCommision.Value = 0;

        }

        private void InitEvent()
        {
            this.AddButton("保存", () => { Save(); });
        }

        private bool LoadData()
        {
            try
            {

                return true;

            }
            catch(Exception xe)
            {
                Galaxy.Client.Smart.Base.ShowError(xe);
                return false;
            }
        }

        /// <summary>
        /// Throws on the first failing check; Save's catch shows the message, so the form stays
        /// open and nothing is uploaded.
        /// </summary>
        private void VerifyData()
        {
            if(infoCustomer.Text.IsNullOrWhiteSpace())
            {
                throw new Exception("请指定客户名称");
            }
            if(infoConsultCustomer.Text.IsNullOrWhiteSpace())
            {
                throw new Exception("请指定咨询公司");
            }
            // The threshold is 0.01: 0.005 is rejected and 0.01 passes.
            if(double.Parse(infoCommision.Value.ToString()) < 0.01)
            {
                throw new Exception("请填写返佣金额");
            }
            if(infoConsultContractNo.Text.IsNullOrWhiteSpace())
            {
                throw new Exception("请填写咨询协议号");
            }
            if(infoConsultFile.Text.IsNullOrWhiteSpace())
            {
                throw new Exception("请上传咨询公司确认书");
            }
        }

        private void Save()
        {
            // Declared outside the try so the catch can tell whether an upload already produced a
            // guid.
            string strFileGuid = "";
            try
            {
                VerifyData();

                // Tag holds the local path set by the file button; VerifyData has already checked
                // that a file name is shown.
                if (!FileManagement.UploadNewFile(infoConsultFile.Tag.ToString(), out strFileGuid
                    , true, DataBaseType.FTPData, "demo_user"))
                {
                    throw new Exception("咨询公司确认书上传失败!");
                }
                var xmlHelper = new xmlHelper();
                xmlHelper.Start();

                xmlHelper.WriteElementString("所属公司ID", infoCompany.Value, false);
                xmlHelper.WriteElementString("客户ID", infoCustomer.Tag, false);
                xmlHelper.WriteElementString("咨询公司ID", infoConsultCustomer.Tag, false);
                xmlHelper.WriteElementString("客户经理ID", infoCustomerManager.Tag, false);
                xmlHelper.WriteElementString("收入金额", infoIncomeAmt);
                xmlHelper.WriteElementString("返佣金额", infoCommision);
                xmlHelper.WriteElementString("咨询协议号", infoConsultContractNo);
                xmlHelper.WriteElementString("咨询公司确认书guid", strFileGuid);
                xmlHelper.WriteElementString("咨询公司确认书", infoConsultFile.Text);
                xmlHelper.WriteElementString("备注", infoRemark);

                xmlHelper.Finish();

                var xml = xmlHelper.GetXml();
                // A blank id inserts a new row; otherwise the stored id picks the row to update.
                if(this._mcid.IsNullOrWhiteSpace())
                {
                    SQL.ExecProc2("dbo.p_MarketConsultCommision_Insert",  "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("dbo.p_MarketConsultCommision_Update", this._mcid, xml);
                }
                // Setting DialogResult closes the modal form, and ShowDialog returns OK to
                // ShowForm's caller.
                this.DialogResult = DialogResult.OK;

            }
            catch(Exception xe)
            {
                // A non-empty guid means the upload succeeded but a later step failed, so the file
                // is deleted and not left behind.
                if(! strFileGuid.IsNullOrWhiteSpace())
                {
                    FileManagement.DeleteFile(strFileGuid, true, DataBaseType.FTPData, "demo_user");
                }
                Galaxy.Client.Smart.Base.ShowError(xe);
            }
        }

        private void infoConsultFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if(e.Button.Key=="上传")
            {
                using (var openFileDialog = new OpenFileDialog())
                {
                    if(openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // SafeFileName is the bare name shown to the user; the full path goes in
                        // Tag for the upload.
                        infoConsultFile.Text = openFileDialog.SafeFileName;
                        infoConsultFile.Tag = openFileDialog.FileName;
                    }
                }
            }
        }
    }
}
