namespace Galaxy.Client.Aries
{
    /// <summary>
    /// string.IsNullOrWhiteSpace as an extension, the form frmConsultCommisionEdit calls it in.
    /// </summary>
    static class StringExtension
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
