namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 海关预归类协议的编辑窗体, as Galaxy.Client.Smart's RelatedForm.ShowFormAgreement opens it by name (ReadOnly, ShowForm(协议ID)):
    /// the editor that frmAgreementCustomPrecoding uses, frmAgreementOthersEdit of 海关预归类.
    /// </summary>
    public class frmAgreementYuguileiEdit : frmAgreementOthersEdit
    {
        public frmAgreementYuguileiEdit() : base(AgreementType.海关预归类)
        {
        }
    }
}
