namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 咨询类协议的种类, 值为业务类别ID (见 CONST.BusinessCategory 的 咨询_* 常量), 即协议表的 ag_BusinessCategoryID.
    /// frmAgreementOthersEdit 以它区分所编辑的协议.
    /// </summary>
    public enum AgreementType
    {
        投资咨询 = CONST.BusinessCategory.咨询_投资咨询,
        财税咨询 = CONST.BusinessCategory.咨询_财税咨询,
        其他咨询 = CONST.BusinessCategory.咨询_其他咨询,
        租房中介 = CONST.BusinessCategory.咨询_租房中介,
        海关预归类 = CONST.BusinessCategory.咨询_海关预归类,
        对外人力资源服务 = CONST.BusinessCategory.咨询_对外人力资源服务,
        进出口办证咨询 = CONST.BusinessCategory.咨询_进出口办证咨询
    }
}
