-- 023's accounting vouchers on 004's tables (1_schema_aries.sql runs before this file): the contract an invoice line was
-- invoiced on (代理发票 voucher, VoucherHelper_IssueInvoice) and the ledger's voucher number written back on the invoice
ALTER TABLE IssueInvoiceDetail ADD id_ContractID int NULL
ALTER TABLE IssueInvoice ADD ii_VoucherNo nvarchar(50) NULL
-- and on 023's export sale invoices (出口销售 voucher, VoucherHelper_ExpSaleInvoice)
ALTER TABLE jck.ExpSaleInvoice ADD si_VoucherNo nvarchar(50) NULL
-- and on 004's payouts (付款 voucher, VoucherHelper_Payout)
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
