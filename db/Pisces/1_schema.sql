-- Galaxy catalog "Pisces" (key galaxy.server.pisces.connectstring): the tables and views that the parts reading it through
-- Galaxy.Client.Smart's DBPisces / Galaxy.Client.Smart.SQL use. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog
-- from this folder.

-- 参数 (v_Param): the choice lists that ultComboEditorHelper.GXFromParamCode fills a combo from, by pa_ParamCode
CREATE TABLE Param (
    pa_ParamID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pa_ParamCode nvarchar(50) NOT NULL,
    pa_CompanyID int NULL
)

CREATE TABLE ParamDetail (
    pd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pd_ParamID int NOT NULL,
    pd_FieldValue nvarchar(200) NOT NULL,
    pd_FieldText nvarchar(200) NOT NULL,
    pd_DisplayOrder int NOT NULL DEFAULT 0
)

CREATE VIEW v_Param AS
SELECT p.pa_ParamID, p.pa_ParamCode, p.pa_CompanyID, d.pd_FieldValue, d.pd_FieldText, d.pd_DisplayOrder
FROM Param p INNER JOIN ParamDetail d ON d.pd_ParamID = p.pa_ParamID

-- 货币 (ultComboEditorHelper.GXToCurrency): cr_ID is the currency code shown and stored
CREATE TABLE Currency (
    cr_ID nvarchar(10) NOT NULL PRIMARY KEY,
    cr_Currency nvarchar(50) NOT NULL,
    cr_DisplayOrder int NOT NULL DEFAULT 0
)

-- Taltedex import trade (Galaxy.Client.Taltedex, schema hms): products, import contracts with their fees, import invoices and their lines
CREATE SCHEMA hms

