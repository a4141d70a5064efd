-- Galaxy catalog "BRIDEVO" (key galaxy.server.bridevo.connectstring): the objects that Galaxy.Client.BRIDEVO (
-- the example customer's customs desk) queries through the server module Galaxy.Server.BRIDEVO (its stand-in
-- stubs/Server/BRIDEVO, generic SQL). The tables carry the names and columns the code's SQL and its single-field
-- updates (sp_Update: table, key column, field) use. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the
-- catalog from this folder.

-- settings of the desk by name (自动审单: 是/否)
CREATE TABLE Setting (
    SettingName nvarchar(50) NOT NULL PRIMARY KEY,
    SettingValue nvarchar(200) NULL
)

-- the warehouses (wh_code) and the version of their account book
CREATE TABLE warehouse (
    wh_code nvarchar(10) NOT NULL PRIMARY KEY,
    wh_name nvarchar(50) NULL,
    BookVer int NOT NULL DEFAULT (0)
)

-- the customs tariff: HS code (CODE_T + CODE_S), its name and its legal units
CREATE TABLE COMPLEX (
    CODE_T nvarchar(10) NOT NULL,
    CODE_S nvarchar(10) NOT NULL,
    G_NAME nvarchar(200) NULL,
    UNIT_1 nvarchar(10) NULL,
    UNIT_2 nvarchar(10) NULL,
    PRIMARY KEY (CODE_T, CODE_S)
)

-- the inspection level of each pair of inspection conditions, per business category (bc: 出口, 内销进口)
CREATE TABLE CIQ_Level (
    bc nvarchar(20) NOT NULL,
    CIQ1 nvarchar(20) NOT NULL,
    CIQ2 nvarchar(20) NOT NULL,
    CIQLevel int NOT NULL
)

-- the allowed 商检 (CIQ1) and 法检 (CIQ2) names of the account book's items, as the batch import checks them
CREATE TABLE CIQ1 (
    CIQ1 nvarchar(20) NOT NULL PRIMARY KEY
)

CREATE TABLE CIQ2 (
    CIQ2 nvarchar(20) NOT NULL PRIMARY KEY
)

-- the certificates of origin (Form E): number, dates, importer, the quantity filed and used, days left (有效期), and the
-- confirmations the certificates screen writes
CREATE TABLE Coo (
    FORM_E_ID int NOT NULL PRIMARY KEY,
    FORM_E_No nvarchar(50) NOT NULL,
    FORM_E_Date datetime NULL,
    Supplier nvarchar(100) NULL,
    Origin nvarchar(50) NULL,
    CSM nvarchar(50) NULL,
    Container nvarchar(50) NULL,
    进口单位 nvarchar(100) NULL,
    仓库 nvarchar(50) NOT NULL,
    备案单位 nvarchar(100) NULL,
    备案数量 decimal(18, 4) NOT NULL DEFAULT (0),
    已用数量 decimal(18, 4) NULL,
    有效期 int NOT NULL DEFAULT (0),
    confirmUser nvarchar(50) NULL,
    confirmDate datetime NULL,
    closeUser nvarchar(50) NULL,
    closeTime datetime NULL,
    NORVANIXRev datetime NULL,
    ZZ_Rev datetime NULL,
    DelUser nvarchar(50) NULL,
    Category nvarchar(20) NULL,
    AddUser nvarchar(50) NULL,
    AddTime datetime NULL
)

-- a certificate's lines: the goods line (IODetail_ID, through its declaration line In_Out_Detail_CSMID_ID) it was filed
-- for, the quantity in the certificate's unit (Qty1, unit1) and in the filed unit (Qty2, unit2), and the lines of later
-- bills that use it
CREATE TABLE Coo_DT (
    FORM_E_DT_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FORM_E_ID int NOT NULL,
    IODetail_ID int NULL,
    In_Out_Detail_CSMID_ID int NULL,
    Article nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Qty1 decimal(18, 4) NULL,
    unit1 nvarchar(10) NULL,
    Qty2 decimal(18, 4) NULL,
    unit2 nvarchar(10) NULL,
    GW decimal(18, 4) NULL,
    Qty decimal(18, 4) NULL
)

CREATE TABLE Coo_DT_Log (
    LogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FORM_E_DT_ID int NOT NULL,
    IODetail_ID int NOT NULL,
    Qty decimal(18, 4) NULL,
    ChinaMC nvarchar(50) NULL
)

-- the Form E domestic-sale records screen (Form_FORM_E_Balance): each certificate's lines, each with the goods lines of
-- later bills that used it (Coo_DT_Log): their quantity, file and declaration (报关单1 the bonded outbound barcode, 报关单2
-- the domestic import one), beside the price of the import line the certificate covers
CREATE VIEW vi_流动证明申请记录 AS
SELECT c.FORM_E_ID, c.FORM_E_No AS 原产地证号, c.FORM_E_Date AS 原产地证签发日期, c.Supplier AS 供应商号, c.Origin AS 原产国, t.Article AS 货号,
    c.进口单位, l.Qty AS 数量, cb.Bar18 AS 报关单1, ISNULL(i.InvDate, i.AddTime) AS 装箱日期, i.ContainerNo AS 集装箱, i.InvTo AS 收货人商场,
    i.InvFrom AS 出口分拨中心, cb.Bar18A AS 报关单2, i.InvID AS 发票ID, d.Price AS 内销单价, m.Price AS 进口单价, c.仓库
FROM Coo c LEFT JOIN Coo_DT t ON t.FORM_E_ID = c.FORM_E_ID LEFT JOIN In_Out_Detail m ON m.IODetail_ID = t.IODetail_ID
    LEFT JOIN Coo_DT_Log l ON l.FORM_E_DT_ID = t.FORM_E_DT_ID LEFT JOIN In_Out_Detail d ON d.IODetail_ID = l.IODetail_ID
    LEFT JOIN In_Out_Bill b ON b.Bill_ID = d.Bill_ID LEFT JOIN Invoice i ON i.InvID = b.InvID
    LEFT JOIN CustomBill2IOBill x ON x.IOBill_ID = b.Bill_ID LEFT JOIN CustomBill cb ON cb.CustomBill_ID = x.CustomBill_ID
