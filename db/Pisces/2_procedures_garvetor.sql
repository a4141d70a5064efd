-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's procedures and functions (the saves, confirmations and views' queries
-- of its screens, the FX functions and its vouchers' write-back).

-- Today's empty accounting rates: one row for each of the user's Garvetor companies and each foreign currency that has none
CREATE PROCEDURE p_ExchangeRateFin_Insert
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO ExchangeRateFin (rf_Date, rf_CompanyID, rf_Currency)
    SELECT CONVERT(char(10), GETDATE(), 120), cp_CompanyID, cr_ID
    FROM Company CROSS JOIN Currency
    WHERE cp_isDelete = 0 AND cr_ID <> N'CNY'
        AND cp_CompanyID IN (SELECT uc_companyid FROM userCompany WHERE uc_userid = @userid AND uc_category = N'garvetor')
        AND NOT EXISTS (SELECT 1 FROM ExchangeRateFin
            WHERE rf_Date = CONVERT(char(10), GETDATE(), 120) AND rf_CompanyID = cp_CompanyID AND rf_Currency = cr_ID)
END
GO

-- One field of a day's rate (<root><rf_date/><rf_CompanyID/><rf_Currency/><update><field/><fieldvalue/></update></root>):
-- rf_Rate100 sets the rate; rf_ConfirmUserID confirms it (with the time) or, empty, clears the confirmation.
-- A confirmed rate keeps its value.
CREATE PROCEDURE p_ExchangeRateFin_Update
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @field nvarchar(50)
    DECLARE @value nvarchar(50)
    SET @field = @xmldata.value('(/root/update/field)[1]', 'nvarchar(50)')
    SET @value = @xmldata.value('(/root/update/fieldvalue)[1]', 'nvarchar(50)')
    DECLARE @date nvarchar(10)
    DECLARE @company int
    DECLARE @currency nvarchar(10)
    SET @date = @xmldata.value('(/root/rf_date)[1]', 'nvarchar(10)')
    SET @company = @xmldata.value('(/root/rf_CompanyID)[1]', 'int')
    SET @currency = @xmldata.value('(/root/rf_Currency)[1]', 'nvarchar(10)')
    IF @field = N'rf_Rate100'
        UPDATE ExchangeRateFin SET rf_Rate100 = CAST(@value AS decimal(18,4))
        WHERE CONVERT(char(10), rf_Date, 120) = @date AND rf_CompanyID = @company AND rf_Currency = @currency AND rf_ConfirmUserID IS NULL
    IF @field = N'rf_ConfirmUserID'
        UPDATE ExchangeRateFin SET rf_ConfirmUserID = CAST(NULLIF(@value, N'') AS int),
            rf_ConfirmDT = CASE WHEN NULLIF(@value, N'') IS NULL THEN NULL ELSE GETDATE() END
        WHERE CONVERT(char(10), rf_Date, 120) = @date AND rf_CompanyID = @company AND rf_Currency = @currency
END
GO

-- 汇率导入 (frmRateDay): today's rate of each currency that the rate page gave (<getForexRmbRate><ForexRmbRate>: Symbol, Name,
-- BasePrice, the middle rate per 100 units); a currency that already has today's rate keeps it
CREATE PROCEDURE p_ExchangeRateDay_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100)
    SELECT CONVERT(char(10), GETDATE(), 120), T.c.value('(Symbol)[1]', 'nvarchar(10)'), CONVERT(decimal(18,4), T.c.value('(BasePrice)[1]', 'nvarchar(30)'))
    FROM @xmldata.nodes('/getForexRmbRate/ForexRmbRate') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM ExchangeRateDay WHERE rd_Date = CONVERT(char(10), GETDATE(), 120) AND rd_Currency = T.c.value('(Symbol)[1]', 'nvarchar(10)'))
END
GO

-- The CNY value of 100 units of the currency on a day: the day's rate, else the last one before it, else the first after it
CREATE FUNCTION jck.f_ExchangeRateToCNY (@currency nvarchar(10), @date datetime)
RETURNS decimal(18,4)
AS
BEGIN
    DECLARE @rate decimal(18,4)
    IF @currency = N'CNY' RETURN 100
    SET @rate = (SELECT TOP 1 rd_Rate100 FROM ExchangeRateDay WHERE rd_Currency = @currency AND rd_Date <= CONVERT(char(10), @date, 120) ORDER BY rd_Date DESC)
    IF @rate IS NULL
        SET @rate = (SELECT TOP 1 rd_Rate100 FROM ExchangeRateDay WHERE rd_Currency = @currency ORDER BY rd_Date)
    RETURN @rate
END
GO

-- The USD value of 100 units of the currency on a day
CREATE FUNCTION jck.f_ExchangeRateToUSD (@currency nvarchar(10), @date datetime)
RETURNS decimal(18,4)
AS
BEGIN
    IF @currency = N'USD' RETURN 100
    RETURN ROUND(jck.f_ExchangeRateToCNY(@currency, @date) * 100 / jck.f_ExchangeRateToCNY(N'USD', @date), 4)
END
GO

-- 公司合同号 of a new contract: the agreement's business (JK import, CK export, WL logistics, NM domestic trade), the year
-- and the next number of the company's contracts of that business and year, e.g. JK2026-0001; a contract without agreement
-- (logistics) passes its business negated
CREATE FUNCTION jck.f_GetCompanyContractNo (@agreementid int, @year int, @userid int)
RETURNS nvarchar(50)
AS
BEGIN
    DECLARE @category int
    DECLARE @company int
    DECLARE @prefix nvarchar(10)
    IF @agreementid < 0
        SET @category = -@agreementid
    ELSE
    BEGIN
        SET @category = (SELECT ag_BusinessCategoryID FROM Agreement WHERE ag_AgreementID = @agreementid)
        SET @company = (SELECT ag_CompanyID FROM Agreement WHERE ag_AgreementID = @agreementid)
    END
    SET @prefix = CASE WHEN @category IN (5, 6) THEN N'JK' WHEN @category IN (7, 8) THEN N'CK' WHEN @category = 26 THEN N'WL' ELSE N'NM' END
        + CAST(@year AS nvarchar(4)) + N'-'
    RETURN @prefix + RIGHT(N'0000' + CAST((SELECT COUNT(*) + 1 FROM jck.Contract WHERE (@company IS NULL OR ct_CompanyID = @company)
        AND ct_CompanyContractNo LIKE @prefix + N'%') AS nvarchar(10)), 4)
END
GO

