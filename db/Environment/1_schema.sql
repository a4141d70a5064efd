-- Galaxy catalog "Environment": the tables and views that Galaxy.Server.Environment reads and writes.
-- Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from this folder.

CREATE TABLE t_Company_BaseInfo (
    CompanyID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    CompanyIntID int IDENTITY(1,1) NOT NULL,
    CompanyCode nvarchar(50) NOT NULL,
    CompanyName nvarchar(100) NOT NULL,
    CompanyShortName nvarchar(50) NOT NULL DEFAULT (''),
    CompanyAddress nvarchar(200) NOT NULL DEFAULT (''),
    ContactPhone nvarchar(50) NOT NULL DEFAULT (''),
    PostCode nvarchar(20) NOT NULL DEFAULT (''),
    IsShowInOther bit NOT NULL DEFAULT (1),
    IsDeleted bit NOT NULL DEFAULT (0)
)

CREATE TABLE t_Department_BaseInfo (
    DeptID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    DeptIntID int IDENTITY(1,1) NOT NULL,
    DeptCode nvarchar(50) NOT NULL,
    DeptName nvarchar(100) NOT NULL,
    CompanyID uniqueidentifier NOT NULL
)

CREATE VIEW v_Department_Info AS
SELECT d.DeptID, d.DeptIntID, d.DeptCode, d.DeptName, d.CompanyID, c.CompanyCode, c.CompanyName
FROM t_Department_BaseInfo d INNER JOIN t_Company_BaseInfo c ON d.CompanyID = c.CompanyID

-- UserType: 100 administrator, 200 user. The text columns the client requires are never NULL.
CREATE TABLE t_User_BaseInfo (
    UserID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    UserIntId int IDENTITY(1,1) NOT NULL,
    UserCode nvarchar(50) NOT NULL,
    LoginName nvarchar(50) NOT NULL,
    UserName nvarchar(50) NOT NULL,
    UserNickName nvarchar(50) NOT NULL DEFAULT (''),
    UserMobilePhone nvarchar(50) NOT NULL DEFAULT (''),
    UserPhone nvarchar(50) NOT NULL DEFAULT (''),
    UserEMail nvarchar(100) NOT NULL DEFAULT (''),
    UserAddress nvarchar(200) NOT NULL DEFAULT (''),
    Password varchar(50) NOT NULL DEFAULT (''),
    UserType int NOT NULL DEFAULT (200),
    CompanyID uniqueidentifier NOT NULL,
    DeptID uniqueidentifier NULL,
    IsLock bit NOT NULL DEFAULT (0),
    IsDelete bit NOT NULL DEFAULT (0),
    ReportTo uniqueidentifier NULL
)

CREATE TABLE t_Connection_List (
    RequestKey uniqueidentifier NOT NULL PRIMARY KEY,
    UserID uniqueidentifier NOT NULL,
    MachineCode varchar(500) NULL,
    BeginTime datetime NOT NULL DEFAULT (GETDATE()),
    EndTime datetime NULL,
    HostName nvarchar(100) NULL,
    LocalIP varchar(50) NULL,
    InternetIP varchar(50) NULL
)

CREATE TABLE t_Connection_Timeout (
    RequestKey uniqueidentifier NOT NULL,
    UserID uniqueidentifier NOT NULL,
    MachineCode varchar(500) NULL,
    BeginTime datetime NULL,
    HostName nvarchar(100) NULL,
    LocalIP varchar(50) NULL,
    InternetIP varchar(50) NULL,
    EndTime datetime NULL
)

CREATE TABLE t_Log_Operation (
    LogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID uniqueidentifier NOT NULL,
    ModuleName varchar(100) NOT NULL,
    InternetIP varchar(50) NULL,
    HostName nvarchar(100) NULL,
    OperationDescription nvarchar(500) NOT NULL,
    OperationContent ntext NULL,
    KeyWord nvarchar(200) NULL,
    inputtime datetime NOT NULL DEFAULT (GETDATE())
)

