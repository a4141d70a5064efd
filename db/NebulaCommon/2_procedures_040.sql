-- Galaxy catalog "NebulaCommon", Galaxy.Client.Ring: the product lookup of the shipment-detail import dialog
-- (Ring.Common.frmShipmentDetailImportHelper, through helper.DetailImportTongyong). It matches each imported line's
-- 客户货号 with the customer's product and takes its ID, HS code and names; wms.Product keeps no origin code.
CREATE PROCEDURE wms.p_Product_ForShipmentImport
    @customerid int
AS
BEGIN
    SELECT pd_ProductID AS 产品ID, pd_SKU AS 客户货号, pd_HSCode AS 税则号列, pd_NameCN AS 中文品名, pd_NameEN AS 外文品名,
           CAST(NULL AS nvarchar(3)) AS 原产地代码
    FROM wms.Product
    WHERE pd_CustomerID = @customerid
END
GO

-- The four directions' views of a shipment order (the editors, Galaxy.Client.Ring_HP's frmCTMHelper, Galaxy.Client.Helix's and Galaxy.Client.Rosette's lists, Galaxy.Client.NebulaCommon's export
-- files): one column set over neb.Shipment, with the in-bound names (启运国, 装货港, 境内目的地) or the out-bound ones
-- (运抵国, 指运港, 境内货源地) for the same codes; 数量, 货币 and 金额 are the lines' totals. An order out of the area has
-- the flag OutArea or one of the IEHJ flags that the AreaOut editor tells apart. They load here, after the
-- columns of 1_schema_040.sql and every other part's, and replace the narrower ones of 1_schema.sql and 1_schema_044.sql.
DROP VIEW neb.v_Shipment_AreaIn
GO
DROP VIEW neb.v_Shipment_AreaOut
GO
DROP VIEW neb.v_ShipmentDetail
GO

