-- Galaxy catalog "Environment": the stored procedures that Galaxy.Server.Environment calls.

CREATE PROCEDURE usp_AddOrUpdateUserSetting
    @UserID uniqueidentifier,
    @SettingInfo ntext
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM t_User_Setting WHERE UserID = @UserID AND state = 0)
        UPDATE t_User_Setting SET SettingInfo = @SettingInfo, inputtime = GETDATE() WHERE UserID = @UserID AND state = 0
    ELSE
        INSERT INTO t_User_Setting (UserID, SettingInfo, state) VALUES (@UserID, @SettingInfo, 0)
END
GO

CREATE PROCEDURE usp_AddOrUpdateFavoriteMenu
    @UserID uniqueidentifier,
    @FavoriteMenu ntext
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM t_User_Favorite WHERE UserID = @UserID AND state = 0)
        UPDATE t_User_Favorite SET FavoriteMenu = @FavoriteMenu, inputtime = GETDATE() WHERE UserID = @UserID AND state = 0
    ELSE
        INSERT INTO t_User_Favorite (UserID, FavoriteMenu, state) VALUES (@UserID, @FavoriteMenu, 0)
END
GO

CREATE PROCEDURE usp_AddOrUpdateUserDefaultCondition
    @UserID uniqueidentifier,
    @ConditionID uniqueidentifier,
    @ConditionString nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM t_User_DefaultCondition WHERE UserID = @UserID AND ConditionID = @ConditionID)
        UPDATE t_User_DefaultCondition SET ConditionString = @ConditionString WHERE UserID = @UserID AND ConditionID = @ConditionID
    ELSE
        INSERT INTO t_User_DefaultCondition (UserID, ConditionID, ConditionString) VALUES (@UserID, @ConditionID, @ConditionString)
END
GO

CREATE PROCEDURE usp_ChangeUserPassword
    @UserID uniqueidentifier,
    @Password varchar(50)
AS
BEGIN
    UPDATE t_User_BaseInfo SET Password = @Password WHERE UserID = @UserID
END
GO

CREATE PROCEDURE usp_UserReminderList
    @UserID uniqueidentifier
AS
BEGIN
    SELECT ReminderID, UserID, ReminderTitle, ReminderContent, ReminderTime
    FROM t_User_Reminder
    WHERE UserID = @UserID AND IsRead = 0 AND ReminderTime <= GETDATE()
    ORDER BY ReminderTime
END
GO

-- Records the machine a user logs in from and tells whether an administrator has allowed it.
CREATE PROCEDURE usp_CheckMachineCode
    @MachineCode varchar(500),
    @HostName varchar(100),
    @LocalIP varchar(50),
    @InternetIP varchar(50),
    @UserID uniqueidentifier,
    @bIsExist bit OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM t_Register_MachineCode WHERE UserID = @UserID AND MachineCode = @MachineCode)
        UPDATE t_Register_MachineCode SET HostName = @HostName, LocalIP = @LocalIP, InternetIP = @InternetIP
        WHERE UserID = @UserID AND MachineCode = @MachineCode
    ELSE
        INSERT INTO t_Register_MachineCode (UserID, MachineCode, IsAllowed, HostName, LocalIP, InternetIP)
        VALUES (@UserID, @MachineCode, 0, @HostName, @LocalIP, @InternetIP)

    IF EXISTS (SELECT * FROM t_Register_MachineCode WHERE UserID = @UserID AND MachineCode = @MachineCode AND IsAllowed = 1
               AND (StartDate IS NULL OR StartDate <= GETDATE()) AND (EndDate IS NULL OR EndDate >= GETDATE()))
        SET @bIsExist = 1
    ELSE
        SET @bIsExist = 0
END
GO

-- A register code is valid when it is not invalidated, is within its dates and is free or already bound to this machine;
-- a valid free code is bound to the machine.
CREATE PROCEDURE usp_CheckRegisterCode
    @MachineCode varchar(500),
    @RegisterCode uniqueidentifier,
    @bIsExist bit OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @bIsExist = 0
    IF EXISTS (SELECT * FROM t_Register_Code WHERE RegisterCode = @RegisterCode AND IsInvalid = 0
               AND (MachineCode IS NULL OR MachineCode = '' OR MachineCode = @MachineCode)
               AND (StartDate IS NULL OR StartDate <= GETDATE()) AND (EndDate IS NULL OR EndDate >= GETDATE()))
    BEGIN
        UPDATE t_Register_Code SET MachineCode = @MachineCode WHERE RegisterCode = @RegisterCode
        SET @bIsExist = 1
    END
END
GO
