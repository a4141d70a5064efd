-- Galaxy catalog "Pisces": the objects of Galaxy.Client.Garvetor (import/export agency trade and finance, schema jck and
-- its dbo tables): FX rates, contracts of every kind under Galaxy.Client.Pisces's agreements with their declarations, payment requests, contract
-- expenses and receivables, export projects, invoices and tax refunds, treasury lists, and the ledger codes its vouchers carry.

-- 每日汇率: one rate a day and currency (frmRateDay lists them; jck.f_ExchangeRateToUSD reads them)
CREATE TABLE ExchangeRateDay (
    rd_Date date NOT NULL,
    rd_Currency nvarchar(10) NOT NULL,
    rd_Rate100 decimal(18,4) NULL,
    PRIMARY KEY (rd_Date, rd_Currency)
)

CREATE VIEW v_ExchangeRateDaliy AS
SELECT CONVERT(char(10), rd_Date, 120) AS 日期, rd_Currency AS 货币, cr_Currency AS 货币名称, rd_Rate100 AS 汇率
FROM ExchangeRateDay LEFT JOIN Currency ON cr_ID = rd_Currency

-- 财务记账汇率: a company's booking rate of a day and currency, entered (rf_Rate100) and then confirmed
CREATE TABLE ExchangeRateFin (
    rf_Date date NOT NULL,
    rf_CompanyID int NOT NULL,
    rf_Currency nvarchar(10) NOT NULL,
    rf_Rate100 decimal(18,4) NULL,
    rf_ConfirmUserID int NULL,
    rf_ConfirmDT datetime NULL,
    PRIMARY KEY (rf_Date, rf_CompanyID, rf_Currency)
)

CREATE VIEW v_ExchangeRateFin AS
SELECT CONVERT(char(10), rf_Date, 120) AS 日期, rf_CompanyID AS 所属公司ID, cp_ShortName AS 所属公司, rf_Currency AS 货币, cr_Currency AS 货币名称,
    rf_Rate100 AS 记账汇率, rf_ConfirmUserID AS 确认人ID, us_FullName AS 确认人, rf_ConfirmDT AS 确认时间
FROM ExchangeRateFin
    LEFT JOIN Company ON cp_CompanyID = rf_CompanyID
    LEFT JOIN Currency ON cr_ID = rf_Currency
    LEFT JOIN Users ON us_UserID = rf_ConfirmUserID

-- 成交方式 and 计量单位: the lists of the contract editors
CREATE TABLE jck.Transac (
    ts_ID int NOT NULL PRIMARY KEY,
    ts_Name nvarchar(20) NOT NULL
)

CREATE TABLE jck.Measure (
    mt_ID int NOT NULL PRIMARY KEY,
    mt_CHUnit nvarchar(20) NOT NULL
)

-- 合同: the head of every contract (ct_Type 1 goods contract: with import terms the import, logistics and domestic trade ones by
-- their business, and the export sale contract (business 7, 8); 2 export project, the contract its sale and purchase contracts
-- belong to; 3 export purchase),
-- under its agreement (dbo.Agreement, business categories 5-9) and the agreement's customer and company
CREATE TABLE jck.Contract (
    ct_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ct_Type int NOT NULL,
    ct_AgreementID int NULL,
    ct_CustomerID int NOT NULL,
    ct_CompanyID int NOT NULL,
    ct_BusinessCategoryID int NOT NULL,
    ct_ContractDT datetime NOT NULL,
    ct_CompanyContractNo nvarchar(50) NULL,
    ct_CustomerContractNo nvarchar(50) NULL,
    ct_Currency nvarchar(10) NULL,
    ct_Amount decimal(18,2) NULL,
    ct_UserID int NULL,
    ct_Remark nvarchar(500) NULL,
    ct_CreateUserID int NULL,
    ct_CreateDT datetime NULL,
    ct_ConfirmUserID int NULL,
    ct_ConfirmDT datetime NULL
)

-- 进口合同: the import contract's terms (frmContractEdit's ci_ fields) and its goods
CREATE TABLE jck.ContractImport (
    ci_ContractID int NOT NULL PRIMARY KEY,
    ci_Departure nvarchar(100) NULL,
    ci_Destination nvarchar(100) NULL,
    ci_Packing nvarchar(100) NULL,
    ci_ShipmentTime nvarchar(100) NULL,
    ci_ShippingMarks nvarchar(200) NULL,
    ci_InsuranceTerm nvarchar(200) NULL,
    ci_PaymentTerms nvarchar(500) NULL,
    ci_TransacID int NULL,
    ci_Seller nvarchar(200) NULL,
    ci_SellerInfo nvarchar(500) NULL,
    ci_BuyerID int NULL,
    ci_BuyerInfo nvarchar(500) NULL,
    ci_SignPlace nvarchar(100) NULL,
    ci_BillNo nvarchar(100) NULL,
    ci_ContainerNo nvarchar(200) NULL,
    ci_PackCount int NULL,
    ci_MEAS decimal(18,4) NULL,
    ci_GrossWT decimal(18,4) NULL,
    ci_NetWT decimal(18,4) NULL
)

-- a line of goods: cg_Price is the line's total (the contract print derives the unit price from it)
CREATE TABLE jck.ContractImportGoods (
    cg_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cg_ContractID int NOT NULL,
    cg_Description nvarchar(200) NULL,
    cg_Specification nvarchar(200) NULL,
    cg_MeasureID int NULL,
    cg_Qty decimal(18,4) NULL,
    cg_Price decimal(18,2) NULL,
    cg_COOID int NULL
)

-- 报关单: a customs declaration of a contract; an import one keeps its tax-bill rate (per 100) in CustomFormImport
CREATE TABLE jck.CustomForm (
    cf_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cf_ContractID int NOT NULL,
    cf_HSNo nvarchar(50) NULL,
    cf_Currency nvarchar(10) NULL,
    cf_Amount decimal(18,2) NULL,
    cf_DeclareDT datetime NULL,
    cf_IEDT datetime NULL,
    cf_ReturnDT datetime NULL,
    cf_ImportEPort bit NOT NULL DEFAULT 0,
    cf_Remark nvarchar(500) NULL,
    cf_CreateUserID int NULL,
    cf_CreateDT datetime NULL
)

CREATE TABLE jck.CustomFormImport (
    ci_CFID int NOT NULL PRIMARY KEY,
    ci_TaxBillRate100 decimal(18,4) NULL
)

-- 进口协议's agent-fee rate (代理费率, in % of the contract's amount in CNY)
CREATE TABLE jck.AgreementImport (
    ai_AgreementID int NOT NULL PRIMARY KEY,
    ai_AgentFeeRate decimal(18,4) NULL
)

-- 进口协议: the agreements of business categories 5 (进口代理) and 6 (进口自营) (Galaxy.Client.Pisces's Agreement table)
CREATE VIEW jck.v_AgreementImport AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 协议编号, a.ag_CompanyAgreementNo AS 公司协议号,
    a.ag_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
    a.ag_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型, a.ag_CreateDT AS 协议日期,
    a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长, ai.ai_AgentFeeRate AS 代理费率,
    CAST(NULL AS decimal(18,4)) AS USD, CAST(NULL AS decimal(18,4)) AS EUR, CAST(NULL AS decimal(18,4)) AS JPY,
    a.ag_Remark AS 备注, a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间
FROM Agreement a
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
    LEFT JOIN jck.AgreementImport ai ON ai.ai_AgreementID = a.ag_AgreementID
WHERE a.ag_BusinessCategoryID IN (5, 6)

-- 合同 of every kind, as the pickers and vouchers read them
CREATE VIEW jck.v_Contract AS
SELECT ct.ct_ID AS 合同ID, ct.ct_Type AS 合同类型, ct.ct_Type AS 类别,
    ct.ct_AgreementID AS 协议ID, ct.ct_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
    ct.ct_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, ct.ct_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型,
    ct.ct_ContractDT AS 合同日期, ct.ct_CompanyContractNo AS 公司合同号, ct.ct_CustomerContractNo AS 客户合同号,
    ct.ct_Currency AS 货币, ct.ct_Amount AS 金额,
    ROUND(ct.ct_Amount * jck.f_ExchangeRateToUSD(ct.ct_Currency, ct.ct_ContractDT) / 100, 2) AS 金额USD,
    ROUND(ct.ct_Amount * jck.f_ExchangeRateToCNY(ct.ct_Currency, ct.ct_ContractDT) / 100, 2) AS 金额CNY,
    ct.ct_UserID AS 业务员ID, u.us_FullName AS 业务员, u.us_DepartmentID AS 部门ID, d.dp_Department AS 部门,
    ct.ct_CreateDT AS 录入时间, ct.ct_Remark AS 备注, ct.ct_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, ct.ct_ConfirmDT AS 确认时间
FROM jck.Contract ct
    LEFT JOIN Customer c ON c.cm_CustomerID = ct.ct_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = ct.ct_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = ct.ct_BusinessCategoryID
    LEFT JOIN Users u ON u.us_UserID = ct.ct_UserID
    LEFT JOIN Department d ON d.dp_DepartmentID = u.us_DepartmentID
    LEFT JOIN Users uc ON uc.us_UserID = ct.ct_ConfirmUserID

-- 进口合同 (frmContract, frmContractEdit): the contract with its terms; 附言 counts its remarks (category 进出口合同)
CREATE VIEW jck.v_ContractImport AS
SELECT v.合同ID, v.协议ID, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.所属公司, v.业务类型ID, v.业务类型, v.合同日期, v.公司合同号,
    v.客户合同号, v.货币, v.金额, v.金额USD, v.金额CNY, v.业务员ID, v.业务员, v.部门ID, v.部门, v.录入时间, v.备注, v.确认人ID, v.确认人, v.确认时间,
    ci.ci_Departure AS 起运港, ci.ci_Destination AS 目的港, ci.ci_Packing AS 包装, ci.ci_ShipmentTime AS 装运时间,
    ci.ci_ShippingMarks AS 装运唛头, ci.ci_InsuranceTerm AS 保险条款, ci.ci_PaymentTerms AS 付款条件, ci.ci_TransacID AS 成交方式ID,
    ts.ts_Name AS 成交方式, ci.ci_Seller AS 卖方, ci.ci_SellerInfo AS 卖方信息, ci.ci_BuyerID AS 买方ID, b.cm_FullName AS 买方,
    ci.ci_BuyerInfo AS 买方信息, ci.ci_SignPlace AS 签订地点, ci.ci_BillNo AS 提运单号, ci.ci_ContainerNo AS 集装箱号,
    ci.ci_PackCount AS 件数, ci.ci_MEAS AS 体积, ci.ci_GrossWT AS 毛重, ci.ci_NetWT AS 净重,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'进出口合同' AND r.rm_KeyValue = CAST(v.合同ID AS nvarchar(50))) AS 附言
