-- Yonyou NC codes: the functions and the procedure that 013's and 004's NCVoucher read them through ("" when none is set)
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
