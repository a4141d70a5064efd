-- Galaxy catalog "Pisces", the objects of Galaxy.Client.InvHelper (the tax-invoice helper, schema invHelper), read through Galaxy.Client.Smart's
-- Galaxy.Client.Smart.SQL: the issuing companies, their goods code library and their customer code library.

CREATE SCHEMA invHelper
GO

-- 开票公司 (invhelper.v_Company, read by InvoiceUtils.GetCompanyInfo into CompanyInfo)
CREATE TABLE invHelper.Company (
    co_ID int NOT NULL PRIMARY KEY,
    co_Name nvarchar(200) NOT NULL,
    co_ShortName nvarchar(50) NOT NULL DEFAULT (''),
    co_TaxNo nvarchar(50) NOT NULL DEFAULT (''),
    co_Address nvarchar(200) NOT NULL DEFAULT (''),
    co_Tel nvarchar(50) NOT NULL DEFAULT (''),
    co_BankName nvarchar(200) NOT NULL DEFAULT (''),
    co_BankAccount nvarchar(50) NOT NULL DEFAULT (''),
    co_Biller nvarchar(50) NOT NULL DEFAULT (''),
    co_Payee nvarchar(50) NOT NULL DEFAULT (''),
    co_Checker nvarchar(50) NOT NULL DEFAULT (''),
    co_OptionTaxcode int NOT NULL DEFAULT (0),
    co_OptionBuyerinfo int NOT NULL DEFAULT (0),
    co_UseSTDConver int NOT NULL DEFAULT (0)
)
GO

CREATE VIEW invHelper.v_Company AS
SELECT co_ID AS 公司ID, co_Name AS 公司名称, co_ShortName AS 公司简称, co_TaxNo AS 税号, co_Address AS 注册地址, co_Tel AS 注册电话,
    co_BankName AS 开户银行, co_BankAccount AS 银行帐号, co_Biller AS 开票人, co_Payee AS 收款人, co_Checker AS 复核人,
    co_OptionTaxcode AS 税收分类编码来源, co_OptionBuyerinfo AS 购买方信息来源, co_UseSTDConver AS 使用标准模板
FROM invHelper.Company
GO

-- 商品编码库 (frmProduct; mitario matches pd_Code as a prefix of the goods code it reads)
CREATE TABLE invHelper.Products (
    pd_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pd_CompanyID int NOT NULL,
    pd_Code nvarchar(50) NOT NULL DEFAULT (''),
    pd_Name nvarchar(200) NOT NULL,
    pd_TaxCode nvarchar(50) NOT NULL DEFAULT (''),
    pd_Remark nvarchar(500) NOT NULL DEFAULT (''),
    pd_CreatedBy int NULL,
    pd_CreatedDT datetime NULL
)
GO

CREATE VIEW invHelper.v_Products AS
SELECT pd_ID AS 商品ID, pd_CompanyID AS 公司ID, pd_Code AS 商品编码, pd_Name AS 商品名称, pd_TaxCode AS 税收分类编码, pd_Remark AS 备注
FROM invHelper.Products
GO

-- 客户编码库 (frmCustomer; the converters look buyers up by tax number or name)
CREATE TABLE invHelper.Customers (
    cu_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cu_CompanyID int NOT NULL,
    cu_Name nvarchar(200) NOT NULL,
    cu_TaxNo nvarchar(50) NOT NULL DEFAULT (''),
    cu_AddressTel nvarchar(200) NOT NULL DEFAULT (''),
    cu_Bank nvarchar(200) NOT NULL DEFAULT (''),
    cu_Remark nvarchar(500) NOT NULL DEFAULT (''),
    cu_CreatedBy int NULL,
    cu_CreatedDT datetime NULL
)
GO

CREATE VIEW invHelper.v_Customers AS
SELECT cu_ID AS 客户ID, cu_CompanyID AS 公司ID, cu_Name AS 客户名称, cu_TaxNo AS 税号, cu_AddressTel AS 注册地址电话, cu_Bank AS 开户行及帐号,
    cu_Remark AS 备注
FROM invHelper.Customers
GO

-- The main catalog's users (InvoiceUtils reads [dbGalaxy_Main].dbo.t_User_BaseInfo for the user's invoice company). The
-- stand-in keeps one catalog a file and has no cross-catalog names, so the column the query reads sits here, in a schema
-- named after that catalog.
CREATE SCHEMA dbGalaxy_Main
GO

CREATE TABLE dbGalaxy_Main.t_User_BaseInfo (
    UserIntid int NOT NULL PRIMARY KEY,
    invCompanyID int NULL
)
GO
