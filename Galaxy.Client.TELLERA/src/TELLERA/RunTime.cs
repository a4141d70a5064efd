using System.Drawing.Printing;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// What the add-in's screens hand to each other while the client runs: the import wizard's choices, the last
    /// customer and sender entered (prefilled in the next new waybill or receiver) and the chosen waybill printer.
    /// </summary>
    class RunTime
    {
        public class ImportTELLERA
        {
            public static ImportModes mode;
            public static string FileName = "";
            public static string CustomerID = "";
            public static string CustomerName = "";
            public static string CompanyID = "";
        }

        public class NewTELLERA
        {
            public static string CustomerID = "";
            public static string CustomerName = "";
            public static string SenderPerson = "";
            public static string SenderTel = "";
            public static string SenderPostcode = "";
            public static string SenderAddress = "";
        }

        public class NewReceiver
        {
            public static string CustomerID = "";
            public static string CustomerName = "";
        }

        public class printer
        {
            public static PrinterSettings tellera_printer = null;
        }
    }
}
