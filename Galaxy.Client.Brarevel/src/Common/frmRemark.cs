namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 备注窗体: App.ShowRemark opens it by this name; it is the shared Smart remark window.
    /// </summary>
    public class frmRemark : Galaxy.Client.Smart.Remark.frmRemark
    {
        public frmRemark(string strCategory, string varKeyword)
            : base(strCategory, varKeyword)
        {
        }
    }
}
