-- Brarevel warehouse (WMS, Galaxy.Client.Brarevel): customers, warehouses and locations, products, the stock lines with their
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

-- 业务类型: the document categories (1 入库单, 3 出库单, 201-299 adjustments, 301-302 sales outbound)
CREATE TABLE wmsDocCategory (
    dc_ID int NOT NULL PRIMARY KEY,
    dc_DocCategory nvarchar(50) NOT NULL,
    dc_DisplayOrder int NOT NULL DEFAULT 0
)

-- 入库单 (frmInDocEdit): the header, its freight information, its lines and the goods received against each line
CREATE TABLE wmsInDoc (
    in_InDocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    in_FromInDocID int NULL,
    in_DocCategoryID int NOT NULL,
    in_CustomerID int NOT NULL,
    in_BelongCompanyID int NULL,
    in_Supplier nvarchar(100) NULL,
    in_ExpectArrivalDT datetime NULL,
    in_Remark nvarchar(500) NULL,
    in_ArrivalDT datetime NULL,
    in_CustomerPONo nvarchar(50) NULL,
    in_CustomerASNNo nvarchar(50) NULL,
    in_CustomerASNType nvarchar(50) NULL,
    in_CustomerDef1 nvarchar(100) NULL,
    in_CustomerDef2 nvarchar(100) NULL,
    in_EDIDT_ASNReceived datetime NULL,
    in_EDIDT_Arrival datetime NULL,
    in_EDIDT_Damage datetime NULL,
    in_EDIDT_DamageConfirm datetime NULL,
    in_ConfirmEDISendDT datetime NULL,
    in_CreatedBy int NULL,
    in_CreatedDT datetime NULL,
    in_ConfirmBy int NULL,
    in_ConfirmDT datetime NULL
)

-- 货运信息 of a document (fi_DocCategoryID 1: an inbound document; 3: an outbound one)
CREATE TABLE wmsFreightInfo (
    fi_FreightInfoDocID int NOT NULL,
    fi_DocCategoryID int NOT NULL DEFAULT 1,
    fi_Piece decimal(18,4) NULL,
    fi_Pallet decimal(18,4) NULL,
    fi_NetWeight decimal(18,4) NULL,
    fi_GrossWeight decimal(18,4) NULL,
    fi_RevenueTon decimal(18,4) NULL,
    fi_Container20 int NULL,
    fi_Container40 int NULL,
    fi_CarrierID int NULL,
    fi_Carrier nvarchar(100) NULL,
    fi_BLNo nvarchar(50) NULL,
    fi_CusDef1 nvarchar(100) NULL,
    fi_CusDef2 nvarchar(100) NULL,
    fi_Address1 nvarchar(200) NULL,
    fi_Address2 nvarchar(200) NULL
)

CREATE TABLE wmsInDocDetail (
    id_InDocDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_InDocID int NOT NULL,
    id_LineNo int NULL,
    id_ProductID int NOT NULL,
    id_Unit nvarchar(20) NULL,
    id_COO nvarchar(20) NULL,
    id_UnitPrice decimal(18,4) NULL,
    id_Quantity decimal(18,4) NOT NULL,
    id_CustomerPONo nvarchar(50) NULL,
    id_LotNumber nvarchar(50) NULL,
    id_SupplierLotNumber nvarchar(50) NULL,
    id_Color nvarchar(50) NULL,
    id_Size nvarchar(50) NULL,
    id_CartonNo nvarchar(50) NULL,
    id_CustomerDef1 nvarchar(100) NULL,
    id_CustomerDef2 nvarchar(100) NULL,
    id_CustomerDef3 nvarchar(100) NULL,
    id_CustomerDef4 nvarchar(100) NULL,
    id_DiffRemark nvarchar(200) NULL
)

