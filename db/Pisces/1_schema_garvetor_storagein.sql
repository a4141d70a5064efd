-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's 进口入库单 (storage-ins of self-run import contracts: the goods' cost taken into
-- stock, read by Import.frmImpStorageInEdit, frmImpStorageInToInvoiceHelper, Voucher.VoucherHelper_ImpStorage, the settlement's
-- 金额差额 check) and the import VAT invoice made from them (Finance.frmInvoiceCreateHelperImpZYMulti: si_IssueInvoiceID).

CREATE TABLE jck.ImpStorageIn (
    si_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    si_ContractID int NOT NULL,
    si_CMDuty decimal(18,2) NOT NULL DEFAULT 0,
    si_CMVAT decimal(18,2) NOT NULL DEFAULT 0,
    si_CMExciseDuty decimal(18,2) NOT NULL DEFAULT 0,
    si_Currency nvarchar(10) NULL,
    si_Amount decimal(18,2) NOT NULL,
    si_Rate100 decimal(18,4) NOT NULL,
    si_AmountCNY decimal(18,2) NOT NULL,
    si_IssueInvoiceID int NULL,
    si_InputUserID int NULL,
    si_InputDT datetime NULL,
    si_ConfirmUserID int NULL,
    si_ConfirmDT datetime NULL
)

-- 金额差额: the contract's amount not yet taken into stock
CREATE VIEW jck.v_ImpStorageIn AS
SELECT s.si_ID AS 进口入库单ID, s.si_ID AS 入库单ID, c.所属公司ID, c.所属公司, c.客户ID, c.客户名称, s.si_ContractID AS 合同ID, c.公司合同号,
    c.业务类型, s.si_CMDuty AS 关税, s.si_CMVAT AS 增值税, s.si_CMExciseDuty AS 消费税, s.si_Currency AS 货币, s.si_Amount AS 金额,
    s.si_Rate100 AS 汇率, s.si_AmountCNY AS 金额CNY,
    c.金额 - (SELECT SUM(x.si_Amount) FROM jck.ImpStorageIn x WHERE x.si_ContractID = s.si_ContractID) AS 金额差额,
    s.si_IssueInvoiceID AS 开票申请ID, iu.us_FullName AS 录入人, s.si_InputDT AS 录入时间, s.si_ConfirmUserID AS 确认人ID,
    cu.us_FullName AS 确认人, s.si_ConfirmDT AS 确认时间
FROM jck.ImpStorageIn s
    INNER JOIN jck.v_Contract c ON c.合同ID = s.si_ContractID
    LEFT JOIN Users iu ON iu.us_UserID = s.si_InputUserID
    LEFT JOIN Users cu ON cu.us_UserID = s.si_ConfirmUserID