FROM jck.v_Contract v
    INNER JOIN jck.ContractImport ci ON ci.ci_ContractID = v.合同ID
    LEFT JOIN jck.Transac ts ON ts.ts_ID = ci.ci_TransacID
    LEFT JOIN Customer b ON b.cm_CustomerID = ci.ci_BuyerID
WHERE v.合同类型 = 1

CREATE VIEW jck.v_ContractImportGoods AS
SELECT g.cg_ID AS 商品ID, g.cg_ContractID AS 合同ID, g.cg_Description AS 商品名称, g.cg_Specification AS 规格型号,
    m.mt_CHUnit AS 计量单位, g.cg_Qty AS 数量, g.cg_Price AS 总价, co.co_Name AS 原产国, co.co_Name AS 原产国EN
FROM jck.ContractImportGoods g
    LEFT JOIN jck.Measure m ON m.mt_ID = g.cg_MeasureID
    LEFT JOIN Country co ON co.co_ID = g.cg_COOID

-- 购汇申请's use of a declaration (see jck.AppPayToF below)
CREATE TABLE jck.AppPayToFCF (
    acf_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    acf_AFID int NOT NULL,
    acf_CFID int NOT NULL,
    acf_Amount decimal(18,2) NOT NULL
)

-- 进口报关单 with its contract and what of the declared amount is not yet paid out (剩余金额: less the FX purchases on it)
CREATE VIEW jck.v_CustomFormImportAmount AS
SELECT cf.cf_ID AS 报关单ID, cf.cf_ContractID AS 合同ID, v.公司合同号, cf.cf_HSNo AS 海关编号, cf.cf_Currency AS 货币, cf.cf_Amount AS 金额,
    cf.cf_Amount - ISNULL((SELECT SUM(acf_Amount) FROM jck.AppPayToFCF WHERE acf_CFID = cf.cf_ID), 0) AS 剩余金额, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.合同日期, v.金额 AS 合同金额,
    cf.cf_DeclareDT AS 申报日期, fi.ci_TaxBillRate100 AS 税单汇率, cf.cf_IEDT AS 进口日期, v.业务员ID, v.业务员, v.业务类型ID,
    cf.cf_Remark AS 备注, cf.cf_ReturnDT AS 返回日期, cf.cf_CreateDT AS 录入时间
FROM jck.CustomForm cf
    INNER JOIN jck.v_Contract v ON v.合同ID = cf.cf_ContractID
    LEFT JOIN jck.CustomFormImport fi ON fi.ci_CFID = cf.cf_ID
WHERE v.合同类型 = 1 AND v.业务类型ID NOT IN (7, 8)

-- 协议收费明细: an agreement's charge lines (Galaxy.Client.Pisces's AgreementRecPayDetail)
CREATE VIEW jck.v_AgreementRec AS
SELECT d.ad_ID AS 明细ID, d.ad_AgreementID AS 协议ID, d.ad_RecPayItemID AS 收支项目ID, i.rp_Item AS 收支项目, d.ad_DateTime AS 日期,
    d.ad_Content AS 内容, d.ad_Amount AS 金额
FROM AgreementRecPayDetail d LEFT JOIN RecPayItem i ON i.rp_ItemID = d.ad_RecPayItemID

-- 客户授信: the credit a company grants a customer for a period; a payment request beyond the customer's own money is an
-- advance within (授信垫款) or beyond (超授信垫款) its confirmed credit
CREATE TABLE jck.CustomerCredit (
    cc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cc_CompanyID int NOT NULL,
    cc_CustomerID int NOT NULL,
    cc_StartDT datetime NOT NULL,
    cc_EndDT datetime NOT NULL,
    cc_Amount decimal(18,2) NOT NULL,
    cc_Days int NULL,
    cc_Remark nvarchar(500) NULL,
    cc_CreateUserID int NULL,
    cc_CreateDT datetime NULL,
    cc_ConfirmUserID int NULL,
    cc_ConfirmDT datetime NULL
)

CREATE VIEW jck.v_CustomerCredit AS
SELECT cc.cc_ID AS 客户授信ID, cc.cc_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, cc.cc_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
    c.cm_Pinyin AS 客户助记码, cc.cc_StartDT AS 起始日期, cc.cc_EndDT AS 结束日期, cc.cc_Amount AS 金额, cc.cc_Days AS 天数,
    cc.cc_CreateUserID AS 录入人ID, ui.us_FullName AS 录入人, cc.cc_CreateDT AS 录入时间, cc.cc_ConfirmUserID AS 确认人ID,
    uc.us_FullName AS 确认人, cc.cc_ConfirmDT AS 确认时间, cc.cc_Remark AS 备注
FROM jck.CustomerCredit cc
    LEFT JOIN Customer c ON c.cm_CustomerID = cc.cc_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = cc.cc_CompanyID
    LEFT JOIN Users ui ON ui.us_UserID = cc.cc_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = cc.cc_ConfirmUserID

-- 付款类型 of a payment request (1 正常付款, 2 授信垫款, 3 超授信垫款)
CREATE TABLE BusinessPayCategory (
    pc_ID int NOT NULL PRIMARY KEY,
    pc_BPCategory nvarchar(50) NOT NULL
)

-- 协议关联客户: the customers an agreement's contracts may pay to besides its own customer, once confirmed
CREATE TABLE AgreementRelatedCustomer (
    rc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_AgreementID int NOT NULL,
    rc_CustomerID int NOT NULL,
    rc_ConfirmUserID int NULL,
    rc_ConfirmDT datetime NULL
)

