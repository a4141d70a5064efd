-- Galaxy catalog "Pisces": the stored procedures of Galaxy.Client.Aries. Those called through Galaxy.Client.Smart's SQL.ExecProc2 take
-- @id and @xmldata (<root><element>...</element></root>), the signed-in user's @userid and @companyid and, when the caller
-- asks for it, @outid; those called through Galaxy.Server.Aries.Common take @xmldata, @userid and @companyid.

-- 银行帐号 (Base.frmBankAccountEdit, <root><BankAccount>...</BankAccount></root>)
CREATE PROCEDURE p_BankAccount_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_BankAddress, ba_AccountNumber, ba_SWIFTCode,
        ba_FinAccountCode, ba_CountryID, ba_Remark, ba_UpdateUserID, ba_UpdateDT)
    VALUES (@xmldata.value('(/root/BankAccount/客户ID)[1]', 'int'), @xmldata.value('(/root/BankAccount/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/BankAccount/货币)[1]', 'nvarchar(10)'), @xmldata.value('(/root/BankAccount/银行名称)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/BankAccount/银行地址)[1]', 'nvarchar(200)'), @xmldata.value('(/root/BankAccount/银行帐号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/BankAccount/SWIFT地址)[1]', 'nvarchar(50)'), @xmldata.value('(/root/BankAccount/财务科目)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/BankAccount/国别ID)[1]', 'int'), @xmldata.value('(/root/BankAccount/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_BankAccount_Update
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM BankAccount WHERE ba_BankAccountID = @id)
    BEGIN
        RAISERROR (N'银行帐号不存在!', 16, 1)
        RETURN
    END
    UPDATE BankAccount SET
        ba_CustomerID = @xmldata.value('(/root/BankAccount/客户ID)[1]', 'int'),
        ba_CompanyID = @xmldata.value('(/root/BankAccount/所属公司ID)[1]', 'int'),
        ba_Currency = @xmldata.value('(/root/BankAccount/货币)[1]', 'nvarchar(10)'),
        ba_BankName = @xmldata.value('(/root/BankAccount/银行名称)[1]', 'nvarchar(100)'),
        ba_BankAddress = @xmldata.value('(/root/BankAccount/银行地址)[1]', 'nvarchar(200)'),
        ba_AccountNumber = @xmldata.value('(/root/BankAccount/银行帐号)[1]', 'nvarchar(50)'),
        ba_SWIFTCode = @xmldata.value('(/root/BankAccount/SWIFT地址)[1]', 'nvarchar(50)'),
        ba_FinAccountCode = @xmldata.value('(/root/BankAccount/财务科目)[1]', 'nvarchar(50)'),
        ba_CountryID = @xmldata.value('(/root/BankAccount/国别ID)[1]', 'int'),
        ba_Remark = @xmldata.value('(/root/BankAccount/备注)[1]', 'nvarchar(500)'),
        ba_UpdateUserID = @userid, ba_UpdateDT = GETDATE()
    WHERE ba_BankAccountID = @id
    SET @outid = @id
END
GO

CREATE PROCEDURE p_BankAccount_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM Income WHERE in_BankAccountID = @id)
    BEGIN
        RAISERROR (N'银行帐号已有来款, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM BankAccount WHERE ba_BankAccountID = @id
END
GO

-- 会员交易额 (Market.TradeData.frmTradeDataNewHelper): one <交易额> a customer of the month; a month entered again replaces it
CREATE PROCEDURE p_MarketTradeData_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM MarketTradeData WHERE td_CompanyID = @companyid AND EXISTS (SELECT 1 FROM @xmldata.nodes('/root/交易额') AS T(c)
        WHERE T.c.value('(客户ID)[1]', 'int') = td_CustomerID
          AND T.c.value('(所属年份)[1]', 'int') * 100 + T.c.value('(所属月份)[1]', 'int') = td_YYYYMM)
    INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_ZPAmount, td_PPAmount, td_ZPTax, td_PPTax, td_ZPAmount6,
        td_PPAmount6, td_ZPTax6, td_PPTax6, td_Remark, td_UpdateUserID, td_UpdateDT)
    SELECT T.c.value('(客户ID)[1]', 'int'), @companyid, T.c.value('(所属年份)[1]', 'int') * 100 + T.c.value('(所属月份)[1]', 'int'),
        ISNULL(T.c.value('(增票金额)[1]', 'decimal(14,2)'), 0), ISNULL(T.c.value('(普票金额)[1]', 'decimal(14,2)'), 0),
        ISNULL(T.c.value('(增票税额)[1]', 'decimal(14,2)'), 0), ISNULL(T.c.value('(普票税额)[1]', 'decimal(14,2)'), 0),
        ISNULL(T.c.value('(增票金额6)[1]', 'decimal(14,2)'), 0), ISNULL(T.c.value('(普票金额6)[1]', 'decimal(14,2)'), 0),
        ISNULL(T.c.value('(增票税额6)[1]', 'decimal(14,2)'), 0), ISNULL(T.c.value('(普票税额6)[1]', 'decimal(14,2)'), 0),
        T.c.value('(摘要)[1]', 'nvarchar(200)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/交易额') AS T(c)
END
GO

-- 交易服务费结算 (BusinessRec.Market.frmBusinessRecCreateHelper, <root><结算><CompanyID/><YYYYMM/>[<CustomerID/>]</结算></root>):
-- each confirmed trade agreement of the company in force that month is reckoned per invoice-type line from the month's
-- trading amount of that type (any company's agreements when no CompanyID is given): the tier is the first threshold (万元) the amount stays under; 定额 bills the tier value,
-- the rates bill amount × tier value. A month already settled for an agreement is not settled again.
CREATE PROCEDURE p_BusinessRec_Insert_Trade
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount,
        br_FinalAmount, br_IssueInvoiceItem, br_IssueDescription, br_Description, br_UpdateUserID, br_UpdateDT)
    SELECT x.ag_CompanyID, x.ag_CustomerID, x.ag_AgreementID, 1, @YYYYMM, 1, x.Fee, x.Fee, N'交易服务费', x.at_InvoiceType,
        x.at_InvoiceType + N' 交易额 ' + CAST(x.TradeAmount AS nvarchar(30)), @userid, GETDATE()
    FROM (SELECT a.ag_CompanyID, a.ag_CustomerID, a.ag_AgreementID, t.at_InvoiceType, d.TradeAmount,
              CASE WHEN t.at_Settlement = N'定额' THEN
                  CASE WHEN t.at_Class1 IS NULL OR d.TradeAmount / 10000 < t.at_Class1 THEN t.at_Value1
                       WHEN t.at_Class2 IS NULL OR d.TradeAmount / 10000 < t.at_Class2 THEN t.at_Value2
                       WHEN t.at_Class3 IS NULL OR d.TradeAmount / 10000 < t.at_Class3 THEN t.at_Value3 ELSE t.at_Value4 END
              ELSE ROUND(d.TradeAmount *
                  CASE WHEN t.at_Class1 IS NULL OR d.TradeAmount / 10000 < t.at_Class1 THEN t.at_Value1
                       WHEN t.at_Class2 IS NULL OR d.TradeAmount / 10000 < t.at_Class2 THEN t.at_Value2
                       WHEN t.at_Class3 IS NULL OR d.TradeAmount / 10000 < t.at_Class3 THEN t.at_Value3 ELSE t.at_Value4 END, 2) END AS Fee
          FROM Agreement a
          JOIN AgreementTrade t ON t.at_AgreementID = a.ag_AgreementID
          JOIN (SELECT td_CustomerID, td_CompanyID, N'增值税专用发票' AS InvoiceType, td_ZPAmount + td_ZPAmount6 AS TradeAmount
                  FROM MarketTradeData WHERE td_YYYYMM = @YYYYMM
                UNION ALL
                SELECT td_CustomerID, td_CompanyID, N'增值税普通发票', td_PPAmount + td_PPAmount6
                  FROM MarketTradeData WHERE td_YYYYMM = @YYYYMM) d
            ON d.td_CustomerID = a.ag_CustomerID AND d.td_CompanyID = a.ag_CompanyID AND d.InvoiceType = t.at_InvoiceType
          WHERE a.ag_BusinessCategoryID = 1 AND (@CompanyID IS NULL OR a.ag_CompanyID = @CompanyID) AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
            AND YEAR(a.ag_StartDT) * 100 + MONTH(a.ag_StartDT) <= @YYYYMM AND YEAR(a.ag_EndDT) * 100 + MONTH(a.ag_EndDT) >= @YYYYMM
            AND (@CustomerID IS NULL OR @CustomerID <= 0 OR a.ag_CustomerID = @CustomerID)
            AND NOT EXISTS (SELECT 1 FROM BusinessRec b WHERE b.br_AgreementID = a.ag_AgreementID AND b.br_YYYYMM = @YYYYMM
                            AND b.br_IssueDescription = t.at_InvoiceType)) x
    WHERE x.Fee IS NOT NULL AND x.Fee <> 0
END
GO

