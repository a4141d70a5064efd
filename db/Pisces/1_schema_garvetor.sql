-- Galaxy catalog "Pisces": the objects of 023 Galaxy.Client.Garvetor's reference data: the daily FX rates (per 100 units of
-- the currency, in CNY) and the accounting FX rates a company books with, entered and confirmed per day and currency.

-- 每日汇率: one rate a day and currency (frmRateDay lists them; jck.f_ExchangeRateToUSD reads them)
CREATE TABLE ExchangeRateDay (
    rd_Date date NOT NULL,
    rd_Currency nvarchar(10) NOT NULL,
    rd_Rate100 decimal(18,4) NULL,
    PRIMARY KEY (rd_Date, rd_Currency)
)

CREATE VIEW v_ExchangeRateDaliy AS
SELECT CONVERT(char(10), rd_Date, 120) AS 日期, rd_Currency AS 货币, cr_Currency AS 货币名称, rd_Rate100 AS 汇率
FROM ExchangeRateDay LEFT JOIN Currency ON cr_ID = rd_Currency

-- 财务记账汇率: a company's booking rate of a day and currency, entered (rf_Rate100) and then confirmed
CREATE TABLE ExchangeRateFin (
    rf_Date date NOT NULL,
    rf_CompanyID int NOT NULL,
    rf_Currency nvarchar(10) NOT NULL,
    rf_Rate100 decimal(18,4) NULL,
    rf_ConfirmUserID int NULL,
    rf_ConfirmDT datetime NULL,
    PRIMARY KEY (rf_Date, rf_CompanyID, rf_Currency)
)

CREATE VIEW v_ExchangeRateFin AS
SELECT CONVERT(char(10), rf_Date, 120) AS 日期, rf_CompanyID AS 所属公司ID, cp_ShortName AS 所属公司, rf_Currency AS 货币, cr_Currency AS 货币名称,
    rf_Rate100 AS 记账汇率, rf_ConfirmUserID AS 确认人ID, us_FullName AS 确认人, rf_ConfirmDT AS 确认时间
FROM ExchangeRateFin
    LEFT JOIN Company ON cp_CompanyID = rf_CompanyID
    LEFT JOIN Currency ON cr_ID = rf_Currency
    LEFT JOIN Users ON us_UserID = rf_ConfirmUserID

-- 成交方式 and 计量单位: the lists of the contract editors
CREATE TABLE jck.Transac (
    ts_ID int NOT NULL PRIMARY KEY,
    ts_Name nvarchar(20) NOT NULL
)

CREATE TABLE jck.Measure (
    mt_ID int NOT NULL PRIMARY KEY,
    mt_CHUnit nvarchar(20) NOT NULL
)

-- 合同: the head of every contract (ct_Type 1 import, 2 export sale, 3 export purchase, 4 logistics, 5 domestic trade),
-- under its agreement (dbo.Agreement, business categories 5-9) and the agreement's customer and company
CREATE TABLE jck.Contract (
    ct_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ct_Type int NOT NULL,
    ct_AgreementID int NULL,
    ct_CustomerID int NOT NULL,
    ct_CompanyID int NOT NULL,
    ct_BusinessCategoryID int NOT NULL,
    ct_ContractDT datetime NOT NULL,
    ct_CompanyContractNo nvarchar(50) NULL,
    ct_CustomerContractNo nvarchar(50) NULL,
    ct_Currency nvarchar(10) NULL,
    ct_Amount decimal(18,2) NULL,
    ct_UserID int NULL,
    ct_Remark nvarchar(500) NULL,
    ct_CreateUserID int NULL,
    ct_CreateDT datetime NULL,
    ct_ConfirmUserID int NULL,
    ct_ConfirmDT datetime NULL
)

-- 进口合同: the import contract's terms (frmContractEdit's ci_ fields) and its goods
CREATE TABLE jck.ContractImport (
    ci_ContractID int NOT NULL PRIMARY KEY,
    ci_Departure nvarchar(100) NULL,
    ci_Destination nvarchar(100) NULL,
    ci_Packing nvarchar(100) NULL,
    ci_ShipmentTime nvarchar(100) NULL,
    ci_ShippingMarks nvarchar(200) NULL,
    ci_InsuranceTerm nvarchar(200) NULL,
    ci_PaymentTerms nvarchar(500) NULL,
    ci_TransacID int NULL,
    ci_Seller nvarchar(200) NULL,
    ci_SellerInfo nvarchar(500) NULL,
    ci_BuyerID int NULL,
    ci_BuyerInfo nvarchar(500) NULL,
    ci_SignPlace nvarchar(100) NULL,
    ci_BillNo nvarchar(100) NULL,
    ci_ContainerNo nvarchar(200) NULL,
    ci_PackCount int NULL,
    ci_MEAS decimal(18,4) NULL,
    ci_GrossWT decimal(18,4) NULL,
    ci_NetWT decimal(18,4) NULL
)

