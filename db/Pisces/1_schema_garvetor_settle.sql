-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's settlement of an export sale contract (出口按销售合同 > 结算, Export.frmSettlementBySCEdit)
-- and what its lines come from: the foreign-currency receipts (收汇水单) allotted to the contract and the export VAT invoices
-- (出口进项发票) of its goods with their expected refund, besides its payment requests (BusinessPayDetail).

-- 收汇水单 (frmRecFromFBillEdit, frmRecFromFBillConfig, VoucherHelper_RecFromFBill): money received from abroad on a bank
-- account of the company, at its settlement rate (per 100), confirmed, then allotted to export sale contracts
CREATE TABLE jck.RecFromFBill (
    rf_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rf_CompanyID int NOT NULL,
    rf_CustomerID int NULL,
    rf_DT datetime NOT NULL,
    rf_BankAccountID int NULL,
    rf_Currency nvarchar(10) NOT NULL,
    rf_Amount decimal(18,2) NOT NULL,
    rf_Rate decimal(18,4) NOT NULL,
    rf_ForeignFee decimal(18,2) NULL,
    rf_ChinaFee decimal(18,2) NULL,
    rf_GJSZAppNo nvarchar(50) NULL,
    rf_BankBusinessNo nvarchar(50) NULL,
    rf_IncomeID int NULL,
    rf_YSHContractID int NULL,
    rf_Remark nvarchar(500) NULL,
    rf_CreateUserID int NULL,
    rf_CreateDT datetime NULL,
    rf_ConfirmUserID int NULL,
    rf_ConfirmDT datetime NULL,
    rf_ConfigUserID int NULL,
    rf_ConfigDT datetime NULL,
    rf_YSVoucherNo nvarchar(50) NULL,
    rf_VoucherNo nvarchar(50) NULL
)

CREATE TABLE jck.RecFromFBillContract (
    rc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_RFID int NOT NULL,
    rc_ContractID int NOT NULL,
    rc_Amount decimal(18,2) NOT NULL
)

CREATE VIEW jck.v_RecFromFBill AS
SELECT rf.rf_ID AS 收汇水单ID, rf.rf_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, rf.rf_CustomerID AS 来款客户ID, c.cm_FullName AS 来款客户,
    rf.rf_DT AS 收汇日期, rf.rf_BankAccountID AS 收汇帐号ID, ba.ba_BankName AS 收汇银行, ba.ba_AccountNumber AS 收汇帐号, p.cp_ShortName AS 帐号客户名称,
    rf.rf_Currency AS 货币, rf.rf_Amount AS 收汇金额, rf.rf_Rate AS 结汇汇率, ROUND(rf.rf_Amount * rf.rf_Rate / 100, 2) AS 收汇金额CNY,
    rf.rf_ForeignFee AS 国外扣款金额, rf.rf_ChinaFee AS 国内扣款金额, rf.rf_GJSZAppNo AS 国际收支申报号, rf.rf_BankBusinessNo AS 银行业务编号,
    rf.rf_Amount - ISNULL((SELECT SUM(rc_Amount) FROM jck.RecFromFBillContract WHERE rc_RFID = rf.rf_ID), 0) AS 剩余未分配金额,
    rf.rf_YSHContractID AS 预收汇合同ID, rf.rf_ConfigUserID AS 收汇性质确认人ID, ug.us_FullName AS 收汇性质确认人,
    rf.rf_YSVoucherNo AS 预收凭证号, rf.rf_VoucherNo AS 分配凭证号, rf.rf_IncomeID AS 来款单ID, rf.rf_Remark AS 备注,
    rf.rf_CreateUserID AS 录入人ID, ui.us_FullName AS 录入人, rf.rf_CreateDT AS 录入时间,
    rf.rf_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, rf.rf_ConfirmDT AS 确认时间
FROM jck.RecFromFBill rf
    LEFT JOIN Company p ON p.cp_CompanyID = rf.rf_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = rf.rf_CustomerID
    LEFT JOIN BankAccount ba ON ba.ba_BankAccountID = rf.rf_BankAccountID
    LEFT JOIN Users ui ON ui.us_UserID = rf.rf_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = rf.rf_ConfirmUserID
    LEFT JOIN Users ug ON ug.us_UserID = rf.rf_ConfigUserID

-- a receipt's allotment to its contracts (frmRecFromFBillConfig's grid; a contract with a confirmed sale invoice, which it reads
-- by si_ExpSaleContractID, or settled is locked)
ALTER TABLE jck.ExpSaleInvoice ADD si_ExpSaleContractID int AS (si_ContractID)

