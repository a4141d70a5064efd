-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's export agent fees (Export.frmAgentFee, frmAgentFeeEdit) and bank fees
-- (Finance.frmBankFeeEdit, opened from an FX slip, an L/C, a D/P and a payout).

-- 出口协议's settlement terms (Export.frmAgreementEdit's ae_ fields), read by 出口代理费结算: 结算方式 1 (a rate of the amount
-- in CNY, at the day's rate of category 1 or 2), 2 (CNY per 100 units of up to four currencies) or 3; a minimum, a maximum and
-- an extra charge
CREATE TABLE jck.AgreementExport (
    ae_AgreementID int NOT NULL PRIMARY KEY,
    ae_AllowCreditPay int NULL,
    ae_Currency nvarchar(10) NULL,
    ae_TaxRefundCategoryID int NULL,
    ae_Commission bit NULL,
    ae_AdvancePayments bit NULL,
    ae_SettlementCategoryID int NULL,
    ae_SettlementRate100 decimal(18,4) NULL,
    ae_ExchangeRateCategoryID int NULL,
    ae_SettlementRate2100 decimal(18,4) NULL,
    ae_SettlementRate2Currency nvarchar(10) NULL,
    ae_SettlementRate2Amount decimal(18,2) NULL,
    ae_100UnitCurrency nvarchar(10) NULL,
    ae_100UnitCNY decimal(18,4) NULL,
    ae_100UnitCurrency2 nvarchar(10) NULL,
    ae_100UnitCNY2 decimal(18,4) NULL,
    ae_100UnitCurrency3 nvarchar(10) NULL,
    ae_100UnitCNY3 decimal(18,4) NULL,
    ae_100UnitCurrency4 nvarchar(10) NULL,
    ae_100UnitCNY4 decimal(18,4) NULL,
    ae_ExchangeRateMin100 decimal(18,4) NULL,
    ae_ExchangeRateMax100 decimal(18,4) NULL,
    ae_StartAmount decimal(18,2) NULL,
    ae_ExchangeRate100 nvarchar(2000) NULL,
    ae_MinAmount decimal(18,2) NULL,
    ae_MaxAmount decimal(18,2) NULL,
    ae_ExtraCharge decimal(18,2) NULL,
    ae_ExtraChargeItem nvarchar(200) NULL,
    ae_OthersChargeCategoryID int NULL
)

-- the daily rates under the name 出口代理费结算 reads them by (每日汇率, ExchangeRateDay)
CREATE VIEW ExchangeRateDaliy AS
SELECT rd_Date, rd_Currency, rd_Rate100 FROM ExchangeRateDay

-- 出口代理费 (Export.frmAgentFee): an export sale contract's agent fee, settled into jck.ContractAgentFee as the import side's
CREATE VIEW jck.v_ContractExport_AgentFee AS
SELECT v.合同ID, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.协议ID, v.合同日期, v.公司合同号, v.客户合同号, v.业务类型ID,
    v.业务类型, v.货币, v.金额, f.af_ID AS 代理费ID, f.af_Rate100 AS 结算汇率, f.af_Remark AS 代理费结算备注, f.af_Amount AS 代理费金额,
    f.af_FinalAmount AS 代理费最终金额, f.af_Reason AS 代理费调整原因, f.af_InvoicedAmount AS 代理费已开票金额, v.业务员ID, v.业务员, v.部门ID,
    v.部门, v.录入时间
FROM jck.v_Contract v
    LEFT JOIN jck.ContractAgentFee f ON f.af_ContractID = v.合同ID
WHERE v.合同类型 = 1 AND v.业务类型ID IN (7, 8)

-- 银行费用 (frmBankFeeEdit): a bank's fee on a bill (单证类别 53 购汇水单, 58 L/C, 59/60 D/P, 9999 付款单), paid from a bank
-- account as a payment request (付款申请) on its contracts
CREATE TABLE jck.BankFee (
    bf_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bf_CategoryID int NOT NULL,
    bf_BillID int NULL,
    bf_CompanyID int NOT NULL,
    bf_CustomerID int NULL,
    bf_RecPayItemID int NULL,
    bf_RPCategoryID int NULL,
    bf_PayBankAccountID int NULL,
    bf_Amount decimal(18,2) NOT NULL,
    bf_BusinessPayID int NULL,
    bf_Remark nvarchar(500) NULL,
    bf_CreateUserID int NULL,
    bf_CreateDT datetime NULL
)

CREATE VIEW jck.v_BankFee AS
SELECT b.bf_ID AS 银行费用ID, b.bf_CategoryID AS 单证类别ID, b.bf_BillID AS 单证ID,
    CASE WHEN b.bf_CategoryID = 53 THEN b.bf_BillID END AS 购汇水单ID, CASE WHEN b.bf_CategoryID = 58 THEN b.bf_BillID END AS LCID,
    CASE WHEN b.bf_CategoryID = 9999 THEN b.bf_BillID END AS POID, b.bf_CompanyID AS 所属公司ID, b.bf_CustomerID AS 客户ID,
    c.cm_FullName AS 客户名称, b.bf_RecPayItemID AS 支付项目ID, b.bf_RPCategoryID AS 支付类型ID, b.bf_PayBankAccountID AS 付款银行帐号ID,
    b.bf_Amount AS 金额, b.bf_BusinessPayID AS 付款申请ID, b.bf_Remark AS 备注, b.bf_CreateUserID AS 录入人ID, u.us_FullName AS 录入人,
    b.bf_CreateDT AS 录入时间
FROM jck.BankFee b
    LEFT JOIN Customer c ON c.cm_CustomerID = b.bf_CustomerID
    LEFT JOIN Users u ON u.us_UserID = b.bf_CreateUserID
