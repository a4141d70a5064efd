-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's letters of credit (Finance.frmPaymentLC, frmPaymentLCEdit) and the incomes their
-- margins are frozen from (jck.v_Income, Common.frmSelectIncome).

-- 开立信用证申请: an import contract's L/C, its margin frozen from a customer's income; one PaymentLCDetail a negotiation
-- (议付金额, in the L/C's currency) or a release of margin (解冻保证金CNY)
CREATE TABLE jck.PaymentLC (
    lc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    lc_CompanyID int NOT NULL,
    lc_CustomerID int NOT NULL,
    lc_ContractID int NOT NULL,
    lc_Category nvarchar(50) NULL,
    lc_LCNo nvarchar(50) NULL,
    lc_BankName nvarchar(200) NULL,
    lc_Beneficiary nvarchar(200) NULL,
    lc_Currency nvarchar(10) NOT NULL,
    lc_Amount decimal(18,2) NOT NULL,
    lc_Rate decimal(18,4) NULL,
    lc_AmountCNY decimal(18,2) NULL,
    lc_IncomeID int NULL,
    lc_FreezeAmountCNY decimal(18,2) NOT NULL DEFAULT 0,
    lc_IssueDT datetime NULL,
    lc_ValidDT datetime NULL,
    lc_Remark nvarchar(500) NULL,
    lc_CreateUserID int NULL,
    lc_CreateDT datetime NULL,
    lc_ConfirmUserID int NULL,
    lc_ConfirmDT datetime NULL
)

CREATE TABLE jck.PaymentLCDetail (
    ld_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ld_LCID int NOT NULL,
    ld_Amount decimal(18,2) NOT NULL DEFAULT 0,
    ld_UnfreezeCNY decimal(18,2) NOT NULL DEFAULT 0,
    ld_CreateUserID int NULL,
    ld_CreateDT datetime NULL
)

CREATE VIEW jck.v_PaymentLCDetail AS
SELECT d.ld_ID AS 议付ID, d.ld_LCID AS LCID, d.ld_Amount AS 议付金额, d.ld_UnfreezeCNY AS 解冻保证金CNY, d.ld_CreateUserID AS 录入人ID,
    u.us_FullName AS 录入人, d.ld_CreateDT AS 录入时间
FROM jck.PaymentLCDetail d LEFT JOIN Users u ON u.us_UserID = d.ld_CreateUserID

CREATE VIEW jck.v_PaymentLC AS
SELECT lc.lc_ID AS LCID, lc.lc_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, lc.lc_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
    c.cm_Pinyin AS 客户助记码, lc.lc_ContractID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号, lc.lc_Category AS LC类型, lc.lc_LCNo AS LC号码,
    lc.lc_Beneficiary AS 受益人, lc.lc_BankName AS 银行名称, lc.lc_Currency AS 货币, lc.lc_Amount AS 开证金额, lc.lc_Rate AS 汇率,
    lc.lc_AmountCNY AS 开证金额CNY,
    lc.lc_Amount - ISNULL((SELECT SUM(ld_Amount) FROM jck.PaymentLCDetail WHERE ld_LCID = lc.lc_ID), 0) AS 未议付金额,
    lc.lc_FreezeAmountCNY AS 冻结保证金CNY, lc.lc_IncomeID AS 保证金来款ID,
    lc.lc_FreezeAmountCNY - ISNULL((SELECT SUM(ld_UnfreezeCNY) FROM jck.PaymentLCDetail WHERE ld_LCID = lc.lc_ID), 0) AS 未解冻保证金CNY,
    lc.lc_Remark AS 备注, lc.lc_CreateUserID AS 申请人ID, u.us_FullName AS 申请人, lc.lc_CreateDT AS 申请时间, lc.lc_IssueDT AS 开证日期,
    CONVERT(nvarchar(10), lc.lc_ValidDT, 120) AS 有效期, lc.lc_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人,
    (SELECT SUM(bf_Amount) FROM jck.BankFee WHERE bf_CategoryID = 58 AND bf_BillID = lc.lc_ID) AS 银行费用
FROM jck.PaymentLC lc
    LEFT JOIN Company p ON p.cp_CompanyID = lc.lc_CompanyID
    LEFT JOIN Customer c ON c.cm_CustomerID = lc.lc_CustomerID
    LEFT JOIN jck.Contract ct ON ct.ct_ID = lc.lc_ContractID
    LEFT JOIN Users u ON u.us_UserID = lc.lc_CreateUserID
    LEFT JOIN Users uc ON uc.us_UserID = lc.lc_ConfirmUserID

-- 来款 (Income) as Galaxy.Client.Garvetor picks them: what is left of an approved income after the payment requests paid from it
-- (jck.BusinessPayIncome) and the L/C margins still frozen on it
CREATE VIEW jck.v_Income AS
SELECT n.in_IncomeID AS 来款单ID, n.in_CompanyID AS 所属公司ID, cp.cp_ShortName AS 所属公司, n.in_CustomerID AS 客户ID, c.cm_FullName AS 客户名称,
    n.in_PayerName AS 来款客户名称, n.in_Date AS 来款日期, n.in_Currency AS 货币, n.in_Currency AS 币种, n.in_Amount AS 金额, n.in_Amount AS 金额CNY,
    n.in_BankAccountID AS 收款银行ID, n.in_ConfirmUserID AS 确认人ID, n.in_Remark AS 备注,
    n.in_Amount - ISNULL((SELECT SUM(bi_AmountCNY) FROM jck.BusinessPayIncome WHERE bi_IncomeID = n.in_IncomeID), 0)
        - ISNULL((SELECT SUM(未解冻保证金CNY) FROM jck.v_PaymentLC WHERE 保证金来款ID = n.in_IncomeID), 0) AS 代收代付可用,
    n.in_Amount - ISNULL((SELECT SUM(bi_AmountCNY) FROM jck.BusinessPayIncome WHERE bi_IncomeID = n.in_IncomeID), 0)
        - ISNULL((SELECT SUM(未解冻保证金CNY) FROM jck.v_PaymentLC WHERE 保证金来款ID = n.in_IncomeID), 0) AS 成本付款可用
FROM Income n
    LEFT JOIN Customer c ON c.cm_CustomerID = n.in_CustomerID
    LEFT JOIN Company cp ON cp.cp_CompanyID = n.in_CompanyID
