-- Galaxy catalog "Pisces": more procedures and functions of Galaxy.Client.Aries, written from their callers (the
-- calling screen is named with each). Those called through Galaxy.Client.Smart's SQL.ExecProc2 take @id and @xmldata, the signed-in
-- @userid and @companyid.

-- yyyyMMdd of a date, the number the registers' date filters compare (Invoice.frmInvoiceVAT_ZY, frmInvoiceVoucherHelper)
CREATE FUNCTION dbo.f_GetYYYYMMDD (@dt datetime)
RETURNS int
AS
BEGIN
    RETURN YEAR(@dt) * 10000 + MONTH(@dt) * 100 + DAY(@dt)
END
GO

-- 费用结算向导, EMS (BusinessRec.Market.frmBusinessRecCreateHelper, category 3): the month's signed waybills of the company
-- (their fees as the customer statement reckons them: cover, service, postage and its adjustment) become one settlement a
-- customer; all customers, or the one given (0, the batch, is all); a customer's month is settled once.
CREATE PROCEDURE tellera.p_TELLERA_CreateBusinessRec
    @CompanyID int,
    @UserID int,
    @YYYYMM int,
    @CustomerID int = NULL
AS
BEGIN
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
        br_IssueInvoiceItem, br_Description, br_UpdateUserID, br_UpdateDT)
    SELECT @CompanyID, d.客户id, 3, @YYYYMM, 1, SUM(d.费用小计), SUM(d.费用小计), N'快递服务费', CAST(COUNT(*) AS nvarchar(10)) + N'件', @UserID, GETDATE()
    FROM tellera.v_CustomerDzd d
    WHERE d.所属公司ID = @CompanyID AND d.签收日期 / 100 = @YYYYMM
      AND (@CustomerID IS NULL OR @CustomerID <= 0 OR d.客户id = @CustomerID)
      AND NOT EXISTS (SELECT 1 FROM BusinessRec b WHERE b.br_CustomerID = d.客户id AND b.br_CompanyID = @CompanyID
                      AND b.br_BusinessCategoryID = 3 AND b.br_YYYYMM = @YYYYMM)
    GROUP BY d.客户id
    HAVING SUM(d.费用小计) > 0
END
GO

-- 房屋租赁费结算 (BusinessRec.Consult.frmBusinessRecRoomRentCreateHelper, <root><结算><CompanyID/><YYYYMM/></结算></root>): each
-- planned rent (item 4) of the month of the company's confirmed room-rent agreements becomes a settlement of its own,
-- which the rent line then names, so that it is settled once.
CREATE PROCEDURE p_BusinessRec_Insert_RoomRent
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @ad int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @ad = (SELECT MIN(d.ad_ID) FROM AgreementRecPayDetail d JOIN Agreement a ON a.ag_AgreementID = d.ad_AgreementID
               WHERE a.ag_BusinessCategoryID = 14 AND a.ag_CompanyID = @CompanyID AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
                 AND d.ad_RecPayItemID = 4 AND d.ad_RecOrPayID IS NULL AND YEAR(d.ad_DateTime) * 100 + MONTH(d.ad_DateTime) = @YYYYMM)
    WHILE @ad IS NOT NULL
    BEGIN
        INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount,
            br_FinalAmount, br_IssueInvoiceItem, br_UpdateUserID, br_UpdateDT)
        SELECT a.ag_CompanyID, a.ag_CustomerID, a.ag_AgreementID, 14, @YYYYMM, 4, d.ad_Amount, d.ad_Amount,
            ISNULL(NULLIF(d.ad_Content, N''), N'房租费'), @userid, GETDATE()
        FROM AgreementRecPayDetail d JOIN Agreement a ON a.ag_AgreementID = d.ad_AgreementID WHERE d.ad_ID = @ad
        UPDATE AgreementRecPayDetail SET ad_RecOrPayID = SCOPE_IDENTITY() WHERE ad_ID = @ad
        SET @ad = (SELECT MIN(d.ad_ID) FROM AgreementRecPayDetail d JOIN Agreement a ON a.ag_AgreementID = d.ad_AgreementID
                   WHERE a.ag_BusinessCategoryID = 14 AND a.ag_CompanyID = @CompanyID AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
                     AND d.ad_RecPayItemID = 4 AND d.ad_RecOrPayID IS NULL AND YEAR(d.ad_DateTime) * 100 + MONTH(d.ad_DateTime) = @YYYYMM
                     AND d.ad_ID > @ad)
    END
