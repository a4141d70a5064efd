-- Brarevel warehouse (WMS, part 019): one customer with two products in one warehouse, their movements and two
-- confirmed outbound documents, so each screen shows something.
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (8001, N'布拉雷维测试客户', N'BLLW')

INSERT INTO wmsWarehouse (wh_WarehouseID, wh_WarehouseName) VALUES (1, N'一号仓')
INSERT INTO wmsLocation (lc_LocationID, lc_WarehouseID, lc_Description) VALUES (1, 1, N'A-01')
INSERT INTO wmsLocation (lc_LocationID, lc_WarehouseID, lc_Description) VALUES (2, 1, N'A-02')

INSERT INTO wmsProduct (pd_CustomerID, pd_SKU, pd_DescriptionCH, pd_Unit, pd_Brand, pd_COO, pd_IsSample) VALUES (8001, N'BR-001', N'笔记本电脑', N'台', N'联想', N'142', 0)
INSERT INTO wmsProduct (pd_CustomerID, pd_SKU, pd_DescriptionCH, pd_Unit, pd_Brand, pd_COO, pd_IsSample) VALUES (8001, N'BR-002', N'主板', N'块', N'华硕', N'142', 0)

INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 1, 1, 100, 20, N'未税', N'良品', N'解冻', N'L1')
INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 2, 1, 50, 0, N'已税', N'良品', N'解冻', N'L2')
INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity, iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_LotNumber)
VALUES (8001, 1, 1, 2, 2, 30, 5, N'未税', N'坏品', N'冻结', N'L3')

INSERT INTO wmsInventoryIOLog (il_DT, il_DocID, il_DocDescription, il_ProductID, il_Quantity) VALUES ('2026-01-05 10:00:00', 1, N'入库单 收货', 1, 150)
INSERT INTO wmsInventoryIOLog (il_DT, il_DocID, il_DocDescription, il_ProductID, il_Quantity) VALUES ('2026-01-20 15:30:00', 1, N'出库单 发货', 1, -20)

INSERT INTO wmsOutDoc (ou_CustomerID, ou_BelongCompanyID, ou_CustomerPONo, ou_ConfirmDT) VALUES (8001, 1, N'PO-1', '2026-01-20 15:30:00')
INSERT INTO wmsOutDoc (ou_CustomerID, ou_BelongCompanyID, ou_CustomerPONo, ou_ConfirmDT) VALUES (8001, 1, N'PO-2', '2026-01-21 09:00:00')
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (1, 1, 1, 20)
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (2, 3, 2, 5)
INSERT INTO wmsOutDocAllocate (oa_OutDocID, oa_InventoryID, oa_ProductID, oa_Quantity) VALUES (2, 2, 1, 3)
