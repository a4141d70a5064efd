-- Galaxy catalog "HRPlus" (key galaxy.server.hrplus.connectstring): the tables that the server module Galaxy.Server.HRPlus
-- (its stand-in stubs/Server/HRPlus) reads and writes for Galaxy.Client.HRPlus: the employees, leave bills
-- and their audits, vacation bills (days that leave of type AnnL/OTCL is taken from), overtime, and IT tasks.
-- Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from this folder. The client's own
-- conditions name these tables and columns (Employee.DepID, x_LeaveBillAudit.la_*, al_*, vb_*, ex_*).

-- companies, departments and employees; an employee is matched to his Galaxy login by GalaxyLoginName
CREATE TABLE Company (
    CompID nvarchar(20) NOT NULL PRIMARY KEY,
    CompcName nvarchar(100) NOT NULL
)

CREATE TABLE Department (
    DepID nvarchar(20) NOT NULL PRIMARY KEY,
    DepcName nvarchar(100) NOT NULL,
    CompID nvarchar(20) NOT NULL
)

CREATE TABLE Employee (
    Badge nvarchar(20) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    DepID nvarchar(20) NOT NULL,
    CompID nvarchar(20) NOT NULL,
    GalaxyLoginName nvarchar(50) NULL
)

-- the kinds of leave (AnnL annual leave and OTCL time off in lieu are taken from vacation bills) and the audit states
-- (0 queued, 1 waiting for its auditor, 2 passed, 3 rejected)
CREATE TABLE LeaveType (
    lt_ID nvarchar(10) NOT NULL PRIMARY KEY,
    lt_Name nvarchar(50) NOT NULL
)

CREATE TABLE AuditStatus (
    as_ID int NOT NULL PRIMARY KEY,
    as_Status nvarchar(20) NOT NULL
)

-- a leave bill, waiting for its next auditor (al_NextAuditBadge) while al_StatusID is 1
CREATE TABLE x_LeaveBill (
    al_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    al_AppBadge nvarchar(20) NOT NULL,
    al_LeaveTypeID nvarchar(10) NOT NULL,
    al_AppDT datetime NOT NULL DEFAULT (GETDATE()),
    al_BeginDT datetime NOT NULL,
    al_EndDT datetime NOT NULL,
    al_Days float NOT NULL,
    al_Description nvarchar(500) NULL,
    al_StatusID int NOT NULL DEFAULT (1),
    al_HRAuditDays float NULL,
    al_IsDeductWages bit NOT NULL DEFAULT (0),
    al_NextAuditBadge nvarchar(20) NULL
)

-- the audit steps of a leave bill, in la_SerialNo order
CREATE TABLE x_LeaveBillAudit (
    la_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    la_LeaveBillID int NOT NULL,
    la_SerialNo int NOT NULL,
    la_AuditBadge nvarchar(20) NOT NULL,
    la_StatusID int NOT NULL,
    la_Comment nvarchar(500) NULL,
    la_AuditDT datetime NULL
)

-- a vacation bill: days of leave an employee may take until it expires; x_VacationUsed records what leave bills took
CREATE TABLE x_VacationBill (
    vb_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vb_Badge nvarchar(20) NOT NULL,
    vb_LeaveTypeID nvarchar(10) NOT NULL,
    vb_Days float NOT NULL,
    vb_ExpireDT datetime NOT NULL,
    vb_InputBadge nvarchar(20) NULL,
    vb_InputDT datetime NOT NULL DEFAULT (GETDATE()),
    vb_Remark nvarchar(500) NULL
)

CREATE TABLE x_VacationUsed (
    vu_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vu_LeaveBillID int NOT NULL,
    vu_VacationBillID int NOT NULL,
    vu_Days float NOT NULL
)

