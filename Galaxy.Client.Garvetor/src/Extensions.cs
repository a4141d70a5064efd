using System;

namespace Galaxy.Client.Garvetor
{
    /// <summary>
    /// ex.ShowError(): the query screens report a caught error with the Smart message box.
    /// </summary>
    internal static class ExceptionExtension
    {
        public static void ShowError(this Exception ex)
        {
            Galaxy.Client.Smart.Base.ShowError(ex);
        }
    }
}