-- a line of goods: cg_Price is the line's total (the contract print derives the unit price from it)
CREATE TABLE jck.ContractImportGoods (
    cg_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cg_ContractID int NOT NULL,
    cg_Description nvarchar(200) NULL,
    cg_Specification nvarchar(200) NULL,
    cg_MeasureID int NULL,
    cg_Qty decimal(18,4) NULL,
    cg_Price decimal(18,2) NULL,
    cg_COOID int NULL
)

-- 报关单: a customs declaration of a contract; an import one keeps its tax-bill rate (per 100) in CustomFormImport
CREATE TABLE jck.CustomForm (
    cf_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cf_ContractID int NOT NULL,
    cf_HSNo nvarchar(50) NULL,
    cf_Currency nvarchar(10) NULL,
    cf_Amount decimal(18,2) NULL,
    cf_DeclareDT datetime NULL,
    cf_IEDT datetime NULL,
    cf_ReturnDT datetime NULL,
    cf_ImportEPort bit NOT NULL DEFAULT 0,
    cf_Remark nvarchar(500) NULL,
    cf_CreateUserID int NULL,
    cf_CreateDT datetime NULL
)

CREATE TABLE jck.CustomFormImport (
    ci_CFID int NOT NULL PRIMARY KEY,
    ci_TaxBillRate100 decimal(18,4) NULL
)

