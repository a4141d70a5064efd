namespace Galaxy.Client.Expense
{
    /// <summary>
    /// Number text helpers.
    /// </summary>
    internal static class StringFX
    {
        /// <summary>
        /// Pads a decimal number's text to two decimal places: "12" gives "12.00", "12.5" gives
        /// "12.50"; longer fractions are left as they are.
        /// </summary>
        internal static string PadZeroDecimal(string strValue)
        {
            int iDot = strValue.IndexOf('.');
            if (iDot < 0)
                return strValue + ".00";
            return strValue.PadRight(iDot + 3, '0');
        }
    }
}
