-- 出口付款申请 (frmBusinessPayEditExport) and 合同转移 of a prepayment request (export frmProjectContractTransfer, import
-- frmBusinessPayContractTransfer)

-- the tax-refund credit (使用退税额度) a request's line on an export contract spends
ALTER TABLE BusinessPayDetail ADD pd_TaxRefundAmount decimal(18,2) NOT NULL DEFAULT 0
GO

-- 可用退税额度 of a contract: the expected refund of its declarations filed for refund, less what payment requests have spent of it
CREATE FUNCTION jck.f_GetContractRemainTaxRefund (@contractid int)
RETURNS decimal(18,2)
AS
BEGIN
    RETURN ISNULL((SELECT SUM(td_Amount) FROM jck.ExpTaxRefundDetail INNER JOIN jck.CustomForm ON cf_ID = td_CFID WHERE cf_ContractID = @contractid), 0)
        - ISNULL((SELECT SUM(pd_TaxRefundAmount) FROM BusinessPayDetail WHERE pd_BusinessID = @contractid), 0)
END
GO

-- the sale contracts with tax-refund credit left, as 新增's 使用退税额度 grid picks them (frmSelectContractTaxRefund)
CREATE VIEW jck.v_ExpSaleContractTR AS
SELECT v.合同ID, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.公司合同号, v.合同日期, v.业务员ID, v.业务员,
    jck.f_GetContractRemainTaxRefund(v.合同ID) AS 可用退税额度
FROM jck.v_Contract v INNER JOIN jck.ExpSaleContract sl ON sl.sl_ID = v.合同ID
GO

-- 佣金 (pay item 111) asked on an export sale contract, @amount in CNY: 1 allowed; 2 beyond 5 % of its receipts (收汇: its confirmed
-- receipts allotted to it, in CNY) with what was asked before (in CNY at each request's rate); 3 its settlement not confirmed by
-- finance; 4 not a sale contract
CREATE FUNCTION jck.f_PDIE_ExpSaleContract_CommisionVerify (@contractid int, @amount decimal(18,2))
RETURNS int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @contractid) RETURN 4
    IF EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @contractid AND sl_SettleConfirmUserID IS NULL) RETURN 3
    IF ISNULL((SELECT SUM(ROUND(pd_Amount * ISNULL(bp_100ToCNYRate, 100) / 100, 2)) FROM BusinessPayDetail
            INNER JOIN BusinessPay ON bp_BusinessPayID = pd_BusinessPayID WHERE pd_BusinessID = @contractid AND pd_RecPayItemID = 111), 0) + @amount
        > ISNULL((SELECT 结汇金额CNY FROM jck.v_ExpSaleContract_Amount WHERE 销售合同ID = @contractid), 0) * 0.05 RETURN 2
    RETURN 1
END
GO

-- 预提的佣金 not yet paid of a customer, as the settlement's 其他应付款余额 (LoadUnPay) has it: the accrued expense of his export
-- sale contracts without a voucher, less his requests of items 54 and 111 (in CNY) whose payouts have none
CREATE FUNCTION jck.f_GetCustomerUnPayCommission (@companyid int, @customerid int)
RETURNS decimal(18,2)
AS
BEGIN
    RETURN ISNULL((SELECT SUM(sl_AccruedExpense) FROM jck.ExpSaleContract INNER JOIN jck.Contract ON ct_ID = sl_ID
            WHERE jck.ExpSaleContract.VoucherNo IS NULL AND ct_CompanyID = @companyid AND ct_CustomerID = @customerid), 0)
        - ISNULL((SELECT SUM(bp_AmountCNY) FROM BusinessPay LEFT JOIN Payout ON po_PayoutID = bp_PayoutID
            WHERE po_VoucherNo IS NULL AND bp_CompanyID = @companyid AND bp_CustomerID = @customerid AND bp_RecPayItemID IN (54, 111)), 0)
END
GO

-- 出口付款申请 in CNY on confirmed export contracts (frmBusinessPayEditExport; <root> as jck.p_BusinessPay_Insert's, each <合同>
-- with its 使用退税额度, which is at most the contract's 可用退税额度)
CREATE PROCEDURE jck.p_BusinessPay_InsertExport
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c)
        WHERE T.c.value('(使用退税额度)[1]', 'decimal(18,2)') > jck.f_GetContractRemainTaxRefund(T.c.value('(合同ID)[1]', 'int')) + 0.01)
    BEGIN
        RAISERROR(N'使用退税额度不能大于可用退税额度!', 16, 1)
        RETURN
    END
    EXEC jck.p_BusinessPay_Insert @id, @xmldata, @outid OUTPUT, @userid, @companyid
    IF @outid IS NULL RETURN
    INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount, pd_TaxRefundAmount)
    SELECT @outid, T.c.value('(合同ID)[1]', 'int'), @xmldata.value('(/root/支付项目ID)[1]', 'int'), 0, T.c.value('(使用退税额度)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/合同') AS T(c)
    WHERE T.c.value('(使用退税额度)[1]', 'decimal(18,2)') <> 0
    DELETE FROM BusinessPayDetail WHERE pd_BusinessPayID = @outid AND pd_Amount = 0 AND pd_TaxRefundAmount = 0
END
GO

