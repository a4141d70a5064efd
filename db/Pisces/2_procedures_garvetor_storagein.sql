-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's import VAT invoice from storage-ins (see 1_schema_garvetor_storagein.sql).

-- 新增: 进口自营VAT发票 (frmInvoiceCreateHelperImpZYMulti, <root><开票申请>所属公司ID, 客户ID, 税率 (%), 备注, one <入库单><入库单ID>
-- per storage-in): one VAT invoice (增值税专用发票) of the storage-ins' taxable value (金额CNY + 关税 + 消费税, tax excluded), a detail
-- line and a jck.IssueInvoiceImpVAT row each; a storage-in already invoiced or of another customer is refused
CREATE PROCEDURE jck.p_IssueInvoice_Insert_ImpZY
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rate decimal(6,2)
    DECLARE @amount decimal(18,2)
    SET @rate = ISNULL(CAST(NULLIF(@xmldata.value('(/root/开票申请/税率)[1]', 'nvarchar(10)'), N'') AS decimal(6,2)), 0)
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/开票申请/入库单') AS T(c)
        WHERE NOT EXISTS (SELECT 1 FROM jck.v_ImpStorageIn WHERE 入库单ID = T.c.value('(入库单ID)[1]', 'int') AND 开票申请ID IS NULL
            AND 客户ID = @xmldata.value('(/root/开票申请/客户ID)[1]', 'int')))
    BEGIN
        RAISERROR(N'入库单已开票或不是该客户的!', 16, 1)
        RETURN
    END
    SET @amount = (SELECT SUM(si_AmountCNY + si_CMDuty + si_CMExciseDuty) FROM jck.ImpStorageIn
        WHERE si_ID IN (SELECT T.c.value('(入库单ID)[1]', 'int') FROM @xmldata.nodes('/root/开票申请/入库单') AS T(c)))
    INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_Remark, ii_ApplyUserID, ii_ApplyDT, iv_Payer)
    VALUES (@xmldata.value('(/root/开票申请/所属公司ID)[1]', 'int'), @xmldata.value('(/root/开票申请/客户ID)[1]', 'int'), 1, @rate,
        @amount, ROUND(@amount * @rate / 100, 2), @xmldata.value('(/root/开票申请/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        (SELECT cm_FullName FROM Customer WHERE cm_CustomerID = @xmldata.value('(/root/开票申请/客户ID)[1]', 'int')))
    SET @outid = SCOPE_IDENTITY()
    INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_Description, id_Qty, id_Amount, id_100TaxRate, id_Tax, id_ContractID)
    SELECT @outid, N'进口货物 ' + v.公司合同号, 1, v.金额CNY + v.关税 + v.消费税, @rate, ROUND((v.金额CNY + v.关税 + v.消费税) * @rate / 100, 2), v.合同ID
    FROM jck.v_ImpStorageIn v
    WHERE v.入库单ID IN (SELECT T.c.value('(入库单ID)[1]', 'int') FROM @xmldata.nodes('/root/开票申请/入库单') AS T(c))
    INSERT INTO jck.IssueInvoiceImpVAT (ii_IssueInvoiceID, ii_ContractID, ii_Amount, ii_Currency, ii_Rate100, ii_AmountCNY, ii_CMDuty,
        ii_CMExciseDuty, ii_CMVAT, ii_InvAmount, ii_InvTax, ii_InvTotalAmount)
    SELECT @outid, si_ContractID, si_Amount, si_Currency, si_Rate100, si_AmountCNY, si_CMDuty, si_CMExciseDuty, si_CMVAT,
        si_AmountCNY + si_CMDuty + si_CMExciseDuty, ROUND((si_AmountCNY + si_CMDuty + si_CMExciseDuty) * @rate / 100, 2),
        si_AmountCNY + si_CMDuty + si_CMExciseDuty + ROUND((si_AmountCNY + si_CMDuty + si_CMExciseDuty) * @rate / 100, 2)
    FROM jck.ImpStorageIn
    WHERE si_ID IN (SELECT T.c.value('(入库单ID)[1]', 'int') FROM @xmldata.nodes('/root/开票申请/入库单') AS T(c))
    UPDATE jck.ImpStorageIn SET si_IssueInvoiceID = @outid
    WHERE si_ID IN (SELECT T.c.value('(入库单ID)[1]', 'int') FROM @xmldata.nodes('/root/开票申请/入库单') AS T(c))
END
GO
