/*
 * Exposes public static string fields, grouped in nested static classes, that any code may read or
 * reassign at runtime.
 */
using Galaxy.Client.Environment;

namespace Galaxy.Client.Dalvolio
{
    class permission
    {
        public static string Undefine = "";
        public static class Product
        {
            public static string update = "";
        }
        public static class Shipment
        {
            public static string update = "";
            public static string input_confirm = "";
        }
    }
}
