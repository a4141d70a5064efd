/*
 * Groups user, customer, profit center and company contract number values as public string fields,
 * each starting as an empty string rather than null, so readers can use them without a null check.
 */
namespace Galaxy.Client.Garvetor
{
    public class GalaxyToSN
    {
        /// <summary>
        /// MK
        /// </summary>
        public string ProfitCenter = "";
        /// <summary>
        /// "业务员"
        /// </summary>
        public string UserID = "";
        public string UserName = "";
        public string UserSNCode = "";
        public string CustomerID = "";
        public string CustomerName = "";
        public string CustomerSNCode = "";
        /// <summary>
        /// GWxxxx
        /// </summary>
        public string CompanyContractNo = "";
    }
}
