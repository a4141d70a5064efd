-- Galaxy catalog "NebulaCommon", Galaxy.Client.Ring_Fenlevio: the outbound orders (wms.v_ASNOut, the list of
-- WMS.frmASNOut) and the inventory adjustment documents (wms.v_AdjustDoc, WMS.frmAdjustDoc), the warehouses they name,
-- and the document categories of the adjustment-type list (ultComboEditorHelper.EXToDocCategory). Loads after 1_schema.sql.

CREATE TABLE wms.DocCategory (
    dc_ID int NOT NULL PRIMARY KEY,
    dc_DocCategory nvarchar(50) NOT NULL
)

CREATE TABLE wms.Warehouse (
    wh_WarehouseID int NOT NULL PRIMARY KEY,
    wh_WHCompanyID int NOT NULL,
    wh_Name nvarchar(100) NOT NULL
)

CREATE TABLE wms.ASNOut (
    ao_ASNOutID bigint NOT NULL PRIMARY KEY,
    ao_WHCompanyID int NULL,
    ao_CustomerID int NOT NULL,
    ao_WarehouseID int NULL,
    ao_DocCategoryID int NULL,
    ao_RequiredDeliveryDT datetime NULL,
    ao_ETD datetime NULL,
    ao_ATD datetime NULL,
    ao_ETA datetime NULL,
    ao_ATA datetime NULL,
    ao_Buyer nvarchar(200) NULL,
    ao_TransportMode nvarchar(50) NULL,
    ao_TransportName nvarchar(100) NULL,
    ao_CustomerOrderNo nvarchar(50) NULL,
    ao_CustomerASNNo nvarchar(50) NULL,
    ao_CustomerASNType nvarchar(50) NULL,
    ao_CustomsDocNo nvarchar(50) NULL,
    ao_CusDef1 nvarchar(100) NULL,
    ao_CusDef2 nvarchar(100) NULL,
    ao_CusDef3 nvarchar(100) NULL,
    ao_CusDef4 nvarchar(100) NULL,
    ao_CusDef5 nvarchar(100) NULL,
    ao_CusDef6 nvarchar(100) NULL,
    ao_Remark nvarchar(500) NULL,
    ao_PickedBy int NULL,
    ao_PickedDT datetime NULL,
    ao_PackedBy int NULL,
    ao_PackedDT datetime NULL,
    ao_ShippedBy int NULL,
    ao_ShippedDT datetime NULL,
    ao_OrderID bigint NULL,
    ao_OrderCreatedBy int NULL,
    ao_OrderCreateDT datetime NULL,
    ao_EDIReceivedDT datetime NULL,
    ao_EDIPickedDT datetime NULL,
    ao_EDIPickDiffDT datetime NULL,
    ao_EDIPackedDT datetime NULL,
    ao_EDIConfirmedDT datetime NULL,
    ao_EDICustomsDT datetime NULL,
    ao_ParentASNOutID bigint NULL,
    ao_ASNOutForecastID bigint NULL,
    ao_CanceledBy int NULL,
    ao_CancelDT datetime NULL,
    ao_ConfirmedBy int NULL,
    ao_ConfirmDT datetime NULL,
    ao_CreatedBy int NULL,
    ao_CreateDT datetime NULL,
    ao_UpdatedBy int NULL,
    ao_UpdatedDT datetime NULL,
    ao_ASNInID bigint NULL
)

