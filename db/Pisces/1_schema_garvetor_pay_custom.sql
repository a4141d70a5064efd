-- Galaxy catalog "Pisces": what Galaxy.Client.Garvetor's payment-request print (print.PrintBusinessPay) reads beside the request
-- and its contract lines.

-- the incomes (来款单) a request spends, with the income's customer (the agreement's), date and amount in CNY
CREATE VIEW v_BusinessPayToIncome AS
SELECT bi.bi_BusinessPayID AS 付款申请ID, bi.bi_IncomeID AS 来款单ID, c.cm_FullName AS 协议客户名称, n.in_Date AS 来款日期,
    n.in_Amount AS 来款金额CNY, bi.bi_AmountCNY AS 使用金额CNY
FROM jck.BusinessPayIncome bi
    INNER JOIN Income n ON n.in_IncomeID = bi.bi_IncomeID
    LEFT JOIN Customer c ON c.cm_CustomerID = n.in_CustomerID

-- a customer's receivables with a company not yet received, by 收付类别 (RecPayCategoryID 1 代收代付, 2 成本付款, 3 发票应收款):
-- the receivables not yet written off (an invoice's are 3) and what payment requests advanced for the customer beyond the
-- incomes they spent, by the request's 支出类型
CREATE VIEW v_CustomerReceivables AS
SELECT r.CompanyID, r.CustomerID, r.RecPayCategoryID, CAST(SUM(r.Amount) AS decimal(18,2)) AS UnRecAmt
FROM (SELECT re_CompanyID AS CompanyID, re_CustomerID AS CustomerID, re_RecPayCategoryID AS RecPayCategoryID, re_Amount - re_HXAmount AS Amount
      FROM Receivables
      UNION ALL
      SELECT bp_CompanyID, bp_CustomerID, bp_RPCategoryID, bp_AdvanceAmountCNY
      FROM BusinessPay WHERE bp_RPCategoryID IS NOT NULL AND bp_AdvanceAmountCNY <> 0) r
GROUP BY r.CompanyID, r.CustomerID, r.RecPayCategoryID
