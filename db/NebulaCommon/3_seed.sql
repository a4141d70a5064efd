-- Galaxy catalog "NebulaCommon": the seed, so that Galaxy.Client.NebulaCommon's screens show rows. User 1 is the administrator of the Environment
-- catalog (its UserIntId); it may see customer 2017000003 under the customer roles 10 (Ring.User.客户限制条件, the join
-- every query screen adds) and 140 (产品, the customer list of the product screens).
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2017000003, N'renratix', N'RENRATIX', N'91310000000000003X', N'3122440001', 1)
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2016000001, N'营运中心', N'YYZX', N'91310000000000001X', N'3122460001', 1)
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (10, N'客户')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (140, N'产品')
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 10, 1)
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 140, 1)
INSERT INTO bas.Users (us_ID, us_Name, us_DeptID, us_DeptName, us_CustomerID, us_CustomerName)
VALUES (1, N'Administrator', 1, N'管理部', 2017000003, N'renratix')
INSERT INTO hst.CUSTOMS (CUSTOMS_CO, CUSTOMS_NA, DisplayOrder) VALUES (N'2200', N'上海海关', 1)
INSERT INTO hst.CUSTOMS (CUSTOMS_CO, CUSTOMS_NA, DisplayOrder) VALUES (N'2218', N'外港海关', 2)
INSERT INTO hst.PORT (PORT_CODE, PORT_NAME, DisplayOrder) VALUES (N'2218', N'外港海关', 1)
INSERT INTO hst.COMPLEX (CODE_TS, G_NAME, UNIT_1, UNIT_2, CONTROL_MA, PRICE_MA, TAX_MA)
VALUES (N'8471300000', N'便携式自动数据处理设备', N'001', N'035', NULL, NULL, NULL)
INSERT INTO hst.COMPLEX (CODE_TS, G_NAME, UNIT_1, UNIT_2, CONTROL_MA, PRICE_MA, TAX_MA)
VALUES (N'8473309000', N'自动数据处理设备的零件', N'035', NULL, NULL, NULL, NULL)
-- 进区 is a register-in (fg_Type 3), as Galaxy.Client.Ring_Siemens's 进区 上传时间节点 and Forms.ShowHSDecForm (the 进境备案清单 editor) read it
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (1, N'进区', N'InArea', 3, 1)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (2, N'出区', N'OutArea', 2, 2)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (3, N'进口', N'PortImport', 1, 3)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (4, N'出口', N'PortExport', 2, 4)
INSERT INTO wms.Product (pd_ProductID, pd_CustomerID, pd_Category1, pd_Category2, pd_Brand, pd_SKU, pd_NameCN, pd_NameEN,
    pd_Spec, pd_Unit, pd_IsDistribution, pd_IsPreCIQInspect, pd_Unit1Rate100, pd_Unit2Rate100, pd_HSCode, pd_HSDescription,
    pd_CustomsCode, pd_Customs, pd_YGLNo, pd_YGLExpireDT, pd_CIQExtCode, pd_CIQCode, pd_CIQDescription, pd_CIQSpec)
VALUES (1001, 2017000003, N'电脑', N'笔记本', N'RX', N'RX-NB-01', N'笔记本电脑', N'Notebook computer', N'14英寸', N'台', 0, 0,
    100, 250, N'8471300000', N'笔记本电脑', N'2218', N'外港海关', N'YGL2024001', '2026-12-31', N'999', N'8471300000999',
    N'笔记本电脑', N'14英寸')
INSERT INTO wms.Product (pd_ProductID, pd_CustomerID, pd_Category1, pd_Category2, pd_Brand, pd_SKU, pd_NameCN, pd_NameEN,
    pd_Spec, pd_Unit, pd_IsDistribution, pd_IsPreCIQInspect, pd_HSCode, pd_HSDescription, pd_CIQExtCode, pd_CIQCode,
    pd_CIQDescription, pd_CIQSpec)
VALUES (1002, 2017000003, N'电脑', N'配件', N'RX', N'RX-KB-02', N'键盘', N'Keyboard', N'104键', N'千克', 1, 0,
    N'8473309000', N'键盘', N'999', N'8473309000999', N'键盘', N'104键')
INSERT INTO wms.ASNOutDetailPick (ip_ASNOutDetailPickID, ip_NetWT, ip_GrossWT) VALUES (5001, 20, 24)
INSERT INTO wms.ASNOutDetailPick (ip_ASNOutDetailPickID, ip_NetWT, ip_GrossWT) VALUES (5002, 5, 6)
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_CustomerBizNo, sp_AgentBizNo,
    sp_HSBizNo, sp_IEFlagID, sp_PORT_CO, sp_ContractNo, sp_BLNo, sp_PackType, sp_Packages, sp_NetWT, sp_GrossWT, sp_Volume,
    sp_CreatedBy, sp_CreateDT, sp_UpdatedBy, sp_UpdatedDT)
VALUES (3001, N'SH2024000001', 2017000003, 2016000001, N'RX-PO-1', N'YY-1', N'HS-1', 1, N'2218', N'CT2024001',
    N'BL2024001', N'纸箱', 12, 25, 30, 1.5, 1, GETDATE(), 1, GETDATE())
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_Origin, sd_NetWT, sd_GrossWT, sd_ASNOutDetailPickID)
VALUES (4001, 3001, 1, 1001, N'8471300000', N'笔记本电脑', N'14英寸', 10, N'台', 500, 5000, N'USD', N'中国', 20, 24, 5001)
INSERT INTO neb.ShipmentDetail (sd_ID, sd_ShipmentID, sd_SerialNo, sd_ProductID, sd_HSCode, sd_NameCN, sd_Spec, sd_Qty, sd_Unit,
    sd_UnitPrice, sd_Amount, sd_Currency, sd_Origin, sd_NetWT, sd_GrossWT, sd_ASNOutDetailPickID)