-- 市场其他服务费 (BusinessRec.Market.frmBusinessRecEdit, <root><BusinessRec>...</BusinessRec></root>): this month's fee, or the
-- month's given (YYYYMM, CustomerHelper.frmCustomerHelper's fees entered by hand)
CREATE PROCEDURE p_BusinessRec_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
        br_IssueInvoiceItem, br_DepartmentID, br_UpdateUserID, br_UpdateDT)
    VALUES (@xmldata.value('(/root/BusinessRec/CompanyID)[1]', 'int'), @xmldata.value('(/root/BusinessRec/CustomerID)[1]', 'int'),
        @xmldata.value('(/root/BusinessRec/BusinessCategoryID)[1]', 'int'),
        ISNULL(@xmldata.value('(/root/BusinessRec/YYYYMM)[1]', 'int'), YEAR(GETDATE()) * 100 + MONTH(GETDATE())), 1,
        @xmldata.value('(/root/BusinessRec/Amount)[1]', 'decimal(14,2)'), @xmldata.value('(/root/BusinessRec/Amount)[1]', 'decimal(14,2)'),
        @xmldata.value('(/root/BusinessRec/Desc)[1]', 'nvarchar(200)'), @xmldata.value('(/root/BusinessRec/DeptID)[1]', 'int'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

-- 调整金额 (BRCommon.AdjustAmount, <root><businessrec><br_finalamount/><br_adjustreason/></businessrec></root>)
CREATE PROCEDURE p_BusinessRec_AdjustAmount
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @amount decimal(14,2)
    SET @amount = @xmldata.value('(/root/businessrec/br_finalamount)[1]', 'decimal(14,2)')
    IF @amount < (SELECT br_IssuedAmount FROM BusinessRec WHERE br_BusinessRecID = @id)
    BEGIN
        RAISERROR (N'调整后金额不能小于已开票金额!', 16, 1)
        RETURN
    END
    UPDATE BusinessRec SET br_FinalAmount = @amount, br_AdjustReason = @xmldata.value('(/root/businessrec/br_adjustreason)[1]', 'nvarchar(200)'),
        br_UpdateUserID = @userid, br_UpdateDT = GETDATE()
    WHERE br_BusinessRecID = @id
END
GO

-- 说明 (BusinessRec.Market.frmBusinessRecUpdateDesc, <root><businessrec><说明/></businessrec></root>)
CREATE PROCEDURE p_BusinessRec_UpdateDesc
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE BusinessRec SET br_Description = @xmldata.value('(/root/businessrec/说明)[1]', 'nvarchar(500)'), br_UpdateUserID = @userid,
        br_UpdateDT = GETDATE()
    WHERE br_BusinessRecID = @id
END
GO

CREATE PROCEDURE p_BusinessRec_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT br_IssuedAmount FROM BusinessRec WHERE br_BusinessRecID = @id) <> 0
    BEGIN
        RAISERROR (N'结算记录已开票, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM BusinessRec WHERE br_BusinessRecID = @id
END
GO

-- 开票 (Invoice.frmInvoiceCreateHelper and the billing screens: exec p_IssueInvoice_Insert_CreateHelper company, user,
-- N'<root><SelectedItem><ItemID/></SelectedItem>...</root>', kind, rate): one invoice a customer of the chosen settlements,
-- one line a settlement for what is left to invoice of it; the tax is taken out of the amount at the rate. The newer billing
-- screen (frmCustomerHelperNew) gives no rate for its service invoices (kind 3): they carry no tax.
CREATE PROCEDURE p_IssueInvoice_Insert_CreateHelper
    @CompanyID int,
    @UserID int,
    @IDList nvarchar(4000),
    @InvName int,
    @InvTax decimal(6,2) = 0
AS
BEGIN
    DECLARE @x xml
    DECLARE @CustomerID int
    DECLARE @InvoiceID int
    SET @x = @IDList
    IF NOT EXISTS (SELECT 1 FROM @x.nodes('/root/SelectedItem') AS T(c))
    BEGIN
        RAISERROR (N'请选择要开票的结算记录!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c) ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID
               WHERE b.br_FinalAmount = b.br_IssuedAmount)
    BEGIN
        RAISERROR (N'所选结算记录已开票!', 16, 1)
        RETURN
    END
    SET @CustomerID = (SELECT MIN(b.br_CustomerID) FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c)
                       ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID)
    WHILE @CustomerID IS NOT NULL
    BEGIN
        INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_ApplyUserID, ii_ApplyDT, iv_Payer)
        VALUES (@CompanyID, @CustomerID, @InvName, @InvTax, @UserID, GETDATE(), (SELECT cm_FullName FROM Customer WHERE cm_CustomerID = @CustomerID))
        SET @InvoiceID = SCOPE_IDENTITY()
        INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Qty, id_UnitPrice, id_Amount, id_100TaxRate, id_Tax)
        SELECT @InvoiceID, b.br_BusinessRecID, ISNULL(b.br_IssueInvoiceItem, N'服务费'), 1,
            ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @InvTax / 100), 2),
            ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @InvTax / 100), 2), @InvTax,
            (b.br_FinalAmount - b.br_IssuedAmount) - ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @InvTax / 100), 2)
        FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c) ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID
        WHERE b.br_CustomerID = @CustomerID
        UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID),
            ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        WHERE ii_IssueInvoiceID = @InvoiceID
        UPDATE BusinessRec SET br_IssuedAmount = br_FinalAmount
        WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        SET @CustomerID = (SELECT MIN(b.br_CustomerID) FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c)
                           ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID WHERE b.br_CustomerID > @CustomerID)
    END
END
GO

-- 审核: the confirmed invoice becomes the customer's receivable
CREATE PROCEDURE p_IssueInvoice_Confirm
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ii_ConfirmUserID FROM IssueInvoice WHERE ii_IssueInvoiceID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'发票已经审核!', 16, 1)
        RETURN
    END
    UPDATE IssueInvoice SET ii_ConfirmUserID = @userid, ii_ConfirmDT = GETDATE() WHERE ii_IssueInvoiceID = @id
    INSERT INTO Receivables (re_CompanyID, re_CustomerID, re_IssueInvoiceID, re_RecPayItemID, re_Amount, re_Date, re_CreateUserID)
    SELECT ii_CompanyID, iv_CustomerID, ii_IssueInvoiceID, 1, ii_Amount + ii_Tax, ISNULL(ii_InvoiceDT, GETDATE()), @userid
    FROM IssueInvoice WHERE ii_IssueInvoiceID = @id
END
GO

CREATE PROCEDURE p_IssueInvoice_ConfirmUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM Receivables WHERE re_IssueInvoiceID = @id AND re_HXAmount <> 0)
    BEGIN
        RAISERROR (N'发票应收已核销, 不能撤销审核!', 16, 1)
        RETURN
    END
    DELETE FROM Receivables WHERE re_IssueInvoiceID = @id
    UPDATE IssueInvoice SET ii_ConfirmUserID = NULL, ii_ConfirmDT = NULL WHERE ii_IssueInvoiceID = @id
END
GO

-- 删除: an unconfirmed invoice; its settlements are open to invoice again
CREATE PROCEDURE p_IssueInvoice_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ii_ConfirmUserID FROM IssueInvoice WHERE ii_IssueInvoiceID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'发票已经审核, 不能删除!', 16, 1)
        RETURN
    END
    UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount - (SELECT SUM(id_Amount + id_Tax) FROM IssueInvoiceDetail
        WHERE id_IssueInvoiceID = @id AND id_BusinessRecID = br_BusinessRecID)
    WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
    DELETE FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id
    DELETE FROM IssueInvoice WHERE ii_IssueInvoiceID = @id
END
GO

