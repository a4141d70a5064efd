namespace Galaxy.Client.Brarevel
{
    /// <summary>
    /// frmInventoryProduct calls the combo fillers above and the Smart company condition through one
    /// name, App; this overload hands the latter on to Galaxy.Client.Smart.App.
    /// </summary>
    internal static partial class App
    {
        public static string BuildCompanyCondition(string companyFieldName, string category)
        {
            return Galaxy.Client.Smart.App.BuildCompanyCondition(companyFieldName, category);
        }
    }
}