CREATE TABLE t_Permission_BaseInfo (
    PermissionID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    PermissionCode nvarchar(100) NOT NULL,
    PermissionName nvarchar(100) NOT NULL,
    PermissionCaption nvarchar(100) NOT NULL,
    Description nvarchar(500) NULL,
    Opened bit NOT NULL DEFAULT (0),
    Enabled bit NOT NULL DEFAULT (1)
)

CREATE TABLE t_Role_BaseInfo (
    RoleID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    RoleCaption nvarchar(100) NOT NULL,
    Description nvarchar(500) NULL
)

CREATE TABLE t_Relation_UserRole (
    UserID uniqueidentifier NOT NULL,
    RoleID uniqueidentifier NOT NULL,
    StartDate datetime NOT NULL,
    EndDate datetime NOT NULL,
    ConsignerID uniqueidentifier NULL
)

CREATE TABLE t_Relation_RolePermission (
    RolePermissionID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    RoleID uniqueidentifier NOT NULL,
    PermissionID uniqueidentifier NOT NULL
)

CREATE VIEW v_User_Permission AS
SELECT ur.UserID, p.PermissionCode, p.PermissionName, p.PermissionCaption, p.Description, p.Enabled, p.Opened, ur.StartDate, ur.EndDate
FROM t_Relation_UserRole ur
INNER JOIN t_Relation_RolePermission rp ON ur.RoleID = rp.RoleID
INNER JOIN t_Permission_BaseInfo p ON rp.PermissionID = p.PermissionID

-- state 0 is the current row
CREATE TABLE t_User_Setting (
    UserID uniqueidentifier NOT NULL,
    SettingInfo ntext NULL,
    state int NOT NULL DEFAULT (0),
    inputtime datetime NOT NULL DEFAULT (GETDATE())
)

CREATE TABLE t_User_Favorite (
    UserID uniqueidentifier NOT NULL,
    FavoriteMenu ntext NULL,
    state int NOT NULL DEFAULT (0),
    inputtime datetime NOT NULL DEFAULT (GETDATE())
)

CREATE TABLE t_System_Favorite (
    MenuItem nvarchar(500) NOT NULL,
    ItemIndex int NOT NULL DEFAULT (0),
    state int NOT NULL DEFAULT (0)
)

CREATE TABLE t_Update_List (
    ItemName nvarchar(200) NOT NULL,
    ModuleName nvarchar(100) NOT NULL,
    ItemCaption nvarchar(200) NULL,
    ItemVersion varchar(50) NOT NULL,
    ItemSavePath nvarchar(500) NOT NULL,
    ItemDownloadUrl nvarchar(500) NOT NULL,
    MustUpdate bit NOT NULL DEFAULT (0),
    Zipped bit NOT NULL DEFAULT (0)
)

CREATE TABLE t_Condition_Main (
    ConditionID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    Caption nvarchar(100) NULL,
    Description nvarchar(500) NULL,
    ConditionType nvarchar(100) NULL,
    FormNameSpace nvarchar(200) NOT NULL,
    ConditionIndex int NOT NULL DEFAULT (0)
)

CREATE TABLE t_Condition_Column (
    ColumnID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    ConditionID uniqueidentifier NOT NULL,
    ColumnCaption nvarchar(100) NULL,
    ColumnName nvarchar(100) NULL,
    ControlType nvarchar(50) NULL,
    SqlDbType nvarchar(50) NULL,
    ControlWidth int NULL,
    IsRange bit NOT NULL DEFAULT (0),
    IsBlur bit NOT NULL DEFAULT (0),
    ColumnIndex int NOT NULL DEFAULT (0),
    DefaultValue nvarchar(200) NULL,
    Description nvarchar(500) NULL
)

CREATE TABLE t_Condition_ColumnValueList (
    ColumnID uniqueidentifier NOT NULL,
    ColumnItem nvarchar(200) NULL,
    ColumnValue nvarchar(200) NULL,
    inputtime datetime NOT NULL DEFAULT (GETDATE())
)

