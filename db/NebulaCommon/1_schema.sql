-- Galaxy catalog "NebulaCommon" (key galaxy.server.nebulacommon.connectstring): the tables and views that Galaxy.Client.NebulaCommon
-- (Galaxy.Client.NebulaCommon) reads and writes through DBNebula. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer)
-- creates the catalog from this folder. The names are schema-qualified (bas, hst, wms, neb, cus) as Galaxy.Client.NebulaCommon's SQL writes them.
CREATE SCHEMA bas
CREATE SCHEMA hst
CREATE SCHEMA wms
CREATE SCHEMA neb
CREATE SCHEMA cus
CREATE SCHEMA ciq

-- customers (bas.v_Customer), and which customers a user may see under which customer role (User.BulidUserCustomerCondition,
-- ultComboEditorHelper.ExToUserRoleCustomers)

CREATE TABLE bas.Customer (
    cm_CustomerID int NOT NULL PRIMARY KEY,
    cm_FullName nvarchar(200) NOT NULL,
    cm_Pinyin nvarchar(50) NULL,
    cm_CreditCode nvarchar(50) NULL,
    cm_HSCode nvarchar(20) NULL,
    cm_TaxNo nvarchar(50) NULL,
    cm_InvoiceAddressTel nvarchar(200) NULL,
    cm_InvoiceBankAccount nvarchar(200) NULL,
    cm_GuaranteeNo nvarchar(50) NULL,
    cm_OrgCode nvarchar(50) NULL,
    cm_IsValid bit NOT NULL DEFAULT 1,
    cm_CompanyID int NULL,
    cm_CreatedBy int NULL,
    cm_CreateDT datetime NULL,
    cm_UpdatedBy int NULL,
    cm_UpdatedDT datetime NULL
)

CREATE TABLE bas.CustomerRole (
    cr_RoleID int NOT NULL PRIMARY KEY,
    cr_Name nvarchar(50) NOT NULL
)

CREATE TABLE bas.Customer2User (
    uc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uc_CustomerID int NOT NULL,
    uc_UserID int NOT NULL,
    uc_cRoleID int NOT NULL,
    uc_DisplayOrder int NULL
)

-- the users as the Nebula modules know them (User.cs, ultraGridHelper.EXSetUserList); us_ID is the UserIntID of the
-- Environment catalog

CREATE TABLE bas.Users (
    us_ID int NOT NULL PRIMARY KEY,
    us_Name nvarchar(50) NOT NULL,
    us_DeptID int NULL,
    us_DeptName nvarchar(50) NULL,
    us_CustomerID int NULL,
    us_CustomerName nvarchar(200) NULL,
    us_ReportToUserID int NULL
)

-- customs reference tables

