-- Galaxy catalog "NebulaCommon", part 042 (Galaxy.Client.Ring_Fenlevio): the outbound orders (wms.v_ASNOut, the list of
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

-- 调整单 (wms.frmAdjustDoc and 042's subclass; band wmsv_AdjustDoc)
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
-- it is active, under these names
ALTER TABLE bas.Customer2Supplier ADD cs_cRoleID int NULL
ALTER TABLE bas.Customer2Supplier ADD cs_IsActive bit NOT NULL DEFAULT 1