-- 付款申请 of the trade business: the request (Galaxy.Client.Aries's BusinessPay) with what Galaxy.Client.Garvetor records of it, and its lines, one a contract
ALTER TABLE BusinessPay ADD bp_BusinessCategoryID int NULL
ALTER TABLE BusinessPay ADD bp_RPCategoryID int NULL
ALTER TABLE BusinessPay ADD bp_BPCategoryID int NULL
ALTER TABLE BusinessPay ADD bp_PaymentTermID int NULL
ALTER TABLE BusinessPay ADD bp_RecPayItemID int NULL
ALTER TABLE BusinessPay ADD bp_PayeeBankAccountID int NULL
ALTER TABLE BusinessPay ADD bp_PayBillRemark nvarchar(200) NULL
ALTER TABLE BusinessPay ADD bp_ExpectPayDT datetime NULL
ALTER TABLE BusinessPay ADD bp_Currency nvarchar(10) NULL
ALTER TABLE BusinessPay ADD bp_100ToCNYRate decimal(18,4) NULL
ALTER TABLE BusinessPay ADD bp_AmountCNY decimal(18,2) NULL
ALTER TABLE BusinessPay ADD bp_AdvanceAmountCNY decimal(18,2) NULL
ALTER TABLE BusinessPay ADD bp_ConfirmUserID int NULL
ALTER TABLE BusinessPay ADD bp_ConfirmDT datetime NULL
ALTER TABLE BusinessPay ADD bp_ContractTransfer bit NOT NULL DEFAULT 0
ALTER TABLE BusinessPay ADD VoucherNo nvarchar(50) NULL

CREATE TABLE BusinessPayDetail (
    pd_BusinessPayDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pd_BusinessPayID int NOT NULL,
    pd_BusinessID int NOT NULL,
    pd_RecPayItemID int NULL,
    pd_Amount decimal(18,2) NOT NULL,
    pd_IsTransferContract bit NOT NULL DEFAULT 0,
    VoucherNo nvarchar(50) NULL
)

-- the incomes a request spends (来款单 used, in CNY)
CREATE TABLE jck.BusinessPayIncome (
    bi_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bi_BusinessPayID int NOT NULL,
    bi_IncomeID int NOT NULL,
    bi_AmountCNY decimal(18,2) NOT NULL
)

-- 付款申请 list (frmBusinessPay*): 状态 is 未审核, 已审核 or 已生成付款单
CREATE VIEW jck.v_BusinessPay AS
SELECT b.bp_BusinessPayID AS 付款申请ID, b.bp_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, b.bp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
    c.cm_Pinyin AS 客户助记码, b.bp_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型,
    b.bp_RPCategoryID AS 支出类型ID, CASE b.bp_RPCategoryID WHEN 1 THEN N'代收代付' WHEN 2 THEN N'公司成本' END AS 支出类型,
    b.bp_BPCategoryID AS 付款类型ID, pc.pc_BPCategory AS 付款类型, b.bp_PaymentTermID AS 支付方式ID, pt.pr_PaymentTerm AS 支付方式,
    b.bp_RecPayItemID AS 支付项目ID, ri.rp_Item AS 支付项目, b.bp_PayeeID AS 收款人ID, pe.cm_FullName AS 收款人, pe.cm_Pinyin AS 收款人助记码,
    b.bp_PayeeBankAccountID AS 收款帐号ID, NULL AS 收款帐号, NULL AS 收款银行, b.bp_PayBillRemark AS 支付摘要, b.bp_ExpectPayDT AS 期望支付日期,
    ISNULL(b.bp_Currency, N'CNY') AS 币种, ISNULL(b.bp_100ToCNYRate, 100) AS 汇率, b.bp_Amount AS 金额, ISNULL(b.bp_AmountCNY, b.bp_Amount) AS 金额CNY,
    ISNULL(b.bp_AdvanceAmountCNY, 0) AS 垫款金额CNY, CASE WHEN b.bp_PayoutID IS NULL THEN ISNULL(b.bp_AmountCNY, b.bp_Amount) ELSE 0 END AS 未支付金额CNY,
    b.bp_CreateUserID AS 申请人ID, u.us_FullName AS 申请人, u.us_DepartmentID AS 申请部门ID, d.dp_Department AS 申请部门, b.bp_CreateDT AS 申请日期,
    b.bp_PayoutID AS 付款单ID, po.po_ConfirmUserID AS 付款单审核人ID, NULL AS 审核流转编号,
    b.bp_ConfirmUserID AS 一审ID, uc.us_FullName AS 一审, b.bp_ConfirmDT AS 一审日期,
    CASE WHEN b.bp_PayoutID IS NOT NULL THEN 3 WHEN b.bp_ConfirmUserID IS NOT NULL THEN 2 ELSE 1 END AS 状态ID,
    CASE WHEN b.bp_PayoutID IS NOT NULL THEN N'已生成付款单' WHEN b.bp_ConfirmUserID IS NOT NULL THEN N'已审核' ELSE N'未审核' END AS 状态,
    b.bp_ContractTransfer AS 合同转移, b.VoucherNo AS 凭证编号, b.bp_Remark AS 备注,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rcat ON rcat.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rcat.rc_RemarkCategory = N'付款申请' AND r.rm_KeyValue = CAST(b.bp_BusinessPayID AS nvarchar(50))) AS 附言
FROM BusinessPay b
    LEFT JOIN Company p ON p.cp_CompanyID = b.bp_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = b.bp_CustomerID
    LEFT JOIN Customer pe ON pe.cm_CustomerID = b.bp_PayeeID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.bp_BusinessCategoryID
    LEFT JOIN BusinessPayCategory pc ON pc.pc_ID = b.bp_BPCategoryID
    LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = b.bp_PaymentTermID
    LEFT JOIN RecPayItem ri ON ri.rp_ItemID = b.bp_RecPayItemID
    LEFT JOIN Users u ON u.us_UserID = b.bp_CreateUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = u.us_DepartmentID
    LEFT JOIN Users uc ON uc.us_UserID = b.bp_ConfirmUserID
    LEFT JOIN Payout po ON po.po_PayoutID = b.bp_PayoutID
WHERE b.bp_BusinessCategoryID IS NOT NULL

-- 付款申请's contract lines
CREATE VIEW jck.v_BusinessPayContractDetail AS
SELECT pd.pd_BusinessPayDetailID AS 明细ID, pd.pd_BusinessPayID AS 付款申请ID, pd.pd_BusinessID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号,
    pd.pd_RecPayItemID AS 支付项目ID, ri.rp_Item AS 支付项目, pd.pd_Amount AS 金额, pd.pd_IsTransferContract AS 合同转移
FROM BusinessPayDetail pd
    LEFT JOIN jck.Contract ct ON ct.ct_ID = pd.pd_BusinessID
    LEFT JOIN RecPayItem ri ON ri.rp_ItemID = pd.pd_RecPayItemID

-- the payout voucher's (VoucherHelper_Payout) lines of a request: its contract lines
CREATE VIEW jck.v_BusinessPayDetail AS
SELECT * FROM jck.v_BusinessPayContractDetail

-- 费用清单: a payee's bill of contract expenses (frmPayListEdit), one ContractPay line a contract and pay item; a line is
-- confirmed on its contract (frmContractPayConfirm) with what the customer is to be charged for it (cp_RecAmount)
CREATE TABLE jck.PayList (
    pl_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pl_CompanyID int NOT NULL,
    pl_PayeeID int NOT NULL,
    pl_Description nvarchar(200) NULL,
    pl_Amount decimal(18,2) NULL,
    pl_Remark nvarchar(500) NULL,
    pl_PayInvoiceID int NULL,
    pl_CreateUserID int NULL,
    pl_CreateDT datetime NULL
)

CREATE TABLE jck.ContractPay (
    cp_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cp_PayListID int NOT NULL,
    cp_ContractID int NOT NULL,
    cp_CustomerID int NULL,
    cp_RecPayItemID int NOT NULL,
    cp_RecPayCategoryID int NULL,
    cp_PayAmount decimal(18,2) NOT NULL,
    cp_Tax decimal(18,2) NULL,
    cp_ImportProductHSNo nvarchar(20) NULL,
    cp_RecAmount decimal(18,2) NULL,
    cp_ConfirmUserID int NULL,
    cp_ConfirmDT datetime NULL
)

CREATE VIEW jck.v_PayList AS
SELECT pl.pl_ID AS 费用清单ID, pl.pl_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, pl.pl_PayeeID AS 收款人ID, c.cm_FullName AS 收款人,
    c.cm_Pinyin AS 收款人助记码, pl.pl_Description AS 清单描述, pl.pl_Amount AS 金额, pl.pl_CreateUserID AS 录入人ID, u.us_FullName AS 录入人,
    pl.pl_CreateDT AS 录入时间, pl.pl_PayInvoiceID AS 应付票据ID,
    (SELECT MAX(cp_ConfirmDT) FROM jck.ContractPay WHERE cp_PayListID = pl.pl_ID) AS 确认时间, pl.pl_Remark AS 备注
FROM jck.PayList pl
    LEFT JOIN Company p ON p.cp_CompanyID = pl.pl_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = pl.pl_PayeeID
    LEFT JOIN Users u ON u.us_UserID = pl.pl_CreateUserID

-- a bill's lines as its editor edits them
CREATE VIEW jck.v_ContractPay_s AS
SELECT cp.cp_ContractID, cp.cp_PayAmount, cp.cp_RecPayCategoryID, cp.cp_RecPayItemID, cp.cp_ID, cp.cp_PayListID, cp.cp_ConfirmUserID,
    cp.cp_ConfirmDT, u.us_FullName, ct.ct_CompanyContractNo, ct.ct_CustomerContractNo, cp.cp_Tax
FROM jck.ContractPay cp
    LEFT JOIN jck.Contract ct ON ct.ct_ID = cp.cp_ContractID
    LEFT JOIN Users u ON u.us_UserID = cp.cp_ConfirmUserID

-- 合同支出 (frmContractPay*, confirmed ones; frmContractPayConfirm, the unconfirmed of a contract)
CREATE VIEW jck.v_ContractPay AS
SELECT cp.cp_ID AS 合同支出ID, cp.cp_PayListID AS 费用清单ID, cp.cp_ContractID AS 合同ID, v.公司合同号, cp.cp_RecPayItemID AS 支出项目ID,
    ri.rp_Item AS 支出项目, cp.cp_RecPayCategoryID AS 收支类型ID, rc.rp_RecPayCategory AS 收支类型, cp.cp_PayAmount AS 支付金额,
    cp.cp_RecAmount AS 应收金额, cp.cp_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, cp.cp_ConfirmDT AS 确认时间,
    v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.业务类型ID, v.业务类型, v.业务员ID, v.业务员, pl.pl_PayeeID AS 收款人ID
FROM jck.ContractPay cp
    INNER JOIN jck.v_Contract v ON v.合同ID = cp.cp_ContractID
    LEFT JOIN jck.PayList pl ON pl.pl_ID = cp.cp_PayListID
    LEFT JOIN RecPayItem ri ON ri.rp_ItemID = cp.cp_RecPayItemID
    LEFT JOIN RecPayCategory rc ON rc.rp_RecPayCategoryID = cp.cp_RecPayCategoryID
    LEFT JOIN Users u ON u.us_UserID = cp.cp_ConfirmUserID

-- 合同费收确认: the contracts with expenses not yet confirmed, and their sum
CREATE VIEW jck.v_ContractPayUnConfirm AS
SELECT v.合同ID, v.公司合同号, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.业务类型ID, v.业务类型, v.业务员ID, v.业务员, v.部门ID, v.部门,
    v.合同日期, (SELECT SUM(cp_PayAmount) FROM jck.ContractPay WHERE cp_ContractID = v.合同ID AND cp_ConfirmUserID IS NULL) AS 支付金额
