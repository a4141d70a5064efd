-- Galaxy catalog "Pisces": more objects of Galaxy.Client.Aries, written from their callers: the acceptance of
-- consulting cases, the imported pre-classification applications, the gold-tax disks lent to customers.

-- 综合咨询 受理 (Consult.frmConsult): who accepted a consulting agreement and when (v_AgreementConsult's 受理人, 受理日期)
CREATE TABLE AgreementConsultAccept (
    aa_AgreementID int NOT NULL PRIMARY KEY,
    aa_UserID int NOT NULL,
    aa_DT datetime NOT NULL
)

-- 预归类申请 (Consult.frmYuGuiLeiImport): one application a goods line of the imported sheet, for a customer (and the
-- customer it is made for), the customs district and the type; ya_BusinessRecID is the settlement that billed it
-- (预归类结算 按业务)
CREATE SCHEMA ygl
GO

CREATE TABLE ygl.YuguileiApp (
    ya_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ya_CustomerID int NOT NULL,
    ya_ProjectCustomerID int NULL,
    ya_Customs nvarchar(50) NULL,
    ya_Category nvarchar(50) NULL,
    ya_Brand nvarchar(100) NULL,
    ya_ItemNo nvarchar(100) NULL,
    ya_NameCN nvarchar(200) NULL,
    ya_NameEN nvarchar(200) NULL,
    ya_NameOther nvarchar(200) NULL,
    ya_Model nvarchar(200) NULL,
    ya_Principle nvarchar(500) NULL,
    ya_Performance nvarchar(500) NULL,
    ya_Function nvarchar(500) NULL,
    ya_Usage nvarchar(500) NULL,
    ya_Ingredient nvarchar(500) NULL,
    ya_Process nvarchar(500) NULL,
    ya_Analysis nvarchar(500) NULL,
    ya_OtherDesc nvarchar(500) NULL,
    ya_HSCode nvarchar(20) NULL,
    ya_Elements nvarchar(500) NULL,
    ya_CusDef1 nvarchar(200) NULL,
    ya_CusDef2 nvarchar(200) NULL,
    ya_Basis nvarchar(500) NULL,
    ya_BusinessRecID int NULL,
    ya_CreateUserID int NULL,
    ya_CreateDT datetime NOT NULL
)
GO

-- 金税盘出入库 (Market.InvoiceIO.frmGoldTaxDisk, frmInvoiceIO_Approve1): a customer's gold-tax disk (CustomerInfoMarket's
-- im_GoldTaxDiskNo) lent out (借出) and returned (归还); the list shows each lending with the month it was lent in and the
-- user who last handled it (更新人, an id the grid names)
CREATE TABLE MarketGoldTaxDiskIOList (
    gl_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    gl_CustomerID int NOT NULL,
    gl_CompanyID int NOT NULL,
    gl_OutUserID int NULL,
    gl_OutDT datetime NOT NULL,
    gl_ReturnUserID int NULL,
    gl_ReturnDT datetime NULL,
    gl_Remark nvarchar(200) NULL
)

CREATE VIEW v_MarketGoldTaxDisk AS
SELECT l.gl_ID AS 自动编号, c.cm_FullName AS 客户名称, l.gl_CustomerID AS 客户ID, l.gl_CompanyID AS 所属公司ID,
       m.im_GoldTaxDiskNo AS 金税盘号码, CASE WHEN l.gl_ReturnDT IS NULL THEN 1 ELSE 0 END AS 出借状态, l.gl_Remark AS 备注,
       ISNULL(l.gl_ReturnUserID, l.gl_OutUserID) AS 更新人, ISNULL(l.gl_ReturnDT, l.gl_OutDT) AS 更新日期, cp.cp_Company AS 所属公司, cp.cp_ShortName AS 所属公司简称,
       c.cm_ShortName AS 客户简称, c.cm_Code AS 客户编码, c.cm_Pinyin AS 助记码, m.im_DossierNo AS 归档号,
       m.im_InvoiceBookBoxNo AS 发票本箱号, YEAR(l.gl_OutDT) * 100 + MONTH(l.gl_OutDT) AS 月份
FROM MarketGoldTaxDiskIOList l
LEFT JOIN Customer c ON c.cm_CustomerID = l.gl_CustomerID
LEFT JOIN CustomerInfoMarket m ON m.im_customerid = l.gl_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = l.gl_CompanyID
