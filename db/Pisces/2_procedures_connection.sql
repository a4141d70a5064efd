-- Connection (Galaxy.Client.Connection): the procedures its forms call through Galaxy.Client.Smart's SQL.ExecProc2 (@id, @xmldata, @outid OUTPUT,
-- @userid, @companyid).

-- Form_Analysis: saves the head and goods lines parsed from a 3M message (the typed DataSet mmm as XML:
-- <mmm><mmmHead>...</mmmHead><mmmItem>...</mmmItem>...</mmm>) and marks the message parsed by the user
CREATE PROCEDURE p_mmm_Contract
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DECLARE @xmlid int
    SET @xmlid = @xmldata.value('(/mmm/mmmHead/XmlID)[1]', 'int')
    INSERT INTO mmmHead (XmlID, PRE_ENTRY_ID, TRADE_NAME, OWNER_NAME, TRADE_MODE, CUT_MODE, TRADE_COUNTRY, I_E_PORT, TRANS_MODE,
        CONTR_NO, PACK_NO, I_E_DATE, I_E_FLAG, ENTRY_ID, NOTE_S, DISTINATE_PORT, FEE_MARK, FEE_CURR, FEE_RATE, TRAF_MODE, GROSS_WT,
        BUYER, SELLER, INVOICE_DATE, MANUAL_NO, D_DATE, TRADE_CO, OWNER_CODE, AGENT_CODE, AGENT_NAME, TRAF_NAME, VOYAGE_NO,
        FREIGHT_NO, BILL_NO, IN_RATIO, PAY_WAY, LICENSE_NO, DISTRICT_CODE, APPR_NO, INSUR_MARK, INSUR_RATE, INSUR_CURR, OTHER_MARK,
        OTHER_RATE, OTHER_CURR, WRAP_TYPE, NET_WT, EX_SOURCE, DEL_ORDER, PIECE_NUM)
    VALUES (@xmlid,
        @xmldata.value('(/mmm/mmmHead/PRE_ENTRY_ID)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/TRADE_NAME)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/OWNER_NAME)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/TRADE_MODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/CUT_MODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/TRADE_COUNTRY)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/I_E_PORT)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/TRANS_MODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/CONTR_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/PACK_NO)[1]', 'int'),
        @xmldata.value('(/mmm/mmmHead/I_E_DATE)[1]', 'datetime'),
        @xmldata.value('(/mmm/mmmHead/I_E_FLAG)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/ENTRY_ID)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/NOTE_S)[1]', 'nvarchar(200)'),
        @xmldata.value('(/mmm/mmmHead/DISTINATE_PORT)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/FEE_MARK)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/FEE_CURR)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/FEE_RATE)[1]', 'decimal(18,4)'),
        @xmldata.value('(/mmm/mmmHead/TRAF_MODE)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/GROSS_WT)[1]', 'decimal(18,4)'),
        @xmldata.value('(/mmm/mmmHead/BUYER)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/SELLER)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/INVOICE_DATE)[1]', 'datetime'),
        @xmldata.value('(/mmm/mmmHead/MANUAL_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/D_DATE)[1]', 'datetime'),
        @xmldata.value('(/mmm/mmmHead/TRADE_CO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/OWNER_CODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/AGENT_CODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/AGENT_NAME)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/TRAF_NAME)[1]', 'nvarchar(100)'),
        @xmldata.value('(/mmm/mmmHead/VOYAGE_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/FREIGHT_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/BILL_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/IN_RATIO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/PAY_WAY)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/LICENSE_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/DISTRICT_CODE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/APPR_NO)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/INSUR_MARK)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/INSUR_RATE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/INSUR_CURR)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/OTHER_MARK)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/OTHER_RATE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/OTHER_CURR)[1]', 'nvarchar(10)'),
        @xmldata.value('(/mmm/mmmHead/WRAP_TYPE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/NET_WT)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/EX_SOURCE)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/DEL_ORDER)[1]', 'nvarchar(50)'),
        @xmldata.value('(/mmm/mmmHead/PIECE_NUM)[1]', 'int'))
    SET @outid = SCOPE_IDENTITY()
    SET @i = 1
    SET @path = '/mmm/mmmItem[1]'
    WHILE @xmldata.value(@path, 'nvarchar(10)') IS NOT NULL
    BEGIN
        INSERT INTO mmmItem (HeadID, CODE_T, ART_NO, G_NAME, G_MODEL, ORIGIN_COUNTRY, G_QTY, G_UNIT, ART_WEI_NET, ART_WEI_GRO,
            DECL_PRICE, TRADE_TOTAL, TRADE_CURR, DESCRIPTION)
        VALUES (@outid,
            @xmldata.value(@path + '/CODE_T', 'nvarchar(20)'),
            @xmldata.value(@path + '/ART_NO', 'nvarchar(50)'),
            @xmldata.value(@path + '/G_NAME', 'nvarchar(200)'),
            @xmldata.value(@path + '/G_MODEL', 'nvarchar(500)'),
            @xmldata.value(@path + '/ORIGIN_COUNTRY', 'nvarchar(50)'),
            @xmldata.value(@path + '/G_QTY', 'decimal(18,4)'),
            @xmldata.value(@path + '/G_UNIT', 'nvarchar(20)'),
            @xmldata.value(@path + '/ART_WEI_NET', 'decimal(18,4)'),
            @xmldata.value(@path + '/ART_WEI_GRO', 'decimal(18,4)'),
            @xmldata.value(@path + '/DECL_PRICE', 'decimal(18,4)'),
            @xmldata.value(@path + '/TRADE_TOTAL', 'decimal(18,4)'),
            @xmldata.value(@path + '/TRADE_CURR', 'nvarchar(10)'),
            @xmldata.value(@path + '/DESCRIPTION', 'nvarchar(500)'))
        SET @i = @i + 1
        SET @path = '/mmm/mmmItem[' + CAST(@i AS nvarchar(10)) + ']'
    END
    UPDATE mmmContractXml SET ReadUser = @userid, ReadTime = GETDATE(), Contract = @xmldata.value('(/mmm/mmmHead/BILL_NO)[1]', 'nvarchar(50)')
    WHERE ID = @xmlid
