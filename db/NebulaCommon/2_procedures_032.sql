-- Galaxy catalog "NebulaCommon", part 032 (Galaxy.Client.Crab.HSDecForm.frmHSDecForm*Edit): a declaration's head
-- row and its lines, read by the declaration editors that 039's Forms opens by name.
CREATE PROCEDURE cus.p_HSDecForm_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM cus.HSDecForm WHERE hf_HSDecFormID = @id
END
GO

CREATE PROCEDURE cus.p_HSDecFormDetail_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM cus.v_HSDecFormDetail WHERE 海关报关单ID = @id
END
GO
