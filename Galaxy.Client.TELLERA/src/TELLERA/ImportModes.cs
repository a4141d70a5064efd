namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// The import wizard's file formats (listed in this order in its mode list); the value goes to the database as
    /// modeID. Formats that Galaxy.Client.TELLERAHelper's Modes also knows keep its numbers (金税txt 11, 帅江xls 12, 拉赫xls 14,
    /// 新版金税xml 17).
    /// </summary>
    public enum ImportModes
    {
        金税txt = 11,
        帅江xls = 12,
        拉赫xls = 14,
        金税xml = 17,
        百旺xml = 19,
        拉赫xls2 = 24,
        市场定制xls = 31,
        客户定制 = 32,
        客户待寄发票 = 33,
    }
}