-- 合同转移 of a prepayment request (<root>, one <合同> a contract: 合同ID, 金额): each amount becomes a line of the request on the
-- contract (pay item of the request, pd_IsTransferContract 1), a goods contract of the request's customer and business (an
-- export sale contract, or an import contract), and the request's line on its project (export) or on its placeholder contract
-- (customer contract number 预付款合同, import) is lowered by as much; an export request is marked 合同转移, which export's 转移凭证
-- reads (import's reads the lines)
CREATE PROCEDURE jck.p_BusinessPay_ProjectContractTransfer
    @id int,
    @xmldata xml,
    @outid int = NULL OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @source int
    DECLARE @total decimal(18,2)
    SET @outid = @id
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND VoucherNo IS NOT NULL)
    BEGIN
        RAISERROR(N'付款申请已做转移凭证, 不能再做合同转移!', 16, 1)
        RETURN
    END
    SET @source = (SELECT TOP 1 pd_BusinessPayDetailID FROM BusinessPayDetail INNER JOIN jck.Contract ON ct_ID = pd_BusinessID
        WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 0 AND (ct_Type = 2 OR ct_CustomerContractNo = N'预付款合同') ORDER BY pd_Amount DESC)
    IF @source IS NULL
    BEGIN
        RAISERROR(N'付款申请没有项目合同或预付款合同的明细, 不能做合同转移!', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c))
    BEGIN
        RAISERROR(N'请选择转移合同并分配金额!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c) WHERE ABS(T.c.value('(金额)[1]', 'decimal(18,2)')) < 0.01)
    BEGIN
        RAISERROR(N'合同转移金额不能为零!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c)
        WHERE NOT EXISTS (SELECT 1 FROM jck.Contract INNER JOIN BusinessPay ON bp_BusinessPayID = @id
            WHERE ct_ID = T.c.value('(合同ID)[1]', 'int') AND ct_Type = 1 AND ct_CustomerID = bp_CustomerID
                AND ct_BusinessCategoryID = bp_BusinessCategoryID AND ct_ConfirmUserID IS NOT NULL
                AND ISNULL(ct_CustomerContractNo, N'') <> N'预付款合同'))
    BEGIN
        RAISERROR(N'转移合同须是付款申请客户和业务类型的已确认合同!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c)
        WHERE EXISTS (SELECT 1 FROM BusinessPayDetail WHERE pd_BusinessPayID = @id AND pd_BusinessID = T.c.value('(合同ID)[1]', 'int')))
    BEGIN
        RAISERROR(N'选择的合同已经在付款申请明细中!', 16, 1)
        RETURN
    END
    SET @total = (SELECT SUM(T.c.value('(金额)[1]', 'decimal(18,2)')) FROM @xmldata.nodes('/root/合同') AS T(c))
    IF @total > (SELECT pd_Amount FROM BusinessPayDetail WHERE pd_BusinessPayDetailID = @source) + 0.01
    BEGIN
        RAISERROR(N'合同上分配转移金额不能大于付款申请未转移金额!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount, pd_IsTransferContract)
    SELECT @id, T.c.value('(合同ID)[1]', 'int'), (SELECT bp_RecPayItemID FROM BusinessPay WHERE bp_BusinessPayID = @id),
        T.c.value('(金额)[1]', 'decimal(18,2)'), 1
    FROM @xmldata.nodes('/root/合同') AS T(c)
    UPDATE BusinessPayDetail SET pd_Amount = pd_Amount - @total WHERE pd_BusinessPayDetailID = @source
    UPDATE BusinessPay SET bp_ContractTransfer = 1 WHERE bp_BusinessPayID = @id AND bp_BusinessCategoryID IN (7, 8)
END
GO

-- 撤销转移操作: the request's transfer lines go back onto its project or placeholder line; refused once a transfer voucher is
-- written (the request's voucher number, export; a line's, import)
CREATE PROCEDURE jck.p_BusinessPay_ProjectContractTransfer_Cancel
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @source int
    IF NOT EXISTS (SELECT 1 FROM BusinessPayDetail WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 1)
    BEGIN
        RAISERROR(N'付款申请没有做合同转移!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND VoucherNo IS NOT NULL)
        OR EXISTS (SELECT 1 FROM BusinessPayDetail WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 1 AND VoucherNo IS NOT NULL)
    BEGIN
        RAISERROR(N'合同转移已做转移凭证, 不能撤销!', 16, 1)
        RETURN
    END
    SET @source = (SELECT TOP 1 pd_BusinessPayDetailID FROM BusinessPayDetail INNER JOIN jck.Contract ON ct_ID = pd_BusinessID
        WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 0 AND (ct_Type = 2 OR ct_CustomerContractNo = N'预付款合同') ORDER BY pd_Amount DESC)
    UPDATE BusinessPayDetail SET pd_Amount = pd_Amount
        + (SELECT SUM(pd_Amount) FROM BusinessPayDetail WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 1)
    WHERE pd_BusinessPayDetailID = @source
    DELETE FROM BusinessPayDetail WHERE pd_BusinessPayID = @id AND pd_IsTransferContract = 1
    UPDATE BusinessPay SET bp_ContractTransfer = 0 WHERE bp_BusinessPayID = @id
END
GO