FROM jck.v_Contract v
WHERE EXISTS (SELECT 1 FROM jck.ContractPay WHERE cp_ContractID = v.合同ID AND cp_ConfirmUserID IS NULL)

-- a confirmed expense charged on to the customer is a receivable of the contract (BusinessRec of the business, by contract)
ALTER TABLE BusinessRec ADD br_BusinessID int NULL
ALTER TABLE BusinessRec ADD br_ContractPayID int NULL

-- 出口协议: the agreements of business categories 7 (出口代理) and 8 (出口自营), settled by rate (结算方式 1)
CREATE VIEW jck.v_AgreementExport AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 协议编号, a.ag_CompanyAgreementNo AS 公司协议号,
    a.ag_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
    a.ag_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型, a.ag_CreateDT AS 协议日期,
    a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长, 1 AS 结算方式ID, NULL AS 货币,
    NULL AS UnitCurrency, NULL AS UnitCurrency2, NULL AS UnitCurrency3, NULL AS UnitCurrency4,
    a.ag_Remark AS 备注, a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间
FROM Agreement a
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID IN (7, 8)

-- 出口销售合同 and 采购合同 of an export project (their heads are jck.Contract rows of types 1 and 3), their goods, and the
-- sale contracts' invoices
CREATE TABLE jck.ExpSaleContract (
    sl_ID int NOT NULL PRIMARY KEY,
    sl_ExpProjectContactID int NULL,
    sl_Buyer nvarchar(200) NULL,
    sl_SettleConfirmUserID int NULL,
    sl_SettleConfirmDT datetime NULL,
    VoucherNo nvarchar(50) NULL
)

CREATE TABLE jck.ExpPurchaseContract (
    pc_ID int NOT NULL PRIMARY KEY,
    pc_ExpProjectContractID int NULL,
    pc_Seller nvarchar(200) NULL,
    pc_OrderNo nvarchar(50) NULL
)

CREATE TABLE jck.ExpContractGoods (
    eg_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    eg_ContractID int NOT NULL,
    eg_Name nvarchar(200) NULL,
    eg_Specification nvarchar(200) NULL,
    eg_Unit nvarchar(20) NULL,
    eg_Qty decimal(18,4) NULL,
    eg_Amount decimal(18,2) NULL
)

CREATE TABLE jck.ExpSaleInvoice (
    si_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    si_ContractID int NOT NULL,
    si_CustomerName nvarchar(200) NULL,
    si_InvoiceDT datetime NULL,
    si_InvoiceNo nvarchar(50) NULL,
    si_RefNo nvarchar(50) NULL,
    si_Currency nvarchar(10) NULL,
    si_Amount decimal(18,2) NULL,
    si_AddAmount decimal(18,2) NULL,
    si_Remark nvarchar(500) NULL,
    si_CreateUserID int NULL,
    si_CreateDT datetime NULL,
    si_ConfirmUserID int NULL,
    si_ConfirmDT datetime NULL
)

-- 出口项目 (frmProject, frmProjectEdit)
CREATE VIEW jck.v_ExpProjectContract AS
SELECT v.合同ID AS 项目合同ID, v.协议ID, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.所属公司, v.业务类型ID, v.业务类型, v.合同日期, v.公司合同号,
    v.货币, v.金额, v.业务员ID, v.业务员, v.部门ID, v.部门, v.录入时间, v.备注, v.确认人ID, v.确认人, v.确认时间,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'进出口合同' AND r.rm_KeyValue = CAST(v.合同ID AS nvarchar(50))) AS 附言
FROM jck.v_Contract v
WHERE v.合同类型 = 2

-- 出口销售合同 (frmContractSaleEdit) with its project
CREATE VIEW jck.v_ExpSaleContract_View AS
SELECT v.合同ID, v.协议ID, v.公司合同号, v.客户合同号, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.所属公司, v.业务类型ID, v.业务类型,
    v.合同日期, v.货币, v.金额, v.金额USD, v.金额CNY, v.业务员ID, v.业务员, v.录入时间, v.确认人ID, v.确认人, v.确认时间, v.备注,
    sl.sl_Buyer AS 买方, sl.sl_ExpProjectContactID AS 项目合同ID, sl.sl_SettleConfirmUserID AS 结算确认人ID, sl.sl_SettleConfirmDT AS 结算确认时间,
    sl.sl_ID AS 销售合同ID,
    (SELECT 销售金额CNY FROM jck.v_ExpSaleContract_Amount a WHERE a.销售合同ID = sl.sl_ID) AS 销售金额CNY,
    (SELECT 结汇金额CNY FROM jck.v_ExpSaleContract_Amount a WHERE a.销售合同ID = sl.sl_ID) AS 结汇金额CNY,
    (SELECT 增票金额 FROM jck.v_ExpSaleContract_Amount a WHERE a.销售合同ID = sl.sl_ID) AS 增票金额,
    (SELECT 货款支付金额 FROM jck.v_ExpSaleContract_Amount a WHERE a.销售合同ID = sl.sl_ID) AS 货款支付金额,
    (SELECT 预估退税金额 FROM jck.v_ExpSaleContract_Amount a WHERE a.销售合同ID = sl.sl_ID) AS 预估退税金额
FROM jck.v_Contract v INNER JOIN jck.ExpSaleContract sl ON sl.sl_ID = v.合同ID
WHERE v.合同类型 = 1

CREATE VIEW jck.v_ExpSaleContractGoods AS
SELECT eg_ID AS 货物ID, eg_ContractID AS 合同ID, eg_Name AS 品名, eg_Specification AS 规则型号, eg_Unit AS 单位, eg_Qty AS 数量, eg_Amount AS 金额
FROM jck.ExpContractGoods

-- 采购合同 (frmContractPurchase, frmContractPurchaseEdit)
CREATE VIEW jck.v_ExpPurchaseContract AS
SELECT v.合同ID AS 采购合同ID, pc.pc_ExpProjectContractID AS 项目合同ID, v.协议ID, v.公司合同号, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID,
    v.所属公司, v.业务类型ID, v.业务类型, v.合同日期, v.货币, v.金额, pc.pc_Seller AS 卖方, pc.pc_OrderNo AS 订单号, v.业务员ID, v.业务员,
    v.录入时间, v.确认人ID, v.确认人, v.确认时间, v.备注
FROM jck.v_Contract v INNER JOIN jck.ExpPurchaseContract pc ON pc.pc_ID = v.合同ID
WHERE v.合同类型 = 3

CREATE VIEW jck.v_ExpPurchaseContractGoods AS
SELECT eg_ID AS 货物ID, eg_ContractID AS 合同ID, eg_ContractID AS 采购合同ID, eg_Name AS 品名, eg_Specification AS 规则型号, eg_Unit AS 单位,
    eg_Qty AS 数量, eg_Amount AS 金额
FROM jck.ExpContractGoods

-- 出口销售发票 (frmSaleInvoice): 差额CNY is what the invoice lacks of its contract's amount, in CNY
CREATE VIEW jck.v_ExpSaleInvoice AS
SELECT si.si_ID AS 销售发票ID, si.si_ContractID AS 销售合同ID, v.公司合同号, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.所属公司,
    v.业务类型ID, v.业务类型, v.业务员ID, v.业务员, si.si_CustomerName AS 发票客户名称, si.si_InvoiceDT AS 发票日期, si.si_InvoiceNo AS 发票号码,
    si.si_RefNo AS RefNo, si.si_Currency AS 货币, si.si_Amount AS 金额, si.si_AddAmount AS 附加金额,
    ROUND((v.金额 - si.si_Amount) * jck.f_ExchangeRateToCNY(si.si_Currency, si.si_InvoiceDT) / 100, 2) AS 差额CNY,
    0 AS 报关收汇差额CNY, si.si_CreateUserID AS 录入人ID, ui.us_FullName AS 录入人, si.si_CreateDT AS 录入时间,
    si.si_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, si.si_ConfirmDT AS 确认时间, si.si_Remark AS 备注,
    r.记账汇率, ROUND(si.si_Amount * r.记账汇率 / 100, 2) AS 金额CNY, ROUND(ISNULL(si.si_AddAmount, 0) * r.记账汇率 / 100, 2) AS 附加金额CNY,
    CAST(NULL AS decimal(18,2)) AS 结汇CNY, si.si_VoucherNo AS 凭证编号
FROM jck.ExpSaleInvoice si
    INNER JOIN jck.v_Contract v ON v.合同ID = si.si_ContractID
    INNER JOIN (SELECT s.si_ID AS rid, COALESCE((SELECT TOP 1 f.rf_Rate100 FROM ExchangeRateFin f INNER JOIN jck.Contract c ON c.ct_ID = s.si_ContractID
            WHERE f.rf_CompanyID = c.ct_CompanyID AND f.rf_Currency = s.si_Currency AND f.rf_ConfirmUserID IS NOT NULL
                AND f.rf_Date <= CONVERT(char(10), s.si_InvoiceDT, 120) ORDER BY f.rf_Date DESC),
            jck.f_ExchangeRateToCNY(s.si_Currency, s.si_InvoiceDT)) AS 记账汇率
        FROM jck.ExpSaleInvoice s) r ON r.rid = si.si_ID
    LEFT JOIN Users ui ON ui.us_UserID = si.si_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = si.si_ConfirmUserID

