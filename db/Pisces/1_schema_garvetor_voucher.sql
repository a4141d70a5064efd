-- Galaxy.Client.Garvetor's accounting vouchers on Galaxy.Client.Aries's tables (1_schema_aries.sql runs before this file): the contract an invoice line was
-- invoiced on (代理发票 voucher, VoucherHelper_IssueInvoice) and the ledger's voucher number written back on the invoice
ALTER TABLE IssueInvoiceDetail ADD id_ContractID int NULL
-- which 发票编辑 (Finance.frmInvoiceEdit) shows with the contract's number and saves again
DROP VIEW v_IssueInvoiceDetail
CREATE VIEW v_IssueInvoiceDetail AS
SELECT x.id_ID AS 发票明细ID, x.id_IssueInvoiceID AS 发票ID, x.id_BusinessRecID AS 结算ID, x.id_Description AS 描述,
       x.id_Specification AS 规格型号, x.id_Measure AS 单位, x.id_Qty AS 数量, x.id_UnitPrice AS 单价, x.id_Amount AS 金额,
       x.id_100TaxRate AS 税率, x.id_Tax AS 税额, x.id_Amount + x.id_Tax AS 价税合计, x.id_ContractID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号
FROM IssueInvoiceDetail x
LEFT JOIN jck.Contract ct ON ct.ct_ID = x.id_ContractID
ALTER TABLE IssueInvoice ADD ii_VoucherNo nvarchar(50) NULL
-- and on Galaxy.Client.Garvetor's export sale invoices (出口销售 voucher, VoucherHelper_ExpSaleInvoice)
ALTER TABLE jck.ExpSaleInvoice ADD si_VoucherNo nvarchar(50) NULL
-- and on Galaxy.Client.Aries's payouts (付款 voucher, VoucherHelper_Payout)
ALTER TABLE Payout ADD po_VoucherNo nvarchar(50) NULL
-- an import VAT invoice's contract (进口销售 voucher, VoucherHelper_ImpVAT): the goods' amount at its rate, the customs'
-- duty, excise and VAT paid on them, and the invoice's amount, tax and total on the contract
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_Currency nvarchar(10) NULL
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_Rate100 decimal(18,4) NULL
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_AmountCNY decimal(18,2) NULL
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_CMDuty decimal(18,2) NOT NULL DEFAULT 0
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_CMExciseDuty decimal(18,2) NOT NULL DEFAULT 0
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_CMVAT decimal(18,2) NOT NULL DEFAULT 0
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_InvAmount decimal(18,2) NULL
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_InvTax decimal(18,2) NULL
ALTER TABLE jck.IssueInvoiceImpVAT ADD ii_InvTotalAmount decimal(18,2) NULL
-- a customer's import goods code (the 进口销售 voucher's 主营业务收入 line, VoucherHelper_ImpVAT)
CREATE TABLE CustomerProperty (
    cp_CustomerID int NOT NULL PRIMARY KEY,
    cp_ImportProductHSNo nvarchar(20) NULL
)
