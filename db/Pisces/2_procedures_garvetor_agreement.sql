-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's export agreements (Export.frmAgreementEdit): Galaxy.Client.Pisces's Agreement row of business 7 or 8,
-- its settlement terms in jck.AgreementExport (1_schema_garvetor_fees.sql) and its quoted fee lines in AgreementRecPayDetail.

-- 结算方式 of a quoted fee line (the editor offers rp_ID 1, 5 and 6)
CREATE TABLE AgreementRecPayCategory (
    rp_ID int NOT NULL PRIMARY KEY,
    rp_RecPayCategory nvarchar(50) NOT NULL
)

ALTER TABLE AgreementRecPayDetail ADD ad_CategoryID int NULL

-- the fee lines as the export editor's grid reads them (报价项目ID, 报价金额, 结算方式ID) besides the import editor's names
DROP VIEW jck.v_AgreementRec

CREATE VIEW jck.v_AgreementRec AS
SELECT d.ad_ID AS 明细ID, d.ad_AgreementID AS 协议ID, d.ad_RecPayItemID AS 收支项目ID, i.rp_Item AS 收支项目, d.ad_DateTime AS 日期,
    d.ad_Content AS 内容, d.ad_Amount AS 金额, d.ad_ID AS 协议报价ID, d.ad_RecPayItemID AS 报价项目ID, d.ad_Amount AS 报价金额,
    d.ad_CategoryID AS 结算方式ID
FROM AgreementRecPayDetail d LEFT JOIN RecPayItem i ON i.rp_ItemID = d.ad_RecPayItemID

-- 出口协议: the agreements of business categories 7 (出口代理) and 8 (出口自营) with their terms, as the editor loads them (one
-- without terms settled by rate, 结算方式 1, as before)
DROP VIEW jck.v_AgreementExport

CREATE VIEW jck.v_AgreementExport AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 协议编号, a.ag_CompanyAgreementNo AS 公司协议号,
    a.ag_CustomerAgreementNo AS 客户协议号, a.ag_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID,
    c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, a.ag_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型,
    a.ag_ProfitCenter AS 利润中心, a.ag_CreateDT AS 协议日期, a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长,
    a.ag_OperatorUserID AS 操作人ID, uo.us_FullName AS 操作人, a.ag_OperatorDepartmentID AS 操作部门ID, d.dp_Department AS 操作部门,
    ae.ae_Commission AS 佣金, ae.ae_AdvancePayments AS 预付款, ae.ae_TaxRefundCategoryID AS 退税类型ID, ae.ae_Currency AS 货币,
    ae.ae_AllowCreditPay AS 垫付选项, ISNULL(ae.ae_SettlementCategoryID, 1) AS 结算方式ID, ae.ae_SettlementRate100 AS 代理费率,
    ae.ae_ExchangeRateCategoryID AS 汇率类型ID, ae.ae_SettlementRate2100 AS 代理费率2, ae.ae_SettlementRate2Currency AS 代理费率2起点金额货币,
    ae.ae_SettlementRate2Amount AS 代理费率2起点金额, ae.ae_100UnitCurrency AS UnitCurrency, ae.ae_100UnitCNY AS UnitCNY100,
    ae.ae_100UnitCurrency2 AS UnitCurrency2, ae.ae_100UnitCNY2 AS UnitCNY1002, ae.ae_100UnitCurrency3 AS UnitCurrency3,
    ae.ae_100UnitCNY3 AS UnitCNY1003, ae.ae_100UnitCurrency4 AS UnitCurrency4, ae.ae_100UnitCNY4 AS UnitCNY1004,
    ae.ae_MinAmount AS 最低收费, ae.ae_MaxAmount AS 最高收费, ae.ae_ExtraCharge AS 附加费, ae.ae_ExtraChargeItem AS 附加费开票项目,
    ae.ae_ExchangeRateMin100 AS 汇率下限, ae.ae_ExchangeRateMax100 AS 汇率上限, ae.ae_StartAmount AS 买断起点金额,
    ae.ae_ExchangeRate100 AS 买断汇率, ae.ae_OthersChargeCategoryID AS 其它费用结算方式ID,
    a.ag_Remark AS 备注, a.ag_UpdateUserID AS 更新人ID, uu.us_FullName AS 更新人, a.ag_UpdateDT AS 更新时间,
    a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间, a.ag_CancelDT AS 中止日期, a.ag_CancelReason AS 中止原因
FROM Agreement a
    LEFT JOIN jck.AgreementExport ae ON ae.ae_AgreementID = a.ag_AgreementID
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
    LEFT JOIN Users uo ON uo.us_UserID = a.ag_OperatorUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = a.ag_OperatorDepartmentID
    LEFT JOIN Users uu ON uu.us_UserID = a.ag_UpdateUserID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID IN (7, 8)
GO

