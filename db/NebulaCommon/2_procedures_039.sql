-- Galaxy catalog "NebulaCommon", part 039: the functions of the inventory picker's 有证书需解冻库存 (wms.frmSelectInventory).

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
