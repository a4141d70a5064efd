-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's letters of credit (Finance.frmPaymentLC, frmPaymentLCEdit): an L/C applied for on an
-- import contract with its margin frozen from an income, its number, dates, negotiations and margin releases, its deletion.

-- 开立信用证申请 (<root> 客户ID, 所属公司ID, 合同ID, LC类型, LC号码, 银行名称, 受益人, 货币, 开证金额, 汇率, 开证金额CNY, 保证金来款ID,
-- 冻结保证金CNY, 备注): the margin may not exceed what is left of the income
CREATE PROCEDURE jck.p_PaymentLC_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @incomeid int
    DECLARE @freeze decimal(18,2)
    SET @incomeid = @xmldata.value('(/root/保证金来款ID)[1]', 'int')
    SET @freeze = @xmldata.value('(/root/冻结保证金CNY)[1]', 'decimal(18,2)')
    IF @freeze > ISNULL((SELECT 代收代付可用 FROM jck.v_Income WHERE 来款单ID = @incomeid AND 确认人ID IS NOT NULL), 0)
    BEGIN
        RAISERROR(N'冻结保证金金额不能大于剩余可用金额！', 16, 1)
        RETURN
    END
    INSERT INTO jck.PaymentLC (lc_CompanyID, lc_CustomerID, lc_ContractID, lc_Category, lc_LCNo, lc_BankName, lc_Beneficiary, lc_Currency, lc_Amount,
        lc_Rate, lc_AmountCNY, lc_IncomeID, lc_FreezeAmountCNY, lc_Remark, lc_CreateUserID, lc_CreateDT)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'), @xmldata.value('(/root/合同ID)[1]', 'int'),
        @xmldata.value('(/root/LC类型)[1]', 'nvarchar(50)'), @xmldata.value('(/root/LC号码)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/银行名称)[1]', 'nvarchar(200)'), @xmldata.value('(/root/受益人)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'), @xmldata.value('(/root/开证金额)[1]', 'decimal(18,2)'),
        @xmldata.value('(/root/汇率)[1]', 'decimal(18,4)'), @xmldata.value('(/root/开证金额CNY)[1]', 'decimal(18,2)'), @incomeid, @freeze,
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
END
GO

-- An L/C's cell buttons: 议付 (@action 1, @amount in its currency, at most what is not yet negotiated), 解冻保证金 (2, @amount CNY, at
-- most what is still frozen), LC号码 (3, @text), 有效期 (4, @dt), 开证日期 (5, @dt: the L/C is issued, its applicant confirmed)
CREATE PROCEDURE jck.p_PaymentLC_Action
    @id int,
    @action int,
    @amount decimal(18,2) = NULL,
    @dt datetime = NULL,
    @text nvarchar(50) = NULL,
    @userid int,
    @companyid int
AS
BEGIN
    IF @action = 1
    BEGIN
        IF @amount <= 0 OR @amount > (SELECT 未议付金额 FROM jck.v_PaymentLC WHERE LCID = @id)
        BEGIN
            RAISERROR(N'议付金额不能大于未议付金额!', 16, 1)
            RETURN
        END
        INSERT INTO jck.PaymentLCDetail (ld_LCID, ld_Amount, ld_UnfreezeCNY, ld_CreateUserID, ld_CreateDT) VALUES (@id, @amount, 0, @userid, GETDATE())
    END
    IF @action = 2
    BEGIN
        IF @amount <= 0 OR @amount > (SELECT 未解冻保证金CNY FROM jck.v_PaymentLC WHERE LCID = @id)
        BEGIN
            RAISERROR(N'解冻金额不能大于未解冻保证金!', 16, 1)
            RETURN
        END
        INSERT INTO jck.PaymentLCDetail (ld_LCID, ld_Amount, ld_UnfreezeCNY, ld_CreateUserID, ld_CreateDT) VALUES (@id, 0, @amount, @userid, GETDATE())
    END
    IF @action = 3 UPDATE jck.PaymentLC SET lc_LCNo = @text WHERE lc_ID = @id
    IF @action = 4 UPDATE jck.PaymentLC SET lc_ValidDT = @dt WHERE lc_ID = @id
    IF @action = 5 UPDATE jck.PaymentLC SET lc_IssueDT = @dt, lc_ConfirmUserID = @userid, lc_ConfirmDT = GETDATE() WHERE lc_ID = @id
