-- Galaxy catalog "Pisces", the objects of Galaxy.Client.TELLERA (express-mail desk, schema tellera) that its screens read through
-- Galaxy.Client.Smart's Galaxy.Client.Smart.SQL: the delivery-receipt (签收单) list of TELLERASign.frmSignBill and the province list
-- behind the province pickers and ProvinceHelper.

CREATE SCHEMA tellera
GO

-- 签收单: one batch of waybills handed over and signed for (frmSignBill lists them, newest first)
CREATE TABLE tellera.SignBill (
    sb_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sb_CompanyID int NOT NULL,
    sb_Category nvarchar(20) NOT NULL DEFAULT (N'tellera'),
    sb_Count int NOT NULL DEFAULT (0),
    sb_StdCost decimal(18, 2) NOT NULL DEFAULT (0),
    sb_CreatedBy nvarchar(50) NOT NULL,
    sb_CreatedDT datetime NOT NULL,
    sb_SignUser nvarchar(50) NULL,
    sb_SignDT datetime NULL
)
GO

-- 所属公司ID is the column of the list's company condition (App.BuildCompanyCondition, category TELLERA)
CREATE VIEW tellera.v_SignBill AS
SELECT sb_ID AS 签收单ID, sb_CreatedBy AS 创建人, sb_CreatedDT AS 创建时间, sb_CreatedDT AS 创建日期,
    sb_CompanyID AS 所属公司ID, cp_ShortName AS 所属公司简称, sb_SignUser AS 签收人, sb_SignDT AS 签收时间, sb_SignDT AS 签收日期,
    sb_Count AS 数量, sb_StdCost AS 标准成本, sb_Category AS 快递类型
FROM tellera.SignBill LEFT JOIN Company ON cp_CompanyID = sb_CompanyID
GO

-- 省份直辖市 (pid, pname, pregionid: the region flag a province's waybills go to)
CREATE TABLE tellera.addressprov (
    pid int NOT NULL PRIMARY KEY,
    pname nvarchar(50) NOT NULL,
    pregionid nvarchar(10) NOT NULL DEFAULT ('')
)
GO