CREATE TABLE wms.AdjustDoc (
    ad_AdjustDocID bigint NOT NULL PRIMARY KEY,
    ad_Message nvarchar(500) NULL,
    ad_WHCompanyID int NULL,
    ad_CustomerID int NOT NULL,
    ad_WarehouseID int NULL,
    ad_DocCategoryID int NULL,
    ad_Description nvarchar(500) NULL,
    ad_CusDef1 nvarchar(100) NULL,
    ad_CusDef2 nvarchar(100) NULL,
    ad_CusDef3 nvarchar(100) NULL,
    ad_CusDef4 nvarchar(100) NULL,
    ad_CusDef5 nvarchar(100) NULL,
    ad_CusDef6 nvarchar(100) NULL,
    ad_Remark nvarchar(500) NULL,
    ad_EDICreatedDT datetime NULL,
    ad_EDIConfirmedDT datetime NULL,
    ad_ConfirmedBy int NULL,
    ad_ConfirmDT datetime NULL,
    ad_CanceledBy int NULL,
    ad_CancelDT datetime NULL,
    ad_CreatedBy int NULL,
    ad_CreateDT datetime NULL,
    ad_UpdatedBy int NULL,
    ad_UpdatedDT datetime NULL,
    ad_RelatedID bigint NULL
)

-- 出库单 (wms.frmASNOut and its Ring subclasses; band v_ASNOut); the user columns hold user IDs, shown as names by
-- ultraGridHelper.EXSetUserList
CREATE VIEW wms.v_ASNOut AS
SELECT a.ao_ASNOutID AS 出库单ID, a.ao_WHCompanyID AS 仓储公司ID, w.cm_FullName AS 仓储公司, a.ao_CustomerID AS 客户ID,
       c.cm_FullName AS 客户名称, a.ao_WarehouseID AS 仓库ID, h.wh_Name AS 仓库, d.dc_DocCategory AS 出库单类型,
       a.ao_RequiredDeliveryDT AS 要求交货时间, a.ao_ETD AS 预计发运时间, a.ao_ATD AS 实际发运时间, a.ao_ETA AS 预计送达时间,
       a.ao_ATA AS 实际送达时间, a.ao_Buyer AS 采购商, a.ao_TransportMode AS 运输方式, a.ao_TransportName AS 运输工具名称,
       a.ao_CustomerOrderNo AS 客户订单号, a.ao_CustomerASNNo AS 客户ASN号, a.ao_CustomerASNType AS 客户ASN类型,
       a.ao_CustomsDocNo AS 海关出库单号, a.ao_CusDef1 AS 自定义1, a.ao_CusDef2 AS 自定义2, a.ao_CusDef3 AS 自定义3,
       a.ao_CusDef4 AS 自定义4, a.ao_CusDef5 AS 自定义5, a.ao_CusDef6 AS 自定义6, a.ao_Remark AS 备注,
       a.ao_PickedBy AS 拣货完成人, a.ao_PickedDT AS 拣货完成时间, a.ao_PackedBy AS 装箱完成人, a.ao_PackedDT AS 装箱完成时间,
       a.ao_ShippedBy AS 发运人, a.ao_ShippedDT AS 发运时间, a.ao_OrderID AS 委托单ID, a.ao_OrderCreatedBy AS 委托单创建人,
       a.ao_OrderCreateDT AS 委托单创建时间, a.ao_EDIReceivedDT AS 收到ASNEDI发送时间, a.ao_EDIPickedDT AS 拣货完成EDI发送时间,
       a.ao_EDIPickDiffDT AS 拣货差异EDI发送时间, a.ao_EDIPackedDT AS 装箱完成EDI发送时间, a.ao_EDIConfirmedDT AS 出库确认EDI发送时间,
       a.ao_EDICustomsDT AS 海关出库EDI发送时间, a.ao_ParentASNOutID AS 父出库单ID, a.ao_ASNOutForecastID AS 对应出库预报ID,
       a.ao_CanceledBy AS 撤销人, a.ao_CancelDT AS 撤销时间, a.ao_ConfirmedBy AS 出库确认人, a.ao_ConfirmDT AS 出库确认时间,
       a.ao_CreatedBy AS 创建人, a.ao_CreateDT AS 创建时间, a.ao_UpdatedBy AS 最后更新人, a.ao_UpdatedDT AS 最后更新时间,
       a.ao_ASNInID AS 对应入库单ID
