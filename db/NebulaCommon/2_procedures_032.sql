-- Galaxy catalog "NebulaCommon", Galaxy.Client.Crab.FTZWMS (Galaxy.Client.Crab.HSDecForm.frmHSDecForm*Edit): a declaration's head
-- row and its lines, read by the declaration editors that Galaxy.Client.NebulaCommon's Forms opens by name.
CREATE PROCEDURE cus.p_HSDecForm_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM cus.HSDecForm WHERE hf_HSDecFormID = @id
END
GO

CREATE PROCEDURE cus.p_HSDecFormDetail_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM cus.v_HSDecFormDetail WHERE 海关报关单ID = @id
END
GO

-- 保存 of the declaration editors: the head row's columns (<root><hf_...>, an empty one absent) and a <line> per line
-- (序号, 海关编号T, 海关编号S, 商品名称, 规格型号, 申报数量, 申报单位代码, 第一单位数量, 第一单位代码, 单价, 总价, 币制代码,
-- 原产最终目的国地区代码, 征免方式代码); the lines sent replace the declaration's lines. A new declaration's ID goes back in @id.
CREATE PROCEDURE cus.p_HSDecForm_Insert
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    IF @xmldata.value('(/root/hf_CustomerID)[1]', 'int') IS NULL
    BEGIN
        RAISERROR(N'请填写报关单的客户(hf_CustomerID)!', 16, 1)
        RETURN
    END
    SET @id = (SELECT ISNULL(MAX(hf_HSDecFormID), 0) + 1 FROM cus.HSDecForm)
    INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_CustomerID, hf_IEFlagID) VALUES (@id, @xmldata.value('(/root/hf_CustomerID)[1]', 'int'),
        @xmldata.value('(/root/hf_IEFlagID)[1]', 'int'))
    EXEC cus.p_HSDecForm_Update @id = @id, @xmldata = @xmldata, @userid = @userid
END
GO

CREATE PROCEDURE cus.p_HSDecForm_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @line bigint
    IF NOT EXISTS (SELECT 1 FROM cus.HSDecForm WHERE hf_HSDecFormID = @id)
    BEGIN
        RAISERROR(N'报关单记录不存在!', 16, 1)
        RETURN
    END
    UPDATE cus.HSDecForm SET
        hf_CustomerID = ISNULL(@xmldata.value('(/root/hf_CustomerID)[1]', 'int'), hf_CustomerID),
        hf_HSIQFormID = @xmldata.value('(/root/hf_HSIQFormID)[1]', 'bigint'),
        hf_HSNo = @xmldata.value('(/root/hf_HSNo)[1]', 'nvarchar(20)'),
        hf_Port = @xmldata.value('(/root/hf_Port)[1]', 'nvarchar(50)'),
        hf_IEDate = @xmldata.value('(/root/hf_IEDate)[1]', 'datetime'),
        hf_DeclareDate = @xmldata.value('(/root/hf_DeclareDate)[1]', 'datetime'),
        hf_ReleaseDT = @xmldata.value('(/root/hf_ReleaseDT)[1]', 'datetime'),
        hf_PayToForeignDeadline = @xmldata.value('(/root/hf_PayToForeignDeadline)[1]', 'datetime'),
        hf_BLNo = @xmldata.value('(/root/hf_BLNo)[1]', 'nvarchar(50)'),
        hf_TrafModeCode = @xmldata.value('(/root/hf_TrafModeCode)[1]', 'nvarchar(10)'),
        hf_OwnerCode = @xmldata.value('(/root/hf_OwnerCode)[1]', 'nvarchar(20)'),
        hf_OwnerName = @xmldata.value('(/root/hf_OwnerName)[1]', 'nvarchar(200)'),
        hf_TradeCode = @xmldata.value('(/root/hf_TradeCode)[1]', 'nvarchar(20)'),
        hf_TradeName = @xmldata.value('(/root/hf_TradeName)[1]', 'nvarchar(200)'),
        hf_AgentCode = @xmldata.value('(/root/hf_AgentCode)[1]', 'nvarchar(20)'),
        hf_AgentName = @xmldata.value('(/root/hf_AgentName)[1]', 'nvarchar(200)'),
        hf_DistrictCode = @xmldata.value('(/root/hf_DistrictCode)[1]', 'nvarchar(10)'),
        hf_TradeCountry = @xmldata.value('(/root/hf_TradeCountry)[1]', 'nvarchar(10)'),
        hf_TradeModeCode = @xmldata.value('(/root/hf_TradeModeCode)[1]', 'nvarchar(10)'),
        hf_TransModeCode = @xmldata.value('(/root/hf_TransModeCode)[1]', 'nvarchar(10)'),
        hf_WrapTypeCode = @xmldata.value('(/root/hf_WrapTypeCode)[1]', 'nvarchar(10)'),
        hf_PackNo = @xmldata.value('(/root/hf_PackNo)[1]', 'int'),
        hf_NetWt = @xmldata.value('(/root/hf_NetWt)[1]', 'decimal(18,4)'),
        hf_GrossWt = @xmldata.value('(/root/hf_GrossWt)[1]', 'decimal(18,4)'),
        hf_Currency = @xmldata.value('(/root/hf_Currency)[1]', 'nvarchar(3)'),
        hf_Amount = @xmldata.value('(/root/hf_Amount)[1]', 'float'),
        hf_Remark = @xmldata.value('(/root/hf_Remark)[1]', 'nvarchar(500)')
    WHERE hf_HSDecFormID = @id
    DELETE FROM cus.HSDecFormDetail WHERE hd_HSDecFormID = @id
    SET @line = (SELECT ISNULL(MAX(hd_ID), 0) FROM cus.HSDecFormDetail)
    INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit,
        hd_Qty1, hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
    SELECT @line + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'), T.c.value('海关编号T[1]', 'nvarchar(8)'),
        T.c.value('海关编号S[1]', 'nvarchar(4)'), T.c.value('商品名称[1]', 'nvarchar(200)'), T.c.value('规格型号[1]', 'nvarchar(200)'),
        T.c.value('申报数量[1]', 'decimal(18,4)'), T.c.value('申报单位代码[1]', 'nvarchar(3)'), T.c.value('第一单位数量[1]', 'decimal(18,4)'),
        T.c.value('第一单位代码[1]', 'nvarchar(3)'), T.c.value('单价[1]', 'decimal(18,4)'), T.c.value('总价[1]', 'decimal(18,2)'),
        T.c.value('币制代码[1]', 'nvarchar(3)'), T.c.value('原产最终目的国地区代码[1]', 'nvarchar(3)'), T.c.value('征免方式代码[1]', 'nvarchar(3)')
    FROM @xmldata.nodes('/root/line') AS T(c)
END
GO