CREATE VIEW jck.v_RecFromFBillContract AS
SELECT rc.rc_RFID AS 收汇水单ID, ct.ct_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, rc.rc_ContractID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号,
    CAST(rc.rc_Amount AS float) AS 收汇金额, CAST(1 AS bit) AS AllowEdit
FROM jck.RecFromFBillContract rc
    INNER JOIN jck.Contract ct ON ct.ct_ID = rc.rc_ContractID
    LEFT JOIN Customer c ON c.cm_CustomerID = ct.ct_CustomerID

-- 出口进项发票 (frmVATInvoiceView, VoucherHelper_ExpVatInvoice): a supplier's (销货单位) VAT invoice for the goods exported,
-- its lines with their tax and expected refund (预估退税金额), and its amounts on the contracts it serves
CREATE TABLE jck.ExpVATInvoice (
    ev_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ev_CompanyID int NOT NULL,
    ev_CustomerID int NULL,
    ev_SellerID int NULL,
    ev_InvoiceCode nvarchar(50) NULL,
    ev_InvoiceNo nvarchar(50) NULL,
    ev_InvoiceDT datetime NULL,
    ev_InvoiceCopy bit NOT NULL DEFAULT 1,
    ev_DeductCopy bit NOT NULL DEFAULT 1,
    ev_Remark nvarchar(500) NULL,
    ev_CreateUserID int NULL,
    ev_CreateDT datetime NULL,
    ev_ConfirmUserID int NULL,
    ev_ConfirmDT datetime NULL,
    VoucherNo nvarchar(50) NULL
)

CREATE TABLE jck.ExpVATInvoiceDetail (
    ed_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ed_EVID int NOT NULL,
    ed_HSNo nvarchar(50) NULL,
    ed_Name nvarchar(200) NULL,
    ed_Specification nvarchar(200) NULL,
    ed_Unit nvarchar(20) NULL,
    ed_Qty decimal(18,4) NULL,
    ed_Amount decimal(18,2) NOT NULL,
    ed_TaxRate decimal(6,2) NULL,
    ed_Tax decimal(18,2) NOT NULL DEFAULT 0,
    ed_TaxRefundRate decimal(6,2) NULL,
    ed_TaxRefundAmount decimal(18,2) NOT NULL DEFAULT 0
)

CREATE TABLE jck.ExpVATInvoiceContract (
    vc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vc_EVID int NOT NULL,
    vc_ContractID int NOT NULL,
    vc_Amount decimal(18,2) NOT NULL,
    vc_Tax decimal(18,2) NOT NULL DEFAULT 0,
    vc_TaxRefund decimal(18,2) NOT NULL DEFAULT 0
)

CREATE VIEW jck.v_ExpVATInvoice AS
SELECT ev.ev_ID AS 进项发票ID, ev.ev_ID AS 发票ID, ev.ev_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, ev.ev_CustomerID AS 客户ID,
    c.cm_FullName AS 客户名称, ev.ev_InvoiceCode AS 发票代码, ev.ev_InvoiceNo AS 发票号码, ev.ev_InvoiceDT AS 发票日期,
    ev.ev_InvoiceCopy AS 发票联, ev.ev_DeductCopy AS 抵扣联, ev.ev_SellerID AS 销货单位ID, s.cm_FullName AS 销货单位,
    ISNULL((SELECT SUM(ed_Amount) FROM jck.ExpVATInvoiceDetail WHERE ed_EVID = ev.ev_ID), 0) AS 金额,
    ISNULL((SELECT SUM(ed_Tax) FROM jck.ExpVATInvoiceDetail WHERE ed_EVID = ev.ev_ID), 0) AS 税额,
    ISNULL((SELECT SUM(ed_Amount + ed_Tax) FROM jck.ExpVATInvoiceDetail WHERE ed_EVID = ev.ev_ID), 0) AS 价税合计,
    ISNULL((SELECT SUM(ed_TaxRefundAmount) FROM jck.ExpVATInvoiceDetail WHERE ed_EVID = ev.ev_ID), 0) AS 预估退税金额,
    ev.ev_Remark AS 备注, ev.ev_CreateUserID AS 录入人ID, ui.us_FullName AS 录入人, ev.ev_CreateDT AS 录入时间,
    ev.ev_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, ev.ev_ConfirmDT AS 确认时间, ev.VoucherNo AS 凭证编号
FROM jck.ExpVATInvoice ev
    LEFT JOIN Company p ON p.cp_CompanyID = ev.ev_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = ev.ev_CustomerID
    LEFT JOIN Customer s ON s.cm_CustomerID = ev.ev_SellerID
    LEFT JOIN Users ui ON ui.us_UserID = ev.ev_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = ev.ev_ConfirmUserID

