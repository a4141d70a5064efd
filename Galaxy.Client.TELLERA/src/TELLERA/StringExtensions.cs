/*
 * Lets a format string fill itself in. With forwards to string.Format, so it raises the same
 * errors that string.Format does.
 */
namespace Galaxy.Client.TELLERA
{
    static class StringExtensions
    {
        /// <summary>
        /// "…{0}…".With(a) = string.Format("…{0}…", a).
        /// </summary>
        public static string With(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