-- 出口协议 (Export.frmAgreementEdit, <root> of ag_ and ae_ fields and <RecPayItems><RecItem> lines): a new agreement
CREATE PROCEDURE jck.p_AgreementExport_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_CreateUserID, ag_CreateDT)
    VALUES (@xmldata.value('(/root/ag_CustomerID)[1]', 'int'), @xmldata.value('(/root/ag_CompanyID)[1]', 'int'),
        @xmldata.value('(/root/ag_BusinessCategoryID)[1]', 'int'), @xmldata.value('(/root/ag_StartDT)[1]', 'datetime'),
        @xmldata.value('(/root/ag_EndDT)[1]', 'datetime'), @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    EXEC jck.p_AgreementExport_Update @outid, @xmldata, @userid, @companyid
END
GO

-- its fields, terms and lines changed while unconfirmed; the operator's department goes with the operator
CREATE PROCEDURE jck.p_AgreementExport_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM Agreement WHERE ag_AgreementID = @id AND ag_ConfirmUserID IS NOT NULL)
    BEGIN
        RAISERROR(N'协议已确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE Agreement SET
        ag_BusinessCategoryID = @xmldata.value('(/root/ag_BusinessCategoryID)[1]', 'int'),
        ag_ProfitCenter = @xmldata.value('(/root/ag_ProfitCenter)[1]', 'nvarchar(20)'),
        ag_CustomerID = @xmldata.value('(/root/ag_CustomerID)[1]', 'int'),
        ag_CompanyID = @xmldata.value('(/root/ag_CompanyID)[1]', 'int'),
        ag_CustomerAgreementNo = @xmldata.value('(/root/ag_CustomerAgreementNo)[1]', 'nvarchar(50)'),
        ag_CompanyAgreementNo = @xmldata.value('(/root/ag_CompanyAgreementNo)[1]', 'nvarchar(50)'),
        ag_StartDT = @xmldata.value('(/root/ag_StartDT)[1]', 'datetime'),
        ag_EndDT = @xmldata.value('(/root/ag_EndDT)[1]', 'datetime'),
        ag_OperatorUserID = @xmldata.value('(/root/ag_OperatorUserID)[1]', 'int'),
        ag_OperatorDepartmentID = (SELECT us_DepartmentID FROM Users WHERE us_UserID = @xmldata.value('(/root/ag_OperatorUserID)[1]', 'int')),
        ag_Remark = @xmldata.value('(/root/ag_Remark)[1]', 'nvarchar(500)'),
        ag_UpdateUserID = @userid, ag_UpdateDT = GETDATE()
    WHERE ag_AgreementID = @id
    DELETE FROM jck.AgreementExport WHERE ae_AgreementID = @id
    INSERT INTO jck.AgreementExport (ae_AgreementID, ae_AllowCreditPay, ae_Currency, ae_TaxRefundCategoryID, ae_Commission, ae_AdvancePayments,
        ae_SettlementCategoryID, ae_SettlementRate100, ae_ExchangeRateCategoryID, ae_SettlementRate2100, ae_SettlementRate2Currency,
        ae_SettlementRate2Amount, ae_100UnitCurrency, ae_100UnitCNY, ae_100UnitCurrency2, ae_100UnitCNY2, ae_100UnitCurrency3, ae_100UnitCNY3,
        ae_100UnitCurrency4, ae_100UnitCNY4, ae_ExchangeRateMin100, ae_ExchangeRateMax100, ae_StartAmount, ae_ExchangeRate100,
        ae_MinAmount, ae_MaxAmount, ae_ExtraCharge, ae_ExtraChargeItem, ae_OthersChargeCategoryID)
    VALUES (@id, @xmldata.value('(/root/ae_AllowCreditPay)[1]', 'int'), @xmldata.value('(/root/ae_Currency)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_TaxRefundCategoryID)[1]', 'int'), @xmldata.value('(/root/ae_Commission)[1]', 'bit'),
        @xmldata.value('(/root/ae_AdvancePayments)[1]', 'bit'), @xmldata.value('(/root/ae_SettlementCategoryID)[1]', 'int'),
        @xmldata.value('(/root/ae_SettlementRate100)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_ExchangeRateCategoryID)[1]', 'int'),
        @xmldata.value('(/root/ae_SettlementRate2100)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_SettlementRate2Currency)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_SettlementRate2Amount)[1]', 'decimal(18,2)'), @xmldata.value('(/root/ae_100UnitCurrency)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_100UnitCNY)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_100UnitCurrency2)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_100UnitCNY2)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_100UnitCurrency3)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_100UnitCNY3)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_100UnitCurrency4)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/ae_100UnitCNY4)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_ExchangeRateMin100)[1]', 'decimal(18,4)'),
        @xmldata.value('(/root/ae_ExchangeRateMax100)[1]', 'decimal(18,4)'), @xmldata.value('(/root/ae_StartAmount)[1]', 'decimal(18,2)'),
        @xmldata.value('(/root/ae_ExchangeRate100)[1]', 'nvarchar(2000)'), @xmldata.value('(/root/ae_MinAmount)[1]', 'decimal(18,2)'),
        @xmldata.value('(/root/ae_MaxAmount)[1]', 'decimal(18,2)'), @xmldata.value('(/root/ae_ExtraCharge)[1]', 'decimal(18,2)'),
        @xmldata.value('(/root/ae_ExtraChargeItem)[1]', 'nvarchar(200)'), @xmldata.value('(/root/ae_OthersChargeCategoryID)[1]', 'int'))
    DELETE FROM AgreementRecPayDetail WHERE ad_AgreementID = @id
    INSERT INTO AgreementRecPayDetail (ad_AgreementID, ad_RecPayItemID, ad_DateTime, ad_Amount, ad_CategoryID)
    SELECT @id, T.c.value('(ad_RecPayItemID)[1]', 'int'), GETDATE(), ISNULL(T.c.value('(ad_Amount)[1]', 'decimal(14,2)'), 0),
        T.c.value('(ad_CategoryID)[1]', 'int')
    FROM @xmldata.nodes('/root/RecPayItems/RecItem') AS T(c)
    WHERE T.c.value('(ad_RecPayItemID)[1]', 'int') IS NOT NULL
END
GO

-- 内贸协议 (Others.frmAgreementNeimaoEdit): Galaxy.Client.Pisces's Agreement row of business 25 with its terms (an_ fields, as the editor names
-- them: 佣金 and 其它费用结算方式 2 or 3) and its quoted fee lines (AgreementRecPayDetail), as the editor loads them
CREATE TABLE jck.AgreementNeimao (
    an_AgreementID int NOT NULL PRIMARY KEY,
    an_Commision bit NOT NULL DEFAULT 0,
    an_OthersChargeCategoryID int NULL
)