VALUES (4002, 3001, 2, 1002, N'8473309000', N'键盘', N'104键', 5, N'千克', 20, 100, N'USD', N'中国', 5, 6, 5002)
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_HSNo, hi_ConfirmHSDeclFormUserID, hi_CreatedBy,
    hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
VALUES (2001, 3001, 1, NULL, 1, 1, GETDATE(), 1, GETDATE())
INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID) VALUES (6001, 2001, 4001)
INSERT INTO neb.HSIQFormDetail (fd_ID, fd_HSIQFormID, fd_ShipmentDetailID) VALUES (6002, 2001, 4002)
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_HSNo, hf_Port, hf_IEDate,
    hf_ReleaseDT, hf_PayToForeignDeadline, hf_Currency, hf_Amount)
VALUES (7001, 2001, 2017000003, 3, N'220120241000000001', N'外港海关', GETDATE(), GETDATE(), DATEADD(day, 30, GETDATE()),
    N'USD', 5100)
INSERT INTO cus.PayToForeignBillType (pt_ID, pt_Name) VALUES (1, N'货到付汇')
INSERT INTO cus.PayToForeignBill (pb_PayToForeignBillID, pb_HSDecFormID, pb_CustomerID, pb_AgentID, pb_TypeID, pb_Currency,
    pb_Amount, pb_Remark, pb_ExpectedImportDT, pb_CreatedBy, pb_CreateDT, pb_UpdatedBy, pb_UpdatedDT)
VALUES (8001, 7001, 2017000003, 2016000001, 1, N'USD', 3000, NULL, GETDATE(), 1, GETDATE(), 1, GETDATE())
-- Galaxy.Client.Ant and Galaxy.Client.Helix: the login company, a supplier link, holidays, the declaration elements of 8471300000, a product permission;
-- user 1 may see customer 2017000003 as Helix customer (role 30) and 营运中心 as Helix customs broker (role 110); the
-- shipment 3002 out of the area, handed to 营运中心 for declaration, with an advice note 2002, and one inbound and one
-- outbound clearance form on the notes
INSERT INTO t_Company_BaseInfo (CompanyIntID, CompanyName, IsDeleted) VALUES (1, N'Galaxy', 0)
UPDATE bas.Customer SET cm_CompanyID = 1 WHERE cm_CustomerID = 2017000003
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (30, N'Helix客户')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (110, N'报关公司')
INSERT INTO bas.CustomerRole (cr_RoleID, cr_Name) VALUES (200, N'供应商')
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2017000003, 1, 30, 1)
INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder) VALUES (2016000001, 1, 110, 1)
INSERT INTO bas.Customer2Supplier (cs_CustomerID, cs_SupplierID, cs_RoleID, cs_DisplayOrder) VALUES (2017000003, 2016000001, 200, 1)
INSERT INTO bas.Holiday (hd_Date) VALUES ('2026-10-01')
INSERT INTO bas.Holiday (hd_Date) VALUES ('2026-10-02')
INSERT INTO hst.HSDeclElement (de_CODE_TS, de_Version, de_SerialNo, de_Element, de_Flag) VALUES (N'8471300000', '2024-01-01', 1, N'品名', N'1')
INSERT INTO hst.HSDeclElement (de_CODE_TS, de_Version, de_SerialNo, de_Element, de_Flag) VALUES (N'8471300000', '2024-01-01', 2, N'品牌', N'1')
INSERT INTO wms.ProductCustomerPermission (pp_ProductCustomerID, pp_CustomerID, pp_CreatedBy, pp_CreateDT) VALUES (2017000003, 2016000001, 1, GETDATE())
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ShipmentNo, sp_CustomerID, sp_AgentID, sp_IEFlagID, sp_PORT_CO, sp_BLNo,
    sp_GoodsCategory, sp_Packages, sp_NetWT, sp_GrossWT, sp_CustomsBrokerID, sp_EntrustDT, sp_CreatedBy, sp_CreateDT, sp_UpdatedBy,
    sp_UpdatedDT)
VALUES (3002, N'SH2024000002', 2017000003, 2016000001, 2, N'2218', N'BL2024002', N'电子产品', 3, 8, 9, 2016000001, GETDATE(), 1,
    GETDATE(), 1, GETDATE())
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_CreatedBy, hi_CreateDT, hi_UpdatedBy, hi_UpdatedDT)
VALUES (2002, 3002, 1, 1, GETDATE(), 1, GETDATE())
INSERT INTO ciq.IQDecForm (iq_ID, iq_HSIQFormID, iq_IEType, iq_ApplyNo, iq_BJNo, iq_SerialNo, iq_CompanyName, iq_CreatedBy, iq_CreateDT)
VALUES (9001, 2001, 1, N'310000124000001', N'BJ-1', N'1', N'示例单位甲', 1, GETDATE())
INSERT INTO ciq.IQDecForm (iq_ID, iq_HSIQFormID, iq_IEType, iq_ApplyNo, iq_BJNo, iq_SerialNo, iq_CompanyName, iq_CreatedBy, iq_CreateDT)
VALUES (9002, 2002, 2, N'310000224000002', N'BJ-2', N'2', N'示例单位乙', 1, GETDATE())
INSERT INTO hst.COUNTRY (COUNTRY_CO, COUNTRY_NA, DisplayOrder) VALUES (N'142', N'中国', 1)
INSERT INTO hst.TRANSF (TRAF_CODE, TRAF_SPEC, DisplayOrder) VALUES (N'2', N'水路运输', 1)