-- the names of the users (UserIntId) who enter records: the users of the Environment catalog, which Galaxy.Client.UserManagement maintains (in
-- this catalog the name dbGalaxy_Main is Galaxy.Client.InvHelper's schema, so the Environment catalog is named by the name it is served under)
CREATE VIEW hms.Users AS
SELECT UserIntId AS us_ID, UserName AS us_Name FROM [Environment].dbo.t_User_BaseInfo

CREATE TABLE hms.Product (
    pd_id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pd_SKU nvarchar(50) NOT NULL,
    pd_SKU2 nvarchar(50) NULL,
    pd_DescriptionCH nvarchar(200) NULL,
    pd_DescriptionEN nvarchar(200) NULL,
    pd_Materials nvarchar(200) NULL,
    pd_HSCode nvarchar(20) NULL,
    pd_HSCodeT nvarchar(10) NULL,
    pd_HSCodeS nvarchar(10) NULL,
    pd_DeclarationElements nvarchar(500) NULL,
    pd_CustomControlCode nvarchar(20) NULL,
    pd_CIQControlCode nvarchar(20) NULL,
    pd_DutyRate decimal(8,2) NOT NULL DEFAULT 0,
    pd_VATRate decimal(8,2) NOT NULL DEFAULT 0,
    pd_IsActive bit NOT NULL DEFAULT 1,
    pd_Remark nvarchar(500) NULL,
    pd_CreatedBy int NULL,
    pd_CreatedDT datetime NULL,
    pd_UpdatedBy int NULL,
    pd_UpdatedDT datetime NULL
)

CREATE VIEW hms.v_Product AS
SELECT pd_id AS 产品ID, pd_SKU AS SKU, pd_SKU2 AS SKU2, pd_DescriptionCH AS 中文品名, pd_DescriptionEN AS 英文品名,
       pd_Materials AS 材质, pd_HSCode AS HSCode, pd_HSCodeT AS HSCodeT, pd_HSCodeS AS HSCodeS,
       pd_DeclarationElements AS 申报要素, pd_CustomControlCode AS 海关监管代码, pd_CIQControlCode AS 商检监管代码,
       pd_DutyRate AS 关税税率, pd_VATRate AS 增值税税率, pd_Remark AS 备注, pd_IsActive AS 有效
FROM hms.Product

CREATE TABLE hms.ImportContract (
    ic_id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ic_MAWB nvarchar(50) NULL,
    ic_HAWB nvarchar(50) NULL,
    ic_ContractNo nvarchar(50) NOT NULL,
    ic_ContractDate datetime NOT NULL,
    ic_Transac nvarchar(10) NOT NULL,
    ic_Currency nvarchar(10) NOT NULL,
    ic_Amount decimal(14,2) NOT NULL DEFAULT 0,
    ic_ExchangeRate100 decimal(14,4) NOT NULL DEFAULT 100,
    ic_Remark nvarchar(500) NULL,
    ic_FeeFreight decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeInsurance decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeTransport decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeePort decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeInspection decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeDeclaration decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeDeclarationService decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeFreightCollect decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeCollection decimal(14,2) NOT NULL DEFAULT 0,
    ic_FeeOther decimal(14,2) NOT NULL DEFAULT 0,
    ic_CreatedBy int NULL,
    ic_CreatedDT datetime NULL
)

CREATE VIEW hms.v_ImportContract AS
SELECT c.ic_id AS 进口合同ID, c.ic_MAWB AS 总运单号, c.ic_HAWB AS 分运单号, c.ic_ContractNo AS 合同编号,
       c.ic_ContractDate AS 合同日期, c.ic_Transac AS 成交方式, c.ic_Currency AS 货币, c.ic_Amount AS 金额,
       c.ic_ExchangeRate100 AS 汇率100, c.ic_Remark AS 备注,
       c.ic_FeeFreight AS 国际运费, c.ic_FeeInsurance AS 保险费, c.ic_FeeTransport AS 运输结算费用, c.ic_FeePort AS 港区费用,
       c.ic_FeeInspection AS 检验费, c.ic_FeeDeclaration AS 报关费, c.ic_FeeDeclarationService AS 报关手续费,
       c.ic_FeeFreightCollect AS 到付运费, c.ic_FeeCollection AS 代收费用, c.ic_FeeOther AS 其他杂费,
       u.us_Name AS 录入人, c.ic_CreatedDT AS 录入时间
FROM hms.ImportContract c LEFT JOIN hms.Users u ON c.ic_CreatedBy = u.us_ID

CREATE TABLE hms.ImportInvoice (
    ii_id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ii_ContractID bigint NOT NULL,
    ii_SiteNo nvarchar(50) NULL,
    ii_InvoiceNo nvarchar(50) NOT NULL,
    ii_InvoiceDate datetime NULL,
    ii_Amount decimal(14,2) NOT NULL DEFAULT 0,
    ii_CreatedBy int NULL,
    ii_CreatedDT datetime NULL
)

CREATE TABLE hms.ImportInvoiceDetail (
    id_id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_InvoiceID bigint NOT NULL,
    id_SerialNo int NOT NULL,
    id_Category nvarchar(50) NULL,
    id_hmsInv nvarchar(50) NULL,
    id_ProductID bigint NULL,
    id_SKU nvarchar(50) NULL,
    id_Description nvarchar(200) NULL,
    id_COO nvarchar(50) NULL,
    id_Quantity decimal(14,2) NOT NULL DEFAULT 0,
    id_Price decimal(14,4) NOT NULL DEFAULT 0,
    id_Amount decimal(14,2) NOT NULL DEFAULT 0,
    id_DEPT nvarchar(50) NULL,
    id_PODIUM nvarchar(50) NULL
)

CREATE VIEW hms.v_ImportInvoice AS
SELECT i.ii_id AS 进口发票ID, i.ii_ContractID AS 进口合同ID, c.ic_ContractNo AS 合同编号, i.ii_SiteNo AS 商户号,
       i.ii_InvoiceNo AS 发票编号, i.ii_InvoiceDate AS 发票日期, c.ic_Transac AS 成交方式, c.ic_Currency AS 货币,
       i.ii_Amount AS 金额, u.us_Name AS 录入人, i.ii_CreatedDT AS 录入时间
FROM hms.ImportInvoice i INNER JOIN hms.ImportContract c ON i.ii_ContractID = c.ic_id
LEFT JOIN hms.Users u ON i.ii_CreatedBy = u.us_ID

CREATE VIEW hms.v_ImportInvoiceDetail AS
SELECT d.id_id AS 进口发票明细ID, d.id_InvoiceID AS 进口发票ID, d.id_SerialNo AS 序号, d.id_Category AS 分类,
       d.id_hmsInv AS 发票号, d.id_ProductID AS 产品ID, d.id_SKU AS SKU, d.id_Description AS 产品描述, d.id_COO AS 原产地,
       d.id_Quantity AS 数量, d.id_Price AS 单价, d.id_Amount AS 总价, d.id_DEPT AS DEPT, d.id_PODIUM AS PODIUM,
       p.pd_DutyRate AS 关税税率
FROM hms.ImportInvoiceDetail d LEFT JOIN hms.Product p ON d.id_ProductID = p.pd_id

-- 用户 (dbo.Users): the names of the users (UserIntId of the Environment catalog) shown beside the records they entered
-- (Galaxy.Client.Smart's App user list, Galaxy.Client.Pass's kakou lists). A table while the scripts of the parts run; 4_store.sql makes it the view
-- over the Environment catalog's users.
CREATE TABLE Users (
    us_UserID int NOT NULL PRIMARY KEY,
    us_FullName nvarchar(50) NOT NULL,
    us_DepartmentID int NULL
)

-- Pass (Galaxy.Client.Pass, schema kakou): port checkpoint inspections (查验登记), their fee lines and invoices, the goods held in
-- bonded stock after an inspection (IOBill), and the customs / inspection reports over them
CREATE SCHEMA kakou

-- 查验登记: one inspection; the report columns (Chinese names) are edited in the reports through kakou.p_update
CREATE TABLE kakou.InspectionRegister (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Catrgory nvarchar(20) NOT NULL,
    Number nvarchar(50) NOT NULL,
    Company nvarchar(100) NOT NULL,
    Place nvarchar(20) NOT NULL,
    UpdateUser int NOT NULL,
    UpdateTime datetime NOT NULL,
    RemarkCount int NULL,
    运输类别 nvarchar(20) NULL,
    查验日期 datetime NULL,
    查验人 nvarchar(50) NULL,
    实查数20寸 int NULL,
    实查数40寸 int NULL,
    实查数散货 int NULL,
    预报数20寸 int NULL,
    预报数40寸 int NULL,
    流向 nvarchar(50) NULL,
    淘箱 nvarchar(20) NULL,
    销毁 nvarchar(20) NULL,
    经营单位 nvarchar(100) NULL,
    品名 nvarchar(100) NULL,
    报关单号 nvarchar(50) NULL,
    报关单位 nvarchar(100) NULL,
    官员工号 nvarchar(20) NULL,
    协查人员 nvarchar(50) NULL,
    有无问题入库 nvarchar(20) NULL,
    已查好 nvarchar(20) NULL,
    港建路备注 nvarchar(200) NULL
)

-- 收费项目: the fee items offered per gate (Door) and inspection type (Category), in Remark order
CREATE TABLE kakou.ChargingItem (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ChargingItem nvarchar(50) NOT NULL,
    Price float NOT NULL,
    Unit nvarchar(20) NULL,
    Door nvarchar(20) NOT NULL,
    Category nvarchar(20) NOT NULL,
    Remark nvarchar(50) NULL
)

-- 发票: IncomeInfo / IncomeDate are the receipt confirmation (到账确认, 到账日期)
CREATE TABLE kakou.Invoice (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InviceNo nvarchar(50) NOT NULL,
    InviceDate datetime NULL,
    Amount float NOT NULL,
    UpdateUser int NOT NULL,
    UpdateTime datetime NOT NULL,
    IncomeInfo nvarchar(200) NULL,
    IncomeDate datetime NULL
)

-- 收费明细: the fee lines of an inspection; InvoiceID once invoiced
CREATE TABLE kakou.FeeList (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InspectionRegisterID int NOT NULL,
    ChargingItemID int NOT NULL,
    ChargingItem nvarchar(50) NOT NULL,
    Unit nvarchar(20) NULL,
    Price float NULL,
    Qty float NULL,
    Amount1 float NULL,
    Amount2 float NULL,
    UpdateUser int NOT NULL,
    UpdateTime datetime NOT NULL,
    InvoiceID int NULL
)

-- 监管库存: the goods of an inspection taken into bonded stock (查验入库), keyed by the inspection
CREATE TABLE kakou.IOBill (
    IR_ID int NOT NULL PRIMARY KEY,
    RemarkCount int NULL,
    报关单位 nvarchar(100) NULL,
    货名 nvarchar(100) NULL,
    数量 float NULL,
    单位 nvarchar(20) NULL,
    [重量/KG] float NULL,
    [体积/M3] float NULL,
    进出库单编号 nvarchar(50) NULL,
    进库时间 datetime NULL,
    出库时间 datetime NULL,
    货物情况 nvarchar(200) NULL,
    是否危险品 nvarchar(10) NULL,
    库位号 nvarchar(50) NULL,
    CIQ nvarchar(50) NULL,
    入库通知时间 datetime NULL,
    出库许可 nvarchar(50) NULL,
    出库许可时间 datetime NULL,
    商检扣货经营单位 nvarchar(100) NULL,
    商检扣货品名 nvarchar(100) NULL
)

CREATE VIEW kakou.v_监管库存 AS
SELECT b.IR_ID, r.Catrgory AS 查验类别, r.Place AS 查验地点, r.Number AS 查验号码, r.Company AS 被查单位, b.报关单位, b.货名,
       b.数量, b.单位, b.[重量/KG], b.[体积/M3], b.进出库单编号, b.进库时间, b.出库时间, b.货物情况, b.是否危险品, b.库位号, b.CIQ,
       b.RemarkCount AS 附言, b.入库通知时间, b.出库许可时间, b.商检扣货经营单位, b.商检扣货品名
FROM kakou.IOBill b INNER JOIN kakou.InspectionRegister r ON b.IR_ID = r.ID

CREATE VIEW kakou.v_Invoice AS
SELECT i.ID, MAX(r.Company) AS 被查对象, i.InviceNo AS 发票号码, i.InviceDate AS 发票日期, u.us_FullName AS 开票人,
       i.UpdateTime AS 开票日期, i.Amount AS 发票金额, i.IncomeDate AS 到账确认, i.IncomeDate AS 到账日期, i.IncomeInfo AS 付款备注,
       MAX(r.Place) AS 查验地点, MAX(r.Catrgory) AS 查验类别
FROM kakou.Invoice i INNER JOIN Users u ON i.UpdateUser = u.us_UserID
LEFT JOIN kakou.FeeList f ON f.InvoiceID = i.ID LEFT JOIN kakou.InspectionRegister r ON f.InspectionRegisterID = r.ID
GROUP BY i.ID, i.InviceNo, i.InviceDate, u.us_FullName, i.UpdateTime, i.Amount, i.IncomeDate, i.IncomeInfo

-- 商检查验报表1: inspection-bureau (商检查验) registrations with their first fee entry date
CREATE VIEW kakou.v_商检查验报表1 AS
SELECT r.ID AS 登记ID, r.Company AS 被查单位, r.Number AS 查验号码, r.Place AS 查验地点, r.运输类别, r.查验日期, r.查验人,
       r.实查数20寸, r.实查数40寸, r.实查数散货, r.预报数20寸, r.预报数40寸, r.流向, r.淘箱, r.销毁, r.UpdateTime AS 登记时间,
       r.RemarkCount AS 附言, u.us_FullName AS 登记人, r.经营单位, r.品名,
       (SELECT MIN(f.UpdateTime) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID) AS 录费日期
FROM kakou.InspectionRegister r INNER JOIN Users u ON r.UpdateUser = u.us_UserID
WHERE r.Catrgory = N'商检查验'

-- 港建路商检报表: the 港建路 inspections with the quantities and amounts of their fee lines by item
CREATE VIEW kakou.vi_商检查验报表港建路 AS
SELECT r.ID AS 登记ID, r.Company AS 被查单位, r.Number AS 查验号码, r.Place AS 查验地点, r.查验日期, r.查验人,
       (SELECT SUM(f.Amount2) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID) AS 费用,
       r.UpdateTime AS 登记时间, r.RemarkCount AS 附言, u.us_FullName AS 登记人,
       (SELECT MIN(f.UpdateTime) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID) AS 录费日期,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'20尺') AS [20尺数量],
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'40尺') AS [40尺数量],
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'散货') AS 散货数量,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'半掏20尺') AS 半掏20尺数量,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'半掏40尺') AS 半掏40尺数量,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'全掏20尺') AS 全掏20尺数量,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'全掏40尺') AS 全掏40尺数量,
       (SELECT SUM(f.Amount2) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem LIKE N'%掏%') AS 掏箱费合计,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'上下车20尺') AS 上下车20尺数量,
       (SELECT SUM(f.Qty) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem = N'上下车40尺') AS 上下车40尺数量,
       (SELECT SUM(f.Amount2) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem LIKE N'上下车%') AS 上下车费合计,
       (SELECT SUM(f.Amount2) FROM kakou.FeeList f WHERE f.InspectionRegisterID = r.ID AND f.ChargingItem LIKE N'%整改%') AS 整改费合计,
       r.港建路备注
