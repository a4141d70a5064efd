-- Galaxy catalog "Pisces": what 004 Galaxy.Client.Aries prints and exports besides (the calling screen is named with each).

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