-- 设置发票号码 / 开票日期, given as @xmldata (增值税专用发票: <root><发票><发票号码/></发票></root>, <root><发票><开票日期/></发票></root>)
-- or as @InvoiceNo / @InvoiceDT (服务业娱乐业统一发票, its edit form, 市场业务开票's invoices); an empty date clears it
CREATE PROCEDURE p_IssueInvoice_Update_InvoiceNo
    @xmldata xml = NULL,
    @InvoiceNo nvarchar(20) = NULL,
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE IssueInvoice SET ii_InvoiceNo = ISNULL(@InvoiceNo, @xmldata.value('(/root/*/发票号码)[1]', 'nvarchar(20)')) WHERE ii_IssueInvoiceID = @id
END
GO

CREATE PROCEDURE p_IssueInvoice_Update_InvoiceDT
    @xmldata xml = NULL,
    @InvoiceDT nvarchar(20) = NULL,
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE IssueInvoice SET ii_InvoiceDT = ISNULL(CAST(NULLIF(@InvoiceDT, '') AS datetime), @xmldata.value('(/root/*/开票日期)[1]', 'datetime')) WHERE ii_IssueInvoiceID = @id
END
GO

-- 税额 (Invoice.frmInvoiceEdit's cell button: exec p_IssueInvoiceDetail_Update_AmountTax @id=发票明细ID, @tax, @userid): the line
-- keeps its 价税合计 (what its settlement was invoiced), its amount (and unit price) the rest; the invoice's totals follow
CREATE PROCEDURE p_IssueInvoiceDetail_Update_AmountTax
    @id int,
    @tax decimal(14,2),
    @userid int
AS
BEGIN
    DECLARE @InvoiceID int
    SET @InvoiceID = (SELECT id_IssueInvoiceID FROM IssueInvoiceDetail WHERE id_ID = @id)
    IF (SELECT ii_ConfirmUserID FROM IssueInvoice WHERE ii_IssueInvoiceID = @InvoiceID) IS NOT NULL
    BEGIN
        RAISERROR (N'发票已经审核, 不能修改税额!', 16, 1)
        RETURN
    END
    UPDATE IssueInvoiceDetail SET id_Amount = id_Amount + id_Tax - @tax, id_Tax = @tax,
        id_UnitPrice = CASE WHEN ISNULL(id_Qty, 0) = 0 THEN id_UnitPrice ELSE ROUND((id_Amount + id_Tax - @tax) / id_Qty, 4) END
    WHERE id_ID = @id
    UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID),
        ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
    WHERE ii_IssueInvoiceID = @InvoiceID
END
GO

-- 来款核销 (PayRec.frmIncomeHX, <root><来款核销><IncomeID/><Rec><RecID/><Amount/><hxDate/></Rec>...</来款核销></root>): a receipt
-- is set against receivables of its customer, never beyond what is left open on either side
CREATE PROCEDURE p_Income_HX
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @total decimal(14,2)
    SET @total = (SELECT SUM(T.c.value('(Amount)[1]', 'decimal(14,2)')) FROM @xmldata.nodes('/root/来款核销/Rec') AS T(c))
    IF @total IS NULL OR @total <= 0
    BEGIN
        RAISERROR (N'没有核销金额!', 16, 1)
        RETURN
    END
    IF @total > (SELECT in_Amount - in_HXAmount - in_FreezeAmount FROM Income WHERE in_IncomeID = @id)
    BEGIN
        RAISERROR (N'核销金额超过来款单可用金额!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM Receivables r JOIN @xmldata.nodes('/root/来款核销/Rec') AS T(c) ON T.c.value('(RecID)[1]', 'int') = r.re_ReceivableID
               WHERE T.c.value('(Amount)[1]', 'decimal(14,2)') > r.re_Amount - r.re_HXAmount)
    BEGIN
        RAISERROR (N'核销金额超过应收未核销金额!', 16, 1)
        RETURN
    END
    INSERT INTO ReceivableToIncome (ri_ReceivableID, ri_IncomeID, ri_Amount, ri_HXDate, ri_UserID, ri_UpdateDT)
    SELECT T.c.value('(RecID)[1]', 'int'), @id, T.c.value('(Amount)[1]', 'decimal(14,2)'), T.c.value('(hxDate)[1]', 'datetime'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/来款核销/Rec') AS T(c)
    WHERE T.c.value('(Amount)[1]', 'decimal(14,2)') <> 0
    UPDATE Receivables SET re_HXAmount = (SELECT ISNULL(SUM(ri_Amount), 0) FROM ReceivableToIncome WHERE ri_ReceivableID = re_ReceivableID)
    WHERE re_ReceivableID IN (SELECT ri_ReceivableID FROM ReceivableToIncome WHERE ri_IncomeID = @id)
    UPDATE Income SET in_HXAmount = (SELECT ISNULL(SUM(ri_Amount), 0) FROM ReceivableToIncome WHERE ri_IncomeID = @id)
    WHERE in_IncomeID = @id
END
GO

-- 撤销核销 (PayRec.frmHXDetails, @id the write-off)
CREATE PROCEDURE p_Income_HXUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @RecID int
    DECLARE @IncomeID int
    SET @RecID = (SELECT ri_ReceivableID FROM ReceivableToIncome WHERE ri_ID = @id)
    SET @IncomeID = (SELECT ri_IncomeID FROM ReceivableToIncome WHERE ri_ID = @id)
    DELETE FROM ReceivableToIncome WHERE ri_ID = @id
    UPDATE Receivables SET re_HXAmount = (SELECT ISNULL(SUM(ri_Amount), 0) FROM ReceivableToIncome WHERE ri_ReceivableID = @RecID)
    WHERE re_ReceivableID = @RecID
    UPDATE Income SET in_HXAmount = (SELECT ISNULL(SUM(ri_Amount), 0) FROM ReceivableToIncome WHERE ri_IncomeID = @IncomeID)
    WHERE in_IncomeID = @IncomeID
END
GO

-- 自动核销 (PayRec.frmIncomeHXAuto): each open receipt of the company up to @FDate is set against its customer's open
-- receivables, oldest first
CREATE PROCEDURE p_Income_HXAuto
    @CompanyID int,
    @UserID int,
    @FDate datetime
AS
BEGIN
    DECLARE @IncomeID int
    DECLARE @RecID int
    DECLARE @amount decimal(14,2)
    SET @IncomeID = (SELECT MIN(in_IncomeID) FROM Income WHERE in_CompanyID = @CompanyID AND in_Date <= @FDate
                     AND in_CustomerID IS NOT NULL AND in_Amount - in_HXAmount - in_FreezeAmount > 0)
    WHILE @IncomeID IS NOT NULL
    BEGIN
        SET @RecID = (SELECT MIN(r.re_ReceivableID) FROM Receivables r JOIN Income n ON n.in_IncomeID = @IncomeID
                      WHERE r.re_CustomerID = n.in_CustomerID AND r.re_CompanyID = n.in_CompanyID AND r.re_Amount > r.re_HXAmount)
        WHILE @RecID IS NOT NULL AND (SELECT in_Amount - in_HXAmount - in_FreezeAmount FROM Income WHERE in_IncomeID = @IncomeID) > 0
        BEGIN
            SET @amount = (SELECT re_Amount - re_HXAmount FROM Receivables WHERE re_ReceivableID = @RecID)
            IF @amount > (SELECT in_Amount - in_HXAmount - in_FreezeAmount FROM Income WHERE in_IncomeID = @IncomeID)
                SET @amount = (SELECT in_Amount - in_HXAmount - in_FreezeAmount FROM Income WHERE in_IncomeID = @IncomeID)
            INSERT INTO ReceivableToIncome (ri_ReceivableID, ri_IncomeID, ri_Amount, ri_HXDate, ri_UserID, ri_UpdateDT)
            VALUES (@RecID, @IncomeID, @amount, GETDATE(), @UserID, GETDATE())
            UPDATE Receivables SET re_HXAmount = re_HXAmount + @amount WHERE re_ReceivableID = @RecID
            UPDATE Income SET in_HXAmount = in_HXAmount + @amount WHERE in_IncomeID = @IncomeID
            SET @RecID = (SELECT MIN(r.re_ReceivableID) FROM Receivables r JOIN Income n ON n.in_IncomeID = @IncomeID
                          WHERE r.re_CustomerID = n.in_CustomerID AND r.re_CompanyID = n.in_CompanyID AND r.re_Amount > r.re_HXAmount
                            AND r.re_ReceivableID > @RecID)
        END
        SET @IncomeID = (SELECT MIN(in_IncomeID) FROM Income WHERE in_CompanyID = @CompanyID AND in_Date <= @FDate
                         AND in_CustomerID IS NOT NULL AND in_Amount - in_HXAmount - in_FreezeAmount > 0 AND in_IncomeID > @IncomeID)
    END
END
GO

-- 红票申请单 (Market.RedInvoice.frmRedInvoiceEdit, <root><RedInvoice>...</RedInvoice></root>), both sides
CREATE PROCEDURE p_RedInvoice_Update
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE RedInvoice SET rv_XXBNo = @xmldata.value('(/root/RedInvoice/信息表编号)[1]', 'nvarchar(50)'),
        rv_BlueCode = @xmldata.value('(/root/RedInvoice/对应蓝票代码)[1]', 'nvarchar(50)'),
        rv_BlueNo = @xmldata.value('(/root/RedInvoice/对应蓝票号码)[1]', 'nvarchar(50)'),
        rv_Reason = @xmldata.value('(/root/RedInvoice/申请原因)[1]', 'nvarchar(500)')
    WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_Update
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_RedInvoice_Update @id, @xmldata, @outid, @userid, @companyid
END
GO

CREATE PROCEDURE p_RedInvoice_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM RedInvoiceDetail WHERE rd_RedInvoiceID = @id
    DELETE FROM RedInvoice WHERE rv_RedInvoiceID = @id
    DELETE FROM MarketRedInvoice WHERE AppID = @id
END
GO

-- EMS 收件人 (Market.TELLERA.frmReceiverEdit, <root><Receiver>...</Receiver></root>)
CREATE PROCEDURE p_telleraReceiver_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO telleraReceiver (tr_CustomerID, tr_CompanyID, tr_CompanyName, tr_CompanyTaxNo, tr_Person, tr_Tel, tr_Postcode, tr_Province,
        tr_Address, tr_RegionID, tr_Define1, tr_Define2, tr_Define3, tr_CreateUserID, tr_CreateDT, tr_UpdateUserID, tr_UpdateDT)
    VALUES (@xmldata.value('(/root/Receiver/客户ID)[1]', 'int'), @xmldata.value('(/root/Receiver/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/Receiver/收件公司名称)[1]', 'nvarchar(200)'), @xmldata.value('(/root/Receiver/收件公司税号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Receiver/联系人)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Receiver/联系电话)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Receiver/邮编)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Receiver/省份)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Receiver/地址)[1]', 'nvarchar(200)'), @xmldata.value('(/root/Receiver/区域ID)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/Receiver/自定义1)[1]', 'nvarchar(100)'), @xmldata.value('(/root/Receiver/自定义2)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/Receiver/自定义3)[1]', 'nvarchar(100)'), @userid, GETDATE(), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_telleraReceiver_Update
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE telleraReceiver SET tr_CustomerID = @xmldata.value('(/root/Receiver/客户ID)[1]', 'int'),
        tr_CompanyName = @xmldata.value('(/root/Receiver/收件公司名称)[1]', 'nvarchar(200)'),
        tr_CompanyTaxNo = @xmldata.value('(/root/Receiver/收件公司税号)[1]', 'nvarchar(50)'),
        tr_Person = @xmldata.value('(/root/Receiver/联系人)[1]', 'nvarchar(50)'), tr_Tel = @xmldata.value('(/root/Receiver/联系电话)[1]', 'nvarchar(50)'),
        tr_Postcode = @xmldata.value('(/root/Receiver/邮编)[1]', 'nvarchar(20)'), tr_Province = @xmldata.value('(/root/Receiver/省份)[1]', 'nvarchar(50)'),
        tr_Address = @xmldata.value('(/root/Receiver/地址)[1]', 'nvarchar(200)'), tr_RegionID = @xmldata.value('(/root/Receiver/区域ID)[1]', 'nvarchar(20)'),
        tr_Define1 = @xmldata.value('(/root/Receiver/自定义1)[1]', 'nvarchar(100)'), tr_Define2 = @xmldata.value('(/root/Receiver/自定义2)[1]', 'nvarchar(100)'),
        tr_Define3 = @xmldata.value('(/root/Receiver/自定义3)[1]', 'nvarchar(100)'), tr_UpdateUserID = @userid, tr_UpdateDT = GETDATE()
    WHERE tr_ReceiverID = @id
END
GO

-- 来款单 with what is written off of them (PayRec.frmIncomeHXHelper): the receipts the screen's condition @con selects, with
-- 应收余额, what the agreement customer's receivables of the company have open (frmIncomeHX lists them; none, no write-off)
CREATE PROCEDURE p_Income_GetFullInfo
    @con nvarchar(4000)
AS
BEGIN
    DECLARE @sql nvarchar(4000)
    SET @sql = N'SELECT * FROM (SELECT i.*, (SELECT SUM(r.未核销金额) FROM v_Receivables r WHERE r.审核人ID IS NULL AND r.客户ID = i.协议客户ID AND r.所属公司ID = i.所属公司ID) AS 应收余额 FROM v_Income i) t'
    IF @con IS NOT NULL AND @con <> N''
        SET @sql = @sql + N' WHERE ' + @con
    EXEC (@sql + N' ORDER BY 到款日期, 来款单ID')
END
GO

-- 综合咨询协议的收入明细 (Consult.frmRecDetailEdit, <root><协议>[<AgreementID/>]<IssueInvoiceItem/><Amount/></协议></root>)
CREATE PROCEDURE p_AgreementConsult_Insert_RecDetail
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO AgreementRecPayDetail (ad_AgreementID, ad_RecPayItemID, ad_DateTime, ad_Content, ad_Amount)
    VALUES (@xmldata.value('(/root/协议/AgreementID)[1]', 'int'), 5, GETDATE(), @xmldata.value('(/root/协议/IssueInvoiceItem)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/协议/Amount)[1]', 'decimal(14,2)'))
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_AgreementConsult_Update_RecDetail
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ad_RecOrPayID FROM AgreementRecPayDetail WHERE ad_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'收入明细已结算, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE AgreementRecPayDetail SET ad_Content = @xmldata.value('(/root/协议/IssueInvoiceItem)[1]', 'nvarchar(200)'),
        ad_Amount = @xmldata.value('(/root/协议/Amount)[1]', 'decimal(14,2)'), ad_DateTime = GETDATE()
    WHERE ad_ID = @id
END
GO

CREATE PROCEDURE p_AgreementConsult_Delete_RecDetail
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ad_RecOrPayID FROM AgreementRecPayDetail WHERE ad_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'收入明细已结算, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM AgreementRecPayDetail WHERE ad_ID = @id AND ad_RecPayItemID = 5
END
GO

-- 综合咨询协议的支出明细 (Consult.frmPayDetailEdit, <root><协议>[<AgreementID/>]<PayItem/><DetailItem/><CustomerID/><Amount/></协议></root>)
CREATE PROCEDURE p_AgreementConsult_Insert_PayDetail
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO AgreementConsultPay (ap_AgreementID, ap_PayItem, ap_DetailItem, ap_CustomerID, ap_OperatorUserID, ap_Amount, ap_DT, ap_UpdateDT)
    VALUES (@xmldata.value('(/root/协议/AgreementID)[1]', 'int'), @xmldata.value('(/root/协议/PayItem)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/协议/DetailItem)[1]', 'nvarchar(100)'), @xmldata.value('(/root/协议/CustomerID)[1]', 'int'), @userid,
        @xmldata.value('(/root/协议/Amount)[1]', 'decimal(14,2)'), GETDATE(), GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_AgreementConsult_Update_PayDetail
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ap_BusinessPayID FROM AgreementConsultPay WHERE ap_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'支出明细已申请付款, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE AgreementConsultPay SET ap_PayItem = @xmldata.value('(/root/协议/PayItem)[1]', 'nvarchar(50)'),
        ap_DetailItem = @xmldata.value('(/root/协议/DetailItem)[1]', 'nvarchar(100)'), ap_CustomerID = @xmldata.value('(/root/协议/CustomerID)[1]', 'int'),
        ap_Amount = @xmldata.value('(/root/协议/Amount)[1]', 'decimal(14,2)'), ap_UpdateDT = GETDATE()
    WHERE ap_ID = @id
END
GO

CREATE PROCEDURE p_AgreementConsult_Delete_PayDetail
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ap_BusinessPayID FROM AgreementConsultPay WHERE ap_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'支出明细已申请付款, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM AgreementConsultPay WHERE ap_ID = @id
END
GO

-- 生成红票 (Invoice.frmInvoiceFWY and the registers, one invoice a call): the confirmed invoice is reversed by an invoice
-- of the same lines with negative amounts, whose settlements are open to invoice again
CREATE PROCEDURE p_IssueInvoice_RedInvoice
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @RedID int
    IF (SELECT ii_ConfirmUserID FROM IssueInvoice WHERE ii_IssueInvoiceID = @id) IS NULL
    BEGIN
        RAISERROR (N'发票未审核, 不能红冲!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM IssueInvoice WHERE ii_RedOfID = @id) OR (SELECT ii_Amount FROM IssueInvoice WHERE ii_IssueInvoiceID = @id) < 0
    BEGIN
        RAISERROR (N'发票已红冲或为红票!', 16, 1)
        RETURN
    END
    INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_Remark, ii_ApplyUserID, ii_ApplyDT, ii_RedOfID, iv_Payer)
    SELECT ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, -ii_Amount, -ii_Tax, ii_Remark, @userid, GETDATE(), ii_IssueInvoiceID, iv_Payer
    FROM IssueInvoice WHERE ii_IssueInvoiceID = @id
    SET @RedID = SCOPE_IDENTITY()
    INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Specification, id_Measure, id_Qty, id_UnitPrice, id_Amount, id_100TaxRate, id_Tax)
    SELECT @RedID, id_BusinessRecID, id_Description, id_Specification, id_Measure, -id_Qty, id_UnitPrice, -id_Amount, id_100TaxRate, -id_Tax
    FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id
    UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount - (SELECT SUM(id_Amount + id_Tax) FROM IssueInvoiceDetail
        WHERE id_IssueInvoiceID = @id AND id_BusinessRecID = br_BusinessRecID)
    WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
END
GO

-- 付款单 (PayRec.frmPayout, frmPayoutEdit): approval, payment confirmation and their undoing, one payout a call
CREATE PROCEDURE p_Payout_Confirm
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT po_ConfirmUserID FROM Payout WHERE po_PayoutID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'付款单已经审核!', 16, 1)
        RETURN
    END
    UPDATE Payout SET po_ConfirmUserID = @userid, po_ConfirmDT = GETDATE() WHERE po_PayoutID = @id
END
GO

CREATE PROCEDURE p_Payout_ConfirmUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT po_PayUserID FROM Payout WHERE po_PayoutID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'付款单已付款确认, 不能撤销审核!', 16, 1)
        RETURN
    END
    UPDATE Payout SET po_ConfirmUserID = NULL, po_ConfirmDT = NULL WHERE po_PayoutID = @id
END
GO

CREATE PROCEDURE p_Payout_PayConfirm
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT po_ConfirmUserID FROM Payout WHERE po_PayoutID = @id) IS NULL
    BEGIN
        RAISERROR (N'付款单未审核!', 16, 1)
        RETURN
    END
    UPDATE Payout SET po_PayUserID = @userid, po_PayDT = GETDATE() WHERE po_PayoutID = @id
