/*
 * Holds numeric company codes as string constants, and in a static class the current company's
 * profile, which InvoiceUtils.GetCompanyInfo fills from the database and the converters then read.
 * The fields start empty, and an empty CompanyID is how GetCompanyInfo tells that nothing has been
 * loaded yet. The fields are shared process-wide.
 */
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    public class CompanyID
    {

        public const string dorsalio = "1";
        public const string sylario = "2";
        public const string solnevo = "3";
        public const string valnevio = "4";
        public const string evdanex = "5";
        public const string 二中心 = "6";
        public const string dratavo = "9";
        public const string ralvovex = "10";

    }
    
    public static class CompanyInfo {

        public static string CompanyID = "";
        public static string CompanyName = "";
        public static string CompanyShortName = "";
        public static string Taxno = "";
        public static string Address = "";
        public static string Tel = "";
        public static string BankName = "";
        public static string BankAccount = "";
        public static string Biller = "";
        public static string Payee = "";
        public static string Checker = "";

        public static bool UseSTDConver = false;
        /// <summary>
        /// Tax code source: 1 takes the code from a spreadsheet column and 2 looks it up by goods
        /// name through invHelper2.GetTaxCode.
        /// </summary>
        public static int OptionTaxcode = 0;
        public static int OptionBuyerinfo = 0; //买方公司信息来源(0不设默认值 1.每行数据段 2.公司ID+税号确定 3.公司ID+客户名称确定)

    }

}
