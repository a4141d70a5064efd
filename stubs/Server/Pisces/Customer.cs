// A stand-in for the missing server module Galaxy.Server.Pisces: the business each customer does with each company, as
// Galaxy.Client.Pisces's frmCustomerCompanyBusiness queries it.
using Galaxy.Base.Common;

namespace Galaxy.Server.Pisces
{
    public class Customer
    {
        /// <summary>The customers' business categories by company (v_CustomerCompanyBusiness) that the condition selects.</summary>
        public string QueryCustomerCompanyBusiness(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("CustomerCompanyBusiness", "select * from v_CustomerCompanyBusiness" +
                    PiscesHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by cm_FullName,cb_CompanyID,cb_BusinessCategoryID");
                return dh.ToResponseDataset();
            });
        }
    }
}