END
GO

CREATE PROCEDURE p_Payout_PayConfirmUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT po_VoucherUserID FROM Payout WHERE po_PayoutID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'付款单已导出凭证, 不能撤销付款确认!', 16, 1)
        RETURN
    END
    UPDATE Payout SET po_PayUserID = NULL, po_PayDT = NULL WHERE po_PayoutID = @id
END
GO

CREATE PROCEDURE p_Payout_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT po_ConfirmUserID FROM Payout WHERE po_PayoutID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'付款单已经审核, 不能删除!', 16, 1)
        RETURN
    END
    UPDATE BusinessPay SET bp_PayoutID = NULL WHERE bp_PayoutID = @id
    DELETE FROM Payout WHERE po_PayoutID = @id
END
GO

-- 固定服务费结算 (BusinessRec.Market.frmBusinessRecCreateHelper and frmBusinessRecCreateHelperB): each confirmed agreement
-- of the category and company (any company when @CompanyID is null) in force that month bills its 服务费 in the months its 结算周期 falls due (月 every month,
-- 季 in March, June, September and December, 年 in December); a month settled for an agreement is not settled again.
CREATE PROCEDURE p_BusinessRec_Insert_Fixed
    @Category int,
    @CompanyID int,
    @YYYYMM int,
    @CustomerID int,
    @userid int
AS
BEGIN
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_SubBusinessCategoryID, br_YYYYMM, br_RecPayItemID,
        br_Amount, br_FinalAmount, br_IssueInvoiceItem, br_IssueDescription, br_UpdateUserID, br_UpdateDT)
    SELECT a.ag_CompanyID, a.ag_CustomerID, a.ag_AgreementID, @Category, a.ag_SubBusinessCategoryID, @YYYYMM, 1, a.服务费, a.服务费,
        ISNULL(a.开票描述, bc.bc_BusinessCategory), a.结算周期, @userid, GETDATE()
    FROM Agreement a LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = @Category
    WHERE a.ag_BusinessCategoryID = @Category AND (@CompanyID IS NULL OR a.ag_CompanyID = @CompanyID) AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
      AND a.服务费 IS NOT NULL AND a.服务费 <> 0
      AND YEAR(a.ag_StartDT) * 100 + MONTH(a.ag_StartDT) <= @YYYYMM AND YEAR(a.ag_EndDT) * 100 + MONTH(a.ag_EndDT) >= @YYYYMM
      AND (@CustomerID IS NULL OR @CustomerID <= 0 OR a.ag_CustomerID = @CustomerID)
      AND (a.结算周期 IS NULL OR a.结算周期 IN (N'', N'月') OR (a.结算周期 = N'季' AND @YYYYMM % 100 IN (3, 6, 9, 12))
           OR (a.结算周期 = N'年' AND @YYYYMM % 100 = 12))
      AND NOT EXISTS (SELECT 1 FROM BusinessRec b WHERE b.br_AgreementID = a.ag_AgreementID AND b.br_YYYYMM = @YYYYMM)
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_ExtendService
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 4, @CompanyID, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Comprehensive
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 16, @CompanyID, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_EquipmentRent
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 2, @CompanyID, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Member
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 23, @CompanyID, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Entrust
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 24, @CompanyID, @YYYYMM, @CustomerID, @userid
END
GO

-- 市场业务开票 (CustomerHelper.frmCustomerHelperNew, the *_AAA; frmCustomerHelper, the *_AAAA): one customer's month at a time.
-- The trading amounts are kept as 会员交易额 keeps them; the settlements are those of the settlement wizard for the customer,
-- in the user's company (AAA) or in the company of the customer's agreement (AAAA, @CompanyID null).
CREATE PROCEDURE p_MarketTradeData_Insert_AAA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_MarketTradeData_Insert @id, @xmldata, @outid, @userid, @companyid
END
GO

CREATE PROCEDURE p_MarketTradeData_Insert_AAAA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_MarketTradeData_Insert @id, @xmldata, @outid, @userid, @companyid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Trade_AAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    DECLARE @x nvarchar(400)
    DECLARE @out bigint
    IF @CustomerID IS NULL OR @YYYYMM IS NULL
    BEGIN
        RAISERROR (N'客户与所属年月不能为空!', 16, 1)
        RETURN
    END
    SET @x = N'<root><结算>' + ISNULL(N'<CompanyID>' + CONVERT(nvarchar(10), @CompanyID) + N'</CompanyID>', N'') + N'<YYYYMM>'
        + CONVERT(nvarchar(10), @YYYYMM) + N'</YYYYMM><CustomerID>' + CONVERT(nvarchar(10), @CustomerID) + N'</CustomerID></结算></root>'
    EXEC p_BusinessRec_Insert_Trade 0, @x, @out, @UserID, @CompanyID
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Trade_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    EXEC p_BusinessRec_Insert_Trade_AAA @CompanyID, @UserID, @CustomerID, @YYYYMM
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_ExtendService_AAA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 4, @companyid, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Comprehensive_AAA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 16, @companyid, @YYYYMM, @CustomerID, @userid
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_EquipmentRent_AAA
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @YYYYMM int
    DECLARE @CustomerID int
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/结算/CustomerID)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 2, @companyid, @YYYYMM, @CustomerID, @userid
END
GO

