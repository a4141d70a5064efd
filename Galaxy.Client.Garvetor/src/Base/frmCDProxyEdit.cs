/*
 * Dialog for issuing a numbered batch of customs declaration authorizations. ShowForm runs
 * InitForm to add a save button and fill the company and user pickers, then opens the form
 * modally. Saving checks permission and the inputs, builds one XML record and passes it to the
 * jck.p_CDProxy_Insert stored procedure.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Garvetor.Base
{
    public partial class frmCDProxyEdit : frmEdit
    {
        #region 方法

        public frmCDProxyEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            InitForm();
            return ShowDialog();
        }

        private void InitForm()
        {
            AddButton("保存", () => { btnSave(); });

            //单位
            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);

            //领用人
            ultTextEditorHelper.GXToUser(infoUser, true, false);
        }

        private void btnSave()
        {
            try
            {
                // Throws when permission is missing, so the catch shows the message and nothing is
                // saved.
                App.HasPermissionWithException("Garvetor.Base.报关委托书.发放");
                if (infoStartNumber.Text.Trim() == "")
                    throw new Exception("请输入起始编号！");
                // A count of 0 is rejected as if it were empty.
                if (infoCount.Value == null || infoCount.Value.ToString() == "0")
                    throw new Exception("请输入张数！");
                if (infoCompany.Value == null)
                    throw new Exception("请输入所属公司！");
                if (infoUser.Value == null)
                    throw new Exception("请输入领用人！");

                var xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("报关委托书");
                xml.WriteElementString("起始编号", infoStartNumber.Text.Trim());
                xml.WriteElementString("张数", infoCount);
                xml.WriteElementString("所属公司ID", infoCompany.Value.ToString());
                // The user's ID is read from the editor's Tag, not its Value.
                xml.WriteElementString("领用人ID", infoUser.Tag.ToString());
                xml.WriteElementString("备注", infoRemark);
                xml.ElementFinish();
                xml.Finish();
                var data = xml.GetXml();

                SQL.ExecProc2("jck.p_CDProxy_Insert", "",data);
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting OK closes the modal dialog and makes ShowForm return OK. After an error
                // the form stays open for correction.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return;
            }
        }

        #endregion
    }
}
