-- Brarevel warehouse (WMS, part 019): customers, warehouses and locations, products, the stock lines with their
-- in/out ledger, stock-take sheets and outbound documents with their allocations, read through
-- Galaxy.Client.Smart.SQL (key galaxy.server.pisces.connectstring).

-- 客户 (Smart's customer pickers: frmSelectCustomer)
CREATE TABLE Customer (
    cm_CustomerID int NOT NULL PRIMARY KEY,
    cm_FullName nvarchar(100) NOT NULL,
    cm_Pinyin nvarchar(50) NULL,
    cm_Code nvarchar(50) NULL,
    cm_ShortName nvarchar(50) NULL,
    cm_isactive bit NOT NULL DEFAULT 1,
    cp_BT_JK bit NOT NULL DEFAULT 0,
    cp_BT_CK bit NOT NULL DEFAULT 0,
    cp_BT_ZK bit NOT NULL DEFAULT 0
)

CREATE TABLE wmsWarehouse (
    wh_WarehouseID int NOT NULL PRIMARY KEY,
    wh_WarehouseName nvarchar(50) NOT NULL
)

CREATE TABLE wmsLocation (
    lc_LocationID int NOT NULL PRIMARY KEY,
    lc_WarehouseID int NOT NULL,
    lc_Description nvarchar(50) NOT NULL
)

CREATE TABLE wmsProduct (
    pd_ProductID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pd_CustomerID int NOT NULL,
    pd_SKU nvarchar(50) NOT NULL,
    pd_DescriptionCH nvarchar(200) NULL,
    pd_Unit nvarchar(20) NULL,
    pd_Brand nvarchar(50) NULL,
    pd_COO nvarchar(20) NULL,
    pd_IsSample bit NOT NULL DEFAULT 0
)

-- 库存: one line a lot in a location, with its statuses
CREATE TABLE wmsInventory (
    iv_InventoryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    iv_CustomerID int NOT NULL,
    iv_BelongCompanyID int NULL,
    iv_WarehouseID int NOT NULL,
    iv_LocationID int NULL,
    iv_ProductID int NOT NULL,
    iv_Quantity decimal(18,4) NOT NULL DEFAULT 0,
    iv_AllocatedQuantity decimal(18,4) NOT NULL DEFAULT 0,
    iv_CustomsStatus nvarchar(10) NOT NULL DEFAULT N'未税',
    iv_GoodsStatus nvarchar(10) NOT NULL DEFAULT N'良品',
    iv_FreezeStatus nvarchar(10) NOT NULL DEFAULT N'解冻',
    iv_CIQStatus nvarchar(10) NOT NULL DEFAULT N'未商检',
    iv_LotNumber nvarchar(50) NULL,
    iv_BLNo nvarchar(50) NULL,
    iv_CusDecNo nvarchar(50) NULL,
    iv_CustomerPONo nvarchar(50) NULL,
    iv_WorkFlowID int NULL
)

-- 出入库流水: every movement of a product, with the document that made it
CREATE TABLE wmsInventoryIOLog (
    il_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    il_DT datetime NOT NULL,
    il_DocID int NOT NULL,
    il_DocDescription nvarchar(100) NOT NULL,
    il_ProductID int NOT NULL,
    il_Quantity decimal(18,4) NOT NULL
)

-- 盘点单 and its lines (the book quantity of each stock line taken)
CREATE TABLE wmsInventoryCheck (
    ic_InventoryCheckID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ic_WarehouseID int NOT NULL,
    ic_CustomerID int NOT NULL,
    ic_BelongCompanyID int NOT NULL,
    ic_Condition nvarchar(2000) NULL,
    ic_CreatedBy int NULL,
    ic_CreatedDT datetime NULL
)

CREATE TABLE wmsInventoryCheckDetail (
    icd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    icd_InventoryCheckID int NOT NULL,
    icd_InventoryID int NOT NULL,
    icd_ProductID int NOT NULL,
    icd_LocationID int NULL,
    icd_BookQuantity decimal(18,4) NOT NULL
)

-- 出库单 and the stock allocated to it
CREATE TABLE wmsOutDoc (
    ou_OutDocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ou_CustomerID int NOT NULL,
    ou_BelongCompanyID int NULL,
    ou_CustomerPONo nvarchar(50) NULL,
    ou_ConfirmDT datetime NULL,
    ou_ConfirmEDISendDT datetime NULL,
    ou_EDIToLogisticCompanyDT datetime NULL
)

CREATE TABLE wmsOutDocAllocate (
    oa_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    oa_OutDocID int NOT NULL,
    oa_InventoryID int NOT NULL,
    oa_ProductID int NOT NULL,
    oa_Quantity decimal(18,4) NOT NULL
)

CREATE VIEW v_wmsInventory AS
SELECT i.iv_InventoryID AS 库存ID, i.iv_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, i.iv_BelongCompanyID AS 所属公司ID,
       i.iv_WarehouseID AS 仓库ID, w.wh_WarehouseName AS 仓库, i.iv_LocationID AS 库位ID, l.lc_Description AS 库位,
       i.iv_ProductID AS 产品ID, p.pd_SKU AS SKU, p.pd_DescriptionCH AS 产品中文名称, p.pd_Unit AS 单位,
       i.iv_Quantity AS 库存数量, i.iv_AllocatedQuantity AS 已分配数量, i.iv_Quantity - i.iv_AllocatedQuantity AS 可用数量,
       i.iv_CustomsStatus AS 未税已税, i.iv_GoodsStatus AS 良品坏品, i.iv_FreezeStatus AS 冻结解冻, i.iv_CIQStatus AS 商检状态,
       i.iv_LotNumber AS 批号, i.iv_BLNo AS 运单号, i.iv_CusDecNo AS 备案清单号, i.iv_CustomerPONo AS 客户订单号,
       i.iv_WorkFlowID AS 业务跟踪号
FROM wmsInventory i
INNER JOIN wmsProduct p ON p.pd_ProductID = i.iv_ProductID
INNER JOIN Customer c ON c.cm_CustomerID = i.iv_CustomerID
INNER JOIN wmsWarehouse w ON w.wh_WarehouseID = i.iv_WarehouseID
LEFT JOIN wmsLocation l ON l.lc_LocationID = i.iv_LocationID

-- 库存查询(按产品): the stock lines summed by customer, warehouse, product and status
CREATE VIEW v_wmsInventory_Product AS
SELECT i.iv_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, i.iv_BelongCompanyID AS 所属公司ID,
       i.iv_WarehouseID AS 仓库ID, w.wh_WarehouseName AS 仓库, p.pd_Brand AS 品牌, p.pd_SKU AS SKU,
       p.pd_DescriptionCH AS 产品中文名称, p.pd_Unit AS 单位, p.pd_IsSample AS 样品,
       i.iv_CustomsStatus AS 未税已税, i.iv_GoodsStatus AS 良品坏品, i.iv_FreezeStatus AS 冻结解冻, i.iv_CIQStatus AS 商检状态,
       SUM(i.iv_Quantity) AS 库存数量, SUM(i.iv_AllocatedQuantity) AS 已分配数量,
       SUM(i.iv_Quantity - i.iv_AllocatedQuantity) AS 可用数量
FROM wmsInventory i
INNER JOIN wmsProduct p ON p.pd_ProductID = i.iv_ProductID
INNER JOIN Customer c ON c.cm_CustomerID = i.iv_CustomerID
INNER JOIN wmsWarehouse w ON w.wh_WarehouseID = i.iv_WarehouseID
GROUP BY i.iv_CustomerID, c.cm_FullName, c.cm_Pinyin, i.iv_BelongCompanyID, i.iv_WarehouseID, w.wh_WarehouseName, p.pd_Brand,
       p.pd_SKU, p.pd_DescriptionCH, p.pd_Unit, p.pd_IsSample, i.iv_CustomsStatus, i.iv_GoodsStatus, i.iv_FreezeStatus, i.iv_CIQStatus
