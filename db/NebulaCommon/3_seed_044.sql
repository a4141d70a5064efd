-- Galaxy.Client.Rosette: the agent company 2016000044; user 1 may see customer 2017000003 as Rosette customer (role 20) and that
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
-- 导出关务文件 of a note out of the area under the flags 404 and 405 (Rosette.AreaOut.frmHSIQForm): the Ring customer
-- fenletec (2016000043, 3_seed_043.sql; Galaxy.Client.Ring_Fenlevio's Ring_Fenlevio exports its notes) as a Rosette customer, the production/
-- consumer units Tellevan (2017000001) and RALNONO (2017000002) whose templates it picks, the two flags (the code names
-- no text for them), and fenletec's order 4404 under 404 for Tellevan, entrusted to the agent, with its note declared:
-- its line of keyboards under the declaration 4441's item 1
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2017000001, N'Tellevan', N'TELLEVAN', N'91310000000000001X', N'3122470001', 1)
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2017000002, N'RALNONO', N'RALNONO', N'91310000000000002X', N'3122470002', 1)
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2016000043, 1, 20, 2)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (404, N'出区(404)', N'IEHJ', 2, 404)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (405, N'出区(405)', N'IEHJ', 2, 405)
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_DeclCurrency, sp_ShipToCustomerID, sp_AgentEntrustDT, sp_CreatedBy, sp_CreateDT)
VALUES (4404, N'SH2026120404', 2016000043, 2016000044, 404, N'2218', N'BL4404', 1, 5, 6, N'USD', 2017000001, GETDATE(), 1, GETDATE())
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
VALUES (4404, 4404, 1, 1, GETDATE(), 1, GETDATE())
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_OriginCode, sd_NetWT, sd_GrossWT)
VALUES (4441, 4404, 1, 1002, N'8473309000', N'键盘', N'104键', 5, N'千克', 20, 100, N'USD', N'142', 5, 6)
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_TradeCountry, hf_Currency, hf_Amount)
VALUES (4441, 4404, 2016000043, 404, N'220420261000004441', GETDATE(), N'142', N'USD', 100)
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4441, 4441, 1, N'84733090', N'00', N'自动数据处理设备的零件', N'104键', 5, N'035', 5, N'035', 20, 100, N'502', N'142', N'1')
INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID, fd_HSDeclFormDetailID) VALUES (4441, 4404, 4441, 4441)