END
GO

-- 删除 of an L/C that has not been negotiated on nor had margin released
CREATE PROCEDURE jck.p_PaymentLC_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.PaymentLCDetail WHERE ld_LCID = @id)
    BEGIN
        RAISERROR(N'L/C已有议付或解冻记录, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.PaymentLC WHERE lc_ID = @id
END
GO

-- 退税差异凭证 (VoucherHelper_ExpTaxRefund.CreateVoucherDifference): a confirmed batch's refund that did not come in, per
-- contract (expected less received), once
CREATE PROCEDURE jck.p_ExpTaxRefund_Voucher_Difference
    @id int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_IncomeConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'退税到帐还未确认!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_DifferenceVoucherNo IS NOT NULL)
    BEGIN
        RAISERROR(N'凭证已存在，不能重复生成！', 16, 1)
        RETURN
    END
    SELECT ct_ID AS ContractID, ct_CompanyContractNo AS ContractNo, ag_ProfitCenter AS ProfitCenter, SUM(td_Amount - ISNULL(td_IncomeAmount, 0)) AS Amt
    FROM jck.ExpTaxRefundDetail
        INNER JOIN jck.CustomForm ON cf_ID = td_CFID
        INNER JOIN jck.Contract ON ct_ID = cf_ContractID
        LEFT JOIN Agreement ON ag_AgreementID = ct_AgreementID
    WHERE td_TRID = @id
    GROUP BY ct_ID, ct_CompanyContractNo, ag_ProfitCenter
    HAVING SUM(td_Amount - ISNULL(td_IncomeAmount, 0)) <> 0
END
GO

-- 凭证 drop-down of Galaxy.Client.Garvetor's lists (Voucher.helper): 清除凭证号 and 设置凭证号 (frmChangeVoucherInfo) of the records whose voucher
-- number p_VoucherInfo_Update writes back: a tax refund's income (54) or difference (53), a capital transfer (90)
CREATE PROCEDURE p_VoucherInfo_CleanNo
    @categoryid int,
    @keyid int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @categoryid = 54 UPDATE jck.ExpTaxRefund SET tr_IncomeVoucherNo = NULL WHERE tr_ID = @keyid
    IF @categoryid = 53 UPDATE jck.ExpTaxRefund SET tr_DifferenceVoucherNo = NULL WHERE tr_ID = @keyid
    IF @categoryid = 90 UPDATE CapitalTransfer SET VoucherNo = NULL WHERE ct_ID = @keyid
    IF @categoryid = 60 UPDATE IssueInvoice SET ii_VoucherNo = NULL, ii_VoucherDone = 0 WHERE ii_IssueInvoiceID = @keyid
    IF @categoryid = 40 UPDATE jck.ExpSaleInvoice SET si_VoucherNo = NULL WHERE si_ID = @keyid
    IF @categoryid = 30 UPDATE Payout SET po_VoucherNo = NULL, po_VoucherDone = 0 WHERE po_PayoutID = @keyid
END
GO

CREATE PROCEDURE p_VoucherInfo_UpdateNo
    @categoryid int,
    @keyid int,
    @oldNo nvarchar(50),
    @newNo nvarchar(50),
    @userid int,
    @companyid int
AS
BEGIN
    IF @categoryid = 54 UPDATE jck.ExpTaxRefund SET tr_IncomeVoucherNo = @newNo WHERE tr_ID = @keyid
    IF @categoryid = 53 UPDATE jck.ExpTaxRefund SET tr_DifferenceVoucherNo = @newNo WHERE tr_ID = @keyid
    IF @categoryid = 90 UPDATE CapitalTransfer SET VoucherNo = @newNo WHERE ct_ID = @keyid
    IF @categoryid = 60 UPDATE IssueInvoice SET ii_VoucherNo = @newNo WHERE ii_IssueInvoiceID = @keyid
    IF @categoryid = 40 UPDATE jck.ExpSaleInvoice SET si_VoucherNo = @newNo WHERE si_ID = @keyid
    IF @categoryid = 30 UPDATE Payout SET po_VoucherNo = @newNo WHERE po_PayoutID = @keyid
END
GO