WHERE c.DelUser IS NULL

-- the account book: its items (项号) per warehouse, and the part numbers (料号) merged into each item
CREATE TABLE t_BookItem (
    项号编号 int NOT NULL PRIMARY KEY,
    项号归并号 int NOT NULL,
    料号 nvarchar(50) NULL,
    归并品名 nvarchar(200) NULL,
    规格型号 nvarchar(200) NULL,
    商品编码 nvarchar(20) NULL,
    附加编码 nvarchar(10) NULL,
    申报计量单位 nvarchar(20) NULL,
    申报计量单位代码 nvarchar(10) NULL,
    法定计量单位 nvarchar(20) NULL,
    第二计量单位 nvarchar(20) NULL,
    帐册代码 nvarchar(20) NULL,
    帐册名 nvarchar(50) NULL,
    成品版本号 nvarchar(20) NULL,
    商检监管条件 nvarchar(20) NULL,
    商检 nvarchar(20) NULL,
    法检 nvarchar(20) NULL,
    海关归并货号 nvarchar(20) NULL,
    单位转换系数 int NULL,
    是否保留 bit NOT NULL DEFAULT (1),
    MATERIAL_ID nvarchar(50) NULL,
    CIQ13 nvarchar(13) NULL,
    备注 nvarchar(200) NULL,
    录入 nvarchar(50) NULL,
    录入时间 datetime NULL,
    有效性 bit NOT NULL DEFAULT (1),
    仓库 nvarchar(50) NOT NULL
)

CREATE TABLE t_BookItemArt (
    序号 int NOT NULL,
    项号编号 int NOT NULL,
    料号 nvarchar(50) NOT NULL,
    英文品名 nvarchar(200) NULL,
    料号级规格 nvarchar(200) NULL,
    有效 nvarchar(2) NULL,
    PRIMARY KEY (项号编号, 序号)
)

-- the account book screen (Form_Book) and its part-number lines
CREATE VIEW v_帐册 AS
SELECT 项号编号, 项号归并号, 料号, 归并品名, 规格型号, 规格型号 AS 规格, 商品编码, 附加编码, 申报计量单位, 申报计量单位代码, 法定计量单位,
    第二计量单位, 单位转换系数, 帐册代码, 帐册名, 成品版本号, 商检监管条件, 商检, 法检, 海关归并货号, 是否保留, CIQ13, 备注, 录入, 录入时间, 有效性, 仓库
FROM t_BookItem

CREATE VIEW v_帐册料号明细 AS
SELECT a.序号, a.项号编号, a.料号, a.英文品名, a.料号级规格, a.有效, i.归并品名, i.规格型号
FROM t_BookItemArt a LEFT JOIN t_BookItem i ON a.项号编号 = i.项号编号

-- the MC document exchanges: the quantity of a certificate exchanged under an MC number
CREATE TABLE t_MC_Log (
    MCLogID int NOT NULL PRIMARY KEY,
    FORM_E_ID int NOT NULL,
    MC编号 nvarchar(50) NOT NULL,
    Article nvarchar(50) NULL,
    换单数量 decimal(18, 4) NOT NULL,
    海关条码 nvarchar(50) NULL
)

-- the MC exchange log screen (Form_MC_LOG): each exchange with its certificate
CREATE VIEW vi_MC_Log AS
SELECT m.FORM_E_ID, c.FORM_E_No, c.FORM_E_Date, c.Supplier, c.Origin, c.备案数量 AS FORM_E_备案单位数量, c.仓库, m.Article,
    m.换单数量, m.海关条码, m.MC编号
FROM t_MC_Log m INNER JOIN Coo c ON m.FORM_E_ID = c.FORM_E_ID

-- the certificates-of-origin screens (Galaxy.Client.BRIDEVO and Galaxy.Client.HP Form_Coo): each certificate's lines (article, HS code, the quantity of
-- the import line it covers), with the DISCUS file (InvID) of the import lines a certificate covers and its category (东盟
-- or another), by which the screen opens its editor
CREATE VIEW vi_Coo_Report AS
SELECT Coo.FORM_E_ID, FORM_E_No AS 原产地证号, 进口单位, 备案单位, 备案数量, 已用数量, 有效期, 仓库, FORM_E_Date AS 原产地证签发日期,
    confirmUser AS 可用确认人, closeUser AS 核销, closeTime AS 核销时间, NORVANIXRev AS IKEA正本FormE收到, ZZ_Rev AS 报关行正本FormE收到,
    (SELECT MAX(b.InvID) FROM Coo_DT t INNER JOIN In_Out_Detail d ON t.IODetail_ID = d.IODetail_ID INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID
        WHERE t.FORM_E_ID = Coo.FORM_E_ID) AS InvID, Category AS 证类别, Supplier AS 供应商号, Origin AS 原产国, CSM, Container,
    l.FORM_E_DT_ID, l.Article AS 货号, l.HSCode AS HScode, l.Qty2 AS 进口数量
FROM Coo LEFT JOIN Coo_DT l ON l.FORM_E_ID = Coo.FORM_E_ID WHERE DelUser IS NULL