END
GO

-- 预归类结算 按业务结算 (frmBusinessRecYuguileiCreateHelperA): the applications imported in the month and not yet billed of
-- each customer of a confirmed pre-classification agreement (category 15) of the company in force that month, at its
-- 服务费 an application, one settlement an agreement
CREATE PROCEDURE p_BusinessRec_Insert_YuguileiA
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    DECLARE @ag int
    DECLARE @CustomerID int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    SET @ag = (SELECT MIN(a.ag_AgreementID) FROM Agreement a
               WHERE a.ag_BusinessCategoryID = 15 AND a.ag_CompanyID = @CompanyID AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
                 AND a.服务费 > 0 AND YEAR(a.ag_StartDT) * 100 + MONTH(a.ag_StartDT) <= @YYYYMM AND YEAR(a.ag_EndDT) * 100 + MONTH(a.ag_EndDT) >= @YYYYMM
                 AND EXISTS (SELECT 1 FROM ygl.YuguileiApp y WHERE y.ya_CustomerID = a.ag_CustomerID AND y.ya_BusinessRecID IS NULL
                             AND YEAR(y.ya_CreateDT) * 100 + MONTH(y.ya_CreateDT) = @YYYYMM))
    WHILE @ag IS NOT NULL
    BEGIN
        SET @CustomerID = (SELECT ag_CustomerID FROM Agreement WHERE ag_AgreementID = @ag)
        INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount,
            br_FinalAmount, br_IssueInvoiceItem, br_Description, br_UpdateUserID, br_UpdateDT)
        SELECT a.ag_CompanyID, a.ag_CustomerID, a.ag_AgreementID, 15, @YYYYMM, 1, a.服务费 * n.Qty, a.服务费 * n.Qty,
            ISNULL(a.开票描述, N'预归类服务费'), CAST(n.Qty AS nvarchar(10)) + N'件', @userid, GETDATE()
        FROM Agreement a, (SELECT COUNT(*) AS Qty FROM ygl.YuguileiApp y WHERE y.ya_CustomerID = @CustomerID AND y.ya_BusinessRecID IS NULL
                           AND YEAR(y.ya_CreateDT) * 100 + MONTH(y.ya_CreateDT) = @YYYYMM) n
        WHERE a.ag_AgreementID = @ag
        UPDATE ygl.YuguileiApp SET ya_BusinessRecID = SCOPE_IDENTITY()
        WHERE ya_CustomerID = @CustomerID AND ya_BusinessRecID IS NULL AND YEAR(ya_CreateDT) * 100 + MONTH(ya_CreateDT) = @YYYYMM
        SET @ag = (SELECT MIN(a.ag_AgreementID) FROM Agreement a
                   WHERE a.ag_BusinessCategoryID = 15 AND a.ag_CompanyID = @CompanyID AND a.ag_ConfirmDT IS NOT NULL AND a.ag_CancelDT IS NULL
                     AND a.服务费 > 0 AND YEAR(a.ag_StartDT) * 100 + MONTH(a.ag_StartDT) <= @YYYYMM AND YEAR(a.ag_EndDT) * 100 + MONTH(a.ag_EndDT) >= @YYYYMM
                     AND EXISTS (SELECT 1 FROM ygl.YuguileiApp y WHERE y.ya_CustomerID = a.ag_CustomerID AND y.ya_BusinessRecID IS NULL
                                 AND YEAR(y.ya_CreateDT) * 100 + MONTH(y.ya_CreateDT) = @YYYYMM)
                     AND a.ag_AgreementID > @ag)
    END
END
GO