FROM wms.ASNOut a INNER JOIN bas.Customer c ON a.ao_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer w ON a.ao_WHCompanyID = w.cm_CustomerID
     LEFT OUTER JOIN wms.Warehouse h ON a.ao_WarehouseID = h.wh_WarehouseID
     LEFT OUTER JOIN wms.DocCategory d ON a.ao_DocCategoryID = d.dc_ID

-- 调整单 (wms.frmAdjustDoc and Galaxy.Client.Ring_Fenlevio's subclass; band wmsv_AdjustDoc)
CREATE VIEW wms.v_AdjustDoc AS
SELECT a.ad_AdjustDocID AS 调整单ID, a.ad_Message AS 附言, a.ad_WHCompanyID AS 仓储公司ID, w.cm_FullName AS 仓储公司,
       a.ad_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, a.ad_WarehouseID AS 仓库ID, h.wh_Name AS 仓库,
       a.ad_DocCategoryID AS 调整单类型ID, d.dc_DocCategory AS 调整单类型, a.ad_Description AS 调整说明,
       a.ad_CusDef1 AS 自定义1, a.ad_CusDef2 AS 自定义2, a.ad_CusDef3 AS 自定义3, a.ad_CusDef4 AS 自定义4,
       a.ad_CusDef5 AS 自定义5, a.ad_CusDef6 AS 自定义6, a.ad_Remark AS 备注, a.ad_EDICreatedDT AS 调整单创建EDI发送时间,
       a.ad_EDIConfirmedDT AS 调整单确认EDI发送时间, a.ad_ConfirmedBy AS 确认人, a.ad_ConfirmDT AS 确认时间,
       a.ad_CanceledBy AS 撤销人, a.ad_CancelDT AS 撤销时间, a.ad_CreatedBy AS 创建人, a.ad_CreateDT AS 创建时间,
       a.ad_UpdatedBy AS 最后更新人, a.ad_UpdatedDT AS 最后更新时间, a.ad_RelatedID AS 关联ID
FROM wms.AdjustDoc a INNER JOIN bas.Customer c ON a.ad_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer w ON a.ad_WHCompanyID = w.cm_CustomerID
     LEFT OUTER JOIN wms.Warehouse h ON a.ad_WarehouseID = h.wh_WarehouseID
     LEFT OUTER JOIN wms.DocCategory d ON a.ad_DocCategoryID = d.dc_ID

-- the warehouse list of the WMS screens (ultComboEditorHelper.ExToUserWarehouse) reads a supplier link's role and whether
-- it is active, under these names: the role is the link's role (cs_RoleID, which Galaxy.Client.Ant's 客户供应商配置 writes), so a
-- warehouse company linked there under role 50 (仓储公司) is listed
ALTER TABLE bas.Customer2Supplier ADD cs_cRoleID AS (cs_RoleID)
ALTER TABLE bas.Customer2Supplier ADD cs_IsActive bit NOT NULL DEFAULT 1

