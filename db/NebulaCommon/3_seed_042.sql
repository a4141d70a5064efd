-- Galaxy catalog "NebulaCommon", Galaxy.Client.Ring_Fenlevio: one outbound order and one adjustment document of customer 2017000003 (which
-- the administrator sees under the Ring customer role 10), kept at warehouse company 2016000001. The customer role
-- 仓储 (the customer list of the WMS screens, ExToUserRoleCustomers) takes ID 60, which no permission prefix uses.
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (2, N'库存调整')
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (3, N'出库')
-- the document types that the inventory picker and 从库存新增 tell apart: 209 预商检 (stock of products under pre-inspection
-- not yet pre-inspected), 301 一般进口出库 (the 手册号 goes as 客户订单号)
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (209, N'预商检')
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (301, N'一般进口出库')
INSERT INTO wms.Warehouse (wh_WarehouseID, wh_WHCompanyID, wh_Name) VALUES (1, 2016000001, N'外高桥一号库')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (60, N'仓储')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (50, N'仓储公司')
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 60, 1)
-- the warehouse company 营运中心 (2016000001) linked to the customer as its 仓储公司 (role 50), as Galaxy.Client.Ant's 客户供应商配置 links it:
-- the warehouse list of 出库单/调整单 从库存新增 (ultComboEditorHelper.ExToUserWarehouse) is that company's warehouses
INSERT INTO bas.Customer2Supplier (cs_CustomerID, cs_SupplierID, cs_RoleID, cs_DisplayOrder) VALUES (2017000003, 2016000001, 50, 2)
INSERT INTO wms.ASNOut (ao_ASNOutID, ao_WHCompanyID, ao_CustomerID, ao_WarehouseID, ao_DocCategoryID, ao_RequiredDeliveryDT,
    ao_Buyer, ao_TransportMode, ao_CustomerOrderNo, ao_CustomerASNNo, ao_CreatedBy, ao_CreateDT, ao_UpdatedBy, ao_UpdatedDT)
VALUES (8001, 2016000001, 2017000003, 1, 3, DATEADD(day, 3, GETDATE()), N'示例采购商', N'公路运输', N'RX-SO-1', N'RX-ASN-1',
    1, GETDATE(), 1, GETDATE())
INSERT INTO wms.AdjustDoc (ad_AdjustDocID, ad_WHCompanyID, ad_CustomerID, ad_WarehouseID, ad_DocCategoryID, ad_Description,
    ad_CreatedBy, ad_CreateDT, ad_UpdatedBy, ad_UpdatedDT)
VALUES (9001, 2016000001, 2017000003, 1, 2, N'盘点差异调整', 1, GETDATE(), 1, GETDATE())
-- the customer's stock at warehouse 1: notebooks (10 held by order 8001), keyboards (5 held by order 8001 and 5 by the
-- adjustment document 9001), ultrasound scanners frozen until their certificates are seen (有证书需解冻库存)
INSERT INTO wms.Inventory (iv_InventoryID, iv_CustomerID, iv_WarehouseID, iv_ProductID, iv_Status, iv_Qty, iv_AllocatedQty,
    iv_InDT, iv_AgeStartDT, iv_Flag, iv_Currency, iv_Amount, iv_UnitPrice, iv_OriginCode, iv_LotNo, iv_UnitNetWT, iv_NetWT,
    iv_GrossWT, iv_UnitGrossWT, iv_CustomsInNo, iv_Bonded, iv_Quality, iv_Frozen, iv_CIQStatus, iv_PreCIQStatus, iv_BLNo,
    iv_InHSCode, iv_IsDistribution)
VALUES (7001, 2017000003, 1, 1001, N'正常', 100, 10, DATEADD(day, -20, GETDATE()), DATEADD(day, -20, GETDATE()), 1, N'USD',
    50000, 500, N'142', N'LOT-NB-1', 2, 200, 240, 2.4, N'RK2026001', N'未税', N'良品', N'解冻', N'已商检', N'未预商检',
    N'BL2024001', N'8471300000', 0)
INSERT INTO wms.Inventory (iv_InventoryID, iv_CustomerID, iv_WarehouseID, iv_ProductID, iv_Status, iv_Qty, iv_AllocatedQty,
    iv_InDT, iv_AgeStartDT, iv_Flag, iv_Currency, iv_Amount, iv_UnitPrice, iv_OriginCode, iv_LotNo, iv_UnitNetWT, iv_NetWT,
    iv_GrossWT, iv_UnitGrossWT, iv_CustomsInNo, iv_Bonded, iv_Quality, iv_Frozen, iv_CIQStatus, iv_PreCIQStatus, iv_BLNo,
    iv_InHSCode, iv_IsDistribution)
