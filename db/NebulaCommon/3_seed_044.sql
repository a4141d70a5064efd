-- Part 044: the agent company 2016000044; user 1 may see customer 2017000003 as Rosette customer (role 20) and that
-- company as Rosette agent (role 130); the order 4401 out of the area (出区出口), entrusted to that agent and not yet accepted; the
-- notes 4402 (into the area) and 4403 (out of it) of orders handled by that agent.
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2016000044, N'示例代理公司', N'SLDLGS', N'91310000000000044X', N'3122460044', 1)
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (20, N'Rosette客户')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (130, N'代理公司')
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 20, 1)
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2016000044, 1, 130, 1)
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_AgentEntrustDT, sp_CreatedBy, sp_CreateDT)
VALUES (4401, N'SH2026120401', 2017000003, 2016000044, 401, N'2218', N'BL4401', 2, 20, 25, GETDATE(), 1, GETDATE())
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_AgentEntrustDT, sp_CreatedBy, sp_CreateDT)
VALUES (4402, N'SH2026120402', 2017000003, 2016000044, 1, N'2218', N'BL4402', 1, 10, 12, GETDATE(), 1, GETDATE())
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_AgentEntrustDT, sp_CreatedBy, sp_CreateDT)
VALUES (4403, N'SH2026120403', 2017000003, 2016000044, 2, N'2218', N'BL4403', 1, 10, 12, GETDATE(), 1, GETDATE())
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
VALUES (4402, 4402, 1, 1, GETDATE(), 1, GETDATE())
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
VALUES (4403, 4403, 1, 1, GETDATE(), 1, GETDATE())
-- the line of the order 4401 (AreaOut.frmShipmentEdit shows and saves an order with its lines)
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_OriginCode, sd_NetWT, sd_GrossWT)
VALUES (4411, 4401, 1, 1001, N'8471300000', N'笔记本电脑', N'14英寸', 2, N'台', 500, 1000, N'USD', N'142', 20, 25)