-- 预归类结算 按协议结算(定额协议) (frmBusinessRecYuguileiCreateHelperB): the agreements' fixed fee, as the other fixed fees
CREATE PROCEDURE p_BusinessRec_Insert_YuguileiB
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @CompanyID int
    DECLARE @YYYYMM int
    SET @CompanyID = @xmldata.value('(/root/结算/CompanyID)[1]', 'int')
    SET @YYYYMM = @xmldata.value('(/root/结算/YYYYMM)[1]', 'int')
    EXEC p_BusinessRec_Insert_Fixed 15, @CompanyID, @YYYYMM, NULL, @userid
END
GO

-- 综合咨询 受理 / 撤销受理 (Consult.frmConsult, @id the agreement)
CREATE PROCEDURE p_AgreementConsult_Accept
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM AgreementConsultAccept WHERE aa_AgreementID = @id)
    BEGIN
        RAISERROR (N'项目已受理!', 16, 1)
        RETURN
    END
    INSERT INTO AgreementConsultAccept (aa_AgreementID, aa_UserID, aa_DT) VALUES (@id, @userid, GETDATE())
END
GO

CREATE PROCEDURE p_AgreementConsult_AcceptUndo
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM AgreementConsultAccept WHERE aa_AgreementID = @id)
    BEGIN
        RAISERROR (N'项目尚未受理!', 16, 1)
        RETURN
    END
    DELETE FROM AgreementConsultAccept WHERE aa_AgreementID = @id
END
GO

-- 导入预归类申请 (Consult.frmYuGuiLeiImport, <root><yuguilei><app>...</app>...</yuguilei></root>): an application a goods
-- line; @outid the number imported
CREATE PROCEDURE ygl.p_YuguileiApp_Import
    @id bigint,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO ygl.YuguileiApp (ya_CustomerID, ya_ProjectCustomerID, ya_Customs, ya_Category, ya_Brand, ya_ItemNo, ya_NameCN, ya_NameEN,
        ya_NameOther, ya_Model, ya_Principle, ya_Performance, ya_Function, ya_Usage, ya_Ingredient, ya_Process, ya_Analysis, ya_OtherDesc,
        ya_HSCode, ya_Elements, ya_CusDef1, ya_CusDef2, ya_Basis, ya_CreateUserID, ya_CreateDT)
    SELECT T.c.value('客户ID[1]', 'int'), T.c.value('相关客户ID[1]', 'int'), T.c.value('海关关区[1]', 'nvarchar(50)'),
        T.c.value('类型[1]', 'nvarchar(50)'), T.c.value('品牌[1]', 'nvarchar(100)'), T.c.value('货号[1]', 'nvarchar(100)'),
        T.c.value('中文品名[1]', 'nvarchar(200)'), T.c.value('英文品名[1]', 'nvarchar(200)'), T.c.value('其它品名[1]', 'nvarchar(200)'),
        T.c.value('规格型号[1]', 'nvarchar(200)'), T.c.value('结构原理[1]', 'nvarchar(500)'), T.c.value('性能指标[1]', 'nvarchar(500)'),
        T.c.value('功能[1]', 'nvarchar(500)'), T.c.value('用途[1]', 'nvarchar(500)'), T.c.value('成分[1]', 'nvarchar(500)'),
        T.c.value('加工方法[1]', 'nvarchar(500)'), T.c.value('分析方法[1]', 'nvarchar(500)'), T.c.value('其它描述[1]', 'nvarchar(500)'),
        T.c.value('海关编码[1]', 'nvarchar(20)'), T.c.value('申报要素[1]', 'nvarchar(500)'), T.c.value('客户自定义1[1]', 'nvarchar(200)'),
        T.c.value('客户自定义2[1]', 'nvarchar(200)'), T.c.value('归类依据[1]', 'nvarchar(500)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/yuguilei/app') AS T(c)
    SET @outid = (SELECT COUNT(*) FROM @xmldata.nodes('/root/yuguilei/app') AS T(c))
END
GO