CREATE TABLE t_User_DefaultCondition (
    UserID uniqueidentifier NOT NULL,
    ConditionID uniqueidentifier NOT NULL,
    ConditionString nvarchar(max) NULL
)

CREATE TABLE t_User_Reminder (
    ReminderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID uniqueidentifier NOT NULL,
    ReminderTitle nvarchar(200) NOT NULL,
    ReminderContent nvarchar(2000) NULL,
    ReminderTime datetime NOT NULL DEFAULT (GETDATE()),
    IsRead bit NOT NULL DEFAULT (0)
)

-- Machine activation: a user's machine is allowed once an administrator allows it (usp_CheckMachineCode records it).
CREATE TABLE t_Register_MachineCode (
    UserID uniqueidentifier NOT NULL,
    MachineCode varchar(500) NOT NULL,
    IsAllowed bit NOT NULL DEFAULT (0),
    HostName nvarchar(100) NULL,
    LocalIP varchar(50) NULL,
    InternetIP varchar(50) NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    inputtime datetime NOT NULL DEFAULT (GETDATE())
)

-- Register codes: a valid code binds itself to the first machine that presents it (usp_CheckRegisterCode).
CREATE TABLE t_Register_Code (
    RegisterCode uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (NEWID()),
    MachineCode varchar(500) NULL,
    IsOpen bit NOT NULL DEFAULT (0),
    IsInvalid bit NOT NULL DEFAULT (0),
    StartDate datetime NULL,
    EndDate datetime NULL,
    CompanyID uniqueidentifier NULL
)

-- The administration screens (Galaxy.Client.UserManagement, through the Galaxy.Server.UserManagement stand-in).
-- ReportTo shows the superior's name; the grids' column names are kept as the client spells them (UserIntID, UserEmail, imputtime).
CREATE VIEW v_UserInfo AS
SELECT u.UserID, u.UserIntId AS UserIntID, u.UserCode, u.LoginName, u.UserName, u.UserNickName, u.UserMobilePhone, u.UserPhone,
       u.UserEMail AS UserEmail, u.UserAddress, u.UserType, u.IsLock, u.IsDelete, c.CompanyName, d.DeptName,
       r.UserName AS ReportTo
FROM t_User_BaseInfo u
INNER JOIN t_Company_BaseInfo c ON u.CompanyID = c.CompanyID
LEFT JOIN t_Department_BaseInfo d ON u.DeptID = d.DeptID
LEFT JOIN t_User_BaseInfo r ON u.ReportTo = r.UserID

CREATE VIEW v_Role_User AS
SELECT ur.RoleID, ur.UserID, u.UserCode, u.IsLock, u.UserName, u.UserNickName, ur.StartDate, ur.EndDate, ur.ConsignerID, c.UserName AS Consigner
FROM t_Relation_UserRole ur
INNER JOIN t_User_BaseInfo u ON ur.UserID = u.UserID
LEFT JOIN t_User_BaseInfo c ON ur.ConsignerID = c.UserID

CREATE VIEW v_Role_Permission AS
SELECT rp.RolePermissionID, rp.RoleID, p.PermissionID, p.PermissionCode, p.PermissionName, p.PermissionCaption, p.Description, p.Enabled, p.Opened
FROM t_Relation_RolePermission rp
INNER JOIN t_Permission_BaseInfo p ON rp.PermissionID = p.PermissionID

CREATE VIEW v_RegisterCode_Info AS
SELECT r.RegisterCode, r.MachineCode, r.IsOpen, r.IsInvalid, r.StartDate, r.EndDate, c.CompanyCode, c.CompanyName
FROM t_Register_Code r
LEFT JOIN t_Company_BaseInfo c ON r.CompanyID = c.CompanyID

CREATE VIEW v_MachineCode_List AS
SELECT m.UserID, u.UserCode, u.UserName, m.MachineCode, m.IsAllowed, m.HostName, m.LocalIP, m.InternetIP, m.StartDate, m.EndDate,
       m.inputtime AS imputtime
FROM t_Register_MachineCode m
INNER JOIN t_User_BaseInfo u ON m.UserID = u.UserID
