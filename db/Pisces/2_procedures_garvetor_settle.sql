-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's settlement of an export sale contract (Export.frmSettlementBySCEdit, opened from
-- 出口按销售合同): its agreed profit, its draft lines, and its save, delete, confirm and revoke.

-- 其他应付款余额 (the settlement's LoadUnPay) reads a payout's voucher number as Payout.VoucherNo: po_VoucherNo
-- (1_schema_garvetor_voucher.sql, loaded after 1_schema_garvetor_settle.sql) under that name
ALTER TABLE Payout ADD VoucherNo nvarchar(50) AS (po_VoucherNo)
GO

-- 协议利润: the contract's agent fee by its agreement's terms (jck.AgreementExport), as 出口代理费结算 (Export.frmAgentFeeEdit)
-- reckons it: 结算方式 1, the amount in CNY (at the first rate of the contract's month, 汇率类型 1, or the first on or after its
-- date, 2) at the agreement's rate in %; 2, the CNY per 100 units of the contract's currency; either held between the minimum
-- and the maximum, the extra charge added; any other 结算方式 keeps the fee settled before. NULL where that screen refuses (no
-- terms, the contract's currency in none of the four 外币 slots, no rate of the kind, no CNY per 100 units of the currency).
CREATE FUNCTION jck.f_ExpSaleContract_GetAgentFee (@contractid int)
RETURNS decimal(18,2)
AS
BEGIN
    DECLARE @category int, @currency nvarchar(10), @amount decimal(18,2), @dt datetime, @rate decimal(18,4), @fee decimal(18,2)
    DECLARE @min decimal(18,2), @max decimal(18,2), @extra decimal(18,2), @ratecategory int, @percent decimal(18,4), @slot int
    SELECT @category = ae.ae_SettlementCategoryID, @currency = ct.ct_Currency, @amount = ISNULL(ct.ct_Amount, 0), @dt = ct.ct_ContractDT,
        @min = ISNULL(ae.ae_MinAmount, 0), @max = ae.ae_MaxAmount, @extra = ISNULL(ae.ae_ExtraCharge, 0),
        @ratecategory = ae.ae_ExchangeRateCategoryID, @percent = ae.ae_SettlementRate100,
        @rate = CASE WHEN ae.ae_100UnitCurrency = ct.ct_Currency THEN ae.ae_100UnitCNY WHEN ae.ae_100UnitCurrency2 = ct.ct_Currency THEN ae.ae_100UnitCNY2
            WHEN ae.ae_100UnitCurrency3 = ct.ct_Currency THEN ae.ae_100UnitCNY3 WHEN ae.ae_100UnitCurrency4 = ct.ct_Currency THEN ae.ae_100UnitCNY4 END,
        @slot = CASE WHEN ct.ct_Currency IN (ae.ae_100UnitCurrency, ae.ae_100UnitCurrency2, ae.ae_100UnitCurrency3, ae.ae_100UnitCurrency4) THEN 1 END
    FROM jck.Contract ct INNER JOIN jck.AgreementExport ae ON ae.ae_AgreementID = ct.ct_AgreementID
    WHERE ct.ct_ID = @contractid
    IF @slot IS NULL RETURN NULL
    IF @category = 2
    BEGIN
        IF @rate IS NULL RETURN NULL
        SET @fee = ROUND(@amount * 0.01 * @rate, 2)
    END
    ELSE IF @category = 1
    BEGIN
        IF @currency = N'CNY' SET @rate = 100
        ELSE IF @ratecategory = 1
            SET @rate = (SELECT TOP 1 rd_Rate100 FROM ExchangeRateDaliy WHERE rd_Currency = @currency AND YEAR(rd_Date) = YEAR(@dt)
                AND MONTH(rd_Date) = MONTH(@dt) ORDER BY rd_Date)
        ELSE IF @ratecategory = 2
            SET @rate = (SELECT TOP 1 rd_Rate100 FROM ExchangeRateDaliy WHERE rd_Currency = @currency AND rd_Date >= CONVERT(char(10), @dt, 120)
                ORDER BY rd_Date)
        ELSE SET @rate = NULL
        IF @rate IS NULL RETURN NULL
        SET @fee = ROUND(@amount * @rate * 0.01 * ISNULL(@percent, 0) * 0.01, 2)
    END
    ELSE IF @category IS NOT NULL
        RETURN ISNULL((SELECT TOP 1 af_Amount FROM jck.ContractAgentFee WHERE af_ContractID = @contractid), 0)
    ELSE
        RETURN NULL
    IF @fee < @min SET @fee = @min
    ELSE IF @max IS NOT NULL AND @fee > @max SET @fee = @max
    RETURN @fee + @extra
END
GO

-- 结算's draft lines of a sale contract: its confirmed receipts (收汇, in their currency at their rate), its VAT invoices'
-- expected refund (预估退税, CNY) and, negative, its payment requests' lines (in the request's currency at its rate) but those
-- of pay items 54 and 111, which pay the accrued expense out; numbered in that order
CREATE PROCEDURE jck.p_ExpSaleContract_Settle_QueryDetail
    @contractid int
AS
BEGIN
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY t.k, t.d, t.r) AS int) AS 序号, t.项目, t.描述, t.关联ID, t.货币, t.汇率, t.金额, t.金额CNY
    FROM (
        SELECT 1 AS k, rf.rf_DT AS d, rc.rc_ID AS r, N'收汇' AS 项目, c.cm_FullName AS 描述, rf.rf_ID AS 关联ID, rf.rf_Currency AS 货币,
            CAST(rf.rf_Rate AS float) AS 汇率, CAST(rc.rc_Amount AS float) AS 金额, CAST(ROUND(rc.rc_Amount * rf.rf_Rate / 100, 2) AS float) AS 金额CNY
        FROM jck.RecFromFBillContract rc
            INNER JOIN jck.RecFromFBill rf ON rf.rf_ID = rc.rc_RFID
            LEFT JOIN Customer c ON c.cm_CustomerID = rf.rf_CustomerID
        WHERE rc.rc_ContractID = @contractid AND rf.rf_ConfirmUserID IS NOT NULL
        UNION ALL
        SELECT 2, ev.ev_InvoiceDT, vc.vc_ID, N'预估退税', ISNULL(s.cm_FullName, N'') + N' ' + ISNULL(ev.ev_InvoiceNo, N''), ev.ev_ID, N'CNY',
            CAST(100 AS float), CAST(vc.vc_TaxRefund AS float), CAST(vc.vc_TaxRefund AS float)
        FROM jck.ExpVATInvoiceContract vc
            INNER JOIN jck.ExpVATInvoice ev ON ev.ev_ID = vc.vc_EVID
            LEFT JOIN Customer s ON s.cm_CustomerID = ev.ev_SellerID
        WHERE vc.vc_ContractID = @contractid
        UNION ALL
        SELECT 3, bp.bp_CreateDT, pd.pd_BusinessPayDetailID, ri.rp_Item, pe.cm_FullName, bp.bp_BusinessPayID, ISNULL(bp.bp_Currency, N'CNY'),
            CAST(ISNULL(bp.bp_100ToCNYRate, 100) AS float), CAST(-pd.pd_Amount AS float),
            CAST(-ROUND(pd.pd_Amount * ISNULL(bp.bp_100ToCNYRate, 100) / 100, 2) AS float)
        FROM BusinessPayDetail pd
            INNER JOIN BusinessPay bp ON bp.bp_BusinessPayID = pd.pd_BusinessPayID
            LEFT JOIN RecPayItem ri ON ri.rp_ItemID = ISNULL(pd.pd_RecPayItemID, bp.bp_RecPayItemID)
            LEFT JOIN Customer pe ON pe.cm_CustomerID = bp.bp_PayeeID
        WHERE pd.pd_BusinessID = @contractid AND ISNULL(pd.pd_RecPayItemID, ISNULL(bp.bp_RecPayItemID, 0)) NOT IN (54, 111)
    ) t
    ORDER BY t.k, t.d, t.r
