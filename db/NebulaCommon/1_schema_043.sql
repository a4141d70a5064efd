-- Galaxy.Client.Ring_Siemens: the customs advice notes of the Siemens screens (NebulaCommon.AreaIn/AreaOut/
-- PortImport.frmHSIQForm), the declarations uploaded to Siemens and the date milestones sent after them. Loads after
-- 1_schema.sql, whose tables it extends.

-- when a note's declaration (EDI_Customer1DT) and its dates (EDI_Customer2DT) were uploaded to the customer
ALTER TABLE neb.HSIQForm ADD hi_EDI_Customer1DT datetime NULL
ALTER TABLE neb.HSIQForm ADD hi_EDI_Customer2DT datetime NULL

-- the declaration's head as it is uploaded (Shipment_CDF_Bound CCS_HEAD)
ALTER TABLE cus.HSDecForm ADD hf_DeclareDate datetime NULL
ALTER TABLE cus.HSDecForm ADD hf_BLNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_TrafModeCode nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_OwnerCode nvarchar(20) NULL
ALTER TABLE cus.HSDecForm ADD hf_OwnerName nvarchar(200) NULL
ALTER TABLE cus.HSDecForm ADD hf_TradeCode nvarchar(20) NULL
ALTER TABLE cus.HSDecForm ADD hf_TradeName nvarchar(200) NULL
ALTER TABLE cus.HSDecForm ADD hf_AgentCode nvarchar(20) NULL
ALTER TABLE cus.HSDecForm ADD hf_AgentName nvarchar(200) NULL
ALTER TABLE cus.HSDecForm ADD hf_DistrictCode nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_TradeCountry nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_TradeModeCode nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_TransModeCode nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_WrapTypeCode nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_PackNo int NULL
ALTER TABLE cus.HSDecForm ADD hf_NetWt decimal(18,4) NULL
ALTER TABLE cus.HSDecForm ADD hf_GrossWt decimal(18,4) NULL
ALTER TABLE cus.HSDecForm ADD hf_InsurMark nvarchar(1) NULL
ALTER TABLE cus.HSDecForm ADD hf_InsurRate decimal(18,4) NULL
ALTER TABLE cus.HSDecForm ADD hf_InsurCurr nvarchar(3) NULL

CREATE TABLE cus.HSDecFormDetail (
    hd_ID bigint NOT NULL PRIMARY KEY,
    hd_HSDecFormID bigint NOT NULL,
    hd_SerialNo int NOT NULL,
    hd_CodeT nvarchar(8) NULL,
    hd_CodeS nvarchar(4) NULL,
    hd_GName nvarchar(200) NULL,
    hd_GModel nvarchar(200) NULL,
    hd_GQty decimal(18,4) NULL,
    hd_GUnit nvarchar(3) NULL,
    hd_Qty1 decimal(18,4) NULL,
    hd_Unit1 nvarchar(3) NULL,
    hd_DeclPrice decimal(18,4) NULL,
    hd_DeclTotal decimal(18,2) NULL,
    hd_TradeCurr nvarchar(3) NULL,
    hd_Country nvarchar(3) NULL,
    hd_DutyMode nvarchar(3) NULL
)

-- the notes of each screen; 客户ID carries the permission join (User.getModulePermissionInnerJoin)

CREATE VIEW neb.v_HSIQForm_AreaIn AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerBizNo AS 客户业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_PORT_CO AS 口岸代码,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Remark AS 备注,
       i.hi_HSNo AS 海关编号, i.hi_ConfirmHSDeclFormUserID AS 报关单确认人, i.hi_EDI_Customer1DT AS EDI_Customer1DT,
       i.hi_EDI_Customer2DT AS EDI_Customer2DT, i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间,
       i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
WHERE f.fg_Category = 'InArea'

CREATE VIEW neb.v_HSIQForm_AreaOut AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerBizNo AS 客户业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_PORT_CO AS 口岸代码,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Remark AS 备注,
       i.hi_HSNo AS 海关编号, i.hi_ConfirmHSDeclFormUserID AS 报关单确认人, i.hi_EDI_Customer1DT AS EDI_Customer1DT,
       i.hi_EDI_Customer2DT AS EDI_Customer2DT, i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间,
       i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
WHERE f.fg_Category = 'OutArea'

CREATE VIEW neb.v_HSIQForm_PortImport AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerBizNo AS 客户业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_PORT_CO AS 口岸代码,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Remark AS 备注,
       i.hi_HSNo AS 海关编号, i.hi_ConfirmHSDeclFormUserID AS 报关单确认人, i.hi_EDI_Customer1DT AS EDI_Customer1DT,
       i.hi_EDI_Customer2DT AS EDI_Customer2DT, i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间,
       i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
WHERE f.fg_Category = 'PortImport'

-- the declarations as uploaded: 进境备案 (into the area) and the import declarations (the other notes)

