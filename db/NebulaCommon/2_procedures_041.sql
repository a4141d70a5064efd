-- Galaxy.Client.Ring_HP: CTM.frmCTMHelper saves an imported HP/CTM shipment as a shipment order, one
-- procedure per direction (口岸进口, 口岸出口, 进监管区, 出监管区). @xmldata is xmlHelper's <root> with the header fields and
-- one <detail> per line; the new 委托单ID goes back in @id. The header is stored in neb.Shipment and each <detail> as a
-- line of neb.ShipmentDetail (its product found by the order's customer and the line's 客户货号).

-- 口岸进口
CREATE PROCEDURE neb.p_Shipment_Insert_PortImport_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    DECLARE @detail bigint
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT, sp_Port, sp_TrafModeCode, sp_TrafMode, sp_TrafName, sp_SubBLNo, sp_CutModeCode, sp_CutMode, sp_TransModeCode,
        sp_TransMode, sp_PackTypeCode, sp_Boxes, sp_Pallets, sp_Containers, sp_TradeCountryCode, sp_TradeCountry, sp_CountryCode,
        sp_Country, sp_DestPortCode, sp_DestPort, sp_DistrictCode, sp_District, sp_CustomDefine1, sp_CustomDefine2, sp_CustomDefine3,
        sp_CustomDefine4, sp_CustomDefine5, sp_CustomDefine6, sp_ETD, sp_ATD, sp_ETA, sp_ATA, sp_DeclCurrency)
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
        @userid, GETDATE(), @userid, GETDATE(),
        @xmldata.value('(/root/进出口口岸)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/运输方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输工具名称)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/征免性质代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/征免性质)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/成交方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/成交方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/箱数)[1]', 'int'),
        @xmldata.value('(/root/托盘数)[1]', 'int'),
        @xmldata.value('(/root/集装箱数)[1]', 'int'),
        @xmldata.value('(/root/贸易国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/贸易国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/启运运抵国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/启运运抵国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/装货指运港代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/装货指运港)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/境内目的地货源地代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/境内目的地货源地)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/ETD)[1]', 'datetime'),
        @xmldata.value('(/root/ATD)[1]', 'datetime'),
        @xmldata.value('(/root/ETA)[1]', 'datetime'),
        @xmldata.value('(/root/ATA)[1]', 'datetime'),
        @xmldata.value('(/root/申报货币)[1]', 'nvarchar(10)'))
    SET @detail = (SELECT ISNULL(MAX(sd_ID), 0) FROM neb.ShipmentDetail)
    INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Qty, sd_Unit,
        sd_Currency, sd_Amount, sd_NetWT, sd_Origin, sd_InvoiceNo, sd_InvoiceDT, sd_SerialNumber, sd_LotNo, sd_SupplierLotNo)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'),
        (SELECT MAX(p.pd_ProductID) FROM wms.Product p WHERE p.pd_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
            AND p.pd_SKU = T.c.value('客户货号[1]', 'nvarchar(50)')),
        T.c.value('税则号列[1]', 'nvarchar(10)'), T.c.value('中文品名[1]', 'nvarchar(200)'), T.c.value('数量[1]', 'decimal(18,4)'),
        T.c.value('申报计量单位[1]', 'nvarchar(20)'), T.c.value('货币[1]', 'nvarchar(3)'), T.c.value('金额[1]', 'decimal(18,2)'),
        T.c.value('净重[1]', 'decimal(18,4)'), T.c.value('原产地[1]', 'nvarchar(50)'), T.c.value('发票号[1]', 'nvarchar(50)'),
        T.c.value('发票日期[1]', 'datetime'), T.c.value('序列号[1]', 'nvarchar(100)'), T.c.value('批号[1]', 'nvarchar(50)'),
        T.c.value('供应商批号[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/detail') AS T(c)
END
GO