END
GO

-- Form_3M: records the stamped contract uploaded for a message (<root><table><ID/><StampFile/><StampGuid/></table></root>)
CREATE PROCEDURE p_mmm_Contract_Stamp
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE mmmContractXml SET StampFile = @xmldata.value('(/root/table/StampFile)[1]', 'nvarchar(200)'),
        StampGuid = @xmldata.value('(/root/table/StampGuid)[1]', 'nvarchar(50)')
    WHERE ID = @xmldata.value('(/root/table/ID)[1]', 'int')
END
GO

-- Form_3M: marks a message sent on by the user (<root><ID/></root>)
CREATE PROCEDURE p_mmm_Contract_Sender
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE mmmContractXml SET SendUser = @userid, SendTime = GETDATE() WHERE ID = @xmldata.value('(/root/ID)[1]', 'int')
END
GO

-- Form_WELMERA_Report: a new job by contract number (<root><合同号/></root>); @outid gives its ID
CREATE PROCEDURE p_WELMERA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO WELMERA (合同号, 接单日) VALUES (@xmldata.value('(/root/合同号)[1]', 'nvarchar(50)'), GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

-- Form_WELMERA_Report: one edited cell (<root><ID/><Field/><Value/></root>); the Value SqldbNull clears it
CREATE PROCEDURE p_WELMERA_Update
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rid int
    DECLARE @field nvarchar(50)
    DECLARE @value nvarchar(200)
    SET @rid = @xmldata.value('(/root/ID)[1]', 'int')
    SET @field = @xmldata.value('(/root/Field)[1]', 'nvarchar(50)')
    SET @value = @xmldata.value('(/root/Value)[1]', 'nvarchar(200)')
    IF @value = N'SqldbNull' SET @value = NULL
    IF @field = N'接单日' UPDATE WELMERA SET 接单日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'报检编号' UPDATE WELMERA SET 报检编号 = @value WHERE ID = @rid
    IF @field = N'通知付税日' UPDATE WELMERA SET 通知付税日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'完税日' UPDATE WELMERA SET 完税日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'海关放行日' UPDATE WELMERA SET 海关放行日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'商检查验日' UPDATE WELMERA SET 商检查验日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'抽样日' UPDATE WELMERA SET 抽样日 = CONVERT(datetime, @value) WHERE ID = @rid
    IF @field = N'是否食品' UPDATE WELMERA SET 是否食品 = @value WHERE ID = @rid
    IF @field = N'出卫生证日' UPDATE WELMERA SET 出卫生证日 = CONVERT(datetime, @value) WHERE ID = @rid
END
GO
