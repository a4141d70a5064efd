namespace Galaxy.Client.Pisces.Common
{
    /// <summary>
    /// The query-form base that Pisces's list screens name in Galaxy.Client.Pisces.Common: the client shell's
    /// query form (grid ultGrid, toolbar _formFX, query conditions), which these screens use unchanged.
    /// </summary>
    public class frmQueryFormBase : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
    }
}
