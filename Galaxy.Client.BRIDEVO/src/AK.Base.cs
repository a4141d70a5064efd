namespace Galaxy.Base
{
    /// <summary>
    /// Report.Form_Stock_Art names the AK helper as Galaxy.Base.AK: the same helper, Galaxy.Client.BRIDEVO's Galaxy.Client.BRIDEVO.AK
    /// (its static methods and nested SqlInfo are reached through this name).
    /// </summary>
    internal class AK : Galaxy.Client.BRIDEVO.AK
    {
    }
}
