namespace Galaxy.Client.NebulaCommon.Enums
{
    /// <summary>
    /// Ring customers with fixed IDs; Customer.GetCustomerID maps each to its 客户ID.
    /// </summary>
    public enum Customer
    {
        ixvelix,
        营运中心,
        calteren,
        fenletec,
        都福,
        renratix,
        惠普贸易,
        中国惠普,
        中国惠普上海分公司,
        惠普研发,
        惠普,
        捷迈,
        Siemens,
        SIEMENS
    }

    /// <summary>
    /// The four customs documents of CustomHelper; each name is also the template sheet name.
    /// </summary>
    public enum CustomType
    {
        出境备案,
        出口报关单,
        进境备案,
        进口报关单
    }

    /// <summary>
    /// Which enum ultComboEditorHelper.EXFromEnum lists.
    /// </summary>
    public enum EnumCategory
    {
        危险品类型,
        分拨类型,
        预商检类型,
        法检标识
    }

    /// <summary>
    /// Document categories of wms.DocCategory. For the contract kinds the value is the first digit of dc_ID
    /// (EXToDocCategory filters on it); 2xx are adjustment and 3xx outbound categories.
    /// </summary>
    public enum DocCategory
    {
        库存调整 = 2,
        出库 = 3,
        普通合同 = 4,
        采购合同 = 5,
        销售合同 = 6
    }

    /// <summary>
    /// hst.IEFlag.fg_Category values; the member name is what is compared.
    /// </summary>
    public enum IEFlagType
    {
        IE不区分,
        IEHJ,
        IMPORT_AND_EXPORT,
        FullWithImportAndExport,
        出监管区,
        InArea,
        OutArea,
        PortImport,
        PortExport
    }

    /// <summary>
    /// hst.IEFlag.fg_type values (see ultComboEditorHelper.EXHST_IEFlagTypeID).
    /// </summary>
    public enum IEFlagTypeID
    {
    }

    public enum 危险品类型
    {
    }

    /// <summary>
    /// 分拨类型 is stored as a bit: the combo value is "1" or "0".
    /// </summary>
    public enum 分拨类型
    {
        否 = 0,
        是 = 1
    }

    /// <summary>
    /// 预检类型 is stored as a bit: the combo value is "1" or "0".
    /// </summary>
    public enum 预商检类型
    {
        否 = 0,
        是 = 1
    }

    public enum 法检标识
    {
    }
}