DROP VIEW jck.v_AgreementNeimao
GO

CREATE VIEW jck.v_AgreementNeimao AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 公司协议号, a.ag_CustomerAgreementNo AS 客户协议号, a.ag_CompanyID AS 所属公司ID,
    p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, a.ag_BusinessCategoryID AS 业务类型ID,
    a.ag_ProfitCenter AS 利润中心, a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长,
    a.ag_OperatorUserID AS 操作人ID, uo.us_FullName AS 操作人, a.ag_OperatorDepartmentID AS 操作部门ID, d.dp_Department AS 操作部门,
    an.an_Commision AS 佣金, an.an_OthersChargeCategoryID AS 其它费用结算方式ID, a.ag_Remark AS 备注,
    a.ag_UpdateUserID AS 更新人ID, uu.us_FullName AS 更新人, a.ag_UpdateDT AS 更新时间,
    a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间, a.ag_CancelDT AS 中止日期, a.ag_CancelReason AS 中止原因
FROM Agreement a
    LEFT JOIN jck.AgreementNeimao an ON an.an_AgreementID = a.ag_AgreementID
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN Users uo ON uo.us_UserID = a.ag_OperatorUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = a.ag_OperatorDepartmentID
    LEFT JOIN Users uu ON uu.us_UserID = a.ag_UpdateUserID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID = 25
GO

-- 物流协议 (Others.frmAgreementLogisticsEdit, the 协议ID of a logistics contract): Galaxy.Client.Pisces's Agreement row of business 26 with its
-- terms (al_ fields, as the editor names them), as the editor loads them
CREATE TABLE jck.AgreementLogistics (
    al_AgreementID int NOT NULL PRIMARY KEY,
    al_Commision bit NOT NULL DEFAULT 0,
    al_OthersChargeCategoryID int NULL
)

CREATE VIEW jck.v_AgreementLogistics AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 公司协议号, a.ag_CustomerAgreementNo AS 客户协议号, a.ag_CompanyID AS 所属公司ID,
    p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, a.ag_BusinessCategoryID AS 业务类型ID,
    a.ag_ProfitCenter AS 利润中心, a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期,
    a.ag_OperatorUserID AS 操作人ID, uo.us_FullName AS 操作人, a.ag_OperatorDepartmentID AS 操作部门ID, d.dp_Department AS 操作部门,
    al.al_Commision AS 佣金, al.al_OthersChargeCategoryID AS 其它费用结算方式ID, a.ag_Remark AS 备注,
    a.ag_UpdateUserID AS 更新人ID, uu.us_FullName AS 更新人, a.ag_UpdateDT AS 更新时间,
    a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间, a.ag_CancelDT AS 中止日期, a.ag_CancelReason AS 中止原因
FROM Agreement a
    LEFT JOIN jck.AgreementLogistics al ON al.al_AgreementID = a.ag_AgreementID
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN Users uo ON uo.us_UserID = a.ag_OperatorUserID
    LEFT JOIN Department d ON d.dp_DepartmentID = a.ag_OperatorDepartmentID
    LEFT JOIN Users uu ON uu.us_UserID = a.ag_UpdateUserID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID = 26
GO

CREATE VIEW jck.v_AgreementRecOthers AS
SELECT * FROM jck.v_AgreementRec
GO