-- the goods lines of a sale invoice as its voucher books them: the invoice's amount less its additional amount, on the contract's
-- customs declaration (HSNo) and goods' quantity; 退税 when the contract was declared for export
CREATE VIEW jck.v_ExpSaleInvoiceDetail AS
SELECT si.si_ID AS 销售发票ID, si.si_InvoiceNo AS 发票号码, si.si_Currency AS 货币, si.si_Amount AS 金额, si.si_AddAmount AS 附加金额,
    (SELECT MAX(cf_HSNo) FROM jck.CustomForm WHERE cf_ContractID = si.si_ContractID) AS HSNo,
    si.si_Amount - ISNULL(si.si_AddAmount, 0) AS 总价, v.金额CNY - v.附加金额CNY AS 总价CNY,
    ISNULL((SELECT SUM(eg_Qty) FROM jck.ExpContractGoods WHERE eg_ContractID = si.si_ContractID), 0) AS 数量,
    (SELECT MAX(eg_Unit) FROM jck.ExpContractGoods WHERE eg_ContractID = si.si_ContractID) AS 单位,
    CAST(CASE WHEN EXISTS (SELECT 1 FROM jck.CustomForm WHERE cf_ContractID = si.si_ContractID) THEN 1 ELSE 0 END AS bit) AS 退税
FROM jck.ExpSaleInvoice si
    INNER JOIN jck.v_ExpSaleInvoice v ON v.销售发票ID = si.si_ID

-- 出口报关单 (export contracts' jck.CustomForm rows) as the VAT-invoice and e-port screens show them
CREATE VIEW jck.v_CustomFormExport AS
SELECT cf.cf_ID AS 报关单ID, cf.cf_ContractID AS 合同ID, v.公司合同号, cf.cf_HSNo AS 海关编号, cf.cf_Currency AS 货币, cf.cf_Amount AS 金额,
    cf.cf_IEDT AS 出口日期, cf.cf_ImportEPort AS EPort, v.客户ID, v.客户名称, v.所属公司ID, v.所属公司, v.业务类型ID, v.业务员ID, cf.cf_Remark AS 备注
FROM jck.CustomForm cf INNER JOIN jck.v_Contract v ON v.合同ID = cf.cf_ContractID
WHERE v.合同类型 = 1 AND v.业务类型ID IN (7, 8)

-- 退税申报: a batch of export declarations filed for VAT refund (导入退税申报), split by customer (ExpTaxRefundCustomer, the
-- refund the customer is due, paid from an income), one detail a declaration with its expected and received refund
CREATE TABLE jck.ExpTaxRefund (
    tr_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tr_CompanyID int NOT NULL,
    tr_BatchNo nvarchar(50) NOT NULL,
    tr_CreateUserID int NULL,
    tr_CreateDT datetime NULL,
    tr_IncomeConfirmUserID int NULL,
    tr_IncomeConfirmDT datetime NULL,
    tr_IncomeVoucherNo nvarchar(50) NULL,
    tr_DifferenceVoucherNo nvarchar(50) NULL
)

CREATE TABLE jck.ExpTaxRefundCustomer (
    tc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tc_TRID int NOT NULL,
    tc_CustomerID int NOT NULL,
    tc_IncomeID int NULL,
    tc_AllotDT datetime NULL
)

CREATE TABLE jck.ExpTaxRefundDetail (
    td_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    td_TRID int NOT NULL,
    td_TCID int NULL,
    td_CFID int NOT NULL,
    td_Amount decimal(18,2) NOT NULL,
    td_IncomeAmount decimal(18,2) NULL
)

CREATE VIEW jck.v_ExpTaxRefund AS
SELECT tr.tr_ID AS 退税申报ID, tr.tr_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, tr.tr_BatchNo AS 退税批次,
    (SELECT SUM(td_Amount) FROM jck.ExpTaxRefundDetail WHERE td_TRID = tr.tr_ID) AS 预计退税金额,
    (SELECT SUM(td_IncomeAmount) FROM jck.ExpTaxRefundDetail WHERE td_TRID = tr.tr_ID) AS 到帐金额,
    tr.tr_CreateUserID AS 录入人ID, ui.us_FullName AS 录入人, tr.tr_CreateDT AS 录入时间,
    tr.tr_IncomeConfirmUserID AS 到帐确认人ID, uc.us_FullName AS 到帐确认人, tr.tr_IncomeConfirmDT AS 到帐确认时间,
    tr.tr_IncomeVoucherNo AS 到帐凭证编号, tr.tr_DifferenceVoucherNo AS 差异凭证编号,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'退税申报' AND r.rm_KeyValue = CAST(tr.tr_ID AS nvarchar(50))) AS 附言
FROM jck.ExpTaxRefund tr
    LEFT JOIN Company p ON p.cp_CompanyID = tr.tr_CompanyID
    LEFT JOIN Users ui ON ui.us_UserID = tr.tr_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = tr.tr_IncomeConfirmUserID

CREATE VIEW jck.v_ExpTaxRefundCustomer AS
SELECT tc.tc_ID AS TCID, tc.tc_TRID AS 退税申报ID, tc.tc_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
    (SELECT COUNT(DISTINCT cf_ContractID) FROM jck.ExpTaxRefundDetail INNER JOIN jck.CustomForm ON cf_ID = td_CFID WHERE td_TCID = tc.tc_ID) AS 合同数,
    (SELECT SUM(td_Amount) FROM jck.ExpTaxRefundDetail WHERE td_TCID = tc.tc_ID) AS 预计退税金额,
    (SELECT SUM(td_IncomeAmount) FROM jck.ExpTaxRefundDetail WHERE td_TCID = tc.tc_ID) AS 到帐金额, tc.tc_IncomeID AS 来款单ID
FROM jck.ExpTaxRefundCustomer tc LEFT JOIN Customer c ON c.cm_CustomerID = tc.tc_CustomerID

CREATE VIEW jck.v_ExpTaxRefundContract AS
SELECT td.td_TRID AS 退税申报ID, td.td_TCID AS TCID, cf.cf_ContractID AS 合同ID, v.公司合同号, v.客户ID, v.客户名称, cf.cf_ID AS 报关单ID,
    cf.cf_HSNo AS 海关编号, td.td_Amount AS 预计退税金额, td.td_IncomeAmount AS 到帐金额
FROM jck.ExpTaxRefundDetail td
    INNER JOIN jck.CustomForm cf ON cf.cf_ID = td.td_CFID
    INNER JOIN jck.v_Contract v ON v.合同ID = cf.cf_ContractID

-- 合同退税金额 (frmContractTaxRefund): the refund received on each contract, from the customer's income it was allotted to
CREATE VIEW jck.v_ExpContractTaxRefund AS
SELECT tc.tc_IncomeID AS 来款单ID, v.合同ID, v.公司合同号, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码,
    SUM(td.td_IncomeAmount) AS 退税金额, tr.tr_IncomeConfirmUserID AS 分配人ID, u.us_FullName AS 分配人, tr.tr_IncomeConfirmDT AS 分配时间
FROM jck.ExpTaxRefundDetail td
    INNER JOIN jck.ExpTaxRefund tr ON tr.tr_ID = td.td_TRID
    INNER JOIN jck.ExpTaxRefundCustomer tc ON tc.tc_ID = td.td_TCID
    INNER JOIN jck.CustomForm cf ON cf.cf_ID = td.td_CFID
    INNER JOIN jck.v_Contract v ON v.合同ID = cf.cf_ContractID
    LEFT JOIN Users u ON u.us_UserID = tr.tr_IncomeConfirmUserID
WHERE tr.tr_IncomeConfirmUserID IS NOT NULL
GROUP BY tc.tc_IncomeID, v.合同ID, v.公司合同号, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, tr.tr_IncomeConfirmUserID, u.us_FullName, tr.tr_IncomeConfirmDT

-- 资金调拨: money moved between two bank accounts of a company (调出帐号, 调入帐号: BankAccount), by a payment term, approved
-- (确认) before the bank is told; the bank's fee is written on it afterwards
CREATE TABLE CapitalTransfer (
    ct_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ct_CompanyID int NOT NULL,
    ct_TransferCategoryID int NULL,
    ct_Currency nvarchar(10) NOT NULL,
    ct_Amount decimal(18,2) NOT NULL,
    ct_OutAccountID int NOT NULL,
    ct_InAccountID int NOT NULL,
    ct_Remark nvarchar(500) NULL,
    ct_BankFee decimal(18,2) NULL,
    ct_CreateUserID int NULL,
    ct_CreateDT datetime NULL,
    ct_ConfirmUserID int NULL,
    ct_ConfirmDT datetime NULL,
    VoucherNo nvarchar(50) NULL
)

CREATE VIEW v_CapitalTransfer AS
SELECT t.ct_ID AS 资金调拨ID, t.ct_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, t.ct_CreateUserID AS 申请人ID, ui.us_FullName AS 申请人,
    t.ct_CreateDT AS 申请日期, t.ct_Currency AS 货币, t.ct_Amount AS 金额, t.ct_TransferCategoryID AS 调拨方式ID, pt.pr_PaymentTerm AS 调拨方式,
    t.ct_OutAccountID AS 调出帐号ID, ao.ba_BankName AS 调出银行, ao.ba_AccountNumber AS 调出帐号,
    t.ct_InAccountID AS 调入帐号ID, ai.ba_BankName AS 调入银行, ai.ba_AccountNumber AS 调入帐号,
    t.ct_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, t.ct_ConfirmDT AS 确认时间, t.ct_Remark AS 备注, t.VoucherNo AS 凭证编号,
    t.ct_BankFee AS 手续费
