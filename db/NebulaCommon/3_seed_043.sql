-- Galaxy.Client.Ring_Siemens: one Siemens (customer 2017000003) note on each screen (into the area, out of the area, port import), each
-- with its confirmed declaration and one line, not yet uploaded.
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_CreatedBy, sp_CreateDT)
VALUES (4301, N'SH2026120001-01', 2017000003, N'SIE-IN-001', 1, N'2218', N'BL4301', 2, 80, 100, 1, '2026-12-01 09:00:00')
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_CreatedBy, sp_CreateDT)
VALUES (4302, N'SH2026120002-01', 2017000003, N'SIE-OUT-001', 2, N'2218', N'BL4302', 1, 40, 50, 1, '2026-12-02 09:00:00')
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_CreatedBy, sp_CreateDT)
VALUES (4303, N'SH2026120003-01', 2017000003, N'SIE-IMP-001', 3, N'2218', N'BL4303', 3, 120, 150, 1, '2026-12-03 09:00:00')
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_HSNo, hi_ConfirmHSDeclFormUserID, hi_CreatedBy, hi_CreateDT)
VALUES (4301, 4301, 1, N'220420261000004301', 1, 1, '2026-12-01 10:00:00')
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_HSNo, hi_ConfirmHSDeclFormUserID, hi_CreatedBy, hi_CreateDT)
VALUES (4302, 4302, 1, N'220420261000004302', 1, 1, '2026-12-02 10:00:00')
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_HSNo, hi_ConfirmHSDeclFormUserID, hi_CreatedBy, hi_CreateDT)
VALUES (4303, 4303, 1, N'220420261000004303', 1, 1, '2026-12-03 10:00:00')
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_DeclareDate, hf_ReleaseDT,
    hf_BLNo, hf_TrafModeCode, hf_OwnerCode, hf_OwnerName, hf_TradeCode, hf_TradeName, hf_AgentCode, hf_AgentName, hf_DistrictCode,
    hf_TradeCountry, hf_TradeModeCode, hf_TransModeCode, hf_WrapTypeCode, hf_PackNo, hf_NetWt, hf_GrossWt, hf_InsurMark, hf_InsurRate, hf_InsurCurr)
VALUES (4301, 4301, 2017000003, 1, N'220420261000004301', '2026-12-01', '2026-12-02', '2026-12-03', N'BL4301', N'2', N'3122440001',
    N'renratix', N'3122440001', N'renratix', N'3122460001', N'营运中心', N'31222', N'DEU', N'5034', N'1', N'22', 2, 80, 100, N'1', 0.3, N'142')
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_DeclareDate, hf_ReleaseDT,
    hf_BLNo, hf_TrafModeCode, hf_OwnerCode, hf_OwnerName, hf_TradeCode, hf_TradeName, hf_AgentCode, hf_AgentName, hf_DistrictCode,
    hf_TradeCountry, hf_TradeModeCode, hf_TransModeCode, hf_WrapTypeCode, hf_PackNo, hf_NetWt, hf_GrossWt, hf_InsurMark, hf_InsurRate, hf_InsurCurr)
VALUES (4302, 4302, 2017000003, 2, N'220420261000004302', '2026-12-02', '2026-12-03', '2026-12-04', N'BL4302', N'2', N'3122440001',
    N'renratix', N'3122440001', N'renratix', N'3122460001', N'营运中心', N'31222', N'CHN', N'1210', N'1', N'22', 1, 40, 50, N'1', 0.3, N'142')
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_IEDate, hf_DeclareDate, hf_ReleaseDT,
    hf_BLNo, hf_TrafModeCode, hf_OwnerCode, hf_OwnerName, hf_TradeCode, hf_TradeName, hf_AgentCode, hf_AgentName, hf_DistrictCode,
    hf_TradeCountry, hf_TradeModeCode, hf_TransModeCode, hf_WrapTypeCode, hf_PackNo, hf_NetWt, hf_GrossWt, hf_InsurMark, hf_InsurRate, hf_InsurCurr)
VALUES (4303, 4303, 2017000003, 3, N'220420261000004303', '2026-12-03', '2026-12-04', '2026-12-05', N'BL4303', N'2', N'3122440001',
    N'renratix', N'3122440001', N'renratix', N'3122460001', N'营运中心', N'31222', N'DEU', N'0110', N'1', N'22', 3, 120, 150, N'1', 0.3, N'142')
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4301, 4301, 1, N'84713000', N'00', N'便携式自动数据处理设备', N'14英寸', 2, N'001', 2, N'001', 1000, 2000, N'502', N'DEU', N'1')
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4302, 4302, 1, N'84733090', N'00', N'自动数据处理设备的零件', N'主板', 1, N'035', 40, N'035', 500, 500, N'502', N'CHN', N'1')
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_CodeS, hd_GName, hd_GModel, hd_GQty, hd_GUnit, hd_Qty1,
    hd_Unit1, hd_DeclPrice, hd_DeclTotal, hd_TradeCurr, hd_Country, hd_DutyMode)
VALUES (4303, 4303, 1, N'84713000', N'00', N'便携式自动数据处理设备', N'15英寸', 3, N'001', 3, N'001', 1200, 3600, N'502', N'DEU', N'1')
-- another Ring customer's note into the area (fenletec, 2016000043, which user 1 may also see under the Ring customer role
-- 10): the Siemens screens leave it out
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2016000043, N'fenletec', N'FENLETEC', N'91310000000000043X', N'3122460043', 1)
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2016000043, 1, 10, 2)
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_CustomerBizNo, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_Packages, sp_NetWT, sp_GrossWT, sp_CreatedBy, sp_CreateDT)
VALUES (4311, N'SH2026120011-01', 2016000043, N'FEN-IN-001', 1, N'2218', N'BL4311', 1, 10, 12, 1, '2026-12-04 09:00:00')
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT)
VALUES (4311, 4311, 1, 1, '2026-12-04 09:00:00')
