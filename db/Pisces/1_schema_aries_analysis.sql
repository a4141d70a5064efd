-- Galaxy catalog "Pisces": ledgers of Galaxy.Client.Aries's 台帐控制台 (Analysis.ReckoningEdit, each opened as a ReckoningForm) beyond those
-- over *_aries.sql's lists: figures reckoned from its billing tables (settlements, receivables and their write-offs). They
-- read this catalog's own tables only, so that they stay views of the catalog that V_ColumnAll lists.

-- 客户往来台帐: a customer's account with a company: what was settled and invoiced of it, the receivables the invoices
-- made and what receipts have written off
CREATE VIEW v_Reckoning_Customer AS
SELECT k.客户ID, c.cm_FullName AS 客户名称, k.所属公司ID,
       k.结算金额, k.已开票金额, k.结算金额 - k.已开票金额 AS 未开票金额,
       k.应收金额, k.已收金额, k.应收金额 - k.已收金额 AS 未收金额
FROM (SELECT a.CustomerID AS 客户ID, a.CompanyID AS 所属公司ID,
             ISNULL((SELECT SUM(b.br_FinalAmount) FROM BusinessRec b WHERE b.br_CustomerID = a.CustomerID AND b.br_CompanyID = a.CompanyID), 0) AS 结算金额,
             ISNULL((SELECT SUM(b.br_IssuedAmount) FROM BusinessRec b WHERE b.br_CustomerID = a.CustomerID AND b.br_CompanyID = a.CompanyID), 0) AS 已开票金额,
             ISNULL((SELECT SUM(r.re_Amount) FROM Receivables r WHERE r.re_CustomerID = a.CustomerID AND r.re_CompanyID = a.CompanyID), 0) AS 应收金额,
             ISNULL((SELECT SUM(h.ri_Amount) FROM ReceivableToIncome h JOIN Receivables r ON r.re_ReceivableID = h.ri_ReceivableID
                     WHERE r.re_CustomerID = a.CustomerID AND r.re_CompanyID = a.CompanyID), 0) AS 已收金额
      FROM (SELECT br_CustomerID AS CustomerID, br_CompanyID AS CompanyID FROM BusinessRec
            UNION SELECT re_CustomerID, re_CompanyID FROM Receivables) a) k
LEFT JOIN Customer c ON c.cm_CustomerID = k.客户ID

-- 应收账款台帐: each receivable with its invoice, what receipts have written off of it, when last, and its age in days
CREATE VIEW v_Reckoning_Receivable AS
SELECT k.应收ID, k.客户ID, c.cm_FullName AS 客户名称, k.所属公司ID, i.ii_InvoiceNo AS 发票号码,
       i.ii_InvoiceDT AS 开票日期, k.应收日期, k.应收金额, k.已收金额, k.应收金额 - k.已收金额 AS 未收金额, k.最后收款日期,
       DATEDIFF(day, k.应收日期, GETDATE()) AS 账龄天数
FROM (SELECT r.re_ReceivableID AS 应收ID, r.re_CustomerID AS 客户ID, r.re_CompanyID AS 所属公司ID, r.re_IssueInvoiceID AS 发票ID,
             r.re_Date AS 应收日期, r.re_Amount AS 应收金额,
             ISNULL((SELECT SUM(h.ri_Amount) FROM ReceivableToIncome h WHERE h.ri_ReceivableID = r.re_ReceivableID), 0) AS 已收金额,
             (SELECT MAX(h.ri_HXDate) FROM ReceivableToIncome h WHERE h.ri_ReceivableID = r.re_ReceivableID) AS 最后收款日期
      FROM Receivables r) k
LEFT JOIN Customer c ON c.cm_CustomerID = k.客户ID
LEFT JOIN IssueInvoice i ON i.ii_IssueInvoiceID = k.发票ID