CREATE VIEW neb.v_Shipment_AreaIn AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司,
       s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, s.sp_PORT_CO AS 口岸代码, ISNULL(s.sp_Port, cu.CUSTOMS_NA) AS 进出口口岸,
       s.sp_TrafModeCode AS 运输方式代码, s.sp_TrafMode AS 运输方式, s.sp_TrafName AS 运输工具名称, s.sp_BLNo AS 总运单号,
       s.sp_SubBLNo AS 分运单号, s.sp_CutModeCode AS 征免性质代码, s.sp_CutMode AS 征免性质, s.sp_TradeModeCode AS 监管方式代码,
       s.sp_TransModeCode AS 成交方式代码, s.sp_TransMode AS 成交方式, s.sp_PackTypeCode AS 包装种类代码, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Boxes AS 箱数,
       s.sp_Pallets AS 托盘数, s.sp_Containers AS 集装箱数,
       (SELECT SUM(d.sd_Qty) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 数量,
       (SELECT MAX(d.sd_Currency) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 货币,
       (SELECT SUM(d.sd_Amount) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 金额,
       s.sp_TradeCountryCode AS 贸易国地区代码, s.sp_TradeCountry AS 贸易国地区,
       s.sp_CountryCode AS 启运运抵国地区代码, s.sp_Country AS 启运运抵国地区, s.sp_DestPortCode AS 装货指运港代码,
       s.sp_DestPort AS 装货指运港, s.sp_DistrictCode AS 境内目的地货源地代码, s.sp_District AS 境内目的地货源地,
       s.sp_CarrierID AS 货运公司ID, s.sp_Carrier AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_ContractNo AS 合同协议号,
       s.sp_CustomDefine1 AS 自定义1, s.sp_CustomDefine2 AS 自定义2, s.sp_CustomDefine3 AS 自定义3,
       s.sp_CustomDefine4 AS 自定义4, s.sp_CustomDefine5 AS 自定义5, s.sp_CustomDefine6 AS 自定义6,
       s.sp_ETD AS ETD, s.sp_ATD AS ATD, s.sp_ETA AS ETA, s.sp_ATA AS ATA, s.sp_DeclCurrency AS 申报货币, s.sp_SeaBLNo AS 海运提单号,
       s.sp_DeparturePickUpDT AS 装运提货时间, s.sp_NoticeReceiveDT AS 预报收到时间, s.sp_NoticeEffectiveDT AS 预报生效时间,
       s.sp_ArriveWHDT AS 到达仓库时间, s.sp_AuditedBy AS 审核人, s.sp_AuditDT AS 审核时间,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_AgentEntrustDT AS 委托代理时间, s.sp_AgentConfirmBy AS 代理受理人, s.sp_AgentConfirmDT AS 代理受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间,
       s.sp_CountryCode AS 启运国地区代码, s.sp_DestPortCode AS 装货港代码, s.sp_DistrictCode AS 境内目的地代码
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.CUSTOMS cu ON s.sp_PORT_CO = cu.CUSTOMS_CO
WHERE f.fg_Category = 'InArea'
GO

CREATE VIEW neb.v_Shipment_AreaOut AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司,
       s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, s.sp_PORT_CO AS 口岸代码, ISNULL(s.sp_Port, cu.CUSTOMS_NA) AS 进出口口岸,
       s.sp_TrafModeCode AS 运输方式代码, s.sp_TrafMode AS 运输方式, s.sp_TrafName AS 运输工具名称, s.sp_BLNo AS 总运单号,
       s.sp_SubBLNo AS 分运单号, s.sp_CutModeCode AS 征免性质代码, s.sp_CutMode AS 征免性质, s.sp_TradeModeCode AS 监管方式代码,
       s.sp_TransModeCode AS 成交方式代码, s.sp_TransMode AS 成交方式, s.sp_PackTypeCode AS 包装种类代码, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Boxes AS 箱数,
       s.sp_Pallets AS 托盘数, s.sp_Containers AS 集装箱数,
       (SELECT SUM(d.sd_Qty) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 数量,
       (SELECT MAX(d.sd_Currency) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 货币,
       (SELECT SUM(d.sd_Amount) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 金额,
       s.sp_TradeCountryCode AS 贸易国地区代码, s.sp_TradeCountry AS 贸易国地区,
       s.sp_CountryCode AS 启运运抵国地区代码, s.sp_Country AS 启运运抵国地区, s.sp_DestPortCode AS 装货指运港代码,
       s.sp_DestPort AS 装货指运港, s.sp_DistrictCode AS 境内目的地货源地代码, s.sp_District AS 境内目的地货源地,
       s.sp_CarrierID AS 货运公司ID, s.sp_Carrier AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_ContractNo AS 合同协议号,
       s.sp_CustomDefine1 AS 自定义1, s.sp_CustomDefine2 AS 自定义2, s.sp_CustomDefine3 AS 自定义3,
       s.sp_CustomDefine4 AS 自定义4, s.sp_CustomDefine5 AS 自定义5, s.sp_CustomDefine6 AS 自定义6,
       s.sp_ETD AS ETD, s.sp_ATD AS ATD, s.sp_ETA AS ETA, s.sp_ATA AS ATA, s.sp_DeclCurrency AS 申报货币, s.sp_SeaBLNo AS 海运提单号,
       s.sp_DeparturePickUpDT AS 装运提货时间, s.sp_NoticeReceiveDT AS 预报收到时间, s.sp_NoticeEffectiveDT AS 预报生效时间,
       s.sp_ArriveWHDT AS 到达仓库时间, s.sp_AuditedBy AS 审核人, s.sp_AuditDT AS 审核时间,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_AgentEntrustDT AS 委托代理时间, s.sp_AgentConfirmBy AS 代理受理人, s.sp_AgentConfirmDT AS 代理受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间,
       s.sp_CountryCode AS 运抵国地区代码, s.sp_DestPortCode AS 指运港代码, s.sp_DistrictCode AS 境内货源地代码
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.CUSTOMS cu ON s.sp_PORT_CO = cu.CUSTOMS_CO
WHERE f.fg_Category IN ('OutArea', 'IEHJ')
GO

CREATE VIEW neb.v_Shipment_PortImport AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司,
       s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, s.sp_PORT_CO AS 口岸代码, ISNULL(s.sp_Port, cu.CUSTOMS_NA) AS 进出口口岸,
       s.sp_TrafModeCode AS 运输方式代码, s.sp_TrafMode AS 运输方式, s.sp_TrafName AS 运输工具名称, s.sp_BLNo AS 总运单号,
       s.sp_SubBLNo AS 分运单号, s.sp_CutModeCode AS 征免性质代码, s.sp_CutMode AS 征免性质, s.sp_TradeModeCode AS 监管方式代码,
       s.sp_TransModeCode AS 成交方式代码, s.sp_TransMode AS 成交方式, s.sp_PackTypeCode AS 包装种类代码, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Boxes AS 箱数,
       s.sp_Pallets AS 托盘数, s.sp_Containers AS 集装箱数,
       (SELECT SUM(d.sd_Qty) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 数量,
       (SELECT MAX(d.sd_Currency) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 货币,
       (SELECT SUM(d.sd_Amount) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 金额,
       s.sp_TradeCountryCode AS 贸易国地区代码, s.sp_TradeCountry AS 贸易国地区,
       s.sp_CountryCode AS 启运运抵国地区代码, s.sp_Country AS 启运运抵国地区, s.sp_DestPortCode AS 装货指运港代码,
       s.sp_DestPort AS 装货指运港, s.sp_DistrictCode AS 境内目的地货源地代码, s.sp_District AS 境内目的地货源地,
       s.sp_CarrierID AS 货运公司ID, s.sp_Carrier AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_ContractNo AS 合同协议号,
       s.sp_CustomDefine1 AS 自定义1, s.sp_CustomDefine2 AS 自定义2, s.sp_CustomDefine3 AS 自定义3,
       s.sp_CustomDefine4 AS 自定义4, s.sp_CustomDefine5 AS 自定义5, s.sp_CustomDefine6 AS 自定义6,
       s.sp_ETD AS ETD, s.sp_ATD AS ATD, s.sp_ETA AS ETA, s.sp_ATA AS ATA, s.sp_DeclCurrency AS 申报货币, s.sp_SeaBLNo AS 海运提单号,
       s.sp_DeparturePickUpDT AS 装运提货时间, s.sp_NoticeReceiveDT AS 预报收到时间, s.sp_NoticeEffectiveDT AS 预报生效时间,
       s.sp_ArriveWHDT AS 到达仓库时间, s.sp_AuditedBy AS 审核人, s.sp_AuditDT AS 审核时间,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_AgentEntrustDT AS 委托代理时间, s.sp_AgentConfirmBy AS 代理受理人, s.sp_AgentConfirmDT AS 代理受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间,
       s.sp_CountryCode AS 启运国地区代码, s.sp_DestPortCode AS 装货港代码, s.sp_DistrictCode AS 境内目的地代码
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.CUSTOMS cu ON s.sp_PORT_CO = cu.CUSTOMS_CO
WHERE f.fg_Category = 'PortImport'
GO

CREATE VIEW neb.v_Shipment_PortExport AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司,
       s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, s.sp_PORT_CO AS 口岸代码, ISNULL(s.sp_Port, cu.CUSTOMS_NA) AS 进出口口岸,
       s.sp_TrafModeCode AS 运输方式代码, s.sp_TrafMode AS 运输方式, s.sp_TrafName AS 运输工具名称, s.sp_BLNo AS 总运单号,
       s.sp_SubBLNo AS 分运单号, s.sp_CutModeCode AS 征免性质代码, s.sp_CutMode AS 征免性质, s.sp_TradeModeCode AS 监管方式代码,
       s.sp_TransModeCode AS 成交方式代码, s.sp_TransMode AS 成交方式, s.sp_PackTypeCode AS 包装种类代码, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Boxes AS 箱数,
       s.sp_Pallets AS 托盘数, s.sp_Containers AS 集装箱数,
       (SELECT SUM(d.sd_Qty) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 数量,
       (SELECT MAX(d.sd_Currency) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 货币,
       (SELECT SUM(d.sd_Amount) FROM neb.ShipmentDetail d WHERE d.sd_ShipmentID = s.sp_ShipmentID) AS 金额,
       s.sp_TradeCountryCode AS 贸易国地区代码, s.sp_TradeCountry AS 贸易国地区,
       s.sp_CountryCode AS 启运运抵国地区代码, s.sp_Country AS 启运运抵国地区, s.sp_DestPortCode AS 装货指运港代码,
       s.sp_DestPort AS 装货指运港, s.sp_DistrictCode AS 境内目的地货源地代码, s.sp_District AS 境内目的地货源地,
       s.sp_CarrierID AS 货运公司ID, s.sp_Carrier AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_ContractNo AS 合同协议号,
       s.sp_CustomDefine1 AS 自定义1, s.sp_CustomDefine2 AS 自定义2, s.sp_CustomDefine3 AS 自定义3,
       s.sp_CustomDefine4 AS 自定义4, s.sp_CustomDefine5 AS 自定义5, s.sp_CustomDefine6 AS 自定义6,
       s.sp_ETD AS ETD, s.sp_ATD AS ATD, s.sp_ETA AS ETA, s.sp_ATA AS ATA, s.sp_DeclCurrency AS 申报货币, s.sp_SeaBLNo AS 海运提单号,
       s.sp_DeparturePickUpDT AS 装运提货时间, s.sp_NoticeReceiveDT AS 预报收到时间, s.sp_NoticeEffectiveDT AS 预报生效时间,
       s.sp_ArriveWHDT AS 到达仓库时间, s.sp_AuditedBy AS 审核人, s.sp_AuditDT AS 审核时间,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_AgentEntrustDT AS 委托代理时间, s.sp_AgentConfirmBy AS 代理受理人, s.sp_AgentConfirmDT AS 代理受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间,
       s.sp_CountryCode AS 运抵国地区代码, s.sp_DestPortCode AS 指运港代码, s.sp_DistrictCode AS 境内货源地代码
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.CUSTOMS cu ON s.sp_PORT_CO = cu.CUSTOMS_CO
WHERE f.fg_Category = 'PortExport'
GO

-- a shipment order's lines (the editors' grids and line editors, Galaxy.Client.NebulaCommon's export files)
CREATE VIEW neb.v_ShipmentDetail AS
SELECT d.sd_ShipmentID AS 委托单ID, d.sd_ID AS 委托单明细ID, d.sd_SerialNo AS 序号, d.sd_ProductID AS 产品ID, p.pd_SKU AS 客户货号,
       d.sd_HSCode AS 税则号列, d.sd_NameCN AS 中文品名, d.sd_NameCN AS 产品名称, d.sd_Spec AS 规格型号, d.sd_Qty AS 数量,
       d.sd_Unit AS 单位, d.sd_UnitPrice AS 单价, d.sd_Amount AS 金额, d.sd_Currency AS 货币,
       ISNULL(co.COUNTRY_NA, d.sd_Origin) AS 原产地, d.sd_NetWT AS 净重, d.sd_GrossWT AS 毛重,
       d.sd_Flag AS 标识,
       d.sd_OriginCode AS 原产地代码,
       d.sd_SerialNumber AS 序列号,
       d.sd_LotNo AS 批号,
       d.sd_SupplierLotNo AS 供应商批号,
       d.sd_PONo AS 采购订单号,
       d.sd_POItemNo AS 采购订单项号,
       d.sd_SONo AS 销售订单号,
       d.sd_SOItemNo AS 销售订单项号,
       d.sd_InvoiceNo AS 发票号,
       d.sd_InvoiceDT AS 发票日期,
       d.sd_InvoiceAmount AS 发票总金额,
       d.sd_InvoiceWeight AS 发票总重量,
       d.sd_InvoicePackages AS 发票总件数,
       d.sd_ManuDT AS 生产日期,
       d.sd_ExpireDT AS 有效期,
       d.sd_BoxNo AS 箱号,
       d.sd_PalletNo AS 托盘号,
       d.sd_Plant AS 工厂,
       d.sd_DeliveryNo AS 发运单号,
       d.sd_DeliveryItemNo AS 发运单项号,
       d.sd_IncoTerm AS 成交方式,
       d.sd_SoldToParty AS 采购方代码,
       d.sd_SoldToName AS 采购方名称,
       d.sd_ShipToParty AS 收货方代码,
       d.sd_ShipToName AS 收货方名称,
       d.sd_OtherCurrency AS 其它货币,
       d.sd_OtherAmount AS 其它金额,
       d.sd_Remark AS 备注,
       d.sd_CustomDefine1 AS 自定义1,
       d.sd_CustomDefine2 AS 自定义2,
       d.sd_CustomDefine3 AS 自定义3,
       d.sd_CustomDefine4 AS 自定义4,
       d.sd_CustomDefine5 AS 自定义5,
       d.sd_CustomDefine6 AS 自定义6,
       d.sd_CustomDefine7 AS 自定义7,
       d.sd_CustomDefine8 AS 自定义8,
       d.sd_CustomDefine9 AS 自定义9,
       d.sd_CustomDefine10 AS 自定义10,
       d.sd_CustomDefine11 AS 自定义11,
       d.sd_CustomDefine12 AS 自定义12,
       d.sd_CustomDefine13 AS 自定义13,
       d.sd_CustomDefine14 AS 自定义14,
       d.sd_CustomDefine15 AS 自定义15,
       d.sd_CustomDefine16 AS 自定义16,
       d.sd_CustomDefine17 AS 自定义17,
       d.sd_CustomDefine18 AS 自定义18,
       d.sd_CustomDefine19 AS 自定义19,
       d.sd_CustomDefine20 AS 自定义20
FROM neb.ShipmentDetail d LEFT OUTER JOIN wms.Product p ON d.sd_ProductID = p.pd_ProductID
     LEFT OUTER JOIN hst.COUNTRY co ON d.sd_OriginCode = co.COUNTRY_CO
GO

-- 保存 of the four header editors: the header fields of @xmldata (xmlHelper's <root>, a field left empty is absent and
-- stored as NULL); the customer, the flag and the order number stay when the editor sends none
CREATE PROCEDURE neb.p_Shipment_UpdateHead
    @id bigint,
    @module nvarchar(50) = NULL,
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
        sp_CustomerID = ISNULL(@xmldata.value('(/root/客户ID)[1]', 'int'), sp_CustomerID),
        sp_IEFlagID = ISNULL(@xmldata.value('(/root/进出口标识ID)[1]', 'int'), sp_IEFlagID),
        sp_ShipmentNo = ISNULL(@xmldata.value('(/root/委托单编号)[1]', 'nvarchar(50)'), sp_ShipmentNo),
        sp_AgentID = @xmldata.value('(/root/代理公司ID)[1]', 'int'),
        sp_PORT_CO = @xmldata.value('(/root/进出口口岸代码)[1]', 'nvarchar(4)'),
        sp_BLNo = @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        sp_PackType = @xmldata.value('(/root/包装种类)[1]', 'nvarchar(20)'),
        sp_Packages = @xmldata.value('(/root/件数)[1]', 'int'),
        sp_NetWT = @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        sp_GrossWT = @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        sp_Volume = @xmldata.value('(/root/体积)[1]', 'decimal(18,4)'),
        sp_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        sp_CustomerBizNo = @xmldata.value('(/root/客户业务编号)[1]', 'nvarchar(50)'),
        sp_GoodsCategory = @xmldata.value('(/root/货物类型)[1]', 'nvarchar(50)'),
        sp_Port = @xmldata.value('(/root/进出口口岸)[1]', 'nvarchar(50)'),
        sp_TrafModeCode = @xmldata.value('(/root/运输方式代码)[1]', 'nvarchar(10)'),
        sp_TrafMode = @xmldata.value('(/root/运输方式)[1]', 'nvarchar(50)'),
        sp_TrafName = @xmldata.value('(/root/运输工具名称)[1]', 'nvarchar(100)'),
        sp_SubBLNo = @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        sp_CutModeCode = @xmldata.value('(/root/征免性质代码)[1]', 'nvarchar(10)'),
        sp_CutMode = @xmldata.value('(/root/征免性质)[1]', 'nvarchar(50)'),
        sp_TradeModeCode = @xmldata.value('(/root/监管方式代码)[1]', 'nvarchar(10)'),
        sp_TransModeCode = @xmldata.value('(/root/成交方式代码)[1]', 'nvarchar(10)'),
        sp_TransMode = @xmldata.value('(/root/成交方式)[1]', 'nvarchar(50)'),
        sp_PackTypeCode = @xmldata.value('(/root/包装种类代码)[1]', 'nvarchar(10)'),
        sp_Boxes = @xmldata.value('(/root/箱数)[1]', 'int'),
        sp_Pallets = @xmldata.value('(/root/托盘数)[1]', 'int'),
        sp_Containers = @xmldata.value('(/root/集装箱数)[1]', 'int'),
        sp_TradeCountryCode = @xmldata.value('(/root/贸易国地区代码)[1]', 'nvarchar(10)'),
        sp_TradeCountry = @xmldata.value('(/root/贸易国地区)[1]', 'nvarchar(50)'),
        sp_CountryCode = @xmldata.value('(/root/启运运抵国地区代码)[1]', 'nvarchar(10)'),
        sp_Country = @xmldata.value('(/root/启运运抵国地区)[1]', 'nvarchar(50)'),
        sp_DestPortCode = @xmldata.value('(/root/装货指运港代码)[1]', 'nvarchar(10)'),
        sp_DestPort = @xmldata.value('(/root/装货指运港)[1]', 'nvarchar(50)'),
        sp_DistrictCode = @xmldata.value('(/root/境内目的地货源地代码)[1]', 'nvarchar(10)'),
        sp_District = @xmldata.value('(/root/境内目的地货源地)[1]', 'nvarchar(50)'),
        sp_CarrierID = @xmldata.value('(/root/货运公司ID)[1]', 'int'),
        sp_Carrier = @xmldata.value('(/root/货运公司)[1]', 'nvarchar(100)'),
        sp_CustomDefine1 = @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        sp_CustomDefine2 = @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        sp_CustomDefine3 = @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        sp_CustomDefine4 = @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        sp_CustomDefine5 = @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        sp_CustomDefine6 = @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        sp_ETD = @xmldata.value('(/root/ETD)[1]', 'datetime'),
        sp_ATD = @xmldata.value('(/root/ATD)[1]', 'datetime'),
        sp_ETA = @xmldata.value('(/root/ETA)[1]', 'datetime'),
        sp_ATA = @xmldata.value('(/root/ATA)[1]', 'datetime'),
        sp_DeclCurrency = @xmldata.value('(/root/申报货币)[1]', 'nvarchar(10)'),
        sp_SeaBLNo = @xmldata.value('(/root/海运提单号)[1]', 'nvarchar(50)'),
        sp_DeparturePickUpDT = @xmldata.value('(/root/装运提货时间)[1]', 'datetime'),
        sp_NoticeReceiveDT = @xmldata.value('(/root/预报收到时间)[1]', 'datetime'),
        sp_NoticeEffectiveDT = @xmldata.value('(/root/预报生效时间)[1]', 'datetime'),
        sp_ArriveWHDT = @xmldata.value('(/root/到达仓库时间)[1]', 'datetime'),
        sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
    WHERE sp_ShipmentID = @id
END
GO

-- 审核: the order is marked audited by the user
CREATE PROCEDURE neb.p_Shipment_Audit
    @id bigint,
    @module nvarchar(50) = NULL,
    @xmldata xml = NULL,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM neb.Shipment WHERE sp_ShipmentID = @id)
    BEGIN
        RAISERROR(N'委托单记录不存在!', 16, 1)
        RETURN
    END
    UPDATE neb.Shipment SET sp_AuditedBy = @userid, sp_AuditDT = GETDATE(), sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
    WHERE sp_ShipmentID = @id
END
GO

-- 保存 of Common.frmShipmentDetailEdit: every field of the line
CREATE PROCEDURE neb.p_ShipmentDetail_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM neb.ShipmentDetail WHERE sd_ID = @id)
    BEGIN
        RAISERROR(N'委托单明细记录不存在!', 16, 1)
        RETURN
    END
    UPDATE neb.ShipmentDetail SET
        sd_SerialNo = @xmldata.value('(/root/序号)[1]', 'int'),
        sd_ProductID = @xmldata.value('(/root/产品ID)[1]', 'bigint'),
        sd_NameCN = @xmldata.value('(/root/产品名称)[1]', 'nvarchar(200)'),
        sd_Qty = @xmldata.value('(/root/数量)[1]', 'decimal(18,4)'),
        sd_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(3)'),
        sd_Amount = @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        sd_UnitPrice = @xmldata.value('(/root/单价)[1]', 'decimal(18,4)'),
        sd_NetWT = @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        sd_GrossWT = @xmldata.value('(/root/毛重)[1]', 'decimal(18,4)'),
        sd_Flag = @xmldata.value('(/root/标识)[1]', 'nvarchar(50)'),
        sd_OriginCode = @xmldata.value('(/root/原产地代码)[1]', 'nvarchar(10)'),
        sd_SerialNumber = @xmldata.value('(/root/序列号)[1]', 'nvarchar(100)'),
        sd_LotNo = @xmldata.value('(/root/批号)[1]', 'nvarchar(50)'),
        sd_SupplierLotNo = @xmldata.value('(/root/供应商批号)[1]', 'nvarchar(50)'),
        sd_PONo = @xmldata.value('(/root/采购订单号)[1]', 'nvarchar(50)'),
        sd_POItemNo = @xmldata.value('(/root/采购订单项号)[1]', 'nvarchar(20)'),
        sd_SONo = @xmldata.value('(/root/销售订单号)[1]', 'nvarchar(50)'),
        sd_SOItemNo = @xmldata.value('(/root/销售订单项号)[1]', 'nvarchar(20)'),
        sd_InvoiceNo = @xmldata.value('(/root/发票号)[1]', 'nvarchar(50)'),
        sd_InvoiceDT = @xmldata.value('(/root/发票日期)[1]', 'datetime'),
        sd_InvoiceAmount = @xmldata.value('(/root/发票总金额)[1]', 'decimal(18,2)'),
        sd_InvoiceWeight = @xmldata.value('(/root/发票总重量)[1]', 'decimal(18,4)'),
        sd_InvoicePackages = @xmldata.value('(/root/发票总件数)[1]', 'int'),
        sd_ManuDT = @xmldata.value('(/root/生产日期)[1]', 'datetime'),
        sd_ExpireDT = @xmldata.value('(/root/有效期)[1]', 'datetime'),
        sd_BoxNo = @xmldata.value('(/root/箱号)[1]', 'nvarchar(50)'),
        sd_PalletNo = @xmldata.value('(/root/托盘号)[1]', 'nvarchar(50)'),
        sd_Plant = @xmldata.value('(/root/工厂)[1]', 'nvarchar(50)'),
        sd_DeliveryNo = @xmldata.value('(/root/发运单号)[1]', 'nvarchar(50)'),
        sd_DeliveryItemNo = @xmldata.value('(/root/发运单项号)[1]', 'nvarchar(20)'),
        sd_IncoTerm = @xmldata.value('(/root/成交方式)[1]', 'nvarchar(20)'),
        sd_SoldToParty = @xmldata.value('(/root/采购方代码)[1]', 'nvarchar(50)'),
        sd_SoldToName = @xmldata.value('(/root/采购方名称)[1]', 'nvarchar(200)'),
        sd_ShipToParty = @xmldata.value('(/root/收货方代码)[1]', 'nvarchar(50)'),
        sd_ShipToName = @xmldata.value('(/root/收货方名称)[1]', 'nvarchar(200)'),
        sd_OtherCurrency = @xmldata.value('(/root/其它货币)[1]', 'nvarchar(10)'),
        sd_OtherAmount = @xmldata.value('(/root/其它金额)[1]', 'decimal(18,2)'),
        sd_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        sd_CustomDefine1 = @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        sd_CustomDefine2 = @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        sd_CustomDefine3 = @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        sd_CustomDefine4 = @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        sd_CustomDefine5 = @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        sd_CustomDefine6 = @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        sd_CustomDefine7 = @xmldata.value('(/root/自定义7)[1]', 'nvarchar(200)'),
        sd_CustomDefine8 = @xmldata.value('(/root/自定义8)[1]', 'nvarchar(200)'),
        sd_CustomDefine9 = @xmldata.value('(/root/自定义9)[1]', 'nvarchar(200)'),
        sd_CustomDefine10 = @xmldata.value('(/root/自定义10)[1]', 'nvarchar(200)'),
        sd_CustomDefine11 = @xmldata.value('(/root/自定义11)[1]', 'nvarchar(200)'),
        sd_CustomDefine12 = @xmldata.value('(/root/自定义12)[1]', 'nvarchar(200)'),
        sd_CustomDefine13 = @xmldata.value('(/root/自定义13)[1]', 'nvarchar(200)'),
        sd_CustomDefine14 = @xmldata.value('(/root/自定义14)[1]', 'nvarchar(200)'),
        sd_CustomDefine15 = @xmldata.value('(/root/自定义15)[1]', 'nvarchar(200)'),
        sd_CustomDefine16 = @xmldata.value('(/root/自定义16)[1]', 'nvarchar(200)'),
        sd_CustomDefine17 = @xmldata.value('(/root/自定义17)[1]', 'nvarchar(200)'),
        sd_CustomDefine18 = @xmldata.value('(/root/自定义18)[1]', 'nvarchar(200)'),
        sd_CustomDefine19 = @xmldata.value('(/root/自定义19)[1]', 'nvarchar(200)'),
        sd_CustomDefine20 = @xmldata.value('(/root/自定义20)[1]', 'nvarchar(200)')
    WHERE sd_ID = @id
    UPDATE neb.Shipment SET sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
    WHERE sp_ShipmentID = (SELECT sd_ShipmentID FROM neb.ShipmentDetail WHERE sd_ID = @id)
END
GO

-- 保存 of Common.frmShipmentDetailEdit_AR: the fields that editor shows (自定义2 is the line's HS code, 自定义6/8/11 its
-- declared and legal units)
CREATE PROCEDURE neb.p_ShipmentDetail_Update_AR
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM neb.ShipmentDetail WHERE sd_ID = @id)
    BEGIN
        RAISERROR(N'委托单明细记录不存在!', 16, 1)
        RETURN
    END
    UPDATE neb.ShipmentDetail SET
        sd_SerialNo = @xmldata.value('(/root/序号)[1]', 'int'),
        sd_ProductID = @xmldata.value('(/root/产品ID)[1]', 'bigint'),
        sd_Qty = @xmldata.value('(/root/数量)[1]', 'decimal(18,4)'),
        sd_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(3)'),
        sd_Amount = @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        sd_UnitPrice = @xmldata.value('(/root/单价)[1]', 'decimal(18,4)'),
        sd_OriginCode = @xmldata.value('(/root/原产地代码)[1]', 'nvarchar(10)'),
        sd_SerialNumber = @xmldata.value('(/root/序列号)[1]', 'nvarchar(100)'),
        sd_LotNo = @xmldata.value('(/root/批号)[1]', 'nvarchar(50)'),
        sd_SupplierLotNo = @xmldata.value('(/root/供应商批号)[1]', 'nvarchar(50)'),
        sd_NetWT = @xmldata.value('(/root/净重)[1]', 'decimal(18,4)'),
        sd_PONo = @xmldata.value('(/root/采购订单号)[1]', 'nvarchar(50)'),
        sd_InvoiceNo = @xmldata.value('(/root/发票号)[1]', 'nvarchar(50)'),
        sd_InvoiceDT = @xmldata.value('(/root/发票日期)[1]', 'datetime'),
        sd_DeliveryNo = @xmldata.value('(/root/发运单号)[1]', 'nvarchar(50)'),
        sd_CustomDefine1 = @xmldata.value('(/root/自定义1)[1]', 'nvarchar(200)'),
        sd_CustomDefine2 = @xmldata.value('(/root/自定义2)[1]', 'nvarchar(200)'),
        sd_CustomDefine3 = @xmldata.value('(/root/自定义3)[1]', 'nvarchar(200)'),
        sd_CustomDefine4 = @xmldata.value('(/root/自定义4)[1]', 'nvarchar(200)'),
        sd_CustomDefine5 = @xmldata.value('(/root/自定义5)[1]', 'nvarchar(200)'),
        sd_CustomDefine6 = @xmldata.value('(/root/自定义6)[1]', 'nvarchar(200)'),
        sd_CustomDefine7 = @xmldata.value('(/root/自定义7)[1]', 'nvarchar(200)'),
        sd_CustomDefine8 = @xmldata.value('(/root/自定义8)[1]', 'nvarchar(200)'),
        sd_CustomDefine9 = @xmldata.value('(/root/自定义9)[1]', 'nvarchar(200)'),
        sd_CustomDefine10 = @xmldata.value('(/root/自定义10)[1]', 'nvarchar(200)'),
        sd_CustomDefine11 = @xmldata.value('(/root/自定义11)[1]', 'nvarchar(200)'),
        sd_CustomDefine12 = @xmldata.value('(/root/自定义12)[1]', 'nvarchar(200)'),
        sd_CustomDefine13 = @xmldata.value('(/root/自定义13)[1]', 'nvarchar(200)'),
        sd_CustomDefine14 = @xmldata.value('(/root/自定义14)[1]', 'nvarchar(200)'),
        sd_CustomDefine15 = @xmldata.value('(/root/自定义15)[1]', 'nvarchar(200)'),
        sd_CustomDefine16 = @xmldata.value('(/root/自定义16)[1]', 'nvarchar(200)'),
        sd_CustomDefine17 = @xmldata.value('(/root/自定义17)[1]', 'nvarchar(200)'),
        sd_CustomDefine18 = @xmldata.value('(/root/自定义18)[1]', 'nvarchar(200)'),
        sd_CustomDefine19 = @xmldata.value('(/root/自定义19)[1]', 'nvarchar(200)'),
        sd_CustomDefine20 = @xmldata.value('(/root/自定义20)[1]', 'nvarchar(200)')
    WHERE sd_ID = @id
    UPDATE neb.Shipment SET sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
    WHERE sp_ShipmentID = (SELECT sd_ShipmentID FROM neb.ShipmentDetail WHERE sd_ID = @id)
END
GO