END
GO

-- 保存结算 (<root>: the figures, one <结算明细> a line): a contract is settled once, by the user saving it
CREATE PROCEDURE jck.p_ExpSaleContract_Settle
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @id)
    BEGIN
        RAISERROR(N'出口销售合同不存在!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @id AND sl_SettleUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'合同已结算!', 16, 1)
        RETURN
    END
    UPDATE jck.ExpSaleContract SET sl_SettleUserID = @userid, sl_SettleDT = GETDATE(),
        sl_SettleRemark = @xmldata.value('(/root/结算备注)[1]', 'nvarchar(500)'),
        sl_ProfitAmount = @xmldata.value('(/root/协议利润)[1]', 'decimal(18,2)'),
        sl_ProfitFinalAmount = @xmldata.value('(/root/最终利润)[1]', 'decimal(18,2)'),
        sl_AccruedExpense = @xmldata.value('(/root/预提金额)[1]', 'decimal(18,2)'),
        sl_SaleInvoiceCNY = @xmldata.value('(/root/销售发票CNY)[1]', 'decimal(18,2)'),
        sl_RecFromFCNY = @xmldata.value('(/root/收汇CNY)[1]', 'decimal(18,2)'),
        sl_VATAmount = @xmldata.value('(/root/增票金额)[1]', 'decimal(18,2)'),
        sl_PayVATInvoice = @xmldata.value('(/root/货款支付)[1]', 'decimal(18,2)'),
        sl_TaxRefund = @xmldata.value('(/root/预估退税)[1]', 'decimal(18,2)'),
        sl_SSSR = @xmldata.value('(/root/销售收入)[1]', 'decimal(18,2)'),
        sl_SSCB = @xmldata.value('(/root/销售成本)[1]', 'decimal(18,2)'),
        sl_QTSR = @xmldata.value('(/root/其他收入)[1]', 'decimal(18,2)'),
        sl_JYFY = @xmldata.value('(/root/经营费用)[1]', 'decimal(18,2)'),
        sl_GLFY = @xmldata.value('(/root/管理费用)[1]', 'decimal(18,2)'),
        sl_CWFY = @xmldata.value('(/root/财务费用)[1]', 'decimal(18,2)'),
        sl_SJFJ = @xmldata.value('(/root/税金附加)[1]', 'decimal(18,2)'),
        sl_ML = @xmldata.value('(/root/毛利)[1]', 'decimal(18,2)')
    WHERE sl_ID = @id
    DELETE FROM jck.ExpSaleContractSettleDetail WHERE sd_ContractID = @id
    INSERT INTO jck.ExpSaleContractSettleDetail (sd_ContractID, sd_No, sd_Item, sd_Description, sd_RelatedID, sd_Currency, sd_Rate, sd_Amount, sd_AmountCNY)
    SELECT @id, T.c.value('(序号)[1]', 'int'), T.c.value('(项目)[1]', 'nvarchar(50)'), T.c.value('(描述)[1]', 'nvarchar(200)'),
        T.c.value('(关联ID)[1]', 'int'), T.c.value('(货币)[1]', 'nvarchar(10)'), T.c.value('(汇率)[1]', 'float'),
        T.c.value('(金额)[1]', 'float'), T.c.value('(金额CNY)[1]', 'float')
    FROM @xmldata.nodes('/root/结算明细') AS T(c)
END
GO

-- 删除结算 of a settlement not yet confirmed
CREATE PROCEDURE jck.p_ExpSaleContract_Settle_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @id AND sl_SettleConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'结算已确认, 不能删除!', 16, 1)
        RETURN
    END
    UPDATE jck.ExpSaleContract SET sl_SettleUserID = NULL, sl_SettleDT = NULL, sl_SettleRemark = NULL, sl_ProfitAmount = NULL,
        sl_ProfitFinalAmount = NULL, sl_AccruedExpense = NULL, sl_SaleInvoiceCNY = NULL, sl_RecFromFCNY = NULL, sl_VATAmount = NULL,
        sl_PayVATInvoice = NULL, sl_TaxRefund = NULL, sl_SSSR = NULL, sl_SSCB = NULL, sl_QTSR = NULL, sl_JYFY = NULL, sl_GLFY = NULL,
        sl_CWFY = NULL, sl_SJFJ = NULL, sl_ML = NULL
    WHERE sl_ID = @id
    DELETE FROM jck.ExpSaleContractSettleDetail WHERE sd_ContractID = @id