-- the DISCUS files (invoices) of a warehouse, their in/out bills and goods lines
CREATE TABLE Invoice (
    InvID int NOT NULL PRIMARY KEY,
    InvoiceNo nvarchar(50) NOT NULL,
    InvDate datetime NULL,
    BusinessCategory nvarchar(20) NULL,
    ReceiverNo nvarchar(20) NULL,
    InvFrom nvarchar(100) NULL,
    InvTo nvarchar(100) NULL,
    BLNo nvarchar(50) NULL,
    VVNo nvarchar(50) NULL,
    Currency nvarchar(10) NULL,
    Packages nvarchar(20) NULL,
    ContainerNo nvarchar(50) NULL,
    ShipmentID nvarchar(50) NULL,
    ContractNo nvarchar(50) NULL,
    JobNo nvarchar(50) NULL,
    SellCode nvarchar(20) NULL,
    CSMID nvarchar(50) NULL,
    GW decimal(18, 4) NULL,
    DISCUSFile nvarchar(200) NULL,
    warehouse nvarchar(50) NOT NULL,
    AddUserID uniqueidentifier NULL,
    AddTime datetime NULL,
    Confirm1User nvarchar(50) NULL,
    Confirm1Date datetime NULL,
    Confirm2User nvarchar(50) NULL,
    Confirm2Date datetime NULL,
    DeluserID nvarchar(50) NULL,
    DeluserTime datetime NULL
)

CREATE TABLE In_Out_Bill (
    Bill_ID int NOT NULL PRIMARY KEY,
    InvID int NOT NULL,
    Bill_No nvarchar(50) NOT NULL,
    OrderNO int NOT NULL DEFAULT (1),
    Bill_Type nvarchar(20) NULL,
    Status nvarchar(20) NULL,
    BLNO nvarchar(50) NULL,
    NoticeNo nvarchar(50) NULL,
    建议书编号 nvarchar(50) NULL
)

CREATE TABLE In_Out_Detail (
    IODetail_ID int NOT NULL PRIMARY KEY,
    Bill_ID int NOT NULL,
    Coo_Order int NOT NULL DEFAULT (1),
    Article nvarchar(50) NOT NULL,
    ItemID nvarchar(20) NULL,
    SupplierID nvarchar(20) NULL,
    HSCode nvarchar(20) NULL,
    CODE_T nvarchar(10) NULL,
    CODE_S nvarchar(10) NULL,
    Art_Name_Main nvarchar(200) NULL,
    Art_Name nvarchar(200) NULL,
    Inv_Name nvarchar(200) NULL,
    NAMEOWN nvarchar(200) NULL,
    C_NAMEOWN nvarchar(200) NULL,
    OriginalQty decimal(18, 4) NULL,
    OriginalPrice decimal(18, 4) NULL,
    OriginalAmount decimal(18, 4) NULL,
    Grade nvarchar(20) NULL,
    CountryofOrigin nvarchar(20) NULL,
    CONTR_ITEM nvarchar(20) NULL,
    EN_Name nvarchar(200) NULL,
    G_NAME nvarchar(200) NULL,
    Spec nvarchar(200) NULL,
    Qty decimal(18, 4) NOT NULL,
    Price decimal(18, 4) NULL,
    Amount decimal(18, 4) NULL,
    OriginalGW decimal(18, 4) NULL,
    GW decimal(18, 4) NULL,
    NW decimal(18, 4) NULL,
    VOL decimal(18, 4) NULL,
    Ctens decimal(18, 4) NULL,
    Scale int NULL,
    报关 bit NOT NULL DEFAULT (0)
)

-- the declaration (CSMID) each goods line went out or came in under
CREATE TABLE In_Out_Detail_CSMID (
    In_Out_Detail_CSMID_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IODetail_ID int NOT NULL,
    CSMID nvarchar(50) NOT NULL,
    Qty decimal(18, 4) NULL
)

-- the DISCUS & invoice screen (Form_Invoice): the files, their bills, their goods lines, the declared lines
CREATE VIEW v_DISCUS AS
SELECT i.InvID AS DISCUS编号, i.InvoiceNo AS 发票号码, i.InvDate AS 发票日期, i.ReceiverNo, i.InvFrom, i.InvTo, i.BusinessCategory AS 业务类别,
    i.BLNo, i.VVNo, i.Currency AS 币种, i.Packages, i.ContainerNo, i.ShipmentID, i.ContractNo, i.JobNo, i.SellCode, i.CSMID,
    (SELECT SUM(d.Amount) FROM In_Out_Bill b INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE b.InvID = i.InvID) AS Amount,
    i.GW, i.warehouse AS 仓库
FROM Invoice i WHERE i.DeluserID IS NULL

CREATE VIEW v_DISCUS_In_Out_Bill AS
SELECT Bill_ID AS 出入库单流水号, InvID AS DISCUS编号, Bill_No AS 出入库单据号, 建议书编号, BLNO AS 提单号, OrderNO AS 单据序号
FROM In_Out_Bill

-- a goods line carries its bill (出入库单流水号), the account-book item of its warehouse (CONTR_ITEM, the 项号归并号) with
-- that item's material id and declared unit, and the certificate-of-origin line it uses (FORM_E_DT_ID)
CREATE VIEW v_DISCUS_In_Out_Detail AS
SELECT d.IODetail_ID AS 明细流水号, b.InvID AS DISCUS编号, b.Bill_ID AS 出入库单流水号, d.Article, d.SupplierID, SUBSTRING(d.HSCode, 1, 8) AS HSCode, LEFT(SUBSTRING(d.HSCode, 9, 2) + '00', 2) AS HSCode2,
    d.CountryofOrigin, d.CountryofOrigin AS COUNTRY_CO, d.CountryofOrigin AS COUNTRY_NA, d.Qty, d.OriginalGW, d.GW, d.NW, d.Amount, d.Price,
    d.CONTR_ITEM, d.EN_Name, d.Art_Name, d.NAMEOWN, d.G_NAME, d.Spec, d.Scale, d.Ctens, d.VOL,
    k.MATERIAL_ID, k.G_UNIT, k.G_UNIT_Code, (SELECT MAX(l.FORM_E_DT_ID) FROM Coo_DT_Log l WHERE l.IODetail_ID = d.IODetail_ID) AS FORM_E_DT_ID
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
    LEFT JOIN (SELECT 仓库, 项号归并号, MAX(MATERIAL_ID) AS MATERIAL_ID, MAX(申报计量单位) AS G_UNIT, MAX(申报计量单位代码) AS G_UNIT_Code
        FROM t_BookItem GROUP BY 仓库, 项号归并号) k ON k.仓库 = i.warehouse AND k.项号归并号 = d.CONTR_ITEM

