-- Galaxy catalog "Document": the stored procedures that Galaxy.Client.Document runs through Galaxy.Server.Document.Class1.ExecuteSP. Each takes
-- @XML, <Root name="value" .../> (Cls.CreateXMlBYArray), and selects its result: what the calling screen tests.

-- 新流转文件 / 删除 (Del="1"): a new file (OfficialID="0") selects its 流水号; a deletion selects 1
CREATE PROCEDURE Z_Official_Edit
    @XML xml
AS
BEGIN
    IF @XML.value('(/Root/@Del)[1]', 'nvarchar(1)') = '1'
    BEGIN
        UPDATE t_Official SET IsDelete = 1 WHERE ID = @XML.value('(/Root/@OfficialID)[1]', 'int')
        SELECT 1
        RETURN
    END
    INSERT INTO t_Official (FromID, CategoryName, Subject, FileGuid, FileName, Memo, AddUser, AddTime)
    VALUES (NULLIF(@XML.value('(/Root/@FromID)[1]', 'nvarchar(20)'), ''),
        @XML.value('(/Root/@CategoryName)[1]', 'nvarchar(50)'),
        @XML.value('(/Root/@Subject)[1]', 'nvarchar(200)'),
        ISNULL(@XML.value('(/Root/@FileGuid)[1]', 'nvarchar(50)'), ''),
        ISNULL(@XML.value('(/Root/@FileName)[1]', 'nvarchar(200)'), ''),
        ISNULL(@XML.value('(/Root/@Memo)[1]', 'nvarchar(1000)'), ''),
        @XML.value('(/Root/@AddUser)[1]', 'uniqueidentifier'),
        GETDATE())
    SELECT SCOPE_IDENTITY()
END
GO

-- 流转结果: "撤销流转结果" withdraws it
CREATE PROCEDURE Z_Official_Conclusion_Update
    @XML xml
AS
BEGIN
    IF @XML.value('(/Root/@Conclusion)[1]', 'nvarchar(200)') = N'撤销流转结果'
        UPDATE t_Official SET Conclusion = '', EndConfirmUser = NULL, EndConfirmTime = NULL
        WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    ELSE
        UPDATE t_Official SET Conclusion = @XML.value('(/Root/@Conclusion)[1]', 'nvarchar(200)'),
            EndConfirmUser = @XML.value('(/Root/@EndConfirmUser)[1]', 'uniqueidentifier'), EndConfirmTime = GETDATE()
        WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT 1
END
GO

CREATE PROCEDURE Z_Official_ConclusionMemo_Update
    @XML xml
AS
BEGIN
    UPDATE t_Official SET ConclusionMemo = @XML.value('(/Root/@ConclusionMemo)[1]', 'nvarchar(1000)')
    WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT 1
END
GO

-- 参考数据: selects the empty GUID, which the screen takes for success
CREATE PROCEDURE Z_Official_ReferenceNO_Update
    @XML xml
AS
BEGIN
    UPDATE t_Official SET ReferenceNO = @XML.value('(/Root/@ReferenceNO)[1]', 'nvarchar(50)')
    WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT '00000000-0000-0000-0000-000000000000'
END
GO

CREATE PROCEDURE Z_Official_FileLocation_Update
    @XML xml
AS
BEGIN
    UPDATE t_Official SET FileLocation = @XML.value('(/Root/@FileLocation)[1]', 'nvarchar(100)')
    WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT 1
END
GO

CREATE PROCEDURE Z_Official_FileCategory_Edit
    @XML xml
AS
BEGIN
    UPDATE t_Official SET CategoryName = @XML.value('(/Root/@CategoryName)[1]', 'nvarchar(50)')
    WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT 1
END
GO

CREATE PROCEDURE Z_Official_Grade_Update
    @XML xml
AS
BEGIN
    UPDATE t_Official SET Grade = @XML.value('(/Root/@Grade)[1]', 'int'),
        GradeMemo = @XML.value('(/Root/@GradeMemo)[1]', 'nvarchar(500)'),
        GradeUser = @XML.value('(/Root/@GradeUser)[1]', 'uniqueidentifier')
    WHERE ID = @XML.value('(/Root/@ID)[1]', 'int')
    SELECT 1
END
GO

CREATE PROCEDURE Z_Official_Sign_Insert
    @XML xml
AS
BEGIN
    INSERT INTO t_Official_Sign (OfficialID, Sign_UserID, Intention, SignTime)
    VALUES (@XML.value('(/Root/@OfficialID)[1]', 'int'), @XML.value('(/Root/@Sign_UserID)[1]', 'uniqueidentifier'),
        ISNULL(@XML.value('(/Root/@Intention)[1]', 'nvarchar(500)'), ''), GETDATE())
    SELECT 1
END
GO

-- 发表意见
CREATE PROCEDURE Z_Official_Process_Insert
    @XML xml
AS
BEGIN
    INSERT INTO t_Official_Process (OfficialID, UserID, Opinion, AddTime)
    VALUES (@XML.value('(/Root/@OfficialID)[1]', 'int'), @XML.value('(/Root/@UserID)[1]', 'uniqueidentifier'),
        @XML.value('(/Root/@Opinion)[1]', 'nvarchar(1000)'), GETDATE())
    SELECT 1
END
GO

-- 流转流程设置: step StepNo of the file is the user of the login name; step 1 replaces the file's steps
CREATE PROCEDURE Z_Official_Step_Insert
    @XML xml
AS
BEGIN
    DECLARE @OfficialID int
    DECLARE @StepNo int
    SET @OfficialID = @XML.value('(/Root/@OfficialID)[1]', 'int')
    SET @StepNo = @XML.value('(/Root/@StepNo)[1]', 'int')
    IF @StepNo = 1
        DELETE FROM t_Official_Step WHERE OfficialID = @OfficialID
    INSERT INTO t_Official_Step (OfficialID, StepNo, UserID)
    SELECT @OfficialID, @StepNo, UserID FROM t_User WHERE LoginName = @XML.value('(/Root/@LoginName)[1]', 'nvarchar(50)')
    SELECT 1
END
GO

-- 流程设置: a new template (the empty ProcessID), a change, or a deletion (Del="1"); selects the empty GUID, which the
-- screen takes for success
CREATE PROCEDURE Z_Process_Setting_Edit
    @XML xml
AS
BEGIN
    DECLARE @ProcessID uniqueidentifier
    SET @ProcessID = @XML.value('(/Root/@ProcessID)[1]', 'uniqueidentifier')
    IF @XML.value('(/Root/@Del)[1]', 'nvarchar(1)') = '1'
        UPDATE t_Process_Setting SET isDelete = 1 WHERE ProcessID = @ProcessID
    ELSE IF @ProcessID = '00000000-0000-0000-0000-000000000000'
        INSERT INTO t_Process_Setting (ProcessID, CompanyID, Abstract, Users, Addtime)
        VALUES (NEWID(), @XML.value('(/Root/@CompanyID)[1]', 'uniqueidentifier'), @XML.value('(/Root/@Abstract)[1]', 'nvarchar(200)'),
            ISNULL(@XML.value('(/Root/@Users)[1]', 'nvarchar(1000)'), ''), GETDATE())
    ELSE
        UPDATE t_Process_Setting SET Abstract = @XML.value('(/Root/@Abstract)[1]', 'nvarchar(200)'),
            Users = ISNULL(@XML.value('(/Root/@Users)[1]', 'nvarchar(1000)'), '')
        WHERE ProcessID = @ProcessID
    SELECT '00000000-0000-0000-0000-000000000000'
END
GO