END
GO

-- 确认 (@action 1) of a saved settlement, 撤销确认 (2) of a confirmed one
CREATE PROCEDURE jck.p_ExpSaleContract_Settle_Action
    @id int,
    @action int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @action = 1
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ID = @id AND sl_SettleUserID IS NOT NULL)
        BEGIN
            RAISERROR(N'合同尚未结算!', 16, 1)
            RETURN
        END
        UPDATE jck.ExpSaleContract SET sl_SettleConfirmUserID = @userid, sl_SettleConfirmDT = GETDATE()
        WHERE sl_ID = @id AND sl_SettleConfirmUserID IS NULL
    END
    IF @action = 2
        UPDATE jck.ExpSaleContract SET sl_SettleConfirmUserID = NULL, sl_SettleConfirmDT = NULL WHERE sl_ID = @id
END
GO

-- 收汇水单 金额分配 (frmRecFromFBillConfig's 保存: <root>, one <合同> a contract with its 合同ID and 金额): the receipt's allotment
-- becomes the list sent (what its 剩余未分配金额 and the settlements' 收汇 lines read), its allotter (收汇分配人, whom the allotment
-- voucher names) the user
CREATE PROCEDURE jck.p_RecFromFBill_Config
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.RecFromFBill WHERE rf_ID = @id)
    BEGIN
        RAISERROR(N'收汇水单不存在!', 16, 1)
        RETURN
    END
    DELETE FROM jck.RecFromFBillContract WHERE rc_RFID = @id
    INSERT INTO jck.RecFromFBillContract (rc_RFID, rc_ContractID, rc_Amount)
    SELECT @id, T.c.value('(合同ID)[1]', 'int'), T.c.value('(金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/合同') AS T(c)
    UPDATE jck.RecFromFBill SET rf_ConfigUserID = @userid, rf_ConfigDT = GETDATE() WHERE rf_ID = @id
    SET @outid = @id