CREATE TABLE hst.CUSTOMS (
    CUSTOMS_CO nvarchar(4) NOT NULL PRIMARY KEY,
    CUSTOMS_NA nvarchar(50) NOT NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.COMPLEX (
    CODE_TS nvarchar(10) NOT NULL PRIMARY KEY,
    G_NAME nvarchar(200) NOT NULL,
    UNIT_1 nvarchar(20) NULL,
    UNIT_2 nvarchar(20) NULL,
    CONTROL_MA nvarchar(20) NULL,
    PRICE_MA nvarchar(20) NULL,
    TAX_MA nvarchar(20) NULL
)

CREATE TABLE hst.PORT (
    PORT_CODE nvarchar(4) NOT NULL PRIMARY KEY,
    PORT_NAME nvarchar(50) NOT NULL,
    DisplayOrder int NULL
)

-- import/export flags: fg_Category is an Enums.IEFlagType name, fg_Type 1..4 = import, export, register-in, register-out

CREATE TABLE hst.IEFlag (
    fg_ID int NOT NULL PRIMARY KEY,
    fg_Description nvarchar(50) NOT NULL,
    fg_Category nvarchar(50) NOT NULL,
    fg_Type int NULL,
    fg_DisplayOrder int NULL
)

-- products with their pre-classification (预归类) and CIQ declaration data

CREATE TABLE wms.Product (
    pd_ProductID bigint NOT NULL PRIMARY KEY,
    pd_CustomerID int NOT NULL,
    pd_Category1 nvarchar(50) NULL,
    pd_Category2 nvarchar(50) NULL,
    pd_Brand nvarchar(50) NULL,
    pd_SKU nvarchar(50) NOT NULL,
    pd_NameCN nvarchar(200) NULL,
    pd_NameEN nvarchar(200) NULL,
    pd_Spec nvarchar(200) NULL,
    pd_Unit nvarchar(20) NULL,
    pd_IsDistribution bit NOT NULL DEFAULT 0,
    pd_IsPreCIQInspect bit NOT NULL DEFAULT 0,
    pd_Unit1Rate100 decimal(14,4) NULL,
    pd_Unit2Rate100 decimal(14,4) NULL,
    pd_HSCode nvarchar(10) NULL,
    pd_HSDescription nvarchar(200) NULL,
    pd_HSDeclElements nvarchar(500) NULL,
    pd_HSDeclElementsVersion datetime NULL,
    pd_CustomsCode nvarchar(4) NULL,
    pd_Customs nvarchar(50) NULL,
    pd_Structure nvarchar(500) NULL,
    pd_Performance nvarchar(500) NULL,
    pd_Function nvarchar(500) NULL,
    pd_Usage nvarchar(500) NULL,
    pd_Composition nvarchar(500) NULL,
    pd_ProcessMethod nvarchar(500) NULL,
    pd_AnalysisMethod nvarchar(500) NULL,
    pd_OtherDescription nvarchar(500) NULL,
    pd_ClassifyQA nvarchar(500) NULL,
    pd_ClassifyBasis nvarchar(500) NULL,
    pd_YGLNo nvarchar(50) NULL,
    pd_YGLExpireDT datetime NULL,
    pd_YGLDT datetime NULL,
    pd_CIQExtCode nvarchar(3) NULL,
    pd_CIQCode nvarchar(13) NULL,
    pd_CIQDescription nvarchar(200) NULL,
    pd_CIQSpec nvarchar(200) NULL,
    pd_UpdatedBy int NULL,
    pd_UpdatedDT datetime NULL
)

CREATE TABLE wms.ASNOutDetailPick (
    ip_ASNOutDetailPickID bigint NOT NULL PRIMARY KEY,
    ip_NetWT decimal(18,4) NULL,
    ip_GrossWT decimal(18,4) NULL
)

-- shipments (委托单), their lines, the customs advice notes (关务建议书) made from them and the notes' lines

CREATE TABLE neb.Shipment (
    sp_ShipmentID bigint NOT NULL PRIMARY KEY,
    sp_ShipmentNo nvarchar(50) NOT NULL,
    sp_CustomerID int NOT NULL,
    sp_AgentID int NULL,
    sp_CustomerBizNo nvarchar(50) NULL,
    sp_AgentBizNo nvarchar(50) NULL,
    sp_HSBizNo nvarchar(50) NULL,
    sp_IEFlagID int NULL,
    sp_PORT_CO nvarchar(4) NULL,
    sp_ContractNo nvarchar(50) NULL,
    sp_BLNo nvarchar(50) NULL,
    sp_PackType nvarchar(20) NULL,
    sp_GoodsCategory nvarchar(50) NULL,
    sp_Packages int NULL,
    sp_NetWT decimal(18,4) NULL,
    sp_GrossWT decimal(18,4) NULL,
    sp_Volume decimal(18,4) NULL,
    sp_Remark nvarchar(500) NULL,
    sp_CustomsBrokerID int NULL,
    sp_EntrustDT datetime NULL,
    sp_CustomsBrokerConfirmBy int NULL,
    sp_CustomsBrokerConfirmDT datetime NULL,
    sp_CreatedBy int NULL,
    sp_CreateDT datetime NULL,
    sp_UpdatedBy int NULL,
    sp_UpdatedDT datetime NULL
)

CREATE TABLE neb.ShipmentDetail (
    sd_ID bigint NOT NULL PRIMARY KEY,
    sd_ShipmentID bigint NOT NULL,
    sd_SerialNo int NOT NULL,
    sd_ProductID bigint NULL,
    sd_HSCode nvarchar(10) NULL,
    sd_NameCN nvarchar(200) NULL,
    sd_Spec nvarchar(200) NULL,
    sd_Qty decimal(18,4) NULL,
    sd_Unit nvarchar(20) NULL,
    sd_UnitPrice decimal(18,4) NULL,
    sd_Amount decimal(18,2) NULL,
    sd_Currency nvarchar(3) NULL,
    sd_Origin nvarchar(50) NULL,
    sd_NetWT decimal(18,4) NULL,
    sd_GrossWT decimal(18,4) NULL,
    sd_ASNOutDetailPickID bigint NULL
)

CREATE TABLE neb.HSIQForm (
    hi_HSIQFormID bigint NOT NULL PRIMARY KEY,
    hi_ShipmentID bigint NOT NULL,
    hi_SerialNo int NULL,
    hi_HSNo nvarchar(20) NULL,
    hi_CustomDefine1 nvarchar(200) NULL,
    hi_ConfirmHSDeclFormUserID int NULL,
    hi_HSPreInputDT datetime NULL,
    hi_HSFTZWMSFBDecCreateEDIDT datetime NULL,
    hi_HSFTZWMSFBDecNo nvarchar(50) NULL,
    hi_HSFTZWMSFBDecCompleteDT datetime NULL,
    hi_CreatedBy int NULL,
    hi_CreateDT datetime NULL,
    hi_UpdatedBy int NULL,
    hi_UpdatedDT datetime NULL
)

CREATE TABLE neb.HSIQFormDetail (
    fd_ID bigint NOT NULL PRIMARY KEY,
    fd_HSIQFormID bigint NOT NULL,
    fd_ShipmentDetailID bigint NOT NULL
)

-- customs declarations (报关单) and the applications to pay foreign suppliers for them (付汇申请单)

CREATE TABLE cus.HSDecForm (
    hf_HSDecFormID bigint NOT NULL PRIMARY KEY,
    hf_HSIQFormID bigint NULL,
    hf_CustomerID int NOT NULL,
    hf_IEFlagID int NOT NULL,
    hf_HSNo nvarchar(20) NULL,
    hf_Port nvarchar(50) NULL,
    hf_IEDate datetime NULL,
    hf_ReleaseDT datetime NULL,
    hf_PayToForeignDeadline datetime NULL,
    hf_Currency nvarchar(3) NULL,
    hf_Amount float NULL
)

CREATE TABLE cus.PayToForeignBillType (
    pt_ID int NOT NULL PRIMARY KEY,
    pt_Name nvarchar(50) NOT NULL
)

CREATE TABLE cus.PayToForeignBill (
    pb_PayToForeignBillID bigint NOT NULL PRIMARY KEY,
    pb_HSDecFormID bigint NULL,
    pb_CustomerID int NOT NULL,
    pb_AgentID int NULL,
    pb_TypeID int NULL,
    pb_Currency nvarchar(3) NULL,
    pb_Amount decimal(18,2) NULL,
    pb_Remark nvarchar(500) NULL,
    pb_ExpectedImportDT datetime NULL,
    pb_WriteOffDT datetime NULL,
    pb_CreatedBy int NULL,
    pb_CreateDT datetime NULL,
    pb_UpdatedBy int NULL,
    pb_UpdatedDT datetime NULL
)

-- What the screens of Galaxy.Client.Ant (customers, their suppliers and users, product permissions, declaration
-- elements, holidays) and Galaxy.Client.Helix (CIQ clearance forms, out-of-area shipment orders) read and write.

-- the login companies and users of the Environment catalog as the Nebula modules see them (Forms.ShowSelectCompany,
-- Forms.ShowSelectUser, frmCustomer2UserEdit)
CREATE TABLE t_Company_BaseInfo (
    CompanyIntID int NOT NULL PRIMARY KEY,
    CompanyName nvarchar(200) NOT NULL,
    IsDeleted bit NOT NULL DEFAULT 0
)

CREATE TABLE bas.Customer2Supplier (
    cs_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cs_CustomerID int NOT NULL,
    cs_SupplierID int NOT NULL,
    cs_RoleID int NOT NULL,
    cs_DisplayOrder int NULL
)

CREATE TABLE bas.Holiday (
    hd_Date datetime NOT NULL PRIMARY KEY
)

CREATE TABLE wms.ProductCustomerPermission (
    pp_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pp_ProductCustomerID int NOT NULL,
    pp_CustomerID int NOT NULL,
    pp_CreatedBy int NULL,
    pp_CreateDT datetime NULL
)

-- countries and transport modes (ultComboEditorHelper.EXHST_COUNTRY, EXHST_TRANSF: the filters of Helix.AreaOut.frmShipment)
CREATE TABLE hst.COUNTRY (
    COUNTRY_CO nvarchar(3) NOT NULL PRIMARY KEY,
    COUNTRY_NA nvarchar(50) NOT NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.TRANSF (
    TRAF_CODE nvarchar(1) NOT NULL PRIMARY KEY,
    TRAF_SPEC nvarchar(50) NOT NULL,
    DisplayOrder int NULL
)

-- 申报要素 per HS code: the elements in order (1..15) with their flag
CREATE TABLE hst.HSDeclElement (
    de_CODE_TS nvarchar(10) NOT NULL,
    de_Version datetime NULL,
    de_SerialNo int NOT NULL,
    de_Element nvarchar(100) NOT NULL,
    de_Flag nvarchar(10) NULL,
    de_Remark nvarchar(200) NULL
)

-- 入境/出境货物通关单 (CIQ clearance forms) made from a customs advice note; iq_IEType 1 = 入境, 2 = 出境
CREATE TABLE ciq.IQDecForm (
    iq_ID bigint NOT NULL PRIMARY KEY,
    iq_HSIQFormID bigint NOT NULL,
    iq_IEType int NOT NULL,
    iq_ApplyNo nvarchar(50) NULL,
    iq_DecNo nvarchar(50) NULL,
    iq_BJNo nvarchar(50) NULL,
    iq_SerialNo nvarchar(50) NULL,
    iq_CompanyName nvarchar(200) NULL,
    iq_ApplyDate datetime NULL,
    iq_PreInputDT datetime NULL,
    iq_ReleaseDT datetime NULL,
    iq_CheckDT datetime NULL,
    iq_CheckFinishDT datetime NULL,
    iq_ConfirmBy int NULL,
    iq_ConfirmDT datetime NULL,
    iq_Remark nvarchar(500) NULL,
    iq_CreatedBy int NULL,
    iq_CreateDT datetime NULL,
    iq_UpdatedBy int NULL,
    iq_UpdatedDT datetime NULL
)

-- The views that Galaxy.Client.NebulaCommon's screens, pickers and export helpers query; the column names are the ones the code reads.

CREATE VIEW bas.v_Customer AS
SELECT cm_CustomerID AS 客户ID, cm_FullName AS 客户名称, cm_Pinyin AS 客户助记码, cm_CreditCode AS 统一社会信用代码,
       cm_HSCode AS 海关编码, cm_TaxNo AS 纳税人识别号, cm_InvoiceAddressTel AS 增票地址电话,
       cm_InvoiceBankAccount AS 增票开户行及账号, cm_GuaranteeNo AS 保函代码, cm_OrgCode AS 组织机构代码,
       cm_IsValid AS 是否有效, cm_CompanyID AS 对应登录公司ID, co.CompanyName AS 对应登录公司, cm_CreatedBy AS 创建人,
       cm_CreateDT AS 创建时间, cm_UpdatedBy AS 最后更新人, cm_UpdatedDT AS 最后更新时间
FROM bas.Customer LEFT OUTER JOIN t_Company_BaseInfo co ON cm_CompanyID = co.CompanyIntID

CREATE VIEW hst.v_COMPLEX AS
SELECT CODE_TS AS 税则号列, G_NAME AS 商品名称, UNIT_1 AS 计量单位1, UNIT_2 AS 计量单位2,
       CONTROL_MA AS 监管要求标记, PRICE_MA AS 重点审价标记, TAX_MA AS 征税要求标记
FROM hst.COMPLEX

CREATE VIEW wms.v_Product AS
SELECT p.pd_ProductID AS 产品ID, p.pd_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, p.pd_SKU AS 客户货号,
       p.pd_NameCN AS 中文名称, p.pd_NameEN AS 外文名称, p.pd_Spec AS 规格型号, p.pd_Brand AS 品牌, p.pd_Unit AS 计量单位,
       p.pd_IsDistribution AS 分拨类型, p.pd_IsPreCIQInspect AS 预检类型,
       p.pd_Unit1Rate100 AS 第一单位换算率100, p.pd_Unit2Rate100 AS 第二单位换算率100, p.pd_HSCode AS 税则号列,
       p.pd_CIQExtCode AS CIQ扩展码, p.pd_CIQCode AS CIQ代码, p.pd_CIQDescription AS 商检申报品名, p.pd_CIQSpec AS 商检申报规格, p.pd_HSDeclElements AS 海关申报要素
FROM wms.Product p INNER JOIN bas.Customer c ON p.pd_CustomerID = c.cm_CustomerID

-- 产品预归类 (Consult.frmYuGuiLei, frmYuGuiLeiEdit)

CREATE VIEW wms.v_ProductYuGuiLei AS
SELECT p.pd_ProductID AS 产品ID, p.pd_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       p.pd_Category1 AS 一级分类, p.pd_Category2 AS 二级分类, p.pd_Brand AS 品牌, p.pd_SKU AS 客户货号,
       p.pd_NameCN AS 中文名称, p.pd_NameEN AS 外文名称, p.pd_Spec AS 规格型号, p.pd_Structure AS 结构原理,
       p.pd_CustomsCode AS 预归类关区代码, p.pd_Customs AS 预归类关区, p.pd_HSCode AS 税则号列,
       p.pd_HSDescription AS 海关申报品名, p.pd_HSDeclElements AS 海关申报要素, p.pd_HSDeclElementsVersion AS 海关申报要素版本号,
       p.pd_Performance AS 性能指标, p.pd_Function AS 功能, p.pd_Usage AS 用途, p.pd_Composition AS 成分,
       p.pd_ProcessMethod AS 加工方法, p.pd_AnalysisMethod AS 分析方法, p.pd_OtherDescription AS 其它描述,
       p.pd_ClassifyQA AS 归类问答, p.pd_ClassifyBasis AS 归类依据, p.pd_YGLNo AS 预归类号,
       p.pd_YGLExpireDT AS 预归类到期日, p.pd_YGLDT AS 预归类日期,
       x.CONTROL_MA AS 监管要求标记, x.PRICE_MA AS 重点审价标记, x.TAX_MA AS 征税要求标记,
       p.pd_CIQExtCode AS CIQ扩展码, p.pd_CIQCode AS CIQ代码, p.pd_CIQDescription AS 商检申报品名, p.pd_CIQSpec AS 商检申报规格
FROM wms.Product p INNER JOIN bas.Customer c ON p.pd_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN hst.COMPLEX x ON p.pd_HSCode = x.CODE_TS

-- 产品商检申报要素 (Consult.frmProductCIQDeclElements, frmProductCIQDeclElementsEdit)

CREATE VIEW wms.v_ProductCIQDeclElements AS
SELECT p.pd_ProductID AS 产品ID, p.pd_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       p.pd_Brand AS 品牌, p.pd_SKU AS 客户货号, p.pd_NameCN AS 中文品名, p.pd_Spec AS 规格型号, p.pd_HSCode AS 税则号列,
       p.pd_CIQExtCode AS CIQ扩展码, p.pd_CIQCode AS CIQ代码, p.pd_CIQDescription AS 商检申报品名, p.pd_CIQSpec AS 商检申报规格
FROM wms.Product p INNER JOIN bas.Customer c ON p.pd_CustomerID = c.cm_CustomerID

-- 付汇申请单 (ForeignBill.frmPayToForeignBill)

CREATE VIEW cus.v_PayToForeignBill AS
SELECT b.pb_PayToForeignBillID AS 付汇申请单ID, b.pb_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       b.pb_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司, b.pb_TypeID AS 付汇申请类型ID, t.pt_Name AS 付汇申请类型,
       b.pb_Currency AS 货币, b.pb_Amount AS 金额, b.pb_Remark AS 备注, b.pb_ExpectedImportDT AS 预计进口日期,
       b.pb_WriteOffDT AS 核销日期, b.pb_CreatedBy AS 创建人, b.pb_CreateDT AS 创建时间,
       b.pb_UpdatedBy AS 最后更新人, b.pb_UpdatedDT AS 最后更新时间
FROM cus.PayToForeignBill b INNER JOIN bas.Customer c ON b.pb_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON b.pb_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN cus.PayToForeignBillType t ON b.pb_TypeID = t.pt_ID

-- 进口报关单待付汇 (Report.frmHSDecFormPayToForeign): the import declarations with a pay-to-foreign deadline, with the
-- amount not yet covered by applications to pay foreign suppliers and the days left to the deadline

CREATE VIEW neb.v_Report_HSDecForm_PayToForeign AS
SELECT h.hf_HSDecFormID AS 海关报关单ID, h.hf_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       f.fg_Description AS 进出口标识, h.hf_HSNo AS 海关编号, h.hf_Port AS 进口口岸, h.hf_IEDate AS 进口日期,
       h.hf_ReleaseDT AS 海关放行日期, h.hf_PayToForeignDeadline AS 付汇截止日期,
       DATEDIFF(day, GETDATE(), h.hf_PayToForeignDeadline) AS 剩余天数, h.hf_Currency AS 货币, h.hf_Amount AS 金额,
       h.hf_Amount - ISNULL((SELECT SUM(b.pb_Amount) FROM cus.PayToForeignBill b WHERE b.pb_HSDecFormID = h.hf_HSDecFormID), 0) AS 剩余金额
FROM cus.HSDecForm h INNER JOIN bas.Customer c ON h.hf_CustomerID = c.cm_CustomerID
     INNER JOIN hst.IEFlag f ON h.hf_IEFlagID = f.fg_ID
WHERE f.fg_Type = 1 AND h.hf_PayToForeignDeadline IS NOT NULL

-- 报关申请单 (wms.frmHSIQForm): the customs advice notes with their shipment and the state of the declaration message

CREATE VIEW wms.v_ASNOut_HSFTZWMSFBDec AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID,
       a.cm_FullName AS 代理公司, i.hi_HSFTZWMSFBDecNo AS 报关申请单号,
       i.hi_HSFTZWMSFBDecCreateEDIDT AS 报关申请单报文生成时间, i.hi_HSFTZWMSFBDecCompleteDT AS 报关申请单接收回执时间,
       s.sp_PORT_CO AS 口岸代码, pt.PORT_NAME AS 口岸, s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重,
       s.sp_Volume AS 体积, s.sp_Remark AS 备注, i.hi_HSNo AS 海关编号, i.hi_CustomDefine1 AS 自定义1,
       i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间, i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN hst.PORT pt ON s.sp_PORT_CO = pt.PORT_CODE

-- shipments into the area, their declaration data and lines (ExportFile.GlobalAreaInShipmentExportFile)

CREATE VIEW neb.v_Shipment_AreaIn AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerID AS 客户ID, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_CreateDT AS 创建时间
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
WHERE f.fg_Category = 'InArea'

CREATE VIEW neb.v_ShipmentDecInfo AS
SELECT sp_ShipmentID AS 委托单ID, sp_ContractNo AS 合同协议号, sp_BLNo AS 提单号
FROM neb.Shipment

CREATE VIEW neb.v_ShipmentDetail AS
SELECT sd_ShipmentID AS 委托单ID, sd_ID AS 委托单明细ID, sd_SerialNo AS 序号, sd_HSCode AS 税则号列, sd_NameCN AS 中文品名,
       sd_Spec AS 规格型号, sd_Qty AS 数量, sd_Unit AS 单位, sd_UnitPrice AS 单价, sd_Amount AS 金额, sd_Currency AS 货币,
       sd_Origin AS 原产地, sd_NetWT AS 净重, sd_GrossWT AS 毛重
FROM neb.ShipmentDetail

-- Galaxy.Client.Ant and Galaxy.Client.Helix's views

CREATE VIEW v_UserInfo AS
SELECT us_ID AS UserIntID, us_Name AS UserName, us_CustomerName AS CompanyName, us_DeptName AS DeptName, 0 AS IsDelete
FROM bas.Users

CREATE VIEW bas.v_Customer2Supplier AS
SELECT cs.cs_ID AS 客户供应商角色ID, cs.cs_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       cs.cs_SupplierID AS 供应商ID, s.cm_FullName AS 供应商名称, s.cm_Pinyin AS 供应商助记码, cs.cs_RoleID AS 角色ID,
       r.cr_Name AS 角色, cs.cs_DisplayOrder AS 显示顺序
FROM bas.Customer2Supplier cs INNER JOIN bas.Customer c ON cs.cs_CustomerID = c.cm_CustomerID
     INNER JOIN bas.Customer s ON cs.cs_SupplierID = s.cm_CustomerID
     LEFT OUTER JOIN bas.CustomerRole r ON cs.cs_RoleID = r.cr_RoleID

CREATE VIEW bas.v_Customer2User AS
SELECT uc.uc_ID AS 用户客户角色ID, uc.uc_UserID AS 用户ID, u.us_Name AS 用户姓名, u.us_DeptID AS 部门ID, u.us_DeptName AS 部门名称,
       uc.uc_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, uc.uc_cRoleID AS 角色ID,
       r.cr_Name AS 角色, uc.uc_DisplayOrder AS 显示顺序, u.us_CustomerID AS 公司ID, u.us_CustomerName AS 公司名称
FROM bas.Customer2User uc INNER JOIN bas.Users u ON uc.uc_UserID = u.us_ID
     INNER JOIN bas.Customer c ON uc.uc_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.CustomerRole r ON uc.uc_cRoleID = r.cr_RoleID

CREATE VIEW bas.v_Holiday AS
SELECT hd_Date AS 休假日 FROM bas.Holiday

CREATE VIEW wms.v_ProductCustomerPermission AS
SELECT pp.pp_ID AS 产品客户权限ID, pp.pp_ProductCustomerID AS 产品客户ID, pc.cm_FullName AS 产品客户名称,
       pc.cm_Pinyin AS 产品客户助记码, pp.pp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       pp.pp_CreatedBy AS 创建人, pp.pp_CreateDT AS 创建时间
FROM wms.ProductCustomerPermission pp INNER JOIN bas.Customer pc ON pp.pp_ProductCustomerID = pc.cm_CustomerID
     INNER JOIN bas.Customer c ON pp.pp_CustomerID = c.cm_CustomerID

CREATE VIEW hst.v_HSDeclElement AS
SELECT e.de_CODE_TS AS 税则号列, x.G_NAME AS 商品名称, MAX(e.de_Remark) AS 备注, e.de_Version AS 版本号,
       MAX(CASE WHEN e.de_SerialNo = 1 THEN e.de_Element END) AS 申报要素1, MAX(CASE WHEN e.de_SerialNo = 1 THEN e.de_Flag END) AS 标志1,
       MAX(CASE WHEN e.de_SerialNo = 2 THEN e.de_Element END) AS 申报要素2, MAX(CASE WHEN e.de_SerialNo = 2 THEN e.de_Flag END) AS 标志2,
       MAX(CASE WHEN e.de_SerialNo = 3 THEN e.de_Element END) AS 申报要素3, MAX(CASE WHEN e.de_SerialNo = 3 THEN e.de_Flag END) AS 标志3,
       MAX(CASE WHEN e.de_SerialNo = 4 THEN e.de_Element END) AS 申报要素4, MAX(CASE WHEN e.de_SerialNo = 4 THEN e.de_Flag END) AS 标志4,
       MAX(CASE WHEN e.de_SerialNo = 5 THEN e.de_Element END) AS 申报要素5, MAX(CASE WHEN e.de_SerialNo = 5 THEN e.de_Flag END) AS 标志5,
       MAX(CASE WHEN e.de_SerialNo = 6 THEN e.de_Element END) AS 申报要素6, MAX(CASE WHEN e.de_SerialNo = 6 THEN e.de_Flag END) AS 标志6,
       MAX(CASE WHEN e.de_SerialNo = 7 THEN e.de_Element END) AS 申报要素7, MAX(CASE WHEN e.de_SerialNo = 7 THEN e.de_Flag END) AS 标志7,
       MAX(CASE WHEN e.de_SerialNo = 8 THEN e.de_Element END) AS 申报要素8, MAX(CASE WHEN e.de_SerialNo = 8 THEN e.de_Flag END) AS 标志8,
       MAX(CASE WHEN e.de_SerialNo = 9 THEN e.de_Element END) AS 申报要素9, MAX(CASE WHEN e.de_SerialNo = 9 THEN e.de_Flag END) AS 标志9,
       MAX(CASE WHEN e.de_SerialNo = 10 THEN e.de_Element END) AS 申报要素10, MAX(CASE WHEN e.de_SerialNo = 10 THEN e.de_Flag END) AS 标志10,
       MAX(CASE WHEN e.de_SerialNo = 11 THEN e.de_Element END) AS 申报要素11, MAX(CASE WHEN e.de_SerialNo = 11 THEN e.de_Flag END) AS 标志11,
       MAX(CASE WHEN e.de_SerialNo = 12 THEN e.de_Element END) AS 申报要素12, MAX(CASE WHEN e.de_SerialNo = 12 THEN e.de_Flag END) AS 标志12,
       MAX(CASE WHEN e.de_SerialNo = 13 THEN e.de_Element END) AS 申报要素13, MAX(CASE WHEN e.de_SerialNo = 13 THEN e.de_Flag END) AS 标志13,
       MAX(CASE WHEN e.de_SerialNo = 14 THEN e.de_Element END) AS 申报要素14, MAX(CASE WHEN e.de_SerialNo = 14 THEN e.de_Flag END) AS 标志14,
       MAX(CASE WHEN e.de_SerialNo = 15 THEN e.de_Element END) AS 申报要素15, MAX(CASE WHEN e.de_SerialNo = 15 THEN e.de_Flag END) AS 标志15
FROM hst.HSDeclElement e LEFT OUTER JOIN hst.COMPLEX x ON e.de_CODE_TS = x.CODE_TS
GROUP BY e.de_CODE_TS, x.G_NAME, e.de_Version

CREATE VIEW ciq.v_IQDecForm_In AS
SELECT q.iq_ID AS 入境通关单ID, q.iq_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, CASE WHEN q.iq_ConfirmBy IS NULL THEN N'未确认' ELSE N'已确认' END AS 商检状态,
       q.iq_ConfirmBy AS 商检通关单确认人, q.iq_PreInputDT AS 商检预录入时间, q.iq_ApplyNo AS 商检报检号,
       q.iq_DecNo AS 商检通关单号, q.iq_ReleaseDT AS 商检电子放行时间, q.iq_CheckDT AS 商检查验时间,
       q.iq_CheckFinishDT AS 商检查验完成时间, s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司, a.cm_Pinyin AS 代理公司助记码, q.iq_SerialNo AS 录入序号,
       q.iq_BJNo AS 报检号, q.iq_ApplyDate AS 申请日期, q.iq_CompanyName AS 单位名称, s.sp_ContractNo AS 合同号,
       s.sp_BLNo AS 提运单号, q.iq_Remark AS 备注, q.iq_CreatedBy AS 创建人, q.iq_CreateDT AS 创建时间,
       q.iq_UpdatedBy AS 最后更新人, q.iq_UpdatedDT AS 最后更新时间
FROM ciq.IQDecForm q INNER JOIN neb.HSIQForm i ON q.iq_HSIQFormID = i.hi_HSIQFormID
     INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
WHERE q.iq_IEType = 1

CREATE VIEW ciq.v_IQDecForm_Out AS
SELECT q.iq_ID AS 出境通关单ID, q.iq_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, CASE WHEN q.iq_ConfirmBy IS NULL THEN N'未确认' ELSE N'已确认' END AS 商检状态,
       q.iq_ConfirmBy AS 商检通关单确认人, q.iq_PreInputDT AS 商检预录入时间, q.iq_ApplyNo AS 商检报检号,
       q.iq_DecNo AS 商检通关单号, q.iq_ReleaseDT AS 商检电子放行时间, q.iq_CheckDT AS 商检查验时间,
       q.iq_CheckFinishDT AS 商检查验完成时间, s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       s.sp_AgentID AS 代理公司ID, a.cm_FullName AS 代理公司, a.cm_Pinyin AS 代理公司助记码, q.iq_SerialNo AS 录入序号,
       q.iq_BJNo AS 报检号, q.iq_ApplyDate AS 申请日期, q.iq_CompanyName AS 单位名称, s.sp_ContractNo AS 合同号,
       s.sp_BLNo AS 提运单号, q.iq_Remark AS 备注, q.iq_CreatedBy AS 创建人, q.iq_CreateDT AS 创建时间,
       q.iq_UpdatedBy AS 最后更新人, q.iq_UpdatedDT AS 最后更新时间
FROM ciq.IQDecForm q INNER JOIN neb.HSIQForm i ON q.iq_HSIQFormID = i.hi_HSIQFormID
     INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
WHERE q.iq_IEType = 2

-- shipment orders out of the bonded area that were handed to a customs broker (Helix.AreaOut.frmShipment)
CREATE VIEW neb.v_Shipment_AreaOut AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID,
       a.cm_FullName AS 代理公司, s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, pt.PORT_NAME AS 进出口口岸, s.sp_BLNo AS 总运单号, CAST(NULL AS nvarchar(50)) AS 分运单号,
       CAST(NULL AS nvarchar(10)) AS 运输方式代码, CAST(NULL AS nvarchar(10)) AS 贸易国地区代码,
       CAST(NULL AS nvarchar(100)) AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.PORT pt ON s.sp_PORT_CO = pt.PORT_CODE
WHERE f.fg_Category = 'OutArea'
