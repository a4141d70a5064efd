-- Galaxy.Jobs.Providers.Msg: the CIQ pre-inspection forms that the job files to the port-release system as MSG
-- XML (入境货物备案清单 ciq.PreIQInForm → TSI_*.xml, 出境清单 ciq.PreIQOutForm → TSO_*.xml) and the FTP accounts it
-- sends them through and reads the receipts from. Status codes: 1 待申报, 2 报文已生成, 3 接收成功, 4 接受失败; a detail
-- line with no status, or 22 (in) / 30 (out), goes into the message.

CREATE TABLE ciq.PreIQInForm (
    pi_ID bigint NOT NULL PRIMARY KEY,
    pi_CustomerID int NOT NULL,
    pi_AgentID int NULL,
    pi_msg_uid nvarchar(50) NULL,
    pi_traf_mode nvarchar(10) NULL,
    pi_ship_name_en nvarchar(100) NULL,
    pi_voyage_no nvarchar(50) NULL,
    pi_declare_type nvarchar(10) NULL,
    pi_bl_no nvarchar(50) NULL,
    pi_applyer_no nvarchar(50) NULL,
    pi_dec_company nvarchar(200) NULL,
    pi_warehouse_no nvarchar(50) NULL,
    pi_dept_code nvarchar(20) NULL,
    pi_inspection_no nvarchar(50) NULL,
    pi_port_patch_flag nvarchar(10) NULL,
    pi_in_app_no nvarchar(50) NULL,
    pi_Remark nvarchar(500) NULL,
    pi_StatusCode nvarchar(10) NULL,
    pi_Status nvarchar(50) NULL,
    pi_StatusDT datetime NULL,
    pi_StatusRemark nvarchar(500) NULL,
    pi_IQEDIFileName nvarchar(200) NULL,
    pi_ConfirmUserID int NULL,
    pi_ConfirmDT datetime NULL,
    pi_CreateUserID int NULL,
    pi_CreateDT datetime NULL
)

CREATE TABLE ciq.PreIQInFormDetail (
    id_PreIQInFormDetailID bigint NOT NULL PRIMARY KEY,
    id_PreIQInFormID bigint NOT NULL,
    id_goods_no int NOT NULL,
    id_StatusCode nvarchar(10) NULL,
    id_Status nvarchar(50) NULL,
    id_StatusDT datetime NULL,
    id_StatusRemark nvarchar(500) NULL,
    id_hs_no nvarchar(10) NULL,
    id_good_type nvarchar(10) NULL,
    id_goods_name_cn nvarchar(200) NULL,
    id_goods_name_en nvarchar(200) NULL,
    id_brand_cn nvarchar(100) NULL,
    id_brand_en nvarchar(100) NULL,
    id_original_country nvarchar(10) NULL,
    id_original_country_name nvarchar(50) NULL,
    id_specification nvarchar(200) NULL,
    id_quantity decimal(18,4) NULL,
    id_quantity_unit nvarchar(10) NULL,
    id_net_weight decimal(18,4) NULL,
    id_weight_unit nvarchar(10) NULL,
    id_goods_value decimal(18,2) NULL,
    id_value_type nvarchar(10) NULL,
    id_manufacturer nvarchar(200) NULL,
    id_mark nvarchar(200) NULL,
    id_receiver nvarchar(200) NULL,
    id_direction nvarchar(200) NULL,
    id_manufacture_date nvarchar(20) NULL,
    id_guarantee_period nvarchar(20) NULL,
    id_valid_till nvarchar(20) NULL,
    id_remarks nvarchar(500) NULL,
    id_makeup_type nvarchar(10) NULL,
    id_makeup_not_for_sale nvarchar(10) NULL,
    id_makeup_license_no nvarchar(50) NULL,
    id_makeup_license_expire_date nvarchar(20) NULL,
    id_makeup_license_type nvarchar(10) NULL,
    id_makeup_label_audit_no nvarchar(50) NULL,
    id_receiver_no nvarchar(50) NULL,
    id_receiver_name_cn nvarchar(200) NULL,
    id_goods_usage nvarchar(50) NULL,
    id_reserved1 nvarchar(200) NULL,
    id_reserved2 nvarchar(200) NULL,
    id_reserved3 nvarchar(200) NULL
)

CREATE TABLE ciq.PreIQOutForm (
    po_ID bigint NOT NULL PRIMARY KEY,
    po_CustomerID int NOT NULL,
    po_AgentID int NULL,
    po_out_app_no nvarchar(50) NULL,
    po_declare_type nvarchar(10) NULL,
    po_from_warehouse_no nvarchar(50) NULL,
    po_to_warehouse_no nvarchar(50) NULL,
    po_clear_custom_id nvarchar(50) NULL,
    po_clear_inspection_no nvarchar(50) NULL,
    po_port_patch_flag nvarchar(10) NULL,
    po_Remark nvarchar(500) NULL,
    po_StatusCode nvarchar(10) NULL,
    po_Status nvarchar(50) NULL,
    po_StatusDT datetime NULL,
    po_StatusRemark nvarchar(500) NULL,
    po_IQEDIFileName nvarchar(200) NULL,
    po_ConfirmUserID int NULL,
    po_ConfirmDT datetime NULL,
    po_CreateUserID int NULL,
    po_CreateDT datetime NULL
)

CREATE TABLE ciq.PreIQOutFormDetail (
    od_PreIQOutFormDetailID bigint NOT NULL PRIMARY KEY,
    od_PreIQOutFormID bigint NOT NULL,
    od_clear_goods_no int NOT NULL,
    od_StatusCode nvarchar(10) NULL,
    od_goods_no nvarchar(20) NULL,
    od_in_app_no nvarchar(50) NULL,
    od_dept_code nvarchar(20) NULL,
    od_hs_no nvarchar(10) NULL,
    od_quantity decimal(18,4) NULL,
    od_quantity_unit nvarchar(10) NULL,
    od_net_weight decimal(18,4) NULL,
    od_weight_unit nvarchar(10) NULL,
    od_reserved1 nvarchar(200) NULL,
    od_reserved2 nvarchar(200) NULL,
    od_reserved3 nvarchar(200) NULL,
    od_clear_note nvarchar(500) NULL
)

-- the port-release system's FTP account of a filing company: forms of ea_CustomerID go up through it (ea_UploadPath);
-- every valid account with a download path is polled for receipts
CREATE TABLE ciq.PreIQEDIAccount (
    ea_ID int NOT NULL PRIMARY KEY,
    ea_CustomerID int NOT NULL,
    ea_CompanyUserName nvarchar(50) NOT NULL,
    ea_ServerAddress nvarchar(100) NOT NULL,
    ea_UserName nvarchar(50) NOT NULL,
    ea_Password nvarchar(50) NULL,
    ea_UploadPath nvarchar(200) NULL,
    ea_DownloadPath nvarchar(200) NULL,
    ea_IsValid bit NOT NULL DEFAULT 1
)