VALUES (7002, 2017000003, 1, 1002, N'正常', 500, 10, DATEADD(day, -20, GETDATE()), DATEADD(day, -20, GETDATE()), 1, N'USD',
    10000, 20, N'142', N'LOT-KB-1', 1, 500, 600, 1.2, N'RK2026001', N'未税', N'良品', N'解冻', N'已商检', N'未预商检',
    N'BL2024001', N'8473309000', 0)
INSERT INTO wms.Inventory (iv_InventoryID, iv_CustomerID, iv_WarehouseID, iv_ProductID, iv_Status, iv_Qty, iv_AllocatedQty,
    iv_InDT, iv_AgeStartDT, iv_Flag, iv_Currency, iv_Amount, iv_UnitPrice, iv_OriginCode, iv_LotNo, iv_UnitNetWT, iv_NetWT,
    iv_GrossWT, iv_UnitGrossWT, iv_CustomsInNo, iv_Bonded, iv_Quality, iv_Frozen, iv_CIQStatus, iv_PreCIQStatus, iv_BLNo,
    iv_InHSCode, iv_IsDistribution)
VALUES (7003, 2017000003, 1, 1003, N'正常', 20, 0, DATEADD(day, -5, GETDATE()), DATEADD(day, -5, GETDATE()), 1, N'USD',
    60000, 3000, N'116', N'LOT-US-1', 8, 160, 200, 10, N'RK2026002', N'未税', N'良品', N'冻结', N'未商检', N'未预商检',
    N'BL2026002', N'9018129100', 0)
-- order 8001's lines: the picks of shipment 3001's lines
INSERT INTO wms.ASNOutDetail (dd_ASNOutDetailID, dd_ASNOutID, dd_SerialNo, dd_ProductID, dd_Qty) VALUES (1, 8001, 1, 1001, 10)
INSERT INTO wms.ASNOutDetail (dd_ASNOutDetailID, dd_ASNOutID, dd_SerialNo, dd_ProductID, dd_Qty) VALUES (2, 8001, 2, 1002, 5)
UPDATE wms.ASNOutDetailPick SET ip_ASNOutDetailID = 1, ip_ASNOutID = 8001, ip_InventoryID = 7001, ip_Qty = 10, ip_Amount = 5000,
    ip_UnitNetWT = 2 WHERE ip_ASNOutDetailPickID = 5001
UPDATE wms.ASNOutDetailPick SET ip_ASNOutDetailID = 2, ip_ASNOutID = 8001, ip_InventoryID = 7002, ip_Qty = 5, ip_Amount = 100,
    ip_UnitNetWT = 1 WHERE ip_ASNOutDetailPickID = 5002
INSERT INTO wms.AdjustDocDetail (jd_AdjustDocDetailID, jd_AdjustDocID, jd_SerialNo, jd_ProductID, jd_Qty) VALUES (1, 9001, 1, 1002, 5)
INSERT INTO wms.AdjustDocDetailPick (jp_AdjustDocDetailPickID, jp_AdjustDocDetailID, jp_AdjustDocID, jp_InventoryID, jp_Qty,
    jp_Amount, jp_NetWT, jp_GrossWT) VALUES (1, 1, 9001, 7002, 5, 100, 5, 6)
-- the note 4402 into the area (Galaxy.Client.Rosette's order 4402) declared: its line of notebooks under the declaration 4221's item 1, for
-- the customs files of 导出关务文件
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_OriginCode, sd_NetWT, sd_GrossWT)
VALUES (4221, 4402, 1, 1001, N'8471300000', N'笔记本电脑', N'14英寸', 2, N'台', 500, 1000, N'USD', N'142', 10, 12)
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_Currency, hf_Amount)
VALUES (4221, 4402, 2017000003, 1, N'220420261000004221', GETDATE(), N'USD', 1000)
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4221, 4221, 1, N'84713000', N'00', N'便携式自动数据处理设备', N'14英寸', 2, N'007', 2, N'007', 500, 1000, N'502', N'142', N'1')
INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID, fd_HSDeclFormDetailID) VALUES (4221, 4402, 4221, 4221)
-- the note 4403 out of the area (Galaxy.Client.Rosette's order 4403) declared: its line of keyboards under the declaration 4231's item 1
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_OriginCode, sd_NetWT, sd_GrossWT)
VALUES (4231, 4403, 1, 1002, N'8473309000', N'键盘', N'104键', 10, N'千克', 20, 200, N'USD', N'142', 10, 12)
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_TradeCountry, hf_Currency, hf_Amount)
VALUES (4231, 4403, 2017000003, 2, N'220420261000004231', GETDATE(), N'142', N'USD', 200)
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4231, 4231, 1, N'84733090', N'00', N'自动数据处理设备的零件', N'104键', 10, N'035', 10, N'035', 20, 200, N'502', N'142', N'1')
INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID, fd_HSDeclFormDetailID) VALUES (4231, 4403, 4231, 4231)