FROM kakou.InspectionRegister r INNER JOIN Users u ON r.UpdateUser = u.us_UserID
WHERE r.Catrgory = N'商检查验' AND r.Place = N'港建路'

-- 海关查验报表2: customs (海关查验) registrations, with the release time of their stock when stocked
CREATE VIEW kakou.v_海关查验报表2 AS
SELECT r.UpdateTime AS 日期, r.报关单号, r.经营单位, r.报关单位, r.官员工号, r.协查人员, r.有无问题入库, r.已查好, r.Place AS 查验地点,
       r.ID AS 登记ID, b.出库时间
FROM kakou.InspectionRegister r LEFT JOIN kakou.IOBill b ON b.IR_ID = r.ID
WHERE r.Catrgory = N'海关查验'

-- 计量单位 and 国别: the unit and country-of-origin choice lists of the product editors (Galaxy.Client.Dalvolio)
CREATE TABLE Unit (
    un_CHUnit nvarchar(20) NOT NULL PRIMARY KEY,
    un_Order int NOT NULL DEFAULT 0
)

CREATE TABLE Country (
    co_ID int NOT NULL PRIMARY KEY,
    co_Code nvarchar(10) NOT NULL,
    co_Name nvarchar(50) NOT NULL,
    co_order int NOT NULL DEFAULT 0
)

