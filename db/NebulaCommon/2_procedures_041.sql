-- Part 041 (Galaxy.Client.Ring_HP): CTM.frmCTMHelper saves an imported HP/CTM shipment as a shipment order, one
-- procedure per direction (口岸进口, 口岸出口, 进监管区, 出监管区). @xmldata is xmlHelper's <root> with the header fields and
-- one <detail> per line; the new 委托单ID goes back in @id. Only the header is stored: the SQL stand-in reads an xml
-- value by a literal path and has no xml.nodes(), so the <detail> lines are not kept.

-- 口岸进口
CREATE PROCEDURE neb.p_Shipment_Insert_PortImport_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT)
    VALUES (@id,
        @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/进出口标识ID)[1]', 'int'),
        @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/件数)[1]', 'int'),
        @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/体积)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO

-- 口岸出口
CREATE PROCEDURE neb.p_Shipment_Insert_PortExport_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT)
    VALUES (@id,
        @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/进出口标识ID)[1]', 'int'),
        @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/件数)[1]', 'int'),
        @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/体积)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO

-- 进监管区
CREATE PROCEDURE neb.p_Shipment_Insert_AreaIn_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT)
    VALUES (@id,
        @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/进出口标识ID)[1]', 'int'),
        @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/件数)[1]', 'int'),
        @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/体积)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO

-- 出监管区
CREATE PROCEDURE neb.p_Shipment_Insert_AreaOut_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT)
    VALUES (@id,
        @xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/进出口标识ID)[1]', 'int'),
        @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/件数)[1]', 'int'),
        @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/体积)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO
