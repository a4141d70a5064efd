-- Galaxy catalog "Pisces": the users, companies and departments are those of the one store, the Environment catalog that
-- Galaxy.Client.UserManagement maintains, in the columns the Pisces code reads (us_UserID and us_GalaxyUserID are the UserIntId, cp_CompanyID the
-- CompanyIntID, dp_DepartmentID the DeptIntID). The parts' scripts before this one keep copies as tables; they are
-- replaced here. userCompany stays this catalog's own table: Galaxy.Client.Connection's frmUserCompany writes it (by those ids). In this
-- catalog the name dbGalaxy_Main is Galaxy.Client.InvHelper's schema, so the Environment catalog is named by the name it is served under.
DROP TABLE IF EXISTS Users
DROP TABLE IF EXISTS Company
DROP TABLE IF EXISTS Department

CREATE VIEW Users AS
SELECT u.UserIntId AS us_UserID, u.UserName AS us_FullName, d.DeptIntID AS us_DepartmentID, u.UserIntId AS us_GalaxyUserID
FROM [Environment].dbo.t_User_BaseInfo u LEFT JOIN [Environment].dbo.t_Department_BaseInfo d ON u.DeptID = d.DeptID

CREATE VIEW Company AS
SELECT CompanyIntID AS cp_CompanyID, CompanyName AS cp_Company, CompanyShortName AS cp_ShortName, IsDeleted AS cp_isDelete
FROM [Environment].dbo.t_Company_BaseInfo

CREATE VIEW Department AS
SELECT d.DeptIntID AS dp_DepartmentID, d.DeptName AS dp_Department, c.CompanyIntID AS dp_CompanyID, 0 AS dp_isDelete
FROM [Environment].dbo.t_Department_BaseInfo d INNER JOIN [Environment].dbo.t_Company_BaseInfo c ON d.CompanyID = c.CompanyID

-- 下级用户 (App.BuildUserCondition): a user and the users who report to him (ReportTo, Galaxy.Client.UserManagement's 设置下属)
CREATE VIEW UserLevel AS
SELECT UserIntId AS ul_UserID, UserIntId AS ul_SubUserID FROM [Environment].dbo.t_User_BaseInfo
UNION ALL
SELECT r.UserIntId, u.UserIntId
FROM [Environment].dbo.t_User_BaseInfo u INNER JOIN [Environment].dbo.t_User_BaseInfo r ON u.ReportTo = r.UserID

-- a department and the departments under it (the Environment catalog's departments have none)
CREATE VIEW DepartmentLevel AS
SELECT DeptIntID AS dp_DepartmentID, DeptIntID AS dp_SubDeptID FROM [Environment].dbo.t_Department_BaseInfo
