-- Galaxy catalog "NebulaCommon", Galaxy.Client.Helix: 保存 of its editors. The CIQ clearance-form editors (CIQ.frmInEdit,
-- frmOutEdit): the form's numbers, dates and remark from @xmldata (an empty field is absent and stored as NULL); a
-- confirmed form is not changed.
CREATE PROCEDURE ciq.p_IQDecForm_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ciq.IQDecForm WHERE iq_ID = @id)
    BEGIN
        RAISERROR(N'商检通关单不存在!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM ciq.IQDecForm WHERE iq_ID = @id AND iq_ConfirmBy IS NOT NULL)
    BEGIN
        RAISERROR(N'商检通关单已确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE ciq.IQDecForm SET
        iq_ApplyNo = @xmldata.value('(/root/商检报检号)[1]', 'nvarchar(50)'),
        iq_DecNo = @xmldata.value('(/root/商检通关单号)[1]', 'nvarchar(50)'),
        iq_BJNo = @xmldata.value('(/root/报检号)[1]', 'nvarchar(50)'),
        iq_SerialNo = @xmldata.value('(/root/录入序号)[1]', 'nvarchar(50)'),
        iq_CompanyName = @xmldata.value('(/root/单位名称)[1]', 'nvarchar(200)'),
        iq_ApplyDate = @xmldata.value('(/root/申请日期)[1]', 'datetime'),
        iq_PreInputDT = @xmldata.value('(/root/商检预录入时间)[1]', 'datetime'),
        iq_ReleaseDT = @xmldata.value('(/root/商检电子放行时间)[1]', 'datetime'),
        iq_CheckDT = @xmldata.value('(/root/商检查验时间)[1]', 'datetime'),
        iq_CheckFinishDT = @xmldata.value('(/root/商检查验完成时间)[1]', 'datetime'),
        iq_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        iq_UpdatedBy = @userid, iq_UpdatedDT = GETDATE()
    WHERE iq_ID = @id
END
GO

-- 保存 of the order editor out of the area (AreaOut.frmShipmentEdit): the head fields it shows (委托单编号, 客户ID,
-- 进出口标识ID, 客户业务编号, 进出口口岸代码, 总运单号, 件数, 净重, 毛重, 备注); Galaxy.Client.Crab.FTZWMS's hub enters a new order through it
CREATE PROCEDURE neb.p_Shipment_AreaOut_Insert
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_IEFlagID, sp_CreatedBy, sp_CreateDT)
    VALUES (@id, @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'), @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/进出口标识ID)[1]', 'int'), @userid, GETDATE())
    EXEC neb.p_Shipment_AreaOut_Update @id = @id, @xmldata = @xmldata, @userid = @userid
END
GO

CREATE PROCEDURE neb.p_Shipment_AreaOut_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM neb.Shipment WHERE sp_ShipmentID = @id)
    BEGIN
        RAISERROR(N'委托单记录不存在!', 16, 1)
        RETURN
    END
    UPDATE neb.Shipment SET
        sp_ShipmentNo = @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'),
        sp_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int'),
        sp_IEFlagID = @xmldata.value('(/root/进出口标识ID)[1]', 'int'),
        sp_CustomerBizNo = @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        sp_PORT_CO = @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        sp_BLNo = @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        sp_Packages = @xmldata.value('(/root/件数)[1]', 'int'),
        sp_NetWT = @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        sp_GrossWT = @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        sp_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
    WHERE sp_ShipmentID = @id
END
GO
