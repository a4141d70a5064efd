-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's customs-tax payment requests (Import.frmAppPayToCustom) and what the payment
-- request's print (print.PrintBusinessPay) asks of its auditors.

-- 付款申请 of an import contract's customs taxes (frmAppPayToCustom; <root>合同ID, 业务类型ID, 客户ID, 所属公司ID, 支付方式ID,
-- 税单汇率, 关税, 增值税, 消费税, 保证金, 滞纳金, 滞报金, 其他税, 收款人ID, 收款帐号ID, 海关编号, 备注, 垫款金额, 付款类型ID, one
-- <来款单> an income it spends): one CNY request of 海关税费 (106) for the taxes' sum, paid to 中央金库 under the declaration's
-- number; one line on the contract a tax that is not 0, by its item (关税 9, 增值税 10, 消费税 11, 保证金 12, 滞纳金 13,
-- 滞报金 56, 其他税 57); its 支出类型 is the one the screen picks its incomes by (代收代付 for an export contract, else 成本付款)
CREATE PROCEDURE jck.p_BusinessPay_AppPayToCustom
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @contract int
    DECLARE @gs decimal(18,2)
    DECLARE @zzs decimal(18,2)
    DECLARE @xfs decimal(18,2)
    DECLARE @bzj decimal(18,2)
    DECLARE @znj decimal(18,2)
    DECLARE @zbj decimal(18,2)
    DECLARE @qt decimal(18,2)
    SET @contract = @xmldata.value('(/root/合同ID)[1]', 'int')
    SET @gs = ISNULL(@xmldata.value('(/root/关税)[1]', 'decimal(18,2)'), 0)
    SET @zzs = ISNULL(@xmldata.value('(/root/增值税)[1]', 'decimal(18,2)'), 0)
    SET @xfs = ISNULL(@xmldata.value('(/root/消费税)[1]', 'decimal(18,2)'), 0)
    SET @bzj = ISNULL(@xmldata.value('(/root/保证金)[1]', 'decimal(18,2)'), 0)
    SET @znj = ISNULL(@xmldata.value('(/root/滞纳金)[1]', 'decimal(18,2)'), 0)
    SET @zbj = ISNULL(@xmldata.value('(/root/滞报金)[1]', 'decimal(18,2)'), 0)
    SET @qt = ISNULL(@xmldata.value('(/root/其他税)[1]', 'decimal(18,2)'), 0)
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Remark, bp_CreateUserID, bp_CreateDT,
        bp_BusinessCategoryID, bp_RPCategoryID, bp_BPCategoryID, bp_PaymentTermID, bp_RecPayItemID, bp_PayeeBankAccountID, bp_PayBillRemark,
        bp_Currency, bp_100ToCNYRate, bp_AmountCNY, bp_AdvanceAmountCNY)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'), @xmldata.value('(/root/收款人ID)[1]', 'int'),
        @gs + @zzs + @xfs + @bzj + @znj + @zbj + @qt, @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        @xmldata.value('(/root/业务类型ID)[1]', 'int'), CASE WHEN @xmldata.value('(/root/业务类型ID)[1]', 'int') = 8 THEN 1 ELSE 2 END,
        @xmldata.value('(/root/付款类型ID)[1]', 'int'), @xmldata.value('(/root/支付方式ID)[1]', 'int'), 106,
        CAST(NULLIF(@xmldata.value('(/root/收款帐号ID)[1]', 'nvarchar(20)'), N'') AS int), @xmldata.value('(/root/海关编号)[1]', 'nvarchar(200)'),
        N'CNY', 100, @gs + @zzs + @xfs + @bzj + @znj + @zbj + @qt, ISNULL(@xmldata.value('(/root/垫款金额)[1]', 'decimal(18,2)'), 0))
    SET @outid = SCOPE_IDENTITY()
    IF @gs <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 9, @gs)
    IF @zzs <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 10, @zzs)
    IF @xfs <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 11, @xfs)
    IF @bzj <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 12, @bzj)
    IF @znj <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 13, @znj)
    IF @zbj <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 56, @zbj)
    IF @qt <> 0 INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount) VALUES (@outid, @contract, 57, @qt)
    INSERT INTO jck.BusinessPayIncome (bi_BusinessPayID, bi_IncomeID, bi_AmountCNY)
    SELECT @outid, T.c.value('(来款单ID)[1]', 'int'), T.c.value('(使用金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/来款单') AS T(c)
END
GO

-- 审核人 of a payment request, for its print (审核1名称...): the names of who audited it and who audited its payout, in that
-- order, comma-separated; '' while nobody has
CREATE FUNCTION jck.f_GetBusinessPayAuditUsers (@id int)
RETURNS nvarchar(200)
AS
BEGIN
    DECLARE @names nvarchar(200)
    SET @names = ISNULL((SELECT u.us_FullName FROM BusinessPay b INNER JOIN Users u ON u.us_UserID = b.bp_ConfirmUserID
        WHERE b.bp_BusinessPayID = @id), N'')
    DECLARE @payout nvarchar(100)
    SET @payout = (SELECT u.us_FullName FROM BusinessPay b INNER JOIN Payout p ON p.po_PayoutID = b.bp_PayoutID
        INNER JOIN Users u ON u.us_UserID = p.po_ConfirmUserID WHERE b.bp_BusinessPayID = @id)
    IF @payout IS NOT NULL SET @names = @names + N',' + @payout
    RETURN @names
END
GO
