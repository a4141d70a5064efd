-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's 出口进项发票 > 分配 (Export.frmExpVatInvoiceConfig): an export VAT invoice's goods lines
-- split by amount over the contracts it serves, what its voucher (Voucher.VoucherHelper_ExpVatInvoice) books when they are more than one

CREATE TABLE jck.ExpVATInvoiceConfig (
    ec_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ec_EVID int NOT NULL,
    ec_EDID int NOT NULL,
    ec_ContractID int NOT NULL,
    ec_Amount decimal(18,2) NOT NULL
)

-- the dialog's grid: each goods line of the invoice on each of its contracts, with the amount allotted there (0 when none)
CREATE VIEW jck.v_ExpVATInvoiceConfigLine AS
SELECT vc.vc_EVID AS 进项发票ID, vc.vc_ContractID AS 合同ID, ct.ct_CompanyContractNo AS 公司合同号, ed.ed_ID AS 明细ID, ed.ed_HSNo AS HSNo,
    ed.ed_Name AS 货物或应税劳务, ed.ed_Unit AS 单位, CAST(ed.ed_Amount AS float) AS 发票金额, CAST(ISNULL(ec.ec_Amount, 0) AS float) AS 金额
FROM jck.ExpVATInvoiceContract vc
    INNER JOIN jck.Contract ct ON ct.ct_ID = vc.vc_ContractID
    INNER JOIN jck.ExpVATInvoiceDetail ed ON ed.ed_EVID = vc.vc_EVID
    LEFT JOIN jck.ExpVATInvoiceConfig ec ON ec.ec_EDID = ed.ed_ID AND ec.ec_ContractID = vc.vc_ContractID

-- the allotment as the voucher reads it: a contract's share of a goods line, its quantity, tax and refund in proportion to its amount
CREATE VIEW jck.v_ExpVATInvoiceConfig AS
SELECT ec.ec_EVID AS 进项发票ID, ec.ec_ContractID AS 合同ID, ed.ed_HSNo AS HSNo, ed.ed_Unit AS 单位, CAST(ed.ed_TaxRate AS float) AS 税率,
    CAST(ec.ec_Amount AS float) AS 金额, ROUND(CAST(ed.ed_Qty AS float) * ec.ec_Amount / ed.ed_Amount, 4) AS 数量,
    ROUND(CAST(ed.ed_Tax AS float) * ec.ec_Amount / ed.ed_Amount, 2) AS 税额,
    ec.ec_Amount + ROUND(CAST(ed.ed_Tax AS float) * ec.ec_Amount / ed.ed_Amount, 2) AS 价税合计,
    ROUND(CAST(ed.ed_TaxRefundAmount AS float) * ec.ec_Amount / ed.ed_Amount, 2) AS 退税额
FROM jck.ExpVATInvoiceConfig ec
    INNER JOIN jck.ExpVATInvoiceDetail ed ON ed.ed_ID = ec.ec_EDID
