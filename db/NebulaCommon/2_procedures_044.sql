-- Galaxy.Client.Rosette: the agent's actions on a shipment order out of the area (AreaOut.frmShipment), run
-- once per selected row with its 委托单ID as @id.

-- 受理 (agentconfirm) / 撤销受理 (agentconfirmundo) by the agent; 委托 (releasetocustomsbroker) / 撤销委托
-- (releasetocustomsbrokerundo) to the customs broker
CREATE PROCEDURE neb.p_Shipment_Action_Agent
    @action nvarchar(50),
    @id bigint,
    @userid int
AS
BEGIN
    IF @action = 'agentconfirm'
        UPDATE neb.Shipment SET sp_AgentConfirmBy = @userid, sp_AgentConfirmDT = GETDATE(),
            sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
    IF @action = 'agentconfirmundo'
        UPDATE neb.Shipment SET sp_AgentConfirmBy = NULL, sp_AgentConfirmDT = NULL,
            sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
    IF @action = 'releasetocustomsbroker'
        UPDATE neb.Shipment SET sp_EntrustDT = GETDATE(), sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
    IF @action = 'releasetocustomsbrokerundo'
        UPDATE neb.Shipment SET sp_EntrustDT = NULL, sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
END
GO

-- 生成关务建议书: the order's first customs advice note, unless it has one already
CREATE PROCEDURE neb.p_Shipment_CreateHSIQForm
    @id bigint,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM neb.HSIQForm WHERE hi_ShipmentID = @id)
        INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
        SELECT COALESCE(MAX(hi_HSIQFormID), 0) + 1, @id, 1, @userid, GETDATE(), @userid, GETDATE() FROM neb.HSIQForm
END
GO

-- 撤销关务建议书: removes the order's customs advice notes
CREATE PROCEDURE neb.p_Shipment_CreateHSIQFormUndo
    @id bigint,
    @userid int
AS
BEGIN
    DELETE FROM neb.HSIQForm WHERE hi_ShipmentID = @id
END
GO
