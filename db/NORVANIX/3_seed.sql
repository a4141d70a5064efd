-- The rows a first run needs: the warehouses 松江仓库 and 奉贤仓库 (each with its account book of the same name), the
-- administrator working in 松江仓库, the audit setting and the year's USD rate.
INSERT INTO t_BigWarehouse (BigWH) VALUES ('松江仓库')
INSERT INTO t_Warehouse (WarehouseName, BigWH, WHGroup) VALUES ('松江仓库', '松江仓库', 1)
INSERT INTO t_BigWarehouse (BigWH) VALUES ('奉贤仓库')
INSERT INTO t_Warehouse (WarehouseName, BigWH, WHGroup) VALUES ('奉贤仓库', '奉贤仓库', 1)
INSERT INTO t_WH2User (UserID, WareHouse) VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', '松江仓库')
INSERT INTO Setting (SettingName, SettingValue) VALUES (N'自动审单', N'否')
INSERT INTO t_norvanixRate (ikeayear, Currency, ikeausd2cny) VALUES (2026, N'USD', 7.1)

-- ASEAN rates that a certificate's article is checked against (Form_Coo_Edit), as in BRIDEVO: the chair's HS code pays
-- 10% in general, nothing from Vietnam
INSERT INTO ASEAN (HS, Rate, VN, TH) VALUES ('94016900', 10, 0, 5)
