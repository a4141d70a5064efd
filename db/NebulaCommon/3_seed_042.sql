-- Galaxy catalog "NebulaCommon", part 042: one outbound order and one adjustment document of customer 2017000003 (which
-- the administrator sees under the Ring customer role 10), kept at warehouse company 2016000001. The customer role
-- 仓储 (the customer list of the WMS screens, ExToUserRoleCustomers) takes ID 60, which no permission prefix uses.
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (2, N'库存调整')
INSERT INTO wms.DocCategory (dc_ID, dc_DocCategory) VALUES (3, N'出库')
INSERT INTO wms.Warehouse (wh_WarehouseID, wh_WHCompanyID, wh_Name) VALUES (1, 2016000001, N'外高桥一号库')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (60, N'仓储')
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 60, 1)
INSERT INTO wms.ASNOut (ao_ASNOutID, ao_WHCompanyID, ao_CustomerID, ao_WarehouseID, ao_DocCategoryID, ao_RequiredDeliveryDT,
    ao_Buyer, ao_TransportMode, ao_CustomerOrderNo, ao_CustomerASNNo, ao_CreatedBy, ao_CreateDT, ao_UpdatedBy, ao_UpdatedDT)
VALUES (8001, 2016000001, 2017000003, 1, 3, DATEADD(day, 3, GETDATE()), N'示例采购商', N'公路运输', N'RX-SO-1', N'RX-ASN-1',
    1, GETDATE(), 1, GETDATE())
INSERT INTO wms.AdjustDoc (ad_AdjustDocID, ad_WHCompanyID, ad_CustomerID, ad_WarehouseID, ad_DocCategoryID, ad_Description,
    ad_CreatedBy, ad_CreateDT, ad_UpdatedBy, ad_UpdatedDT)
VALUES (9001, 2016000001, 2017000003, 1, 2, N'盘点差异调整', 1, GETDATE(), 1, GETDATE())