-- the declared goods lines, each with its bill (IOBill_ID), its line number and its account-book item's inspection
-- conditions (CIQ1 商检, CIQ2 法检, as CIQ_Level pairs them, CIQ_Condition 商检监管条件; blank when none)
CREATE VIEW v_报关单一线Detail AS
SELECT b.InvID AS DISCUS编号, b.Bill_ID AS IOBill_ID, d.IODetail_ID AS 报关单明细号, d.Article AS G_NAME, SUBSTRING(d.HSCode, 1, 8) AS CODE_T,
    SUBSTRING(d.HSCode, 9, 2) AS CODE_S, d.CONTR_ITEM, d.Qty, d.NW, d.GW, d.Spec AS 报关用规格, d.Spec AS Specification, d.CountryofOrigin,
    d.Price AS price, d.Amount, d.Ctens, d.VOL, d.Scale, COALESCE(k.CIQ1, '') AS CIQ1, COALESCE(k.CIQ2, '') AS CIQ2,
    COALESCE(k.CIQ_Condition, '') AS CIQ_Condition
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
    LEFT JOIN (SELECT 仓库, 项号归并号, MAX(商检) AS CIQ1, MAX(法检) AS CIQ2, MAX(商检监管条件) AS CIQ_Condition
        FROM t_BookItem GROUP BY 仓库, 项号归并号) k ON k.仓库 = i.warehouse AND k.项号归并号 = d.CONTR_ITEM
WHERE d.报关 = 1

-- the customs declarations of a warehouse, their lines, and the in/out bills each declares
CREATE TABLE CustomBill (
    CustomBill_ID int NOT NULL PRIMARY KEY,
    业务类别 nvarchar(20) NOT NULL,
    CSMID nvarchar(50) NULL,
    关联号 nvarchar(50) NULL,
    ContractNo nvarchar(50) NULL,
    ContainerNo nvarchar(50) NULL,
    ShipmentID nvarchar(50) NULL,
    JobNo nvarchar(50) NULL,
    InvID int NULL,
    IOBill_No nvarchar(50) NULL,
    NoticeNo nvarchar(50) NULL,
    Bar18 nvarchar(50) NULL,
    Bar18A nvarchar(50) NULL,
    Bar18Time datetime NULL,
    CIQBar nvarchar(50) NULL,
    EDI nvarchar(50) NULL,
    EDITime datetime NULL,
    CustomCheck nvarchar(50) NULL,
    CustomCheckTime datetime NULL,
    BRIDEVOConfirm nvarchar(50) NULL,
    BRIDEVOConfirmTime datetime NULL,
    IKEAWHCheck nvarchar(50) NULL,
    IKEAWHCheckTime datetime NULL,
    FinpayTaxJobNo nvarchar(50) NULL,
    FinpayTaxTime datetime NULL,
    关税 decimal(18, 2) NOT NULL DEFAULT (0),
    增税 decimal(18, 2) NOT NULL DEFAULT (0),
    消费税 decimal(18, 2) NOT NULL DEFAULT (0),
    完税金额 nvarchar(50) NOT NULL DEFAULT ('0'),
    内销经营单位 nvarchar(100) NULL,
    memo nvarchar(200) NULL,
    AddTime datetime NULL,
    仓库 nvarchar(50) NOT NULL
)

CREATE TABLE CustomBill_Detail (
    CustomBillDTID int NOT NULL PRIMARY KEY,
    CustomBill_ID int NOT NULL,
    G_NAME nvarchar(200) NULL,
    CODE_T nvarchar(10) NULL,
    CODE_S nvarchar(10) NULL,
    CONTR_ITEM nvarchar(20) NULL,
    CountryofOrigin nvarchar(20) NULL,
    C_NAMEOWN nvarchar(200) NULL,
    Qty decimal(18, 4) NULL,
    price decimal(18, 4) NULL,
    Amount decimal(18, 4) NULL,
    GW decimal(18, 4) NULL,
    NW decimal(18, 4) NULL,
    VOL decimal(18, 4) NULL,
    Ctens decimal(18, 4) NULL,
    完税金额 decimal(18, 2) NOT NULL DEFAULT (0),
    关税 decimal(18, 2) NOT NULL DEFAULT (0),
    增税 decimal(18, 2) NOT NULL DEFAULT (0),
    消费税 decimal(18, 2) NOT NULL DEFAULT (0),
    关税税率 decimal(9, 4) NULL,
    增值税率 decimal(9, 4) NULL,
    正常关税税率 decimal(9, 4) NULL,
    正常关税 decimal(18, 2) NOT NULL DEFAULT (0),
    正常增税 decimal(18, 2) NOT NULL DEFAULT (0),
    东盟关税税率 decimal(9, 4) NULL,
    东盟关税 decimal(18, 2) NOT NULL DEFAULT (0),
    东盟增税 decimal(18, 2) NOT NULL DEFAULT (0)
)

CREATE TABLE CustomBill2IOBill (
    CustomBill_ID int NOT NULL,
    IOBill_ID int NOT NULL
)

