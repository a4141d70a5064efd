namespace Galaxy.Client.HP
{
    /// <summary>
    /// Form_Coo_Edit calls this back after saving: CooID is the certificate to show, DelCooID the one it replaces
    /// ("0" for a new one).
    /// </summary>
    public delegate void ShowCooOne(string CooID, string DelCooID);
}