-- 结算明细多次开票 (CustomerHelper.frmCustomerHelper, exec p_IssueInvoice_Insert_CreateHelper2 company, user,
-- N'<root><SelectedItem><ItemID/><IssueAmount/></SelectedItem>...</root>', kind, rate): as p_IssueInvoice_Insert_CreateHelper,
-- but each settlement is invoiced for the amount given, no more than is left to invoice of it
CREATE PROCEDURE p_IssueInvoice_Insert_CreateHelper2
    @CompanyID int,
    @UserID int,
    @IDList nvarchar(4000),
    @InvName int,
    @InvTax decimal(6,2)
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
               WHERE ISNULL(T.c.value('(IssueAmount)[1]', 'decimal(14,2)'), 0) <= 0
                  OR T.c.value('(IssueAmount)[1]', 'decimal(14,2)') > b.br_FinalAmount - b.br_IssuedAmount)
    BEGIN
        RAISERROR (N'开票金额无效或超出未开票金额!', 16, 1)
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
            ROUND(T.c.value('(IssueAmount)[1]', 'decimal(14,2)') / (1 + @InvTax / 100), 2),
            ROUND(T.c.value('(IssueAmount)[1]', 'decimal(14,2)') / (1 + @InvTax / 100), 2), @InvTax,
            T.c.value('(IssueAmount)[1]', 'decimal(14,2)') - ROUND(T.c.value('(IssueAmount)[1]', 'decimal(14,2)') / (1 + @InvTax / 100), 2)
        FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c) ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID
        WHERE b.br_CustomerID = @CustomerID
        UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID),
            ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        WHERE ii_IssueInvoiceID = @InvoiceID
        UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount + (SELECT SUM(x.id_Amount + x.id_Tax) FROM IssueInvoiceDetail x
            WHERE x.id_IssueInvoiceID = @InvoiceID AND x.id_BusinessRecID = br_BusinessRecID)
        WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        SET @CustomerID = (SELECT MIN(b.br_CustomerID) FROM BusinessRec b JOIN @x.nodes('/root/SelectedItem') AS T(c)
                           ON T.c.value('(ItemID)[1]', 'int') = b.br_BusinessRecID WHERE b.br_CustomerID > @CustomerID)
    END
END
GO

-- 打印发票寄送标签 (LablePrint.frmInvoice): the customers of the company with an invoice dated (or, before it has its date,
-- applied for) in the yyyyMMdd range, with where their invoices are mailed; 选择 starts unticked
CREATE PROCEDURE dbo.p_PrepareLable_Invoice
    @CompanyID int,
    @yyyymmdd1 int,
    @yyyymmdd2 int
AS
BEGIN
    SELECT c.cm_CustomerID AS 客户ID, c.cm_Code AS 客户编码, c.cm_FullName AS 客户名称, ISNULL(NULLIF(c.cm_ShortName, N''), c.cm_FullName) AS 客户简称,
        m.im_Postcode AS 邮编, m.im_Address AS 地址, ISNULL(m.im_InvoiceMailRemark, N'') AS 发票寄送备注, CAST(0 AS bit) AS 选择
    FROM Customer c LEFT JOIN CustomerInfoMarket m ON m.im_customerid = c.cm_CustomerID
    WHERE c.cm_CustomerID IN (SELECT i.iv_CustomerID FROM IssueInvoice i WHERE i.ii_CompanyID = @CompanyID
                              AND dbo.f_GetYYYYMMDD(ISNULL(i.ii_InvoiceDT, i.ii_ApplyDT)) BETWEEN @yyyymmdd1 AND @yyyymmdd2)
    ORDER BY c.cm_FullName
END
GO

-- 金税盘 借出 / 归还 (Market.InvoiceIO.frmGoldTaxDisk, frmInvoiceIO_Approve1, @customerid): a disk is lent once until it
-- comes back
CREATE PROCEDURE p_MarketGoldTaxDiskIOList_Insert
    @customerid int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM MarketGoldTaxDiskIOList WHERE gl_CustomerID = @customerid AND gl_ReturnDT IS NULL)
    BEGIN
        RAISERROR (N'金税盘已借出, 尚未归还!', 16, 1)
        RETURN
    END
    INSERT INTO MarketGoldTaxDiskIOList (gl_CustomerID, gl_CompanyID, gl_OutUserID, gl_OutDT) VALUES (@customerid, @companyid, @userid, GETDATE())
