/*
 * Holds the values chosen for a new shipment as process-wide static fields (agent, import/export
 * flag, product category, currency). Each field is null until it is assigned.
 */
namespace Galaxy.Client.Dalvolio
{
    class RunTime
    {
        public static class NewShipment
        {
            public static string AgentID;
            public static string AgentName;
            public static string ImpExpFlagID;
            public static string ImpExpFlagDesc;
            public static string ProductCategoryID;
            public static string ProductCategoryDesc;
            public static string Currency;
        }
    }
}