-- the declarations screen (Form_CustomBill): the heads (with the Yitong proposal number of the bills declared, by which
-- 批量查询 finds them; not the numbering base, which is of no warehouse) and their lines
CREATE VIEW v_报关单Head AS
SELECT c.CustomBill_ID, c.业务类别, c.CSMID, c.关联号, c.ContractNo, c.ContainerNo, c.ShipmentID, c.JobNo, c.InvID AS 发票ID,
    c.Bar18 AS 海关条码, c.Bar18Time AS 海关条码录入时间, c.Bar18A AS 内销进口海关条码, c.CIQBar AS 商检通关单号,
    c.CustomCheck AS 海关确认, c.CustomCheckTime AS 海关确认时间, c.EDI AS 内销进口EDI放行, c.EDITime AS 内销进口EDI放行时间,
    c.BRIDEVOConfirm AS 关务付税确认, c.BRIDEVOConfirmTime AS 关务付税确认时间, c.FinpayTaxJobNo AS 财务付税JobNo,
    c.FinpayTaxTime AS 财务付税时间, c.IKEAWHCheck AS 宜家确认, c.IKEAWHCheckTime AS 宜家确认时间, c.关税, c.增税, c.消费税, c.完税金额,
    c.内销经营单位, c.memo, c.仓库,
    (SELECT MAX(b.建议书编号) FROM CustomBill2IOBill cb INNER JOIN In_Out_Bill b ON cb.IOBill_ID = b.Bill_ID WHERE cb.CustomBill_ID = c.CustomBill_ID) AS 报关建议申请书编号
FROM CustomBill c
WHERE c.仓库 <> ''

-- a line with its item's declared unit and inspection conditions (as v_报关单一线Detail) from its warehouse's book; its duties
-- (customs' figures: 完税金额, the duty and VAT paid, their rates, and what the general and the ASEAN rate give) come from outside
CREATE VIEW v_报关单Detail AS
SELECT d.CustomBillDTID AS 报关单明细号, d.CustomBill_ID, d.CONTR_ITEM, d.C_NAMEOWN AS NAMEOWN, d.G_NAME, d.CODE_T, d.CODE_S, k.G_UNIT, d.GW, d.NW,
    d.price, d.Qty, d.Amount, d.CountryofOrigin, COALESCE(k.CIQ1, '') AS CIQ1, COALESCE(k.CIQ2, '') AS CIQ2, COALESCE(k.CIQ_Condition, '') AS CIQ_Condition,
    d.VOL, d.Ctens, d.完税金额, d.关税, d.增税, d.关税税率, d.增值税率, d.正常关税税率, d.正常关税, d.正常增税, d.东盟关税税率, d.东盟关税, d.东盟增税, d.消费税
FROM CustomBill_Detail d INNER JOIN CustomBill c ON d.CustomBill_ID = c.CustomBill_ID
    LEFT JOIN (SELECT 仓库, 项号归并号, MAX(申报计量单位) AS G_UNIT, MAX(商检) AS CIQ1, MAX(法检) AS CIQ2, MAX(商检监管条件) AS CIQ_Condition
        FROM t_BookItem GROUP BY 仓库, 项号归并号) k ON k.仓库 = c.仓库 AND k.项号归并号 = d.CONTR_ITEM

-- the monthly summary of the finance desk (Form_MonthlySummary1): each declaration with its amount beside its DISCUS
-- file's whole amount and the number of declarations of that file
CREATE VIEW vi_Fin_MonthlySummary AS
SELECT c.CustomBill_ID, c.业务类别, c.ContractNo, c.关联号, c.CSMID, c.ContainerNo, c.Bar18 AS 海关条码, c.CustomBill_ID AS 海关条码序号,
    (SELECT COUNT(*) FROM CustomBill o WHERE o.InvID = c.InvID) AS 报关单数,
    (SELECT SUM(d.Amount) FROM CustomBill_Detail d WHERE d.CustomBill_ID = c.CustomBill_ID) AS Amount,
    (SELECT SUM(d.Amount) FROM In_Out_Bill b INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE b.InvID = c.InvID) AS DISCUS_Amount,
    c.CustomCheckTime AS 海关确认时间, c.仓库
FROM CustomBill c
WHERE c.CustomCheck IS NOT NULL

-- the IKEA audit screen (Form_Audit): each DISCUS file with its first (初审) and second (复审) approval, by the names of
-- the users (the one store, the Environment catalog dbGalaxy_Main)
CREATE VIEW vi_宜家审核 AS
SELECT InvID AS 流水号, InvDate AS 发票日期, BusinessCategory AS 业务, JobNo, ISNULL(u1.UserName, Confirm1User) AS 初审, Confirm1Date AS 初审日期,
    ISNULL(u2.UserName, Confirm2User) AS 复审, Confirm2Date AS 复审日期, ContainerNo AS 箱号, BLNo AS 运单号, warehouse AS 仓库
FROM Invoice LEFT JOIN [dbGalaxy_Main].dbo.t_User_BaseInfo u1 ON Confirm1User = u1.UserID
    LEFT JOIN [dbGalaxy_Main].dbo.t_User_BaseInfo u2 ON Confirm2User = u2.UserID
WHERE DeluserID IS NULL

-- the articles that need fumigation (PHYTO0718) and the countries of the receiving stores that ask for it
CREATE TABLE PHYTO0718 (
    Article nvarchar(50) NOT NULL,
    Country nvarchar(10) NOT NULL
)

CREATE TABLE PHYTo2Conutry (
    STO_CODE nvarchar(20) NOT NULL,
    Country nvarchar(10) NOT NULL
)

-- the articles that need a health certificate
CREATE TABLE Health_Cert (
    itme int NULL,
    Article nvarchar(50) NOT NULL,
    Article_Name nvarchar(200) NULL,
    Supplier nvarchar(20) NULL,
    COO nvarchar(10) NULL
)

-- the ASEAN (Form E) preferential duty rates by HS code, one column per origin country, and the least-developed
-- countries' rates
CREATE TABLE ASEAN (
    HS nvarchar(10) NOT NULL PRIMARY KEY,
    Rate decimal(9, 4) NULL,
    BN decimal(9, 4) NULL, KH decimal(9, 4) NULL, ID decimal(9, 4) NULL, LA decimal(9, 4) NULL, MY decimal(9, 4) NULL,
    MM decimal(9, 4) NULL, PH decimal(9, 4) NULL, SG decimal(9, 4) NULL, TH decimal(9, 4) NULL, VN decimal(9, 4) NULL
)

CREATE TABLE LD (
    HS nvarchar(10) NOT NULL PRIMARY KEY,
    最不发达国家特惠税率 decimal(9, 4) NULL
)

-- a container's goods (Form_ContainerReport), by the business of its file
CREATE VIEW vi_ContainerReport AS
SELECT i.ContainerNo AS 集装箱号, i.JobNo, d.CONTR_ITEM AS K项号, d.SupplierID AS SupplierNo, d.Article AS ArticleNo, SUBSTRING(d.HSCode, 1, 8) AS HSCode,
    LEFT(SUBSTRING(d.HSCode, 9, 2) + '00', 2) AS HSCode2, d.EN_Name AS 英文品名, d.G_NAME AS 中文品名, d.Spec AS 规格型号, d.CountryofOrigin AS 原产国, d.Qty AS 数量,
    d.NW AS 净重, d.Price AS 单价, d.Amount AS 金额, CAST(NULL AS nvarchar(20)) AS 检验检疫, i.BusinessCategory AS 业务
FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID
WHERE i.DeluserID IS NULL

-- the goods lines and the declaration lines of a container and shipment, as the loading list updates their weights
CREATE VIEW v_IO_Detail_LoadingUpdate AS
SELECT d.SupplierID, d.Article, d.Qty, d.NW, d.GW, d.VOL, d.Ctens, d.IODetail_ID, b.InvID, d.CONTR_ITEM, d.CountryofOrigin,
    cb.CustomBill_ID, i.ContainerNo, i.ShipmentID
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
    LEFT JOIN CustomBill2IOBill cb ON b.Bill_ID = cb.IOBill_ID

CREATE VIEW v_报关单_LoadingUpdate AS
SELECT d.CustomBillDTID AS 报关单明细号, d.CONTR_ITEM, d.GW, d.NW, d.Qty, d.VOL, d.Ctens, d.CountryofOrigin, d.CustomBill_ID,
    c.InvID AS DISCUS编号
FROM CustomBill_Detail d INNER JOIN CustomBill c ON d.CustomBill_ID = c.CustomBill_ID

-- the certificate lines that bills have used
CREATE VIEW vi_Coo_DT_Log AS
SELECT t.FORM_E_ID, l.FORM_E_DT_ID, l.IODetail_ID, l.Qty
FROM Coo_DT_Log l INNER JOIN Coo_DT t ON l.FORM_E_DT_ID = t.FORM_E_DT_ID

-- the certificate lines a DISCUS file's goods lines use (MC回执, and the MC sheet of 导单证 by position: number, date,
-- supplier, article, quantity used, China MC number, origin), with the use (LogID) the MC number is saved on
CREATE VIEW v_DISCUS_In_Out_Coo AS
SELECT b.InvID, c.FORM_E_No, c.FORM_E_Date, c.Supplier, d.Article, l.Qty AS 使用数量, l.ChinaMC AS MC证书编号, c.Origin, l.LogID
FROM Coo_DT_Log l INNER JOIN Coo_DT t ON l.FORM_E_DT_ID = t.FORM_E_DT_ID INNER JOIN Coo c ON t.FORM_E_ID = c.FORM_E_ID
    INNER JOIN In_Out_Detail d ON l.IODetail_ID = d.IODetail_ID INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID

