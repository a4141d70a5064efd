-- Brarevel warehouse (WMS, Galaxy.Client.Brarevel): one customer with two products in one warehouse, two confirmed outbound documents
-- and one inbound document received and confirmed through its procedures (which write its stock and ledger lines), so each
-- screen shows something.
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (8001, N'布拉雷维测试客户', N'BLLW')
-- the customer whose documents go to galnetro's IXVOTIA by EDI (Galaxy.Client.Brarevel DataExchange), and the carrier Quarinia
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (1318, N'IXVOTIA', N'IXVOTIA')
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (8108, N'Quarinia', N'QUARINIA')

INSERT INTO wmsWarehouse (wh_WarehouseID, wh_WarehouseName) VALUES (1, N'一号仓')
INSERT INTO wmsLocation (lc_LocationID, lc_WarehouseID, lc_Description) VALUES (1, 1, N'A-01')
INSERT INTO wmsLocation (lc_LocationID, lc_WarehouseID, lc_Description) VALUES (2, 1, N'A-02')

INSERT INTO wmsProduct (pd_CustomerID, pd_SKU, pd_DescriptionCH, pd_Unit, pd_Brand, pd_COO, pd_IsSample) VALUES (8001, N'BR-001', N'笔记本电脑', N'台', N'联想', N'142', 0)
INSERT INTO wmsProduct (pd_CustomerID, pd_SKU, pd_DescriptionCH, pd_Unit, pd_Brand, pd_COO, pd_IsSample) VALUES (8001, N'BR-002', N'主板', N'块', N'华硕', N'142', 0)
INSERT INTO wmsProduct (pd_CustomerID, pd_SKU, pd_DescriptionCH, pd_Unit, pd_Brand, pd_COO, pd_IsSample) VALUES (1318, N'IX-001', N'手表', N'只', N'IX', N'302', 0)

INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 1, 1, 100, 20, N'未税', N'良品', N'解冻', N'L1')
INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 2, 1, 50, 0, N'已税', N'良品', N'解冻', N'L2')
INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 2, 2, 30, 5, N'未税', N'坏品', N'冻结', N'L3')

INSERT INTO wmsInventoryIOLog (il_DT, il_DocID, il_DocDescription, il_ProductID, il_Quantity) VALUES ('2026-01-20 15:30:00', 1, N'出库单 发货', 1, -20)

INSERT INTO wmsOutDoc (ou_CustomerID, ou_BelongCompanyID, ou_CustomerPONo, ou_ConfirmDT) VALUES (8001, 1, N'PO-1', '2026-01-20 15:30:00')
INSERT INTO wmsOutDoc (ou_CustomerID, ou_BelongCompanyID, ou_CustomerPONo, ou_ConfirmDT) VALUES (8001, 1, N'PO-2', '2026-01-21 09:00:00')
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (1, 1, 1, 20)
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (2, 3, 2, 5)
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (2, 2, 1, 3)

INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (1, N'入库单', 1)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (3, N'出库单', 3)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (201, N'调整库位(归位)', 201)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (202, N'商检增加', 202)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (203, N'商检减少', 203)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (204, N'调整为良品', 204)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (205, N'调整为坏品', 205)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (206, N'交接冻结', 206)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (207, N'批次调整(属性变更)', 207)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (208, N'解冻', 208)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (209, N'清关', 209)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (301, N'销售出库', 301)
INSERT INTO wmsDocCategory (dc_ID, dc_DocCategory, dc_DisplayOrder) VALUES (302, N'销售出库(DALRITRA)', 302)

DECLARE @indoc int
EXEC p_wmsInDoc_Insert 0, N'<root><入库单><入库类型ID>1</入库类型ID><所属公司ID>1</所属公司ID><客户ID>8001</客户ID><供应商>华硕</供应商><客户订单号>PO-IN-1</客户订单号><毛重>12</毛重><运单号码>BL-1</运单号码><入库单明细><行号>1</行号><产品ID>2</产品ID><单位>块</单位><数量>10</数量><批号>L4</批号></入库单明细></入库单></root>', @indoc OUTPUT, 1, 1
EXEC p_wmsInDocReceive_Insert 1, N'<root><收货明细><库位ID>1</库位ID><收货数量>10</收货数量></收货明细></root>', 1, 1
EXEC p_wmsInDocReceive_Confirm @indoc, 1, 1
EXEC p_wmsInDoc_Confirm @indoc, 1, 1