-- 进口合同 saved by frmContractEdit (<root><Contract>ct_ and ci_ fields<Goods><Good>cg_ fields</Good></Goods></Contract>)
CREATE PROCEDURE jck.p_ContractImport_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CreateUserID, ct_CreateDT)
    VALUES (1, @xmldata.value('(/root/Contract/ct_CustomerID)[1]', 'int'), @xmldata.value('(/root/Contract/ct_CompanyID)[1]', 'int'),
        @xmldata.value('(/root/Contract/ct_BusinessCategoryID)[1]', 'int'), @xmldata.value('(/root/Contract/ct_ContractDT)[1]', 'datetime'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    INSERT INTO jck.ContractImport (ci_ContractID) VALUES (@outid)
    EXEC jck.p_ContractImport_Update @outid, @xmldata, @userid, @companyid
END
GO

-- A confirmed contract keeps its terms; its goods are written again from the list
CREATE PROCEDURE jck.p_ContractImport_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @id AND ct_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'合同已确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE jck.Contract SET
        ct_AgreementID = @xmldata.value('(/root/Contract/ct_AgreementID)[1]', 'int'),
        ct_CompanyContractNo = @xmldata.value('(/root/Contract/ct_CompanyContractNo)[1]', 'nvarchar(50)'),
        ct_CustomerContractNo = @xmldata.value('(/root/Contract/ct_CustomerContractNo)[1]', 'nvarchar(50)'),
        ct_Currency = @xmldata.value('(/root/Contract/ct_Currency)[1]', 'nvarchar(10)'),
        ct_Amount = @xmldata.value('(/root/Contract/ct_Amount)[1]', 'decimal(18,2)'),
        ct_UserID = @xmldata.value('(/root/Contract/ct_UserID)[1]', 'int'),
        ct_Remark = @xmldata.value('(/root/Contract/ct_Remark)[1]', 'nvarchar(500)')
    WHERE ct_ID = @id
    UPDATE jck.ContractImport SET
        ci_Departure = @xmldata.value('(/root/Contract/ci_Departure)[1]', 'nvarchar(100)'),
        ci_Destination = @xmldata.value('(/root/Contract/ci_Destination)[1]', 'nvarchar(100)'),
        ci_Packing = @xmldata.value('(/root/Contract/ci_Packing)[1]', 'nvarchar(100)'),
        ci_ShipmentTime = @xmldata.value('(/root/Contract/ci_ShipmentTime)[1]', 'nvarchar(100)'),
        ci_ShippingMarks = @xmldata.value('(/root/Contract/ci_ShippingMarks)[1]', 'nvarchar(200)'),
        ci_InsuranceTerm = @xmldata.value('(/root/Contract/ci_InsuranceTerm)[1]', 'nvarchar(200)'),
        ci_PaymentTerms = @xmldata.value('(/root/Contract/ci_PaymentTerms)[1]', 'nvarchar(500)'),
        ci_TransacID = @xmldata.value('(/root/Contract/ci_TransacID)[1]', 'int'),
        ci_Seller = @xmldata.value('(/root/Contract/ci_Seller)[1]', 'nvarchar(200)'),
        ci_SellerInfo = @xmldata.value('(/root/Contract/ci_SellerInfo)[1]', 'nvarchar(500)'),
        ci_BuyerID = @xmldata.value('(/root/Contract/ci_BuyerID)[1]', 'int'),
        ci_BuyerInfo = @xmldata.value('(/root/Contract/ci_BuyerInfo)[1]', 'nvarchar(500)'),
        ci_SignPlace = @xmldata.value('(/root/Contract/ci_SignPlace)[1]', 'nvarchar(100)'),
        ci_BillNo = @xmldata.value('(/root/Contract/ci_BillNo)[1]', 'nvarchar(100)'),
        ci_ContainerNo = @xmldata.value('(/root/Contract/ci_ContainerNo)[1]', 'nvarchar(200)'),
        ci_PackCount = CAST(NULLIF(@xmldata.value('(/root/Contract/ci_PackCount)[1]', 'nvarchar(20)'), N'') AS int),
        ci_MEAS = CAST(NULLIF(@xmldata.value('(/root/Contract/ci_MEAS)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        ci_GrossWT = CAST(NULLIF(@xmldata.value('(/root/Contract/ci_GrossWT)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        ci_NetWT = CAST(NULLIF(@xmldata.value('(/root/Contract/ci_NetWT)[1]', 'nvarchar(30)'), N'') AS decimal(18,4))
    WHERE ci_ContractID = @id
    DELETE FROM jck.ContractImportGoods WHERE cg_ContractID = @id
    INSERT INTO jck.ContractImportGoods (cg_ContractID, cg_Description, cg_Specification, cg_MeasureID, cg_Qty, cg_Price, cg_COOID)
    SELECT @id, T.c.value('(cg_Description)[1]', 'nvarchar(200)'), T.c.value('(cg_Specification)[1]', 'nvarchar(200)'),
        CAST(NULLIF(T.c.value('(cg_MeasureID)[1]', 'nvarchar(20)'), N'') AS int),
        CAST(NULLIF(T.c.value('(cg_Qty)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        CAST(NULLIF(T.c.value('(cg_Price)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        CAST(NULLIF(T.c.value('(cg_COOID)[1]', 'nvarchar(20)'), N'') AS int)
    FROM @xmldata.nodes('/root/Contract/Goods/Good') AS T(c)
END
GO

-- A contract is deleted while it is not confirmed and has no customs declaration (a project, no contracts)
CREATE PROCEDURE jck.p_Contract_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @id AND ct_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'合同已确认, 不能删除!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.CustomForm WHERE cf_ContractID = @id)
    BEGIN
        RAISERROR(N'合同已有报关单, 不能删除!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.ExpSaleContract WHERE sl_ExpProjectContactID = @id)
        OR EXISTS (SELECT 1 FROM jck.ExpPurchaseContract WHERE pc_ExpProjectContractID = @id)
    BEGIN
        RAISERROR(N'项目下已有合同, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.ContractImportGoods WHERE cg_ContractID = @id
    DELETE FROM jck.ContractImport WHERE ci_ContractID = @id
    DELETE FROM jck.ExpContractGoods WHERE eg_ContractID = @id
    DELETE FROM jck.ExpSaleContract WHERE sl_ID = @id
    DELETE FROM jck.ExpPurchaseContract WHERE pc_ID = @id
    DELETE FROM jck.Contract WHERE ct_ID = @id
END
GO

-- 确认 (@Action 1) or 撤销确认 (@Action 2) of a contract
CREATE PROCEDURE jck.p_Contract_Action
    @Action int,
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @Action = 1
        UPDATE jck.Contract SET ct_ConfirmUserID = @userid, ct_ConfirmDT = GETDATE() WHERE ct_ID = @id AND ct_ConfirmUserID IS NULL
    IF @Action = 2
        UPDATE jck.Contract SET ct_ConfirmUserID = NULL, ct_ConfirmDT = NULL WHERE ct_ID = @id
END
GO

-- 进口报关单 (frmCustomFormEdit new, frmCustomFormInputAmount its amount; <root><报关单>...): a contract's declaration in
-- the contract's currency unless another is given
CREATE PROCEDURE jck.p_CustomFormImport_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @contract int
    IF @id = 0
    BEGIN
        SET @contract = @xmldata.value('(/root/报关单/合同ID)[1]', 'int')
        IF NOT EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @contract AND ct_Type = 1 AND ct_BusinessCategoryID NOT IN (7, 8))
        BEGIN
            RAISERROR(N'进口合同不存在!', 16, 1)
            RETURN
        END
        INSERT INTO jck.CustomForm (cf_ContractID, cf_Currency, cf_CreateUserID, cf_CreateDT)
        VALUES (@contract, (SELECT ct_Currency FROM jck.Contract WHERE ct_ID = @contract), @userid, GETDATE())
        SET @id = SCOPE_IDENTITY()
        INSERT INTO jck.CustomFormImport (ci_CFID) VALUES (@id)
    END
    SET @outid = @id
    UPDATE jck.CustomForm SET
        cf_HSNo = ISNULL(@xmldata.value('(/root/报关单/海关编号)[1]', 'nvarchar(50)'), cf_HSNo),
        cf_Currency = ISNULL(NULLIF(@xmldata.value('(/root/报关单/货币)[1]', 'nvarchar(10)'), N''), cf_Currency),
        cf_Amount = CAST(NULLIF(@xmldata.value('(/root/报关单/金额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        cf_DeclareDT = ISNULL(CAST(NULLIF(@xmldata.value('(/root/报关单/申报日期)[1]', 'nvarchar(30)'), N'') AS datetime), cf_DeclareDT),
        cf_IEDT = CASE WHEN @xmldata.value('(/root/报关单/进口日期)[1]', 'nvarchar(30)') IS NULL THEN cf_IEDT
            ELSE CAST(NULLIF(@xmldata.value('(/root/报关单/进口日期)[1]', 'nvarchar(30)'), N'') AS datetime) END,
        cf_ReturnDT = CASE WHEN @xmldata.value('(/root/报关单/返回日期)[1]', 'nvarchar(30)') IS NULL THEN cf_ReturnDT
            ELSE CAST(NULLIF(@xmldata.value('(/root/报关单/返回日期)[1]', 'nvarchar(30)'), N'') AS datetime) END,
        cf_Remark = @xmldata.value('(/root/报关单/备注)[1]', 'nvarchar(500)')
    WHERE cf_ID = @id
    UPDATE jck.CustomFormImport SET ci_TaxBillRate100 = CAST(NULLIF(@xmldata.value('(/root/报关单/税单汇率)[1]', 'nvarchar(30)'), N'') AS decimal(18,4))
    WHERE ci_CFID = @id
END
GO

-- 填写税单汇率 (per 100) of the selected declarations
CREATE PROCEDURE jck.p_CustomFormImport_UpdateTaxBillRate
    @rate100 decimal(18,4),
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE jck.CustomFormImport SET ci_TaxBillRate100 = @rate100 WHERE ci_CFID = @id
END
GO

-- 返回日期 of a declaration (the day its papers came back); without @dt it is cleared
CREATE PROCEDURE jck.p_CustomForm_CFReturn
    @id int,
    @dt datetime = NULL,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE jck.CustomForm SET cf_ReturnDT = @dt WHERE cf_ID = @id
END
GO

-- 进口业务按合同: each import contract with its declarations' count and amount (the list's condition on jck.v_ContractImport)
CREATE PROCEDURE jck.p_RPT_Import_QueryByContract
    @condition nvarchar(4000),
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @sql nvarchar(4000)
    SET @sql = N'SELECT 合同ID AS ContractID, 公司合同号, 客户合同号, 客户名称, 所属公司, 业务类型, 合同日期, 货币, 金额, 金额USD, 业务员, 确认人, '
        + N'提运单号, 集装箱号, (SELECT COUNT(*) FROM jck.CustomForm WHERE cf_ContractID = 合同ID) AS 报关单数, '
        + N'(SELECT SUM(cf_Amount) FROM jck.CustomForm WHERE cf_ContractID = 合同ID) AS 报关金额, 备注 FROM jck.v_ContractImport'
        + CASE WHEN ISNULL(@condition, N'') = N'' THEN N'' ELSE N' WHERE ' + @condition END + N' ORDER BY 合同ID DESC'
    EXEC (@sql)
END
GO

-- 进口业务按报关单: each import declaration with its contract (the list's condition on both)
CREATE PROCEDURE jck.p_RPT_Import_QueryByCustomForm
    @condition nvarchar(4000),
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @sql nvarchar(4000)
    SET @sql = N'SELECT * FROM (SELECT f.报关单ID AS CustomFormID, f.海关编号, f.申报日期, f.进口日期, f.货币 AS 报关货币, f.金额 AS 报关金额, '
        + N'f.税单汇率, f.返回日期, c.合同ID, c.公司合同号, c.客户ID, c.客户名称, c.客户助记码, c.所属公司ID, c.所属公司, c.业务类型ID, c.业务类型, '
        + N'c.合同日期, c.货币, c.金额, c.业务员ID, c.业务员, c.录入时间, c.提运单号, c.集装箱号 '
        + N'FROM jck.v_CustomFormImportAmount f INNER JOIN jck.v_ContractImport c ON c.合同ID = f.合同ID) q'
        + CASE WHEN ISNULL(@condition, N'') = N'' THEN N'' ELSE N' WHERE ' + @condition END + N' ORDER BY CustomFormID DESC'
    EXEC (@sql)
END
GO

-- 进口协议 (Import.frmAgreementEdit, <root><协议>...): a new agreement of business 5 or 6, or its fields changed while unconfirmed
CREATE PROCEDURE jck.p_AgreementImport_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF @id = 0
    BEGIN
        INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_CreateUserID, ag_CreateDT)
        VALUES (@xmldata.value('(/root/协议/客户ID)[1]', 'int'), @xmldata.value('(/root/协议/所属公司ID)[1]', 'int'),
            @xmldata.value('(/root/协议/业务类型ID)[1]', 'int'), @xmldata.value('(/root/协议/起始日期)[1]', 'datetime'),
            @xmldata.value('(/root/协议/结束日期)[1]', 'datetime'), @userid, GETDATE())
        SET @id = SCOPE_IDENTITY()
    END
    ELSE IF EXISTS (SELECT 1 FROM Agreement WHERE ag_AgreementID = @id AND ag_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'协议已确认, 不能修改!', 16, 1)
        RETURN
    END
    SET @outid = @id
    UPDATE Agreement SET
        ag_CompanyAgreementNo = @xmldata.value('(/root/协议/协议编号)[1]', 'nvarchar(50)'),
        ag_CustomerID = @xmldata.value('(/root/协议/客户ID)[1]', 'int'),
        ag_CompanyID = @xmldata.value('(/root/协议/所属公司ID)[1]', 'int'),
        ag_BusinessCategoryID = @xmldata.value('(/root/协议/业务类型ID)[1]', 'int'),
        ag_StartDT = ISNULL(CAST(NULLIF(@xmldata.value('(/root/协议/起始日期)[1]', 'nvarchar(30)'), N'') AS datetime), ag_StartDT),
        ag_EndDT = ISNULL(CAST(NULLIF(@xmldata.value('(/root/协议/结束日期)[1]', 'nvarchar(30)'), N'') AS datetime), ag_EndDT),
        ag_Remark = @xmldata.value('(/root/协议/备注)[1]', 'nvarchar(500)'),
        ag_UpdateUserID = @userid, ag_UpdateDT = GETDATE()
    WHERE ag_AgreementID = @id
    DELETE FROM jck.AgreementImport WHERE ai_AgreementID = @id
    INSERT INTO jck.AgreementImport (ai_AgreementID, ai_AgentFeeRate)
    VALUES (@id, CAST(NULLIF(@xmldata.value('(/root/协议/代理费率)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)))
END
GO

-- 客户授信 (frmCustomerCreditEdit, <root><data>...): entered, deleted while unconfirmed, confirmed (@Action 1) or not (2)
CREATE PROCEDURE jck.p_CustomerCredit_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO jck.CustomerCredit (cc_CustomerID, cc_CompanyID, cc_StartDT, cc_EndDT, cc_Amount, cc_Days, cc_Remark, cc_CreateUserID, cc_CreateDT)
    VALUES (@xmldata.value('(/root/*/客户ID)[1]', 'int'), @xmldata.value('(/root/*/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/*/起始日期)[1]', 'datetime'), @xmldata.value('(/root/*/结束日期)[1]', 'datetime'),
        @xmldata.value('(/root/*/金额)[1]', 'decimal(18,2)'), CAST(NULLIF(@xmldata.value('(/root/*/天数)[1]', 'nvarchar(10)'), N'') AS int),
        @xmldata.value('(/root/*/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE jck.p_CustomerCredit_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.CustomerCredit WHERE cc_ID = @id AND cc_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'授信已确认, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.CustomerCredit WHERE cc_ID = @id
END
GO

CREATE PROCEDURE jck.p_CustomerCredit_Confirm
    @Action int,
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @Action = 1
        UPDATE jck.CustomerCredit SET cc_ConfirmUserID = @userid, cc_ConfirmDT = GETDATE() WHERE cc_ID = @id AND cc_ConfirmUserID IS NULL
    IF @Action = 2
        UPDATE jck.CustomerCredit SET cc_ConfirmUserID = NULL, cc_ConfirmDT = NULL WHERE cc_ID = @id
END
GO

-- 付款类型 of an advance of @creditamount (CNY) to the customer: within the confirmed credit of today, less the advances of
-- the requests not yet paid out, it is 授信垫款 (2), else 超授信垫款 (3)
CREATE PROCEDURE jck.p_CustomerCredit_GetBPCategory
    @companyid int,
    @customerid int,
    @creditamount decimal(18,2),
    @categoryid int OUTPUT,
    @category nvarchar(50) OUTPUT
AS
BEGIN
    DECLARE @credit decimal(18,2)
    DECLARE @used decimal(18,2)
    SET @credit = (SELECT SUM(cc_Amount) FROM jck.CustomerCredit WHERE cc_CompanyID = @companyid AND cc_CustomerID = @customerid
        AND cc_ConfirmUserID IS NOT NULL AND cc_StartDT <= GETDATE() AND cc_EndDT >= CONVERT(char(10), GETDATE(), 120))
    SET @used = (SELECT SUM(bp_AdvanceAmountCNY) FROM BusinessPay WHERE bp_CompanyID = @companyid AND bp_CustomerID = @customerid AND bp_PayoutID IS NULL)
    SET @categoryid = CASE WHEN ISNULL(@credit, 0) - ISNULL(@used, 0) >= @creditamount THEN 2 ELSE 3 END
    SET @category = (SELECT pc_BPCategory FROM BusinessPayCategory WHERE pc_ID = @categoryid)
END
GO

-- Whether the customer may be paid on the contract: 0 the contract's own customer, a confirmed related customer of its
-- agreement or no related customer at all; 2 a related customer not yet confirmed
CREATE FUNCTION jck.f_IsRelatedCustomer (@contractid int, @customerid int)
RETURNS int
AS
BEGIN
    DECLARE @agreementid int
    SET @agreementid = (SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = @contractid)
    IF EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @contractid AND ct_CustomerID = @customerid) RETURN 0
    IF EXISTS (SELECT 1 FROM AgreementRelatedCustomer WHERE rc_AgreementID = @agreementid AND rc_CustomerID = @customerid AND rc_ConfirmUserID IS NULL) RETURN 2
    RETURN 0
END
GO

-- 协议关联客户 added and confirmed (frmAgreementRelatedCustomerEdit)
CREATE PROCEDURE jck.p_AgreementRelatedCustomer_Insert
    @id int,
    @customerid int,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM AgreementRelatedCustomer WHERE rc_AgreementID = @id AND rc_CustomerID = @customerid)
        INSERT INTO AgreementRelatedCustomer (rc_AgreementID, rc_CustomerID) VALUES (@id, @customerid)
END
GO

CREATE PROCEDURE jck.p_AgreementRelatedCustomer_Confirm
    @id int,
    @customerid int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE AgreementRelatedCustomer SET rc_ConfirmUserID = @userid, rc_ConfirmDT = GETDATE() WHERE rc_AgreementID = @id AND rc_CustomerID = @customerid
END
GO

-- 付款申请 in CNY on confirmed contracts (frmBusinessPayEditCNY, <root>: the request's fields, one <合同> a contract's amount,
-- one <来款单> an income it spends)
CREATE PROCEDURE jck.p_BusinessPay_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同') AS T(c)
        WHERE NOT EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = T.c.value('(合同ID)[1]', 'int') AND ct_ConfirmUserID IS NOT NULL))
    BEGIN
        RAISERROR(N'只能对已确认的合同请款!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Remark, bp_CreateUserID, bp_CreateDT,
        bp_BusinessCategoryID, bp_RPCategoryID, bp_BPCategoryID, bp_PaymentTermID, bp_RecPayItemID, bp_PayeeBankAccountID, bp_PayBillRemark,
        bp_ExpectPayDT, bp_Currency, bp_100ToCNYRate, bp_AmountCNY, bp_AdvanceAmountCNY)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'), @xmldata.value('(/root/收款人ID)[1]', 'int'),
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        @xmldata.value('(/root/业务类型ID)[1]', 'int'), @xmldata.value('(/root/支出类型)[1]', 'int'), @xmldata.value('(/root/付款类型ID)[1]', 'int'),
        @xmldata.value('(/root/支付方式ID)[1]', 'int'), @xmldata.value('(/root/支付项目ID)[1]', 'int'),
        CAST(NULLIF(@xmldata.value('(/root/收款帐号ID)[1]', 'nvarchar(20)'), N'') AS int), @xmldata.value('(/root/支付摘要)[1]', 'nvarchar(200)'),
        CAST(NULLIF(@xmldata.value('(/root/期望支付日期)[1]', 'nvarchar(30)'), N'') AS datetime), N'CNY', 100,
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/垫款金额)[1]', 'decimal(18,2)'))
    SET @outid = SCOPE_IDENTITY()
    INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount)
    SELECT @outid, T.c.value('(合同ID)[1]', 'int'), @xmldata.value('(/root/支付项目ID)[1]', 'int'), T.c.value('(金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/合同') AS T(c)
    INSERT INTO jck.BusinessPayIncome (bi_BusinessPayID, bi_IncomeID, bi_AmountCNY)
    SELECT @outid, T.c.value('(来款单ID)[1]', 'int'), T.c.value('(使用金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/来款单') AS T(c)
END
GO

-- 审核 (@Action 1) or 撤销审核 (2) of a payment request; a request with its payout made stays audited
CREATE PROCEDURE jck.p_BusinessPay_Confirm
    @Action int,
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @Action = 1
        UPDATE BusinessPay SET bp_ConfirmUserID = @userid, bp_ConfirmDT = GETDATE() WHERE bp_BusinessPayID = @id AND bp_ConfirmUserID IS NULL
    IF @Action = 2
    BEGIN
        IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND bp_PayoutID IS NOT NULL)
        BEGIN
            RAISERROR(N'付款申请已生成付款单, 不能撤销审核!', 16, 1)
            RETURN
        END
        UPDATE BusinessPay SET bp_ConfirmUserID = NULL, bp_ConfirmDT = NULL WHERE bp_BusinessPayID = @id
    END
END
GO

-- 删除 of a payment request not yet audited
CREATE PROCEDURE p_BusinessPay_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND (bp_ConfirmUserID IS NOT NULL OR bp_PayoutID IS NOT NULL))
    BEGIN
        RAISERROR(N'付款申请已审核, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.BusinessPayIncome WHERE bi_BusinessPayID = @id
    DELETE FROM BusinessPayDetail WHERE pd_BusinessPayID = @id
    DELETE FROM BusinessPay WHERE bp_BusinessPayID = @id
END
GO

-- 收支类型 of a contract's pay item: 2 (我司承担费用, charged as the agreement's fixed amount for the item) where the contract's
-- agreement lists the item, else 1 (代收代付, charged as paid)
CREATE PROCEDURE jck.p_PayInvoice_GetRecPayCategoryID
    @ContractID int,
    @RecPayItemID int,
    @userid int,
    @companyid int
AS
BEGIN
    SELECT CASE WHEN EXISTS (SELECT 1 FROM jck.Contract INNER JOIN AgreementRecPayDetail ON ad_AgreementID = ct_AgreementID
        WHERE ct_ID = @ContractID AND ad_RecPayItemID = @RecPayItemID) THEN 2 ELSE 1 END AS RecPayCategoryID
END
GO

-- 费用清单 (<root>pl_ID, 收款人ID, 所属公司ID, 清单描述, 支付金额, 备注, one <合同支出> a line: 合同ID, 支出项目ID, 收支类型ID, 支付金额, ...)
CREATE PROCEDURE jck.p_PayList_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @pl int
    INSERT INTO jck.PayList (pl_CompanyID, pl_PayeeID, pl_CreateUserID, pl_CreateDT) VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/收款人ID)[1]', 'int'), @userid, GETDATE())
    SET @pl = SCOPE_IDENTITY()
    EXEC jck.p_PayList_Save @pl, @xmldata
END
GO

CREATE PROCEDURE jck.p_PayList_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @pl int
    SET @pl = @xmldata.value('(/root/pl_ID)[1]', 'int')
    IF EXISTS (SELECT 1 FROM jck.ContractPay WHERE cp_PayListID = @pl AND cp_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'清单中有已确认的合同支出, 不能修改!', 16, 1)
        RETURN
    END
    EXEC jck.p_PayList_Save @pl, @xmldata
END
GO

CREATE PROCEDURE jck.p_PayList_Save
    @pl int,
    @xmldata xml
AS
BEGIN
    UPDATE jck.PayList SET pl_CompanyID = @xmldata.value('(/root/所属公司ID)[1]', 'int'), pl_PayeeID = @xmldata.value('(/root/收款人ID)[1]', 'int'),
        pl_Description = @xmldata.value('(/root/清单描述)[1]', 'nvarchar(200)'), pl_Amount = @xmldata.value('(/root/支付金额)[1]', 'decimal(18,2)'),
        pl_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)')
    WHERE pl_ID = @pl
    DELETE FROM jck.ContractPay WHERE cp_PayListID = @pl
    INSERT INTO jck.ContractPay (cp_PayListID, cp_ContractID, cp_CustomerID, cp_RecPayItemID, cp_RecPayCategoryID, cp_PayAmount, cp_Tax)
    SELECT @pl, T.c.value('(合同ID)[1]', 'int'), NULL, T.c.value('(支出项目ID)[1]', 'int'), CAST(NULLIF(T.c.value('(收支类型ID)[1]', 'nvarchar(10)'), N'') AS int),
        T.c.value('(支付金额)[1]', 'decimal(18,2)'), CAST(NULLIF(T.c.value('(cp_Tax)[1]', 'nvarchar(30)'), N'') AS decimal(18,2))
    FROM @xmldata.nodes('/root/合同支出') AS T(c)
    UPDATE jck.ContractPay SET cp_CustomerID = (SELECT ct_CustomerID FROM jck.Contract WHERE ct_ID = cp_ContractID) WHERE cp_PayListID = @pl
END
GO

CREATE PROCEDURE jck.p_PayList_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.ContractPay WHERE cp_PayListID = @id AND cp_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'清单中有已确认的合同支出, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.ContractPay WHERE cp_PayListID = @id
    DELETE FROM jck.PayList WHERE pl_ID = @id
END
GO

-- 应付票据 of a bill of expenses (frmPayList's 应付票据: frmPayListInputInvoiceVAT, frmPayListInputInvoiceNotVAT; <root>费用清单ID,
-- 所属公司ID, 应付票据类型ID, 收款人ID, 收款帐号ID, 票据号码, 票据摘要, 支付方式ID, 金额, 税额, 税率, 收到票据日期, 希望支付日期, 备注): the
-- invoice (in CNY, as the bill's lines are) is recorded and the bill refers to it (pl_PayInvoiceID)
CREATE PROCEDURE jck.p_Paylist_InputInvoice
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @pl int
    SET @pl = @xmldata.value('(/root/费用清单ID)[1]', 'int')
    INSERT INTO PayInvoice (pi_CompanyID, pi_InvoiceCategoryID, pi_BillNo, pi_Description, pi_PayeeID, pi_PayeeBankAccountID, pi_Currency, pi_Amount,
        pi_AmountCNY, pi_Tax, pi_TaxRate, pi_PaymentTermID, pi_ReceiveDT, pi_ExpectPayDT, pi_Remark, pi_UpdateUserID, pi_UpdateDT)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/应付票据类型ID)[1]', 'int'),
        @xmldata.value('(/root/票据号码)[1]', 'nvarchar(50)'), @xmldata.value('(/root/票据摘要)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/收款人ID)[1]', 'int'), CAST(NULLIF(@xmldata.value('(/root/收款帐号ID)[1]', 'nvarchar(20)'), N'') AS int), N'CNY',
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        CAST(NULLIF(@xmldata.value('(/root/税额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        CAST(NULLIF(@xmldata.value('(/root/税率)[1]', 'nvarchar(30)'), N'') AS decimal(6,2)),
        CAST(NULLIF(@xmldata.value('(/root/支付方式ID)[1]', 'nvarchar(20)'), N'') AS int),
        CAST(NULLIF(@xmldata.value('(/root/收到票据日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        CAST(NULLIF(@xmldata.value('(/root/希望支付日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    UPDATE jck.PayList SET pl_PayInvoiceID = @outid WHERE pl_ID = @pl
END
GO

-- 合同费收确认 (<root><合同支出确认>合同支出ID, 支付金额, 默认应收金额, 实际应收金额, 收支类型ID): each unconfirmed expense of the
-- contract is confirmed with what the customer is charged, which becomes the contract's receivable of the month
CREATE PROCEDURE jck.p_Contract_ConfirmPayRec
    @contractid int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/合同支出确认') AS T(c)
        WHERE NOT EXISTS (SELECT 1 FROM jck.ContractPay WHERE cp_ID = T.c.value('(合同支出ID)[1]', 'int') AND cp_ContractID = @contractid AND cp_ConfirmUserID IS NULL))
    BEGIN
        RAISERROR(N'合同支出不存在或已确认!', 16, 1)
        RETURN
    END
    UPDATE jck.ContractPay SET cp_ConfirmUserID = @userid, cp_ConfirmDT = GETDATE(),
        cp_RecAmount = (SELECT T.c.value('(实际应收金额)[1]', 'decimal(18,2)') FROM @xmldata.nodes('/root/合同支出确认') AS T(c)
            WHERE T.c.value('(合同支出ID)[1]', 'int') = cp_ID)
    WHERE cp_ContractID = @contractid AND cp_ID IN (SELECT T.c.value('(合同支出ID)[1]', 'int') FROM @xmldata.nodes('/root/合同支出确认') AS T(c))
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
        br_Description, br_UpdateUserID, br_UpdateDT, br_BusinessID, br_ContractPayID)
    SELECT ct_CompanyID, ct_CustomerID, ct_AgreementID, ct_BusinessCategoryID, YEAR(GETDATE()) * 100 + MONTH(GETDATE()), cp_RecPayItemID,
        cp_RecAmount, cp_RecAmount, ct_CompanyContractNo, @userid, GETDATE(), ct_ID, cp_ID
    FROM jck.ContractPay INNER JOIN jck.Contract ON ct_ID = cp_ContractID
    WHERE cp_ContractID = @contractid AND cp_RecAmount > 0 AND NOT EXISTS (SELECT 1 FROM BusinessRec WHERE br_ContractPayID = cp_ID)
END
GO

-- 撤销确认 of a confirmed expense: its receivable goes while nothing of it is invoiced
CREATE PROCEDURE jck.p_ContractPay_UnConfirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BusinessRec WHERE br_ContractPayID = @id AND br_IssuedAmount <> 0)
    BEGIN
        RAISERROR(N'应收已开票, 不能撤销确认!', 16, 1)
        RETURN
    END
    DELETE FROM BusinessRec WHERE br_ContractPayID = @id
    UPDATE jck.ContractPay SET cp_ConfirmUserID = NULL, cp_ConfirmDT = NULL, cp_RecAmount = NULL WHERE cp_ID = @id
END
GO

-- 出口项目 (frmProjectEdit, <root>协议ID, 合同日期, 货币, 金额, 备注): the project contract of a confirmed export agreement, its
-- customer, company and business those of the agreement, numbered as the company's export contracts
CREATE PROCEDURE jck.p_ExpProjectContract_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @agreement int
    DECLARE @dt datetime
    SET @agreement = @xmldata.value('(/root/协议ID)[1]', 'int')
    SET @dt = @xmldata.value('(/root/合同日期)[1]', 'datetime')
    INSERT INTO jck.Contract (ct_Type, ct_AgreementID, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo,
        ct_UserID, ct_CreateUserID, ct_CreateDT)
    SELECT 2, ag_AgreementID, ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, @dt, jck.f_GetCompanyContractNo(@agreement, YEAR(@dt), @userid),
        @userid, @userid, GETDATE()
    FROM Agreement WHERE ag_AgreementID = @agreement
    SET @outid = SCOPE_IDENTITY()
    EXEC jck.p_ExpProjectContract_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE jck.p_ExpProjectContract_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @id AND ct_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'项目已确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE jck.Contract SET ct_ContractDT = @xmldata.value('(/root/合同日期)[1]', 'datetime'), ct_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'),
        ct_Amount = @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), ct_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)')
    WHERE ct_ID = @id
END
GO

-- 出口销售合同 (frmContractSaleEdit) or 采购合同 (frmContractPurchaseEdit, with its 卖方 and 订单号) of an export project
-- (<root><合同>...): a new one takes its agreement's customer, company and business and the next export contract number
CREATE PROCEDURE jck.p_ContractExport_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @agreement int
    DECLARE @project int
    DECLARE @dt datetime
    DECLARE @purchase int
    SET @agreement = @xmldata.value('(/root/合同/协议ID)[1]', 'int')
    SET @project = CAST(NULLIF(@xmldata.value('(/root/合同/项目合同ID)[1]', 'nvarchar(20)'), N'') AS int)
    SET @dt = @xmldata.value('(/root/合同/合同日期)[1]', 'datetime')
    SET @purchase = CASE WHEN @xmldata.value('(/root/合同/订单号)[1]', 'nvarchar(50)') IS NULL AND @xmldata.value('(/root/合同/卖方)[1]', 'nvarchar(200)') IS NULL THEN 0 ELSE 1 END
    IF NOT EXISTS (SELECT 1 FROM Agreement WHERE ag_AgreementID = @agreement AND ag_BusinessCategoryID IN (7, 8) AND ag_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'出口协议不存在或未确认!', 16, 1)
        RETURN
    END
    IF @project IS NOT NULL AND NOT EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @project AND ct_Type = 2)
    BEGIN
        RAISERROR(N'出口项目不存在!', 16, 1)
        RETURN
    END
    IF @id = 0
    BEGIN
        INSERT INTO jck.Contract (ct_Type, ct_AgreementID, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo,
            ct_UserID, ct_CreateUserID, ct_CreateDT)
        SELECT CASE WHEN @purchase = 1 THEN 3 ELSE 1 END, ag_AgreementID, ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, @dt,
            jck.f_GetCompanyContractNo(@agreement, YEAR(@dt), @userid), @userid, @userid, GETDATE()
        FROM Agreement WHERE ag_AgreementID = @agreement
        SET @id = SCOPE_IDENTITY()
        IF @purchase = 1 INSERT INTO jck.ExpPurchaseContract (pc_ID) VALUES (@id)
        ELSE INSERT INTO jck.ExpSaleContract (sl_ID) VALUES (@id)
    END
    ELSE IF EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @id AND ct_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'合同已确认, 不能修改!', 16, 1)
        RETURN
    END
    SET @outid = @id
    UPDATE jck.Contract SET ct_ContractDT = @dt, ct_Currency = @xmldata.value('(/root/合同/货币)[1]', 'nvarchar(10)'),
        ct_Amount = @xmldata.value('(/root/合同/金额)[1]', 'decimal(18,2)'),
        ct_CustomerContractNo = ISNULL(@xmldata.value('(/root/合同/客户合同号)[1]', 'nvarchar(50)'), ct_CustomerContractNo),
        ct_Remark = @xmldata.value('(/root/合同/备注)[1]', 'nvarchar(500)')
    WHERE ct_ID = @id
    UPDATE jck.ExpSaleContract SET sl_Buyer = @xmldata.value('(/root/合同/买方)[1]', 'nvarchar(200)'), sl_ExpProjectContactID = ISNULL(@project, sl_ExpProjectContactID)
    WHERE sl_ID = @id
    UPDATE jck.ExpPurchaseContract SET pc_Seller = @xmldata.value('(/root/合同/卖方)[1]', 'nvarchar(200)'),
        pc_OrderNo = @xmldata.value('(/root/合同/订单号)[1]', 'nvarchar(50)'), pc_ExpProjectContractID = ISNULL(@project, pc_ExpProjectContractID)
    WHERE pc_ID = @id
END
GO

-- 出口销售发票 (frmSaleInvoiceEdit, <root><销售发票>...) of a sale contract; deleted while unconfirmed
CREATE PROCEDURE jck.p_ExpSaleInvoice_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF @id = 0
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @xmldata.value('(/root/销售发票/销售合同ID)[1]', 'int') AND ct_Type = 1 AND ct_BusinessCategoryID IN (7, 8))
        BEGIN
            RAISERROR(N'出口销售合同不存在!', 16, 1)
            RETURN
        END
        INSERT INTO jck.ExpSaleInvoice (si_ContractID, si_CreateUserID, si_CreateDT) VALUES (@xmldata.value('(/root/销售发票/销售合同ID)[1]', 'int'), @userid, GETDATE())
        SET @id = SCOPE_IDENTITY()
    END
    SET @outid = @id
    UPDATE jck.ExpSaleInvoice SET si_CustomerName = @xmldata.value('(/root/销售发票/发票客户名称)[1]', 'nvarchar(200)'),
        si_InvoiceDT = @xmldata.value('(/root/销售发票/发票日期)[1]', 'datetime'), si_InvoiceNo = @xmldata.value('(/root/销售发票/发票号码)[1]', 'nvarchar(50)'),
        si_RefNo = @xmldata.value('(/root/销售发票/RefNo)[1]', 'nvarchar(50)'), si_Currency = @xmldata.value('(/root/销售发票/货币)[1]', 'nvarchar(10)'),
        si_Amount = @xmldata.value('(/root/销售发票/金额)[1]', 'decimal(18,2)'),
        si_AddAmount = CAST(NULLIF(@xmldata.value('(/root/销售发票/附加金额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        si_Remark = @xmldata.value('(/root/销售发票/备注)[1]', 'nvarchar(500)')
    WHERE si_ID = @id
END
GO

CREATE PROCEDURE jck.p_ExpSaleInvoice_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.ExpSaleInvoice WHERE si_ID = @id AND si_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'销售发票已确认, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.ExpSaleInvoice WHERE si_ID = @id
END
GO

-- 出口按销售合同: each sale contract with its invoiced amount (the list's condition on the sale contracts)
CREATE PROCEDURE jck.p_RPT_Export_QueryBySaleContract
    @condition nvarchar(4000),
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @sql nvarchar(4000)
    SET @sql = N'SELECT 合同ID AS ContractID, 公司合同号, 客户合同号, 客户名称, 所属公司, 业务类型, 合同日期, 货币, 金额, 金额USD, 业务员, 买方, 项目合同ID, '
        + N'(SELECT SUM(si_Amount) FROM jck.ExpSaleInvoice WHERE si_ContractID = 合同ID) AS 发票金额, 结算确认时间, 备注 FROM jck.v_ExpSaleContract_View'
        + CASE WHEN ISNULL(@condition, N'') = N'' THEN N'' ELSE N' WHERE ' + @condition END + N' ORDER BY 合同ID DESC'
    EXEC (@sql)
END
GO

-- 出口报关单 (Export.frmCustomFormEdit, <root><报关单>海关编号, 出口日期, 备注) of an export contract
CREATE PROCEDURE jck.p_CustomFormExport_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    SET @outid = @id
    UPDATE jck.CustomForm SET cf_HSNo = @xmldata.value('(/root/报关单/海关编号)[1]', 'nvarchar(50)'),
        cf_IEDT = CAST(NULLIF(@xmldata.value('(/root/报关单/出口日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        cf_Remark = @xmldata.value('(/root/报关单/备注)[1]', 'nvarchar(500)')
    WHERE cf_ID = @id
END
GO

-- 导入退税申报 (frmTaxRefundBatchImport, <root>所属公司ID, 退税批次, one <list> hsno, amt a declaration): the batch with each
-- declaration's expected refund, under the customer of its contract; every declaration must be one of the company's exports
CREATE PROCEDURE jck.p_ExpTaxRefund_Import
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @company int
    SET @company = @xmldata.value('(/root/所属公司ID)[1]', 'int')
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/list') AS T(c)
        WHERE NOT EXISTS (SELECT 1 FROM jck.v_CustomFormExport WHERE 海关编号 = T.c.value('(hsno)[1]', 'nvarchar(50)') AND 所属公司ID = @company))
    BEGIN
        RAISERROR(N'退税申报中有报关单不是本公司的出口报关单!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_CompanyID = @company AND tr_BatchNo = @xmldata.value('(/root/退税批次)[1]', 'nvarchar(50)'))
    BEGIN
        RAISERROR(N'退税批次已导入!', 16, 1)
        RETURN
    END
    INSERT INTO jck.ExpTaxRefund (tr_CompanyID, tr_BatchNo, tr_CreateUserID, tr_CreateDT)
    VALUES (@company, @xmldata.value('(/root/退税批次)[1]', 'nvarchar(50)'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    INSERT INTO jck.ExpTaxRefundDetail (td_TRID, td_CFID, td_Amount)
    SELECT @outid, (SELECT MAX(报关单ID) FROM jck.v_CustomFormExport WHERE 海关编号 = T.c.value('(hsno)[1]', 'nvarchar(50)') AND 所属公司ID = @company),
        T.c.value('(amt)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/list') AS T(c)
    INSERT INTO jck.ExpTaxRefundCustomer (tc_TRID, tc_CustomerID)
    SELECT DISTINCT @outid, ct_CustomerID FROM jck.ExpTaxRefundDetail INNER JOIN jck.CustomForm ON cf_ID = td_CFID INNER JOIN jck.Contract ON ct_ID = cf_ContractID
    WHERE td_TRID = @outid
    UPDATE jck.ExpTaxRefundDetail SET td_TCID = (SELECT tc_ID FROM jck.ExpTaxRefundCustomer INNER JOIN jck.Contract ON ct_CustomerID = tc_CustomerID
        INNER JOIN jck.CustomForm ON cf_ContractID = ct_ID WHERE tc_TRID = @outid AND cf_ID = td_CFID)
    WHERE td_TRID = @outid
END
GO

-- 导入退税到帐金额 (<root><list> hsno, amt): the refund received on each declaration of the batch
CREATE PROCEDURE jck.p_ExpTaxRefund_UpdateAmount
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_IncomeConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'退税已到帐确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE jck.ExpTaxRefundDetail SET td_IncomeAmount = (SELECT SUM(T.c.value('(amt)[1]', 'decimal(18,2)')) FROM @xmldata.nodes('/root/list') AS T(c)
        WHERE T.c.value('(hsno)[1]', 'nvarchar(50)') = (SELECT cf_HSNo FROM jck.CustomForm WHERE cf_ID = td_CFID))
    WHERE td_TRID = @id
END
GO

-- 到帐确认 (@action 1) of a batch whose refund has come in, or its undoing (2) while no voucher is made of it
CREATE PROCEDURE jck.p_ExpTaxRefund_IncomeConfirm
    @id int,
    @action int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @action = 1
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM jck.ExpTaxRefundDetail WHERE td_TRID = @id AND td_IncomeAmount IS NOT NULL)
        BEGIN
            RAISERROR(N'退税到帐金额还未导入!', 16, 1)
            RETURN
        END
        UPDATE jck.ExpTaxRefund SET tr_IncomeConfirmUserID = @userid, tr_IncomeConfirmDT = GETDATE() WHERE tr_ID = @id AND tr_IncomeConfirmUserID IS NULL
    END
    IF @action = 2
    BEGIN
        IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND (tr_IncomeVoucherNo IS NOT NULL OR tr_DifferenceVoucherNo IS NOT NULL))
        BEGIN
            RAISERROR(N'退税已做凭证, 不能撤销到帐确认!', 16, 1)
            RETURN
        END
        UPDATE jck.ExpTaxRefund SET tr_IncomeConfirmUserID = NULL, tr_IncomeConfirmDT = NULL WHERE tr_ID = @id
    END
END
GO

-- 删除 of a batch not yet confirmed
CREATE PROCEDURE jck.p_ExpTaxRefund_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_IncomeConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'退税已到帐确认, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.ExpTaxRefundDetail WHERE td_TRID = @id
    DELETE FROM jck.ExpTaxRefundCustomer WHERE tc_TRID = @id
    DELETE FROM jck.ExpTaxRefund WHERE tr_ID = @id
END
GO

-- 资金调拨 (frmCapitalTransferEdit, <root>所属公司ID, 调拨方式, 货币, 金额, 调出帐号, 调入帐号, 备注): two different accounts
CREATE PROCEDURE p_CapitalTransfer_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF @xmldata.value('(/root/调出帐号)[1]', 'int') = @xmldata.value('(/root/调入帐号)[1]', 'int')
    BEGIN
        RAISERROR(N'调出帐号与调入帐号不能相同!', 16, 1)
        RETURN
    END
    INSERT INTO CapitalTransfer (ct_CompanyID, ct_TransferCategoryID, ct_Currency, ct_Amount, ct_OutAccountID, ct_InAccountID, ct_Remark, ct_CreateUserID, ct_CreateDT)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/调拨方式)[1]', 'int'), @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/调出帐号)[1]', 'int'), @xmldata.value('(/root/调入帐号)[1]', 'int'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
END
GO

-- 审核 (@Action 1) or 撤销审核 (2) of a transfer; a transfer with its voucher made stays approved
CREATE PROCEDURE p_CapitalTransfer_Action
    @Action int,
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @Action = 1
        UPDATE CapitalTransfer SET ct_ConfirmUserID = @userid, ct_ConfirmDT = GETDATE() WHERE ct_ID = @id AND ct_ConfirmUserID IS NULL
    IF @Action = 2
    BEGIN
        IF EXISTS (SELECT 1 FROM CapitalTransfer WHERE ct_ID = @id AND VoucherNo IS NOT NULL)
        BEGIN
            RAISERROR(N'资金调拨已做凭证, 不能撤销审核!', 16, 1)
            RETURN
        END
        UPDATE CapitalTransfer SET ct_ConfirmUserID = NULL, ct_ConfirmDT = NULL WHERE ct_ID = @id
    END
END
GO

-- 删除 of a transfer not yet approved
CREATE PROCEDURE p_CapitalTransfer_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM CapitalTransfer WHERE ct_ID = @id AND ct_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'资金调拨已审核, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM CapitalTransfer WHERE ct_ID = @id
END
GO

-- 发放 (frmCDProxyEdit, <root><报关委托书>起始编号, 张数, 所属公司ID, 领用人ID, 备注): 张数 authorizations numbered on from the
-- start number, its width kept; a number already issued in the company is refused
CREATE PROCEDURE jck.p_CDProxy_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @start nvarchar(50)
    DECLARE @count int
    DECLARE @company int
    DECLARE @i int
    DECLARE @code nvarchar(50)
    SET @start = @xmldata.value('(/root/报关委托书/起始编号)[1]', 'nvarchar(50)')
    SET @count = @xmldata.value('(/root/报关委托书/张数)[1]', 'int')
    SET @company = @xmldata.value('(/root/报关委托书/所属公司ID)[1]', 'int')
    SET @i = 0
    WHILE @i < @count
    BEGIN
        SET @code = RIGHT(N'00000000000000000000' + CAST(CAST(@start AS bigint) + @i AS nvarchar(20)), LEN(@start))
        IF EXISTS (SELECT 1 FROM jck.CDProxy WHERE cd_CompanyID = @company AND cd_Code = @code)
        BEGIN
            RAISERROR(N'报关委托书编号已发放!', 16, 1)
            RETURN
        END
        SET @i = @i + 1
    END
    SET @i = 0
    WHILE @i < @count
    BEGIN
        INSERT INTO jck.CDProxy (cd_CompanyID, cd_Code, cd_UserID, cd_Remark, cd_CreateUserID, cd_CreateDT)
        VALUES (@company, RIGHT(N'00000000000000000000' + CAST(CAST(@start AS bigint) + @i AS nvarchar(20)), LEN(@start)),
            @xmldata.value('(/root/报关委托书/领用人ID)[1]', 'int'), @xmldata.value('(/root/报关委托书/备注)[1]', 'nvarchar(500)'), @userid, GETDATE())
        SET @i = @i + 1
    END
END
GO

-- 删除 of an authorization not yet used on a declaration
CREATE PROCEDURE jck.p_CDProxy_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.CDProxy WHERE cd_ID = @id AND (cd_HSNo IS NOT NULL OR cd_ContractID IS NOT NULL))
    BEGIN
        RAISERROR(N'报关委托书已使用, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.CDProxy WHERE cd_ID = @id
END
GO

-- 作废 of an authorization
CREATE PROCEDURE jck.p_CDProxy_Cancel
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE jck.CDProxy SET cd_CancelDT = GETDATE() WHERE cd_ID = @id AND cd_CancelDT IS NULL
END
GO

-- 新增开票申请 (frmInvoiceCreateHelper, <root><开票申请>所属公司ID, 客户ID, 合同ID, 发票类型ID, 货币, 金额 (tax included), 税率 (%), 备注):
-- the invoice covers the contract's receivables not yet invoiced, oldest first, one detail line each; more than they leave is refused
CREATE PROCEDURE jck.p_IssueInvoice_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @contract int
    DECLARE @total decimal(18,2)
    DECLARE @rate decimal(6,2)
    DECLARE @left decimal(18,2)
    DECLARE @br int
    DECLARE @part decimal(18,2)
    SET @contract = @xmldata.value('(/root/开票申请/合同ID)[1]', 'int')
    SET @total = @xmldata.value('(/root/开票申请/金额)[1]', 'decimal(18,2)')
    SET @rate = ISNULL(CAST(NULLIF(@xmldata.value('(/root/开票申请/税率)[1]', 'nvarchar(10)'), N'') AS decimal(6,2)), 0)
    IF NOT EXISTS (SELECT 1 FROM jck.Contract WHERE ct_ID = @contract AND ct_CustomerID = @xmldata.value('(/root/开票申请/客户ID)[1]', 'int'))
    BEGIN
        RAISERROR(N'合同不是该客户的合同!', 16, 1)
        RETURN
    END
    IF @total > ISNULL((SELECT SUM(br_FinalAmount - br_IssuedAmount) FROM BusinessRec WHERE br_BusinessID = @contract), 0)
    BEGIN
        RAISERROR(N'开票金额超出合同未开票的应收!', 16, 1)
        RETURN
    END
    INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_Remark, ii_ApplyUserID, ii_ApplyDT, iv_Payer)
    VALUES (@xmldata.value('(/root/开票申请/所属公司ID)[1]', 'int'), @xmldata.value('(/root/开票申请/客户ID)[1]', 'int'),
        @xmldata.value('(/root/开票申请/发票类型ID)[1]', 'int'), @rate, ROUND(@total * 100 / (100 + @rate), 2),
        @total - ROUND(@total * 100 / (100 + @rate), 2), @xmldata.value('(/root/开票申请/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        (SELECT cm_FullName FROM Customer WHERE cm_CustomerID = @xmldata.value('(/root/开票申请/客户ID)[1]', 'int')))
    SET @outid = SCOPE_IDENTITY()
    SET @left = @total
    WHILE @left > 0
    BEGIN
        SET @br = (SELECT MIN(br_BusinessRecID) FROM BusinessRec WHERE br_BusinessID = @contract AND br_FinalAmount - br_IssuedAmount > 0)
        SET @part = (SELECT br_FinalAmount - br_IssuedAmount FROM BusinessRec WHERE br_BusinessRecID = @br)
        IF @part > @left SET @part = @left
        INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Qty, id_Amount, id_100TaxRate, id_Tax, id_ContractID)
        SELECT @outid, @br, rp_Item, 1, ROUND(@part * 100 / (100 + @rate), 2), @rate, @part - ROUND(@part * 100 / (100 + @rate), 2), @contract
        FROM BusinessRec LEFT JOIN RecPayItem ON rp_ItemID = br_RecPayItemID WHERE br_BusinessRecID = @br
        UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount + @part WHERE br_BusinessRecID = @br
        SET @left = @left - @part
    END
END
GO

-- 发票管理's 编辑 (frmInvoiceEdit's 保存, <root>所属公司ID, 客户ID, 发票号码, 开票日期, 备注, 发票备注, <detail>描述, 合同ID, 规格型号, 单位, 数量,
-- 金额 (net), 税率, 税额</detail>...</root>): an unconfirmed invoice's number, date and remarks, and its lines written again from the
-- list; a line keeps the receivable its contract's lines were invoiced on, which carries what the new lines invoice
CREATE PROCEDURE jck.p_IssueInvoice_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @last int
    IF (SELECT ii_ConfirmUserID FROM IssueInvoice WHERE ii_IssueInvoiceID = @id) IS NOT NULL
    BEGIN
        RAISERROR(N'发票已经审核, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE IssueInvoice SET ii_InvoiceNo = @xmldata.value('(/root/发票号码)[1]', 'nvarchar(20)'),
        ii_InvoiceDT = @xmldata.value('(/root/开票日期)[1]', 'datetime'), ii_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        iv_InvoiceRemark = @xmldata.value('(/root/发票备注)[1]', 'nvarchar(500)')
    WHERE ii_IssueInvoiceID = @id
    UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount - (SELECT SUM(id_Amount + id_Tax) FROM IssueInvoiceDetail
        WHERE id_IssueInvoiceID = @id AND id_BusinessRecID = br_BusinessRecID)
    WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
    SET @last = (SELECT MAX(id_ID) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
    INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Specification, id_Measure, id_Qty, id_UnitPrice,
        id_Amount, id_100TaxRate, id_Tax, id_ContractID)
    SELECT @id, (SELECT MIN(o.id_BusinessRecID) FROM IssueInvoiceDetail o WHERE o.id_IssueInvoiceID = @id AND o.id_ContractID = T.c.value('(合同ID)[1]', 'int')),
        T.c.value('(描述)[1]', 'nvarchar(200)'), T.c.value('(规格型号)[1]', 'nvarchar(100)'), T.c.value('(单位)[1]', 'nvarchar(20)'),
        T.c.value('(数量)[1]', 'decimal(14,4)'), T.c.value('(金额)[1]', 'decimal(14,2)') / NULLIF(T.c.value('(数量)[1]', 'decimal(14,4)'), 0),
        T.c.value('(金额)[1]', 'decimal(14,2)'), ISNULL(T.c.value('(税率)[1]', 'decimal(6,2)'), 0), ISNULL(T.c.value('(税额)[1]', 'decimal(14,2)'), 0),
        T.c.value('(合同ID)[1]', 'int')
    FROM @xmldata.nodes('/root/detail') AS T(c)
    DELETE FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id AND id_ID <= @last
    UPDATE BusinessRec SET br_IssuedAmount = br_IssuedAmount + (SELECT SUM(id_Amount + id_Tax) FROM IssueInvoiceDetail
        WHERE id_IssueInvoiceID = @id AND id_BusinessRecID = br_BusinessRecID)
    WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
    UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id),
        ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @id)
    WHERE ii_IssueInvoiceID = @id
END
GO

-- 新增: 代理费发票(通过海关编号) (frmInvoiceCreateHelperByHSNo's 匹配): the receivable of the customer on the contract of the customs
-- declaration whose number begins with the nine characters given, the oldest one left to invoice; 0 when there is none
CREATE FUNCTION jck.f_PDIE_GetBRIDFromHSNo (@customerid int, @hsno nvarchar(50))
RETURNS int
AS
BEGIN
    RETURN ISNULL((SELECT MIN(br_BusinessRecID) FROM BusinessRec INNER JOIN jck.CustomForm ON cf_ContractID = br_BusinessID
        WHERE br_CustomerID = @customerid AND LEFT(cf_HSNo, 9) = @hsno AND br_FinalAmount > br_IssuedAmount), 0)
END
GO

-- ... and its 生成发票 (exec jck.p_IssueInvoice_Insert_CreateHelper company, user, N'<root><Row><RowID/></Row>...</root>', kind[, VAT
-- rate]): one invoice a customer of the receivables chosen (合并; 不合并 calls it for each), one line a receivable for what is left to
-- invoice of it, under its 开票项目 (else its income item), the tax taken out at the rate, as Galaxy.Client.Aries's p_IssueInvoice_Insert_CreateHelper
CREATE PROCEDURE jck.p_IssueInvoice_Insert_CreateHelper
    @CompanyID int,
    @UserID int,
    @xmlData xml,
    @InvoiceCategoryID int,
    @VATTaxRate decimal(6,2) = 0
AS
BEGIN
    DECLARE @CustomerID int
    DECLARE @InvoiceID int
    IF NOT EXISTS (SELECT 1 FROM @xmlData.nodes('/root/Row') AS T(c))
    BEGIN
        RAISERROR (N'请选择需要开票的记录!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM BusinessRec b JOIN @xmlData.nodes('/root/Row') AS T(c) ON T.c.value('(RowID)[1]', 'int') = b.br_BusinessRecID
               WHERE b.br_FinalAmount <= b.br_IssuedAmount)
    BEGIN
        RAISERROR (N'所选业务应收已开票!', 16, 1)
        RETURN
    END
    SET @CustomerID = (SELECT MIN(b.br_CustomerID) FROM BusinessRec b JOIN @xmlData.nodes('/root/Row') AS T(c)
                       ON T.c.value('(RowID)[1]', 'int') = b.br_BusinessRecID)
    WHILE @CustomerID IS NOT NULL
    BEGIN
        INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_ApplyUserID, ii_ApplyDT, iv_Payer)
        VALUES (@CompanyID, @CustomerID, @InvoiceCategoryID, @VATTaxRate, @UserID, GETDATE(), (SELECT cm_FullName FROM Customer WHERE cm_CustomerID = @CustomerID))
        SET @InvoiceID = SCOPE_IDENTITY()
        INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Description, id_Qty, id_UnitPrice, id_Amount, id_100TaxRate, id_Tax, id_ContractID)
        SELECT @InvoiceID, b.br_BusinessRecID, ISNULL(b.br_IssueInvoiceItem, r.rp_Item), 1,
            ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @VATTaxRate / 100), 2),
            ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @VATTaxRate / 100), 2), @VATTaxRate,
            (b.br_FinalAmount - b.br_IssuedAmount) - ROUND((b.br_FinalAmount - b.br_IssuedAmount) / (1 + @VATTaxRate / 100), 2), b.br_BusinessID
        FROM BusinessRec b JOIN @xmlData.nodes('/root/Row') AS T(c) ON T.c.value('(RowID)[1]', 'int') = b.br_BusinessRecID
            LEFT JOIN RecPayItem r ON r.rp_ItemID = b.br_RecPayItemID
        WHERE b.br_CustomerID = @CustomerID
        UPDATE IssueInvoice SET ii_Amount = (SELECT SUM(id_Amount) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID),
            ii_Tax = (SELECT SUM(id_Tax) FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        WHERE ii_IssueInvoiceID = @InvoiceID
        UPDATE BusinessRec SET br_IssuedAmount = br_FinalAmount
        WHERE br_BusinessRecID IN (SELECT id_BusinessRecID FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = @InvoiceID)
        SET @CustomerID = (SELECT MIN(b.br_CustomerID) FROM BusinessRec b JOIN @xmlData.nodes('/root/Row') AS T(c)
                           ON T.c.value('(RowID)[1]', 'int') = b.br_BusinessRecID WHERE b.br_CustomerID > @CustomerID)
    END
END
GO

-- the ledger's codes that Galaxy.Client.Garvetor's vouchers carry on Galaxy.Client.Pisces's tables (made by 1_schema_pisces.sql, which runs after this part's
-- schema): a customer's 南北 code and an agreement's 利润中心
ALTER TABLE CustomerSystemCode ADD cs_PDFinPDCode nvarchar(20) NULL
ALTER TABLE Agreement ADD ag_ProfitCenter nvarchar(20) NULL
GO

-- 收退税款 voucher (VoucherHelper_ExpTaxRefund.CreateVoucherIncome): a confirmed batch's received refund by contract, with the
-- contract's number and its agreement's profit centre; none once its voucher is made
CREATE PROCEDURE jck.p_ExpTaxRefund_Voucher_Income
    @id int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_IncomeConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'退税到帐还未确认!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.ExpTaxRefund WHERE tr_ID = @id AND tr_IncomeVoucherNo IS NOT NULL)
    BEGIN
        RAISERROR(N'凭证已存在，不能重复生成！', 16, 1)
        RETURN
    END
    SELECT ct_ID AS ContractID, ct_CompanyContractNo AS ContractNo, ag_ProfitCenter AS ProfitCenter, SUM(td_IncomeAmount) AS tn_Amount
    FROM jck.ExpTaxRefundDetail
        INNER JOIN jck.CustomForm ON cf_ID = td_CFID
        INNER JOIN jck.Contract ON ct_ID = cf_ContractID
        LEFT JOIN Agreement ON ag_AgreementID = ct_AgreementID
    WHERE td_TRID = @id AND td_IncomeAmount IS NOT NULL
    GROUP BY ct_ID, ct_CompanyContractNo, ag_ProfitCenter
END
GO

-- 凭证信息回写: the ledger's voucher number (yyMM.type.no) of a voucher written from Galaxy, on the record it was made from
-- (the category of VoucherCategoryID and the record's id): a tax refund's income (54) or difference (53), a capital transfer (90),
-- 付款申请's 转移凭证 (frmBusinessPay): an export request (100) or an import request's transfer line (120)
CREATE PROCEDURE p_VoucherInfo_Update
    @categoryid int,
    @keyid int,
    @vno nvarchar(50),
    @vdt nvarchar(10),
    @userid int,
    @companyid int
AS
BEGIN
    IF @categoryid = 54 UPDATE jck.ExpTaxRefund SET tr_IncomeVoucherNo = @vno WHERE tr_ID = @keyid
    IF @categoryid = 53 UPDATE jck.ExpTaxRefund SET tr_DifferenceVoucherNo = @vno WHERE tr_ID = @keyid
    IF @categoryid = 90 UPDATE CapitalTransfer SET VoucherNo = @vno WHERE ct_ID = @keyid
    IF @categoryid = 60 UPDATE IssueInvoice SET ii_VoucherNo = @vno, ii_VoucherDone = 1, ii_VoucherUserID = @userid, ii_VoucherDT = GETDATE()
        WHERE ii_IssueInvoiceID = @keyid
    IF @categoryid = 40 UPDATE jck.ExpSaleInvoice SET si_VoucherNo = @vno WHERE si_ID = @keyid
    IF @categoryid = 30 UPDATE Payout SET po_VoucherNo = @vno, po_VoucherDone = 1, po_VoucherUserID = @userid, po_VoucherDT = GETDATE()
        WHERE po_PayoutID = @keyid
    IF @categoryid = 100 UPDATE BusinessPay SET VoucherNo = @vno WHERE bp_BusinessPayID = @keyid
    IF @categoryid = 120 UPDATE BusinessPayDetail SET VoucherNo = @vno WHERE pd_BusinessPayDetailID = @keyid
END
GO

-- 物流合同 (frmContractLogisticsEdit) and 内贸合同 (frmContractNeimaoEdit): saved as goods contracts of their business, as an
-- import contract is
CREATE PROCEDURE jck.p_ContractLogistics_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC jck.p_ContractImport_Insert @id, @xmldata, @outid OUTPUT, @userid, @companyid
END
GO

CREATE PROCEDURE jck.p_ContractLogistics_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC jck.p_ContractImport_Update @id, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE jck.p_ContractNeimao_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC jck.p_ContractImport_Insert @id, @xmldata, @outid OUTPUT, @userid, @companyid
    EXEC jck.p_NeimaoGoodsIn_Save @outid, @xmldata
END
GO

CREATE PROCEDURE jck.p_ContractNeimao_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC jck.p_ContractImport_Update @id, @xmldata, @userid, @companyid
    EXEC jck.p_NeimaoGoodsIn_Save @id, @xmldata
END
GO

-- a domestic-trade contract's goods (<Goods><Good> 产品id, 数量, 剩余数量, 单价, 总价, 备注) are written again from its grid
CREATE PROCEDURE jck.p_NeimaoGoodsIn_Save
    @id int,
    @xmldata xml
AS
BEGIN
    DELETE FROM jck.ContractImportGoods WHERE cg_ContractID = @id
    DELETE FROM jck.NeimaoGoodsIn WHERE ng_ContractID = @id
    INSERT INTO jck.NeimaoGoodsIn (ng_ContractID, ng_ProductID, ng_Qty, ng_RemainQty, ng_Price, ng_Amount, ng_Remark)
    SELECT @id, CAST(NULLIF(T.c.value('(产品id)[1]', 'nvarchar(20)'), N'') AS int),
        CAST(NULLIF(T.c.value('(数量)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        CAST(NULLIF(T.c.value('(剩余数量)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        CAST(NULLIF(T.c.value('(单价)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)),
        CAST(NULLIF(T.c.value('(总价)[1]', 'nvarchar(30)'), N'') AS decimal(18,4)), T.c.value('(备注)[1]', 'nvarchar(500)')
    FROM @xmldata.nodes('/root/Contract/Goods/Good') AS T(c)
END
GO

-- 内贸销售 (frmContractNeimao's 销售, frmContractNeimaoOrderEdit; <root><销售订单>合同ID, 销售日期, 备注): a sale order of a domestic-trade
-- contract; frmContractNeimaoOrder's 删除 drops one
CREATE PROCEDURE jck.p_NeimaoGoodsOutOrder_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @ct int
    SET @ct = @xmldata.value('(/root/销售订单/合同ID)[1]', 'int')
    IF ISNULL(@id, 0) = 0
    BEGIN
        INSERT INTO jck.NeimaoGoodsOutOrder (no_ContractID, no_CreateUserID, no_CreateDT) VALUES (@ct, @userid, GETDATE())
        SET @id = SCOPE_IDENTITY()
    END
    SET @outid = @id
    UPDATE jck.NeimaoGoodsOutOrder SET no_ContractID = @ct, no_SaleDT = @xmldata.value('(/root/销售订单/销售日期)[1]', 'datetime'),
        no_Remark = @xmldata.value('(/root/销售订单/备注)[1]', 'nvarchar(500)')
    WHERE no_ID = @id
END
GO

CREATE PROCEDURE jck.p_NeimaoGoodsOutOrder_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM jck.NeimaoGoodsOutOrder WHERE no_ID = @id
END
GO

-- the rate a company expects to buy the currency at (frmAppPayToForeign): the day's rate
CREATE FUNCTION jck.f_ExchangeRateToCNYEstimate (@companyid int, @currency nvarchar(10), @date datetime)
RETURNS decimal(18,4)
AS
BEGIN
    RETURN jck.f_ExchangeRateToCNY(@currency, @date)
END
GO

-- 购汇申请 (frmPayToForeignEdit, frmPayToForeignEditNoCF; <root>客户ID, 所属公司ID, 购汇类别ID, 收款人ID, 货币, 金额, 备注, afid (购汇核销:
-- the application it writes off), one <合同> a contract's amount (合同ID, 金额), one <报关单> a declaration's use (报关单ID, 金额))
CREATE PROCEDURE jck.p_AppPayToF_Save
    @id int,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/报关单') AS T(c) INNER JOIN jck.v_CustomFormImportAmount f ON f.报关单ID = T.c.value('(报关单ID)[1]', 'int')
        WHERE T.c.value('(金额)[1]', 'decimal(18,2)') > f.剩余金额 + ISNULL((SELECT SUM(acf_Amount) FROM jck.AppPayToFCF WHERE acf_AFID = @id AND acf_CFID = f.报关单ID), 0) + 0.01)
    BEGIN
        RAISERROR(N'报关单使用金额超出报关单剩余金额!', 16, 1)
        RETURN
    END
    UPDATE jck.AppPayToF SET af_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int'), af_CompanyID = @xmldata.value('(/root/所属公司ID)[1]', 'int'),
        af_CategoryID = @xmldata.value('(/root/购汇类别ID)[1]', 'int'), af_PayeeID = @xmldata.value('(/root/收款人ID)[1]', 'int'),
        af_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'), af_Amount = @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'),
        af_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), af_UpdateUserID = @userid, af_UpdateDT = GETDATE()
    WHERE af_ID = @id
    DELETE FROM jck.AppPayToFContract WHERE ac_AFID = @id
    INSERT INTO jck.AppPayToFContract (ac_AFID, ac_ContractID, ac_Amount)
    SELECT @id, T.c.value('(合同ID)[1]', 'int'), T.c.value('(金额)[1]', 'decimal(18,2)') FROM @xmldata.nodes('/root/合同') AS T(c)
    DELETE FROM jck.AppPayToFCF WHERE acf_AFID = @id
    INSERT INTO jck.AppPayToFCF (acf_AFID, acf_CFID, acf_Amount)
    SELECT @id, T.c.value('(报关单ID)[1]', 'int'), T.c.value('(金额)[1]', 'decimal(18,2)') FROM @xmldata.nodes('/root/报关单') AS T(c)
END
GO

CREATE PROCEDURE jck.p_AppPayToF_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO jck.AppPayToF (af_CompanyID, af_CustomerID, af_UpdateUserID, af_UpdateDT)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    EXEC jck.p_AppPayToF_Save @outid, @xmldata, @userid
END
GO

CREATE PROCEDURE jck.p_AppPayToF_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.AppPayToF WHERE af_ID = @id AND af_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'购汇申请已生成付款申请, 不能修改!', 16, 1)
        RETURN
    END
    EXEC jck.p_AppPayToF_Save @id, @xmldata, @userid
END
GO

CREATE PROCEDURE jck.p_AppPayToF_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM jck.AppPayToF WHERE af_ID = @id AND af_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'购汇申请已生成付款申请, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM jck.AppPayToFCF WHERE acf_AFID = @id
    DELETE FROM jck.AppPayToFContract WHERE ac_AFID = @id
    DELETE FROM jck.AppPayToF WHERE af_ID = @id
END
GO

-- 预计进口日期 (@action 1) or 注销日期 (2) of an application; without @dt the date is cleared
CREATE PROCEDURE jck.p_AppPayToF_UpdateDT
    @id int,
    @action int,
    @dt datetime = NULL,
    @userid int,
    @companyid int
AS
BEGIN
    IF @action = 1 UPDATE jck.AppPayToF SET af_ExpectImportDT = @dt WHERE af_ID = @id
    IF @action = 2 UPDATE jck.AppPayToF SET af_CancelDT = @dt WHERE af_ID = @id
END
GO

-- 付款申请 of an FX application (frmAppPayToForeign; <root>付汇申请ID, 业务类型ID, 客户ID, 所属公司ID, 支付方式ID, 货币, 金额, 汇率100,
-- 金额CNY, 收款人ID, 收款帐号ID, 支付项目ID, 支付摘要, 备注, 垫款金额CNY, 付款类型ID, one <来款单> an income it spends): one line a
-- contract of the application, the application then refers to it
CREATE PROCEDURE jck.p_BusinessPay_AppPayToForeign
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @af int
    SET @af = @xmldata.value('(/root/付汇申请ID)[1]', 'int')
    IF EXISTS (SELECT 1 FROM jck.AppPayToF WHERE af_ID = @af AND af_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'购汇申请已生成付款申请!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Remark, bp_CreateUserID, bp_CreateDT,
        bp_BusinessCategoryID, bp_RPCategoryID, bp_BPCategoryID, bp_PaymentTermID, bp_RecPayItemID, bp_PayeeBankAccountID, bp_PayBillRemark,
        bp_Currency, bp_100ToCNYRate, bp_AmountCNY, bp_AdvanceAmountCNY)
    VALUES (@xmldata.value('(/root/所属公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'), @xmldata.value('(/root/收款人ID)[1]', 'int'),
        @xmldata.value('(/root/金额)[1]', 'decimal(18,2)'), @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @userid, GETDATE(),
        @xmldata.value('(/root/业务类型ID)[1]', 'int'), CASE WHEN @xmldata.value('(/root/业务类型ID)[1]', 'int') = 5 THEN 1 ELSE 2 END,
        @xmldata.value('(/root/付款类型ID)[1]', 'int'), @xmldata.value('(/root/支付方式ID)[1]', 'int'), @xmldata.value('(/root/支付项目ID)[1]', 'int'),
        CAST(NULLIF(@xmldata.value('(/root/收款帐号ID)[1]', 'nvarchar(20)'), N'') AS int), @xmldata.value('(/root/支付摘要)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'), @xmldata.value('(/root/汇率100)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/金额CNY)[1]', 'decimal(18,2)'), @xmldata.value('(/root/垫款金额CNY)[1]', 'decimal(18,2)'))
    SET @outid = SCOPE_IDENTITY()
    INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_RecPayItemID, pd_Amount)
    SELECT @outid, ac_ContractID, @xmldata.value('(/root/支付项目ID)[1]', 'int'), ac_Amount FROM jck.AppPayToFContract WHERE ac_AFID = @af
    INSERT INTO jck.BusinessPayIncome (bi_BusinessPayID, bi_IncomeID, bi_AmountCNY)
    SELECT @outid, T.c.value('(来款单ID)[1]', 'int'), T.c.value('(使用金额)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/来款单') AS T(c)
    UPDATE jck.AppPayToF SET af_BusinessPayID = @outid WHERE af_ID = @af
END
GO

-- 购汇水单 of a payout of an FX application's payment request (frmAppPayToFBillEdit, @id the payout; <root><水单>购汇日期, 汇率,
-- 金额CNY, 银行费用, 备注): the application's currency and amount bought at the bank's rate
CREATE PROCEDURE jck.p_AppPayToFBill_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @af int
    SET @af = (SELECT MAX(a.af_ID) FROM jck.AppPayToF a INNER JOIN BusinessPay b ON b.bp_BusinessPayID = a.af_BusinessPayID WHERE b.bp_PayoutID = @id)
    IF @af IS NULL
    BEGIN
        RAISERROR(N'付款单不是购汇申请的付款, 不能录入购汇水单!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM jck.AppPayToFBill WHERE fb_PayoutID = @id)
    BEGIN
        RAISERROR(N'付款单已有购汇水单!', 16, 1)
        RETURN
    END
    INSERT INTO jck.AppPayToFBill (fb_AFID, fb_PayoutID, fb_DT, fb_Currency, fb_Amount, fb_Rate100, fb_BankFee, fb_Remark, fb_CreateUserID, fb_CreateDT)
    SELECT af_ID, @id, @xmldata.value('(/root/水单/购汇日期)[1]', 'datetime'), af_Currency, af_Amount, @xmldata.value('(/root/水单/汇率)[1]', 'decimal(18,4)'),
        CAST(NULLIF(@xmldata.value('(/root/水单/银行费用)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)), @xmldata.value('(/root/水单/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE()
    FROM jck.AppPayToF WHERE af_ID = @af
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE jck.p_AppPayToFBill_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM jck.AppPayToFBill WHERE fb_ID = @id
END
GO

-- 应付票据 (frmPayInvoiceEditVAT, frmPayInvoiceEditNotVAT; <root><应付票据>所属公司ID, 票据号码, 票据摘要, 收款人ID, 货币, 金额, 税率, 税额,
-- 收到票据日期, 期望支付日期, 备注, and for a new bill 应付票据类型ID): a bill with its payment request is kept as it is
CREATE PROCEDURE jck.p_PayInvoice_Save
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM PayInvoice WHERE pi_ID = @id AND pi_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'应付票据已申请付款, 不能修改!', 16, 1)
        RETURN
    END
    IF ISNULL(@id, 0) = 0
    BEGIN
        INSERT INTO PayInvoice (pi_CompanyID, pi_InvoiceCategoryID) VALUES (@xmldata.value('(/root/应付票据/所属公司ID)[1]', 'int'),
            @xmldata.value('(/root/应付票据/应付票据类型ID)[1]', 'int'))
        SET @id = SCOPE_IDENTITY()
    END
    SET @outid = @id
    UPDATE PayInvoice SET pi_CompanyID = @xmldata.value('(/root/应付票据/所属公司ID)[1]', 'int'),
        pi_BillNo = @xmldata.value('(/root/应付票据/票据号码)[1]', 'nvarchar(50)'), pi_Description = @xmldata.value('(/root/应付票据/票据摘要)[1]', 'nvarchar(200)'),
        pi_PayeeID = @xmldata.value('(/root/应付票据/收款人ID)[1]', 'int'), pi_Currency = @xmldata.value('(/root/应付票据/货币)[1]', 'nvarchar(10)'),
        pi_Amount = @xmldata.value('(/root/应付票据/金额)[1]', 'decimal(18,2)'),
        pi_TaxRate = CAST(NULLIF(@xmldata.value('(/root/应付票据/税率)[1]', 'nvarchar(30)'), N'') AS decimal(6,2)),
        pi_Tax = CAST(NULLIF(@xmldata.value('(/root/应付票据/税额)[1]', 'nvarchar(30)'), N'') AS decimal(18,2)),
        pi_ReceiveDT = @xmldata.value('(/root/应付票据/收到票据日期)[1]', 'datetime'),
        pi_ExpectPayDT = CAST(NULLIF(@xmldata.value('(/root/应付票据/期望支付日期)[1]', 'nvarchar(30)'), N'') AS datetime),
        pi_Remark = @xmldata.value('(/root/应付票据/备注)[1]', 'nvarchar(500)'), pi_UpdateUserID = @userid, pi_UpdateDT = GETDATE()
    WHERE pi_ID = @id
    UPDATE PayInvoice SET pi_AmountCNY = ROUND(pi_Amount * jck.f_ExchangeRateToCNY(pi_Currency, pi_ReceiveDT) / 100, 2) WHERE pi_ID = @id
END
GO

CREATE PROCEDURE p_PayInvoice_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM PayInvoice WHERE pi_ID = @id AND pi_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'应付票据已申请付款, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM PayInvoice WHERE pi_ID = @id
END
GO

-- 付款申请 of a bill (frmPayInvoice): its amount in CNY to its payee, the bill then refers to it; 付款撤销 drops a request not yet
-- audited
CREATE PROCEDURE jck.p_PayInvoice_CreateBusinessPay
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @bp int
    IF EXISTS (SELECT 1 FROM PayInvoice WHERE pi_ID = @id AND pi_BusinessPayID IS NOT NULL)
    BEGIN
        RAISERROR(N'应付票据已申请付款!', 16, 1)
        RETURN
    END
    INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Remark, bp_CreateUserID, bp_CreateDT, bp_BPCategoryID,
        bp_PaymentTermID, bp_PayeeBankAccountID, bp_PayBillRemark, bp_ExpectPayDT, bp_Currency, bp_100ToCNYRate, bp_AmountCNY)
    SELECT pi_CompanyID, pi_PayeeID, pi_PayeeID, pi_Amount, N'应付票据 ' + ISNULL(pi_BillNo, N''), @userid, GETDATE(), 1,
        pi_PaymentTermID, pi_PayeeBankAccountID, pi_Description, pi_ExpectPayDT, pi_Currency, jck.f_ExchangeRateToCNY(pi_Currency, pi_ReceiveDT), pi_AmountCNY
    FROM PayInvoice WHERE pi_ID = @id
    SET @bp = SCOPE_IDENTITY()
    UPDATE PayInvoice SET pi_BusinessPayID = @bp WHERE pi_ID = @id
END
GO

CREATE PROCEDURE jck.p_PayInvoice_DeleteBusinessPay
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @bp int
    SET @bp = (SELECT pi_BusinessPayID FROM PayInvoice WHERE pi_ID = @id)
    IF @bp IS NULL
    BEGIN
        RAISERROR(N'应付票据没有付款申请!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @bp AND (bp_ConfirmUserID IS NOT NULL OR bp_PayoutID IS NOT NULL))
    BEGIN
        RAISERROR(N'付款申请已审核, 不能撤销!', 16, 1)
        RETURN
    END
    UPDATE PayInvoice SET pi_BusinessPayID = NULL WHERE pi_ID = @id
    DELETE FROM BusinessPay WHERE bp_BusinessPayID = @bp
END
GO

-- 进口代理费 结算 (Import.frmAgentFeeEdit): the CNY value of 100 units of the contract's currency on its date, the fee at its
-- agreement's rate (% of the amount in CNY), and the batch (<root>, one <代理费结算> a contract: 合同ID, 汇率, 金额) settled; a fee
-- already invoiced is kept
CREATE FUNCTION jck.f_ContractImport_GetAgentFeeExchangeRate (@contractid int)
RETURNS decimal(18,4)
AS
BEGIN
    RETURN (SELECT jck.f_ExchangeRateToCNY(ct_Currency, ct_ContractDT) FROM jck.Contract WHERE ct_ID = @contractid)
END
GO

CREATE FUNCTION jck.f_ContractImport_GetAgentFee (@contractid int)
RETURNS decimal(18,2)
AS
BEGIN
    RETURN (SELECT ROUND(ISNULL(ct.ct_Amount, 0) * jck.f_ContractImport_GetAgentFeeExchangeRate(@contractid) / 100 * ISNULL(ai.ai_AgentFeeRate, 0) / 100, 2)
        FROM jck.Contract ct LEFT JOIN jck.AgreementImport ai ON ai.ai_AgreementID = ct.ct_AgreementID WHERE ct.ct_ID = @contractid)
END
GO

CREATE PROCEDURE jck.p_Contract_CreateAgentFee
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM jck.ContractAgentFee WHERE ISNULL(af_InvoicedAmount, 0) = 0
        AND af_ContractID IN (SELECT T.c.value('(合同ID)[1]', 'int') FROM @xmldata.nodes('/root/代理费结算') AS T(c))
    INSERT INTO jck.ContractAgentFee (af_ContractID, af_Rate100, af_Amount, af_FinalAmount, af_CreateUserID, af_CreateDT)
    SELECT T.c.value('(合同ID)[1]', 'int'), T.c.value('(汇率)[1]', 'decimal(18,4)'), T.c.value('(金额)[1]', 'decimal(18,2)'),
        T.c.value('(金额)[1]', 'decimal(18,2)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/代理费结算') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM jck.ContractAgentFee WHERE af_ContractID = T.c.value('(合同ID)[1]', 'int'))
END
GO

-- 代理费最终金额 of a settled contract changed, with its reason
CREATE PROCEDURE jck.p_ContractImport_UpdateAgentFee
    @userid int,
    @contractid int,
    @amount decimal(18,2),
    @reason nvarchar(500)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM jck.ContractAgentFee WHERE af_ContractID = @contractid)
    BEGIN
        RAISERROR(N'合同尚未结算代理费!', 16, 1)
        RETURN
    END
    UPDATE jck.ContractAgentFee SET af_FinalAmount = @amount, af_Reason = @reason WHERE af_ContractID = @contractid
END
GO

-- 添加合同收入 (RecPay.frmContractRecEdit): a receivable of the contract, this month, in the income item with its invoice item,
-- under the contract's company, customer, agreement and business (what 开票申请 then invoices)
CREATE PROCEDURE p_BusinessRec_Insert_JCK
    @contractid int,
    @recpayitemid int,
    @amount decimal(18,2),
    @invoiceitem nvarchar(200),
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_AgreementID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount,
        br_IssueInvoiceItem, br_Description, br_DepartmentID, br_UpdateUserID, br_UpdateDT, br_BusinessID)
    SELECT ct_CompanyID, ct_CustomerID, ct_AgreementID, ct_BusinessCategoryID, YEAR(GETDATE()) * 100 + MONTH(GETDATE()), @recpayitemid, @amount, @amount,
        @invoiceitem, ct_CompanyContractNo, (SELECT us_DepartmentID FROM Users WHERE us_UserID = @userid), @userid, GETDATE(), ct_ID
    FROM jck.Contract WHERE ct_ID = @contractid
END
GO

-- 创建付款单 (RecPay.frmBusinessPay, 一个付款申请单独生成一个付款单): an audited request becomes a payout of its company, payee,
-- currency, amount, payment term and pay item, which the request then names
CREATE PROCEDURE p_BusinessPay_CreatePayout
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND bp_PayoutID IS NOT NULL)
    BEGIN
        RAISERROR(N'付款申请已生成付款单!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM BusinessPay WHERE bp_BusinessPayID = @id AND bp_ConfirmUserID IS NULL)
    BEGIN
        RAISERROR(N'付款申请尚未审核, 不能生成付款单!', 16, 1)
        RETURN
    END
    INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_Remark, po_CreateUserID, po_CreateDT, po_PaymentTermID, po_RecPayItemID)
    SELECT bp_CompanyID, bp_PayeeID, ISNULL(bp_Currency, N'CNY'), bp_Amount, ISNULL(bp_PayBillRemark, bp_Remark), @userid, GETDATE(), bp_PaymentTermID,
        bp_RecPayItemID
    FROM BusinessPay WHERE bp_BusinessPayID = @id
    UPDATE BusinessPay SET bp_PayoutID = SCOPE_IDENTITY() WHERE bp_BusinessPayID = @id
END
GO