-- 海关税则 (schema jck): the customs tariff the product editors look an HS code up in (CODE_T: 8 digits, CODE_S: the
-- extension digits)
CREATE SCHEMA jck

CREATE TABLE jck.COMPLEX (
    CODE_T nvarchar(8) NOT NULL,
    CODE_S nvarchar(2) NOT NULL DEFAULT '',
    G_NAME nvarchar(200) NULL,
    LOW_RATE float NULL,
    TAX_RATE float NULL,
    CONTROL_MA nvarchar(20) NULL,
    OTHER_RATE float NULL
)

-- Dalvolio (Galaxy.Client.Dalvolio, schema cnl): the products of the Dalvolio customer, one product line a Brand (FA, FBP, Others,
-- Renovation, ZALVARA), each edited in its own editor through the view of its line; CMGroupID is the customs group
-- (货物组) a product was put in
CREATE SCHEMA cnl

CREATE TABLE cnl.Product (
    ProductID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BelongCompanyID int NOT NULL,
    CustomerID int NOT NULL,
    IsPack bit NOT NULL DEFAULT 0,
    Brand nvarchar(20) NOT NULL,
    ItemCode nvarchar(50) NOT NULL,
    Barcode nvarchar(50) NULL,
    DescriptionCH nvarchar(200) NOT NULL,
    DescriptionEN nvarchar(200) NULL,
    Specification nvarchar(200) NULL,
    Unit nvarchar(20) NULL,
    NW float NULL,
    GW float NULL,
    Cube float NULL,
    RevenueTon float NULL,
    HSCode nvarchar(10) NULL,
    COOID int NULL,
    SeasonCode nvarchar(20) NULL,
    StyleCode nvarchar(20) NULL,
    MaterialCode nvarchar(20) NULL,
    ColorCode nvarchar(20) NULL,
    Size nvarchar(20) NULL,
    Type nvarchar(50) NULL,
    MOHLicenseNo nvarchar(50) NULL,
    MOHExpireDT datetime NULL,
    MOHLicenseCategory nvarchar(50) NULL,
    LabelLicenseNo nvarchar(50) NULL,
    HSDescCH nvarchar(200) NULL,
    CompDetail nvarchar(200) NULL,
    DeclarationElements nvarchar(500) NULL,
    CMControlCode nvarchar(20) NULL,
    CIQControlCode nvarchar(20) NULL,
    CIQProductCategory nvarchar(50) NULL,
    CIQControlItem nvarchar(50) NULL,
    CMDutyRate float NULL,
    CMVATRate float NULL,
    CMConTaxRate float NULL,
    Currency1 nvarchar(10) NULL,
    Price1 float NULL,
    Currency2 nvarchar(10) NULL,
    Price2 float NULL,
    CusDef1 nvarchar(100) NULL,
    CusDef2 nvarchar(100) NULL,
    CusDef3 nvarchar(100) NULL,
    CusDef4 nvarchar(100) NULL,
    CusDef5 nvarchar(100) NULL,
    CusDef6 nvarchar(100) NULL,
    Remark nvarchar(500) NULL,
    CMGroupID nvarchar(20) NULL,
    CreatedBy int NULL,
    CreatedDT datetime NULL,
    UpdatedBy int NULL,
    UpdatedDT datetime NULL
)

