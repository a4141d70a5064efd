namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// Query-form base of the registers that lay out their own query panel above the grid (frmInvoiceVAT_ZY):
    /// the grid, the toolbar and the query/refresh buttons of frmQueryFormBase, the query built by the
    /// subclass's QueryData from its panel.
    /// </summary>
    public class frmQueryFromBaseAdv : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
    }
}