END
GO

-- 审核发票 (@action 1) of an export VAT invoice (frmVATInvoiceView): its auditor, whom its view shows and its voucher needs
CREATE PROCEDURE jck.p_ExpVATInvoice_Confirm
    @action int,
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpVATInvoice WHERE ev_ID = @id)
    BEGIN
        RAISERROR(N'进项发票不存在!', 16, 1)
        RETURN
    END
    IF @action = 1
        UPDATE jck.ExpVATInvoice SET ev_ConfirmUserID = @userid, ev_ConfirmDT = GETDATE() WHERE ev_ID = @id AND ev_ConfirmUserID IS NULL
END
GO

-- 增值税发票分配's 保存 (frmExpVatInvoiceConfig: <root>, one <合同> a contract's share of a goods line with its 合同ID, 明细ID and 金额):
-- the invoice's allotment (jck.v_ExpVATInvoiceConfig) becomes the list sent
CREATE PROCEDURE jck.p_ExpVATInvoice_Config
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpVATInvoice WHERE ev_ID = @id)
    BEGIN
        RAISERROR(N'进项发票不存在!', 16, 1)
        RETURN
    END
    DELETE FROM jck.ExpVATInvoiceConfig WHERE ec_EVID = @id
    INSERT INTO jck.ExpVATInvoiceConfig (ec_EVID, ec_ContractID, ec_EDID, ec_Amount)
    SELECT @id, T.c.value('(合同ID)[1]', 'int'), T.c.value('(明细ID)[1]', 'int'), T.c.value('(金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/合同') AS T(c)
    SET @outid = @id
END
GO