-- 口岸出口
CREATE PROCEDURE neb.p_Shipment_Insert_PortExport_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    DECLARE @detail bigint
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT, sp_Port, sp_TrafModeCode, sp_TrafMode, sp_TrafName, sp_SubBLNo, sp_CutModeCode, sp_CutMode, sp_TransModeCode,
        sp_TransMode, sp_PackTypeCode, sp_Boxes, sp_Pallets, sp_Containers, sp_TradeCountryCode, sp_TradeCountry, sp_CountryCode,
        sp_Country, sp_DestPortCode, sp_DestPort, sp_DistrictCode, sp_District, sp_CustomDefine1, sp_CustomDefine2, sp_CustomDefine3,
        sp_CustomDefine4, sp_CustomDefine5, sp_CustomDefine6, sp_ETD, sp_ATD, sp_ETA, sp_ATA, sp_DeclCurrency)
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
        @userid, GETDATE(), @userid, GETDATE(),
        @xmldata.value('(/root/进出口口岸)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/运输方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输工具名称)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/征免性质代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/征免性质)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/成交方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/成交方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/箱数)[1]', 'int'),
        @xmldata.value('(/root/托盘数)[1]', 'int'),
        @xmldata.value('(/root/集装箱数)[1]', 'int'),
        @xmldata.value('(/root/贸易国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/贸易国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/启运运抵国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/启运运抵国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/装货指运港代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/装货指运港)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/境内目的地货源地代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/境内目的地货源地)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/ETD)[1]', 'datetime'),
        @xmldata.value('(/root/ATD)[1]', 'datetime'),
        @xmldata.value('(/root/ETA)[1]', 'datetime'),
        @xmldata.value('(/root/ATA)[1]', 'datetime'),
        @xmldata.value('(/root/申报货币)[1]', 'nvarchar(10)'))
    SET @detail = (SELECT ISNULL(MAX(sd_ID), 0) FROM neb.ShipmentDetail)
    INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Qty, sd_Unit,
        sd_Currency, sd_Amount, sd_NetWT, sd_Origin, sd_InvoiceNo, sd_InvoiceDT, sd_SerialNumber, sd_LotNo, sd_SupplierLotNo)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'),
        (SELECT MAX(p.pd_ProductID) FROM wms.Product p WHERE p.pd_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
            AND p.pd_SKU = T.c.value('客户货号[1]', 'nvarchar(50)')),
        T.c.value('税则号列[1]', 'nvarchar(10)'), T.c.value('中文品名[1]', 'nvarchar(200)'), T.c.value('数量[1]', 'decimal(18,4)'),
        T.c.value('申报计量单位[1]', 'nvarchar(20)'), T.c.value('货币[1]', 'nvarchar(3)'), T.c.value('金额[1]', 'decimal(18,2)'),
        T.c.value('净重[1]', 'decimal(18,4)'), T.c.value('原产地[1]', 'nvarchar(50)'), T.c.value('发票号[1]', 'nvarchar(50)'),
        T.c.value('发票日期[1]', 'datetime'), T.c.value('序列号[1]', 'nvarchar(100)'), T.c.value('批号[1]', 'nvarchar(50)'),
        T.c.value('供应商批号[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/detail') AS T(c)
END
GO

-- 进监管区
CREATE PROCEDURE neb.p_Shipment_Insert_AreaIn_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    DECLARE @detail bigint
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT, sp_Port, sp_TrafModeCode, sp_TrafMode, sp_TrafName, sp_SubBLNo, sp_CutModeCode, sp_CutMode, sp_TransModeCode,
        sp_TransMode, sp_PackTypeCode, sp_Boxes, sp_Pallets, sp_Containers, sp_TradeCountryCode, sp_TradeCountry, sp_CountryCode,
        sp_Country, sp_DestPortCode, sp_DestPort, sp_DistrictCode, sp_District, sp_CustomDefine1, sp_CustomDefine2, sp_CustomDefine3,
        sp_CustomDefine4, sp_CustomDefine5, sp_CustomDefine6, sp_ETD, sp_ATD, sp_ETA, sp_ATA, sp_DeclCurrency)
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
        @userid, GETDATE(), @userid, GETDATE(),
        @xmldata.value('(/root/进出口口岸)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/运输方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输工具名称)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/征免性质代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/征免性质)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/成交方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/成交方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/箱数)[1]', 'int'),
        @xmldata.value('(/root/托盘数)[1]', 'int'),
        @xmldata.value('(/root/集装箱数)[1]', 'int'),
        @xmldata.value('(/root/贸易国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/贸易国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/启运运抵国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/启运运抵国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/装货指运港代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/装货指运港)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/境内目的地货源地代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/境内目的地货源地)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/ETD)[1]', 'datetime'),
        @xmldata.value('(/root/ATD)[1]', 'datetime'),
        @xmldata.value('(/root/ETA)[1]', 'datetime'),
        @xmldata.value('(/root/ATA)[1]', 'datetime'),
        @xmldata.value('(/root/申报货币)[1]', 'nvarchar(10)'))
    SET @detail = (SELECT ISNULL(MAX(sd_ID), 0) FROM neb.ShipmentDetail)
    INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Qty, sd_Unit,
        sd_Currency, sd_Amount, sd_NetWT, sd_Origin, sd_InvoiceNo, sd_InvoiceDT, sd_SerialNumber, sd_LotNo, sd_SupplierLotNo)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'),
        (SELECT MAX(p.pd_ProductID) FROM wms.Product p WHERE p.pd_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
            AND p.pd_SKU = T.c.value('客户货号[1]', 'nvarchar(50)')),
        T.c.value('税则号列[1]', 'nvarchar(10)'), T.c.value('中文品名[1]', 'nvarchar(200)'), T.c.value('数量[1]', 'decimal(18,4)'),
        T.c.value('申报计量单位[1]', 'nvarchar(20)'), T.c.value('货币[1]', 'nvarchar(3)'), T.c.value('金额[1]', 'decimal(18,2)'),
        T.c.value('净重[1]', 'decimal(18,4)'), T.c.value('原产地[1]', 'nvarchar(50)'), T.c.value('发票号[1]', 'nvarchar(50)'),
        T.c.value('发票日期[1]', 'datetime'), T.c.value('序列号[1]', 'nvarchar(100)'), T.c.value('批号[1]', 'nvarchar(50)'),
        T.c.value('供应商批号[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/detail') AS T(c)