-- 收货明细: goods received against a line into a location; confirming one puts it in stock (ir_InventoryID)
CREATE TABLE wmsInDocReceive (
    ir_ReceiveID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ir_InDocID int NOT NULL,
    ir_InDocDetailID int NOT NULL,
    ir_ProductID int NOT NULL,
    ir_LocationID int NOT NULL,
    ir_Quantity decimal(18,4) NOT NULL,
    ir_LotNumber nvarchar(50) NULL,
    ir_SupplierLotNumber nvarchar(50) NULL,
    ir_ManufactureDT datetime NULL,
    ir_ExpireDT datetime NULL,
    ir_COO nvarchar(20) NULL,
    ir_CustomsStatus nvarchar(10) NOT NULL DEFAULT N'未税',
    ir_GoodsStatus nvarchar(10) NOT NULL DEFAULT N'良品',
    ir_FreezeStatus nvarchar(10) NOT NULL DEFAULT N'解冻',
    ir_CIQStatus nvarchar(10) NOT NULL DEFAULT N'未商检',
    ir_WorkFlowID int NULL,
    ir_BLNo nvarchar(50) NULL,
    ir_CusDecNo nvarchar(50) NULL,
    ir_Color nvarchar(50) NULL,
    ir_Size nvarchar(50) NULL,
    ir_CusDef1 nvarchar(100) NULL,
    ir_CusDef2 nvarchar(100) NULL,
    ir_CusDef3 nvarchar(100) NULL,
    ir_CusDef4 nvarchar(100) NULL,
    ir_ReceivedBy int NULL,
    ir_ReceivedDT datetime NULL,
    ir_ConfirmBy int NULL,
    ir_ConfirmDT datetime NULL,
    ir_InventoryID int NULL
)

CREATE VIEW v_wmsInDoc AS
SELECT d.in_InDocID AS 入库单ID, d.in_FromInDocID AS 源入库单ID, d.in_BelongCompanyID AS 所属公司ID, cp.cp_Company AS 所属公司,
       d.in_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, d.in_Supplier AS 供应商, d.in_DocCategoryID AS 入库类型ID,
       dc.dc_DocCategory AS 入库类型, d.in_CreatedBy AS 创建人ID, u1.us_FullName AS 创建人, d.in_CreatedDT AS 创建时间,
       d.in_ConfirmBy AS 确认人ID, u2.us_FullName AS 确认人, d.in_ConfirmDT AS 确认时间, d.in_ExpectArrivalDT AS 预计到货时间,
       d.in_Remark AS 备注, d.in_ArrivalDT AS 货物到站时间, d.in_CustomerPONo AS 客户订单号, d.in_CustomerASNNo AS 客户ASN号,
       d.in_CustomerASNType AS 客户ASN类型, d.in_CustomerDef1 AS 客户自定义1, d.in_CustomerDef2 AS 客户自定义2,
       d.in_EDIDT_ASNReceived AS EDI时间_收到ASN, d.in_EDIDT_Arrival AS EDI时间_货物到站, d.in_EDIDT_Damage AS EDI时间_货损,
       d.in_EDIDT_DamageConfirm AS EDI时间_货损确认, d.in_ConfirmEDISendDT AS EDI时间_入库确认, f.fi_BLNo AS 运单号码
FROM wmsInDoc d
INNER JOIN Customer c ON c.cm_CustomerID = d.in_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = d.in_BelongCompanyID
LEFT JOIN wmsDocCategory dc ON dc.dc_ID = d.in_DocCategoryID
LEFT JOIN Users u1 ON u1.us_UserID = d.in_CreatedBy
LEFT JOIN Users u2 ON u2.us_UserID = d.in_ConfirmBy
LEFT JOIN wmsFreightInfo f ON f.fi_FreightInfoDocID = d.in_InDocID AND f.fi_DocCategoryID = 1