-- the domestic-sale outbound bills not yet declared (Form_Part2One 分送集报)
CREATE VIEW v_待分送集报 AS
SELECT b.Bill_ID AS 内销出库单流水号, b.Bill_No AS 出库单编号, b.Bill_Type AS 范围, i.warehouse AS 仓库, CAST(0 AS bit) AS 选择
FROM In_Out_Bill b INNER JOIN Invoice i ON b.InvID = i.InvID
WHERE i.BusinessCategory = N'内销' AND i.DeluserID IS NULL AND NOT EXISTS (SELECT 1 FROM CustomBill2IOBill c WHERE c.IOBill_ID = b.Bill_ID)

-- the account book by part number, as the DISCUS import looks each article up (COP_G_NO the part number); every column
-- has a value, as the import reads each (a column empty in every row would be missing from the answer)
CREATE VIEW v_Book2Item2Art AS
SELECT a.料号 AS COP_G_NO, CAST(i.项号归并号 AS nvarchar(20)) AS CONTR_ITEM, ISNULL(i.帐册代码, '') AS book_code, i.项号编号 AS itemid,
    ISNULL(SUBSTRING(i.商品编码, 1, 8), '') AS CODE_T, ISNULL(NULLIF(SUBSTRING(i.商品编码, 9, 2), ''), ISNULL(i.附加编码, '')) AS CODE_S, ISNULL(i.归并品名, '') AS G_NAME,
    ISNULL(i.归并品名, '') AS NAMEOWN, ISNULL(i.归并品名, '') AS C_NAMEOWN, ISNULL(a.英文品名, '') AS Art_Name, ISNULL(a.英文品名, '') AS Inv_Name,
    ISNULL(ISNULL(a.料号级规格, i.规格型号), '') AS Spec, ISNULL(i.单位转换系数, 1) AS scale, ISNULL(i.商检, '') AS CIQ1,
    ISNULL(i.法检, '') AS CIQ2, '' AS 原产国, i.仓库 AS warehouse
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号
WHERE i.有效性 = 1

