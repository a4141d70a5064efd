-- Galaxy catalog "Dalbero" (key galaxy.server.dalbero.connectstring): the tables and views that the server module
-- Galaxy.Server.Dalbero (its stand-in stubs/Server/Dalbero) reads and writes for Galaxy.Client.Dalbero (
-- Dalbero trading: export sales bought from Foxconn suppliers and sold on at home). Each view has the name and the
-- columns of the client table it fills (Galaxy.Client.Dalbero's typed DataSets). Amounts in foreign currency are converted with the
-- settlement rate per 100 units (…100ToRMBRate). Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the
-- catalog from this folder.

-- Foxconn suppliers; sp_ExpiryDate is set when the supplier is confirmed (供应商确认)
CREATE TABLE Supplier (
    sp_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sp_FullName nvarchar(200) NOT NULL,
    sp_ShortName1 nvarchar(50) NULL,
    sp_ShortName2 nvarchar(50) NULL,
    sp_ShortName3 nvarchar(50) NULL,
    sp_Contact nvarchar(50) NULL,
    sp_Address nvarchar(200) NULL,
    sp_Postcode nvarchar(20) NULL,
    sp_Telephone nvarchar(50) NULL,
    sp_Fax nvarchar(50) NULL,
    sp_Mobile nvarchar(50) NULL,
    sp_EMail nvarchar(100) NULL,
    sp_LoginName nvarchar(50) NULL,
    sp_Password nvarchar(50) NULL,
    sp_Remark nvarchar(200) NULL,
    sp_ExpiryDate datetime NULL,
    sp_AffirmUserID int NULL
)

-- purchase requesters (采购申请人)
CREATE TABLE Purchaser (
    pc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pc_FullName nvarchar(50) NOT NULL,
    pc_EMail nvarchar(100) NULL,
    pc_Mobile nvarchar(50) NULL,
    pc_Telephone nvarchar(50) NULL,
    pc_Fax nvarchar(50) NULL,
    pc_Remark nvarchar(200) NULL
)

-- customers (the Foxconn companies that buy the exports)
CREATE TABLE Customer (
    cm_CustomerID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cm_FullName nvarchar(200) NOT NULL,
    cm_ShortName nvarchar(50) NULL
)

CREATE TABLE MeasureTable (
    mt_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mt_CHUnit nvarchar(20) NOT NULL,
    mt_ENUnit nvarchar(20) NULL,
    mt_HSNo nvarchar(3) NULL
)

-- currencies with the settlement rate for 100 units in RMB
CREATE TABLE Currency (
    cr_ID nvarchar(3) NOT NULL PRIMARY KEY,
    cr_Currency nvarchar(20) NOT NULL,
    cr_Settlement100ToRMBRate decimal(18,4) NOT NULL
)

-- customs books (手册) of a customer and their registered items: the product library
CREATE TABLE CustomsBook (
    cb_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cb_CustomerID int NOT NULL,
    cb_CustomsNo nvarchar(20) NOT NULL
)

CREATE TABLE CustomsBookDetail (
    bd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bd_CustomsBookID int NOT NULL,
    bd_CustomsItem int NULL,
    bd_HSNo nvarchar(15) NULL,
    bd_Description nvarchar(100) NOT NULL,
    bd_Specification nvarchar(200) NULL,
    bd_UnitID int NULL,
    bd_HSUnit1ID int NULL,
    bd_100TaxRefundRate decimal(18,2) NULL,
    bd_CustomsSupervision nvarchar(20) NULL,
    bd_CIQ nvarchar(20) NULL,
    bd_Remark nvarchar(200) NULL,
    bd_Confirm bit NOT NULL DEFAULT (0)
)
GO

CREATE VIEW v_CustomsBookDetail AS
SELECT bd.bd_ID, bd.bd_CustomsBookID, bd.bd_CustomsItem, bd.bd_HSNo, bd.bd_Description, bd.bd_Specification,
    bd.bd_UnitID, bd.bd_HSUnit1ID, bd.bd_100TaxRefundRate, bd.bd_CustomsSupervision, bd.bd_CIQ, bd.bd_Remark,
    cb.cb_CustomerID, cm.cm_ShortName, cb.cb_CustomsNo, mt1.mt_CHUnit AS mt_CHUnit1, mt2.mt_CHUnit AS mt_CHUnit2, bd.bd_Confirm
FROM CustomsBookDetail bd
    INNER JOIN CustomsBook cb ON cb.cb_ID = bd.bd_CustomsBookID
    LEFT JOIN Customer cm ON cm.cm_CustomerID = cb.cb_CustomerID
    LEFT JOIN MeasureTable mt1 ON mt1.mt_ID = bd.bd_UnitID
    LEFT JOIN MeasureTable mt2 ON mt2.mt_ID = bd.bd_HSUnit1ID
GO

-- export customs declarations (出口外销发票 screen): what a customer bought from a supplier, with the numbers entered
-- later and who generated the proforma invoice and the domestic contract
CREATE TABLE CustomsDeclarationHead (
    ch_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ch_CustomerID int NOT NULL,
    ch_SupplierID int NULL,
    ch_Description nvarchar(100) NULL,
    ch_Qty decimal(18,4) NULL,
    ch_TotalPrice decimal(18,2) NULL,
    ch_Currency nvarchar(3) NOT NULL DEFAULT ('USD'),
    ch_NetWeight decimal(18,4) NULL,
    ch_GrossWeight decimal(18,4) NULL,
    ch_Packages int NULL,
    ch_UserName nvarchar(50) NULL,
    ch_CreateDT datetime NOT NULL DEFAULT (GETDATE()),
    ch_ContractNo nvarchar(50) NULL,
    ch_ExpSalesInvoiceNo nvarchar(50) NULL,
    ch_ExpCAVFormNo nvarchar(50) NULL,
    ch_ImpCustomsNo nvarchar(18) NULL,
    ch_ExpCustomsNo nvarchar(18) NULL,
    ch_Purchaser nvarchar(50) NULL,
    ch_BU nvarchar(50) NULL,
    ch_QinDan nvarchar(50) NULL,
    ch_CreateExpSaleFormalInvoiceUser nvarchar(50) NULL,
    ch_CreateExpSaleFormalInvoiceDT datetime NULL,
    ch_CreateDomesticContractUser nvarchar(50) NULL,
    ch_CreateDomesticContractDT datetime NULL
)

-- its goods, each a registered item of a customs book
CREATE TABLE CustomsDeclarationDetail (
    ig_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ig_CustomsDeclarationID int NOT NULL,
    ig_CustomsBookDetailID int NOT NULL,
    ig_Qty decimal(18,4) NOT NULL,
    ig_UnitPrice decimal(18,4) NOT NULL,
    ig_Amount decimal(18,2) NOT NULL,
    ig_NetWeight decimal(18,4) NULL,
    ig_GrossWeight decimal(18,4) NULL,
    ig_Packages int NULL,
    ig_OriginCountry nvarchar(50) NULL
)

-- proforma invoices generated from a declaration
CREATE TABLE ExpFormalInvoice (
    fi_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fi_CustomsDeclarationID int NOT NULL,
    fi_InvoiceNo nvarchar(50) NOT NULL,
    fi_CreateUser nvarchar(50) NULL,
    fi_CreateDT datetime NOT NULL DEFAULT (GETDATE())
)

-- domestic contracts generated from a declaration: the same goods sold on in RMB at the settlement rate
CREATE TABLE DomesticContract (
    dc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    dc_CustomsDeclarationID int NOT NULL,
    dc_ContractNo nvarchar(50) NULL,
    dc_Currency nvarchar(3) NOT NULL,
    dc_Settlement100ToRMBRate decimal(18,4) NOT NULL,
    dc_VATRate int NOT NULL DEFAULT (17),
    dc_AgentRate decimal(18,2) NOT NULL DEFAULT (0),
    dc_Remark nvarchar(200) NULL,
    dc_CreateUser nvarchar(50) NULL,
    dc_CreateDT datetime NOT NULL DEFAULT (GETDATE())
)
GO

CREATE VIEW v_CustomsDeclarationHead AS
SELECT ch.ch_ID, ch.ch_Description, sp.sp_FullName AS cp_Company, cm.cm_FullName AS CustomerName, ch.ch_UserName AS UserName,
    ch.ch_Qty, ch.ch_TotalPrice, ch.ch_NetWeight, ch.ch_GrossWeight, ch.ch_Packages, ch.ch_CreateDT, ch.ch_ContractNo,
    ch.ch_ExpSalesInvoiceNo, ch.ch_ExpCAVFormNo, ch.ch_ImpCustomsNo, ch.ch_ExpCustomsNo,
    ch.ch_CreateExpSaleFormalInvoiceUser AS CreateExpSaleFormalInvoiceUser, ch.ch_CreateExpSaleFormalInvoiceDT,
    ch.ch_CreateDomesticContractUser AS CreateDomesticContractUser, ch.ch_CreateDomesticContractDT
FROM CustomsDeclarationHead ch
    LEFT JOIN Customer cm ON cm.cm_CustomerID = ch.ch_CustomerID
    LEFT JOIN Supplier sp ON sp.sp_ID = ch.ch_SupplierID
GO

CREATE VIEW v_ExpSalesDetail AS
SELECT ig.ig_CustomsDeclarationID AS ch_ID, bd.bd_Description, bd.bd_HSNo, ig.ig_Qty AS Qty, mt.mt_CHUnit, mt.mt_ENUnit,
    ig.ig_UnitPrice, ig.ig_Amount, ig.ig_NetWeight, ig.ig_GrossWeight, ig.ig_Packages, ig.ig_OriginCountry AS OriginCountry,
    bd.bd_CustomsItem
FROM CustomsDeclarationDetail ig
    INNER JOIN CustomsBookDetail bd ON bd.bd_ID = ig.ig_CustomsBookDetailID
    LEFT JOIN MeasureTable mt ON mt.mt_ID = bd.bd_UnitID
GO

CREATE VIEW v_ExpFormalInvoiceHead AS
SELECT fi.fi_ID, cm.cm_FullName AS CustomerName, fi.fi_InvoiceNo, ch.ch_ContractNo, ch.ch_ExpSalesInvoiceNo, ch.ch_ImpCustomsNo,
    ch.ch_QinDan AS fi_Qindan, ch.ch_Currency AS fi_Currency, ch.ch_TotalPrice AS fi_Amount, ch.ch_Purchaser AS Purchaser,
    ch.ch_BU AS id_BU, sp.sp_FullName AS Supplier, cm.cm_ShortName AS Company, fi.fi_CreateUser AS CreateUser, fi.fi_CreateDT
FROM ExpFormalInvoice fi
    INNER JOIN CustomsDeclarationHead ch ON ch.ch_ID = fi.fi_CustomsDeclarationID
    LEFT JOIN Customer cm ON cm.cm_CustomerID = ch.ch_CustomerID
    LEFT JOIN Supplier sp ON sp.sp_ID = ch.ch_SupplierID
GO

CREATE VIEW v_ExpFormalInvoiceDetail AS
SELECT fi.fi_ID, bd.bd_Description AS id_Descripition, ig.ig_Qty AS id_Qty, mt.mt_CHUnit, ig.ig_UnitPrice AS id_UnitPrice,
    ig.ig_Amount AS id_Amount
FROM ExpFormalInvoice fi
    INNER JOIN CustomsDeclarationDetail ig ON ig.ig_CustomsDeclarationID = fi.fi_CustomsDeclarationID
    INNER JOIN CustomsBookDetail bd ON bd.bd_ID = ig.ig_CustomsBookDetailID
    LEFT JOIN MeasureTable mt ON mt.mt_ID = bd.bd_UnitID
GO

-- RMB amount (增票金额) = declared amount x rate / 100; agent fee = RMB amount x agent rate / 100; 增票金额2 = the RMB
-- amount less the agent fee
CREATE VIEW v_DomesticContractHead AS
SELECT dc.dc_ID, cm.cm_FullName AS CustomerName, cm.cm_ShortName AS Company, dc.dc_CreateUser AS CreateUser, dc.dc_CreateDT,
    dc.dc_ContractNo, ch.ch_ContractNo, dc.dc_Currency, dc.dc_Settlement100ToRMBRate, sp.sp_FullName AS Supplier, dc.dc_VATRate,
    dc.dc_Remark, dc.dc_AgentRate,
    ROUND(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100 * dc.dc_AgentRate / 100, 2) AS dc_AgentFee,
    ROUND(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100, 2) AS dc_RMBAmount,
    ROUND(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100, 2) - ROUND(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100 * dc.dc_AgentRate / 100, 2) AS dc_RMBAmount1
FROM DomesticContract dc
    INNER JOIN CustomsDeclarationHead ch ON ch.ch_ID = dc.dc_CustomsDeclarationID
    LEFT JOIN Customer cm ON cm.cm_CustomerID = ch.ch_CustomerID
    LEFT JOIN Supplier sp ON sp.sp_ID = ch.ch_SupplierID
GO

CREATE VIEW v_DomesticContractDetail AS
SELECT dc.dc_ID, bd.bd_HSNo AS id_HSNo, bd.bd_Description AS id_Descripition, mt.mt_CHUnit, ig.ig_Qty AS id_Qty,
    ig.ig_Amount AS id_Amount, ROUND(ig.ig_Amount * dc.dc_Settlement100ToRMBRate / 100, 2) AS RMBAmount
FROM DomesticContract dc
    INNER JOIN CustomsDeclarationDetail ig ON ig.ig_CustomsDeclarationID = dc.dc_CustomsDeclarationID
    INNER JOIN CustomsBookDetail bd ON bd.bd_ID = ig.ig_CustomsBookDetailID
    LEFT JOIN MeasureTable mt ON mt.mt_ID = bd.bd_UnitID
GO

-- the same goods merged by description and unit
CREATE VIEW v_DomesticContractDetailCleared AS
SELECT dc_ID, MIN(id_HSNo) AS id_HSNo, id_Descripition, mt_CHUnit, SUM(id_Qty) AS id_Qty, SUM(id_Amount) AS id_Amount,
    SUM(RMBAmount) AS RMBAmount
FROM v_DomesticContractDetail
GROUP BY dc_ID, id_Descripition, mt_CHUnit
GO

-- other domestic contracts: purchase contracts behind the suppliers' VAT invoices for exports, one a contract number and
-- supplier
CREATE TABLE ExpVATInvoice (
    vi_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vi_ContractNo nvarchar(50) NOT NULL,
    vi_ContractDT datetime NOT NULL,
    vi_CustomerID int NOT NULL,
    vi_SupplierID int NOT NULL,
    vi_Description nvarchar(100) NOT NULL,
    vi_Unit nvarchar(20) NULL,
    vi_Qty decimal(18,4) NOT NULL,
    vi_Amount decimal(18,2) NOT NULL,
    vi_TaxRate decimal(18,2) NOT NULL
)
GO

CREATE VIEW vi_ExpVATInvoice_PurchaseContractH AS
SELECT vi.vi_ContractNo AS 合同编号, vi.vi_ContractDT AS 合同日期, vi.vi_CustomerID AS 协议客户ID, cm.cm_FullName AS 协议客户,
    vi.vi_SupplierID AS 供应商ID, sp.sp_FullName AS 供应商
FROM ExpVATInvoice vi
    LEFT JOIN Customer cm ON cm.cm_CustomerID = vi.vi_CustomerID
    LEFT JOIN Supplier sp ON sp.sp_ID = vi.vi_SupplierID
GROUP BY vi.vi_ContractNo, vi.vi_ContractDT, vi.vi_CustomerID, cm.cm_FullName, vi.vi_SupplierID, sp.sp_FullName
GO

CREATE VIEW vi_ExpVATInvoice_PurchaseContractD AS
SELECT vi_ContractNo AS 合同编号, vi_SupplierID AS 供应商ID, vi_Description AS 品名, vi_Unit AS 单位, vi_Qty AS 数量,
    vi_Amount AS 总价, vi_TaxRate AS 税率
FROM ExpVATInvoice
GO

-- export FX received (收汇); finance allocates it (em_AllocatedAmount, em_AllocatedDeduct) and this part's matching
-- (配证) records which contracts it pays and who assigned it
CREATE TABLE ExpExchange (
    em_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    em_ReceiveDT datetime NOT NULL,
    em_CustomerID int NOT NULL,
    em_Currency nvarchar(3) NOT NULL,
    em_Amount decimal(18,2) NOT NULL,
    em_Rate decimal(18,4) NOT NULL,
    em_ConfirmDT datetime NULL,
    em_PayNo nvarchar(50) NULL,
    em_Remark nvarchar(200) NULL,
    em_DeductAmount decimal(18,2) NOT NULL DEFAULT (0),
    em_AllocatedAmount decimal(18,2) NOT NULL DEFAULT (0),
    em_AllocatedDeduct decimal(18,2) NOT NULL DEFAULT (0),
    em_AssignUser nvarchar(50) NULL,
    em_AssignDT datetime NULL
)

CREATE TABLE ExpExchangeMatch (
    mm_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mm_ExpExchangeID int NOT NULL,
    mm_CustomsDeclarationID int NOT NULL,
    mm_Amount decimal(18,2) NOT NULL
)
GO

CREATE VIEW vi_Dalbero_ExpExchangeMemo AS
SELECT em.em_ID AS 编号, em.em_ReceiveDT AS 收汇日期, cm.cm_FullName AS 来款客户, em.em_Currency AS 币种, em.em_Amount AS 收汇金额,
    em.em_Rate AS 汇率, ROUND(em.em_Amount * em.em_Rate / 100, 2) AS 收汇RMB金额, em.em_CustomerID AS 来款客户编号,
    em.em_ConfirmDT AS 财务确认日期, em.em_PayNo AS 来款编号, em.em_Remark AS 备注, em.em_Amount + em.em_DeductAmount AS 收汇总金额,
    em.em_Amount - em.em_AllocatedAmount AS 剩余收汇金额, em.em_DeductAmount AS 扣款金额,
    em.em_DeductAmount - em.em_AllocatedDeduct AS 剩余扣款金额, em.em_AssignUser AS 分配员工, em.em_AssignDT AS 分配时间
FROM ExpExchange em
    LEFT JOIN Customer cm ON cm.cm_CustomerID = em.em_CustomerID
GO

-- FX difference by export contract and supplier: FX received for the contract in RMB less what the supplier is paid
-- (the domestic contracts' RMB amount)
CREATE VIEW vi_Dalbero_ExpHuiCha_ByContractSupplier AS
SELECT ch.ch_CustomerID AS 客户编号, cm.cm_FullName AS 客户名称, ch.ch_ContractNo AS 合同编号, ch.ch_CreateDT AS 合同日期,
    sp.sp_FullName AS 供应商名称,
    (SELECT ROUND(SUM(mm.mm_Amount * em.em_Rate / 100), 2) FROM ExpExchangeMatch mm INNER JOIN ExpExchange em ON em.em_ID = mm.mm_ExpExchangeID WHERE mm.mm_CustomsDeclarationID = ch.ch_ID) AS 收汇金额,
    (SELECT ROUND(SUM(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100), 2) FROM DomesticContract dc WHERE dc.dc_CustomsDeclarationID = ch.ch_ID) AS 支付货款金额,
    ISNULL((SELECT ROUND(SUM(mm.mm_Amount * em.em_Rate / 100), 2) FROM ExpExchangeMatch mm INNER JOIN ExpExchange em ON em.em_ID = mm.mm_ExpExchangeID WHERE mm.mm_CustomsDeclarationID = ch.ch_ID), 0)
    - ISNULL((SELECT ROUND(SUM(ch.ch_TotalPrice * dc.dc_Settlement100ToRMBRate / 100), 2) FROM DomesticContract dc WHERE dc.dc_CustomsDeclarationID = ch.ch_ID), 0) AS 汇差
FROM CustomsDeclarationHead ch
    LEFT JOIN Customer cm ON cm.cm_CustomerID = ch.ch_CustomerID
    LEFT JOIN Supplier sp ON sp.sp_ID = ch.ch_SupplierID
WHERE ch.ch_ContractNo IS NOT NULL
GO

-- the imported (and cleared) goods in and out of the bonded area, the ledger's lines
CREATE TABLE ImportBillDetail (
    id_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_QinDan nvarchar(50) NULL,
    id_QinDanItemNo int NULL,
    id_GongHuoShang nvarchar(200) NULL,
    id_HeFangDan nvarchar(50) NULL,
    id_ZuoYeDan nvarchar(50) NULL,
    id_LaiYuanDan nvarchar(50) NULL,
    id_LaiYuanDanItemNo int NULL,
    id_CustomsBookDetailID int NULL,
    id_HSNo nvarchar(15) NULL,
    id_Descripition nvarchar(50) NULL,
    id_OriginCountry nvarchar(50) NULL,
    id_ImpExp nvarchar(20) NULL,
    id_Qty decimal(18,4) NULL,
    id_UnitID int NULL,
    id_Amount decimal(18,2) NULL,
    id_Currency nvarchar(3) NULL,
    id_NetWeight decimal(18,4) NULL,
    id_GrossWeight decimal(18,4) NULL,
    id_Packages int NULL,
    id_ReleaseDT datetime NULL,
    id_BU nvarchar(50) NULL,
    id_PurchaserID int NULL,
    id_Remark nvarchar(200) NULL,
    id_CustomsDeclarationID int NULL
)
GO

-- the ledger: each imported line with its export declaration, proforma invoice and domestic contract; VAT-invoice
-- amount (增票金额) = amount x rate / 100, tax refund = VAT-invoice amount / (1 + VAT rate) x refund rate, agent fee =
-- VAT-invoice amount x agent rate / 100
CREATE VIEW v_BookAccount AS
SELECT d.id_ID, d.id_QinDan, d.id_QinDanItemNo, d.id_GongHuoShang AS cp_Company, d.id_HeFangDan, d.id_ZuoYeDan, d.id_LaiYuanDan,
    d.id_LaiYuanDanItemNo, bd.bd_CustomsItem, d.id_HSNo, d.id_Descripition, d.id_OriginCountry AS OriginCountry, d.id_ImpExp,
    d.id_Qty, mt.mt_CHUnit, d.id_Amount, d.id_Currency, d.id_NetWeight, d.id_GrossWeight, d.id_Packages, d.id_ReleaseDT,
    d.id_BU, pc.pc_FullName AS Purchaser, d.id_Remark AS Remark, ch.ch_ContractNo, ch.ch_ExpCAVFormNo, ch.ch_ExpSalesInvoiceNo,
    fi.fi_InvoiceNo, ch.ch_ImpCustomsNo, dc.dc_Settlement100ToRMBRate, dc.dc_ContractNo,
    ROUND(d.id_Amount * dc.dc_Settlement100ToRMBRate / 100, 2) AS RMBAmount, NULL AS RMBAmount1, dc.dc_VATRate,
    bd.bd_100TaxRefundRate AS ig_100TaxRefundRate, NULL AS ig_100TaxRefundRate1,
    ROUND(d.id_Amount * dc.dc_Settlement100ToRMBRate / 100 / (1 + dc.dc_VATRate / 100.0) * bd.bd_100TaxRefundRate / 100, 2) AS TaxRefundAmount,
    NULL AS TaxRefundAmount1, dc.dc_AgentRate,
    ROUND(d.id_Amount * dc.dc_Settlement100ToRMBRate / 100 * dc.dc_AgentRate / 100, 2) AS AgentFee
FROM ImportBillDetail d
    LEFT JOIN CustomsBookDetail bd ON bd.bd_ID = d.id_CustomsBookDetailID
    LEFT JOIN MeasureTable mt ON mt.mt_ID = d.id_UnitID
    LEFT JOIN Purchaser pc ON pc.pc_ID = d.id_PurchaserID
    LEFT JOIN CustomsDeclarationHead ch ON ch.ch_ID = d.id_CustomsDeclarationID
    LEFT JOIN ExpFormalInvoice fi ON fi.fi_CustomsDeclarationID = d.id_CustomsDeclarationID
    LEFT JOIN DomesticContract dc ON dc.dc_CustomsDeclarationID = d.id_CustomsDeclarationID
GO