FROM CapitalTransfer t
    LEFT JOIN Company p ON p.cp_CompanyID = t.ct_CompanyID
    LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = t.ct_TransferCategoryID
    LEFT JOIN BankAccount ao ON ao.ba_BankAccountID = t.ct_OutAccountID
    LEFT JOIN BankAccount ai ON ai.ba_BankAccountID = t.ct_InAccountID
    LEFT JOIN Users ui ON ui.us_UserID = t.ct_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = t.ct_ConfirmUserID

-- 报关委托书: the numbered customs-declaration authorizations issued to a user (领用人), later used on a declaration of a contract,
-- or cancelled (作废)
CREATE TABLE jck.CDProxy (
    cd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cd_CompanyID int NOT NULL,
    cd_Code nvarchar(50) NOT NULL,
    cd_AgentID int NULL,
    cd_HSNo nvarchar(50) NULL,
    cd_ContractID int NULL,
    cd_UserID int NOT NULL,
    cd_Remark nvarchar(500) NULL,
    cd_CreateUserID int NULL,
    cd_CreateDT datetime NULL,
    cd_CancelDT datetime NULL
)

CREATE VIEW jck.v_CDProxy AS
SELECT cd.cd_ID AS 报关委托书ID, cd.cd_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, cd.cd_Code AS 报关委托书编号, cd.cd_AgentID AS 被委托方ID,
    a.cm_FullName AS 被委托方, cd.cd_HSNo AS 报关单编码, cd.cd_UserID AS 领用人ID, u.us_FullName AS 领用人, u.us_DepartmentID AS 领用部门ID,
    d.dp_Department AS 领用部门, cd.cd_CreateUserID AS 录入人ID, cd.cd_CreateDT AS 录入时间, ui.us_FullName AS 录入人, cd.cd_Remark AS 备注,
    v.客户名称, v.客户助记码, cd.cd_ContractID AS 合同ID, v.公司合同号, cd.cd_CancelDT AS 作废日期,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'报关委托书' AND r.rm_KeyValue = CAST(cd.cd_ID AS nvarchar(50))) AS 附言
FROM jck.CDProxy cd
    LEFT JOIN Company p ON p.cp_CompanyID = cd.cd_CompanyID
    LEFT JOIN Customer a ON a.cm_CustomerID = cd.cd_AgentID
    LEFT JOIN Users u ON u.us_UserID = cd.cd_UserID
    LEFT JOIN Department d ON d.dp_DepartmentID = u.us_DepartmentID
    LEFT JOIN Users ui ON ui.us_UserID = cd.cd_CreateUserID
    LEFT JOIN jck.v_Contract v ON v.合同ID = cd.cd_ContractID

-- 合同收入 (frmContractRec*): the contracts' receivables (BusinessRec by contract), e.g. the confirmed expenses charged on
CREATE VIEW jck.v_BusinessRec AS
SELECT b.br_BusinessRecID AS 业务应收ID, b.br_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, b.br_CompanyID AS 所属公司ID,
    p.cp_ShortName AS 所属公司, b.br_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型, b.br_BusinessID AS 合同ID,
    ct.ct_CompanyContractNo AS 公司合同号, b.br_RecPayItemID AS 收入项目ID, ri.rp_Item AS 收入项目, b.br_Currency AS 货币, b.br_Amount AS 金额,
    b.br_FinalAmount AS 最终金额, b.br_AdjustReason AS 调整原因, b.br_IssuedAmount AS 已开票金额, b.br_UpdateUserID AS 更新人ID,
    u.us_FullName AS 更新人, b.br_UpdateDT AS 更新时间, b.br_DepartmentID AS 部门ID, d.dp_Department AS 部门, b.br_ContractPayID AS 合同支出ID,
    ct.ct_UserID AS 业务员ID, ct.ct_AgreementID AS 协议ID, b.br_IssueInvoiceItem AS 开票项目
FROM BusinessRec b
    INNER JOIN jck.Contract ct ON ct.ct_ID = b.br_BusinessID
    LEFT JOIN Customer c ON c.cm_CustomerID = b.br_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = b.br_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.br_BusinessCategoryID
    LEFT JOIN RecPayItem ri ON ri.rp_ItemID = b.br_RecPayItemID
    LEFT JOIN Users u ON u.us_UserID = b.br_UpdateUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = b.br_DepartmentID

-- 发票类型 of an invoice request (IssueInvoice.ii_InvoiceName)
CREATE TABLE InvoiceCategory (
    ic_InvoiceCategoryID int NOT NULL PRIMARY KEY,
    ic_InvoiceCategory nvarchar(50) NOT NULL
)

-- the receivables an invoice covers besides its detail lines (older requests), and the import VAT invoices of self-run import
-- contracts
CREATE TABLE IssueInvoiceToBusinessRec (
    ir_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ir_IssueInvoiceID int NOT NULL,
    ir_BusinessRecID int NOT NULL,
    ir_Amount decimal(18,2) NULL
)

CREATE TABLE jck.IssueInvoiceImpVAT (
    ii_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ii_IssueInvoiceID int NOT NULL,
    ii_ContractID int NOT NULL,
    ii_Amount decimal(18,2) NULL
)

-- 发票管理 (frmInvoice): the invoice requests of the trade business (Galaxy.Client.Aries's IssueInvoice, detail lines on the contracts' receivables)
CREATE VIEW jck.v_IssueInvoice AS
SELECT i.ii_IssueInvoiceID AS 发票ID, i.ii_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司, cp.cp_ShortName AS 所属公司简称,
    i.iv_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, c.cm_FullName AS 购货单位,
    i.ii_InvoiceName AS 发票类型ID, ic.ic_InvoiceCategory AS 发票类型, i.ii_TaxRate AS 税率, i.ii_Amount AS 金额, i.ii_Tax AS 税额,
    i.ii_Amount + i.ii_Tax AS 价税合计, i.ii_InvoiceNo AS 发票号码, i.ii_InvoiceDT AS 开票日期, i.ii_Remark AS 备注, ISNULL(i.iv_InvoiceRemark, i.ii_Remark) AS 发票备注,
    i.ii_ApplyUserID AS 申请人ID, au.us_FullName AS 申请人, i.ii_ApplyDT AS 申请日期, d.dp_Department AS 部门,
    i.ii_ConfirmUserID AS 审核人ID, cu.us_FullName AS 审核人, i.ii_ConfirmDT AS 审核日期,
    (SELECT MIN(b.br_BusinessCategoryID) FROM IssueInvoiceDetail x INNER JOIN BusinessRec b ON b.br_BusinessRecID = x.id_BusinessRecID
        WHERE x.id_IssueInvoiceID = i.ii_IssueInvoiceID) AS 业务类型ID,
    (SELECT MIN(bc.bc_BusinessCategory) FROM IssueInvoiceDetail x INNER JOIN BusinessRec b ON b.br_BusinessRecID = x.id_BusinessRecID
        INNER JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = b.br_BusinessCategoryID WHERE x.id_IssueInvoiceID = i.ii_IssueInvoiceID) AS 业务类型,
    (SELECT MAX(x.id_BusinessRecID) FROM IssueInvoiceDetail x WHERE x.id_IssueInvoiceID = i.ii_IssueInvoiceID) AS MaxBRID,
    (SELECT MAX(r.re_ReceivableID) FROM Receivables r WHERE r.re_IssueInvoiceID = i.ii_IssueInvoiceID) AS 应收ID,
    i.ii_Amount + i.ii_Tax AS 未核销金额, i.ii_VoucherNo AS 凭证编号,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'发票' AND r.rm_KeyValue = CAST(i.ii_IssueInvoiceID AS nvarchar(50))) AS 附言
FROM IssueInvoice i
    LEFT JOIN Customer c ON c.cm_CustomerID = i.iv_CustomerID
    LEFT JOIN Company cp ON cp.cp_CompanyID = i.ii_CompanyID
    LEFT JOIN InvoiceCategory ic ON ic.ic_InvoiceCategoryID = i.ii_InvoiceName
    LEFT JOIN Users au ON au.us_UserID = i.ii_ApplyUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = au.us_DepartmentID
    LEFT JOIN Users cu ON cu.us_UserID = i.ii_ConfirmUserID

-- 物流合同 (business 26) and 内贸合同 (business 25): goods contracts with the terms of an import contract (their editors save and
-- copy them as jck.v_ContractImport rows); a logistics contract has no agreement
CREATE VIEW jck.v_ContractLogistics AS
SELECT 合同ID, 所属公司ID, 所属公司, 客户ID, 客户名称, 客户助记码, 协议ID, 合同日期, 公司合同号, 客户合同号, 业务类型ID, 业务类型, 货币, 金额, 金额USD,
    金额CNY, 业务员ID, 业务员, 部门ID, 部门, 录入时间, 确认人ID, 确认人, 确认时间, 备注, N'物流' AS 类别, 提运单号, 集装箱号, 附言
FROM jck.v_ContractImport
WHERE 业务类型ID = 26

CREATE VIEW jck.v_ContractNeimao AS
SELECT 合同ID, 所属公司ID, 所属公司, 客户ID, 客户名称, 客户助记码, 协议ID, 合同日期, 公司合同号, 客户合同号, 业务类型ID, 业务类型, 货币, 金额, 金额USD,
    金额CNY, 业务员ID, 业务员, 部门ID, 部门, 录入时间, 确认人ID, 确认人, 确认时间, 备注, N'内贸' AS 类别, 提运单号, 集装箱号, 附言