-- overtime: up to three auditors; once passed, its hours (ex_RemainHours) may be carried down to time off or salary
CREATE TABLE x_ExtraWork (
    ex_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ex_Badge nvarchar(20) NOT NULL,
    ex_BeginDT datetime NOT NULL,
    ex_EndDT datetime NOT NULL,
    ex_Hours float NOT NULL,
    ex_Description nvarchar(500) NULL,
    ex_Category nvarchar(50) NOT NULL DEFAULT (N'平时加班'),
    ex_AppBadge nvarchar(20) NULL,
    ex_AppDT datetime NOT NULL DEFAULT (GETDATE()),
    ex_StatusID int NOT NULL DEFAULT (1),
    ex_Audit1Badge nvarchar(20) NULL,
    ex_Audit1StatusID int NULL,
    ex_Audit1Comment nvarchar(500) NULL,
    ex_Audit2Badge nvarchar(20) NULL,
    ex_Audit2StatusID int NULL,
    ex_Audit2Comment nvarchar(500) NULL,
    ex_Audit3Badge nvarchar(20) NULL,
    ex_Audit3StatusID int NULL,
    ex_Audit3Comment nvarchar(500) NULL,
    ex_RemainHours float NOT NULL DEFAULT (0)
)

-- overtime hours paid as salary
CREATE TABLE x_ExtraWorkSalary (
    es_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    es_Badge nvarchar(20) NOT NULL,
    es_Hours float NOT NULL,
    es_Remark nvarchar(500) NULL,
    es_InputBadge nvarchar(20) NULL,
    es_InputDT datetime NOT NULL DEFAULT (GETDATE())
)

-- IT tasks (iState 0 new, 100 distributed, 200 closed), their files, replies, people asked to reply and distributions
-- (state 0 open, 100 concluded)
CREATE TABLE x_Task_Main (
    TaskID uniqueidentifier NOT NULL PRIMARY KEY,
    TaskCode nvarchar(30) NOT NULL,
    TaskTitle nvarchar(200) NOT NULL,
    TaskLabel nvarchar(50) NOT NULL,
    TaskType nvarchar(50) NULL,
    TaskDetail nvarchar(max) NULL,
    EmployeeBadge nvarchar(20) NULL,
    MakerBadge nvarchar(20) NULL,
    TaskDate datetime NOT NULL,
    SendEmail bit NOT NULL DEFAULT (0),
    iState int NOT NULL DEFAULT (0)
)

CREATE TABLE x_Task_Files (
    TaskID uniqueidentifier NOT NULL,
    FileCode nvarchar(50) NOT NULL,
    FileName nvarchar(260) NOT NULL
)

CREATE TABLE x_Task_Reply (
    ReplyID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaskID uniqueidentifier NOT NULL,
    EmployeeBadge nvarchar(20) NOT NULL,
    ReplyDate datetime NOT NULL DEFAULT (GETDATE()),
    ReplyContent nvarchar(max) NOT NULL
)

CREATE TABLE x_Task_Participator (
    TaskID uniqueidentifier NOT NULL,
    EmployeeBadge nvarchar(20) NOT NULL,
    AppendBadge nvarchar(20) NULL,
    IsReplied bit NOT NULL DEFAULT (0)
)

CREATE TABLE x_Task_Distribute (
    TaskDistributeID uniqueidentifier NOT NULL PRIMARY KEY,
    TaskID uniqueidentifier NOT NULL,
    Description nvarchar(500) NULL,
    AccepterBadge nvarchar(20) NULL,
    PlanStartDate datetime NULL,
    PlanFinshDate datetime NULL,
    FinishDate datetime NULL,
    TaskConclusion nvarchar(max) NULL,
    TechnicalPoint int NULL,
    ServicePoint int NULL,
    Commentary nvarchar(500) NULL,
    AppraiserBadge nvarchar(20) NULL,
    Explain nvarchar(500) NULL,
    IsInTotal bit NOT NULL DEFAULT (1),
    state int NOT NULL DEFAULT (0)
)
GO

CREATE VIEW xv_LeaveBill AS
SELECT b.al_ID, b.al_AppBadge, b.al_LeaveTypeID, t.lt_Name AS LeaveType, e.Name AS AppEmployeeName, b.al_AppDT, b.al_BeginDT,
       b.al_EndDT, b.al_Days, b.al_Description, b.al_StatusID, s.as_Status, b.al_HRAuditDays, b.al_IsDeductWages,
       c.CompcName AS CompanyName, d.DepcName AS DepartmentName, b.al_NextAuditBadge
FROM x_LeaveBill b
LEFT JOIN LeaveType t ON b.al_LeaveTypeID = t.lt_ID
LEFT JOIN Employee e ON b.al_AppBadge = e.Badge
LEFT JOIN Department d ON e.DepID = d.DepID
LEFT JOIN Company c ON e.CompID = c.CompID
LEFT JOIN AuditStatus s ON b.al_StatusID = s.as_ID
GO

