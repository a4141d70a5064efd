-- Yonyou NC codes (Galaxy.Client.SoldaNix 查验办证 and Galaxy.Client.Aries vouchers, through Galaxy.Client.Smart's yonyouNCVoucher): the NC code of each user (the voucher's
-- preparer), of each company (the voucher's company and the NC receiver) and of each customer (the 客商辅助核算 value)
CREATE TABLE NC_User (
    nc_UserID int NOT NULL PRIMARY KEY,
    nc_Code nvarchar(20) NOT NULL
)

CREATE TABLE NC_Company (
    nc_CompanyID int NOT NULL PRIMARY KEY,
    nc_Code nvarchar(20) NOT NULL
)

CREATE TABLE NC_Customer (
    nc_CustomerName nvarchar(100) NOT NULL PRIMARY KEY,
    nc_Code nvarchar(20) NOT NULL
)

-- and of each department (Galaxy.Client.Aries's vouchers: the 部门档案 value of an invoice's lines, the department of who applied for it)
CREATE TABLE NC_Department (
    nc_DepartmentID int NOT NULL PRIMARY KEY,
    nc_Code nvarchar(20) NOT NULL
)

-- 维护NC代码 (Galaxy.Client.Aries's Base.frmCustomerNCCode and frmCustomerNCCodeEdit): each customer with its NC code; the older Ufida
-- codes of the markets are not kept here
CREATE VIEW v_CustomerNCCode AS
SELECT c.cm_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Code AS 客户编码, c.cm_Pinyin AS 客户助记码, nc.nc_Code AS NC代码,
       CAST(NULL AS nvarchar(20)) AS UF代码1市场, CAST(NULL AS nvarchar(20)) AS UF代码2市场, CAST(NULL AS nvarchar(20)) AS UF代码3市场,
       CAST(NULL AS nvarchar(20)) AS UF代码外物流, CAST(NULL AS nvarchar(20)) AS UF代码商务咨询
FROM Customer c LEFT JOIN NC_Customer nc ON nc.nc_CustomerName = c.cm_FullName