FROM jck.v_ContractImport
WHERE 业务类型ID = 25

-- 内贸协议: the agreements of business 25
CREATE VIEW jck.v_AgreementNeimao AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 公司协议号, a.ag_CompanyID AS 所属公司ID, a.ag_CustomerID AS 客户ID,
    a.ag_BusinessCategoryID AS 业务类型ID, a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长, a.ag_Remark AS 备注,
    a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人
FROM Agreement a LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID = 25

-- 内贸销售 (frmContractNeimaoOrder): the sale orders of domestic-trade contracts
CREATE TABLE jck.NeimaoGoodsOutOrder (
    no_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    no_ContractID int NOT NULL,
    no_SaleDT datetime NULL,
    no_Remark nvarchar(500) NULL,
    no_CreateUserID int NULL,
    no_CreateDT datetime NULL
)

CREATE VIEW jck.v_NeimaoGoodsOutOrder AS
SELECT o.no_ID AS 编号, o.no_ContractID AS 合同ID, v.公司合同号, v.客户合同号, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.业务类型ID AS 业务类别ID,
    v.合同日期, o.no_SaleDT AS 销售日期, o.no_CreateUserID AS 录入人ID, u.us_FullName AS 录入人, o.no_CreateDT AS 录入日期, o.no_Remark AS 备注
FROM jck.NeimaoGoodsOutOrder o
    INNER JOIN jck.v_Contract v ON v.合同ID = o.no_ContractID
    LEFT JOIN Users u ON u.us_UserID = o.no_CreateUserID

-- 内贸合同's goods (frmContractNeimaoEdit's grid, 选择商品 picks them from the products jck.v_Product)
CREATE TABLE jck.Product (
    pd_ID int NOT NULL PRIMARY KEY,
    pd_Name nvarchar(200) NOT NULL,
    pd_Description nvarchar(500) NULL,
    pd_Unit nvarchar(20) NULL
)

CREATE VIEW jck.v_Product AS
SELECT pd_ID AS 产品ID, pd_Name AS 货物名称, pd_Description AS 货物描述, pd_Unit AS 单位 FROM jck.Product

CREATE TABLE jck.NeimaoGoodsIn (
    ng_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ng_ContractID int NOT NULL,
    ng_ProductID int NULL,
    ng_Qty decimal(18,4) NULL,
    ng_RemainQty decimal(18,4) NULL,
    ng_Price decimal(18,4) NULL,
    ng_Amount decimal(18,4) NULL,
    ng_Remark nvarchar(500) NULL
)

CREATE VIEW jck.v_NeimaoGoodsIn AS
SELECT v.客户名称, v.客户助记码 AS 客户拼音, CAST(g.ng_ID AS nvarchar(20)) AS 编号, g.ng_ContractID AS 合同ID, v.客户ID, g.ng_ProductID AS 产品ID,
    g.ng_Qty AS 数量, g.ng_RemainQty AS 剩余数量, g.ng_Price AS 单价, g.ng_Amount AS 总价, g.ng_Remark AS 备注, p.pd_Name AS 货物名称,
    p.pd_Description AS 货物描述, p.pd_Unit AS 单位, v.公司合同号, v.客户合同号
FROM jck.NeimaoGoodsIn g
    INNER JOIN jck.v_Contract v ON v.合同ID = g.ng_ContractID
    LEFT JOIN jck.Product p ON p.pd_ID = g.ng_ProductID

-- 购汇申请 (frmPayToForeign) and 购汇水单 (frmAppPayToFBill): an import's FX purchase, applied for on its contracts (and, for a
-- payment on goods arrived, on their declarations), requested for payment and, once paid out, bought at the bank
CREATE TABLE jck.AppPayToFCategory (
    fc_ID int NOT NULL PRIMARY KEY,
    fc_Category nvarchar(50) NOT NULL
)

CREATE TABLE jck.AppPayToF (
    af_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    af_BusinessPayID int NULL,
    af_CompanyID int NOT NULL,
    af_CustomerID int NOT NULL,
    af_PayeeID int NULL,
    af_CategoryID int NULL,
    af_Currency nvarchar(10) NULL,
    af_Amount decimal(18,2) NULL,
    af_Remark nvarchar(500) NULL,
    af_UpdateUserID int NULL,
    af_UpdateDT datetime NULL,
    af_ExpectImportDT datetime NULL,
    af_CancelDT datetime NULL
)

CREATE TABLE jck.AppPayToFContract (
    ac_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ac_AFID int NOT NULL,
    ac_ContractID int NOT NULL,
    ac_Amount decimal(18,2) NOT NULL
)

CREATE VIEW jck.v_AppPayToF AS
SELECT a.af_ID AS 购汇申请ID, a.af_BusinessPayID AS 付款申请ID, a.af_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, a.af_CustomerID AS 客户ID,
    c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, a.af_PayeeID AS 收款人ID, pe.cm_FullName AS 收款人, a.af_CategoryID AS 购汇类别ID,
    fc.fc_Category AS 购汇类别, a.af_Currency AS 货币, a.af_Amount AS 金额, a.af_Remark AS 备注, a.af_UpdateUserID AS 更新人ID, u.us_FullName AS 更新人,
    a.af_UpdateDT AS 更新时间, a.af_ExpectImportDT AS 预计进口日期, a.af_CancelDT AS 注销日期,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'购汇申请' AND r.rm_KeyValue = CAST(a.af_ID AS nvarchar(50))) AS 附言
FROM jck.AppPayToF a
    LEFT JOIN Company p ON p.cp_CompanyID = a.af_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = a.af_CustomerID
    LEFT JOIN Customer pe ON pe.cm_CustomerID = a.af_PayeeID
    LEFT JOIN jck.AppPayToFCategory fc ON fc.fc_ID = a.af_CategoryID
    LEFT JOIN Users u ON u.us_UserID = a.af_UpdateUserID

CREATE VIEW jck.v_AppPayToFContract AS
SELECT ac.ac_AFID AS 购汇申请ID, ac.ac_ContractID AS 合同ID, v.公司合同号, v.货币 AS 合同货币, v.金额 AS 合同金额, ac.ac_Amount AS 金额,
    v.业务员, v.业务员ID, v.业务类型ID
FROM jck.AppPayToFContract ac
    INNER JOIN jck.v_Contract v ON v.合同ID = ac.ac_ContractID

CREATE VIEW jck.v_AppPayToFCF AS
SELECT acf.acf_AFID AS 购汇申请ID, acf.acf_CFID AS 报关单ID, f.公司合同号 AS 报关单公司合同号, f.合同ID AS 报关单合同ID, f.货币 AS 报关单货币,
    f.金额 AS 报关单金额, f.剩余金额 AS 报关单剩余金额, f.海关编号, acf.acf_Amount AS 使用金额
FROM jck.AppPayToFCF acf
    INNER JOIN jck.v_CustomFormImportAmount f ON f.报关单ID = acf.acf_CFID

CREATE TABLE jck.AppPayToFBill (
    fb_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fb_AFID int NOT NULL,
    fb_DT datetime NULL,
    fb_Currency nvarchar(10) NULL,
    fb_Amount decimal(18,2) NULL,
    fb_Rate100 decimal(18,4) NULL,
    fb_BankAccountID int NULL,
    fb_BankFee decimal(18,2) NULL,
    fb_CreateUserID int NULL,
    fb_CreateDT datetime NULL,
    fb_PayoutID int NULL,
    fb_Remark nvarchar(500) NULL
)

CREATE VIEW jck.v_AppPayToFBill AS
SELECT b.fb_ID AS 购汇水单ID, a.购汇申请ID, a.客户ID, a.客户名称, a.客户助记码, a.所属公司ID, b.fb_DT AS 购汇日期, b.fb_Currency AS 货币, b.fb_Amount AS 金额,
    b.fb_Rate100 AS 汇率, ROUND(b.fb_Amount * b.fb_Rate100 / 100, 2) AS 金额CNY,
    CASE WHEN b.fb_Currency = N'USD' THEN b.fb_Amount END AS 金额USD, a.购汇类别ID, a.购汇类别,
    ba.ba_BankName AS 银行名称, ba.ba_AccountNumber AS 银行账号, u.us_FullName AS 录入人, b.fb_CreateDT AS 录入时间, b.fb_BankFee AS 银行费用,
    a.更新人 AS 申请人, a.更新人ID AS 申请人ID
FROM jck.AppPayToFBill b
    INNER JOIN jck.v_AppPayToF a ON a.购汇申请ID = b.fb_AFID
    LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = b.fb_BankAccountID
    LEFT JOIN Users u ON u.us_UserID = b.fb_CreateUserID

-- 应付票据 (frmPayInvoice): the payees' bills received, and the payment request made of one
CREATE TABLE PayInvoice (
    pi_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pi_CompanyID int NOT NULL,
    pi_InvoiceCategoryID int NULL,
    pi_BillNo nvarchar(50) NULL,
    pi_Description nvarchar(200) NULL,
    pi_PayeeID int NULL,
    pi_PayeeBankAccountID int NULL,
    pi_Currency nvarchar(10) NULL,
    pi_Amount decimal(18,2) NULL,
    pi_AmountCNY decimal(18,2) NULL,
    pi_Tax decimal(18,2) NULL,
    pi_TaxRate decimal(6,2) NULL,
    pi_PaymentTermID int NULL,
    pi_ReceiveDT datetime NULL,
    pi_ExpectPayDT datetime NULL,
    pi_Remark nvarchar(500) NULL,
    pi_BusinessPayID int NULL,
    pi_UpdateUserID int NULL,
    pi_UpdateDT datetime NULL
)

