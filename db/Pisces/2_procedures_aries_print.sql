-- Galaxy catalog "Pisces": what Galaxy.Client.Aries prints and exports besides (the calling screen is named with each).

-- 付款单 > 打印 > 打印凭单 (PayRec.frmPayout, select dbo.f_...(id)): the payout's company at the voucher's head, the department
-- of who entered it, and under the payee its bank and account (of the first payment request of the payout that names one),
-- the lines joined by the text "newline"; "" when there is none
CREATE FUNCTION dbo.f_GetCompanyName (@companyid int)
RETURNS nvarchar(100)
AS
BEGIN
    RETURN ISNULL((SELECT cp_Company FROM Company WHERE cp_CompanyID = @companyid), N'')
END
GO

CREATE FUNCTION dbo.f_GetUserDeptName (@userid int)
RETURNS nvarchar(100)
AS
BEGIN
    RETURN ISNULL((SELECT d.dp_Department FROM Users u JOIN Department d ON d.dp_DepartmentID = u.us_DepartmentID WHERE u.us_UserID = @userid), N'')
END
GO

CREATE FUNCTION dbo.f_GetPayoutInfo (@payoutid int)
RETURNS nvarchar(400)
AS
BEGIN
    RETURN ISNULL((SELECT ba.ba_BankName + N'newline' + ba.ba_AccountNumber FROM BankAccount ba
                   WHERE ba.ba_BankAccountID = (SELECT bp_PayeeBankAccountID FROM BusinessPay WHERE bp_BusinessPayID =
                       (SELECT MIN(bp_BusinessPayID) FROM BusinessPay WHERE bp_PayoutID = @payoutid AND bp_PayeeBankAccountID IS NOT NULL))), N'')
END
GO

-- 市场业务开票's 说明 button (BRCommon.AdjustIssueInvoiceItem): the settlement's text for the invoice, which its invoice line
-- carries (p_IssueInvoice_Insert_CreateHelper) and its 说明 shows, with who set it and when
CREATE PROCEDURE p_BusinessRec_AdjustIssueInvoiceItem
    @CompanyID int,
    @UserID int,
    @ID int,
    @IssueInvoiceItem nvarchar(200)
AS
BEGIN
    UPDATE BusinessRec SET br_IssueInvoiceItem = @IssueInvoiceItem, br_Description = @IssueInvoiceItem, br_UpdateUserID = @UserID,
        br_UpdateDT = GETDATE()
    WHERE br_BusinessRecID = @ID
END
GO

-- 专用发票 > 生成财务开票文件 (Invoice.frmInvoiceVAT_ZY: exec p_IssueInvoice_CreateInvoiceFileVAT company,
-- N'<root><SelectedItem><ItemID/></SelectedItem>...</root>'): a row an invoice picked, its second column the invoice in the
-- tax software's layout that Galaxy.Client.Garvetor's 生成金税文件 (Finance.frmInvoice) writes: a line of its id, its line count, the buyer's
-- name, tax number, address/telephone and bank/account (the customer's CustomerInfo), its printed remark and the blank payee
-- and checker, then a line a goods line (description, unit, blank model, quantity, amount with tax, rate as a fraction,
-- 4001, the fixed blanks and 1), the lines joined by CR LF. An invoice whose buyer has no tax data stops the file.
CREATE FUNCTION dbo.f_IssueInvoice_VATFileText (@invoiceid int)
RETURNS nvarchar(4000)
AS
BEGIN
    DECLARE @text nvarchar(4000)
    DECLARE @line int
    SET @text = (SELECT CAST(i.ii_IssueInvoiceID AS nvarchar(10)) + N'~~'
            + CAST((SELECT COUNT(*) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = i.ii_IssueInvoiceID) AS nvarchar(10)) + N'~~'
            + REPLACE(REPLACE(ISNULL(i.iv_Payer, c.cm_FullName), CHAR(13), N''), CHAR(10), N'') + N'~~'
            + REPLACE(REPLACE(ISNULL(ci.ci_TaxNo, N''), CHAR(13), N''), CHAR(10), N'') + N'~~'
            + REPLACE(REPLACE(ISNULL(ci.ci_VATAddTel, N''), CHAR(13), N''), CHAR(10), N'') + N'~~'
            + REPLACE(REPLACE(ISNULL(ci.ci_VATBankAccount, N''), CHAR(13), N''), CHAR(10), N'') + N'~~'
            + ISNULL(i.iv_InvoiceRemark, ISNULL(i.ii_Remark, N'')) + N'~~~~'
        FROM IssueInvoice i
        JOIN Customer c ON c.cm_CustomerID = i.iv_CustomerID
        LEFT JOIN CustomerInfo ci ON ci.ci_CustomerID = i.iv_CustomerID
        WHERE i.ii_IssueInvoiceID = @invoiceid)
    SET @line = (SELECT MIN(id_ID) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @invoiceid)
    WHILE @line IS NOT NULL
    BEGIN
        SET @text = @text + CHAR(13) + CHAR(10) + (SELECT ISNULL(id_Description, N'') + N'~~' + ISNULL(id_Measure, N'') + N'~~~~'
                + ISNULL(CAST(id_Qty AS nvarchar(30)), N'') + N'~~' + CAST(id_Amount + id_Tax AS nvarchar(30)) + N'~~'
                + CAST(id_100TaxRate / 100.0 AS nvarchar(30)) + N'~~4001~~~~~~~~~~~~1'
            FROM IssueInvoiceDetail WHERE id_ID = @line)
        SET @line = (SELECT MIN(id_ID) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @invoiceid AND id_ID > @line)
    END
    RETURN @text
END
GO

CREATE PROCEDURE p_IssueInvoice_CreateInvoiceFileVAT
    @CompanyID int,
    @IDList nvarchar(4000)
AS
BEGIN
    DECLARE @x xml
    DECLARE @id int
    DECLARE @msg nvarchar(200)
    SET @x = @IDList
    SET @id = (SELECT MIN(i.ii_IssueInvoiceID) FROM IssueInvoice i
               JOIN @x.nodes('/root/SelectedItem') AS T(c) ON T.c.value('(ItemID)[1]', 'int') = i.ii_IssueInvoiceID
               WHERE NOT EXISTS (SELECT 1 FROM CustomerInfo ci WHERE ci.ci_CustomerID = i.iv_CustomerID))
    IF @id IS NOT NULL
    BEGIN
        SET @msg = N'发票' + CAST(@id AS nvarchar(10)) + N'出错: 查询购货单位信息失败 !'
        RAISERROR (@msg, 16, 1)
        RETURN
    END
    SELECT i.ii_IssueInvoiceID AS 发票ID, dbo.f_IssueInvoice_VATFileText(i.ii_IssueInvoiceID) AS 开票内容
    FROM IssueInvoice i
    JOIN @x.nodes('/root/SelectedItem') AS T(c) ON T.c.value('(ItemID)[1]', 'int') = i.ii_IssueInvoiceID
    ORDER BY i.ii_IssueInvoiceID
END
GO