-- its lines as its view's grid and the voucher read them (numbers as the grid's columns, double)
CREATE VIEW jck.v_ExpVATInvoiceDetail AS
SELECT ed.ed_EVID AS 发票ID, ed.ed_ID AS 明细ID, ed.ed_HSNo AS HSNo, ed.ed_Name AS 货物或应税劳务, ed.ed_Specification AS 规格型号, ed.ed_Unit AS 单位,
    CAST(ed.ed_Qty AS float) AS 数量, CAST(ed.ed_Amount AS float) AS 金额, CAST(ed.ed_TaxRate AS float) AS 税率, CAST(ed.ed_Tax AS float) AS 税额,
    CAST(ed.ed_TaxRefundRate AS float) AS 退税率, CAST(ed.ed_Amount + ed.ed_Tax AS float) AS 价税合计,
    CAST(ed.ed_TaxRefundAmount AS float) AS 预估退税金额
FROM jck.ExpVATInvoiceDetail ed

CREATE VIEW jck.v_ExpVATInvoiceContract AS
SELECT vc.vc_EVID AS 进项发票ID, vc.vc_ContractID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号, CAST(vc.vc_Amount AS float) AS 金额,
    CAST(vc.vc_Tax AS float) AS 税额, CAST(vc.vc_Amount + vc.vc_Tax AS float) AS 价税合计, CAST(vc.vc_TaxRefund AS float) AS 退税额,
    ev.ev_SellerID AS 销货单位ID, ev.ev_InvoiceNo AS 发票号码, ev.ev_InvoiceDT AS 发票日期, ev.ev_ConfirmUserID AS 确认人ID
FROM jck.ExpVATInvoiceContract vc
    INNER JOIN jck.ExpVATInvoice ev ON ev.ev_ID = vc.vc_EVID
    INNER JOIN jck.Contract ct ON ct.ct_ID = vc.vc_ContractID

-- 增票 and 货款 of a contract by supplier (the settlement's VAT grid): what each supplier invoiced on the contract (IssueAmt, 价税合计,
-- all his invoices together) and what the contract's requests for 货款 (pay item 20) paid it (PayAmt, in CNY)
CREATE VIEW jck.v_ExpVATInvoiceByContractPayee AS
SELECT vc.vc_ContractID AS ContractID, ev.ev_SellerID AS IssueCustomerID, s.cm_FullName AS 销货单位,
    CAST(SUM(vc.vc_Amount + vc.vc_Tax) AS float) AS IssueAmt, CAST(SUM(vc.vc_Amount) AS float) AS 金额, CAST(SUM(vc.vc_Tax) AS float) AS 税额,
    CAST(SUM(vc.vc_TaxRefund) AS float) AS 退税额
FROM jck.ExpVATInvoiceContract vc
    INNER JOIN jck.ExpVATInvoice ev ON ev.ev_ID = vc.vc_EVID
    LEFT JOIN Customer s ON s.cm_CustomerID = ev.ev_SellerID
GROUP BY vc.vc_ContractID, ev.ev_SellerID, s.cm_FullName

CREATE VIEW jck.v_ExpVATInvoicePayByContractPayee AS
SELECT pd.pd_BusinessID AS ContractID, bp.bp_PayeeID AS PayeeID,
    CAST(SUM(ROUND(pd.pd_Amount * ISNULL(bp.bp_100ToCNYRate, 100) / 100, 2)) AS float) AS PayAmt
FROM BusinessPayDetail pd
    INNER JOIN BusinessPay bp ON bp.bp_BusinessPayID = pd.pd_BusinessPayID
WHERE ISNULL(pd.pd_RecPayItemID, bp.bp_RecPayItemID) = 20
GROUP BY pd.pd_BusinessID, bp.bp_PayeeID

