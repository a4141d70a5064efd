-- Yonyou NC codes (013 查验办证 and 004 vouchers, through 024's yonyouNCVoucher): the NC code of each user (the voucher's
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