END
GO

CREATE PROCEDURE p_MarketGoldTaxDiskIOList_Update
    @customerid int,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM MarketGoldTaxDiskIOList WHERE gl_CustomerID = @customerid AND gl_ReturnDT IS NULL)
    BEGIN
        RAISERROR (N'金税盘没有借出!', 16, 1)
        RETURN
    END
    UPDATE MarketGoldTaxDiskIOList SET gl_ReturnUserID = @userid, gl_ReturnDT = GETDATE() WHERE gl_CustomerID = @customerid AND gl_ReturnDT IS NULL
END
GO

-- the customer's disk: @id 1 lent out, 0 returned, -1 never lent
CREATE PROCEDURE p_MarketGoldTaxDisk_Info
    @customerid int,
    @id int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    SET @id = CASE WHEN EXISTS (SELECT 1 FROM MarketGoldTaxDiskIOList WHERE gl_CustomerID = @customerid AND gl_ReturnDT IS NULL) THEN 1
                   WHEN EXISTS (SELECT 1 FROM MarketGoldTaxDiskIOList WHERE gl_CustomerID = @customerid) THEN 0 ELSE -1 END
END
GO

-- EMS客户发票 导入 (Market.TELLERA.frmInvoiceImport, <root><发票>...</发票>...</root>): an invoice a line of the tax software's file
CREATE PROCEDURE p_telleraInvoice_Insert
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO telleraInvoice (ti_CompanyID, ti_CustomerID, ti_InvoiceDT, ti_InvoiceCode, ti_InvoiceNo, ti_BuyerName, ti_BuyerTaxNo, ti_Amount,
        ti_Tax, ti_Total, ti_Summary, ti_CreateUserID, ti_CreateDT)
    SELECT T.c.value('所属公司ID[1]', 'int'), T.c.value('客户ID[1]', 'int'), T.c.value('发票日期[1]', 'datetime'),
        T.c.value('发票代码[1]', 'nvarchar(20)'), T.c.value('发票号码[1]', 'nvarchar(20)'), T.c.value('购方名称[1]', 'nvarchar(200)'),
        T.c.value('购方税号[1]', 'nvarchar(50)'), T.c.value('发票金额[1]', 'decimal(14,2)'), T.c.value('发票税额[1]', 'decimal(14,2)'),
        T.c.value('价税合计[1]', 'decimal(14,2)'), T.c.value('发票摘要[1]', 'nvarchar(200)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/发票') AS T(c)
END
GO

