-- Galaxy catalog "Pisces": the objects of Galaxy.Client.Aries (market-service billing and finance): settlements of the
-- service fees, the members' trading amounts they are reckoned from, invoices and their lines, receivables, receipts and
-- their write-offs, payouts, banks and own bank accounts, red-invoice requests, EMS recipients, customer market records.
-- Agreements, customers, companies and users are Galaxy.Client.Pisces's (1_schema_pisces.sql, 1_schema.sql).

-- 收付类别 and 收付项目: what a settlement, receivable or payout is for (Galaxy.Client.Smart's pickers read rp_*)
CREATE TABLE RecPayCategory (
    rp_RecPayCategoryID int NOT NULL PRIMARY KEY,
    rp_RecPayCategory nvarchar(50) NOT NULL
)

CREATE TABLE RecPayItem (
    rp_ItemID int NOT NULL PRIMARY KEY,
    rp_Item nvarchar(50) NOT NULL,
    rp_category int NOT NULL DEFAULT 3,
    rp_RecItem bit NOT NULL DEFAULT 1,
    rp_PayItem bit NOT NULL DEFAULT 0
)

-- 支付方式
CREATE TABLE PaymentTerm (
    pr_PaymentTermID int NOT NULL PRIMARY KEY,
    pr_PaymentTerm nvarchar(50) NOT NULL
)

-- 海关 (the customs a mailing label may name) and the customer classes of the trade analysis
CREATE TABLE Custom (
    cm_IID int NOT NULL PRIMARY KEY,
    cm_Name nvarchar(100) NOT NULL,
    cm_Order int NOT NULL DEFAULT 0
)

CREATE TABLE CustomerClassifyCategory (
    cd_CustomerclassifyID int NOT NULL PRIMARY KEY,
    cd_customerClassify nvarchar(50) NOT NULL,
    cd_companyid int NULL
)

-- 台帐控制台 (Analysis.ReckoningEdit): the ledgers a user may open, each a view
CREATE TABLE Reportinfo (
    RI_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RI_Name nvarchar(100) NOT NULL,
    RI_Description nvarchar(500) NULL,
    RI_Dept nvarchar(50) NULL,
    RI_Remark nvarchar(500) NULL,
    RI_Tag nvarchar(50) NULL,
    RI_ViewName nvarchar(100) NULL,
    RI_Schema nvarchar(4000) NULL,
    RI_PermissionName nvarchar(100) NULL,
    RI_isOpen bit NOT NULL DEFAULT 0,
    ri_isenable bit NOT NULL DEFAULT 1
)

-- 客户的市场档案: dossier number (归档号), the room and box its invoice books are kept in (发票出入库) and market fields of a
-- customer (its tax number is Galaxy.Client.TELLERA's CustomerInfo): its taxpayer kind (市场业务开票's 客户状态), where its invoices are mailed
-- (the labels' 邮编, 地址 and 发票寄送备注), the number of its gold-tax disk, its tax office (税务所) and 集团关注
CREATE TABLE CustomerInfoMarket (
    im_customerid int NOT NULL PRIMARY KEY,
    im_computeNo nvarchar(50) NULL,
    im_CompanyID int NULL,
    im_DossierNo nvarchar(50) NULL,
    im_InvoiceBookRoomNo nvarchar(50) NULL,
    im_InvoiceBookBoxNo nvarchar(50) NULL,
    im_Grade nvarchar(20) NULL,
    im_JoinDT datetime NULL,
    im_Address nvarchar(200) NULL,
    im_Tel nvarchar(50) NULL,
    im_assignuser nvarchar(50) NULL,
    im_taxCategory nvarchar(20) NULL,
    im_Postcode nvarchar(20) NULL,
    im_InvoiceMailRemark nvarchar(200) NULL,
    im_GoldTaxDiskNo nvarchar(50) NULL,
    im_TaxDept nvarchar(50) NULL,
    im_GroupFocus bit NOT NULL DEFAULT 0
)

-- 客户的摊位 (stall numbers) of the market a customer holds
CREATE TABLE CustomerInfoMarketComp (
    ik_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ik_customerid int NOT NULL,
    ik_No nvarchar(50) NOT NULL
)

-- a customer's market record (Galaxy.Client.Aries's frmCustomerInfo, Galaxy.Client.Pisces's visit export, whose 主管税务所 im_TaxManager is kept nowhere, so empty)
CREATE VIEW v_CustomerInfomarket AS
SELECT c.cm_CustomerID AS im_customerid, c.cm_FullName AS cm_fullname, c.cm_Code, c.cm_Pinyin, m.im_computeNo, ci.ci_TaxNo,
       m.im_Grade, m.im_JoinDT, m.im_Address, m.im_Tel, m.im_assignuser, m.im_TaxDept, CAST(NULL AS nvarchar(50)) AS im_TaxManager
FROM Customer c LEFT JOIN CustomerInfoMarket m ON m.im_customerid = c.cm_CustomerID LEFT JOIN CustomerInfo ci ON ci.ci_CustomerID = c.cm_CustomerID

-- 会员交易额: one row a customer and month, amounts by invoice kind (special/plain, 6% lines apart)
CREATE TABLE MarketTradeData (
    td_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    td_CustomerID int NOT NULL,
    td_CompanyID int NOT NULL,
    td_YYYYMM int NOT NULL,
    td_ZPAmount decimal(14,2) NOT NULL DEFAULT 0,
    td_PPAmount decimal(14,2) NOT NULL DEFAULT 0,
    td_ZPTax decimal(14,2) NOT NULL DEFAULT 0,
    td_PPTax decimal(14,2) NOT NULL DEFAULT 0,
    td_ZPAmount6 decimal(14,2) NOT NULL DEFAULT 0,
    td_PPAmount6 decimal(14,2) NOT NULL DEFAULT 0,
    td_ZPTax6 decimal(14,2) NOT NULL DEFAULT 0,
    td_PPTax6 decimal(14,2) NOT NULL DEFAULT 0,
    td_Remark nvarchar(200) NULL,
    td_UpdateUserID int NULL,
    td_UpdateDT datetime NULL
)

CREATE VIEW v_MarketTradeData AS
SELECT t.td_ID AS 交易数据ID, t.td_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, t.td_CompanyID AS 所属公司ID, t.td_YYYYMM AS 所属月份,
       t.td_ZPAmount AS 增票金额, t.td_PPAmount AS 普票金额, t.td_ZPTax AS 增票税额, t.td_PPTax AS 普票税额,
       t.td_ZPAmount6 AS 增票金额6, t.td_PPAmount6 AS 普票金额6, t.td_ZPTax6 AS 增票税额6, t.td_PPTax6 AS 普票税额6,
       t.td_ZPAmount + t.td_PPAmount + t.td_ZPAmount6 + t.td_PPAmount6 AS 交易额, t.td_Remark AS 摘要, t.td_UpdateDT AS 更新时间
FROM MarketTradeData t LEFT JOIN Customer c ON c.cm_CustomerID = t.td_CustomerID

-- 结算记录: a service fee of one customer and month (业务应收); what is invoiced of it is br_IssuedAmount
CREATE TABLE BusinessRec (
    br_BusinessRecID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    br_CompanyID int NOT NULL,
    br_CustomerID int NOT NULL,
    br_AgreementID int NULL,
    br_BusinessCategoryID int NOT NULL,
    br_SubBusinessCategoryID int NULL,
    br_YYYYMM int NOT NULL,
    br_RecPayItemID int NULL,
    br_Amount decimal(14,2) NOT NULL,
    br_FinalAmount decimal(14,2) NOT NULL,
    br_AdjustReason nvarchar(200) NULL,
    br_IssuedAmount decimal(14,2) NOT NULL DEFAULT 0,
    br_Currency nvarchar(10) NOT NULL DEFAULT 'CNY',
    br_IssueInvoiceItem nvarchar(200) NULL,
    br_IssueDescription nvarchar(200) NULL,
    br_Description nvarchar(500) NULL,
    br_PlanInvoiceYYYYMM int NULL,
    br_DepartmentID int NULL,
    br_Remark nvarchar(500) NULL,
    br_UpdateUserID int NULL,
    br_UpdateDT datetime NULL
)

CREATE VIEW v_BusinessRec_Base AS
SELECT b.br_BusinessRecID AS 结算ID, b.br_AgreementID AS 协议ID, b.br_CustomerID AS 客户ID, c.cm_Code AS 客户编码, c.cm_FullName AS 客户名称,
       c.cm_Pinyin AS 客户助记码, c.cm_ShortName AS 客户简称, b.br_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, b.br_YYYYMM AS 所属月份,
       b.br_BusinessCategoryID AS 业务类型ID, b.br_BusinessCategoryID AS 业务分类ID, bc.bc_BusinessCategory AS 业务类型, b.br_SubBusinessCategoryID AS 子业务类别ID,
       sc.bc_BusinessCategory AS 子业务类别, b.br_Amount AS 结算金额, b.br_FinalAmount AS 调整后金额, b.br_FinalAmount AS 金额,
       b.br_AdjustReason AS 调整原因, b.br_IssuedAmount AS 已开票金额, b.br_FinalAmount - b.br_IssuedAmount AS 未开票金额, b.br_Description AS 说明, b.br_IssueInvoiceItem AS 开票项目,
       b.br_IssueInvoiceItem AS 项目, b.br_PlanInvoiceYYYYMM AS 计划开票月份, d.dp_Department AS 部门, u.us_FullName AS 更新人,
       b.br_Remark AS 备注, b.br_UpdateDT AS 更新时间
FROM BusinessRec b
LEFT JOIN Customer c ON c.cm_CustomerID = b.br_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = b.br_CompanyID
LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.br_BusinessCategoryID
LEFT JOIN BusinessCategory sc ON sc.bc_BusinessCategoryID = b.br_SubBusinessCategoryID
LEFT JOIN Department d ON d.dp_DepartmentID = b.br_DepartmentID
LEFT JOIN Users u ON u.us_UserID = b.br_UpdateUserID

CREATE VIEW v_BusinessRec_Trade AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 1
CREATE VIEW v_BusinessRec_EquipmentRent AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 2
CREATE VIEW v_BusinessRec_TELLERA AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 3
CREATE VIEW v_BusinessRec_ExtendService AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 4
CREATE VIEW v_BusinessRec_Comprehensive AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 16
CREATE VIEW v_BusinessRec_Other AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 19
CREATE VIEW v_BusinessRec_Member AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 23
CREATE VIEW v_BusinessRec_Entrust AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 24
-- 交易服务费 of 300 or more: the customers the invoicing wizard lists apart (its 300 box)
CREATE VIEW v_BusinessRecTrade300 AS
SELECT DISTINCT br_CustomerID FROM BusinessRec WHERE br_BusinessCategoryID = 1 AND br_FinalAmount >= 300

-- 异常客户: customers the invoicing wizard keeps apart for a company
CREATE TABLE AbnormalCustomer (
    ac_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ac_CompanyID int NOT NULL,
    ac_CustomerID int NOT NULL
)

CREATE VIEW v_BusinessRecConsult_TZZX AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 10
CREATE VIEW v_BusinessRecConsult_CSZX AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 11
CREATE VIEW v_BusinessRecConsult_Other AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 12
CREATE VIEW v_BusinessRecConsult_FWZL AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 14
CREATE VIEW v_BusinessRecConsult_Yuguilei AS SELECT * FROM v_BusinessRec_Base WHERE 业务类型ID = 15

-- 开票申请/发票: ii_InvoiceName 1 增值税专用发票, 2 增值税普通发票, 3 服务业统一发票; one line a settlement invoiced. The
-- list gives the NC codes of the customer and of the applicant's department, which the NC vouchers carry.
CREATE TABLE IssueInvoice (
    ii_IssueInvoiceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ii_CompanyID int NOT NULL,
    -- the customer, by the name the code reads and 发票编辑's 客户 button writes
    iv_CustomerID int NOT NULL,
    ii_InvoiceName int NOT NULL,
    ii_TaxRate decimal(6,2) NOT NULL DEFAULT 0,
    ii_Amount decimal(14,2) NOT NULL DEFAULT 0,
    ii_Tax decimal(14,2) NOT NULL DEFAULT 0,
    ii_InvoiceNo nvarchar(20) NULL,
    ii_InvoiceDT datetime NULL,
    ii_Remark nvarchar(500) NULL,
    ii_ApplyUserID int NULL,
    ii_ApplyDT datetime NULL,
    ii_ConfirmUserID int NULL,
    ii_ConfirmDT datetime NULL,
    ii_RedOfID int NULL,
    ii_VoucherDone bit NOT NULL DEFAULT 0,
    ii_VoucherUserID int NULL,
    ii_VoucherDT datetime NULL,
    -- the buyer (the customer's full name, as the invoicing procedures store it), by which Galaxy.Client.Garvetor's 生成金税文件 finds its tax data
    iv_Payer nvarchar(100) NULL,
    -- the remark printed on the invoice (发票备注), set by Invoice.frmInvoiceEdit's remark button
    iv_InvoiceRemark nvarchar(500) NULL,
    -- as Invoice.frmInvoiceEdit reads an invoice's kind and, changing its customer, whether it is confirmed (开票人: 审核)
    iv_IssueInvoiceID AS (ii_IssueInvoiceID),
    iv_InvoiceCategoryID AS (ii_InvoiceName),
    iv_IssueUserID AS (ii_ConfirmUserID)
)

CREATE TABLE IssueInvoiceDetail (
    id_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_IssueInvoiceID int NOT NULL,
    id_BusinessRecID int NULL,
    id_Description nvarchar(200) NULL,
    id_Specification nvarchar(100) NULL,
    id_Measure nvarchar(20) NULL,
    id_Qty decimal(14,4) NULL,
    id_UnitPrice decimal(14,4) NULL,
    id_Amount decimal(14,2) NOT NULL,
    id_100TaxRate decimal(6,2) NOT NULL DEFAULT 0,
    id_Tax decimal(14,2) NOT NULL DEFAULT 0
)

CREATE VIEW v_IssueInvoice AS
SELECT i.ii_IssueInvoiceID AS 发票ID, i.ii_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, cp.cp_ShortName AS 所属公司, i.iv_CustomerID AS 客户ID,
       c.cm_Code AS 客户编码, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       CASE i.ii_InvoiceName WHEN 1 THEN N'增值税专用发票' WHEN 2 THEN N'增值税普通发票' ELSE N'服务业统一发票' END AS 发票种类,
       CASE i.ii_InvoiceName WHEN 1 THEN N'增值税专用发票' WHEN 2 THEN N'增值税普通发票' ELSE N'服务业统一发票' END AS 发票类型,
       i.ii_InvoiceName AS 发票种类ID, i.ii_TaxRate AS 税率, i.ii_Amount AS 金额, i.ii_Tax AS 税额, i.ii_Amount + i.ii_Tax AS 价税合计,
       i.ii_Amount + i.ii_Tax AS 发票金额, i.ii_InvoiceNo AS 发票号码, i.ii_InvoiceDT AS 开票日期, i.ii_Remark AS 备注, ISNULL(i.iv_InvoiceRemark, i.ii_Remark) AS 发票备注,
       CAST(NULL AS int) AS 附言, i.ii_ApplyUserID AS 申请人ID, au.us_FullName AS 申请人, i.ii_ApplyDT AS 申请日期, d.dp_Department AS 部门,
       i.ii_ConfirmUserID AS 审核人ID, cu.us_FullName AS 审核人, i.ii_ConfirmDT AS 审核日期,
       (SELECT MAX(r.re_ReceivableID) FROM Receivables r WHERE r.re_IssueInvoiceID = i.ii_IssueInvoiceID) AS 应收ID,
       (SELECT MIN(bc.bc_BusinessCategory) FROM IssueInvoiceDetail x JOIN BusinessRec b ON b.br_BusinessRecID = x.id_BusinessRecID
           JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.br_BusinessCategoryID WHERE x.id_IssueInvoiceID = i.ii_IssueInvoiceID) AS 业务类型,
       (SELECT MIN(b.br_BusinessCategoryID) FROM IssueInvoiceDetail x JOIN BusinessRec b ON b.br_BusinessRecID = x.id_BusinessRecID WHERE x.id_IssueInvoiceID = i.ii_IssueInvoiceID) AS 业务类型ID,
       N'CNY' AS 币种, i.ii_VoucherDone AS 凭证已做, i.ii_VoucherUserID AS 凭证导出人ID, i.ii_VoucherDT AS 凭证导出时间,
       c.cm_ShortName AS 客户简称, i.ii_InvoiceName AS 发票类型ID, au.us_DepartmentID AS 部门ID,
       (SELECT nc.nc_Code FROM NC_Customer nc WHERE nc.nc_CustomerName = c.cm_FullName) AS NC客户,
       (SELECT nd.nc_Code FROM NC_Department nd WHERE nd.nc_DepartmentID = au.us_DepartmentID) AS NC部门
FROM IssueInvoice i
LEFT JOIN Customer c ON c.cm_CustomerID = i.iv_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = i.ii_CompanyID
LEFT JOIN Users au ON au.us_UserID = i.ii_ApplyUserID
LEFT JOIN Department d ON d.dp_DepartmentID = au.us_DepartmentID
LEFT JOIN Users cu ON cu.us_UserID = i.ii_ConfirmUserID

CREATE VIEW v_IssueInvoice_FWY AS SELECT * FROM v_IssueInvoice
CREATE VIEW v_IssueInvoice_VAT AS SELECT * FROM v_IssueInvoice WHERE 发票种类ID IN (1, 2)
CREATE VIEW v_IssueInvoice_VAT_ZY AS SELECT * FROM v_IssueInvoice WHERE 发票种类ID = 1

CREATE VIEW v_IssueInvoiceDetail AS
SELECT x.id_ID AS 发票明细ID, x.id_IssueInvoiceID AS 发票ID, x.id_BusinessRecID AS 结算ID, x.id_Description AS 描述,
       x.id_Specification AS 规格型号, x.id_Measure AS 单位, x.id_Qty AS 数量, x.id_UnitPrice AS 单价, x.id_Amount AS 金额,
       x.id_100TaxRate AS 税率, x.id_Tax AS 税额, x.id_Amount + x.id_Tax AS 价税合计
FROM IssueInvoiceDetail x

-- 应收: made when an invoice is confirmed; written off by receipts (ReceivableToIncome). re_ID, re_RecPayCategoryID (3 an
-- invoice's receivable, 1 one collected for others) and re_InvoiceOrPayID are the names NCVoucher's SQL reads them by.
CREATE TABLE Receivables (
    re_ReceivableID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    re_CompanyID int NOT NULL,
    re_CustomerID int NOT NULL,
    re_IssueInvoiceID int NULL,
    re_RecPayItemID int NULL,
    re_Currency nvarchar(10) NOT NULL DEFAULT 'CNY',
    re_Amount decimal(14,2) NOT NULL,
    re_HXAmount decimal(14,2) NOT NULL DEFAULT 0,
    re_Date datetime NOT NULL,
    re_Remark nvarchar(500) NULL,
    re_ConfirmUserID int NULL,
    re_CreateUserID int NULL,
    re_ID AS (re_ReceivableID),
    re_RecPayCategoryID AS (CASE WHEN re_IssueInvoiceID IS NULL THEN 1 ELSE 3 END),
    re_InvoiceOrPayID AS (re_IssueInvoiceID)
)

CREATE VIEW v_Receivables AS
SELECT r.re_ReceivableID AS 应收ID, r.re_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, r.re_CustomerID AS 客户ID,
       c.cm_FullName AS 客户名称, r.re_IssueInvoiceID AS 发票ID, i.ii_InvoiceNo AS 发票号码, rp.rp_Item AS 收付项目,
       r.re_Currency AS 币种, r.re_Amount AS 金额, r.re_Amount AS 金额RMB, r.re_HXAmount AS 已核销金额,
       r.re_Amount - r.re_HXAmount AS 未核销金额, CAST(NULL AS decimal(14,2)) AS 本次核销金额, r.re_Date AS 应收日期,
       r.re_Remark AS 备注, r.re_ConfirmUserID AS 审核人ID
FROM Receivables r
LEFT JOIN Customer c ON c.cm_CustomerID = r.re_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = r.re_CompanyID
LEFT JOIN IssueInvoice i ON i.ii_IssueInvoiceID = r.re_IssueInvoiceID
LEFT JOIN RecPayItem rp ON rp.rp_ItemID = r.re_RecPayItemID

-- 来款: a receipt from a bank statement, for the customer of an agreement; what is written off is in_HXAmount
CREATE TABLE Income (
    in_IncomeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    in_CompanyID int NOT NULL,
    in_PayerName nvarchar(200) NULL,
    in_PayerAccount nvarchar(100) NULL,
    in_CustomerID int NULL,
    in_BankAccountID int NULL,
    in_Currency nvarchar(10) NOT NULL DEFAULT 'CNY',
    in_Amount decimal(14,2) NOT NULL,
    in_HXAmount decimal(14,2) NOT NULL DEFAULT 0,
    in_FreezeAmount decimal(14,2) NOT NULL DEFAULT 0,
    in_Date datetime NOT NULL,
    in_Remark nvarchar(500) NULL,
    in_InputUserID int NULL,
    in_ConfirmUserID int NULL,
    in_ConfirmDT datetime NULL,
    in_CategoryID int NULL,
    in_NoVoucher bit NOT NULL DEFAULT 0,
    in_370ID int NULL,
    in_VoucherDone bit NOT NULL DEFAULT 0,
    in_VoucherUserID int NULL,
    in_VoucherDT datetime NULL,
    in_LeftAmount decimal(14,2) AS (in_Amount - in_HXAmount)
)

-- NC客户: the customer's Yonyou NC code (NC_Customer, 1_schema_nc.sql), which its NC voucher needs; 未核销金额 is a decimal
-- (in_LeftAmount, a column of its own so that the catalog reports its type), as the voucher reads it
CREATE VIEW v_Income AS
SELECT n.in_IncomeID AS 来款单ID, n.in_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, n.in_PayerName AS 来款客户名称,
       n.in_PayerName AS 对方户名, n.in_PayerAccount AS 对方帐号, n.in_CustomerID AS 协议客户ID, n.in_CustomerID AS 客户ID,
       c.cm_FullName AS 协议客户名称, c.cm_FullName AS 客户名称, n.in_Currency AS 币种, n.in_Amount AS 金额, n.in_Amount AS 金额CNY,
       n.in_HXAmount AS 已核销金额, n.in_LeftAmount AS 未核销金额, n.in_FreezeAmount AS 冻结金额,
       n.in_Amount - n.in_HXAmount - n.in_FreezeAmount AS 可用金额, n.in_Date AS 到款日期, n.in_Date AS 来款日期, n.in_ConfirmDT AS 审核日期, n.in_CategoryID AS 分类ID, n.in_NoVoucher AS 不导凭证, n.in_BankAccountID AS 收款银行ID,
       ba.ba_BankName AS 收款银行, n.in_Remark AS 备注, iu.us_FullName AS 录入人, n.in_ConfirmUserID AS 审核人ID,
       n.in_370ID, n.in_VoucherDone AS 凭证已做, n.in_VoucherUserID AS 凭证导出人ID, n.in_VoucherDT AS 凭证导出时间,
       n.in_CustomerID AS 来款客户ID, (SELECT nc.nc_Code FROM NC_Customer nc WHERE nc.nc_CustomerName = c.cm_FullName) AS NC客户,
       c.cm_Pinyin AS 来款客户助记码, c.cm_Code AS 来款客户编码, c.cm_Code AS 协议客户编码
FROM Income n
LEFT JOIN Customer c ON c.cm_CustomerID = n.in_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = n.in_CompanyID
LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = n.in_BankAccountID
LEFT JOIN Users iu ON iu.us_UserID = n.in_InputUserID

-- 核销: a part of a receipt set against a receivable; the list (核销明细) shows it with its receipt, the receivable's
-- invoice and the business, agreement and people of the invoice's first settlement
CREATE TABLE ReceivableToIncome (
    ri_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ri_ReceivableID int NOT NULL,
    ri_IncomeID int NOT NULL,
    ri_Amount decimal(14,2) NOT NULL,
    ri_HXDate datetime NOT NULL,
    ri_UserID int NULL,
    ri_UpdateDT datetime NULL
)

-- the write-offs under the names NCVoucher's SQL reads them by
CREATE VIEW ReceivablesToIncome AS
SELECT ri_ID, ri_ReceivableID AS ri_ReceivablesID, ri_IncomeID, ri_Amount AS ri_AmountCNY, ri_HXDate FROM ReceivableToIncome

CREATE VIEW v_ReceivableToIncome AS
SELECT h.ri_ID AS 核销ID, h.ri_ReceivableID AS 应收ID, h.ri_IncomeID AS 来款单ID, h.ri_Amount AS 核销金额, h.ri_HXDate AS 核销日期,
       r.re_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, r.re_CompanyID AS 所属公司ID, i.ii_InvoiceNo AS 发票号码,
       n.in_PayerName AS 来款客户名称, u.us_FullName AS 核销人, h.ri_UpdateDT AS 更新时间,
       pc.cm_Pinyin AS 来款客户助记码, c.cm_FullName AS 协议客户名称, c.cm_Pinyin AS 协议客户助记码, c.cm_Code AS 客户编码,
       cp.cp_ShortName AS 所属公司, n.in_Amount AS 来款金额, n.in_Date AS 来款日期, n.in_Remark AS 备注,
       ISNULL(rp.rp_Item, N'') + ISNULL(N' ' + i.ii_InvoiceNo, N'') AS 应收描述, r.re_Remark AS 应收备注, r.re_Date AS 录入日期,
       m.im_assignuser AS 责任人, b.br_BusinessCategoryID AS 业务类别ID, bc.bc_BusinessCategory AS 业务类别,
       sc.bc_BusinessCategory AS 子业务类别, a.ag_CompanyAgreementNo AS 公司协议编号, ou.us_FullName AS 招商人,
       pu.us_FullName AS 项目操作人, CAST(NULL AS decimal(14,2)) AS 成本
FROM ReceivableToIncome h
JOIN Receivables r ON r.re_ReceivableID = h.ri_ReceivableID
JOIN Income n ON n.in_IncomeID = h.ri_IncomeID
LEFT JOIN Customer c ON c.cm_CustomerID = r.re_CustomerID
LEFT JOIN Customer pc ON pc.cm_CustomerID = n.in_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = r.re_CompanyID
LEFT JOIN CustomerInfoMarket m ON m.im_customerid = r.re_CustomerID
LEFT JOIN IssueInvoice i ON i.ii_IssueInvoiceID = r.re_IssueInvoiceID
LEFT JOIN RecPayItem rp ON rp.rp_ItemID = r.re_RecPayItemID
LEFT JOIN BusinessRec b ON b.br_BusinessRecID = (SELECT MIN(x.id_BusinessRecID) FROM IssueInvoiceDetail x WHERE x.id_IssueInvoiceID = r.re_IssueInvoiceID)
LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.br_BusinessCategoryID
LEFT JOIN BusinessCategory sc ON sc.bc_BusinessCategoryID = b.br_SubBusinessCategoryID
LEFT JOIN Agreement a ON a.ag_AgreementID = b.br_AgreementID
LEFT JOIN Users ou ON ou.us_UserID = a.ag_OperatorUserID
LEFT JOIN Users pu ON pu.us_UserID = a.项目操作人ID
LEFT JOIN Users u ON u.us_UserID = h.ri_UserID

-- 银行 (frmBankEdit, through Galaxy.Server.Aries.Base.Bank) and the customers' and own bank accounts (frmBankAccount)
CREATE TABLE Bank (
    bk_BankID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bk_BankName nvarchar(100) NOT NULL,
    bk_PinYin nvarchar(50) NULL,
    bk_IsDelete bit NOT NULL DEFAULT 0,
    bk_CompanyID int NULL,
    bk_BankAddress nvarchar(200) NULL,
    bk_SWIFTCode nvarchar(50) NULL,
    bk_Remark nvarchar(500) NULL,
    bk_UpdateUserID int NULL,
    bk_UpdateDT datetime NULL
)

CREATE VIEW v_Bank AS
SELECT bk_BankID AS 银行ID, bk_BankName AS 银行名称, bk_PinYin AS 助记码, bk_BankAddress AS 银行地址, bk_SWIFTCode AS SWIFT地址,
       bk_CompanyID AS 所属公司ID
FROM Bank WHERE bk_IsDelete = 0

CREATE TABLE BankAccount (
    ba_BankAccountID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ba_CustomerID int NOT NULL,
    ba_CompanyID int NOT NULL,
    ba_Currency nvarchar(10) NOT NULL,
    ba_BankName nvarchar(100) NOT NULL,
    ba_BankAddress nvarchar(200) NULL,
    ba_AccountNumber nvarchar(50) NOT NULL,
    ba_SWIFTCode nvarchar(50) NULL,
    ba_FinAccountCode nvarchar(50) NULL,
    ba_CountryID int NULL,
    ba_Remark nvarchar(500) NULL,
    ba_ConfirmUserID int NULL,
    ba_ConfirmDT datetime NULL,
    ba_UpdateUserID int NULL,
    ba_UpdateDT datetime NULL
)

CREATE VIEW v_BankAccount AS
SELECT a.ba_BankAccountID AS 帐号ID, a.ba_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       a.ba_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, a.ba_Currency AS 货币, a.ba_BankName AS 银行名称,
       a.ba_BankAddress AS 银行地址, a.ba_SWIFTCode AS SWIFT地址, a.ba_AccountNumber AS 银行帐号, a.ba_FinAccountCode AS 财务科目,
       a.ba_CountryID AS 国别ID, co.co_Name AS 国别, a.ba_Remark AS 备注, u.us_FullName AS 更新人, a.ba_UpdateDT AS 更新时间, a.ba_UpdateDT AS 更新日期,
       cu.us_FullName AS 确认人, a.ba_ConfirmDT AS 确认日期
FROM BankAccount a
LEFT JOIN Users cu ON cu.us_UserID = a.ba_ConfirmUserID
LEFT JOIN Customer c ON c.cm_CustomerID = a.ba_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = a.ba_CompanyID
LEFT JOIN Country co ON co.co_ID = a.ba_CountryID
LEFT JOIN Users u ON u.us_UserID = a.ba_UpdateUserID

-- 业务付款申请 and 付款单 (frmPayout): a payout pays the requests that name it; its editor keeps the bank slip's number
-- (付款凭证号) and text (付款摘要) and, for Galaxy.Client.Garvetor, the paying account
CREATE TABLE Payout (
    po_PayoutID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_CompanyID int NOT NULL,
    po_PayeeID int NULL,
    po_Currency nvarchar(10) NOT NULL DEFAULT 'CNY',
    po_Amount decimal(14,2) NOT NULL DEFAULT 0,
    po_Remark nvarchar(500) NULL,
    po_CreateUserID int NULL,
    po_CreateDT datetime NULL,
    po_ConfirmUserID int NULL,
    po_ConfirmDT datetime NULL,
    po_PayUserID int NULL,
    po_PayDT datetime NULL,
    po_PaymentTermID int NULL,
    po_RecPayItemID int NULL,
    po_VoucherDone bit NOT NULL DEFAULT 0,
    po_VoucherUserID int NULL,
    po_VoucherDT datetime NULL,
    po_PayBillNo nvarchar(50) NULL,
    po_PayBillRemark nvarchar(200) NULL,
    po_PayBankAccountID int NULL
)

CREATE TABLE BusinessPay (
    bp_BusinessPayID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bp_CompanyID int NOT NULL,
    bp_CustomerID int NULL,
    bp_PayeeID int NULL,
    bp_Amount decimal(14,2) NOT NULL,
    bp_Remark nvarchar(500) NULL,
    bp_PayoutID int NULL,
    bp_CreateUserID int NULL,
    bp_CreateDT datetime NULL
)

CREATE VIEW v_Payout AS
SELECT p.po_PayoutID AS 付款单ID, p.po_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, p.po_PayeeID AS 收款人ID,
       c.cm_FullName AS 收款人, p.po_Currency AS 币种, p.po_Amount AS 金额, p.po_Remark AS 备注, cu.us_FullName AS 制单人,
       p.po_CreateDT AS 制单日期, p.po_ConfirmUserID AS 审核人ID, au.us_FullName AS 审核人, p.po_ConfirmDT AS 审核日期,
       p.po_PayUserID AS 付款确认人ID, p.po_PayDT AS 付款日期, p.po_PaymentTermID AS 支付方式ID, p.po_RecPayItemID AS 费收项目ID, pt.pr_PaymentTerm AS 支付方式,
       p.po_VoucherDone AS 凭证已做, p.po_VoucherUserID AS 凭证导出人ID, p.po_VoucherDT AS 凭证导出时间
FROM Payout p
LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = p.po_PaymentTermID
LEFT JOIN Company cp ON cp.cp_CompanyID = p.po_CompanyID
LEFT JOIN Customer c ON c.cm_CustomerID = p.po_PayeeID
LEFT JOIN Users cu ON cu.us_UserID = p.po_CreateUserID
LEFT JOIN Users au ON au.us_UserID = p.po_ConfirmUserID

-- (the bp_ columns after bp_CreateDT are added by 1_schema_garvetor.sql; a consulting request's 协议ID is its cost line's)
CREATE VIEW v_BusinessPay AS
SELECT b.bp_BusinessPayID AS 付款申请ID, b.bp_CompanyID AS 所属公司ID, b.bp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
       b.bp_PayeeID AS 收款人ID, pc.cm_FullName AS 收款人, b.bp_Amount AS 金额, b.bp_Remark AS 备注, b.bp_PayoutID AS 付款单ID,
       u.us_FullName AS 申请人, b.bp_CreateDT AS 申请日期,
       (SELECT MAX(ap.ap_AgreementID) FROM AgreementConsultPay ap WHERE ap.ap_BusinessPayID = b.bp_BusinessPayID) AS 协议ID,
       b.bp_RPCategoryID AS 应付类别ID, rc.rp_RecPayCategory AS 应付类别, b.bp_RecPayItemID AS 费收项目ID, ri.rp_Item AS 费收项目,
       b.bp_PaymentTermID AS 支付方式ID, pt.pr_PaymentTerm AS 支付方式, pc.cm_FullName AS 收款人名称, ba.ba_BankName AS 收款银行,
       ba.ba_AccountNumber AS 收款帐号, b.bp_PayeeBankAccountID AS 收款帐号ID, b.bp_Currency AS 币种, b.bp_100ToCNYRate AS 汇率,
       b.bp_AmountCNY AS 金额CNY, b.bp_ExpectPayDT AS 希望支付日期, b.bp_PayBillRemark AS 支付摘要, a1.us_FullName AS 一审,
       b.bp_ConfirmDT AS 一审日期
FROM BusinessPay b
LEFT JOIN Customer c ON c.cm_CustomerID = b.bp_CustomerID
LEFT JOIN Customer pc ON pc.cm_CustomerID = b.bp_PayeeID
LEFT JOIN Users u ON u.us_UserID = b.bp_CreateUserID
LEFT JOIN Users a1 ON a1.us_UserID = b.bp_ConfirmUserID
LEFT JOIN RecPayCategory rc ON rc.rp_RecPayCategoryID = b.bp_RPCategoryID
LEFT JOIN RecPayItem ri ON ri.rp_ItemID = b.bp_RecPayItemID
LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = b.bp_PaymentTermID
LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = b.bp_PayeeBankAccountID

-- 催款记录
CREATE TABLE PayNotice (
    pn_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pn_CustomerID int NOT NULL,
    pn_CompanyID int NULL,
    pn_Amount decimal(14,2) NULL,
    pn_Content nvarchar(500) NULL,
    pn_UserID int NULL,
    pn_DT datetime NOT NULL
)

CREATE VIEW v_PayNotice AS
SELECT n.pn_ID AS 催款ID, n.pn_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, n.pn_Amount AS 欠款金额, n.pn_Content AS 内容,
       u.us_FullName AS 催款人, n.pn_DT AS 催款时间
FROM PayNotice n LEFT JOIN Customer c ON c.cm_CustomerID = n.pn_CustomerID LEFT JOIN Users u ON u.us_UserID = n.pn_UserID

-- 红票申请单: seller side (RedInvoice, v_RedInvoice) and the market's buyer side (v_MarketRedInvoice) in one table; a buyer's
-- request is checked (核对), handed in to the tax office (递交) and its information sheet fetched back (取回); a seller's
-- request is confirmed by its customer (客户确认时间)
CREATE TABLE RedInvoice (
    rv_RedInvoiceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rv_No nvarchar(50) NULL,
    rv_Category nvarchar(20) NOT NULL,
    rv_CompanyID int NULL,
    rv_SalerName nvarchar(200) NULL,
    rv_SalerTaxNo nvarchar(50) NULL,
    rv_BuyerName nvarchar(200) NULL,
    rv_BuyerTaxNo nvarchar(50) NULL,
    rv_XXBNo nvarchar(50) NULL,
    rv_BlueCode nvarchar(50) NULL,
    rv_BlueNo nvarchar(50) NULL,
    rv_Reason nvarchar(500) NULL,
    rv_Amount decimal(14,2) NOT NULL DEFAULT 0,
    rv_Tax decimal(14,2) NOT NULL DEFAULT 0,
    rv_HXDT datetime NULL,
    rv_State nvarchar(20) NULL,
    rv_CreateUserID int NULL,
    rv_CreateDT datetime NULL,
    rv_CheckDT datetime NULL,
    rv_SendDT datetime NULL,
    rv_ReturnDT datetime NULL,
    rv_CustomerConfirmDT datetime NULL
)

CREATE TABLE RedInvoiceDetail (
    rd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rd_RedInvoiceID int NOT NULL,
    rd_Goods nvarchar(200) NULL,
    rd_Qty decimal(14,4) NULL,
    rd_Price decimal(14,4) NULL,
    rd_Amount decimal(14,2) NULL,
    rd_TaxRate decimal(6,4) NULL,
    rd_Tax decimal(14,2) NULL
)

CREATE VIEW v_RedInvoice AS
SELECT r.rv_RedInvoiceID AS 申请单ID, r.rv_RedInvoiceID AS No, r.rv_No AS 申请单编号, r.rv_Category AS 红票类型, r.rv_CompanyID AS 所属公司ID,
       r.rv_SalerName AS 销售方名称, r.rv_SalerTaxNo AS 销售方税号, r.rv_BuyerName AS 购买方名称, r.rv_BuyerTaxNo AS 购买方税号,
       r.rv_XXBNo AS 信息表编号, r.rv_BlueCode AS 对应蓝票代码, r.rv_BlueNo AS 对应蓝票号码, r.rv_Reason AS 申请原因,
       r.rv_Amount AS 金额, r.rv_Tax AS 税额, r.rv_HXDT AS 核销时间, r.rv_State AS 状态, u.us_FullName AS 制单, r.rv_CreateDT AS 制单时间, r.rv_CompanyID AS 所属公司编号,
       r.rv_CheckDT AS 核对日期, r.rv_SendDT AS 递交日期, r.rv_ReturnDT AS 取回日期, r.rv_CustomerConfirmDT AS 客户确认时间
FROM RedInvoice r LEFT JOIN Users u ON u.us_UserID = r.rv_CreateUserID

CREATE VIEW v_MarketRedInvoice AS SELECT * FROM v_RedInvoice WHERE 红票类型 = N'购买方'

CREATE VIEW v_MarketRedInvoiceDetail AS
SELECT rd_ID AS 明细ID, rd_RedInvoiceID AS 申请单ID, rd_Goods AS 商品名称, rd_Qty AS 数量, rd_Price AS 单价, rd_Amount AS 金额,
       rd_TaxRate AS 税率, rd_Tax AS 税额
FROM RedInvoiceDetail

-- 红票申请单 files: the tax software's request file an import was made from, kept with its request (AppID = rv_RedInvoiceID,
-- AppNo its 申请单编号) as xml, i.e. without its declaration; the buyer list's 导出 writes it back as AppNo.xml
CREATE TABLE MarketRedInvoice (
    AppID int NOT NULL PRIMARY KEY,
    AppNo nvarchar(50) NULL,
    xmldata xml NULL
)

-- EMS 收件人 (Market.TELLERA.frmReceiver)
CREATE TABLE telleraReceiver (
    tr_ReceiverID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tr_CustomerID int NOT NULL,
    tr_CompanyID int NOT NULL,
    tr_CompanyName nvarchar(200) NOT NULL,
    tr_CompanyTaxNo nvarchar(50) NULL,
    tr_Person nvarchar(50) NULL,
    tr_Tel nvarchar(50) NULL,
    tr_Postcode nvarchar(20) NULL,
    tr_Province nvarchar(50) NULL,
    tr_Address nvarchar(200) NOT NULL,
    tr_RegionID nvarchar(20) NULL,
    tr_Define1 nvarchar(100) NULL,
    tr_Define2 nvarchar(100) NULL,
    tr_Define3 nvarchar(100) NULL,
    tr_CreateUserID int NULL,
    tr_CreateDT datetime NULL,
    tr_UpdateUserID int NULL,
    tr_UpdateDT datetime NULL
)

CREATE VIEW v_telleraReceiver AS
SELECT r.tr_ReceiverID AS 收件人ID, r.tr_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, r.tr_CompanyName AS 收件公司名称,
       r.tr_CompanyTaxNo AS 收件公司税号, r.tr_Person AS 联系人, r.tr_Tel AS 联系电话, r.tr_Postcode AS 邮编, r.tr_Address AS 地址,
       r.tr_RegionID AS 区域ID, r.tr_Define1 AS 自定义1, r.tr_Define2 AS 自定义2, r.tr_Define3 AS 自定义3, uu.us_FullName AS 更新人,
       r.tr_UpdateDT AS 更新时间, cu.us_FullName AS 创建人, r.tr_CreateDT AS 创建时间, r.tr_CompanyID AS 所属公司ID,
       cp.cp_ShortName AS 所属公司, c.cm_FullName + r.tr_CompanyName + ISNULL(r.tr_Person, '') AS 搜索字符, r.tr_Province AS 省份
FROM telleraReceiver r
LEFT JOIN Customer c ON c.cm_CustomerID = r.tr_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = r.tr_CompanyID
LEFT JOIN Users uu ON uu.us_UserID = r.tr_UpdateUserID
LEFT JOIN Users cu ON cu.us_UserID = r.tr_CreateUserID

-- EMS 客户发票 (Market.TELLERA.frmInvoice, imported by frmInvoiceImport)
CREATE TABLE telleraInvoice (
    ti_InvoiceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ti_CompanyID int NOT NULL,
    ti_CustomerID int NOT NULL,
    ti_InvoiceDT datetime NULL,
    ti_InvoiceCode nvarchar(20) NULL,
    ti_InvoiceNo nvarchar(20) NOT NULL,
    ti_BuyerName nvarchar(200) NULL,
    ti_BuyerTaxNo nvarchar(50) NULL,
    ti_Amount decimal(14,2) NULL,
    ti_Tax decimal(14,2) NULL,
    ti_Total decimal(14,2) NULL,
    ti_Summary nvarchar(200) NULL,
    ti_CreateUserID int NULL,
    ti_CreateDT datetime NULL
)

CREATE VIEW v_telleraInvoice AS
SELECT t.ti_InvoiceID AS 发票ID, t.ti_CompanyID AS 所属公司ID, t.ti_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, t.ti_InvoiceDT AS 发票日期,
       t.ti_InvoiceCode AS 发票代码, t.ti_InvoiceNo AS 发票号码, t.ti_BuyerName AS 购方名称, t.ti_BuyerTaxNo AS 购方税号, t.ti_Amount AS 发票金额,
       t.ti_Tax AS 发票税额, t.ti_Total AS 价税合计, t.ti_Summary AS 发票摘要
FROM telleraInvoice t LEFT JOIN Customer c ON c.cm_CustomerID = t.ti_CustomerID

-- 发票出入库 (Market.InvoiceIO): a customer's request for blank invoices (流水号) with its approvals, the invoice books it
-- takes (MarketInvoiceIOLogList) and the books in stock (MarketInvoiceBook), named as MarketHelper's SQL reads them.
-- A book's category (ib_CategoryID): 1, 2 专用发票; 3, 4 普通发票; 5, 6, 7 其他 (报销); 8 运输. A book handed out to a
-- request is locked until the request's books come back in (入库); the list row keeps the book's usable range as it was
-- handed out, so that the second approval (二审) can record what was used and its cancel can put it back.
CREATE TABLE MarketInvoiceBook (
    ib_InvBookID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ib_CustomerID int NOT NULL,
    ib_CompanyID int NOT NULL,
    ib_CategoryID int NOT NULL,
    ib_InvoiceCode nvarchar(20) NULL,
    ib_StartNo nvarchar(20) NOT NULL,
    ib_EndNo nvarchar(20) NOT NULL,
    ib_BuyDT datetime NULL,
    ib_AvailableQty int NOT NULL DEFAULT 0,
    ib_AvailableStartNo nvarchar(20) NULL,
    ib_Locked bit NULL,
    ib_CancelDT datetime NULL
)

CREATE VIEW v_MarketInvoiceBook AS
SELECT b.ib_InvBookID AS 发票本ID, b.ib_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, b.ib_CompanyID AS 所属公司ID, b.ib_CategoryID AS 发票类型ID,
       CASE WHEN b.ib_CategoryID IN (1, 2) THEN N'增值税专用发票' WHEN b.ib_CategoryID IN (3, 4) THEN N'增值税普通发票'
            WHEN b.ib_CategoryID = 8 THEN N'运输发票' ELSE N'其他发票' END AS 发票类型,
       b.ib_InvoiceCode AS 发票代码, b.ib_StartNo AS 起始号码, b.ib_EndNo AS 结束号码, b.ib_BuyDT AS 购买日期,
       CAST(b.ib_EndNo AS int) - CAST(b.ib_StartNo AS int) + 1 AS 发票份数,
       CAST(b.ib_EndNo AS int) - CAST(b.ib_StartNo AS int) + 1 - b.ib_AvailableQty AS 已用份数, b.ib_AvailableQty AS 可用份数,
       b.ib_AvailableStartNo AS 可用发票起始号, b.ib_Locked AS 锁定, b.ib_CancelDT AS 注销日期
FROM MarketInvoiceBook b LEFT JOIN Customer c ON c.cm_CustomerID = b.ib_CustomerID

CREATE TABLE MarketInvoiceIOLog (
    io_LogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    io_CustomerID int NOT NULL,
    io_CompanyID int NOT NULL,
    io_A1UserID int NULL,
    io_A1DT datetime NULL,
    io_A1ZPQty int NULL,
    io_A1PPQty int NULL,
    io_A1DeductQty int NULL,
    io_A1TaxAmount decimal(14,2) NULL,
    io_A1Rate decimal(8,4) NULL,
    io_A2UserID int NULL,
    io_A2DT datetime NULL,
    io_A2ZPQty int NULL,
    io_A2PPQty int NULL,
    io_OutUserID int NULL,
    io_OutDT datetime NULL,
    io_InUserID int NULL,
    io_InDT datetime NULL,
    io_RoomNo nvarchar(50) NULL,
    io_BoxNo nvarchar(50) NULL,
    io_Remark nvarchar(500) NULL
)

CREATE VIEW v_MarketInvoiceIOLog AS
SELECT l.io_LogID AS 流水号, l.io_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, m.im_DossierNo AS 归档号, l.io_CompanyID AS 所属公司ID,
       cp.cp_ShortName AS 所属公司简称, u1.us_FullName AS 一审, l.io_A1DT AS 一审时间, l.io_A1ZPQty AS 一审专票开票份数,
       l.io_A1PPQty AS 一审普票开票份数, u2.us_FullName AS 二审, l.io_A2DT AS 二审时间, l.io_A2ZPQty AS 二审专票开票份数,
       l.io_A2PPQty AS 二审普票开票份数, u3.us_FullName AS 出库审核, l.io_OutDT AS 出库审核时间, u4.us_FullName AS 入库审核,
       l.io_InDT AS 入库审核时间, l.io_RoomNo AS 房号, l.io_BoxNo AS 箱号, CAST(NULL AS int) AS 附言,
       CASE WHEN l.io_OutDT IS NULL THEN 0 ELSE 1 END AS 已出库, CASE WHEN l.io_A2DT IS NULL THEN 0 ELSE 1 END AS 已二审,
       CASE WHEN l.io_InDT IS NULL THEN 0 ELSE 1 END AS 已入库, CAST(CASE WHEN l.io_A2DT IS NULL THEN 0 ELSE 1 END AS bit) AS 是否审核
FROM MarketInvoiceIOLog l
LEFT JOIN Customer c ON c.cm_CustomerID = l.io_CustomerID
LEFT JOIN CustomerInfoMarket m ON m.im_customerid = l.io_CustomerID
LEFT JOIN Company cp ON cp.cp_CompanyID = l.io_CompanyID
LEFT JOIN Users u1 ON u1.us_UserID = l.io_A1UserID
LEFT JOIN Users u2 ON u2.us_UserID = l.io_A2UserID
LEFT JOIN Users u3 ON u3.us_UserID = l.io_OutUserID
LEFT JOIN Users u4 ON u4.us_UserID = l.io_InUserID

CREATE TABLE MarketInvoiceIOLogList (
    iol_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    iol_LogID int NOT NULL,
    iol_InvBookID int NOT NULL,
    iol_AvailableStartNo nvarchar(20) NULL,
    iol_AvailableQty int NULL,
    iol_UsedEndNo nvarchar(20) NULL,
    iol_CancelNos nvarchar(200) NULL,
    iol_IssuedQty int NULL
)

CREATE VIEW v_MarketInvoiceIOLogList AS
SELECT x.iol_ID AS 明细流水号, x.iol_LogID AS 流水号, l.所属公司简称 AS 所属公司, x.iol_InvBookID AS 发票本ID, b.发票类型ID, b.发票类型,
       b.发票类型 AS 发票种类, b.发票代码, b.起始号码, b.结束号码, b.发票份数, b.发票份数 - x.iol_AvailableQty AS 已用份数,
       x.iol_AvailableQty AS 可用份数, x.iol_AvailableQty AS 份数, x.iol_AvailableStartNo AS 可用发票起始号, x.iol_UsedEndNo AS 已用发票末尾号,
       x.iol_CancelNos AS 作废号码, x.iol_IssuedQty AS 开票份数, l.一审, l.二审, l.出库审核
FROM MarketInvoiceIOLogList x
JOIN v_MarketInvoiceIOLog l ON l.流水号 = x.iol_LogID
LEFT JOIN v_MarketInvoiceBook b ON b.发票本ID = x.iol_InvBookID

-- 综合咨询 (Consult.frmConsultEdit): an agreement's projects, its income lines (Galaxy.Client.Pisces's AgreementRecPayDetail; the lines
-- entered here are 咨询服务费, the others come from the agreement's own terms) and its payout lines
CREATE VIEW v_AgreementConsultDetail AS
SELECT d.ad_ID AS 项目ID, d.ad_AgreementID AS 协议ID, p.pc_Project AS 项目, CAST(NULL AS int) AS 任务ID, CAST(NULL AS nvarchar(20)) AS 状态,
       CAST(NULL AS nvarchar(200)) AS 完成描述, CAST(NULL AS int) AS 附言
FROM AgreementConsultDetail d LEFT JOIN ConsultProjetCategory p ON p.pc_ID = d.ad_ConsultProjectID

CREATE VIEW v_AgreementRec AS
SELECT d.ad_ID AS 协议收入ID, d.ad_AgreementID AS 协议ID, i.rp_category AS 收入类别ID, c.rp_RecPayCategory AS 收入类别,
       d.ad_RecPayItemID AS 收入项目ID, i.rp_Item AS 收入项目, N'CNY' AS 币种, d.ad_Amount AS 金额, d.ad_DateTime AS 发生日期,
       d.ad_Content AS 开票项目, d.ad_RecOrPayID AS 业务应收ID, d.ad_DateTime AS 更新时间,
       ISNULL((SELECT b.br_IssuedAmount FROM BusinessRec b WHERE b.br_BusinessRecID = d.ad_RecOrPayID), 0) AS 已开票金额,
       CASE WHEN d.ad_RecPayItemID = 5 THEN 0 ELSE 1 END AS 来自协议
FROM AgreementRecPayDetail d
LEFT JOIN RecPayItem i ON i.rp_ItemID = d.ad_RecPayItemID
LEFT JOIN RecPayCategory c ON c.rp_RecPayCategoryID = i.rp_category

CREATE TABLE AgreementConsultPay (
    ap_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ap_AgreementID int NOT NULL,
    ap_PayItem nvarchar(50) NOT NULL,
    ap_DetailItem nvarchar(100) NULL,
    ap_CustomerID int NULL,
    ap_DepartmentID int NULL,
    ap_OperatorUserID int NULL,
    ap_Currency nvarchar(10) NOT NULL DEFAULT 'CNY',
    ap_Amount decimal(14,2) NOT NULL,
    ap_DT datetime NOT NULL,
    ap_BusinessPayID int NULL,
    ap_UpdateDT datetime NULL
)

CREATE VIEW v_AgreementPay AS
SELECT p.ap_ID AS 协议支出ID, p.ap_AgreementID AS 协议ID, 2 AS 支出类别ID, N'我司承担费用' AS 支出类别, CAST(NULL AS int) AS 支出项目ID,
       p.ap_PayItem AS 支出项目, p.ap_DetailItem AS 明细项目, p.ap_Currency AS 币种, p.ap_Amount AS 金额, p.ap_DT AS 发生日期,
       p.ap_BusinessPayID AS 业务支出ID, p.ap_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, p.ap_DepartmentID AS 部门ID,
       d.dp_Department AS 部门, p.ap_OperatorUserID AS 经办人ID, u.us_FullName AS 经办人, p.ap_UpdateDT AS 更新时间,
       (SELECT b.bp_PayoutID FROM BusinessPay b WHERE b.bp_BusinessPayID = p.ap_BusinessPayID) AS 付款单ID
FROM AgreementConsultPay p
LEFT JOIN Customer c ON c.cm_CustomerID = p.ap_CustomerID
LEFT JOIN Department d ON d.dp_DepartmentID = p.ap_DepartmentID
LEFT JOIN Users u ON u.us_UserID = p.ap_OperatorUserID

-- 系统参数 (Smart's SQL.GetPara): numbered settings, e.g. 40-44 the receivers of Galaxy.Client.Aries's 到款导入 邮件通知 for companies
-- 17, 26, 27, 41 and 43
CREATE TABLE ParamHead (
    pa_ParamID int NOT NULL PRIMARY KEY,
    pa_ParamName nvarchar(100) NULL,
    pa_ParamValue nvarchar(500) NULL
)

-- 考核表 成本费用 (Analysis.frmKHBCostFee): a period's sheet, one row a department and cost or expense item (the items of
-- the older one-row-a-department dialog frmKHBCostFeeEdit), its values by centre
CREATE SCHEMA rpt
GO

CREATE TABLE rpt.KHB_CostFeeItem (
    ki_ID int NOT NULL PRIMARY KEY,
    ki_Item nvarchar(50) NOT NULL
)

CREATE TABLE rpt.KHB_CostFee (
    kc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kc_YYYYMM int NOT NULL,
    kc_Dept nvarchar(50) NOT NULL,
    kc_Item nvarchar(50) NOT NULL,
    kc_Center1 decimal(14,2) NOT NULL DEFAULT 0,
    kc_Center2 decimal(14,2) NOT NULL DEFAULT 0,
    kc_Center3 decimal(14,2) NOT NULL DEFAULT 0,
    kc_CenterQY decimal(14,2) NOT NULL DEFAULT 0,
    kc_UpdateUserID int NULL,
    kc_UpdateDT datetime NULL
)

CREATE VIEW rpt.v_KHB_CostFee AS
SELECT k.kc_ID AS id, k.kc_Item AS 项目, k.kc_YYYYMM AS 考核期间, k.kc_Dept AS 考核部门, k.kc_Center1 AS [1中心], k.kc_Center2 AS [2中心],
       k.kc_Center3 AS [3中心], k.kc_CenterQY AS 企业中心, u.us_FullName AS 更新人, k.kc_UpdateDT AS 更新时间
FROM rpt.KHB_CostFee k LEFT JOIN Users u ON u.us_UserID = k.kc_UpdateUserID
GO

-- The columns of the catalog's tables and views with their types, as the ledger screen offers them to its queries: SQL
-- Server's INFORMATION_SCHEMA.COLUMNS, read here from the stand-in's own store (its sqlite_master and table_info)
CREATE VIEW V_ColumnAll AS
SELECT m.name AS TABLE_NAME, N'dbo' AS TABLE_SCHEMA, p.name AS COLUMN_NAME, LOWER(p.type) AS DATA_TYPE
FROM sqlite_master m JOIN pragma_table_info(m.name) p
WHERE m.type IN (N'table', N'view')