END
GO

-- 出监管区
CREATE PROCEDURE neb.p_Shipment_Insert_AreaOut_HP
    @xmldata xml,
    @userid int,
    @id bigint OUTPUT
AS
BEGIN
    DECLARE @detail bigint
    SET @id = (SELECT ISNULL(MAX(sp_ShipmentID), 0) + 1 FROM neb.Shipment)
    INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO,
        sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume, sp_Remark, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
        sp_UpdatedDT, sp_Port, sp_TrafModeCode, sp_TrafMode, sp_TrafName, sp_SubBLNo, sp_CutModeCode, sp_CutMode, sp_TransModeCode,
        sp_TransMode, sp_PackTypeCode, sp_Boxes, sp_Pallets, sp_Containers, sp_TradeCountryCode, sp_TradeCountry, sp_CountryCode,
        sp_Country, sp_DestPortCode, sp_DestPort, sp_DistrictCode, sp_District, sp_CustomDefine1, sp_CustomDefine2, sp_CustomDefine3,
        sp_CustomDefine4, sp_CustomDefine5, sp_CustomDefine6, sp_ETD, sp_ATD, sp_ETA, sp_ATA, sp_DeclCurrency)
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
        @userid, GETDATE(), @userid, GETDATE(),
        @xmldata.value('(/root/进出口口岸)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/运输方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/运输工具名称)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/征免性质代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/征免性质)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/成交方式代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/成交方式)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/包装种类代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/箱数)[1]', 'int'),
        @xmldata.value('(/root/托盘数)[1]', 'int'),
        @xmldata.value('(/root/集装箱数)[1]', 'int'),
        @xmldata.value('(/root/贸易国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/贸易国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/启运运抵国地区代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/启运运抵国地区)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/装货指运港代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/装货指运港)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/境内目的地货源地代码)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/境内目的地货源地)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/ETD)[1]', 'datetime'),
        @xmldata.value('(/root/ATD)[1]', 'datetime'),
        @xmldata.value('(/root/ETA)[1]', 'datetime'),
        @xmldata.value('(/root/ATA)[1]', 'datetime'),
        @xmldata.value('(/root/申报货币)[1]', 'nvarchar(10)'))
    SET @detail = (SELECT ISNULL(MAX(sd_ID), 0) FROM neb.ShipmentDetail)
    INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Qty, sd_Unit,
        sd_Currency, sd_Amount, sd_NetWT, sd_Origin, sd_InvoiceNo, sd_InvoiceDT, sd_SerialNumber, sd_LotNo, sd_SupplierLotNo)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'),
        (SELECT MAX(p.pd_ProductID) FROM wms.Product p WHERE p.pd_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
            AND p.pd_SKU = T.c.value('客户货号[1]', 'nvarchar(50)')),
        T.c.value('税则号列[1]', 'nvarchar(10)'), T.c.value('中文品名[1]', 'nvarchar(200)'), T.c.value('数量[1]', 'decimal(18,4)'),
        T.c.value('申报计量单位[1]', 'nvarchar(20)'), T.c.value('货币[1]', 'nvarchar(3)'), T.c.value('金额[1]', 'decimal(18,2)'),
        T.c.value('净重[1]', 'decimal(18,4)'), T.c.value('原产地[1]', 'nvarchar(50)'), T.c.value('发票号[1]', 'nvarchar(50)'),
        T.c.value('发票日期[1]', 'datetime'), T.c.value('序列号[1]', 'nvarchar(100)'), T.c.value('批号[1]', 'nvarchar(50)'),
        T.c.value('供应商批号[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/detail') AS T(c)
END
GO
