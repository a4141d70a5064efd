namespace Galaxy.Client.Aries.BusinessRec.Market
{
    /// <summary>
    /// Month settlement of the member fee (category 23) or of entrusted consulting (24).
    /// </summary>
    public class frmBusinessRecCreateHelperB : frmBusinessRecMonthHelper
    {
        public frmBusinessRecCreateHelperB(int BusinessCategoryID)
            : base(BusinessCategoryID == 23 ? "会员费结算" : "委托咨询费结算", BusinessCategoryID,
                   BusinessCategoryID == 23 ? "p_BusinessRec_Insert_Member" : "p_BusinessRec_Insert_Entrust",
                   BusinessCategoryID == 23 ? "Aries.BusinessRec.会员费" : "Aries.BusinessRec.委托咨询费")
        {
        }
    }
}