CREATE VIEW cus.v_HSDecForm_RegistIn AS
SELECT d.hf_HSDecFormID AS 海关报关单ID, d.hf_HSIQFormID AS 关务建议书ID, i.hi_ShipmentID AS 委托单ID, d.hf_CustomerID AS 客户ID,
       d.hf_HSNo AS 海关编号, d.hf_IEDate AS 进境日期, d.hf_DeclareDate AS 申报日期, d.hf_BLNo AS 提运单号,
       d.hf_TrafModeCode AS 运输方式代码, d.hf_OwnerCode AS 消费使用单位海关编码, d.hf_OwnerName AS 消费使用单位,
       d.hf_TradeCode AS 收发货人海关编码, d.hf_TradeName AS 收发货人, d.hf_AgentCode AS 申报单位海关编码,
       d.hf_AgentName AS 申报单位, d.hf_DistrictCode AS 境内目的地代码, d.hf_TradeCountry AS 启运国地区代码,
       d.hf_TradeModeCode AS 监管方式代码, d.hf_TransModeCode AS 成交方式代码, d.hf_WrapTypeCode AS 包装种类代码,
       d.hf_PackNo AS 件数, d.hf_NetWt AS 净重, d.hf_GrossWt AS 毛重, d.hf_InsurMark AS 保费标志, d.hf_InsurRate AS 保费,
       d.hf_InsurCurr AS 保费货币代码
FROM cus.HSDecForm d INNER JOIN neb.HSIQForm i ON d.hf_HSIQFormID = i.hi_HSIQFormID
     INNER JOIN hst.IEFlag f ON d.hf_IEFlagID = f.fg_ID
WHERE f.fg_Category = 'InArea'

CREATE VIEW cus.v_HSDecForm_Import AS
SELECT d.hf_HSDecFormID AS 海关报关单ID, d.hf_HSIQFormID AS 关务建议书ID, i.hi_ShipmentID AS 委托单ID, d.hf_CustomerID AS 客户ID,
       d.hf_HSNo AS 海关编号, d.hf_IEDate AS 进口日期, d.hf_DeclareDate AS 申报日期, d.hf_BLNo AS 提运单号,
       d.hf_TrafModeCode AS 运输方式代码, d.hf_OwnerCode AS 消费使用单位海关编码, d.hf_OwnerName AS 消费使用单位,
       d.hf_TradeCode AS 收发货人海关编码, d.hf_TradeName AS 收发货人, d.hf_AgentCode AS 申报单位海关编码,
       d.hf_AgentName AS 申报单位, d.hf_DistrictCode AS 境内目的地代码, d.hf_TradeCountry AS 启运国地区代码,
       d.hf_TradeModeCode AS 监管方式代码, d.hf_TransModeCode AS 成交方式代码, d.hf_WrapTypeCode AS 包装种类代码,
       d.hf_PackNo AS 件数, d.hf_NetWt AS 净重, d.hf_GrossWt AS 毛重, d.hf_InsurMark AS 保费标志, d.hf_InsurRate AS 保费,
       d.hf_InsurCurr AS 保费货币代码
FROM cus.HSDecForm d INNER JOIN neb.HSIQForm i ON d.hf_HSIQFormID = i.hi_HSIQFormID
     INNER JOIN hst.IEFlag f ON d.hf_IEFlagID = f.fg_ID
WHERE f.fg_Category <> 'InArea'

CREATE VIEW cus.v_HSDecFormDetail AS
SELECT hd_HSDecFormID AS 海关报关单ID, hd_SerialNo AS 序号, hd_CodeT AS 海关编号T, hd_CodeS AS 海关编号S, hd_GName AS 商品名称,
       hd_GModel AS 规格型号, hd_GQty AS 申报数量, hd_GUnit AS 申报单位代码, hd_Qty1 AS 第一单位数量, hd_Unit1 AS 第一单位代码,
       hd_DeclPrice AS 单价, hd_DeclTotal AS 总价, hd_TradeCurr AS 币制代码, hd_Country AS 原产最终目的国地区代码,
       hd_DutyMode AS 征免方式代码
FROM cus.HSDecFormDetail

-- the date milestones of each note: declared (海关申报日) and released (海关放行日) by customs; fg_Type is the IEFlag's

CREATE VIEW neb.v_HSIQForm_KPI AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentNo AS 委托单编号, f.fg_Type AS fg_Type, s.sp_CustomerID AS CustomerID,
       i.hi_EDI_Customer1DT AS hi_EDI_Customer1DT, i.hi_EDI_Customer2DT AS hi_EDI_Customer2DT,
       d.hf_DeclareDate AS 海关申报日, d.hf_ReleaseDT AS 海关放行日
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     LEFT OUTER JOIN cus.HSDecForm d ON d.hf_HSIQFormID = i.hi_HSIQFormID
