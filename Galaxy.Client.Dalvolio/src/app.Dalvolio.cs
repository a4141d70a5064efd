/*
 * Resolves product and country IDs from codes, and sorts item codes into two categories by their
 * first letter. Both ID lookups check the RuntimeValue cache under a prefixed key. On a miss they
 * call a stored procedure through DBPisces.DB and read its "@outid" output, caching only results
 * that are neither "0" nor blank. A miss returns "" and is not cached, so a later call with the
 * same code queries the database again.
 */
namespace Galaxy.Client.Dalvolio
{
    using static Galaxy.Client.Environment.EnvironmentManagement;
    using Galaxy.Client.Smart;

    public class app
    {
        public const string CompanyID_cnl = "57";
        public const string CustomerID_cnl = "1";

        /// <summary>
        /// Substring(0, 1) throws on a null or empty code. "H..." or "J..." gives "ZALVARA"; every
        /// other first letter gives "FA".
        /// </summary>
        public static string GetProductCategoryByItemCode(string itemcode)
        {
            string category = "";
            string str = itemcode.Substring(0, 1);
            if (str != null)
            {
                // The match is case-sensitive, so "HX10" gives "ZALVARA" while "hx10" gives "FA".
                if ((str == "H") || (str == "J"))
                {
                    category = "ZALVARA";
                }
                else
                {
                    category = "FA";
                }
            }
            return category;
        }

        public static string GetProductIDByItemCode(string customerid, string itemcode)
        {
            // The key joins the prefix, customer ID and item code with no separator, so customer
            // "1" and item "AB" use "Dalvolio.GetProductIDByItemCode1AB".
            if (RuntimeValue.GetValue<string>("Dalvolio.GetProductIDByItemCode" + customerid + itemcode) == null)
            {
                string str = DBPisces.DB.ProcForNonQueryWithOutParams("[dbo].[p_wmsProduct_GetProductIDBySKU]", new string[] { "@customerid", "@sku" }, new string[] { customerid, itemcode })["@outid"];
                if ((str != "0") && !string.IsNullOrWhiteSpace(str))
                {
                    RuntimeValue.SetValue<string>("Dalvolio.GetProductIDByItemCode" + customerid + itemcode, str, 30);
                    return str;
                }
                return "";
            }
            return RuntimeValue.GetValue<string>("Dalvolio.GetProductIDByItemCode" + customerid + itemcode);
        }

        public static string GetCountryIDByCountryCode(string countrycode)
        {
            if (RuntimeValue.GetValue<string>("Dalvolio.GetCountryIDByCountryCode" + countrycode) == null)
            {
                // This follows the same cache-then-procedure steps as the product lookup, keyed by
                // the country code alone.
                string str = DBPisces.DB.ProcForNonQueryWithOutParams("dbo.p_Country_GetCountryIDByCountryCode", new string[] { "@countrycode" }, new string[] { countrycode })["@outid"];
                if ((str != "0") && !string.IsNullOrWhiteSpace(str))
                {
                    RuntimeValue.SetValue<string>("Dalvolio.GetCountryIDByCountryCode" + countrycode, str, 30);
                    return str;
                }
                return "";
            }
            return RuntimeValue.GetValue<string>("Dalvolio.GetCountryIDByCountryCode" + countrycode);
        }
    }
}