-- 库存 (wms.v_Inventory: Galaxy.Client.NebulaCommon's inventory picker frmSelectInventory, which 出库单 and 调整单 从库存新增 fill their lines
-- from): one row a stock line of a customer's product at a warehouse; 已分配数量 is what documents not yet confirmed hold
CREATE TABLE wms.Inventory (
    iv_InventoryID bigint NOT NULL PRIMARY KEY,
    iv_CustomerID int NOT NULL,
    iv_WarehouseID int NOT NULL,
    iv_ProductID bigint NOT NULL,
    iv_LocationID int NULL,
    iv_Status nvarchar(20) NOT NULL DEFAULT N'正常',
    iv_Qty decimal(18,4) NOT NULL DEFAULT 0,
    iv_AllocatedQty decimal(18,4) NOT NULL DEFAULT 0,
    iv_InDT datetime NULL,
    iv_AgeStartDT datetime NULL,
    iv_Flag int NULL,
    iv_Currency nvarchar(3) NULL,
    iv_Amount decimal(18,2) NULL,
    iv_UnitPrice decimal(18,4) NULL,
    iv_OriginCode nvarchar(3) NULL,
    iv_SerialNo nvarchar(50) NULL,
    iv_LotNo nvarchar(50) NULL,
    iv_SupplierLotNo nvarchar(50) NULL,
    iv_Color nvarchar(50) NULL,
    iv_Size nvarchar(50) NULL,
    iv_UnitNetWT decimal(18,6) NULL,
    iv_NetWT decimal(18,6) NULL,
    iv_GrossWT decimal(18,6) NULL,
    iv_UnitGrossWT decimal(18,6) NULL,
    iv_PONo nvarchar(50) NULL,
    iv_SONo nvarchar(50) NULL,
    iv_InvoiceNo nvarchar(50) NULL,
    iv_InvoiceDT datetime NULL,
    iv_MfgDT datetime NULL,
    iv_ExpiryDT datetime NULL,
    iv_NearExpiryDT datetime NULL,
    iv_CartonNo nvarchar(50) NULL,
    iv_PalletNo nvarchar(50) NULL,
    iv_Remark nvarchar(500) NULL,
    iv_CusDef1 nvarchar(100) NULL,
    iv_CusDef2 nvarchar(100) NULL,
    iv_CusDef3 nvarchar(100) NULL,
    iv_CusDef4 nvarchar(100) NULL,
    iv_CusDef5 nvarchar(100) NULL,
    iv_CusDef6 nvarchar(100) NULL,
    iv_ShipmentDetailID bigint NULL,
    iv_CustomsInNo nvarchar(50) NULL,
    iv_CustomsInDetailID bigint NULL,
    iv_RefID nvarchar(50) NULL,
    iv_Bonded nvarchar(10) NULL,
    iv_Quality nvarchar(10) NULL,
    iv_Frozen nvarchar(10) NULL,
    iv_CIQStatus nvarchar(10) NULL,
    iv_PreCIQStatus nvarchar(10) NULL,
    iv_TrackNo nvarchar(50) NULL,
    iv_BLNo nvarchar(50) NULL,
    iv_HSNo nvarchar(50) NULL,
    iv_SourceDocID bigint NULL,
    iv_ReceiptDetailID bigint NULL,
    iv_InHSCode nvarchar(10) NULL,
    iv_IsDistribution bit NOT NULL DEFAULT 0
)

CREATE VIEW wms.v_Inventory AS
SELECT i.iv_InventoryID AS 库存ID, i.iv_CustomerID AS 客户ID, i.iv_WarehouseID AS 仓库ID, i.iv_ProductID AS 产品ID,
       i.iv_LocationID AS 库位ID, i.iv_Status AS 状态, p.pd_SKU AS 客户货号, p.pd_Category1 AS 产品类别, p.pd_Brand AS 品牌,
       p.pd_NameCN AS 中文品名, p.pd_NameEN AS 外文品名, p.pd_Spec AS 规格型号, i.iv_Qty AS 数量, i.iv_AllocatedQty AS 已分配数量,
       i.iv_Qty - i.iv_AllocatedQty AS 可分配数量, i.iv_InDT AS 入库时间, i.iv_AgeStartDT AS 库龄起始日期, i.iv_Flag AS 标识,
       i.iv_Currency AS 货币, i.iv_Amount AS 金额, i.iv_UnitPrice AS 单价, i.iv_OriginCode AS 原产地代码, co.COUNTRY_NA AS 原产地,
       i.iv_SerialNo AS 序列号, i.iv_LotNo AS 批号, i.iv_SupplierLotNo AS 供应商批号, i.iv_Color AS 颜色, i.iv_Size AS 尺码,
       i.iv_UnitNetWT AS 单位净重, i.iv_NetWT AS 净重, i.iv_GrossWT AS 毛重, i.iv_UnitGrossWT AS 单位毛重,
       i.iv_PONo AS 采购订单号, i.iv_SONo AS 销售订单号, i.iv_InvoiceNo AS 发票号, i.iv_InvoiceDT AS 发票日期,
       i.iv_MfgDT AS 生产日期, i.iv_ExpiryDT AS 有效期, i.iv_NearExpiryDT AS 近效期, i.iv_CartonNo AS 箱号, i.iv_PalletNo AS 托盘号,
       i.iv_Remark AS 备注, i.iv_CusDef1 AS 自定义1, i.iv_CusDef2 AS 自定义2, i.iv_CusDef3 AS 自定义3, i.iv_CusDef4 AS 自定义4,
       i.iv_CusDef5 AS 自定义5, i.iv_CusDef6 AS 自定义6, i.iv_ShipmentDetailID AS 委托单明细ID, i.iv_CustomsInNo AS 海关入库单号,
       i.iv_CustomsInDetailID AS 海关入库明细ID, i.iv_RefID AS 参考ID, i.iv_Bonded AS 保税完税, i.iv_Quality AS 良品坏品,
       i.iv_Frozen AS 冻结解冻, i.iv_CIQStatus AS 商检状态, i.iv_PreCIQStatus AS 预商检状态, i.iv_TrackNo AS 业务跟踪号,
       i.iv_BLNo AS 提运单号, i.iv_HSNo AS 海关编号, i.iv_SourceDocID AS 来源单据ID, i.iv_ReceiptDetailID AS 收货明细ID,
       i.iv_InHSCode AS 入库税则号列, p.pd_HSCode AS 税则号列, i.iv_IsDistribution AS 是否分拨
