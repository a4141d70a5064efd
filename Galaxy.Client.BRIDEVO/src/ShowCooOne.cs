namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Called by the certificate-of-origin editors after a save so that the list shows the saved certificate
    /// (CooID) in place of the one edited (DelCooID).
    /// </summary>
    public delegate void ShowCooOne(string CooID, string DelCooID);
}