-- 货物组: the customs groups of a product line (Category = Brand)
CREATE TABLE cnl.ProductCMGroup (
    CMGroupID nvarchar(20) NOT NULL PRIMARY KEY,
    CMGroupName nvarchar(100) NOT NULL,
    Category nvarchar(20) NOT NULL
)

-- the product lines' views: the first custom field is the FA / ZALVARA sub-department and the Renovation supplier's
-- reference; price 1 / 2 are FA's CIF and retail prices
CREATE VIEW cnl.v_Products_FA AS
SELECT p.*, p.CusDef1 AS SubDept, p.Currency1 AS CIFPriceCurrency, p.Price1 AS CIFPrice, p.Currency2 AS RetailPriceCurrency,
       p.Price2 AS RetailPrice
FROM cnl.Product p WHERE p.Brand = N'FA'

CREATE VIEW cnl.v_Products_FBP AS
SELECT p.* FROM cnl.Product p WHERE p.Brand = N'FBP'

CREATE VIEW cnl.v_Products_Others AS
SELECT p.* FROM cnl.Product p WHERE p.Brand = N'Others'

CREATE VIEW cnl.v_Products_Renovation AS
SELECT p.*, p.CusDef1 AS SupplierRefNo FROM cnl.Product p WHERE p.Brand = N'Renovation'

CREATE VIEW cnl.v_Products_ZALVARA AS
SELECT p.*, p.CusDef1 AS SubDept FROM cnl.Product p WHERE p.Brand = N'ZALVARA'
