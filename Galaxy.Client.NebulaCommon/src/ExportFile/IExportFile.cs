namespace Galaxy.Client.NebulaCommon.ExportFile
{
    /// <summary>
    /// A customs export file written from one shipment (ExportFileBase and its subclasses).
    /// </summary>
    public interface IExportFile
    {
        void Export();
    }
}
