-- Galaxy catalog "Document" (key galaxy.server.document.connectstring): the circulated documents of Galaxy.Client.Document
-- (Galaxy.Client.Document) and their flow templates, which the Galaxy.Server.Document stand-in reads and writes.
-- Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from this folder.

-- the users of the Environment catalog (dbGalaxy_Main, which Galaxy.Client.UserManagement maintains) as the lists show them, and by login name as
-- the flow templates name them
CREATE VIEW t_User AS
SELECT u.UserID, u.LoginName, u.UserName, c.CompanyName
FROM [dbGalaxy_Main].dbo.t_User_BaseInfo u INNER JOIN [dbGalaxy_Main].dbo.t_Company_BaseInfo c ON u.CompanyID = c.CompanyID

-- 流转分类
CREATE TABLE t_Official_Category (
    CategoryName nvarchar(50) NOT NULL PRIMARY KEY
)

-- a circulated file: its category, subject, file (a FileManagement file id), publisher and message, its flow result
-- (Conclusion, set by EndConfirmUser), the handling conclusion, reference data, filing location and grade
CREATE TABLE t_Official (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FromID int NULL,
    CategoryName nvarchar(50) NOT NULL,
    Subject nvarchar(200) NOT NULL,
    FileGuid nvarchar(50) NOT NULL DEFAULT (''),
    FileName nvarchar(200) NOT NULL DEFAULT (''),
    Memo nvarchar(1000) NOT NULL DEFAULT (''),
    AddUser uniqueidentifier NOT NULL,
    AddTime datetime NOT NULL,
    EndConfirmUser uniqueidentifier NULL,
    EndConfirmTime datetime NULL,
    Conclusion nvarchar(200) NOT NULL DEFAULT (''),
    ConclusionMemo nvarchar(1000) NOT NULL DEFAULT (''),
    ReferenceNO nvarchar(50) NOT NULL DEFAULT (''),
    FileLocation nvarchar(100) NOT NULL DEFAULT (''),
    Grade int NULL,
    GradeMemo nvarchar(500) NULL,
    GradeUser uniqueidentifier NULL,
    ReturnDate datetime NULL,
    IsDelete bit NOT NULL DEFAULT 0
)

-- who is to give an opinion on a file, in order
CREATE TABLE t_Official_Step (
    OfficialID int NOT NULL,
    StepNo int NOT NULL,
    UserID uniqueidentifier NOT NULL
)

-- the opinions given
CREATE TABLE t_Official_Process (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OfficialID int NOT NULL,
    UserID uniqueidentifier NOT NULL,
    Opinion nvarchar(1000) NOT NULL,
    AddTime datetime NOT NULL
)

-- the signatures for a file
CREATE TABLE t_Official_Sign (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OfficialID int NOT NULL,
    Sign_UserID uniqueidentifier NOT NULL,
    Intention nvarchar(500) NOT NULL DEFAULT (''),
    SignTime datetime NOT NULL
)

-- 流程设置: a company's flow templates; Users are the login names of the steps, comma-separated, in order
CREATE TABLE t_Process_Setting (
    ProcessID uniqueidentifier NOT NULL PRIMARY KEY,
    CompanyID uniqueidentifier NOT NULL,
    Abstract nvarchar(200) NOT NULL,
    Users nvarchar(1000) NOT NULL DEFAULT (''),
    Addtime datetime NOT NULL,
    isDelete bit NOT NULL DEFAULT 0
)

CREATE VIEW v_Official AS
SELECT o.ID AS 流水号, o.FromID AS 源流水号, o.CategoryName AS 流转分类, o.Subject AS 主题, o.FileGuid AS 文件GUID,
       o.Memo AS 发布人留言, o.AddUser AS 发布人GUID, o.AddTime AS 发布时间, o.EndConfirmUser AS 结论人GUID,
       o.EndConfirmTime AS 结论时间, a.UserName AS 发布人, ISNULL(e.UserName, '') AS 结论人, o.Conclusion AS 结论,
       o.ReferenceNO AS 参考数据, o.FileName AS 文件名, o.ConclusionMemo AS 处理结论, o.ReturnDate AS 预计返回日期,
       o.FileLocation AS 归档位置, (SELECT COUNT(*) FROM t_Official_Step s WHERE s.OfficialID = o.ID) AS 需发言员工数,
       '' AS 修订文件GUID, '' AS 修订文件名, a.CompanyName AS 公司, NULL AS 流程指定日期, NULL AS 流程指定用时, NULL AS 流程指定延时
FROM t_Official o INNER JOIN t_User a ON o.AddUser = a.UserID
LEFT JOIN t_User e ON o.EndConfirmUser = e.UserID
WHERE o.IsDelete = 0

CREATE VIEW v_Official_Step AS
SELECT s.OfficialID, s.StepNo, s.UserID, u.UserName
FROM t_Official_Step s INNER JOIN t_User u ON s.UserID = u.UserID

CREATE VIEW v_Official_Process AS
SELECT p.OfficialID, p.UserID, u.UserName, p.Opinion, p.AddTime
FROM t_Official_Process p INNER JOIN t_User u ON p.UserID = u.UserID