FROM wms.Inventory i INNER JOIN wms.Product p ON i.iv_ProductID = p.pd_ProductID
     LEFT OUTER JOIN hst.COUNTRY co ON i.iv_OriginCode = co.COUNTRY_CO

-- 出库单 lines and the stock picked for them (外出库, wms.p_ASNOut_Insert_FromInventory; 拣货明细 frmASNOutDetailPickEdit)
ALTER TABLE wms.ASNOut ADD ao_DestinationCode nvarchar(50) NULL

CREATE TABLE wms.ASNOutDetail (
    dd_ASNOutDetailID bigint NOT NULL PRIMARY KEY,
    dd_ASNOutID bigint NOT NULL,
    dd_SerialNo int NOT NULL,
    dd_ProductID bigint NOT NULL,
    dd_Qty decimal(18,4) NOT NULL
)

ALTER TABLE wms.ASNOutDetailPick ADD ip_ASNOutDetailID bigint NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_ASNOutID bigint NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_InventoryID bigint NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_Qty decimal(18,4) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_Amount decimal(18,2) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_UnitNetWT decimal(18,6) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_PackedQty decimal(18,4) NOT NULL DEFAULT 0
ALTER TABLE wms.ASNOutDetailPick ADD ip_LoadedQty decimal(18,4) NOT NULL DEFAULT 0
ALTER TABLE wms.ASNOutDetailPick ADD ip_Remark nvarchar(500) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_RefID nvarchar(50) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef1 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef2 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef3 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef4 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef5 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef6 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef7 nvarchar(100) NULL
ALTER TABLE wms.ASNOutDetailPick ADD ip_CusDef8 nvarchar(100) NULL