-- 延伸服务 手工结算 (frmCustomerHelperNew, <root><结算><YYYYMM/><CustomerID/><Desc/><Amount/></结算></root>): the amount entered
CREATE PROCEDURE p_BusinessRec_Insert_ExtendService_BBB
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF ISNULL(@xmldata.value('(/root/结算/Amount)[1]', 'decimal(14,2)'), 0) = 0
    BEGIN
        RAISERROR (N'金额无效!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
        br_IssueInvoiceItem, br_UpdateUserID, br_UpdateDT)
    VALUES (@companyid, @xmldata.value('(/root/结算/CustomerID)[1]', 'int'), 4, @xmldata.value('(/root/结算/YYYYMM)[1]', 'int'), 1,
        @xmldata.value('(/root/结算/Amount)[1]', 'decimal(14,2)'), @xmldata.value('(/root/结算/Amount)[1]', 'decimal(14,2)'),
        ISNULL(NULLIF(@xmldata.value('(/root/结算/Desc)[1]', 'nvarchar(200)'), N''), N'延伸服务费'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_ExtendService_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    EXEC p_BusinessRec_Insert_Fixed 4, @CompanyID, @YYYYMM, @CustomerID, @UserID
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Comprehensive_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    EXEC p_BusinessRec_Insert_Fixed 16, @CompanyID, @YYYYMM, @CustomerID, @UserID
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_EquipmentRent_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    EXEC p_BusinessRec_Insert_Fixed 2, @CompanyID, @YYYYMM, @CustomerID, @UserID
END
GO

CREATE PROCEDURE p_BusinessRec_Insert_Entrust_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int
AS
BEGIN
    EXEC p_BusinessRec_Insert_Fixed 24, @CompanyID, @YYYYMM, @CustomerID, @UserID
END
GO

-- 会员服务 (no month given): this month's
CREATE PROCEDURE p_BusinessRec_Insert_Member_AAAA
    @CompanyID int,
    @UserID int,
    @CustomerID int,
    @YYYYMM int = NULL
AS
BEGIN
    IF @YYYYMM IS NULL
        SET @YYYYMM = YEAR(GETDATE()) * 100 + MONTH(GETDATE())
    EXEC p_BusinessRec_Insert_Fixed 23, @CompanyID, @YYYYMM, @CustomerID, @UserID
END
GO

-- 生成业务应收 (Consult.frmConsultEdit): an income line of a consulting agreement becomes this month's settlement of it
CREATE PROCEDURE p_BusinessRec_Insert_Consult
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @RecID int
    IF (SELECT ad_RecOrPayID FROM AgreementRecPayDetail WHERE ad_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'收入明细已生成业务应收!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount,
        br_FinalAmount, br_IssueInvoiceItem, br_UpdateUserID, br_UpdateDT)
    SELECT a.ag_CompanyID, a.ag_CustomerID, a.ag_AgreementID, a.ag_BusinessCategoryID, YEAR(GETDATE()) * 100 + MONTH(GETDATE()),
        d.ad_RecPayItemID, d.ad_Amount, d.ad_Amount, d.ad_Content, @userid, GETDATE()
    FROM AgreementRecPayDetail d JOIN Agreement a ON a.ag_AgreementID = d.ad_AgreementID
    WHERE d.ad_ID = @id
    SET @RecID = SCOPE_IDENTITY()
    UPDATE AgreementRecPayDetail SET ad_RecOrPayID = @RecID WHERE ad_ID = @id
END
GO

-- 付款申请 of a consulting agreement's cost line (Consult.frmBusinessPayCreateHelper, @id the line, <root><BusinessPay><支付方式/>
-- <收款人银行/><希望支付日期/><支付摘要/><备注/></BusinessPay></root>): a request to the line's payee for its amount, of the line's
-- 支出类别 我司承担费用 (RecPayCategory 2, RecPayItem 3), which the line then names
CREATE PROCEDURE p_BusinessPay_Insert_Consult
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT ap_BusinessPayID FROM AgreementConsultPay WHERE ap_ID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'支出明细已生成付款申请!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Currency, bp_100ToCNYRate, bp_AmountCNY, bp_RPCategoryID, bp_RecPayItemID,
        bp_Remark, bp_PaymentTermID, bp_PayeeBankAccountID, bp_ExpectPayDT, bp_PayBillRemark, bp_CreateUserID, bp_CreateDT)
    SELECT a.ag_CompanyID, a.ag_CustomerID, p.ap_CustomerID, p.ap_Amount, p.ap_Currency, 100, p.ap_Amount, 2, 3, @xmldata.value('(/root/BusinessPay/备注)[1]', 'nvarchar(500)'),
        CAST(NULLIF(@xmldata.value('(/root/BusinessPay/支付方式)[1]', 'nvarchar(20)'), N'') AS int),
        CAST(NULLIF(@xmldata.value('(/root/BusinessPay/收款人银行)[1]', 'nvarchar(20)'), N'') AS int),
        CAST(NULLIF(@xmldata.value('(/root/BusinessPay/希望支付日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        @xmldata.value('(/root/BusinessPay/支付摘要)[1]', 'nvarchar(200)'), @userid, GETDATE()
    FROM AgreementConsultPay p JOIN Agreement a ON a.ag_AgreementID = p.ap_AgreementID
    WHERE p.ap_ID = @id
    SET @outid = SCOPE_IDENTITY()
    UPDATE AgreementConsultPay SET ap_BusinessPayID = @outid WHERE ap_ID = @id
END
GO

-- 保存 of a payment request in PayRec.frmBusinessPayEdit (@id the request, <root><BusinessPay>: its fields as the editor shows
-- them; 协议ID is the cost line's and is not kept on the request)
CREATE PROCEDURE p_BusinessPay_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE BusinessPay SET bp_CompanyID = @xmldata.value('(/root/BusinessPay/所属公司ID)[1]', 'int'),
        bp_CustomerID = @xmldata.value('(/root/BusinessPay/客户ID)[1]', 'int'),
        bp_RPCategoryID = @xmldata.value('(/root/BusinessPay/应付类别)[1]', 'int'),
        bp_RecPayItemID = @xmldata.value('(/root/BusinessPay/费收项目)[1]', 'int'),
        bp_PaymentTermID = CAST(NULLIF(@xmldata.value('(/root/BusinessPay/支付方式)[1]', 'nvarchar(20)'), N'') AS int),
        bp_PayeeID = @xmldata.value('(/root/BusinessPay/收款人)[1]', 'int'),
        bp_PayeeBankAccountID = CAST(NULLIF(@xmldata.value('(/root/BusinessPay/收款人银行)[1]', 'nvarchar(20)'), N'') AS int),
        bp_Currency = @xmldata.value('(/root/BusinessPay/币种)[1]', 'nvarchar(10)'),
        bp_100ToCNYRate = @xmldata.value('(/root/BusinessPay/汇率)[1]', 'decimal(18,4)'),
        bp_Amount = @xmldata.value('(/root/BusinessPay/金额)[1]', 'decimal(14,2)'),
        bp_AmountCNY = @xmldata.value('(/root/BusinessPay/金额CNY)[1]', 'decimal(18,2)'),
        bp_ExpectPayDT = CAST(NULLIF(@xmldata.value('(/root/BusinessPay/希望支付日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        bp_PayBillRemark = @xmldata.value('(/root/BusinessPay/支付摘要)[1]', 'nvarchar(200)'),
        bp_Remark = @xmldata.value('(/root/BusinessPay/备注)[1]', 'nvarchar(500)')
    WHERE bp_BusinessPayID = @id
END
GO

-- 一审 of a payment request (PayRec.frmBusinessPayEdit), which 生成付款单 (p_BusinessPay_CreatePayout) asks for
CREATE PROCEDURE p_BusinessPay_A1
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE BusinessPay SET bp_ConfirmUserID = @userid, bp_ConfirmDT = GETDATE() WHERE bp_BusinessPayID = @id AND bp_ConfirmUserID IS NULL
END
GO

-- 发票出入库 一审 (Market.InvoiceIO.frmInvoiceIO_Approve1, <root><发票出入库><客户ID/><专票开票份数/><普票开票份数/>
-- (<抵扣数量/> | <应抵税额/><毛利率/>)</发票出入库></root>): a customer's request for blank invoices, approved by the user;
-- @outid is the new 流水号; a kind left blank is kept as 0 copies (二审's 自动填写 reads both counts). A request is deleted
-- only before its second approval.
CREATE PROCEDURE p_MarketInvoiceIOLog_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF ISNULL(@xmldata.value('(/root/发票出入库/专票开票份数)[1]', 'int'), 0) + ISNULL(@xmldata.value('(/root/发票出入库/普票开票份数)[1]', 'int'), 0) <= 0
    BEGIN
        RAISERROR (N'开票份数无效!', 16, 1)
        RETURN
    END
    INSERT INTO MarketInvoiceIOLog (io_CustomerID, io_CompanyID, io_A1UserID, io_A1DT, io_A1ZPQty, io_A1PPQty, io_A1DeductQty, io_A1TaxAmount, io_A1Rate)
    VALUES (@xmldata.value('(/root/发票出入库/客户ID)[1]', 'int'), @companyid, @userid, GETDATE(),
        ISNULL(@xmldata.value('(/root/发票出入库/专票开票份数)[1]', 'int'), 0), ISNULL(@xmldata.value('(/root/发票出入库/普票开票份数)[1]', 'int'), 0),
        @xmldata.value('(/root/发票出入库/抵扣数量)[1]', 'int'), @xmldata.value('(/root/发票出入库/应抵税额)[1]', 'decimal(14,2)'),
        @xmldata.value('(/root/发票出入库/毛利率)[1]', 'decimal(8,4)'))
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE p_MarketInvoiceIOLog_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_A2UserID FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'二审已经完成, 不能删除!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = NULL WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    DELETE FROM MarketInvoiceIOLogList WHERE iol_LogID = @id
    DELETE FROM MarketInvoiceIOLog WHERE io_LogID = @id
END
GO

-- 发票出入库 出库 (Market.InvoiceIO.frmInvoiceIO_Out through InvoiceIOHelper): books of the customer's stock handed out to a
-- request (@id, its 流水号), each locked and listed with its usable range; only before the hand-out is confirmed (出库审核).
CREATE FUNCTION dbo.f_FormatInvoiceNo (@no int)
RETURNS nvarchar(8)
AS
BEGIN
    RETURN RIGHT(N'00000000' + CONVERT(nvarchar(8), @no), 8)
END
GO

CREATE FUNCTION dbo.f_GetYYYYMM (@dt datetime)
RETURNS int
AS
BEGIN
    RETURN YEAR(@dt) * 100 + MONTH(@dt)
END
GO

CREATE PROCEDURE p_MarketInvoiceIOLogList_OutBook
    @logid bigint,
    @bookid int
AS
BEGIN
    INSERT INTO MarketInvoiceIOLogList (iol_LogID, iol_InvBookID, iol_AvailableStartNo, iol_AvailableQty)
    SELECT @logid, ib_InvBookID, ib_AvailableStartNo, ib_AvailableQty FROM MarketInvoiceBook WHERE ib_InvBookID = @bookid
    UPDATE MarketInvoiceBook SET ib_Locked = 1 WHERE ib_InvBookID = @bookid
END
GO


-- <root><出票><发票本ID/></出票></root>: the one book chosen
CREATE PROCEDURE p_MarketInvoiceIOLogList_Insert
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @bookid int
    SET @bookid = @xmldata.value('(/root/出票/发票本ID)[1]', 'int')
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @id AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM MarketInvoiceBook b JOIN MarketInvoiceIOLog l ON l.io_CustomerID = b.ib_CustomerID
                   WHERE b.ib_InvBookID = @bookid AND l.io_LogID = @id AND b.ib_CancelDT IS NULL
                   AND b.ib_AvailableQty > 0 AND b.ib_Locked IS NULL)
    BEGIN
        RAISERROR (N'发票本不可领用!', 16, 1)
        RETURN
    END
    EXEC p_MarketInvoiceIOLogList_OutBook @id, @bookid
END
GO

-- <root><出票><专票本数/><普票本数/></出票></root>: that many books of each kind (专票 1, 2; 普票 3, 4), oldest first
CREATE PROCEDURE p_MarketInvoiceIOLogList_Insert_MN
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @customerid int
    DECLARE @zy int
    DECLARE @pt int
    DECLARE @bookid int
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @id AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    SET @customerid = (SELECT io_CustomerID FROM MarketInvoiceIOLog WHERE io_LogID = @id)
    SET @zy = ISNULL(@xmldata.value('(/root/出票/专票本数)[1]', 'int'), 0)
    SET @pt = ISNULL(@xmldata.value('(/root/出票/普票本数)[1]', 'int'), 0)
    IF (SELECT COUNT(*) FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (1, 2) AND ib_CancelDT IS NULL
        AND ib_AvailableQty > 0 AND ib_Locked IS NULL) < @zy
    BEGIN
        RAISERROR (N'专票库存不足!', 16, 1)
        RETURN
    END
    IF (SELECT COUNT(*) FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (3, 4) AND ib_CancelDT IS NULL
        AND ib_AvailableQty > 0 AND ib_Locked IS NULL) < @pt
    BEGIN
        RAISERROR (N'普票库存不足!', 16, 1)
        RETURN
    END
    WHILE @zy > 0
    BEGIN
        SET @bookid = (SELECT TOP 1 ib_InvBookID FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (1, 2)
            AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL ORDER BY ib_BuyDT, ib_StartNo)
        EXEC p_MarketInvoiceIOLogList_OutBook @id, @bookid
        SET @zy = @zy - 1
    END
    WHILE @pt > 0
    BEGIN
        SET @bookid = (SELECT TOP 1 ib_InvBookID FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (3, 4)
            AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL ORDER BY ib_BuyDT, ib_StartNo)
        EXEC p_MarketInvoiceIOLogList_OutBook @id, @bookid
        SET @pt = @pt - 1
    END
END
GO

-- <root><自动出票><专票份数/><普票份数/></自动出票></root>: books of each kind, oldest first, until their usable copies cover
-- the counts of the first approval
CREATE PROCEDURE p_MarketInvoiceIOLogList_InsertAuto
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @customerid int
    DECLARE @zy int
    DECLARE @pt int
    DECLARE @bookid int
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @id AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    SET @customerid = (SELECT io_CustomerID FROM MarketInvoiceIOLog WHERE io_LogID = @id)
    SET @zy = ISNULL(@xmldata.value('(/root/自动出票/专票份数)[1]', 'int'), 0)
        - ISNULL((SELECT SUM(iol_AvailableQty) FROM MarketInvoiceIOLogList x JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
                  WHERE x.iol_LogID = @id AND b.ib_CategoryID IN (1, 2)), 0)
    SET @pt = ISNULL(@xmldata.value('(/root/自动出票/普票份数)[1]', 'int'), 0)
        - ISNULL((SELECT SUM(iol_AvailableQty) FROM MarketInvoiceIOLogList x JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
                  WHERE x.iol_LogID = @id AND b.ib_CategoryID IN (3, 4)), 0)
    IF ISNULL((SELECT SUM(ib_AvailableQty) FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (1, 2)
        AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL), 0) < @zy
    BEGIN
        RAISERROR (N'专票库存不足!', 16, 1)
        RETURN
    END
    IF ISNULL((SELECT SUM(ib_AvailableQty) FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (3, 4)
        AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL), 0) < @pt
    BEGIN
        RAISERROR (N'普票库存不足!', 16, 1)
        RETURN
    END
    WHILE @zy > 0
    BEGIN
        SET @bookid = (SELECT TOP 1 ib_InvBookID FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (1, 2)
            AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL ORDER BY ib_BuyDT, ib_StartNo)
        SET @zy = @zy - (SELECT ib_AvailableQty FROM MarketInvoiceBook WHERE ib_InvBookID = @bookid)
        EXEC p_MarketInvoiceIOLogList_OutBook @id, @bookid
    END
    WHILE @pt > 0
    BEGIN
        SET @bookid = (SELECT TOP 1 ib_InvBookID FROM MarketInvoiceBook WHERE ib_CustomerID = @customerid AND ib_CategoryID IN (3, 4)
            AND ib_CancelDT IS NULL AND ib_AvailableQty > 0 AND ib_Locked IS NULL ORDER BY ib_BuyDT, ib_StartNo)
        SET @pt = @pt - (SELECT ib_AvailableQty FROM MarketInvoiceBook WHERE ib_InvBookID = @bookid)
        EXEC p_MarketInvoiceIOLogList_OutBook @id, @bookid
    END
END
GO

-- a book taken back from its request (@id its 明细流水号), or all of a request's books (@id its 流水号)
CREATE PROCEDURE p_MarketInvoiceIOLogList_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @logid int
    SET @logid = (SELECT iol_LogID FROM MarketInvoiceIOLogList WHERE iol_ID = @id)
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @logid AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = NULL WHERE ib_InvBookID = (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_ID = @id)
    DELETE FROM MarketInvoiceIOLogList WHERE iol_ID = @id
END
GO

CREATE PROCEDURE p_MarketInvoiceIOLogList_DeleteAll
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @id AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = NULL WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    DELETE FROM MarketInvoiceIOLogList WHERE iol_LogID = @id
END
GO

-- 出库审核: the books handed out go to the customer
CREATE PROCEDURE p_MarketInvoiceIO_OutConfirm
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT COUNT(*) FROM MarketInvoiceIOLog WHERE io_LogID = @id AND io_OutDT IS NULL) = 0
    BEGIN
        RAISERROR (N'出库审核已经完成, 在撤销之前禁止修改!', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    BEGIN
        RAISERROR (N'发票本出库记录为空!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceIOLog SET io_OutUserID = @userid, io_OutDT = GETDATE() WHERE io_LogID = @id
END
GO

CREATE PROCEDURE p_MarketInvoiceIO_OutConfirmCancel
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_A2DT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'二审已经完成, 不能撤销出库!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceIOLog SET io_OutUserID = NULL, io_OutDT = NULL WHERE io_LogID = @id
END
GO

-- 二审 (frmInvoiceIO_Approve2, <root><二审><IOLogList><明细流水号/><发票本ID/><已用发票末尾号/>[<作废号码/>]</IOLogList>...</二审></root>):
-- each book handed out records the last number used and the numbers voided; the book keeps what is left after it. Companies
-- 17 and 26 approve and take the books back in (入库) in one step, as their screen says.
CREATE PROCEDURE p_MarketInvoiceIO_A2Confirm
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_OutDT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NULL
    BEGIN
        RAISERROR (N'发票本尚未出库审核!', 16, 1)
        RETURN
    END
    IF (SELECT io_A2DT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NOT NULL
    BEGIN
        RAISERROR (N'二审已经完成!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/二审/IOLogList') AS T(c) JOIN MarketInvoiceIOLogList x ON x.iol_ID = T.c.value('(明细流水号)[1]', 'int')
               JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
               WHERE x.iol_LogID <> @id OR CONVERT(int, T.c.value('(已用发票末尾号)[1]', 'nvarchar(20)')) < CONVERT(int, x.iol_AvailableStartNo) - 1
                  OR CONVERT(int, T.c.value('(已用发票末尾号)[1]', 'nvarchar(20)')) > CONVERT(int, b.ib_EndNo))
    BEGIN
        RAISERROR (N'已用发票末尾号超出发票本的可用范围!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceIOLogList SET
        iol_UsedEndNo = (SELECT T.c.value('(已用发票末尾号)[1]', 'nvarchar(20)') FROM @xmldata.nodes('/root/二审/IOLogList') AS T(c)
                         WHERE T.c.value('(明细流水号)[1]', 'int') = MarketInvoiceIOLogList.iol_ID),
        iol_CancelNos = (SELECT T.c.value('(作废号码)[1]', 'nvarchar(200)') FROM @xmldata.nodes('/root/二审/IOLogList') AS T(c)
                         WHERE T.c.value('(明细流水号)[1]', 'int') = MarketInvoiceIOLogList.iol_ID)
    WHERE iol_LogID = @id
    UPDATE MarketInvoiceIOLogList SET iol_IssuedQty = CONVERT(int, iol_UsedEndNo) - CONVERT(int, iol_AvailableStartNo) + 1
    WHERE iol_LogID = @id AND iol_UsedEndNo IS NOT NULL
    UPDATE MarketInvoiceBook SET
        ib_AvailableQty = (SELECT x.iol_AvailableQty - ISNULL(x.iol_IssuedQty, 0) FROM MarketInvoiceIOLogList x WHERE x.iol_LogID = @id AND x.iol_InvBookID = MarketInvoiceBook.ib_InvBookID),
        ib_AvailableStartNo = (SELECT dbo.f_FormatInvoiceNo(CONVERT(int, x.iol_AvailableStartNo) + ISNULL(x.iol_IssuedQty, 0)) FROM MarketInvoiceIOLogList x
                               WHERE x.iol_LogID = @id AND x.iol_InvBookID = MarketInvoiceBook.ib_InvBookID)
    WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    UPDATE MarketInvoiceIOLog SET io_A2UserID = @userid, io_A2DT = GETDATE(),
        io_A2ZPQty = ISNULL((SELECT SUM(x.iol_IssuedQty) FROM MarketInvoiceIOLogList x JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
                             WHERE x.iol_LogID = @id AND b.ib_CategoryID IN (1, 2)), 0),
        io_A2PPQty = ISNULL((SELECT SUM(x.iol_IssuedQty) FROM MarketInvoiceIOLogList x JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
                             WHERE x.iol_LogID = @id AND b.ib_CategoryID NOT IN (1, 2)), 0)
    WHERE io_LogID = @id
    IF @companyid = 17 OR @companyid = 26
        EXEC p_MarketInvoiceIO_InConfirm @id, @userid, @companyid
END
GO

-- 二审预审 (专票控制): the request is marked approved before its books are counted
CREATE PROCEDURE p_MarketInvoiceIO_A2ConfirmPre
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_OutDT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NULL
    BEGIN
        RAISERROR (N'发票本尚未出库审核!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceIOLog SET io_A2UserID = @userid, io_A2DT = GETDATE() WHERE io_LogID = @id AND io_A2DT IS NULL
END
GO

-- 二审撤销: the books get back the range they were handed out with (and go out again if companies 17 and 26 took them in)
CREATE PROCEDURE p_MarketInvoiceIO_A2ConfirmCancel
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_InDT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NOT NULL AND @companyid <> 17 AND @companyid <> 26
    BEGIN
        RAISERROR (N'入库审核已经完成, 请先撤销入库!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = 1 WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    UPDATE MarketInvoiceIOLog SET io_InUserID = NULL, io_InDT = NULL WHERE io_LogID = @id
    UPDATE MarketInvoiceBook SET
        ib_AvailableQty = (SELECT x.iol_AvailableQty FROM MarketInvoiceIOLogList x WHERE x.iol_LogID = @id AND x.iol_InvBookID = MarketInvoiceBook.ib_InvBookID),
        ib_AvailableStartNo = (SELECT x.iol_AvailableStartNo FROM MarketInvoiceIOLogList x WHERE x.iol_LogID = @id AND x.iol_InvBookID = MarketInvoiceBook.ib_InvBookID)
    WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    UPDATE MarketInvoiceIOLogList SET iol_UsedEndNo = NULL, iol_CancelNos = NULL, iol_IssuedQty = NULL WHERE iol_LogID = @id
    UPDATE MarketInvoiceIOLog SET io_A2UserID = NULL, io_A2DT = NULL, io_A2ZPQty = NULL, io_A2PPQty = NULL WHERE io_LogID = @id
END
GO

-- 入库审核: the books come back into stock after the second approval, free to be handed out again while copies are left
CREATE PROCEDURE p_MarketInvoiceIO_InConfirm
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_A2DT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NULL
    BEGIN
        RAISERROR (N'二审尚未完成, 不能入库!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = NULL WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    UPDATE MarketInvoiceIOLog SET io_InUserID = @userid, io_InDT = GETDATE() WHERE io_LogID = @id
END
GO

CREATE PROCEDURE p_MarketInvoiceIO_InConfirmCancel
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF (SELECT io_InDT FROM MarketInvoiceIOLog WHERE io_LogID = @id) IS NULL
    BEGIN
        RAISERROR (N'尚未入库!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM MarketInvoiceIOLogList x JOIN MarketInvoiceBook b ON b.ib_InvBookID = x.iol_InvBookID
               WHERE x.iol_LogID = @id AND b.ib_Locked = 1)
    BEGIN
        RAISERROR (N'发票本已再次领用, 不能撤销入库!', 16, 1)
        RETURN
    END
    UPDATE MarketInvoiceBook SET ib_Locked = 1 WHERE ib_InvBookID IN (SELECT iol_InvBookID FROM MarketInvoiceIOLogList WHERE iol_LogID = @id)
    UPDATE MarketInvoiceIOLog SET io_InUserID = NULL, io_InDT = NULL WHERE io_LogID = @id
END
GO

-- 发票出入库 操作次数统计 (Market.InvoiceIO.frmInvoiceIO_QueryD): each user's first approvals, hand-outs, second approvals
-- and take-backs of the company's requests in the month
CREATE PROCEDURE p_Report_MarketInvoiceIO_操作次数统计
    @CompanyID int,
    @YYYYMM int
AS
BEGIN
    SELECT u.us_FullName AS Operator, SUM(x.A1) AS CountA1, SUM(x.Out1) AS CountOut, SUM(x.A2) AS CountA2, SUM(x.In1) AS CountIn
    FROM (SELECT io_A1UserID AS UserID, 1 AS A1, 0 AS Out1, 0 AS A2, 0 AS In1 FROM MarketInvoiceIOLog
            WHERE io_CompanyID = @CompanyID AND YEAR(io_A1DT) * 100 + MONTH(io_A1DT) = @YYYYMM
          UNION ALL
          SELECT io_OutUserID, 0, 1, 0, 0 FROM MarketInvoiceIOLog
            WHERE io_CompanyID = @CompanyID AND YEAR(io_OutDT) * 100 + MONTH(io_OutDT) = @YYYYMM
          UNION ALL
          SELECT io_A2UserID, 0, 0, 1, 0 FROM MarketInvoiceIOLog
            WHERE io_CompanyID = @CompanyID AND YEAR(io_A2DT) * 100 + MONTH(io_A2DT) = @YYYYMM
          UNION ALL
          SELECT io_InUserID, 0, 0, 0, 1 FROM MarketInvoiceIOLog
            WHERE io_CompanyID = @CompanyID AND YEAR(io_InDT) * 100 + MONTH(io_InDT) = @YYYYMM) x
    JOIN Users u ON u.us_UserID = x.UserID
    GROUP BY u.us_FullName
    ORDER BY u.us_FullName
END
GO

-- 管理费开票 (Invoice.frmDirectInvoice, <root><condition><invoicecompanyid/><customerid/><tradeamount/><dttrade/>...</condition>):
-- the fees of the customer's trading amount under its trade agreement of the company in force that month, reckoned as the
-- settlement wizard reckons them (the agreement's first invoice-type line); 代抄费 (fee2) has no rule of its own here (0).
CREATE PROCEDURE p_IssueInvoice_GetFeeByTradeData
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @CustomerID int
    DECLARE @Amount decimal(14,2)
    DECLARE @dt datetime
    DECLARE @YYYYMM int
    SET @CompanyID = @xmldata.value('(/root/condition/invoicecompanyid)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/condition/customerid)[1]', 'int')
    SET @Amount = ISNULL(@xmldata.value('(/root/condition/tradeamount)[1]', 'decimal(14,2)'), 0)
    SET @dt = @xmldata.value('(/root/condition/dttrade)[1]', 'datetime')
    SET @YYYYMM = YEAR(@dt) * 100 + MONTH(@dt)
    SELECT TOP 1
        CASE WHEN t.at_Settlement = N'定额' THEN
            CASE WHEN t.at_Class1 IS NULL OR @Amount / 10000 < t.at_Class1 THEN t.at_Value1
                 WHEN t.at_Class2 IS NULL OR @Amount / 10000 < t.at_Class2 THEN t.at_Value2
                 WHEN t.at_Class3 IS NULL OR @Amount / 10000 < t.at_Class3 THEN t.at_Value3 ELSE t.at_Value4 END
        ELSE ROUND(@Amount *
            CASE WHEN t.at_Class1 IS NULL OR @Amount / 10000 < t.at_Class1 THEN t.at_Value1
                 WHEN t.at_Class2 IS NULL OR @Amount / 10000 < t.at_Class2 THEN t.at_Value2
                 WHEN t.at_Class3 IS NULL OR @Amount / 10000 < t.at_Class3 THEN t.at_Value3 ELSE t.at_Value4 END, 2) END AS tradefee,
        0 AS fee2
    FROM Agreement a JOIN AgreementTrade t ON t.at_AgreementID = a.ag_AgreementID
    WHERE a.ag_BusinessCategoryID = 1 AND a.ag_CompanyID = @CompanyID AND a.ag_CustomerID = @CustomerID AND a.ag_ConfirmDT IS NOT NULL
      AND a.ag_CancelDT IS NULL AND YEAR(a.ag_StartDT) * 100 + MONTH(a.ag_StartDT) <= @YYYYMM
      AND YEAR(a.ag_EndDT) * 100 + MONTH(a.ag_EndDT) >= @YYYYMM
    ORDER BY a.ag_AgreementID DESC, t.at_ID
END
GO

-- 管理费开票 提交 (<root><condition>...</condition><detail>...</detail>...</root>): the customer's trading amount of the month
-- is kept (savetradedata 1: only that); otherwise a service invoice (发票种类 3) of the company is written with its lines: a
-- line of a settlement (businessrecid) invoices that much of it, no more than is left; a fee line (交易服务费, 代抄费) is
-- settled for the trade month as it is invoiced. Lines of no amount are left out.
CREATE PROCEDURE p_IssueInvoice_InsertDirect
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @CustomerID int
    DECLARE @CategoryID int
    DECLARE @dt datetime
    DECLARE @YYYYMM int
    DECLARE @InvoiceNo nvarchar(20)
    DECLARE @InvoiceID int
    DECLARE @LineID int
    SET @CompanyID = @xmldata.value('(/root/condition/invoicecompanyid)[1]', 'int')
    SET @CustomerID = @xmldata.value('(/root/condition/customerid)[1]', 'int')
    SET @CategoryID = ISNULL(@xmldata.value('(/root/condition/businesscategoryid)[1]', 'int'), 1)
    SET @dt = @xmldata.value('(/root/condition/dttrade)[1]', 'datetime')
    SET @YYYYMM = YEAR(@dt) * 100 + MONTH(@dt)
    SET @InvoiceNo = LTRIM(RTRIM(ISNULL(@xmldata.value('(/root/condition/iv_invoiceno)[1]', 'nvarchar(20)'), N'')))
    IF @CustomerID IS NULL OR @CompanyID IS NULL
    BEGIN
        RAISERROR (N'客户与开票公司不能为空!', 16, 1)
        RETURN
    END
    IF ISNULL(@xmldata.value('(/root/condition/savetradedata)[1]', 'int'), 0) = 0
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM @xmldata.nodes('/root/detail') AS T(c) WHERE T.c.value('(id_amount)[1]', 'decimal(14,2)') > 0)
        BEGIN
            RAISERROR (N'没有开票金额!', 16, 1)
            RETURN
        END
        IF @InvoiceNo <> N'' AND EXISTS (SELECT 1 FROM IssueInvoice WHERE ii_CompanyID = @CompanyID AND ii_InvoiceNo = @InvoiceNo)
        BEGIN
            RAISERROR (N'发票号码已存在!', 16, 1)
            RETURN
        END
        IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/detail') AS T(c) JOIN BusinessRec b ON b.br_BusinessRecID = T.c.value('(businessrecid)[1]', 'int')
                   WHERE T.c.value('(id_amount)[1]', 'decimal(14,2)') > b.br_FinalAmount - b.br_IssuedAmount)
        BEGIN
            RAISERROR (N'本次金额不得大于未开金额!', 16, 1)
            RETURN
        END
    END
    DELETE FROM MarketTradeData WHERE td_CustomerID = @CustomerID AND td_CompanyID = @CompanyID AND td_YYYYMM = @YYYYMM
    INSERT INTO MarketTradeData (td_CustomerID, td_CompanyID, td_YYYYMM, td_PPAmount, td_Remark, td_UpdateUserID, td_UpdateDT)
    VALUES (@CustomerID, @CompanyID, @YYYYMM, ISNULL(@xmldata.value('(/root/condition/tradeamount)[1]', 'decimal(14,2)'), 0),
        @xmldata.value('(/root/condition/remark)[1]', 'nvarchar(200)'), @userid, GETDATE())
    IF ISNULL(@xmldata.value('(/root/condition/savetradedata)[1]', 'int'), 0) = 1
        RETURN
    INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_InvoiceNo, ii_InvoiceDT, ii_Remark, ii_ApplyUserID, ii_ApplyDT)
    VALUES (@CompanyID, @CustomerID, 3, 0, @InvoiceNo, @xmldata.value('(/root/condition/dtinvoice)[1]', 'datetime'),
        @xmldata.value('(/root/condition/iv_remark)[1]', 'nvarchar(500)'), @userid, GETDATE())
    SET @InvoiceID = SCOPE_IDENTITY()
    INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Specification, id_Measure, id_Qty, id_UnitPrice,
        id_Amount, id_100TaxRate, id_Tax)
    SELECT @InvoiceID, NULLIF(ISNULL(T.c.value('(businessrecid)[1]', 'int'), 0), 0), T.c.value('(id_description)[1]', 'nvarchar(200)'),
        T.c.value('(id_specification)[1]', 'nvarchar(100)'), T.c.value('(id_measure)[1]', 'nvarchar(20)'), T.c.value('(id_qty)[1]', 'decimal(14,4)'),
        T.c.value('(id_unitprice)[1]', 'decimal(14,4)'), T.c.value('(id_amount)[1]', 'decimal(14,2)'),
        ISNULL(T.c.value('(id_100taxrate)[1]', 'decimal(6,2)'), 0), ISNULL(T.c.value('(id_tax)[1]', 'decimal(14,2)'), 0)
    FROM @xmldata.nodes('/root/detail') AS T(c)
    WHERE T.c.value('(id_amount)[1]', 'decimal(14,2)') > 0
    UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount + (SELECT SUM(d.id_Amount) FROM IssueInvoiceDetail d
        WHERE d.id_IssueInvoiceID = @InvoiceID AND d.id_BusinessRecID = BusinessRec.br_BusinessRecID)
    WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
    SET @LineID = (SELECT MIN(id_ID) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID AND id_BusinessRecID IS NULL)
    WHILE @LineID IS NOT NULL
    BEGIN
        INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
            br_IssuedAmount, br_IssueInvoiceItem, br_IssueDescription, br_UpdateUserID, br_UpdateDT)
        SELECT @CompanyID, @CustomerID, @CategoryID, @YYYYMM, 1, id_Amount, id_Amount, id_Amount, id_Description, id_Specification, @userid, GETDATE()
        FROM IssueInvoiceDetail WHERE id_ID = @LineID
        UPDATE IssueInvoiceDetail SET id_BusinessRecID = SCOPE_IDENTITY() WHERE id_ID = @LineID
        SET @LineID = (SELECT MIN(id_ID) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID AND id_BusinessRecID IS NULL)
    END
    UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount - id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID),
        ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
    WHERE ii_IssueInvoiceID = @InvoiceID
END
GO

-- 红票申请单 购方 (Market.RedInvoiceBuyer.frmRedInvoice): 核对, 递交, 取回 and their undoing, each in its order
CREATE PROCEDURE p_MarketRedInvoice_Check
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_CheckDT IS NOT NULL))
    BEGIN
        RAISERROR (N'申请单已经核对!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_CheckDT = GETDATE() WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_CheckUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_SendDT IS NOT NULL))
    BEGIN
        RAISERROR (N'申请单已经递交, 不能撤销核对!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_CheckDT = NULL WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_Send
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_CheckDT IS NULL OR rv_SendDT IS NOT NULL))
    BEGIN
        RAISERROR (N'申请单尚未核对或已经递交!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_SendDT = GETDATE() WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_SendUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_ReturnDT IS NOT NULL))
    BEGIN
        RAISERROR (N'申请单已经取回, 不能撤销递交!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_SendDT = NULL WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_Return
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_SendDT IS NULL OR rv_ReturnDT IS NOT NULL))
    BEGIN
        RAISERROR (N'申请单尚未递交或已经取回!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_ReturnDT = GETDATE() WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_ReturnUndo
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND (rv_ReturnDT IS NULL))
    BEGIN
        RAISERROR (N'申请单尚未取回!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_ReturnDT = NULL WHERE rv_RedInvoiceID = @id
END
GO

CREATE PROCEDURE p_MarketRedInvoice_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RedInvoice WHERE rv_RedInvoiceID = @id AND rv_SendDT IS NOT NULL)
    BEGIN
        RAISERROR (N'申请单已经递交, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM RedInvoiceDetail WHERE rd_RedInvoiceID = @id
    DELETE FROM RedInvoice WHERE rv_RedInvoiceID = @id
    DELETE FROM MarketRedInvoice WHERE AppID = @id
END
GO

-- 红票申请单 销方 核销 (Market.RedInvoice.frmRedInvoice, @ActionID 6): marks the request written off, or undoes it
CREATE PROCEDURE p_RedInvoice_Action
    @ID bigint,
    @ActionID int,
    @Content nvarchar(500),
    @userid int,
    @companyid int
AS
BEGIN
    IF @ActionID <> 6
    BEGIN
        RAISERROR (N'操作无效!', 16, 1)
        RETURN
    END
    UPDATE RedInvoice SET rv_HXDT = CASE WHEN rv_HXDT IS NULL THEN GETDATE() ELSE NULL END WHERE rv_RedInvoiceID = @ID
END
GO

-- 考核表 成本费用 批量新增: the period's blank sheet, each item for each of the three departments, once a period
CREATE PROCEDURE rpt.p_khb_costfee_InsertBlank
    @yyyymm int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @yyyymm IS NULL OR @yyyymm % 100 < 1 OR @yyyymm % 100 > 12
    BEGIN
        RAISERROR (N'考核期间无效', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM rpt.KHB_CostFee WHERE kc_YYYYMM = @yyyymm)
    BEGIN
        RAISERROR (N'考核期间已经存在!', 16, 1)
        RETURN
    END
    INSERT INTO rpt.KHB_CostFee (kc_YYYYMM, kc_Dept, kc_Item, kc_UpdateUserID, kc_UpdateDT)
    SELECT @yyyymm, d.Dept, i.ki_Item, @userid, GETDATE()
    FROM (SELECT N'交易服务部' AS Dept, 1 AS n UNION ALL SELECT N'咨询服务部', 2 UNION ALL SELECT N'营销拓展部', 3) d
    CROSS JOIN rpt.KHB_CostFeeItem i
    ORDER BY d.n, i.ki_ID
END
GO

-- 考核表 成本费用 单元格 (<root><khb><updatewhich/><一中心 | 二中心 | 三中心 | 企业中心/></khb></root>): the centre's value
CREATE PROCEDURE rpt.p_khb_costfee_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @which nvarchar(20)
    SET @which = @xmldata.value('(/root/khb/updatewhich)[1]', 'nvarchar(20)')
    IF @which = N'1中心'
        UPDATE rpt.KHB_CostFee SET kc_Center1 = ISNULL(@xmldata.value('(/root/khb/一中心)[1]', 'decimal(14,2)'), 0) WHERE kc_ID = @id
    ELSE IF @which = N'2中心'
        UPDATE rpt.KHB_CostFee SET kc_Center2 = ISNULL(@xmldata.value('(/root/khb/二中心)[1]', 'decimal(14,2)'), 0) WHERE kc_ID = @id
    ELSE IF @which = N'3中心'
        UPDATE rpt.KHB_CostFee SET kc_Center3 = ISNULL(@xmldata.value('(/root/khb/三中心)[1]', 'decimal(14,2)'), 0) WHERE kc_ID = @id
    ELSE IF @which = N'企业中心'
        UPDATE rpt.KHB_CostFee SET kc_CenterQY = ISNULL(@xmldata.value('(/root/khb/企业中心)[1]', 'decimal(14,2)'), 0) WHERE kc_ID = @id
    ELSE
    BEGIN
        RAISERROR (N'更新项目无效!', 16, 1)
        RETURN
    END
    UPDATE rpt.KHB_CostFee SET kc_UpdateUserID = @userid, kc_UpdateDT = GETDATE() WHERE kc_ID = @id
END
GO

CREATE PROCEDURE rpt.p_khbcostfee_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM rpt.KHB_CostFee WHERE kc_ID = @id
END
GO

-- 交易统计 (Analysis.frmAnalysis, <root><condition>...</condition></root>): the members' trading amounts, a row a customer, in
-- the 所属月份 range (dtfrom2, dtto2) of the company (companyid), for the customers chosen (customerid, a comma list), their
-- grade and 入会年月 (dtfrom1, dtto11); 交易额 sums the invoice kinds ticked (iszp, ispp, iszp6, ispp6; all when none is),
-- with their tax when istax, and is kept within tradeamount1 and tradeamount2 when they are given; a customer of no
-- trading amount is left out unless iszero. The customer attributes this catalog does not keep (nature, industry, country,
-- account manager, tax office, VIP class, classification) select nothing here.
CREATE PROCEDURE p_Report_getMarketTrade
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @ids nvarchar(4000)
    DECLARE @grade nvarchar(20)
    DECLARE @zp int
    DECLARE @pp int
    DECLARE @zp6 int
    DECLARE @pp6 int
    DECLARE @tax int
    DECLARE @zero int
    DECLARE @from2 datetime
    DECLARE @to2 datetime
    DECLARE @from1 datetime
    DECLARE @to1 datetime
    DECLARE @min decimal(18,2)
    DECLARE @max decimal(18,2)
    SET @CompanyID = @xmldata.value('(/root/condition/companyid)[1]', 'int')
    SET @ids = ISNULL(@xmldata.value('(/root/condition/customerid)[1]', 'nvarchar(4000)'), N'')
    SET @grade = ISNULL(@xmldata.value('(/root/condition/grade)[1]', 'nvarchar(20)'), N'')
    SET @zp = ISNULL(@xmldata.value('(/root/condition/iszp)[1]', 'int'), 0)
    SET @pp = ISNULL(@xmldata.value('(/root/condition/ispp)[1]', 'int'), 0)
    SET @zp6 = ISNULL(@xmldata.value('(/root/condition/iszp6)[1]', 'int'), 0)
    SET @pp6 = ISNULL(@xmldata.value('(/root/condition/ispp6)[1]', 'int'), 0)
    SET @tax = ISNULL(@xmldata.value('(/root/condition/istax)[1]', 'int'), 0)
    SET @zero = ISNULL(@xmldata.value('(/root/condition/iszero)[1]', 'int'), 0)
    SET @from2 = @xmldata.value('(/root/condition/dtfrom2)[1]', 'datetime')
    SET @to2 = @xmldata.value('(/root/condition/dtto2)[1]', 'datetime')
    SET @from1 = @xmldata.value('(/root/condition/dtfrom1)[1]', 'datetime')
    SET @to1 = @xmldata.value('(/root/condition/dtto11)[1]', 'datetime')
    SET @min = @xmldata.value('(/root/condition/tradeamount1)[1]', 'decimal(18,2)')
    SET @max = @xmldata.value('(/root/condition/tradeamount2)[1]', 'decimal(18,2)')
    IF @zp + @pp + @zp6 + @pp6 = 0
    BEGIN
        SET @zp = 1
        SET @pp = 1
        SET @zp6 = 1
        SET @pp6 = 1
    END
    SELECT x.客户ID, x.客户名称, x.归档号, x.客户等级, x.入会日期, x.专票金额, x.专票税额, x.普票金额, x.普票税额, x.专票金额6, x.专票税额6,
        x.普票金额6, x.普票税额6,
        @zp * (x.专票金额 + @tax * x.专票税额) + @pp * (x.普票金额 + @tax * x.普票税额) + @zp6 * (x.专票金额6 + @tax * x.专票税额6)
            + @pp6 * (x.普票金额6 + @tax * x.普票税额6) AS 交易额
    FROM (SELECT c.cm_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, m.im_computeNo AS 归档号, m.im_Grade AS 客户等级, m.im_JoinDT AS 入会日期,
              ISNULL(SUM(t.td_ZPAmount), 0) AS 专票金额, ISNULL(SUM(t.td_ZPTax), 0) AS 专票税额, ISNULL(SUM(t.td_PPAmount), 0) AS 普票金额,
              ISNULL(SUM(t.td_PPTax), 0) AS 普票税额, ISNULL(SUM(t.td_ZPAmount6), 0) AS 专票金额6, ISNULL(SUM(t.td_ZPTax6), 0) AS 专票税额6,
              ISNULL(SUM(t.td_PPAmount6), 0) AS 普票金额6, ISNULL(SUM(t.td_PPTax6), 0) AS 普票税额6
          FROM MarketTradeData t
          JOIN Customer c ON c.cm_CustomerID = t.td_CustomerID
          LEFT JOIN CustomerInfoMarket m ON m.im_customerid = t.td_CustomerID
          WHERE (@CompanyID IS NULL OR t.td_CompanyID = @CompanyID)
            AND (@ids = N'' OR CHARINDEX(N',' + CONVERT(nvarchar(20), t.td_CustomerID) + N',', N',' + @ids + N',') > 0)
            AND (@grade = N'' OR m.im_Grade = @grade)
            AND (@from2 IS NULL OR t.td_YYYYMM >= YEAR(@from2) * 100 + MONTH(@from2))
            AND (@to2 IS NULL OR t.td_YYYYMM <= YEAR(@to2) * 100 + MONTH(@to2))
            AND (@from1 IS NULL OR m.im_JoinDT >= @from1)
            AND (@to1 IS NULL OR m.im_JoinDT <= @to1)
          GROUP BY c.cm_CustomerID, c.cm_FullName, m.im_computeNo, m.im_Grade, m.im_JoinDT) x
    WHERE (@zero = 1 OR @zp * (x.专票金额 + @tax * x.专票税额) + @pp * (x.普票金额 + @tax * x.普票税额) + @zp6 * (x.专票金额6 + @tax * x.专票税额6)
            + @pp6 * (x.普票金额6 + @tax * x.普票税额6) <> 0)
      AND (@min IS NULL OR @zp * (x.专票金额 + @tax * x.专票税额) + @pp * (x.普票金额 + @tax * x.普票税额) + @zp6 * (x.专票金额6 + @tax * x.专票税额6)
            + @pp6 * (x.普票金额6 + @tax * x.普票税额6) >= @min)
      AND (@max IS NULL OR @zp * (x.专票金额 + @tax * x.专票税额) + @pp * (x.普票金额 + @tax * x.普票税额) + @zp6 * (x.专票金额6 + @tax * x.专票税额6)
            + @pp6 * (x.普票金额6 + @tax * x.普票税额6) <= @max)
    ORDER BY x.客户ID
END
GO

-- 红票申请单 导入 (Market.RedInvoice.RedInvoice.RedInvoiceImport, @id the request's type code: 11 销方申请, 12 销方申请.委托,
-- 21 购方申请; Market.RedInvoice.frmRedInvoice and RedInvoiceSell.frmRedInvoice: p_RedInvoice_Import, a file holding <FPXT>
-- and <INPUT> p_RedInvoice_Import_Version2, both the seller's): one request a file, made by the user for the company and
-- numbered day and running number; the blue invoice it reverses is the file's InvNo (the client drops an all-zero one).
-- The file itself is kept as xml in MarketRedInvoice for 导出. A text that is not XML fails on reading it.
CREATE PROCEDURE p_RedInvoice_ImportFile
    @Category nvarchar(20),
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @BlueNo nvarchar(50), @Text nvarchar(max), @Day nvarchar(8), @No nvarchar(50), @AppID int
    SET @BlueNo = @xmldata.value('(//InvNo)[1]', 'nvarchar(50)')
    SET @Text = LTRIM(CAST(@xmldata AS nvarchar(max)))
    IF LEFT(@Text, 5) = N'<?xml' SET @Text = SUBSTRING(@Text, CHARINDEX(N'?>', @Text) + 2, LEN(@Text))
    SET @Day = CONVERT(varchar(8), GETDATE(), 112)
    SET @No = @Day + RIGHT('0000' + CAST((SELECT ISNULL(MAX(CAST(RIGHT(rv_No, 4) AS int)), 0) FROM RedInvoice WHERE rv_No LIKE @Day + '____') + 1 AS varchar(10)), 4)
    INSERT INTO RedInvoice (rv_No, rv_Category, rv_CompanyID, rv_BlueNo, rv_CreateUserID, rv_CreateDT)
    VALUES (@No, @Category, @companyid, @BlueNo, @userid, GETDATE())
    SET @AppID = SCOPE_IDENTITY()
    INSERT INTO MarketRedInvoice (AppID, AppNo, xmldata) VALUES (@AppID, @No, @Text)
END
GO

CREATE PROCEDURE p_MarketRedInvoice_ImportNew
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @Category nvarchar(20)
    SET @Category = CASE @id WHEN 11 THEN N'销售方' WHEN 12 THEN N'销售方' WHEN 21 THEN N'购买方' END
    IF @Category IS NULL
    BEGIN
        RAISERROR (N'申请类型无效!', 16, 1)
        RETURN
    END
    EXEC p_RedInvoice_ImportFile @Category, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_RedInvoice_Import
    @CompanyID int,
    @UserID int,
    @xmlData xml,
    @xmlData2 nvarchar(max)
AS
BEGIN
    EXEC p_RedInvoice_ImportFile N'销售方', @xmlData, @UserID, @CompanyID
END
GO

CREATE PROCEDURE p_RedInvoice_Import_Version2
    @CompanyID int,
    @UserID int,
    @xmlData xml,
    @xmlData2 nvarchar(max)
AS
BEGIN
    EXEC p_RedInvoice_ImportFile N'销售方', @xmlData, @UserID, @CompanyID
END
GO
