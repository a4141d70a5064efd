/*
 * Holds one process-wide selection in static fields: company, customer and business category IDs
 * and names, a contract table, and the first contract's IDs. Every reader and writer shares the
 * same values, and nothing here resets them.
 */
using System.Data;

namespace Galaxy.Client.Garvetor
{
    class RunTime
    {
        public class SelectedContract
        {
            public static string CompanyID = "";
            public static string CompanyName = "";
            public static string CustomerID = "";
            public static string CustomerName = "";
            public static string BusinessCategoryID = "";
            public static string BusinessCategoryName = "";
            /// <summary>
            /// Starts as null, so it must be checked before use until a table is assigned.
            /// </summary>
            public static DataTable dtContract = null;

            public class FirstContract
            {
                public static string ContractID = "";
                /// <summary>
                /// GW号
                /// </summary>
                public static string CompanyContractNo = "";
            }
        }
    }
}