CREATE VIEW wms.v_ASNOutDetailPick AS
SELECT k.ip_ASNOutDetailPickID AS 拣货明细ID, k.ip_ASNOutDetailID AS 出库单明细ID, k.ip_ASNOutID AS 出库单ID,
       d.dd_SerialNo AS 序号, i.iv_ProductID AS 产品ID, p.pd_SKU AS 客户货号, p.pd_NameCN AS 中文品名, p.pd_NameEN AS 外文品名,
       k.ip_InventoryID AS 库存记录ID, k.ip_Qty AS 拣货数量, k.ip_Remark AS 拣货备注, k.ip_NetWT AS 最终净重,
       k.ip_GrossWT AS 最终毛重, k.ip_PackedQty AS 已装箱数量, k.ip_Qty - k.ip_PackedQty AS 未装箱数量,
       k.ip_LoadedQty AS 已装车数量, k.ip_Qty - k.ip_LoadedQty AS 未装车数量, i.iv_InDT AS 入库时间, i.iv_Flag AS 入库标识,
       i.iv_Currency AS 入库货币, i.iv_UnitPrice AS 入库单价, k.ip_Amount AS 金额, i.iv_OriginCode AS 原产地代码,
       co.COUNTRY_NA AS 原产地, i.iv_SerialNo AS 序列号, i.iv_LotNo AS 批次号, i.iv_SupplierLotNo AS 供应商批次号,
       i.iv_Color AS 颜色, i.iv_Size AS 尺码, k.ip_UnitNetWT AS 单位净重, k.ip_RefID AS 参考ID,
       k.ip_CusDef1 AS 自定义1, k.ip_CusDef2 AS 自定义2, k.ip_CusDef3 AS 自定义3, k.ip_CusDef4 AS 自定义4,
       k.ip_CusDef5 AS 自定义5, k.ip_CusDef6 AS 自定义6, k.ip_CusDef7 AS 自定义7, k.ip_CusDef8 AS 自定义8
FROM wms.ASNOutDetailPick k INNER JOIN wms.ASNOutDetail d ON k.ip_ASNOutDetailID = d.dd_ASNOutDetailID
     INNER JOIN wms.Inventory i ON k.ip_InventoryID = i.iv_InventoryID
     INNER JOIN wms.Product p ON i.iv_ProductID = p.pd_ProductID
     LEFT OUTER JOIN hst.COUNTRY co ON i.iv_OriginCode = co.COUNTRY_CO