-- 进口协议: the agreements of business categories 5 (进口代理) and 6 (进口自营) (022's Agreement table)
CREATE VIEW jck.v_AgreementImport AS
SELECT a.ag_AgreementID AS 协议ID, a.ag_CompanyAgreementNo AS 协议编号, a.ag_CompanyAgreementNo AS 公司协议号,
    a.ag_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, a.ag_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
    a.ag_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型, a.ag_CreateDT AS 协议日期,
    a.ag_StartDT AS 起始日期, a.ag_EndDT AS 结束日期, 0 AS 效期延长, CAST(NULL AS decimal(18,4)) AS 代理费率,
    CAST(NULL AS decimal(18,4)) AS USD, CAST(NULL AS decimal(18,4)) AS EUR, CAST(NULL AS decimal(18,4)) AS JPY,
    a.ag_Remark AS 备注, a.ag_ConfirmUserID AS 确认人ID, u.us_FullName AS 确认人, a.ag_ConfirmDT AS 确认时间
FROM Agreement a
    LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
    LEFT JOIN Users u ON u.us_UserID = a.ag_ConfirmUserID
WHERE a.ag_BusinessCategoryID IN (5, 6)

-- 合同 of every kind, as the pickers and vouchers read them
CREATE VIEW jck.v_Contract AS
SELECT ct.ct_ID AS 合同ID, ct.ct_Type AS 合同类型, CASE ct.ct_Type WHEN 1 THEN N'进口' WHEN 2 THEN N'出口' WHEN 3 THEN N'采购'
        WHEN 4 THEN N'物流' ELSE N'内贸' END AS 类别,
    ct.ct_AgreementID AS 协议ID, ct.ct_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
    ct.ct_CompanyID AS 所属公司ID, p.cp_ShortName AS 所属公司, ct.ct_BusinessCategoryID AS 业务类型ID, bc.bc_BusinessCategory AS 业务类型,
    ct.ct_ContractDT AS 合同日期, ct.ct_CompanyContractNo AS 公司合同号, ct.ct_CustomerContractNo AS 客户合同号,
    ct.ct_Currency AS 货币, ct.ct_Amount AS 金额,
    ROUND(ct.ct_Amount * jck.f_ExchangeRateToUSD(ct.ct_Currency, ct.ct_ContractDT) / 100, 2) AS 金额USD,
    ROUND(ct.ct_Amount * jck.f_ExchangeRateToCNY(ct.ct_Currency, ct.ct_ContractDT) / 100, 2) AS 金额CNY,
    ct.ct_UserID AS 业务员ID, u.us_FullName AS 业务员, u.us_DepartmentID AS 部门ID, d.dp_Department AS 部门,
    ct.ct_CreateDT AS 录入时间, ct.ct_Remark AS 备注, ct.ct_ConfirmUserID AS 确认人ID, uc.us_FullName AS 确认人, ct.ct_ConfirmDT AS 确认时间
FROM jck.Contract ct
    LEFT JOIN Customer c ON c.cm_CustomerID = ct.ct_CustomerID
    LEFT JOIN Company p ON p.cp_CompanyID = ct.ct_CompanyID
    LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = ct.ct_BusinessCategoryID
    LEFT JOIN Users u ON u.us_UserID = ct.ct_UserID
    LEFT JOIN Department d ON d.dp_DepartmentID = u.us_DepartmentID
    LEFT JOIN Users uc ON uc.us_UserID = ct.ct_ConfirmUserID

-- 进口合同 (frmContract, frmContractEdit): the contract with its terms; 附言 counts its remarks (category 进出口合同)
CREATE VIEW jck.v_ContractImport AS
SELECT v.合同ID, v.协议ID, v.客户ID, v.客户名称, v.客户助记码, v.所属公司ID, v.所属公司, v.业务类型ID, v.业务类型, v.合同日期, v.公司合同号,
    v.客户合同号, v.货币, v.金额, v.金额USD, v.金额CNY, v.业务员ID, v.业务员, v.部门ID, v.部门, v.录入时间, v.备注, v.确认人ID, v.确认人, v.确认时间,
    ci.ci_Departure AS 起运港, ci.ci_Destination AS 目的港, ci.ci_Packing AS 包装, ci.ci_ShipmentTime AS 装运时间,
    ci.ci_ShippingMarks AS 装运唛头, ci.ci_InsuranceTerm AS 保险条款, ci.ci_PaymentTerms AS 付款条件, ci.ci_TransacID AS 成交方式ID,
    ts.ts_Name AS 成交方式, ci.ci_Seller AS 卖方, ci.ci_SellerInfo AS 卖方信息, ci.ci_BuyerID AS 买方ID, b.cm_FullName AS 买方,
    ci.ci_BuyerInfo AS 买方信息, ci.ci_SignPlace AS 签订地点, ci.ci_BillNo AS 提运单号, ci.ci_ContainerNo AS 集装箱号,
    ci.ci_PackCount AS 件数, ci.ci_MEAS AS 体积, ci.ci_GrossWT AS 毛重, ci.ci_NetWT AS 净重,
    (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'进出口合同' AND r.rm_KeyValue = CAST(v.合同ID AS nvarchar(50))) AS 附言
FROM jck.v_Contract v
    INNER JOIN jck.ContractImport ci ON ci.ci_ContractID = v.合同ID
    LEFT JOIN jck.Transac ts ON ts.ts_ID = ci.ci_TransacID
    LEFT JOIN Customer b ON b.cm_CustomerID = ci.ci_BuyerID
WHERE v.合同类型 = 1

CREATE VIEW jck.v_ContractImportGoods AS
SELECT g.cg_ID AS 商品ID, g.cg_ContractID AS 合同ID, g.cg_Description AS 商品名称, g.cg_Specification AS 规格型号,
    m.mt_CHUnit AS 计量单位, g.cg_Qty AS 数量, g.cg_Price AS 总价, co.co_Name AS 原产国, co.co_Name AS 原产国EN
FROM jck.ContractImportGoods g
    LEFT JOIN jck.Measure m ON m.mt_ID = g.cg_MeasureID
    LEFT JOIN Country co ON co.co_ID = g.cg_COOID

-- 进口报关单 with its contract and what of the declared amount is not yet paid out (剩余金额: less the FX purchases on it)
CREATE VIEW jck.v_CustomFormImportAmount AS
SELECT cf.cf_ID AS 报关单ID, cf.cf_ContractID AS 合同ID, v.公司合同号, cf.cf_HSNo AS 海关编号, cf.cf_Currency AS 货币, cf.cf_Amount AS 金额,
    cf.cf_Amount AS 剩余金额, v.所属公司ID, v.所属公司, v.客户ID, v.客户名称, v.客户助记码, v.合同日期, v.金额 AS 合同金额,
    cf.cf_DeclareDT AS 申报日期, fi.ci_TaxBillRate100 AS 税单汇率, cf.cf_IEDT AS 进口日期, v.业务员ID, v.业务员, v.业务类型ID,
    cf.cf_Remark AS 备注, cf.cf_ReturnDT AS 返回日期, cf.cf_CreateDT AS 录入时间
FROM jck.CustomForm cf
    INNER JOIN jck.v_Contract v ON v.合同ID = cf.cf_ContractID
    LEFT JOIN jck.CustomFormImport fi ON fi.ci_CFID = cf.cf_ID
WHERE v.合同类型 = 1

-- 协议收费明细: an agreement's charge lines (022's AgreementRecPayDetail)
CREATE VIEW jck.v_AgreementRec AS
SELECT d.ad_ID AS 明细ID, d.ad_AgreementID AS 协议ID, d.ad_RecPayItemID AS 收支项目ID, i.rp_Item AS 收支项目, d.ad_DateTime AS 日期,
    d.ad_Content AS 内容, d.ad_Amount AS 金额
FROM AgreementRecPayDetail d LEFT JOIN RecPayItem i ON i.rp_ItemID = d.ad_RecPayItemID
