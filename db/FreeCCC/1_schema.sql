-- Galaxy catalog "FreeCCC" (key galaxy.server.freeccc.connectstring): the CCC-exempt research/testing imports of Galaxy.Client.FreeCCC
-- (Galaxy.Client.FreeCCC), read and written through DBFreeCCC. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer)
-- creates the catalog from this folder.

-- organisations (机构) and their category
CREATE TABLE Organization (
    og_OrgID int NOT NULL PRIMARY KEY,
    og_Name nvarchar(100) NOT NULL,
    og_CategoryID int NOT NULL,
    og_Category nvarchar(50) NOT NULL
)

-- the CCC users, each tied to a Galaxy user (UserIntId of the Environment catalog), with location and superior
CREATE TABLE Users (
    us_UserID int NOT NULL PRIMARY KEY,
    us_GalaxyUserIntId int NOT NULL,
    us_Name nvarchar(50) NOT NULL,
    us_Location nvarchar(100) NULL,
    us_OrgID int NOT NULL,
    us_ReportToUserID int NULL
)

-- User.GetCCCUserInfo: select * from v_Users where GalaxyUserIntId=...
CREATE VIEW v_Users AS
SELECT u.us_GalaxyUserIntId AS GalaxyUserIntId, u.us_UserID AS 用户ID, u.us_Name AS 姓名, u.us_Location AS 位置,
       u.us_OrgID AS 机构ID, o.og_CategoryID AS 机构类型ID, o.og_Category AS 机构类型, o.og_Name AS 机构名称,
       u.us_ReportToUserID AS 上级领导ID, r.us_Name AS 上级领导
FROM Users u INNER JOIN Organization o ON u.us_OrgID = o.og_OrgID
LEFT JOIN Users r ON u.us_ReportToUserID = r.us_UserID

-- 免办记录: one imported item registered for research/testing (ResearchTesting.frmRegisterImport), who registered it and when
CREATE TABLE RecordForResearchTesting (
    rt_RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rt_SupervisionOrgID int NOT NULL,
    rt_AgentCompanyID int NOT NULL,
    rt_ContractNo nvarchar(50) NULL,
    rt_CustomsNo nvarchar(50) NULL,
    rt_InspectionNo nvarchar(50) NULL,
    rt_BLNo nvarchar(50) NULL,
    rt_ShipmentDT datetime NULL,
    rt_ImportDT datetime NULL,
    rt_ImportRemark nvarchar(500) NULL,
    rt_ValidDT datetime NULL,
    rt_ExtendDT datetime NULL,
    rt_ExtendRemark nvarchar(500) NULL,
    rt_HSCode nvarchar(20) NULL,
    rt_ChineseName nvarchar(200) NULL,
    rt_Spec nvarchar(200) NULL,
    rt_PartNumber nvarchar(100) NULL,
    rt_SerialNo nvarchar(100) NULL,
    rt_BatchNo nvarchar(100) NULL,
    rt_Currency nvarchar(10) NULL,
    rt_Amount decimal(18,2) NULL,
    rt_OriginCountry nvarchar(50) NULL,
    rt_CreatedBy int NULL,
    rt_CreatedDT datetime NOT NULL
)