-- the NORVANIX source data of each article (Form_DISCUS 取数/读数, kept locally in InInfo.xml): the article numbers of the
-- NORVANIX catalog's account book (Galaxy.Client.NORVANIX) with their item's data
CREATE VIEW v_NORVANIXInputData AS
SELECT a.ArticleNo, i.KBookID AS K帐册项号, i.Warehouse AS 帐册, i.HSCode, i.Name AS 品名, i.Spec AS 规格, i.Unit AS 计量单位,
    i.Currency AS 币制, i.Condition1 AS 检验检疫条件, i.Condition2 AS 海关监管条件
FROM [NORVANIX].dbo.t_NORVANIX_Item2ArticleNo a INNER JOIN [NORVANIX].dbo.t_NORVANIX_Item i
    ON a.KBookID = i.KBookID AND a.Warehouse = i.Warehouse

-- the account book's merge relation (Form_Book_WBK_MRG 导亿通): each part number with its merged item
CREATE VIEW v_WBK_MRG AS
SELECT a.料号 AS COP_G_NO, CAST(i.项号归并号 AS nvarchar(20)) AS G_NO, i.商品编码 AS CODE_TS, i.归并品名 AS G_NAME, i.规格型号 AS G_MODEL,
    i.申报计量单位代码 AS UNIT, i.仓库
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号
WHERE i.有效性 = 1

-- the declared lines of the imports (进口), with the declaration (CSMID) and its quantity (CSM_Qty, as text with two
-- decimals: the dialogs match it with the quantity entered formatted so), from which the
-- certificate dialogs take the lines a certificate covers: of an ASEAN origin (Form E), and of goods with a
-- least-developed countries' rate (LD)
CREATE VIEW v_东盟进口_CSMID_Qty AS
SELECT i.ContainerNo, d.Article, d.Qty, i.InvID, d.CountryofOrigin, d.SupplierID, SUBSTRING(d.HSCode, 1, 6) AS HSCode, SUBSTRING(d.HSCode, 1, 8) AS HSCode8,
    d.IODetail_ID, LEFT(SUBSTRING(d.HSCode, 9, 2) + '00', 2) AS HSCode2, s.In_Out_Detail_CSMID_ID, s.CSMID,
    CAST(CAST(ROUND(s.Qty * 100, 0) AS int) / 100 AS nvarchar(20)) + '.' + RIGHT('0' + CAST(CAST(ROUND(s.Qty * 100, 0) AS int) % 100 AS nvarchar(2)), 2) AS CSM_Qty
FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID
    INNER JOIN In_Out_Detail_CSMID s ON d.IODetail_ID = s.IODetail_ID
WHERE i.BusinessCategory = N'进口' AND i.DeluserID IS NULL
    AND d.CountryofOrigin IN ('BN', 'KH', 'ID', 'LA', 'MY', 'MM', 'PH', 'SG', 'TH', 'VN')

CREATE VIEW v_最不发达国家进口_CSMID_Qty AS
SELECT i.ContainerNo, d.Article, d.Qty, i.InvID, d.CountryofOrigin, d.SupplierID, SUBSTRING(d.HSCode, 1, 6) AS HSCode, SUBSTRING(d.HSCode, 1, 8) AS HSCode8,
    d.IODetail_ID, LEFT(SUBSTRING(d.HSCode, 9, 2) + '00', 2) AS HSCode2, s.In_Out_Detail_CSMID_ID, s.CSMID,
    CAST(CAST(ROUND(s.Qty * 100, 0) AS int) / 100 AS nvarchar(20)) + '.' + RIGHT('0' + CAST(CAST(ROUND(s.Qty * 100, 0) AS int) % 100 AS nvarchar(2)), 2) AS CSM_Qty
FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID
    INNER JOIN In_Out_Detail_CSMID s ON d.IODetail_ID = s.IODetail_ID
WHERE i.BusinessCategory = N'进口' AND i.DeluserID IS NULL
    AND EXISTS (SELECT 1 FROM LD WHERE LD.HS = SUBSTRING(d.HSCode, 1, 8))

-- the Form E domestic-sale screen's batch query (批量查询 by FORM_E_No): the list's rows
CREATE VIEW v_FORM_M_Balance AS
SELECT *, 原产地证号 AS FORM_E_No FROM vi_流动证明申请记录

-- other trade records (其它贸易记录): declaration lines of trade outside the account book, as imported
CREATE TABLE OtherTrade (
    流水号 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    业务类型 nvarchar(20) NULL,
    报关单号 nvarchar(50) NULL,
    进出口口岸 nvarchar(50) NULL,
    进出口日期 datetime NULL,
    经营单位 nvarchar(100) NULL,
    收发货单位 nvarchar(100) NULL,
    运输方式 nvarchar(20) NULL,
    运输工具名称 nvarchar(50) NULL,
    提运单号 nvarchar(50) NULL,
    贸易方式 nvarchar(20) NULL,
    征免性质 nvarchar(20) NULL,
    [启运国（地区）/运抵国（地区）] nvarchar(50) NULL,
    [装货港/指运港] nvarchar(50) NULL,
    成交方式 nvarchar(20) NULL,
    件数 int NULL,
    包装种类 nvarchar(20) NULL,
    总毛重 decimal(18, 4) NULL,
    总净重 decimal(18, 4) NULL,
    项号 int NULL,
    商品编号 nvarchar(20) NULL,
    商品名称 nvarchar(200) NULL,
    规格型号 nvarchar(200) NULL,
    数量 decimal(18, 4) NULL,
    单位 nvarchar(20) NULL,
    [原产国/最终目的国] nvarchar(50) NULL,
    单价 decimal(18, 4) NULL,
    总价 decimal(18, 4) NULL,
    币制 nvarchar(10) NULL,
    申报单位 nvarchar(100) NULL,
    加减标识 nvarchar(2) NULL
)