-- 结算 of an export sale contract: the figures saved (the names frmSettlementBySCEdit's save sends), who settled it, the
-- accrued expense (预提金额: what of the lines is not kept as profit, paid out later by requests of items 54 and 111), and who
-- confirmed it (sl_SettleConfirmUserID, 1_schema_garvetor.sql); its lines are kept as they were drafted
ALTER TABLE jck.ExpSaleContract ADD sl_SettleUserID int NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SettleDT datetime NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SettleRemark nvarchar(500) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_ProfitAmount decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_ProfitFinalAmount decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_AccruedExpense decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SaleInvoiceCNY decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_RecFromFCNY decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_VATAmount decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_PayVATInvoice decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_TaxRefund decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SSSR decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SSCB decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_QTSR decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_JYFY decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_GLFY decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_CWFY decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_SJFJ decimal(18,2) NULL
ALTER TABLE jck.ExpSaleContract ADD sl_ML decimal(18,2) NULL

CREATE TABLE jck.ExpSaleContractSettleDetail (
    sd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sd_ContractID int NOT NULL,
    sd_No int NULL,
    sd_Item nvarchar(50) NULL,
    sd_Description nvarchar(200) NULL,
    sd_RelatedID int NULL,
    sd_Currency nvarchar(10) NULL,
    sd_Rate float NULL,
    sd_Amount float NULL,
    sd_AmountCNY float NULL
)

-- every export sale contract with its settlement's state and figures (none while unsettled); 未冻结利润 has no rule here
CREATE VIEW jck.v_ExpSaleContract_Settle AS
SELECT v.合同ID AS 销售合同ID, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.公司合同号, v.客户合同号, v.协议ID, v.业务类型ID, v.业务员ID,
    sl.sl_SettleUserID AS 结算人ID, us.us_FullName AS 结算人, sl.sl_SettleDT AS 结算时间,
    sl.sl_SettleConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, sl.sl_SettleConfirmDT AS 确认时间, sl.VoucherNo AS 凭证编号,
    sl.sl_ProfitAmount AS 利润, sl.sl_ProfitFinalAmount AS 最终利润, CAST(NULL AS decimal(18,2)) AS 未冻结利润, sl.sl_AccruedExpense AS 预提金额,
    sl.sl_SettleRemark AS 结算备注, sl.sl_SaleInvoiceCNY AS 销售发票CNY, sl.sl_RecFromFCNY AS 收汇CNY, sl.sl_VATAmount AS 增票金额,
    sl.sl_PayVATInvoice AS 货款支付, sl.sl_TaxRefund AS 预估退税, sl.sl_SSSR AS 销售收入, sl.sl_SSCB AS 销售成本, sl.sl_QTSR AS 其他收入,
    sl.sl_JYFY AS 经营费用, sl.sl_GLFY AS 管理费用, sl.sl_CWFY AS 财务费用, sl.sl_SJFJ AS 税金附加, sl.sl_ML AS 毛利
FROM jck.ExpSaleContract sl
    INNER JOIN jck.v_Contract v ON v.合同ID = sl.sl_ID
    LEFT JOIN Users us ON us.us_UserID = sl.sl_SettleUserID
    LEFT JOIN Users uc ON uc.us_UserID = sl.sl_SettleConfirmUserID

CREATE VIEW jck.v_ExpSaleContract_SettleDetail AS
SELECT sd_ContractID AS 销售合同ID, sd_No AS 序号, sd_Item AS 项目, sd_Description AS 描述, sd_RelatedID AS 关联ID, sd_Currency AS 货币,
    sd_Rate AS 汇率, sd_Amount AS 金额, sd_AmountCNY AS 金额CNY
FROM jck.ExpSaleContractSettleDetail

-- the draft's amounts of a sale contract (jck.v_ExpSaleContract_View gives them): its sale invoices', its confirmed receipts', its
-- VAT invoices' total and expected refund, and what its 货款 requests paid, in CNY
CREATE VIEW jck.v_ExpSaleContract_Amount AS
SELECT sl.sl_ID AS 销售合同ID,
    (SELECT SUM(金额CNY) FROM jck.v_ExpSaleInvoice WHERE 销售合同ID = sl.sl_ID) AS 销售金额CNY,
    (SELECT SUM(ROUND(rc.rc_Amount * rf.rf_Rate / 100, 2)) FROM jck.RecFromFBillContract rc INNER JOIN jck.RecFromFBill rf ON rf.rf_ID = rc.rc_RFID
        WHERE rc.rc_ContractID = sl.sl_ID AND rf.rf_ConfirmUserID IS NOT NULL) AS 结汇金额CNY,
    (SELECT SUM(vc_Amount + vc_Tax) FROM jck.ExpVATInvoiceContract WHERE vc_ContractID = sl.sl_ID) AS 增票金额,
    (SELECT SUM(PayAmt) FROM jck.v_ExpVATInvoicePayByContractPayee WHERE ContractID = sl.sl_ID) AS 货款支付金额,
    (SELECT SUM(vc_TaxRefund) FROM jck.ExpVATInvoiceContract WHERE vc_ContractID = sl.sl_ID) AS 预估退税金额
FROM jck.ExpSaleContract sl