CREATE VIEW v_wmsFreightInfo AS
SELECT fi_FreightInfoDocID AS 货运信息ID, fi_Piece AS 产品件数, fi_Pallet AS 产品托数, fi_NetWeight AS 净重, fi_GrossWeight AS 毛重,
       fi_RevenueTon AS 计费吨, fi_Container20 AS 集装箱数20, fi_Container40 AS 集装箱数40, fi_CarrierID AS 承运人ID, fi_Carrier AS 承运人,
       fi_BLNo AS 运单号码, fi_CusDef1 AS 货运信息自定义1, fi_CusDef2 AS 货运信息自定义2, fi_Address1 AS 收货地址1, fi_Address2 AS 收货地址2
FROM wmsFreightInfo WHERE fi_DocCategoryID = 1

CREATE VIEW v_wmsInDocDetail AS
SELECT d.id_LineNo AS 行号, p.pd_SKU AS SKU, p.pd_DescriptionCH AS 产品中文名称, d.id_Unit AS 单位, d.id_Quantity AS 数量,
       ISNULL((SELECT SUM(r.ir_Quantity) FROM wmsInDocReceive r WHERE r.ir_InDocDetailID = d.id_InDocDetailID), 0) AS 已收货数量,
       d.id_UnitPrice AS 单价, d.id_COO AS 原产地, d.id_CustomerPONo AS 客户订单号, d.id_CustomerDef1 AS 客户自定义1,
       d.id_CustomerDef2 AS 客户自定义2, d.id_DiffRemark AS 收货差异说明, d.id_InDocDetailID AS 入库单明细ID, d.id_ProductID AS 产品ID,
       d.id_InDocID AS 入库单ID, d.id_CustomerDef3 AS 客户自定义3, d.id_CustomerDef4 AS 客户自定义4, d.id_LotNumber AS 批号,
       d.id_SupplierLotNumber AS 供应商批号, d.id_Color AS 颜色, d.id_Size AS 尺码, d.id_CartonNo AS 箱号
FROM wmsInDocDetail d INNER JOIN wmsProduct p ON p.pd_ProductID = d.id_ProductID

CREATE VIEW v_wmsInDocReceive AS
SELECT r.ir_InDocDetailID AS 入库单明细ID, p.pd_SKU AS SKU, p.pd_DescriptionCH AS 产品中文名称, p.pd_Unit AS 单位, r.ir_Quantity AS 收货数量,
       l.lc_Description AS 库位, r.ir_LotNumber AS 批号, r.ir_ManufactureDT AS 生产日期, r.ir_ExpireDT AS 失效日期, r.ir_COO AS 原产地,
       r.ir_CustomsStatus AS 未税已税, r.ir_GoodsStatus AS 良品坏品, r.ir_FreezeStatus AS 冻结解冻, r.ir_WorkFlowID AS 业务跟踪号,
       r.ir_BLNo AS 运单号, r.ir_CusDecNo AS 备案清单号, u1.us_FullName AS 收货人, r.ir_ReceivedDT AS 收货时间,
       u2.us_FullName AS 收货确认人, r.ir_ConfirmDT AS 收货确认时间, r.ir_ReceiveID AS 收货明细ID, r.ir_InDocID AS 入库单ID,
       r.ir_CusDef1 AS 自定义属性1, r.ir_CusDef2 AS 自定义属性2, r.ir_CIQStatus AS 商检状态, r.ir_SupplierLotNumber AS 供应商批号,
       p.pd_IsSample AS 样品, r.ir_Color AS 颜色, r.ir_Size AS 尺码, r.ir_CusDef3 AS 自定义属性3, r.ir_CusDef4 AS 自定义属性4
FROM wmsInDocReceive r
INNER JOIN wmsProduct p ON p.pd_ProductID = r.ir_ProductID
LEFT JOIN wmsLocation l ON l.lc_LocationID = r.ir_LocationID
LEFT JOIN Users u1 ON u1.us_UserID = r.ir_ReceivedBy
LEFT JOIN Users u2 ON u2.us_UserID = r.ir_ConfirmBy