CREATE VIEW xv_VacationBill AS
SELECT v.vb_ID, v.vb_Badge, v.vb_LeaveTypeID, t.lt_Name AS LeaveType, c.CompcName AS CompanyName, d.DepcName AS DepartmentName,
       v.vb_Days, v.vb_ExpireDT, v.vb_Days - ISNULL((SELECT SUM(u.vu_Days) FROM x_VacationUsed u WHERE u.vu_VacationBillID = v.vb_ID), 0) AS RemainDays,
       v.vb_InputBadge, v.vb_InputDT, v.vb_Remark
FROM x_VacationBill v
LEFT JOIN LeaveType t ON v.vb_LeaveTypeID = t.lt_ID
LEFT JOIN Employee e ON v.vb_Badge = e.Badge
LEFT JOIN Department d ON e.DepID = d.DepID
LEFT JOIN Company c ON e.CompID = c.CompID
GO

CREATE VIEW xv_ExtraWork AS
SELECT x.ex_ID, x.ex_Badge, e.Name AS EmployeeName, x.ex_BeginDT, x.ex_EndDT, x.ex_Hours, x.ex_Description, x.ex_Category AS ec_Category,
       x.ex_AppBadge, x.ex_AppDT, x.ex_StatusID, s.as_Status,
       x.ex_Audit1Badge, s1.as_Status AS Audit1Status, x.ex_Audit1Comment,
       x.ex_Audit2Badge, s2.as_Status AS Audit2Status, x.ex_Audit2Comment,
       x.ex_Audit3Badge, s3.as_Status AS Audit3Status, x.ex_Audit3Comment,
       c.CompcName AS CompanyName, d.DepcName AS DepartmentName, x.ex_RemainHours,
       CASE WHEN x.ex_Audit1StatusID = 1 THEN x.ex_Audit1Badge WHEN x.ex_Audit2StatusID = 1 THEN x.ex_Audit2Badge
            WHEN x.ex_Audit3StatusID = 1 THEN x.ex_Audit3Badge ELSE '' END AS NextAuditBadge
FROM x_ExtraWork x
LEFT JOIN Employee e ON x.ex_Badge = e.Badge
LEFT JOIN Department d ON e.DepID = d.DepID
LEFT JOIN Company c ON e.CompID = c.CompID
LEFT JOIN AuditStatus s ON x.ex_StatusID = s.as_ID
LEFT JOIN AuditStatus s1 ON x.ex_Audit1StatusID = s1.as_ID
LEFT JOIN AuditStatus s2 ON x.ex_Audit2StatusID = s2.as_ID
LEFT JOIN AuditStatus s3 ON x.ex_Audit3StatusID = s3.as_ID
GO

CREATE VIEW xv_Task_Main AS
SELECT m.TaskID, m.TaskCode, m.TaskTitle, m.TaskLabel, m.TaskType, m.TaskDetail, m.EmployeeBadge, e.Name, m.TaskDate, m.iState,
       CASE m.iState WHEN 0 THEN N'未处理' WHEN 100 THEN N'处理中' ELSE N'已结束' END AS State
FROM x_Task_Main m
LEFT JOIN Employee e ON m.EmployeeBadge = e.Badge
GO

CREATE VIEW xv_Task_Reply AS
SELECT r.TaskID, r.EmployeeBadge, e.Name AS EmployeeName, r.ReplyDate, r.ReplyContent
FROM x_Task_Reply r
LEFT JOIN Employee e ON r.EmployeeBadge = e.Badge
GO

CREATE VIEW xv_Task_Participator AS
SELECT p.TaskID, p.EmployeeBadge, e.Name AS EmployeeName, p.IsReplied
FROM x_Task_Participator p
LEFT JOIN Employee e ON p.EmployeeBadge = e.Badge
GO

CREATE VIEW xv_Task_Distribute AS
SELECT t.TaskDistributeID, t.TaskID, t.Description, a.Name AS AccepterName, t.PlanStartDate, t.PlanFinshDate, t.FinishDate,
       t.TaskConclusion, t.TechnicalPoint, t.ServicePoint, t.Commentary, p.Name AS AppraiserName, t.Explain, t.IsInTotal, t.state
FROM x_Task_Distribute t
LEFT JOIN Employee a ON t.AccepterBadge = a.Badge
LEFT JOIN Employee p ON t.AppraiserBadge = p.Badge
GO
