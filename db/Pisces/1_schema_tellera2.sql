-- Galaxy catalog "Pisces", the rest of Galaxy.Client.TELLERA's objects (express-mail desk): the customers it mails for and their
-- sender / price / receipt settings, their receivers, the waybills (快递单) with their enclosed invoices, the
-- delivery receipts' lines, the hold-for-mailing invoices and the waybill numbers bought in advance.
-- 所属公司ID is always the integer company (Company.cp_CompanyID, app.GetCompanyID).

-- 客户 tax numbers (VatFileHelper finds the sending customer of a tax-office file by the seller's tax number)
CREATE TABLE CustomerInfo (
    ci_CustomerID int NOT NULL PRIMARY KEY,
    ci_TaxNo nvarchar(50) NULL
)
GO

-- a customer of the express-mail desk: its senders A and B, its prices, its receipt texts, and the import modes it has
CREATE TABLE CustomerInfoTELLERA (
    ie_CustomerID int NOT NULL PRIMARY KEY,
    ie_CompanyID int NOT NULL,
    ie_DossierNo nvarchar(50) NULL,
    ie_MemberNo nvarchar(50) NULL,
    ie_CustomerCode nvarchar(50) NULL,
    ie_SenderPersonA nvarchar(50) NULL,
    ie_SenderTelA nvarchar(50) NULL,
    ie_SenderPostcodeA nvarchar(20) NULL,
    ie_SenderAddressA nvarchar(200) NULL,
    ie_SenderPersonB nvarchar(50) NULL,
    ie_SenderTelB nvarchar(50) NULL,
    ie_SenderPostcodeB nvarchar(20) NULL,
    ie_SenderAddressB nvarchar(200) NULL,
    ie_PriceCover decimal(18, 2) NOT NULL DEFAULT (0),
    ie_PriceService decimal(18, 2) NOT NULL DEFAULT (0),
    ie_PriceRegionA decimal(18, 2) NOT NULL DEFAULT (0),
    ie_PriceRegionB decimal(18, 2) NOT NULL DEFAULT (0),
    ie_PriceRegionC decimal(18, 2) NOT NULL DEFAULT (0),
    ie_PriceRegionD decimal(18, 2) NOT NULL DEFAULT (0),
    ie_ReciptTel nvarchar(50) NULL,
    ie_ReciptFax nvarchar(50) NULL,
    ie_ReciptEmail nvarchar(100) NULL,
    ie_ReciptOther nvarchar(200) NULL,
    ie_ReciptCusdefine nvarchar(1000) NULL,
    ie_DZD bit NOT NULL DEFAULT (1),
    ie_EmailNotify bit NOT NULL DEFAULT (0),
    ie_EmailStartDT datetime NULL,
    ie_API nvarchar(10) NULL,
    ie_HoldInvoice bit NOT NULL DEFAULT (0),
    ie_CustomFormat bit NOT NULL DEFAULT (0)
)
GO

-- the customer picker (frmSelectCustomerTELLERA) and the customer screen
CREATE VIEW v_CustomerInfoTELLERA AS
SELECT ie_CustomerID AS 客户ID, cm_FullName AS 客户名称, ie_CompanyID AS 所属公司ID, cp_ShortName AS 所属公司,
    ie_DossierNo AS 归档号, ie_MemberNo AS 会员编号, ie_CustomerCode AS 客户编码, ci_TaxNo AS 税号,
    ie_SenderPersonA AS 寄件人姓名A, ie_SenderTelA AS 寄件人电话A, ie_SenderPostcodeA AS 寄件人邮编A, ie_SenderAddressA AS 寄件人地址A,
    ie_SenderPersonB AS 寄件人姓名B, ie_SenderTelB AS 寄件人电话B, ie_SenderPostcodeB AS 寄件人邮编B, ie_SenderAddressB AS 寄件人地址B,
    ie_PriceCover AS 信封费, ie_PriceService AS 服务费, ie_PriceRegionA AS A区邮费, ie_PriceRegionB AS B区邮费,
    ie_PriceRegionC AS C区邮费, ie_PriceRegionD AS D区邮费,
    ie_ReciptTel AS 回执电话, ie_ReciptFax AS 回执传真, ie_ReciptEmail AS 回执邮箱, ie_ReciptOther AS 回执其他,
    ie_ReciptCusdefine AS 自定义回执, ie_DZD AS 对账单, ie_EmailNotify AS 邮件通知, ie_EmailStartDT AS 开始日期, ie_API AS 平台推送
FROM CustomerInfoTELLERA INNER JOIN Customer ON cm_CustomerID = ie_CustomerID
    LEFT JOIN CustomerInfo ON ci_CustomerID = ie_CustomerID
    LEFT JOIN Company ON cp_CompanyID = ie_CompanyID
GO

-- the wizard's customer lists: customers whose invoices wait to be mailed (客户待寄发票) and those with their own file
-- layout (客户定制)
CREATE VIEW tellera.v_待寄发票客户 AS
SELECT ie_CustomerID AS 客户id, cm_FullName AS 客户名称, ie_CompanyID AS 所属公司ID
FROM CustomerInfoTELLERA INNER JOIN Customer ON cm_CustomerID = ie_CustomerID
WHERE ie_HoldInvoice = 1
GO

CREATE VIEW tellera.v_定制格式客户 AS
SELECT ie_CustomerID AS 客户id, cm_FullName AS 客户名称, ie_CompanyID AS 所属公司ID
FROM CustomerInfoTELLERA INNER JOIN Customer ON cm_CustomerID = ie_CustomerID
WHERE ie_CustomFormat = 1
GO

-- 收件人: a customer's receivers (v_Receiver); ReceiverB holds the ones of a receiver file just read (v_ReceiverB),
-- HoldReceiver those whose invoices are held (v_HoldReceiver). 待寄标志 1: the invoice waits instead of being mailed.
CREATE TABLE tellera.Receiver (
    rc_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_CustomerID int NOT NULL,
    rc_Company nvarchar(200) NOT NULL,
    rc_TaxNo nvarchar(50) NULL,
    rc_Person nvarchar(50) NULL,
    rc_Tel nvarchar(50) NULL,
    rc_ProvinceID int NULL,
    rc_City nvarchar(50) NULL,
    rc_Zip nvarchar(20) NULL,
    rc_Address nvarchar(500) NULL,
    rc_TSXX nvarchar(200) NULL,
    rc_Other nvarchar(200) NULL,
    rc_RegionID nvarchar(10) NULL,
    rc_GroupID nvarchar(50) NULL,
    rc_Hold int NOT NULL DEFAULT (0),
    rc_CusDef nvarchar(50) NULL,
    rc_Key nvarchar(100) NULL
)
GO

CREATE TABLE tellera.ReceiverB (
    rc_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_CustomerID int NOT NULL,
    rc_Company nvarchar(200) NOT NULL,
    rc_TaxNo nvarchar(50) NULL,
    rc_Person nvarchar(50) NULL,
    rc_Tel nvarchar(50) NULL,
    rc_ProvinceID int NULL,
    rc_Province nvarchar(50) NULL,
    rc_Zip nvarchar(20) NULL,
    rc_Address nvarchar(500) NULL,
    rc_TSXX nvarchar(200) NULL,
    rc_RegionID nvarchar(10) NULL,
    rc_No1 nvarchar(50) NULL,
    rc_No2 nvarchar(50) NULL,
    rc_CreatedBy int NULL,
    rc_CreatedDT datetime NULL
)
GO

CREATE TABLE tellera.HoldReceiver (
    rc_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_CustomerID int NOT NULL,
    rc_Company nvarchar(200) NOT NULL,
    rc_TaxNo nvarchar(50) NULL,
    rc_Person nvarchar(50) NULL,
    rc_Tel nvarchar(50) NULL,
    rc_ProvinceID int NULL,
    rc_City nvarchar(50) NULL,
    rc_Zip nvarchar(20) NULL,
    rc_Address nvarchar(500) NULL,
    rc_TSXX nvarchar(200) NULL,
    rc_RegionID nvarchar(10) NULL,
    rc_GroupID nvarchar(50) NULL
)
GO

CREATE VIEW tellera.v_Receiver AS
SELECT rc_ID AS 收件人ID, rc_CustomerID AS 客户ID, rc_Company AS 收件单位名称, rc_TaxNo AS 收件单位税号, rc_Person AS 联系人,
    rc_Tel AS 电话, rc_ProvinceID AS 省份ID, pname AS 省份, rc_City AS 城市, rc_Zip AS 邮编, rc_Address AS 地址,
    rc_TSXX AS 特殊信息, rc_Other AS 其他信息, rc_RegionID AS 区域标志, rc_GroupID AS 分组标志, rc_Hold AS 待寄标志,
    rc_CusDef AS 客户自定义, rc_Key AS 收件人KEY
FROM tellera.Receiver LEFT JOIN tellera.addressprov ON pid = rc_ProvinceID
GO

CREATE VIEW tellera.v_ReceiverB AS
SELECT rc_ID AS 收件人ID, rc_CustomerID AS 客户ID, rc_Company AS 收件单位名称, rc_TaxNo AS 收件单位税号, rc_Person AS 联系人,
    rc_Tel AS 电话, ISNULL(rc_ProvinceID, pid) AS 省份ID, ISNULL(pname, rc_Province) AS 省份, '' AS 城市, rc_Zip AS 邮编,
    rc_Address AS 地址, rc_TSXX AS 特殊信息, rc_No1 + ' ' + rc_No2 AS 其他信息, rc_RegionID AS 区域标志, '' AS 分组标志,
    0 AS 待寄标志, '' AS 客户自定义, rc_No1 AS 收件人KEY
FROM tellera.ReceiverB LEFT JOIN tellera.addressprov ON pid = rc_ProvinceID OR (rc_ProvinceID IS NULL AND pname = rc_Province)
GO

CREATE VIEW tellera.v_HoldReceiver AS
SELECT rc_ID AS 收件人ID, rc_CustomerID AS 客户ID, rc_Company AS 收件单位名称, rc_TaxNo AS 收件单位税号, rc_Person AS 联系人,
    rc_Tel AS 电话, rc_ProvinceID AS 省份ID, pname AS 省份, rc_City AS 城市, rc_Zip AS 邮编, rc_Address AS 地址,
    rc_TSXX AS 特殊信息, rc_RegionID AS 区域标志, rc_GroupID AS 分组标志, 1 AS 待寄标志
FROM tellera.HoldReceiver LEFT JOIN tellera.addressprov ON pid = rc_ProvinceID
GO

-- 快递单 (waybill; EMSID its key, tellera_No the carrier's number, tellera_Category the carrier: tellera, tellera_rm,
-- sf, sf_rm, yt, yt_rm); tellera_APIDT: when it was sent to the post office's big-account service
CREATE TABLE tellera.tellera (
    tellera_EMSID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tellera_CompanyID int NOT NULL,
    tellera_CustomerID int NOT NULL,
    tellera_Category nvarchar(20) NULL,
    tellera_No nvarchar(50) NULL,
    tellera_CusDef nvarchar(200) NULL,
    tellera_Remark nvarchar(1000) NULL,
    tellera_SenderPerson nvarchar(50) NULL,
    tellera_SenderTel nvarchar(50) NULL,
    tellera_SenderZip nvarchar(20) NULL,
    tellera_SenderAddress nvarchar(200) NULL,
    tellera_RecCompany nvarchar(200) NULL,
    tellera_RecPerson nvarchar(50) NULL,
    tellera_RecTel nvarchar(50) NULL,
    tellera_RecZip nvarchar(20) NULL,
    tellera_RecAddress nvarchar(500) NULL,
    tellera_ProvinceID int NULL,
    tellera_City nvarchar(50) NULL,
    tellera_RegionID nvarchar(10) NULL,
    tellera_GroupID nvarchar(50) NULL,
    tellera_ModeID int NULL,
    tellera_LHNO nvarchar(50) NULL,
    tellera_AdjustAmount decimal(18, 2) NOT NULL DEFAULT (0),
    tellera_Delivery nvarchar(200) NULL,
    tellera_UpdateUserID int NULL,
    tellera_UpdateDT datetime NULL,
    tellera_APIDT datetime NULL
)
GO

-- 内附发票: the invoices a waybill encloses
CREATE TABLE tellera.invoices (
    inv_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    inv_EMSID bigint NOT NULL,
    inv_Date nvarchar(20) NULL,
    inv_Code nvarchar(20) NULL,
    inv_No nvarchar(20) NULL,
    inv_BuyerName nvarchar(200) NULL,
    inv_BuyerTaxNo nvarchar(50) NULL,
    inv_Amount decimal(18, 2) NOT NULL DEFAULT (0),
    inv_Tax decimal(18, 2) NOT NULL DEFAULT (0),
    inv_Total decimal(18, 2) NOT NULL DEFAULT (0),
    inv_Remark nvarchar(1000) NULL,
    inv_CusDef1 nvarchar(200) NULL,
    inv_CusDef2 nvarchar(200) NULL,
    inv_LHNO nvarchar(50) NULL
)
GO

CREATE VIEW tellera.v_invoice AS
SELECT inv_ID AS 发票ID, inv_EMSID AS EMSID, inv_Date AS 发票日期, inv_Code AS 发票代码, inv_No AS 发票号码,
    inv_BuyerName AS 购方名称, inv_BuyerTaxNo AS 购方税号, inv_Amount AS 发票金额, inv_Tax AS 发票税额, inv_Total AS 价税合计,
    inv_Remark AS 发票摘要, inv_CusDef1 AS 特殊信息, inv_CusDef1 AS 自定义1, inv_CusDef2 AS 自定义2, inv_LHNO AS LHNO
FROM tellera.invoices
GO

-- 签收单明细: the waybills a delivery receipt hands over
CREATE TABLE tellera.SignBillDetail (
    sbd_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sbd_SignBillID bigint NOT NULL,
    sbd_EMSID bigint NOT NULL,
    sbd_TELLERANo nvarchar(50) NOT NULL
)
GO

-- 单号库存: carrier numbers bought in advance; bs_emsid the waybill that took one (its number is then fixed)
CREATE TABLE tellera.BillNoStock (
    bs_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bs_Category nvarchar(20) NOT NULL,
    bs_No nvarchar(50) NOT NULL,
    bs_emsid bigint NULL
)
GO

-- a waybill with its customer, its receipt (signed when the receipt is signed) and the region postage of its customer
CREATE VIEW tellera.v_tellera AS
SELECT t.tellera_EMSID AS EMSID, t.tellera_Category AS 快递类型, t.tellera_No AS EMS编号, t.tellera_CusDef AS 客户自定义,
    t.tellera_Remark AS 摘要, t.tellera_CustomerID AS 客户ID, cm_FullName AS 客户名称, t.tellera_CompanyID AS 所属公司ID,
    cp_ShortName AS 所属公司,
    t.tellera_SenderPerson AS 寄件人姓名, t.tellera_SenderTel AS 寄件人电话, t.tellera_SenderZip AS 寄件人邮编,
    t.tellera_SenderAddress AS 寄件人地址,
    t.tellera_RecCompany AS 收件人单位, t.tellera_RecPerson AS 收件人姓名, t.tellera_RecTel AS 收件人电话,
    t.tellera_RecZip AS 收件人邮编, t.tellera_RecAddress AS 收件人地址,
    t.tellera_ProvinceID AS 省份ID, ISNULL(pname, '') AS 省份, t.tellera_City AS 城市,
    t.tellera_RegionID AS 区域标志, t.tellera_GroupID AS 分组标志, t.tellera_AdjustAmount AS 资费调整,
    u.us_FullName AS 制单人, t.tellera_UpdateDT AS 制单时间,
    sb.sb_ID AS 签收单ID, sb.sb_SignUser AS 签收人ID, sb.sb_SignUser AS 签收人, sb.sb_SignDT AS 签收时间,
    t.tellera_Delivery AS 妥投信息, '' AS 圆通三段码, '' AS 圆通目的地, '' AS sf_info, t.tellera_APIDT AS 发送邮局时间,
    ISNULL(ie_PriceCover, 0) AS 信封费, ISNULL(ie_PriceService, 0) AS 服务费,
    ISNULL(CASE t.tellera_RegionID WHEN 'A' THEN ie_PriceRegionA WHEN 'B' THEN ie_PriceRegionB WHEN 'C' THEN ie_PriceRegionC
        WHEN 'D' THEN ie_PriceRegionD ELSE 0 END, 0) AS 邮寄费
FROM tellera.tellera t
    LEFT JOIN Customer ON cm_CustomerID = t.tellera_CustomerID
    LEFT JOIN CustomerInfoTELLERA ON ie_CustomerID = t.tellera_CustomerID
    LEFT JOIN Company ON cp_CompanyID = t.tellera_CompanyID
    LEFT JOIN tellera.addressprov ON pid = t.tellera_ProvinceID
    LEFT JOIN Users u ON u.us_UserID = t.tellera_UpdateUserID
    LEFT JOIN tellera.SignBillDetail d ON d.sbd_EMSID = t.tellera_EMSID
    LEFT JOIN tellera.SignBill sb ON sb.sb_ID = d.sbd_SignBillID AND sb.sb_SignDT IS NOT NULL
GO

-- a delivery receipt's lines (frmSignBillEdit, the receipt print)
CREATE VIEW tellera.v_SignBillDetail AS
SELECT d.sbd_SignBillID AS 签收单ID, d.sbd_EMSID AS EMSID, d.sbd_TELLERANo AS EMS编号, cm_FullName AS 寄件客户,
    t.tellera_RecCompany AS 收件人单位, t.tellera_RecPerson AS 收件人姓名, t.tellera_RegionID AS 区域标志,
    ISNULL(CASE t.tellera_RegionID WHEN 'A' THEN ie_PriceRegionA WHEN 'B' THEN ie_PriceRegionB WHEN 'C' THEN ie_PriceRegionC
        WHEN 'D' THEN ie_PriceRegionD ELSE 0 END, 0) AS 标准成本,
    u.us_FullName AS 制单, t.tellera_UpdateDT AS 制单时间
FROM tellera.SignBillDetail d
    INNER JOIN tellera.tellera t ON t.tellera_EMSID = d.sbd_EMSID
    LEFT JOIN Customer ON cm_CustomerID = t.tellera_CustomerID
    LEFT JOIN CustomerInfoTELLERA ON ie_CustomerID = t.tellera_CustomerID
    LEFT JOIN Users u ON u.us_UserID = t.tellera_UpdateUserID
GO

-- 客户对账单: the signed waybills with their fees, 签收日期 as the number yyyyMMdd the export compares
CREATE VIEW tellera.v_CustomerDzd AS
SELECT 客户ID AS 客户id, 客户名称, ie_DossierNo AS 归档号, ie_MemberNo AS 会员编号, 所属公司ID,
    CAST(CONVERT(nvarchar(8), 签收时间, 112) AS int) AS 签收日期, EMS编号,
    ISNULL(收件人单位, '') + ' ' + ISNULL(收件人姓名, '') AS 收件方信息, 信封费, 服务费, 邮寄费 + 资费调整 AS 邮寄费加调整,
    信封费 + 服务费 + 邮寄费 + 资费调整 AS 费用小计
FROM tellera.v_tellera LEFT JOIN CustomerInfoTELLERA ON ie_CustomerID = 客户ID
WHERE 签收时间 IS NOT NULL
GO

-- 待寄发票: invoices of a customer kept to be mailed later, with the sender they were read for
CREATE TABLE tellera.HoldInvoice (
    hi_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    hi_CompanyID int NOT NULL,
    hi_CustomerID int NOT NULL,
    hi_Category nvarchar(20) NULL,
    hi_Date nvarchar(20) NULL,
    hi_Code nvarchar(20) NULL,
    hi_No nvarchar(20) NULL,
    hi_BuyerName nvarchar(200) NULL,
    hi_BuyerTaxNo nvarchar(50) NULL,
    hi_Amount decimal(18, 2) NOT NULL DEFAULT (0),
    hi_Tax decimal(18, 2) NOT NULL DEFAULT (0),
    hi_Total decimal(18, 2) NOT NULL DEFAULT (0),
    hi_Remark nvarchar(1000) NULL,
    hi_CustomerNo nvarchar(200) NULL,
    hi_RecCompany nvarchar(200) NULL,
    hi_RecPerson nvarchar(50) NULL,
    hi_RecTel nvarchar(50) NULL,
    hi_RecZip nvarchar(20) NULL,
    hi_RecAddress nvarchar(500) NULL,
    hi_RecProvinceID int NULL,
    hi_SenderPerson nvarchar(50) NULL,
    hi_SenderTel nvarchar(50) NULL,
    hi_SenderZip nvarchar(20) NULL,
    hi_SenderAddress nvarchar(200) NULL,
    hi_CreatedBy int NULL,
    hi_CreatedDT datetime NULL
)
GO