-- 付款单 保存 (PayRec.frmPayoutEdit, Galaxy.Client.Garvetor's Finance.frmPayoutEdit; <root><Payout><付款凭证号/><付款摘要/>[<付款帐号/>]<备注/></Payout></root>)
CREATE PROCEDURE p_Payout_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE Payout SET po_PayBillNo = @xmldata.value('(/root/Payout/付款凭证号)[1]', 'nvarchar(50)'),
        po_PayBillRemark = @xmldata.value('(/root/Payout/付款摘要)[1]', 'nvarchar(200)'),
        po_Remark = @xmldata.value('(/root/Payout/备注)[1]', 'nvarchar(500)'),
        po_PayBankAccountID = ISNULL(@xmldata.value('(/root/Payout/付款帐号)[1]', 'int'), po_PayBankAccountID)
    WHERE po_PayoutID = @id
END
GO

-- 更改核销日期 (PayRec.frmHXDetails, <root><核销记录><ItemID/></核销记录>...</root>): the chosen write-offs take the date
CREATE PROCEDURE p_Income_HX_UpdateDate
    @hxDate datetime,
    @XmlData xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE ReceivableToIncome SET ri_HXDate = @hxDate, ri_UserID = @userid, ri_UpdateDT = GETDATE()
    WHERE ri_ID IN (SELECT T.c.value('(ItemID)[1]', 'int') FROM @XmlData.nodes('/root/核销记录') AS T(c))
END
GO

-- 来款单凭证向导 (PayRec.frmIncomeVoucherHelper): the receipt's NC voucher is made
CREATE PROCEDURE p_Income_Update_VoucherDone
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE Income SET in_VoucherDone = 1, in_VoucherUserID = @userid, in_VoucherDT = GETDATE() WHERE in_IncomeID = @id
END
GO

-- 发票凭证向导 (Invoice.frmInvoiceVoucherHelper): the invoice's NC voucher is made
CREATE PROCEDURE p_IssueInvoice_Update_VoucherDone
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE IssueInvoice SET ii_VoucherDone = 1, ii_VoucherUserID = @userid, ii_VoucherDT = GETDATE() WHERE ii_IssueInvoiceID = @id
END
GO

-- the subjects of its entries (NCVoucher.InvocieToVoucherEntry): income 6001, output tax 2221
CREATE FUNCTION dbo.NC_发票收入科目 (@invoiceid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N'6001'
END
GO

CREATE FUNCTION dbo.NC_发票税金科目 (@invoiceid int)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN N'2221'
END
GO

-- 综合套餐汇总 (PayRec.frmBusinessRecSum, <root><condition>...</condition></root>): a row a customer and company, what receipts
-- wrote off of its comprehensive-service (综合服务, category 16) invoices in each of the two periods (…1: dt1 to dt2, …2: dt11
-- to dt22, by the receipt's date when datetype is 1, else by the write-off's; any date when isdate is 0), a write-off shared
-- among its invoice's lines; each line's service is named in its settlement's invoice item (证照, 税务, 扶持, 套餐 or else
-- 其他), 综合套餐 is all of them. Filters: the payer (incomename), the customer (agreementname), its code, company,
-- account manager (zruser, 空白 none), grade (空白 none), tax office, 集团关注 (isgroup) and who wrote off (hxuser).
CREATE PROCEDURE p_BusinessRec_Report_Sum
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @isdate int
    DECLARE @dt1 int
    DECLARE @dt2 int
    DECLARE @dt11 int
    DECLARE @dt22 int
    DECLARE @datetype int
    DECLARE @incomename nvarchar(100)
    DECLARE @agreementname nvarchar(100)
    DECLARE @companyid2 int
    DECLARE @zruser nvarchar(50)
    DECLARE @hxuser nvarchar(50)
    DECLARE @code nvarchar(50)
    DECLARE @grade nvarchar(20)
    DECLARE @tax nvarchar(50)
    DECLARE @isgroup int
    SET @isdate = ISNULL(@xmldata.value('(/root/condition/isdate)[1]', 'int'), 0)
    SET @dt1 = dbo.f_GetYYYYMMDD(@xmldata.value('(/root/condition/dt1)[1]', 'datetime'))
    SET @dt2 = dbo.f_GetYYYYMMDD(@xmldata.value('(/root/condition/dt2)[1]', 'datetime'))
    SET @dt11 = dbo.f_GetYYYYMMDD(@xmldata.value('(/root/condition/dt11)[1]', 'datetime'))
    SET @dt22 = dbo.f_GetYYYYMMDD(@xmldata.value('(/root/condition/dt22)[1]', 'datetime'))
    SET @datetype = ISNULL(@xmldata.value('(/root/condition/datetype)[1]', 'int'), 1)
    SET @incomename = ISNULL(@xmldata.value('(/root/condition/incomename)[1]', 'nvarchar(100)'), '')
    SET @agreementname = ISNULL(@xmldata.value('(/root/condition/agreementname)[1]', 'nvarchar(100)'), '')
    SET @companyid2 = @xmldata.value('(/root/condition/companyid2)[1]', 'int')
    SET @zruser = ISNULL(@xmldata.value('(/root/condition/zruser)[1]', 'nvarchar(50)'), '')
    SET @hxuser = ISNULL(@xmldata.value('(/root/condition/hxuser)[1]', 'nvarchar(50)'), '')
    SET @code = ISNULL(@xmldata.value('(/root/condition/code)[1]', 'nvarchar(50)'), '')
    SET @grade = ISNULL(@xmldata.value('(/root/condition/grade)[1]', 'nvarchar(20)'), '')
    SET @tax = ISNULL(@xmldata.value('(/root/condition/tax)[1]', 'nvarchar(50)'), '')
    SET @isgroup = ISNULL(@xmldata.value('(/root/condition/isgroup)[1]', 'int'), 0)

    SELECT g.客户名称, g.客户编码, g.所属公司, g.责任人, g.税务所, g.客户等级, g.综合套餐1, g.证照服务1, g.税务服务1, g.扶持服务1, g.其他服务1,
        g.套餐服务1, g.综合套餐2, g.证照服务2, g.税务服务2, g.扶持服务2, g.其他服务2, g.套餐服务2, a.服务费 AS 协议金额,
        a.ag_StartDT AS 会员协议开始, a.ag_EndDT AS 会员协议终止, g.客户状态, g.注销日期, a.ag_Remark AS 备注, g.集团关注
    FROM (
        SELECT c.cm_FullName AS 客户名称, c.cm_Code AS 客户编码, cp.cp_ShortName AS 所属公司, m.im_assignuser AS 责任人, m.im_TaxDept AS 税务所,
        m.im_Grade AS 客户等级,
        SUM(CASE WHEN w.In1 = 1 THEN w.Amt ELSE 0 END) AS 综合套餐1,
        SUM(CASE WHEN w.In1 = 1 AND w.Kind = N'证照服务' THEN w.Amt ELSE 0 END) AS 证照服务1,
        SUM(CASE WHEN w.In1 = 1 AND w.Kind = N'税务服务' THEN w.Amt ELSE 0 END) AS 税务服务1,
        SUM(CASE WHEN w.In1 = 1 AND w.Kind = N'扶持服务' THEN w.Amt ELSE 0 END) AS 扶持服务1,
        SUM(CASE WHEN w.In1 = 1 AND w.Kind = N'其他服务' THEN w.Amt ELSE 0 END) AS 其他服务1,
        SUM(CASE WHEN w.In1 = 1 AND w.Kind = N'套餐服务' THEN w.Amt ELSE 0 END) AS 套餐服务1,
        SUM(CASE WHEN w.In2 = 1 THEN w.Amt ELSE 0 END) AS 综合套餐2,
        SUM(CASE WHEN w.In2 = 1 AND w.Kind = N'证照服务' THEN w.Amt ELSE 0 END) AS 证照服务2,
        SUM(CASE WHEN w.In2 = 1 AND w.Kind = N'税务服务' THEN w.Amt ELSE 0 END) AS 税务服务2,
        SUM(CASE WHEN w.In2 = 1 AND w.Kind = N'扶持服务' THEN w.Amt ELSE 0 END) AS 扶持服务2,
        SUM(CASE WHEN w.In2 = 1 AND w.Kind = N'其他服务' THEN w.Amt ELSE 0 END) AS 其他服务2,
        SUM(CASE WHEN w.In2 = 1 AND w.Kind = N'套餐服务' THEN w.Amt ELSE 0 END) AS 套餐服务2,
        MAX(w.AgreementID) AS AgreementID,
        CASE WHEN c.cm_isactive = 1 THEN N'正常' ELSE N'注销' END AS 客户状态, CAST(NULL AS datetime) AS 注销日期, m.im_GroupFocus AS 集团关注
    FROM (SELECT r.re_CustomerID AS CustomerID, r.re_CompanyID AS CompanyID, b.br_AgreementID AS AgreementID,
                 h.ri_Amount * (x.id_Amount + x.id_Tax) / (i.ii_Amount + i.ii_Tax) AS Amt,
                 CASE WHEN b.br_IssueInvoiceItem LIKE N'%证照%' THEN N'证照服务' WHEN b.br_IssueInvoiceItem LIKE N'%税务%' THEN N'税务服务'
                      WHEN b.br_IssueInvoiceItem LIKE N'%扶持%' THEN N'扶持服务' WHEN b.br_IssueInvoiceItem LIKE N'%套餐%' THEN N'套餐服务'
                      ELSE N'其他服务' END AS Kind,
                 CASE WHEN @isdate = 0 OR dbo.f_GetYYYYMMDD(CASE WHEN @datetype = 1 THEN n.in_Date ELSE h.ri_HXDate END) BETWEEN @dt1 AND @dt2
                      THEN 1 ELSE 0 END AS In1,
                 CASE WHEN @isdate = 0 OR dbo.f_GetYYYYMMDD(CASE WHEN @datetype = 1 THEN n.in_Date ELSE h.ri_HXDate END) BETWEEN @dt11 AND @dt22
                      THEN 1 ELSE 0 END AS In2
          FROM ReceivableToIncome h
          JOIN Receivables r ON r.re_ReceivableID = h.ri_ReceivableID
          JOIN Income n ON n.in_IncomeID = h.ri_IncomeID
          JOIN IssueInvoice i ON i.ii_IssueInvoiceID = r.re_IssueInvoiceID
          JOIN IssueInvoiceDetail x ON x.id_IssueInvoiceID = i.ii_IssueInvoiceID
          JOIN BusinessRec b ON b.br_BusinessRecID = x.id_BusinessRecID
          LEFT JOIN Users u ON u.us_UserID = h.ri_UserID
          WHERE b.br_BusinessCategoryID = 16 AND i.ii_Amount + i.ii_Tax <> 0
            AND (@incomename = '' OR n.in_PayerName LIKE N'%' + @incomename + N'%')
            AND (@hxuser = '' OR u.us_FullName = @hxuser)) w
    JOIN Customer c ON c.cm_CustomerID = w.CustomerID
    LEFT JOIN Company cp ON cp.cp_CompanyID = w.CompanyID
    LEFT JOIN CustomerInfoMarket m ON m.im_customerid = w.CustomerID
    WHERE (w.In1 = 1 OR w.In2 = 1)
      AND (@agreementname = '' OR c.cm_FullName LIKE N'%' + @agreementname + N'%' OR c.cm_Pinyin LIKE N'%' + @agreementname + N'%')
      AND (@code = '' OR c.cm_Code LIKE N'%' + @code + N'%')
      AND (@companyid2 IS NULL OR w.CompanyID = @companyid2)
      AND (@zruser = '' OR (@zruser = N'空白' AND m.im_assignuser IS NULL) OR m.im_assignuser = @zruser)
      AND (@grade = '' OR (@grade = N'空白' AND m.im_Grade IS NULL) OR m.im_Grade = @grade)
      AND (@tax = '' OR m.im_TaxDept = @tax)
      AND (@isgroup = 0 OR m.im_GroupFocus = 1)
    GROUP BY w.CustomerID, w.CompanyID, c.cm_FullName, c.cm_Code, cp.cp_ShortName, m.im_assignuser, m.im_TaxDept, m.im_Grade, c.cm_isactive, m.im_GroupFocus) g
    LEFT JOIN Agreement a ON a.ag_AgreementID = g.AgreementID
    ORDER BY g.客户名称
END
GO

-- 超期欠费 (Market.InvoiceIO.frmInvoiceIO_Approve1's customer look-up): 1 when a receivable of the customer has been open for
-- more than 90 days, else 0
CREATE FUNCTION dbo.f_CustomerHasAROverTime (@customerid int)
RETURNS int
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1 FROM Receivables WHERE re_CustomerID = @customerid AND re_Amount > re_HXAmount
                             AND DATEDIFF(day, re_Date, GETDATE()) > 90) THEN 1 ELSE 0 END
END
GO

-- 市场业务开票's 客户欠款通知单 (CustomerHelper.frmCustomerHelper, <root><PayNotice>...</PayNotice></root>): the notice is
-- recorded for the customer, listed by 催款记录 (v_PayNotice)
CREATE PROCEDURE p_PayNotice_Insert
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO PayNotice (pn_CustomerID, pn_CompanyID, pn_Amount, pn_UserID, pn_DT)
    VALUES (@xmldata.value('(/root/PayNotice/客户ID)[1]', 'int'), @xmldata.value('(/root/PayNotice/所属公司ID)[1]', 'int'),
            @xmldata.value('(/root/PayNotice/催款金额)[1]', 'decimal(14,2)'), @userid, GETDATE())
END
GO