-- the stock of each part number of the account book (非保进出清单导亿通): the goods lines in (进口) less those out, all
-- of them (宜家数量), those on bills Yitong has numbered (亿通数量), those on declarations customs confirmed (海关数量);
-- the screen reads the three quantities from the three views beside the list
CREATE VIEW v_库存_料号级 AS
SELECT i.项号归并号, a.料号, i.归并品名 AS 品名, a.英文品名, i.规格型号 AS 规格, i.申报计量单位 AS 单位, CAST(0 AS float) AS 亿通数量,
    CAST(0 AS float) AS 海关数量, CAST(0 AS float) AS 宜家数量, i.仓库
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号
WHERE i.有效性 = 1

CREATE VIEW v_库存_料号级_宜家库存 AS
SELECT i.项号归并号, a.料号, (SELECT ISNULL(SUM(CASE WHEN v.BusinessCategory = N'进口' THEN d.Qty ELSE -d.Qty END), 0)
    FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice v ON b.InvID = v.InvID
    WHERE d.Article = a.料号 AND v.warehouse = i.仓库 AND v.DeluserID IS NULL) AS 宜家数量
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号

CREATE VIEW v_库存_料号级_亿通库存 AS
SELECT i.项号归并号, a.料号, (SELECT ISNULL(SUM(CASE WHEN v.BusinessCategory = N'进口' THEN d.Qty ELSE -d.Qty END), 0)
    FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice v ON b.InvID = v.InvID
    WHERE d.Article = a.料号 AND v.warehouse = i.仓库 AND v.DeluserID IS NULL AND b.NoticeNo IS NOT NULL) AS 亿通数量
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号

CREATE VIEW v_库存_料号级_海关库存 AS
SELECT i.项号归并号, a.料号, (SELECT ISNULL(SUM(CASE WHEN v.BusinessCategory = N'进口' THEN d.Qty ELSE -d.Qty END), 0)
    FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice v ON b.InvID = v.InvID
    WHERE d.Article = a.料号 AND v.warehouse = i.仓库 AND v.DeluserID IS NULL AND EXISTS (SELECT 1 FROM CustomBill2IOBill cb
        INNER JOIN CustomBill c ON cb.CustomBill_ID = c.CustomBill_ID WHERE cb.IOBill_ID = b.Bill_ID AND c.CustomCheck IS NOT NULL)) AS 海关数量
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号

-- each goods line in (数量 above 0) or out (below 0) with its file, bill, declaration and the item's inspection codes
-- (亿通进出明细; a file imported without its invoice date is dated by its import); the balances are reckoned by the
-- screen
CREATE VIEW vi_进出明细 AS
SELECT v.InvID AS 编号, v.InvoiceNo AS 发票号, ISNULL(v.InvDate, v.AddTime) AS 发票日期, c.CSMID AS CSM, v.Currency AS 币种, v.ContainerNo, v.ShipmentID,
    v.BusinessCategory AS 业务, v.JobNo, b.Bill_No AS 出入库单据号, b.建议书编号, d.CONTR_ITEM, d.Article, d.G_NAME AS 品名,
    CASE WHEN v.BusinessCategory = N'进口' THEN d.Qty ELSE -d.Qty END AS 数量, d.Amount AS 金额, SUBSTRING(d.HSCode, 1, 8) AS HSCode, LEFT(SUBSTRING(d.HSCode, 9, 2) + '00', 2) AS HSCode2,
    c.Bar18 AS 海关条码, c.CustomCheckTime AS 海关确认时间, c.IKEAWHCheckTime AS 仓库确认时间, CAST(NULL AS decimal(18, 4)) AS 仓库结余,
    CAST(NULL AS decimal(18, 4)) AS 海关结余, d.IODetail_ID, d.Coo_Order AS 序号, c.Bar18A AS 内销进口海关条码,
    (SELECT MAX(t.商检) FROM t_BookItemArt a INNER JOIN t_BookItem t ON a.项号编号 = t.项号编号 WHERE a.料号 = d.Article AND t.仓库 = v.warehouse) AS 商检,
    (SELECT MAX(t.法检) FROM t_BookItemArt a INNER JOIN t_BookItem t ON a.项号编号 = t.项号编号 WHERE a.料号 = d.Article AND t.仓库 = v.warehouse) AS 法检,
    (SELECT MAX(t.CIQ13) FROM t_BookItemArt a INNER JOIN t_BookItem t ON a.项号编号 = t.项号编号 WHERE a.料号 = d.Article AND t.仓库 = v.warehouse) AS CIQ13,
    c.CIQBar AS 商检通关单号, v.warehouse AS 仓库
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice v ON b.InvID = v.InvID
    LEFT JOIN CustomBill2IOBill cb ON b.Bill_ID = cb.IOBill_ID LEFT JOIN CustomBill c ON cb.CustomBill_ID = c.CustomBill_ID
WHERE v.DeluserID IS NULL

-- each DISCUS file with its amount, month and the number of its declared items (JobNo报表; the screen reckons the forms)
CREATE VIEW v_Report_Inv AS
SELECT v.InvID AS 发票ID, v.BusinessCategory AS 业务类别, v.JobNo, v.InvoiceNo, v.ContainerNo, v.ShipmentID, v.CSMID, v.Currency AS 币种,
    v.warehouse AS 仓库, (SELECT SUM(d.Amount) FROM In_Out_Bill b INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE b.InvID = v.InvID) AS 金额,
    CONVERT(nvarchar(7), v.InvDate, 120) AS 月份,
    CAST((SELECT COUNT(DISTINCT d.CONTR_ITEM) FROM In_Out_Bill b INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE b.InvID = v.InvID) AS decimal(18, 0)) AS 报关项数,
    0 AS 每单20项报关单数, 0 AS 每单20项每联单5项联单数, 0 AS 每单20项每联单8项联单数, 0 AS 每单50项报关单数, 0 AS 每单50项每联单8项联单数
FROM Invoice v WHERE v.DeluserID IS NULL
