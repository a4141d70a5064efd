-- Galaxy catalog "Pisces": the procedures of Galaxy.Client.Garvetor's export agent fees and bank fees (see 1_schema_garvetor_fees.sql).

-- 出口代理费 结算 (Export.frmAgentFeeEdit): the batch (<root>, one <代理费结算> a contract: 合同ID, 汇率, 金额, 结算备注) settled
-- as the import side's (jck.p_Contract_CreateAgentFee); a fee already invoiced is kept
CREATE PROCEDURE jck.p_Contract_CreateAgentFeeExport
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM jck.ContractAgentFee WHERE ISNULL(af_InvoicedAmount, 0) = 0
        AND af_ContractID IN (SELECT T.c.value('(合同ID)[1]', 'int') FROM @xmldata.nodes('/root/代理费结算') AS T(c))
    INSERT INTO jck.ContractAgentFee (af_ContractID, af_Rate100, af_Amount, af_FinalAmount, af_Remark, af_CreateUserID, af_CreateDT)
    SELECT T.c.value('(合同ID)[1]', 'int'), CAST(NULLIF(T.c.value('(汇率)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        CAST(NULLIF(T.c.value('(金额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        CAST(NULLIF(T.c.value('(金额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)), NULLIF(T.c.value('(结算备注)[1]', 'nvarchar(500)'), N''),
        @userid, GETDATE()
    FROM @xmldata.nodes('/root/代理费结算') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM jck.ContractAgentFee WHERE af_ContractID = T.c.value('(合同ID)[1]', 'int'))
END
GO

-- 银行费用 录入 (frmBankFeeEdit; <root>所属公司ID, 客户ID, 支付项目ID, 支付类型ID (1 代收代付, 2 公司成本), 付款银行帐号ID, 金额,
-- 单证ID, 备注, one <合同> a contract's share (合同ID, 金额)): the fee paid as a payment request on its contracts; the bill's
-- category is its item's (53 购汇水单, 58 L/C, 59/60 D/P), any other item's is a payout's (9999)
CREATE PROCEDURE jck.p_BankFee_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @bpid int
    DECLARE @item int
    SET @item = @xmldata.value('(/root/支付项目ID)[1]', 'int')
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_Amount, bp_Remark, bp_CreateUserID, bp_CreateDT, bp_BusinessCategoryID,
        bp_RPCategoryID, bp_RecPayItemID, bp_Currency, bp_100ToCNYRate, bp_AmountCNY)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        (SELECT TOP 1 ct_BusinessCategoryID FROM jck.Contract WHERE ct_ID = @xmldata.value('(/root/合同/合同ID)[1]', 'int')),
        @xmldata.value('(/root/支付类型ID)[1]', 'int'), @item, N'CNY', 100, @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'))
    SET @bpid = SCOPE_IDENTITY()
    INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount)
    SELECT @bpid, T.c.value('(合同ID)[1]', 'int'), @item, T.c.value('(金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/合同') AS T(c)
    INSERT INTO jck.BankFee (bf_CategoryID, bf_BillID, bf_CompanyID, bf_CustomerID, bf_RecPayItemID, bf_RPCategoryID, bf_PayBankAccountID,
        bf_Amount, bf_BusinessPayID, bf_Remark, bf_CreateUserID, bf_CreateDT)
    VALUES (CASE WHEN @item IN (53, 58, 59, 60) THEN @item ELSE 9999 END,
        CAST(NULLIF(@xmldata.value('(/root/单证ID)[1]', 'nvarchar(20)'), N'') AS int), @xmldata.value('(/root/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户ID)[1]', 'int'), @item, @xmldata.value('(/root/支付类型ID)[1]', 'int'),
        CAST(NULLIF(@xmldata.value('(/root/付款银行帐号ID)[1]', 'nvarchar(20)'), N'') AS int), @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        @bpid, @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
END
GO
