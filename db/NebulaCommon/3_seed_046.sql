-- Galaxy.Jobs.Providers.Msg: the port-release FTP account of customer 2017000003 (备案企业编码 3122440001) on the FTP peer on this machine
-- (README: 127.0.0.1:2121, user galaxy), MSG files up to SEND, receipts from RECEIPT; one confirmed inbound form 4601 and
-- one outbound form 4602 waiting to be filed.
INSERT INTO ciq.PreIQEDIAccount (ea_ID, ea_CustomerID, ea_CompanyUserName, ea_ServerAddress, ea_UserName, ea_Password,
    ea_UploadPath, ea_DownloadPath, ea_IsValid)
VALUES (1, 2017000003, N'3122440001', N'127.0.0.1:2121', N'galaxy', N'galaxy', N'SEND', N'RECEIPT', 1)
INSERT INTO ciq.PreIQInForm (pi_ID, pi_CustomerID, pi_msg_uid, pi_traf_mode, pi_ship_name_en, pi_voyage_no, pi_declare_type,
    pi_bl_no, pi_applyer_no, pi_dec_company, pi_warehouse_no, pi_dept_code, pi_inspection_no, pi_port_patch_flag, pi_in_app_no,
    pi_StatusCode, pi_Status, pi_ConfirmUserID, pi_ConfirmDT, pi_CreateUserID, pi_CreateDT)
VALUES (4601, 2017000003, N'MSG4601', N'2', N'EVER GIVEN', N'0461E', N'1', N'BL4601', N'3100000001', N'renratix',
    N'W310001', N'310000', N'', N'0', N'IN20264601', N'1', N'待申报', 1, GETDATE(), 1, GETDATE())
INSERT INTO ciq.PreIQInFormDetail (id_PreIQInFormDetailID, id_PreIQInFormID, id_goods_no, id_hs_no, id_good_type,
    id_goods_name_cn, id_goods_name_en, id_original_country, id_original_country_name, id_specification, id_quantity,
    id_quantity_unit, id_net_weight, id_weight_unit, id_goods_value, id_value_type, id_manufacturer)
VALUES (460101, 4601, 1, N'8471300000', N'1', N'笔记本电脑', N'NOTEBOOK', N'116', N'日本', N'14寸', 10, N'001', 25, N'035',
    12000, N'USD', N'MAKER')
INSERT INTO ciq.PreIQOutForm (po_ID, po_CustomerID, po_out_app_no, po_declare_type, po_from_warehouse_no, po_to_warehouse_no,
    po_clear_custom_id, po_clear_inspection_no, po_port_patch_flag, po_StatusCode, po_Status, po_ConfirmUserID, po_ConfirmDT,
    po_CreateUserID, po_CreateDT)
VALUES (4602, 2017000003, N'OUT20264602', N'1', N'W310001', N'W310002', N'2218', N'', N'0', N'1', N'待申报', 1, GETDATE(), 1,
    GETDATE())
INSERT INTO ciq.PreIQOutFormDetail (od_PreIQOutFormDetailID, od_PreIQOutFormID, od_clear_goods_no, od_goods_no, od_in_app_no,
    od_dept_code, od_hs_no, od_quantity, od_quantity_unit, od_net_weight, od_weight_unit)
VALUES (460201, 4602, 1, N'1', N'IN20264601', N'310000', N'8471300000', 10, N'001', 25, N'035')
