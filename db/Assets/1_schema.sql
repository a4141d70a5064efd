-- Galaxy catalog "Assets" (key galaxy.server.assets.connectstring): the tables that the server module Galaxy.Server.Assets
-- (its stand-in stubs/Server/Assets) reads and writes for Galaxy.Client.Assets: the employees of the asset
-- desk, the asset categories and states, the assets and their transfer orders. Plain T-SQL; the SQL Server stand-in
-- (stubs/SqlServer) creates the catalog from this folder.

-- companies, departments and employees; an employee is matched to his Galaxy login by GalaxyLoginName. The companies
-- and departments are those of the Environment catalog (dbGalaxy_Main, by their codes); the employees are the desk's
-- own (t_Employee_Badge, with their badges) and every Galaxy user who has none of them, under his user code.
CREATE VIEW t_Company AS
SELECT CompanyCode AS CompID, CompanyName AS CompcName FROM [dbGalaxy_Main].dbo.t_Company_BaseInfo

CREATE VIEW t_Department AS
SELECT d.DeptCode AS DepID, d.DeptName AS DepcName, c.CompanyCode AS CompID
FROM [dbGalaxy_Main].dbo.t_Department_BaseInfo d INNER JOIN [dbGalaxy_Main].dbo.t_Company_BaseInfo c ON d.CompanyID = c.CompanyID

CREATE TABLE t_Employee_Badge (
    Badge nvarchar(20) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    DepID nvarchar(20) NOT NULL,
    CompID nvarchar(20) NOT NULL,
    GalaxyLoginName nvarchar(50) NULL
)

CREATE VIEW t_Employee AS
SELECT Badge, Name, DepID, CompID, GalaxyLoginName FROM t_Employee_Badge
UNION ALL
SELECT u.UserCode, u.UserName, ISNULL(d.DeptCode, ''), c.CompanyCode, u.LoginName
FROM [dbGalaxy_Main].dbo.t_User_BaseInfo u INNER JOIN [dbGalaxy_Main].dbo.t_Company_BaseInfo c ON u.CompanyID = c.CompanyID
LEFT JOIN [dbGalaxy_Main].dbo.t_Department_BaseInfo d ON u.DeptID = d.DeptID
WHERE NOT EXISTS (SELECT 1 FROM t_Employee_Badge e WHERE e.GalaxyLoginName = u.LoginName)

-- the category tree (three levels; a root has no parent) and the states of an asset
CREATE TABLE t_AssetsCategory (
    ac_ID int NOT NULL PRIMARY KEY,
    ac_ParentID int NULL,
    ac_Code nvarchar(20) NOT NULL,
    ac_Category nvarchar(100) NOT NULL
)

CREATE TABLE t_AssetsStatus (
    at_ID int NOT NULL PRIMARY KEY,
    at_Status nvarchar(50) NOT NULL
)

-- an asset, held by an employee (as_UserBadge) of a department; deleted ones are kept, marked
CREATE TABLE t_Assets (
    as_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    as_Barcode nvarchar(50) NULL,
    as_CompanyID nvarchar(20) NOT NULL,
    as_AssetsNo nvarchar(50) NULL,
    as_AssetsNo2 nvarchar(50) NULL,
    as_CategoryID int NOT NULL,
    as_Description nvarchar(200) NOT NULL,
    as_Specification nvarchar(200) NULL,
    as_Unit nvarchar(20) NULL,
    as_Qty float NULL,
    as_PurchaseDT datetime NULL,
    as_PurchaseAmount float NULL,
    as_UserBadge nvarchar(20) NULL,
    as_DepartmentID nvarchar(20) NULL,
    as_UserConfirmDT datetime NULL,
    as_IsPublic bit NOT NULL DEFAULT (0),
    as_Location nvarchar(100) NULL,
    as_Remark nvarchar(500) NULL,
    as_FinRetirementDT datetime NULL,
    as_StatusID int NOT NULL,
    as_OpeBadge nvarchar(20) NULL,
    as_IsDeleted bit NOT NULL DEFAULT (0)
)

-- a transfer order of an asset from its holder to another employee, waiting for its next auditor until passed or rejected
CREATE TABLE t_AssetsDispatch (
    ad_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ad_ASID int NOT NULL,
    ad_FromBadge nvarchar(20) NULL,
    ad_ToBadge nvarchar(20) NOT NULL,
    ad_Comment nvarchar(500) NULL,
    ad_DispatchDT datetime NOT NULL DEFAULT (GETDATE()),
    ad_Status nvarchar(20) NOT NULL,
    ad_NextAuditBadge nvarchar(20) NULL,
    ad_OpeBadge nvarchar(20) NULL,
    ad_AuditBadge nvarchar(20) NULL,
    ad_AuditComment nvarchar(500) NULL,
    ad_AuditDT datetime NULL
)
