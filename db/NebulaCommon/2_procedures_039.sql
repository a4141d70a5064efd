-- Galaxy catalog "NebulaCommon", Galaxy.Client.NebulaCommon: the functions of the inventory picker's 有证书需解冻库存 (wms.frmSelectInventory) and
-- the save procedures of the 付汇申请单 editor.

-- '1' when the product's HS code carries a control mark of the kind: 1 a customs licence (any mark but the CIQ marks A
-- and B), 2 a CIQ inspection (A in, B out); else ''
CREATE FUNCTION dbo.f_GetControlMA (@productid bigint, @n int)
RETURNS nvarchar(1)
AS
BEGIN
    DECLARE @ma nvarchar(20)
    SET @ma = ISNULL((SELECT x.CONTROL_MA FROM wms.Product p INNER JOIN hst.COMPLEX x ON p.pd_HSCode = x.CODE_TS
                      WHERE p.pd_ProductID = @productid), N'')
    IF @n = 2 AND (CHARINDEX(N'A', @ma) > 0 OR CHARINDEX(N'B', @ma) > 0) RETURN N'1'
    IF @n = 1 AND LEN(REPLACE(REPLACE(@ma, N'A', N''), N'B', N'')) > 0 RETURN N'1'
    RETURN N''
END
GO

-- the numbers (comma-separated) of the unexpired certificates on file for the product that cover the control of kind
-- @n (cnt.FormsCategory.fc_ControlType); a customs one (1) only for the goods' origin, or for any origin when it names
-- none; '' when there is none
CREATE FUNCTION dbo.f_GetForm (@productid bigint, @n int, @origincode nvarchar(3))
RETURNS nvarchar(1000)
AS
BEGIN
    DECLARE @forms nvarchar(1000)
    DECLARE @id bigint
    SET @forms = N''
    SET @id = 0
    WHILE EXISTS (SELECT 1 FROM cnt.v_Forms WHERE 产品ID = @productid AND 监管类别 = @n AND 证书ID > @id
                  AND (有效期 IS NULL OR 有效期 >= CONVERT(char(10), GETDATE(), 120))
                  AND (@n <> 1 OR ISNULL(原产地代码, N'') = N'' OR 原产地代码 = @origincode))
    BEGIN
        SET @id = (SELECT MIN(证书ID) FROM cnt.v_Forms WHERE 产品ID = @productid AND 监管类别 = @n AND 证书ID > @id
                   AND (有效期 IS NULL OR 有效期 >= CONVERT(char(10), GETDATE(), 120))
                   AND (@n <> 1 OR ISNULL(原产地代码, N'') = N'' OR 原产地代码 = @origincode))
        SET @forms = @forms + CASE WHEN @forms = N'' THEN N'' ELSE N',' END + (SELECT 证书编号 FROM cnt.v_Forms WHERE 证书ID = @id)
    END
    RETURN @forms
END
GO

-- 付汇申请单 保存 (ForeignBill.frmPayToForeignBillEdit): <root> with 客户ID, 代理公司ID, 付汇申请类型ID, 货币, 金额, 预计进口日期,
-- 核销日期, 备注 (an empty field is absent and stored as NULL); a new application's ID goes back in @id
CREATE PROCEDURE cus.p_PayToForeignBill_Insert
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(pb_PayToForeignBillID), 0) + 1 FROM cus.PayToForeignBill)
    INSERT INTO cus.PayToForeignBill (pb_PayToForeignBillID, pb_CustomerID, pb_AgentID, pb_TypeID, pb_Currency, pb_Amount,
        pb_ExpectedImportDT, pb_WriteOffDT, pb_Remark, pb_CreatedBy, pb_CreateDT, pb_UpdatedBy, pb_UpdatedDT)
    VALUES (@id, @xmldata.value('(/root/客户ID)[1]', 'int'), @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        @xmldata.value('(/root/付汇申请类型ID)[1]', 'int'), @xmldata.value('(/root/货币)[1]', 'nvarchar(3)'),
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/预计进口日期)[1]', 'datetime'),
        @xmldata.value('(/root/核销日期)[1]', 'datetime'), @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO

CREATE PROCEDURE cus.p_PayToForeignBill_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM cus.PayToForeignBill WHERE pb_PayToForeignBillID = @id)
    BEGIN
        RAISERROR(N'付汇申请单记录不存在!', 16, 1)
        RETURN
    END
    UPDATE cus.PayToForeignBill SET
        pb_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int'),
        pb_AgentID = @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        pb_TypeID = @xmldata.value('(/root/付汇申请类型ID)[1]', 'int'),
        pb_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(3)'),
        pb_Amount = @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        pb_ExpectedImportDT = @xmldata.value('(/root/预计进口日期)[1]', 'datetime'),
        pb_WriteOffDT = @xmldata.value('(/root/核销日期)[1]', 'datetime'),
        pb_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        pb_UpdatedBy = @userid, pb_UpdatedDT = GETDATE()
    WHERE pb_PayToForeignBillID = @id
END
GO