CREATE VIEW v_PayInvoice AS
SELECT i.pi_ID AS 应付票据ID, i.pi_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, i.pi_InvoiceCategoryID AS 应付票据类型ID,
    ic.ic_InvoiceCategory AS 应付票据类型, i.pi_BillNo AS 票据号码, i.pi_Description AS 票据摘要, i.pi_PayeeID AS 收款人ID, c.cm_FullName AS 收款人,
    c.cm_Pinyin AS 收款人助记码, i.pi_PayeeBankAccountID AS 收款人账号ID, ba.ba_BankName AS 收款银行, ba.ba_AccountNumber AS 收款账号,
    i.pi_Currency AS 货币, i.pi_Amount AS 金额, i.pi_AmountCNY AS 金额CNY, i.pi_Tax AS 税额, i.pi_TaxRate AS 税率, i.pi_PaymentTermID AS 支付方式ID,
    pt.pr_PaymentTerm AS 支付方式, i.pi_ReceiveDT AS 收到票据日期, i.pi_ExpectPayDT AS 期望支付日期, i.pi_Remark AS 备注,
    i.pi_UpdateUserID AS 更新人ID, u.us_FullName AS 更新人, i.pi_UpdateDT AS 更新时间,
    CASE WHEN bp.bp_PayoutID IS NULL THEN N'否' ELSE N'是' END AS 已支付, ub.us_FullName AS 付款申请人, bp.bp_CreateDT AS 付款申请时间,
    bp.bp_CreateUserID AS 付款申请人ID,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'应付票据' AND r.rm_KeyValue = CAST(i.pi_ID AS nvarchar(50))) AS 附言
FROM PayInvoice i
    LEFT JOIN Company p ON p.cp_CompanyID = i.pi_CompanyID
    LEFT JOIN InvoiceCategory ic ON ic.ic_InvoiceCategoryID = i.pi_InvoiceCategoryID
    LEFT JOIN Customer c ON c.cm_CustomerID = i.pi_PayeeID
    LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = i.pi_PayeeBankAccountID
    LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = i.pi_PaymentTermID
    LEFT JOIN Users u ON u.us_UserID = i.pi_UpdateUserID
    LEFT JOIN BusinessPay bp ON bp.bp_BusinessPayID = i.pi_BusinessPayID
    LEFT JOIN Users ub ON ub.us_UserID = bp.bp_CreateUserID

-- 付款单 (frmPayout): Galaxy.Client.Aries's v_Payout (1_schema_aries.sql), its columns kept as they are, with the columns Galaxy.Client.Garvetor's payout list
-- reads besides (录入, 收款人名称, 付款确认, 凭证导出, 付款申请) and its editor (所属公司); Galaxy.Client.Garvetor has no payout screens' procedures of its
-- own yet. The payee's bank and account are those of the payout's first request that names one (as dbo.f_GetPayoutInfo), the
-- payer's the payout's own
DROP VIEW v_Payout

CREATE VIEW v_Payout AS
SELECT p.po_PayoutID AS 付款单ID, p.po_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司简称, p.po_PayeeID AS 收款人ID,
       c.cm_FullName AS 收款人, p.po_Currency AS 币种, p.po_Amount AS 金额, p.po_Remark AS 备注, cu.us_FullName AS 制单人,
       p.po_CreateDT AS 制单日期, p.po_ConfirmUserID AS 审核人ID, au.us_FullName AS 审核人, p.po_ConfirmDT AS 审核日期,
       p.po_PayUserID AS 付款确认人ID, p.po_PayDT AS 付款日期, p.po_PaymentTermID AS 支付方式ID, p.po_RecPayItemID AS 费收项目ID, pt.pr_PaymentTerm AS 支付方式,
       p.po_VoucherDone AS 凭证已做, p.po_VoucherUserID AS 凭证导出人ID, p.po_VoucherDT AS 凭证导出时间,
       c.cm_FullName AS 收款人名称, c.cm_Pinyin AS 收款人助记码, ri.rp_Item AS 费收项目, rb.ba_BankName AS 收款银行, rb.ba_AccountNumber AS 收款帐号, pb.ba_BankName AS 付款银行,
       pb.ba_AccountNumber AS 付款帐号, CASE WHEN p.po_Currency = N'CNY' THEN p.po_Amount END AS 金额CNY, p.po_PayBillNo AS 付款凭证号, p.po_PayBillRemark AS 付款摘要,
       p.po_CreateUserID AS 录入人ID, cu.us_FullName AS 录入人, p.po_CreateDT AS 录入日期, vu.us_FullName AS 凭证导出人, p.po_VoucherDT AS 凭证导出日期,
       pu.us_FullName AS 付款确认人, p.po_PayDT AS 付款确认日期, (SELECT MAX(fb_ID) FROM jck.AppPayToFBill WHERE fb_PayoutID = p.po_PayoutID) AS 水单ID, p.po_VoucherNo AS 凭证编号,
       p.po_PayBankAccountID AS 付款帐号ID, rb.ba_BankAccountID AS 收款帐号ID, CASE WHEN p.po_Currency = N'CNY' THEN 100 ELSE (SELECT MAX(bp_100ToCNYRate) FROM BusinessPay WHERE bp_PayoutID = p.po_PayoutID) END AS 汇率,
       (SELECT MIN(bp_BusinessPayID) FROM BusinessPay WHERE bp_PayoutID = p.po_PayoutID) AS 付款申请,
       (SELECT MIN(bp_CreateUserID) FROM BusinessPay WHERE bp_PayoutID = p.po_PayoutID) AS 申请人ID,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
           WHERE rc.rc_RemarkCategory = N'付款单' AND r.rm_KeyValue = CAST(p.po_PayoutID AS nvarchar(50))) AS 附言,
       cp.cp_ShortName AS 所属公司
FROM Payout p
LEFT JOIN PaymentTerm pt ON pt.pr_PaymentTermID = p.po_PaymentTermID
LEFT JOIN Company cp ON cp.cp_CompanyID = p.po_CompanyID
LEFT JOIN Customer c ON c.cm_CustomerID = p.po_PayeeID
LEFT JOIN Users cu ON cu.us_UserID = p.po_CreateUserID
LEFT JOIN Users au ON au.us_UserID = p.po_ConfirmUserID
LEFT JOIN Users vu ON vu.us_UserID = p.po_VoucherUserID
LEFT JOIN Users pu ON pu.us_UserID = p.po_PayUserID
LEFT JOIN RecPayItem ri ON ri.rp_ItemID = p.po_RecPayItemID
LEFT JOIN BankAccount pb ON pb.ba_BankAccountID = p.po_PayBankAccountID
LEFT JOIN BankAccount rb ON rb.ba_BankAccountID = (SELECT bp_PayeeBankAccountID FROM BusinessPay WHERE bp_BusinessPayID =
    (SELECT MIN(bp_BusinessPayID) FROM BusinessPay WHERE bp_PayoutID = p.po_PayoutID AND bp_PayeeBankAccountID IS NOT NULL))

-- a bank account's ID under the name Galaxy.Client.Garvetor's account picker and vouchers read it by
ALTER TABLE BankAccount ADD ba_AccountID AS (ba_BankAccountID)

-- the ledger's codes of Galaxy's users (their department code) that Galaxy.Client.Garvetor's vouchers carry (pdVoucherHelper); those of the
-- customers and agreements are columns of Galaxy.Client.Pisces's tables, added in 2_procedures_garvetor.sql (after 1_schema_pisces.sql)
CREATE TABLE UserSystemCode (
    uc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uc_UserID int NOT NULL,
    uc_PDFinPDDeptCode nvarchar(20) NULL
)

-- 进口代理费 (Import.frmAgentFee): a contract's agent fee settled at its agreement's rate (结算), its final amount adjusted with a
-- reason, and what of it has been invoiced
CREATE TABLE jck.ContractAgentFee (
    af_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    af_ContractID int NOT NULL,
    af_Rate100 decimal(18,4) NULL,
    af_Amount decimal(18,2) NULL,
    af_FinalAmount decimal(18,2) NULL,
    af_Reason nvarchar(500) NULL,
    af_InvoicedAmount decimal(18,2) NULL,
    af_Remark nvarchar(500) NULL,
    af_CreateUserID int NULL,
    af_CreateDT datetime NULL
)

CREATE VIEW jck.v_ContractImport_AgentFee AS
SELECT v.合同ID, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.协议ID, v.合同日期, v.公司合同号, v.客户合同号, v.业务类型ID,
    v.业务类型, v.货币, v.金额, f.af_ID AS 代理费ID, f.af_Rate100 AS 结算汇率, f.af_Remark AS 代理费结算备注, f.af_Amount AS 代理费金额,
    f.af_FinalAmount AS 代理费最终金额, f.af_Reason AS 代理费调整原因, f.af_InvoicedAmount AS 代理费已开票金额, v.业务员ID, v.业务员, v.部门ID,
    v.部门, v.录入时间
FROM jck.v_ContractImport v
    LEFT JOIN jck.ContractAgentFee f ON f.af_ContractID = v.合同ID
WHERE v.业务类型ID IN (5, 6)
