-- Yonyou NC codes: the functions and the procedure that Galaxy.Client.SoldaNix's and Galaxy.Client.Aries's NCVoucher read them through ("" when none is set)
CREATE FUNCTION dbo.NC_UserCode (@userid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN ISNULL((SELECT nc_Code FROM NC_User WHERE nc_UserID = @userid), '')
END
GO

CREATE FUNCTION dbo.NC_CompanyCode (@companyid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN ISNULL((SELECT nc_Code FROM NC_Company WHERE nc_CompanyID = @companyid), '')
END
GO

CREATE PROCEDURE NC_GetCustomerCode
    @CustomerName nvarchar(100)
AS
BEGIN
    SELECT nc_Code FROM NC_Customer WHERE nc_CustomerName = @CustomerName
END
GO

-- a customer's NC code (frmCustomerNCCodeEdit, <root><NCCode/><允许重复/></root>, @id the customer): an empty code removes it;
-- a code another customer has is refused unless 允许重复 is 1
CREATE PROCEDURE p_CustomerNCCode_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @Name nvarchar(100)
    DECLARE @Code nvarchar(20)
    SET @Name = (SELECT cm_FullName FROM Customer WHERE cm_CustomerID = @id)
    SET @Code = LTRIM(RTRIM(ISNULL(@xmldata.value('(/root/NCCode)[1]', 'nvarchar(20)'), '')))
    IF @Name IS NULL
    BEGIN
        RAISERROR (N'客户不存在!', 16, 1)
        RETURN
    END
    IF @Code <> '' AND ISNULL(@xmldata.value('(/root/允许重复)[1]', 'int'), 0) = 0
        AND EXISTS (SELECT 1 FROM NC_Customer WHERE nc_Code = @Code AND nc_CustomerName <> @Name)
    BEGIN
        RAISERROR (N'NC代码已被其他客户使用!', 16, 1)
        RETURN
    END
    DELETE FROM NC_Customer WHERE nc_CustomerName = @Name
    IF @Code <> ''
        INSERT INTO NC_Customer (nc_CustomerName, nc_Code) VALUES (@Name, @Code)
END
GO

-- the subjects of Galaxy.Client.Aries's NC receipt voucher (NCVoucher.IncomeToVoucherEntry): the receipt's bank account's subject (its
-- 财务科目, bank deposits 1002 when it has none, cash 1001 for a receipt of no bank), receivables 1122, money collected for
-- others 2241, advance receipts 2203 (no department kept for them); and the customer's short name for the entries' text
CREATE FUNCTION dbo.NC_现金银行科目 (@incomeid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN (SELECT CASE WHEN n.in_BankAccountID IS NULL THEN N'1001' ELSE ISNULL(NULLIF(ba.ba_FinAccountCode, N''), N'1002') END
            FROM Income n LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = n.in_BankAccountID WHERE n.in_IncomeID = @incomeid)
END
GO

CREATE FUNCTION dbo.NC_应收科目 (@invoiceid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N'1122'
END
GO

CREATE FUNCTION dbo.NC_暂收科目 (@incomeid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N'2241'
END
GO

CREATE FUNCTION dbo.NC_预收科目 (@incomeid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N'2203'
END
GO

CREATE FUNCTION dbo.NC_预收科目_部门核算 (@companyid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N''
END
GO

CREATE FUNCTION dbo.f_GetCustomerShortName (@customerid int)
RETURNS nvarchar(100)
AS
BEGIN
    RETURN (SELECT ISNULL(NULLIF(cm_ShortName, N''), cm_FullName) FROM Customer WHERE cm_CustomerID = @customerid)
END
GO
