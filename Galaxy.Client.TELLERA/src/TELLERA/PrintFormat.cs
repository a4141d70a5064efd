namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// The waybill layouts frmTELLERAPrintHelper offers: EMS (tellera), YTO (yt), SF (sf), each also on the thermal
    /// roll printer (_rm), and a test page.
    /// </summary>
    public enum PrintFormat
    {
        tellera,
        tellera_rm,
        yt,
        yt_rm,
        sf,
        sf_rm,
        test,
    }
}