-- 调整单 lines and the stock they take (调整单 从库存新增, wms.frmAdjustDocEdit's two grids); 关联ID of the document is
-- the 预商检入区申请单 (ciq.PreIQInForm) made from it
CREATE TABLE wms.AdjustDocDetail (
    jd_AdjustDocDetailID bigint NOT NULL PRIMARY KEY,
    jd_AdjustDocID bigint NOT NULL,
    jd_SerialNo int NOT NULL,
    jd_ProductID bigint NOT NULL,
    jd_Qty decimal(18,4) NOT NULL
)

CREATE TABLE wms.AdjustDocDetailPick (
    jp_AdjustDocDetailPickID bigint NOT NULL PRIMARY KEY,
    jp_AdjustDocDetailID bigint NOT NULL,
    jp_AdjustDocID bigint NOT NULL,
    jp_InventoryID bigint NOT NULL,
    jp_Qty decimal(18,4) NOT NULL,
    jp_Amount decimal(18,2) NULL,
    jp_NetWT decimal(18,6) NULL,
    jp_GrossWT decimal(18,6) NULL,
    jp_RefID nvarchar(50) NULL,
    jp_CusDef1 nvarchar(100) NULL,
    jp_CusDef2 nvarchar(100) NULL,
    jp_CusDef3 nvarchar(100) NULL,
    jp_CusDef4 nvarchar(100) NULL,
    jp_CusDef5 nvarchar(100) NULL,
    jp_CusDef6 nvarchar(100) NULL
)

CREATE VIEW wms.v_AdjustDocDetail AS
SELECT d.jd_AdjustDocDetailID AS 调整单明细ID, d.jd_AdjustDocID AS 调整单ID, d.jd_SerialNo AS 序号, d.jd_ProductID AS 产品ID,
       p.pd_SKU AS 客户货号, p.pd_Brand AS 品牌, p.pd_NameCN AS 中文名称, p.pd_NameEN AS 外文名称, p.pd_Spec AS 规格型号,
       d.jd_Qty AS 数量, (SELECT SUM(k.jp_Qty) FROM wms.AdjustDocDetailPick k WHERE k.jp_AdjustDocDetailID = d.jd_AdjustDocDetailID) AS 已分配数量
FROM wms.AdjustDocDetail d INNER JOIN wms.Product p ON d.jd_ProductID = p.pd_ProductID

CREATE VIEW wms.v_AdjustDocDetailPick AS
SELECT k.jp_AdjustDocDetailPickID AS 调整单分配明细ID, k.jp_AdjustDocDetailID AS 调整单明细ID, k.jp_AdjustDocID AS 调整单ID,
       k.jp_InventoryID AS 库存记录ID, i.iv_ProductID AS 产品ID, p.pd_SKU AS 客户货号, p.pd_NameCN AS 中文名称, k.jp_Qty AS 数量,
       i.iv_InDT AS 入库时间, i.iv_AgeStartDT AS 库龄起始日期, i.iv_LocationID AS 库位ID, i.iv_Flag AS 标志, i.iv_Currency AS 货币,
       k.jp_Amount AS 金额, i.iv_UnitPrice AS 单价, i.iv_OriginCode AS 原产地代码, co.COUNTRY_NA AS 原产地,
       i.iv_SerialNo AS 序列号, i.iv_LotNo AS 批号, i.iv_SupplierLotNo AS 供应商批号, i.iv_Color AS 颜色, i.iv_Size AS 尺码,
       i.iv_UnitNetWT AS 单位净重, k.jp_NetWT AS 净重, k.jp_GrossWT AS 毛重, i.iv_PONo AS 采购订单号, i.iv_SONo AS 销售订单号,
       i.iv_InvoiceNo AS 发票号, i.iv_InvoiceDT AS 发票日期, i.iv_MfgDT AS 生产日期, i.iv_ExpiryDT AS 有效期,
       i.iv_NearExpiryDT AS 近效期, i.iv_CartonNo AS 箱号, i.iv_PalletNo AS 托盘号, i.iv_Remark AS 备注,
       k.jp_CusDef1 AS 自定义1, k.jp_CusDef2 AS 自定义2, k.jp_CusDef3 AS 自定义3, k.jp_CusDef4 AS 自定义4,
       k.jp_CusDef5 AS 自定义5, k.jp_CusDef6 AS 自定义6, i.iv_ShipmentDetailID AS 委托单明细ID, i.iv_CustomsInNo AS 海关入库单号,
       i.iv_CustomsInDetailID AS 海关入库明细ID, k.jp_RefID AS 参考ID, i.iv_Bonded AS 保税完税, i.iv_Quality AS 良品坏品,
       i.iv_Frozen AS 冻结解冻, i.iv_CIQStatus AS 商检状态, i.iv_PreCIQStatus AS 预商检状态, i.iv_TrackNo AS 业务跟踪号,
       i.iv_BLNo AS 运单号, i.iv_HSNo AS 海关编号, i.iv_SourceDocID AS 来源入库单ID, i.iv_ReceiptDetailID AS 收货明细ID
FROM wms.AdjustDocDetailPick k INNER JOIN wms.Inventory i ON k.jp_InventoryID = i.iv_InventoryID
     INNER JOIN wms.Product p ON i.iv_ProductID = p.pd_ProductID
     LEFT OUTER JOIN hst.COUNTRY co ON i.iv_OriginCode = co.COUNTRY_CO

-- the customs files of the advice notes (Galaxy.Client.Ring_Fenlevio's AreaIn/AreaOut.frmHSIQForm through Galaxy.Client.NebulaCommon's Fenlevio export files): a note
-- line's certificate marks (建议书自定义1-6: customs control '1' and its certificate, CIQ control '1' and its certificate,
-- ...) and whether a shipment line needs CIQ inspection
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine1 nvarchar(200) NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine2 nvarchar(200) NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine3 nvarchar(200) NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine4 nvarchar(200) NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine5 nvarchar(200) NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_CustomDefine6 nvarchar(200) NULL
ALTER TABLE neb.ShipmentDetail ADD sd_RequireCIQ nvarchar(1) NULL
