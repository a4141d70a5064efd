namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// One customs declaration (报关单) as KSDInfo2 reads it from the ksdinfo pages: the list row
    /// (entry ID, bill, contract, date, company, supervision, status), the detail page fields and the
    /// four milestone times. Every value is the page text.
    /// </summary>
    public class EntryInfo
    {
        public string EntryId { get; set; }
        public string BillNo { get; set; }
        public string ApprNo { get; set; }
        public string DeclarationDate { get; set; }
        public string TradeName { get; set; }
        public string Supervision { get; set; }
        public string Status { get; set; }
        public string DeclName { get; set; }
        public string ShipNameVoyageNo { get; set; }
        public string PackNo { get; set; }
        public string TransfMode { get; set; }
        public string Weight { get; set; }
        public string GuanQu { get; set; }
        public string IOFlag { get; set; }
        public string EntryTime { get; set; }
        public string RealTime { get; set; }
        public string CheckTime { get; set; }
        public string RTXTime { get; set; }
    }
}
