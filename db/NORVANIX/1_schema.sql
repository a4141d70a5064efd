-- Galaxy catalog "NORVANIX" (key galaxy.server.norvanix.connectstring): the objects that Galaxy.Client.NORVANIX
-- (Galaxy.Client.NORVANIX, the bonded-warehouse customs desk) queries through the server module Galaxy.Server.NORVANIX
-- (its stand-in stubs/Server/NORVANIX). Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from
-- this folder.

-- warehouses: the login warehouses (BigWH) and their account books (WarehouseName), and who works in which
CREATE TABLE t_BigWarehouse (
    BigWH nvarchar(50) NOT NULL PRIMARY KEY
)

CREATE TABLE t_Warehouse (
    WarehouseName nvarchar(50) NOT NULL PRIMARY KEY,
    BigWH nvarchar(50) NOT NULL,
    WHGroup int NOT NULL,
    Chr nvarchar(10) NULL
)

CREATE TABLE t_WH2User (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID nvarchar(50) NOT NULL,
    WareHouse nvarchar(50) NOT NULL
)

-- the users' names as the confirmations show them: the users of the one store, the Environment catalog (dbGalaxy_Main)
-- that Galaxy.Client.UserManagement maintains
CREATE VIEW t_UserInfo AS
SELECT UserID, UserName FROM [dbGalaxy_Main].dbo.t_User_BaseInfo

-- settings (Form_Audit's 自动审单) and the yearly USD rate the ESW documents are made with
CREATE TABLE Setting (
    SettingName nvarchar(50) NOT NULL PRIMARY KEY,
    SettingValue nvarchar(200) NULL
)

CREATE TABLE t_norvanixRate (
    ikeayear int NOT NULL,
    Currency nvarchar(10) NOT NULL,
    ikeausd2cny decimal(18,6) NOT NULL,
    PRIMARY KEY (ikeayear, Currency)
)

-- the customs account book: its items (帐册项号 per book), the article numbers of each, and the items' earlier versions
CREATE TABLE t_NORVANIX_Item (
    KBookID int NOT NULL,
    Warehouse nvarchar(50) NOT NULL,
    ArticleNo nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Name nvarchar(200) NULL,
    Spec nvarchar(400) NULL,
    FullSpec nvarchar(400) NULL,
    Unit nvarchar(20) NULL,
    Currency nvarchar(10) NULL,
    Condition1 nvarchar(50) NULL,
    Condition2 nvarchar(50) NULL,
    Condition3 nvarchar(50) NULL,
    USED nvarchar(200) NULL,
    Bill nvarchar(50) NULL,
    KSD nvarchar(200) NULL,
    Scale int NULL,
    Memo nvarchar(2000) NULL,
    CIQ13 nvarchar(13) NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL,
    PRIMARY KEY (KBookID, Warehouse)
)

CREATE TABLE t_NORVANIX_Item2ArticleNo (
    KBookID int NOT NULL,
    ArticleNo nvarchar(50) NOT NULL,
    Warehouse nvarchar(50) NOT NULL,
    PRIMARY KEY (KBookID, Warehouse, ArticleNo)
)

CREATE TABLE t_NORVANIX_Item_Log (
    LogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KBookID int NOT NULL,
    Warehouse nvarchar(50) NOT NULL,
    ArticleNo nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Name nvarchar(200) NULL,
    Spec nvarchar(400) NULL,
    FullSpec nvarchar(400) NULL,
    Unit nvarchar(20) NULL,
    Currency nvarchar(10) NULL,
    Condition1 nvarchar(50) NULL,
    Condition2 nvarchar(50) NULL,
    Condition3 nvarchar(50) NULL,
    USED nvarchar(200) NULL,
    Bill nvarchar(50) NULL,
    CancelTime datetime NULL
)

-- the account-book screen (Form_Item), its article numbers and its items' earlier versions
CREATE VIEW vi_NORVANIX_Item_Show AS
SELECT i.KBookID AS K帐册项号, i.ArticleNo, i.Spec AS 规格, i.Name AS 品名, i.HSCode, i.USED AS 进口和内销禁用型号,
    i.Bill AS [原进口报关单号(直接进口)], i.Unit AS 计量单位, i.Currency AS 币制, i.Condition1 AS 检验检疫条件,
    i.Condition2 AS 海关监管条件, i.Condition3 AS 检验检疫项目, i.Warehouse AS 帐册, w.BigWH AS 仓库, i.Memo AS 备注,
    i.FullSpec AS 完整规格, i.AddTime AS 录入日期, i.Scale AS 单位转换系数, i.KSD AS 科斯达规格
FROM t_NORVANIX_Item i INNER JOIN t_Warehouse w ON i.Warehouse = w.WarehouseName

CREATE VIEW Item2ArticleNo AS
SELECT KBookID AS K帐册项号, ArticleNo, Warehouse AS 帐册 FROM t_NORVANIX_Item2ArticleNo

CREATE VIEW vi_NORVANIX_Item_Log_Show AS
SELECT LogID, KBookID AS K帐册项号, ArticleNo, Spec AS 规格, Name AS 品名, HSCode, USED AS 进口和内销禁用型号,
    Bill AS [原进口报关单号(直接进口)], Unit AS 计量单位, Currency AS 币制, Condition1 AS 检验检疫条件,
    Condition2 AS 海关监管条件, Condition3 AS 检验检疫项目, CancelTime AS 取消日期, Warehouse AS 帐册, FullSpec AS 完整规格
FROM t_NORVANIX_Item_Log

-- invoices (import 进口, domestic sale 内贸, export 出口) of a warehouse, their lines, and their customs declarations
-- (one bar code a declaration; a declaration holds the lines of one page of the invoice)
CREATE TABLE t_NORVANIX_Invoice (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvoiceNO nvarchar(50) NULL,
    InvDate nvarchar(30) NULL,
    CSMID nvarchar(50) NULL,
    ReceiverNO nvarchar(50) NULL,
    InvFrom nvarchar(100) NULL,
    InvTo nvarchar(100) NULL,
    BLNo nvarchar(50) NULL,
    VVNo nvarchar(50) NULL,
    Currency nvarchar(10) NULL,
    Packages decimal(18,2) NULL,
    ContainerNo nvarchar(50) NULL,
    ShipmentID nvarchar(50) NULL,
    ContractNo nvarchar(50) NULL,
    JobNo nvarchar(50) NULL,
    LinkNo nvarchar(50) NULL,
    FN nvarchar(100) NULL,
    SellCode nvarchar(20) NULL,
    VATNo nvarchar(50) NULL,
    VATDate nvarchar(30) NULL,
    Bookingrate decimal(18,6) NULL,
    Confirm1User nvarchar(50) NULL,
    Confirm1Date nvarchar(30) NULL,
    Confirm2User nvarchar(50) NULL,
    Confirm2Date nvarchar(30) NULL,
    Warehouse nvarchar(50) NOT NULL,
    BusinessCategory nvarchar(10) NOT NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL,
    DelUserID nvarchar(50) NULL,
    DelTime datetime NULL
)

CREATE TABLE t_NORVANIX_Invoice_Detail (
    DetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID int NOT NULL,
    ShowID int NOT NULL,
    Page int NOT NULL,
    KBookID int NULL,
    AboutBook nvarchar(50) NULL,
    ArticleNo nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    ZZ1 nvarchar(200) NULL,
    ZZ2 nvarchar(400) NULL,
    Description_EN nvarchar(200) NULL,
    CountryofOrigin nvarchar(50) NULL,
    Unit nvarchar(20) NULL,
    QTY decimal(18,4) NULL,
    UnitPrice decimal(18,4) NULL,
    Amount decimal(18,4) NULL,
    NW decimal(18,4) NULL,
    GW decimal(18,4) NULL,
    NW1 decimal(18,4) NULL,
    GW1 decimal(18,4) NULL,
    NewCtens decimal(18,2) NULL,
    SupplierID nvarchar(20) NULL
)

CREATE TABLE t_NORVANIX_Invoice_CustomBar (
    BarID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvoiceID int NOT NULL,
    ShowID int NOT NULL,
    CustomBarCode nvarchar(18) NULL,
    CustomBarCodeTime datetime NULL,
    CustomBarCode1 nvarchar(18) NULL,
    CIQBar nvarchar(50) NULL,
    CustomCheck nvarchar(50) NULL,
    CustomCheckTime datetime NULL,
    IKEAWHCheck nvarchar(50) NULL,
    IKEAWHCheckTime datetime NULL,
    ExpCAVForm nvarchar(50) NULL,
    FinPayTaxJobNo nvarchar(50) NULL,
    FinPayTaxJobNoTime datetime NULL,
    BRIDEVOConfirm nvarchar(50) NULL,
    BRIDEVOConfirmTime datetime NULL,
    EDI发送 nvarchar(50) NULL,
    EDI发送Time datetime NULL,
    memo nvarchar(2000) NULL,
    关税 decimal(18,2) NOT NULL DEFAULT (0),
    增税 decimal(18,2) NOT NULL DEFAULT (0),
    完税金额 decimal(18,2) NOT NULL DEFAULT (0)
)

-- the invoice screen (Form_Invoice, Form_CheckBill_New)
CREATE VIEW vi_Invoice AS
SELECT i.ID, i.InvoiceNO, i.InvDate, i.CSMID, i.ReceiverNO, i.InvFrom, i.InvTo, i.BLNo, i.VVNo, i.Currency, i.Packages,
    i.ContainerNo, i.ShipmentID, (SELECT SUM(GW) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS GW,
    (SELECT SUM(NW) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS NW, i.BusinessCategory, u.UserName AS 导入人,
    i.JobNo, i.Warehouse AS 仓库, i.AddUserID
FROM t_NORVANIX_Invoice i LEFT JOIN t_UserInfo u ON i.AddUserID = u.UserID
WHERE i.DelUserID IS NULL

-- the declarations and their confirmation into/out of the customs book (海关库存确认) and the IKEA warehouse
CREATE VIEW v_报关单库存状态确认 AS
SELECT b.BarID AS 条码流水号, b.InvoiceID AS 发票ID, b.ShowID AS 发票包含报关单序号, b.CustomBarCode AS 海关条码,
    ISNULL(uc.UserName, b.CustomCheck) AS 海关库存确认, b.CustomCheckTime AS 海关库存确认时间,
    ISNULL(ui.UserName, b.IKEAWHCheck) AS IKEA库存确认, b.IKEAWHCheckTime AS IKEA库存确认时间,
    i.BusinessCategory AS 业务类别, i.Warehouse AS 仓库, i.InvoiceNO, i.ContainerNo, i.CSMID
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID
    LEFT JOIN t_UserInfo uc ON b.CustomCheck = uc.UserID LEFT JOIN t_UserInfo ui ON b.IKEAWHCheck = ui.UserID
WHERE i.DelUserID IS NULL

-- a declaration's lines (Form_CustomeBillDT, Form_CheckBill_New)
CREATE VIEW vi_报关单明细BYBarID AS
SELECT b.BarID, d.ShowID, d.KBookID, d.ShowID AS DT_No, d.ArticleNo, d.HSCode, d.ZZ1 AS Description, d.ZZ2 AS Spec,
    d.QTY, d.UnitPrice, d.Amount, d.NW, d.GW, d.CountryofOrigin
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice_Detail d ON b.InvoiceID = d.ID AND b.ShowID = d.Page

-- an invoice's lines as the prints and the audit read them
CREATE VIEW vi_NORVANIX_Invoice_Detail AS
SELECT d.ID, d.ArticleNo, d.KBookID, d.HSCode, d.ZZ1, d.ZZ2, d.QTY, d.UnitPrice, d.Amount, d.NW, d.GW, d.NW1, d.GW1,
    d.CountryofOrigin, d.SupplierID, d.AboutBook AS BookCode, d.AboutBook AS 帐册, d.Unit, d.Page, d.ShowID AS 显示序号
FROM t_NORVANIX_Invoice_Detail d

-- the monthly summary (Form_MonthlySummary): each confirmed declaration with its amount (the lines of its page) beside
-- its invoice's whole amount and number of declarations
CREATE VIEW vi_MonthlySummary AS
SELECT b.BarID AS 海关条码流水号, i.ID AS 发票流水号, i.LinkNo AS 关联号, i.CSMID AS CSM, i.ContainerNo, i.ShipmentID, i.ContractNo,
    b.CustomBarCode AS 海关条码, i.Warehouse AS 仓库, i.BusinessCategory AS 业务类别, b.ShowID AS 海关条码序号,
    (SELECT SUM(Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID AND d.Page = b.ShowID) AS Amount,
    (SELECT SUM(Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS DiscusAmount,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar c WHERE c.InvoiceID = i.ID) AS 报关单数,
    b.CustomCheckTime AS 海关库存确认时间
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID
WHERE i.DelUserID IS NULL AND b.CustomCheckTime IS NOT NULL

-- the export invoices of the finance screen (Form_FinExport): amount, the purchase voucher (VAT invoice) and the
-- purchase rate per invoice
CREATE VIEW vi_FinInv AS
SELECT i.ID, i.LinkNo AS 关联号, i.ContainerNo, i.CSMID, (SELECT SUM(Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS 金额小计,
    i.AddTime AS 导入日期, i.VATNo AS 进货凭证号, i.VATDate AS 发票开票日期, i.Bookingrate, i.Warehouse AS 仓库, i.BusinessCategory, i.FN
FROM t_NORVANIX_Invoice i
WHERE i.DelUserID IS NULL

-- the ESW documents: a document of one supplier, in (1) or out (2), its declarations, their lines and the lines' sources
CREATE TABLE t_ESW (
    eswID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    categoryValue int NOT NULL,
    supplier nvarchar(20) NOT NULL,
    adduser nvarchar(50) NULL,
    addtime datetime NULL,
    deluser nvarchar(50) NULL
)

CREATE TABLE t_ESW_BarBill (
    eswBarID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    eswID int NOT NULL,
    TradeCategory nvarchar(20) NULL,
    cur nvarchar(10) NULL,
    rate decimal(18,6) NULL,
    shipmentORctn nvarchar(50) NULL,
    AppNO nvarchar(50) NULL,
    bar18 nvarchar(18) NULL,
    bar18Time datetime NULL,
    customConfirm nvarchar(50) NULL,
    customConfirmTime datetime NULL
)

CREATE TABLE t_ESW_BarBill_Detail (
    eswBarDtID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    eswBarID int NOT NULL,
    ArticleNo nvarchar(50) NULL,
    supplier nvarchar(20) NULL,
    g_name nvarchar(200) NULL,
    g_modal nvarchar(400) NULL,
    essential nvarchar(400) NULL,
    hs nvarchar(20) NULL,
    Unit nvarchar(20) NULL,
    Qty decimal(18,4) NULL,
    c_Qty decimal(18,4) NULL,
    NW decimal(18,4) NULL,
    GW decimal(18,4) NULL,
    Vol decimal(18,4) NULL,
    amount decimal(18,4) NULL,
    Price decimal(18,4) NULL
)

CREATE TABLE t_ESW_BarBill_Detail_From (
    esw_BarBill_Dt_FormID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    eswBarDtID int NOT NULL,
    supplier nvarchar(20) NULL,
    ArticleNo nvarchar(50) NULL,
    Qty decimal(18,4) NULL,
    c_Qty decimal(18,4) NULL,
    CSMID nvarchar(50) NULL,
    shipmentORctn nvarchar(50) NULL,
    in_dt_from_id int NULL,
    in_WHConfirm nvarchar(50) NULL,
    in_WHConfirmTime datetime NULL,
    Carton decimal(18,2) NULL
)

-- the ESW screen (Form_ESW): the documents, their declarations, lines and sources
CREATE VIEW vi_esw AS
SELECT e.eswID AS esw流水号, CASE e.categoryValue WHEN 1 THEN '入库' ELSE '出库' END AS 业务方向, e.supplier AS 供应商,
    e.addtime AS 单据日期, ISNULL(u.UserName, e.adduser) AS 单证制作, e.addtime AS 制作时间,
    (SELECT COUNT(*) FROM t_ESW_BarBill b WHERE b.eswID = e.eswID) AS 报关单数,
    (SELECT SUM(d.Qty) FROM t_ESW_BarBill b INNER JOIN t_ESW_BarBill_Detail d ON d.eswBarID = b.eswBarID WHERE b.eswID = e.eswID) AS 商品总数,
    (SELECT MAX(b.bar18) FROM t_ESW_BarBill b WHERE b.eswID = e.eswID) AS 海关条码
FROM t_ESW e LEFT JOIN t_UserInfo u ON e.adduser = u.UserID
WHERE e.deluser IS NULL

CREATE VIEW vi_esw_BarBill AS
SELECT b.eswBarID AS 报关单流水号, b.eswID AS esw流水号, b.TradeCategory AS 贸易方式, b.bar18 AS 海关条码,
    b.bar18Time AS 条码录入时间, b.customConfirmTime AS 海关帐册确认时间, b.AppNO AS 申请号,
    (SELECT SUM(d.Qty) FROM t_ESW_BarBill_Detail d WHERE d.eswBarID = b.eswBarID) AS 商品总数,
    (SELECT SUM(d.c_Qty) FROM t_ESW_BarBill_Detail d WHERE d.eswBarID = b.eswBarID) AS 件数, b.shipmentORctn
FROM t_ESW_BarBill b

-- a declaration's lines with their document's direction (categoryValue: Form_ESW_Art_history offers an article's inbound
-- descriptions)
CREATE VIEW vi_ESW_BarBill_Detail AS
SELECT d.eswBarDtID AS 报关明细ID, d.eswBarID AS 报关单流水号, d.ArticleNo, d.supplier, d.g_name, d.g_modal, d.Price, d.Qty, d.amount, d.GW, d.NW, d.Vol,
    d.hs, d.c_Qty, d.Unit, d.essential, e.categoryValue
FROM t_ESW_BarBill_Detail d INNER JOIN t_ESW_BarBill b ON d.eswBarID = b.eswBarID INNER JOIN t_ESW e ON b.eswID = e.eswID

CREATE VIEW vi_ESW_BarBill_Detail_From AS
SELECT f.esw_BarBill_Dt_FormID, f.eswBarDtID, f.supplier, f.ArticleNo, f.Qty, f.c_Qty, f.CSMID, f.in_dt_from_id, f.in_WHConfirmTime,
    f.Carton, b.eswID AS esw流水号, b.eswBarID AS 报关单流水号, f.in_WHConfirm, e.categoryValue, f.shipmentORctn, d.g_name, d.g_modal, d.hs,
    d.Price, d.Unit
FROM t_ESW_BarBill_Detail_From f INNER JOIN t_ESW_BarBill_Detail d ON f.eswBarDtID = d.eswBarDtID
    INNER JOIN t_ESW_BarBill b ON d.eswBarID = b.eswBarID INNER JOIN t_ESW e ON b.eswID = e.eswID
WHERE e.deluser IS NULL

-- the daily bonded-warehouse reports (Form_ReportInbound, Form_ReportExport, Form_ReportDomestic): what the desk
-- enters of an invoice's passage through the customs, one row an invoice (ID), made when first entered (sp_Update on
-- vi_Inbound_Head, vi_Export or vi_Domestic)
CREATE TABLE t_NORVANIX_Report (
    ID int NOT NULL PRIMARY KEY,
    起运港 nvarchar(50) NULL, 装船日 nvarchar(50) NULL, 运单号 nvarchar(50) NULL, OLD封号 nvarchar(50) NULL, NEW封号 nvarchar(50) NULL,
    箱型 nvarchar(50) NULL, 船公司 nvarchar(50) NULL, 报关单号 nvarchar(200) NULL, 体积 nvarchar(50) NULL, 停靠港 nvarchar(50) NULL,
    DISCUS信息 nvarchar(50) NULL, 提单 nvarchar(50) NULL, 包装证明 nvarchar(50) NULL, 缺省包装种类 nvarchar(50) NULL, 合同 nvarchar(50) NULL,
    集齐文件 nvarchar(50) NULL, ETA nvarchar(50) NULL, ATA nvarchar(50) NULL, 换单 nvarchar(50) NULL, 预录入 nvarchar(50) NULL,
    审批 nvarchar(50) NULL, 报检时间 nvarchar(50) NULL, 报检单号 nvarchar(50) NULL, 查验点 nvarchar(50) NULL, 商检查验 nvarchar(50) NULL,
    申报时间 nvarchar(50) NULL, 一放 nvarchar(50) NULL, 海关查验 nvarchar(50) NULL, 二放 nvarchar(50) NULL, 实际到货时间 nvarchar(50) NULL,
    FORMETime nvarchar(50) NULL, 商场代码 nvarchar(50) NULL, 进口报关单号 nvarchar(200) NULL, 出口报关单号 nvarchar(200) NULL,
    DISPATCH nvarchar(50) NULL, 商检报检时间 nvarchar(50) NULL, 海关申报 nvarchar(50) NULL, EDI放行 nvarchar(50) NULL, 出税单 nvarchar(50) NULL,
    付税时间 nvarchar(50) NULL, 放行 nvarchar(50) NULL, DC要求发货时间 nvarchar(50) NULL, 实际发货时间 nvarchar(50) NULL,
    备注 nvarchar(2000) NULL
)

-- the import invoices' daily report: the invoice, its declarations (报关单数 made, 报关单数2 with their bar code) and
-- what was entered of it
CREATE VIEW vi_Inbound AS
SELECT i.ID, i.JobNo, i.InvoiceNO AS 发票号, i.InvDate AS 发票日期, i.CSMID AS CSMNO, r.起运港, r.装船日, r.运单号, i.ContainerNo AS 箱号,
    r.OLD封号, r.NEW封号, r.箱型, r.船公司, r.报关单号, r.体积, r.停靠港, r.DISCUS信息, r.提单, r.包装证明, r.缺省包装种类, r.合同, r.集齐文件,
    r.ETA, r.ATA, r.换单, r.预录入, r.审批, r.报检时间, r.报检单号, r.查验点, r.商检查验, r.申报时间, r.一放, r.海关查验, r.二放, r.实际到货时间,
    r.备注, i.AddTime AS 录入日期, i.Currency AS 币种, (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS 金额,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID) AS 报关单数, i.SellCode, r.FORMETime,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID AND b.CustomBarCode IS NOT NULL) AS 报关单数2,
    i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice i LEFT JOIN t_NORVANIX_Report r ON r.ID = i.ID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'进口'

-- the export invoices' daily report
CREATE VIEW vi_Export AS
SELECT i.ID, i.JobNo, i.ContainerNo, i.ShipmentID, i.InvoiceNO AS 发票号, i.InvDate AS 发票日期, i.CSMID AS CSMNO, r.出口报关单号,
    i.AddTime AS 录入日期, i.Warehouse AS 仓库, (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID) AS 报关单数
FROM t_NORVANIX_Invoice i LEFT JOIN t_NORVANIX_Report r ON r.ID = i.ID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'出口'

-- the domestic-sale invoices' daily report; 报关天数: the days from the declaration to the release
CREATE VIEW vi_Domestic AS
SELECT i.ID, i.JobNo, i.ShipmentID, i.InvoiceNO AS 发票号, i.InvDate AS 发票日期, i.CSMID AS CSMNO, r.商场代码, r.进口报关单号, r.出口报关单号,
    r.体积, r.DISPATCH, r.DISCUS信息, r.集齐文件, r.审批, r.商检报检时间, r.海关申报, r.EDI放行, r.出税单, r.付税时间, r.海关查验, r.放行, r.商检查验,
    r.DC要求发货时间, r.实际发货时间, DATEDIFF(day, r.海关申报, r.放行) AS 报关天数, r.备注, i.AddTime AS 录入日期,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID) AS 报关单数,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID AND b.CustomBarCode IS NOT NULL) AS 报关单数2,
    i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice i LEFT JOIN t_NORVANIX_Report r ON r.ID = i.ID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'内贸'

-- the write-off (核销) bill number of a link number (关联号) of the monthly summary (Form_Fin_LinkNo2BillNo)
CREATE TABLE t_NORVANIX_LinkNo2BillNo (
    LinkNo nvarchar(50) NOT NULL PRIMARY KEY,
    BillNo nvarchar(50) NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL
)

-- the monthly summary by link number (Form_MonthlySummary1): each invoice with a declaration confirmed in the customs
-- book, the amount of its confirmed declarations, its link's write-off bill and its place (序号) in the link;
-- CustomBills (its bar codes) is filled by the server module
CREATE VIEW vi_MonthlySummary1 AS
SELECT i.ID AS 发票ID, i.LinkNo AS 关联号, CAST(i.LinkNo AS int) AS 关联号Int,
    (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d INNER JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = d.ID AND b.ShowID = d.Page
        WHERE d.ID = i.ID AND b.CustomCheckTime IS NOT NULL) AS 报关单金额,
    i.ContainerNo AS 集装箱号, i.CSMID AS CSM, CAST(NULL AS nvarchar(50)) AS ListID, l.BillNo AS 核销单号,
    CAST(NULL AS nvarchar(400)) AS CustomBills, ROW_NUMBER() OVER (PARTITION BY i.LinkNo ORDER BY i.ID) AS 序号,
    i.Warehouse AS 仓库, i.BusinessCategory AS 业务类别
FROM t_NORVANIX_Invoice i LEFT JOIN t_NORVANIX_LinkNo2BillNo l ON l.LinkNo = i.LinkNo
WHERE i.DelUserID IS NULL
    AND EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID AND b.CustomCheckTime IS NOT NULL)

-- the ESW customs stock: each carton/CSM an inbound document's line comes from (入库报关单明细组成ID) with where it went
-- out (an outbound document's source row naming it, in_dt_from_id); Form_ESW's vi_ESW_Item and the stock screens
CREATE VIEW vi_ESW_In_Out AS
SELECT d.eswBarDtID AS 报关单明细ID, f.esw_BarBill_Dt_FormID AS 入库报关单明细组成ID, f.ArticleNo AS 货号, f.supplier AS 供应商, d.g_name AS 品名,
    d.g_modal AS 规格, d.hs AS 商品编码, f.Qty AS 法定申报数量, d.Unit AS 单位, f.c_Qty AS 宜家单位数量, d.Price AS 单价, f.Qty * d.Price AS 总价,
    d.GW AS 毛重, b.cur AS 币制, b.bar18 AS 入库海关条码, f.CSMID, e.addtime AS 进库单证日期, o.addtime AS 出库单证时间,
    b.customConfirmTime AS 入库帐册确认时间, f.in_WHConfirmTime AS 入库仓库确认时间, o.customConfirmTime AS 出库帐册确认时间,
    o.bar18 AS 出库海关条码, f.shipmentORctn AS 入库运号, o.shipmentORctn AS 出库箱号, o.AppNO AS 出库申请号, b.AppNO AS 入库申请号,
    o.Qty AS 出库数量, o.c_Qty AS 出库宜家单位数量, o.eswBarID AS 出库报关单流水号
FROM t_ESW_BarBill_Detail_From f INNER JOIN t_ESW_BarBill_Detail d ON f.eswBarDtID = d.eswBarDtID
    INNER JOIN t_ESW_BarBill b ON d.eswBarID = b.eswBarID INNER JOIN t_ESW e ON b.eswID = e.eswID
    LEFT JOIN (SELECT ofr.in_dt_from_id, ofr.Qty, ofr.c_Qty, ob.eswBarID, ob.bar18, ob.AppNO, ob.shipmentORctn, ob.customConfirmTime, oe.addtime
        FROM t_ESW_BarBill_Detail_From ofr INNER JOIN t_ESW_BarBill_Detail od ON ofr.eswBarDtID = od.eswBarDtID
            INNER JOIN t_ESW_BarBill ob ON od.eswBarID = ob.eswBarID INNER JOIN t_ESW oe ON ob.eswID = oe.eswID
        WHERE oe.deluser IS NULL AND oe.categoryValue = 2) o ON o.in_dt_from_id = f.esw_BarBill_Dt_FormID
WHERE e.deluser IS NULL AND e.categoryValue = 1

CREATE VIEW vi_ESW_Item AS
SELECT 报关单明细ID, 入库报关单明细组成ID, 货号, 供应商, 品名, 规格, 商品编码, 法定申报数量, 单位, 宜家单位数量, 单价, 总价, 毛重, 币制,
    入库海关条码, CSMID, 进库单证日期, 出库单证时间, 入库帐册确认时间, 入库仓库确认时间, 出库帐册确认时间, 出库海关条码, 入库运号, 出库箱号
FROM vi_ESW_In_Out

CREATE VIEW vi_ESW_海关库存_明细 AS
SELECT 报关单明细ID, 入库报关单明细组成ID, 法定申报数量, 入库海关条码, CSMID, 进库单证日期, 出库单证时间, 入库帐册确认时间, 入库仓库确认时间,
    出库帐册确认时间, 出库海关条码, 入库运号, 出库箱号, 出库申请号
FROM vi_ESW_In_Out

-- the stock of each inbound line: in the customs book (帐册数量: confirmed in, less what was confirmed out) and in the
-- IKEA warehouse (宜家数量: received, less what went out on an outbound document)
CREATE VIEW vi_ESW_库存 AS
SELECT 报关单明细ID, 货号, 供应商, 品名, 单位, 商品编码, 规格, 入库申请号, 出库单证时间,
    CASE WHEN 入库帐册确认时间 IS NULL THEN 0 ELSE 法定申报数量 END - CASE WHEN 出库帐册确认时间 IS NULL THEN 0 ELSE ISNULL(出库数量, 0) END AS 帐册数量,
    CASE WHEN 入库仓库确认时间 IS NULL THEN 0 ELSE 法定申报数量 END - CASE WHEN 出库单证时间 IS NULL THEN 0 ELSE ISNULL(出库数量, 0) END AS 宜家数量,
    CASE WHEN 入库帐册确认时间 IS NULL THEN 0 ELSE 宜家单位数量 END - CASE WHEN 出库帐册确认时间 IS NULL THEN 0 ELSE ISNULL(出库宜家单位数量, 0) END AS 帐册数量按宜家单位,
    CASE WHEN 入库仓库确认时间 IS NULL THEN 0 ELSE 宜家单位数量 END - CASE WHEN 出库单证时间 IS NULL THEN 0 ELSE ISNULL(出库宜家单位数量, 0) END AS 宜家数量按宜家单位
FROM vi_ESW_In_Out

CREATE VIEW vi_ESW_海关库存 AS
SELECT MAX(货号) AS 货号, MAX(供应商) AS 供应商, MAX(品名) AS 品名, MAX(单位) AS 单位, SUM(帐册数量) AS 帐册数量, SUM(宜家数量) AS 宜家数量,
    报关单明细ID, MAX(商品编码) AS 商品编码, MAX(规格) AS 规格, MAX(入库申请号) AS 入库申请号
FROM vi_ESW_库存
GROUP BY 报关单明细ID

CREATE VIEW vi_ESW_海关库存_按货号 AS
SELECT 货号, SUM(帐册数量) AS 帐册数量, SUM(宜家数量) AS 宜家数量, SUM(帐册数量按宜家单位) AS 帐册数量按宜家单位,
    SUM(宜家数量按宜家单位) AS 宜家数量按宜家单位, MAX(出库单证时间) AS 出库单证时间
FROM vi_ESW_库存
GROUP BY 货号

-- the ESW declarations screen (Form_ESW_BarBills): each declaration with its document's direction and its confirmation
CREATE VIEW vi_esw_BarBill_1 AS
SELECT b.eswBarID AS 报关单流水号, e.eswID AS esw流水号, e.categoryValue, CASE e.categoryValue WHEN 1 THEN '入库' ELSE '出库' END AS 业务方向,
    e.supplier AS 供应商, b.TradeCategory AS 贸易方式, b.bar18 AS 海关条码, b.AppNO AS 申请号, b.bar18Time AS 条码录入时间,
    (SELECT SUM(d.Qty) FROM t_ESW_BarBill_Detail d WHERE d.eswBarID = b.eswBarID) AS 法定总数, e.addtime AS 单证日期, b.shipmentORctn,
    ISNULL(u.UserName, b.customConfirm) AS 海关帐册确认, b.customConfirmTime AS 海关帐册确认时间
FROM t_ESW_BarBill b INNER JOIN t_ESW e ON b.eswID = e.eswID LEFT JOIN t_UserInfo u ON b.customConfirm = u.UserID
WHERE e.deluser IS NULL

-- the stock of a book's items at the start (Form_InitWHQty, its Excel file): in the customs book and in the IKEA
-- warehouse, of an item's article, at StartDate
CREATE TABLE t_InitWHQty (
    BigWH nvarchar(50) NOT NULL,
    BookName nvarchar(50) NOT NULL,
    BookID int NOT NULL,
    ArticleNo nvarchar(50) NOT NULL,
    CustomQty decimal(18,4) NULL,
    NORVANIXQty decimal(18,4) NULL,
    StartDate datetime NULL,
    PRIMARY KEY (BigWH, BookName, BookID, ArticleNo)
)

-- each invoice line's movement of a book item (Form_InOutDt, Form_ItemInOutDetail): in (+) for an import, out (-)
-- otherwise, counted in the customs book when its declaration is confirmed there (海关库存确认时间) and in the IKEA
-- warehouse when received (an import's IKEA confirmation) or sent (the customs confirmation of an export or sale)
CREATE VIEW vi_进出明细 AS
SELECT i.ID AS 发票ID, b.CustomBarCode AS 海关条码, d.ArticleNo AS 料号, d.HSCode AS HS代码,
    CASE WHEN i.BusinessCategory = N'进口' THEN d.QTY ELSE -d.QTY END AS 数量, i.Warehouse AS 仓库, b.CustomCheckTime AS 海关库存确认时间,
    CASE WHEN i.BusinessCategory = N'进口' THEN b.IKEAWHCheckTime ELSE b.CustomCheckTime END AS IKEA库存确认时间, d.KBookID AS 帐册项号,
    i.BusinessCategory AS 业务类别, CAST(NULL AS nvarchar(20)) AS 海关帐册数量, CAST(NULL AS nvarchar(20)) AS IKEA库存数量, i.ContainerNo, i.CSMID,
    b.CustomCheckTime, d.AboutBook AS 帐册, d.DetailID AS ID, it.Condition1 AS 商检, it.Condition3 AS 法检, it.CIQ13,
    b.CIQBar, b.CustomBarCode1 AS 内销海关条码, d.ZZ1 AS 品名, i.BLNo AS 运单号
FROM t_NORVANIX_Invoice_Detail d INNER JOIN t_NORVANIX_Invoice i ON d.ID = i.ID
    INNER JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = d.ID AND b.ShowID = d.Page
    LEFT JOIN t_NORVANIX_Item it ON it.KBookID = d.KBookID AND it.Warehouse = d.AboutBook
WHERE i.DelUserID IS NULL

-- the stock at the start as the first movement of each book item's article (Form_InOutDt of 松江仓库)
CREATE VIEW vi_松江进出明细基数 AS
SELECT 0 AS 发票ID, '' AS 海关条码, q.ArticleNo AS 料号, it.HSCode AS HS代码, 0 AS 数量, q.BigWH AS 仓库, q.StartDate AS 海关库存确认时间,
    q.StartDate AS IKEA库存确认时间, q.BookID AS 帐册项号, N'期初' AS 业务类别, q.StartDate AS CustomCheckTime, '' AS CSMID, '' AS ContainerNo,
    q.BookName AS 帐册, q.CustomQty AS 海关帐册数量, q.NORVANIXQty AS IKEA库存数量, it.Name AS 品名
FROM t_InitWHQty q LEFT JOIN t_NORVANIX_Item it ON it.KBookID = q.BookID AND it.Warehouse = q.BookName

-- the stock at import prices (Form_WHQuery_Amount, Form_WHQuery_Amount_DT): each import line confirmed into the
-- customs book, less what the book item's article sent out (confirmed exports and sales) takes first-in first-out:
-- 出库数量 is what went out of the line, 余量 what is left of it
CREATE VIEW vi_库存进价金额报表_出2 AS
SELECT x.帐册, x.帐册项号, x.进库货号, x.入库发票ID, x.入库海关条码, x.入库ContainerNo, x.入库CSMID, x.入库单价, x.入库数量,
    CAST(NULL AS nvarchar(10)) AS 出口业务类别, CAST(NULL AS nvarchar(50)) AS 出库CSMID, CAST(NULL AS nvarchar(50)) AS 出库ContainerNo,
    CAST(NULL AS int) AS 出库发票ID, CAST(NULL AS nvarchar(18)) AS 出库海关条码,
    x.入库数量 - CASE WHEN x.累计 - x.出 <= 0 THEN 0 WHEN x.累计 - x.出 >= x.入库数量 THEN x.入库数量 ELSE x.累计 - x.出 END AS 出库数量,
    x.进库货号 AS 出库货号, x.FromDetailID,
    CASE WHEN x.累计 - x.出 <= 0 THEN 0 WHEN x.累计 - x.出 >= x.入库数量 THEN x.入库数量 ELSE x.累计 - x.出 END AS 余量, x.币种, x.仓库
FROM (SELECT d.AboutBook AS 帐册, d.KBookID AS 帐册项号, d.ArticleNo AS 进库货号, i.ID AS 入库发票ID, b.CustomBarCode AS 入库海关条码,
        i.ContainerNo AS 入库ContainerNo, i.CSMID AS 入库CSMID, d.UnitPrice AS 入库单价, d.QTY AS 入库数量, d.DetailID AS FromDetailID, i.Currency AS 币种,
        i.Warehouse AS 仓库,
        SUM(d.QTY) OVER (PARTITION BY d.AboutBook, d.KBookID, d.ArticleNo ORDER BY b.CustomCheckTime, d.DetailID ROWS UNBOUNDED PRECEDING) AS 累计,
        ISNULL((SELECT SUM(od.QTY) FROM t_NORVANIX_Invoice_Detail od INNER JOIN t_NORVANIX_Invoice oi ON od.ID = oi.ID
            INNER JOIN t_NORVANIX_Invoice_CustomBar ob ON ob.InvoiceID = od.ID AND ob.ShowID = od.Page
            WHERE oi.DelUserID IS NULL AND oi.BusinessCategory <> N'进口' AND ob.CustomCheckTime IS NOT NULL
                AND od.AboutBook = d.AboutBook AND od.KBookID = d.KBookID AND od.ArticleNo = d.ArticleNo), 0) AS 出
    FROM t_NORVANIX_Invoice_Detail d INNER JOIN t_NORVANIX_Invoice i ON d.ID = i.ID
        INNER JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = d.ID AND b.ShowID = d.Page
    WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'进口' AND b.CustomCheckTime IS NOT NULL) x

CREATE VIEW vi_库存进价金额报表_进出4 AS
SELECT s.帐册项号, s.进库货号 AS 货号, MAX(it.Spec) AS 规格, MAX(it.Name) AS 品名, MAX(it.HSCode) AS HSCode, MAX(it.USED) AS 进口和内销禁用型号,
    SUM(s.余量) AS 余量, SUM(s.余量 * s.入库单价) AS 库存进价金额, s.帐册, s.币种, s.仓库
FROM vi_库存进价金额报表_出2 s LEFT JOIN t_NORVANIX_Item it ON it.KBookID = s.帐册项号 AND it.Warehouse = s.帐册
GROUP BY s.帐册, s.帐册项号, s.进库货号, s.币种, s.仓库

-- the confirmation exceptions (Form_CustomCheckLargethanNORVANIX): movements confirmed in the customs book days after
-- the IKEA warehouse (天数差), and imports received by IKEA but not yet confirmed by the customs (天数差: days waiting)
CREATE VIEW vi_海关确认晚于IKEA确认N天 AS
SELECT DATEDIFF(day, IKEA库存确认时间, 海关库存确认时间) AS 天数差, 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间, IKEA库存确认时间,
    帐册项号, 业务类别, CustomCheckTime, CSMID, ContainerNo
FROM vi_进出明细
WHERE 海关库存确认时间 IS NOT NULL AND IKEA库存确认时间 IS NOT NULL AND DATEDIFF(day, IKEA库存确认时间, 海关库存确认时间) > 0

CREATE VIEW vi_入库宜家确认海关未确认 AS
SELECT DATEDIFF(day, IKEA库存确认时间, GETDATE()) AS 天数差, 发票ID, 海关条码, 料号, HS代码, 数量, 仓库, 海关库存确认时间, IKEA库存确认时间,
    帐册项号, 业务类别, CustomCheckTime, CSMID, ContainerNo
FROM vi_进出明细
WHERE 业务类别 = N'进口' AND 海关库存确认时间 IS NULL AND IKEA库存确认时间 IS NOT NULL

-- the reminders (Form_Awoke1, Form_NoConfirmIn, Form_BarcodeLate, Form_RepetitiousCSM)
CREATE VIEW vi_奉贤进库已入海关未入宜家仓库 AS
SELECT 业务类别, 仓库, IKEA库存确认 AS IKEAWHCheck, 海关条码, 海关库存确认 AS 入海关帐册确认, 海关库存确认时间 AS 入海关帐册确认时间
FROM v_报关单库存状态确认
WHERE 业务类别 = N'进口' AND 海关库存确认时间 IS NOT NULL AND IKEA库存确认时间 IS NULL

CREATE VIEW vi_入库海关宜家都未确认 AS
SELECT i.ID AS 发票ID, b.CustomBarCode AS 报关条码, b.CustomBarCodeTime AS 条码扫入日期, i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'进口' AND b.CustomBarCode IS NOT NULL AND b.CustomCheckTime IS NULL
    AND b.IKEAWHCheckTime IS NULL

-- invoices imported a day or more ago with a declaration still without its bar code
CREATE VIEW vi_条码不及时 AS
SELECT i.ID, i.InvoiceNO, i.CSMID, i.AddTime AS 发票导入日期, i.BusinessCategory AS 业务, i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice i
WHERE i.DelUserID IS NULL AND DATEDIFF(day, i.AddTime, GETDATE()) >= 1
    AND EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = i.ID AND b.CustomBarCode IS NULL)

CREATE VIEW vi_CSM重复 AS
SELECT CSMID, COUNT(*) AS 重复次数, Warehouse AS 仓库, BusinessCategory AS 业务类别, MAX(AddTime) AS 最新录入日期
FROM t_NORVANIX_Invoice
WHERE DelUserID IS NULL AND ISNULL(CSMID, '') <> ''
GROUP BY CSMID, Warehouse, BusinessCategory
HAVING COUNT(*) > 1

-- the book items whose customs quantity (the start and the confirmed movements) is below zero, of each login warehouse
-- (Form_ErrorInfo)
CREATE VIEW vi_NORVANIX_Item_海关数 AS
SELECT w.BigWH, m.帐册, m.帐册项号, SUM(m.数量) AS 海关数
FROM (SELECT 帐册, 帐册项号, 数量 FROM vi_进出明细 WHERE 海关库存确认时间 IS NOT NULL
      UNION ALL SELECT BookName, BookID, CustomQty FROM t_InitWHQty) m
    INNER JOIN t_Warehouse w ON w.WarehouseName = m.帐册
GROUP BY w.BigWH, m.帐册, m.帐册项号

CREATE VIEW vi_NORVANIX_Item_Show_Err_松江海关数 AS
SELECT n.帐册项号 AS K帐册项号, n.帐册, i.Name AS 品名, n.海关数
FROM vi_NORVANIX_Item_海关数 n LEFT JOIN t_NORVANIX_Item i ON i.KBookID = n.帐册项号 AND i.Warehouse = n.帐册
WHERE n.BigWH = N'松江仓库' AND n.海关数 < 0

CREATE VIEW vi_NORVANIX_Item_Show_Err_奉贤海关数 AS
SELECT n.帐册项号 AS K帐册项号, n.帐册, i.Name AS 品名, n.海关数
FROM vi_NORVANIX_Item_海关数 n LEFT JOIN t_NORVANIX_Item i ON i.KBookID = n.帐册项号 AND i.Warehouse = n.帐册
WHERE n.BigWH = N'奉贤仓库' AND n.海关数 < 0

-- the book's problem items (Form_Problem_Item): an article booked under more than one item of a book
CREATE VIEW vi_Item_品名重复 AS
SELECT a.ArticleNo AS 货号, a.Warehouse AS 帐册, i.Spec AS Deseription_CH, i.Name AS Deseription_Name_CH, a.KBookID AS 项号
FROM t_NORVANIX_Item2ArticleNo a INNER JOIN t_NORVANIX_Item i ON i.KBookID = a.KBookID AND i.Warehouse = a.Warehouse
WHERE (SELECT COUNT(*) FROM t_NORVANIX_Item2ArticleNo b WHERE b.ArticleNo = a.ArticleNo AND b.Warehouse = a.Warehouse) > 1

-- the customs book as the customs keeps it (Form_ItemB): each item with its first three articles and their number
CREATE VIEW vi_海关帐册B AS
SELECT ISNULL(w.Chr, '') + CONVERT(varchar, i.KBookID) AS 项号, i.HSCode AS 海关编码, i.Name AS 中文品名, i.FullSpec AS 完整规格型号,
    i.Unit AS 计量单位, i.Currency AS 币制, i.USED AS 禁止使用该项号,
    (SELECT MIN(a.ArticleNo) FROM t_NORVANIX_Item2ArticleNo a WHERE a.KBookID = i.KBookID AND a.Warehouse = i.Warehouse) AS Article_1,
    (SELECT MIN(a.ArticleNo) FROM t_NORVANIX_Item2ArticleNo a WHERE a.KBookID = i.KBookID AND a.Warehouse = i.Warehouse
        AND (SELECT COUNT(*) FROM t_NORVANIX_Item2ArticleNo c WHERE c.KBookID = i.KBookID AND c.Warehouse = i.Warehouse AND c.ArticleNo < a.ArticleNo) = 1) AS Article_2,
    (SELECT MIN(a.ArticleNo) FROM t_NORVANIX_Item2ArticleNo a WHERE a.KBookID = i.KBookID AND a.Warehouse = i.Warehouse
        AND (SELECT COUNT(*) FROM t_NORVANIX_Item2ArticleNo c WHERE c.KBookID = i.KBookID AND c.Warehouse = i.Warehouse AND c.ArticleNo < a.ArticleNo) = 2) AS Article_3,
    (SELECT COUNT(*) FROM t_NORVANIX_Item2ArticleNo a WHERE a.KBookID = i.KBookID AND a.Warehouse = i.Warehouse) AS X_Aricle_in_1_Item,
    i.KBookID, i.AddTime AS 录入日期, i.Scale AS 单位转换系数, i.KSD AS 科斯达规格, i.Spec AS 报关用规格, i.Condition1 AS CIQ1, i.Condition3 AS CIQ2,
    w.BigWH AS 仓库, w.WHGroup AS WHGroupOrder
FROM t_NORVANIX_Item i INNER JOIN t_Warehouse w ON i.Warehouse = w.WarehouseName

-- the packing lists (Form_LoadingList_Import from the shippers' Excel files, Form_LoadingList): a container's list of
-- a CSM, its lines of articles
CREATE TABLE t_LoadingList (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ShipmentID nvarchar(50) NULL,
    ContainerNo nvarchar(50) NULL,
    SealNo nvarchar(50) NULL,
    CSMID nvarchar(50) NULL,
    BigWH nvarchar(50) NOT NULL,
    BusinessCategory nvarchar(10) NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL,
    DelUserID nvarchar(50) NULL
)

CREATE TABLE t_LoadingList_Detail (
    DT_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID int NOT NULL,
    ArticleNo nvarchar(50) NULL,
    SupplierID nvarchar(20) NULL,
    Qty decimal(18,4) NULL,
    Vol decimal(18,4) NULL,
    GW decimal(18,4) NULL,
    NW decimal(18,4) NULL,
    CTENS decimal(18,4) NULL
)

CREATE VIEW vi_LoadingList AS
SELECT l.ID, l.ShipmentID, l.ContainerNo, l.SealNo, l.CSMID, l.BigWH AS 仓库, l.BusinessCategory AS 业务类别,
    (SELECT SUM(d.Qty) FROM t_LoadingList_Detail d WHERE d.ID = l.ID) AS Qty, (SELECT SUM(d.Vol) FROM t_LoadingList_Detail d WHERE d.ID = l.ID) AS Vol,
    (SELECT SUM(d.GW) FROM t_LoadingList_Detail d WHERE d.ID = l.ID) AS GW, (SELECT SUM(d.NW) FROM t_LoadingList_Detail d WHERE d.ID = l.ID) AS NW,
    (SELECT SUM(d.CTENS) FROM t_LoadingList_Detail d WHERE d.ID = l.ID) AS CTENS, ISNULL(u.UserName, l.AddUserID) AS 导入人, l.AddUserID, l.AddTime
FROM t_LoadingList l LEFT JOIN t_UserInfo u ON l.AddUserID = u.UserID
WHERE l.DelUserID IS NULL

-- the JobNo report (Form_JobNo): each invoice's lines of a book (帐册) with their amount, the month and the number of
-- declaration items (a book item, or an article without one, on a declaration); the invoice files' dates are text, so
-- 发票日期 stays empty
CREATE VIEW v_Report_Inv AS
SELECT i.ID AS 发票ID, i.BusinessCategory AS 业务类别, i.JobNo, i.InvoiceNO, i.ContainerNo, i.ShipmentID, i.CSMID, i.Currency AS 币种,
    i.Warehouse AS 仓库, SUM(d.Amount) AS 金额, LEFT(CONVERT(varchar, i.AddTime, 120), 7) AS 月份,
    COUNT(DISTINCT CONVERT(varchar, d.Page) + '/' + ISNULL(CONVERT(varchar, d.KBookID), d.ArticleNo)) AS 报关项数, d.AboutBook AS 帐册,
    CAST(NULL AS datetime) AS 发票日期
FROM t_NORVANIX_Invoice i INNER JOIN t_NORVANIX_Invoice_Detail d ON d.ID = i.ID
WHERE i.DelUserID IS NULL
GROUP BY i.ID, i.BusinessCategory, i.JobNo, i.InvoiceNO, i.ContainerNo, i.ShipmentID, i.CSMID, i.Currency, i.Warehouse, i.AddTime, d.AboutBook

-- the declarations eligible for a tax refund (Form_ESW_TuiShui, Form_ESW_TuiShui_1): inbound declarations whose goods
-- went out on outbound declarations confirmed out of the customs book, with those outbound declarations; and the
-- outbound declarations so confirmed
CREATE VIEW vi_ESW_可退税 AS
SELECT MIN(进库单证日期) AS 进库单证日期, 入库海关条码 AS 海关条码, MIN(供应商) AS 供应商
FROM vi_ESW_In_Out
WHERE 入库海关条码 IS NOT NULL AND 出库海关条码 IS NOT NULL AND 出库帐册确认时间 IS NOT NULL
GROUP BY 入库海关条码

CREATE VIEW vi_ESW_可退税_对应出口报关单 AS
SELECT DISTINCT 入库海关条码 AS 海关条码, 出库海关条码 AS 出库报关单, 出库帐册确认时间 AS 出库报关单时间
FROM vi_ESW_In_Out
WHERE 入库海关条码 IS NOT NULL AND 出库海关条码 IS NOT NULL AND 出库帐册确认时间 IS NOT NULL

CREATE VIEW vi_ESW_可退税出库报关单 AS
SELECT DISTINCT 出库报关单流水号 AS 报关单流水号, 出库海关条码, 出库帐册确认时间 AS 海关帐册确认时间
FROM vi_ESW_In_Out
WHERE 入库海关条码 IS NOT NULL AND 出库海关条码 IS NOT NULL AND 出库帐册确认时间 IS NOT NULL

-- export finance (Form_FinBills): each export declaration, its amount and the amount of its export verification form
-- (龙图出口美金数, ExpCAVForm) with the difference
CREATE VIEW vi_FinExportBills AS
SELECT b.BarID AS 条码ID, i.ID AS 发票ID, i.LinkNo AS 关联号, i.ContainerNo, i.CSMID, b.ShowID AS 报关单序号, b.CustomBarCode AS 报关单号,
    (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID AND d.Page = b.ShowID) AS 报关单金额, b.ExpCAVForm AS 龙图出口美金数,
    (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID AND d.Page = b.ShowID) - CAST(ISNULL(NULLIF(b.ExpCAVForm, ''), '0') AS decimal(18,4)) AS 金额差异,
    i.BusinessCategory AS 业务类别, i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID
WHERE i.DelUserID IS NULL

-- the purchase rate (Bookingrate) of a month (yyyy-MM) and currency (Form_FinBookingrate)
CREATE TABLE t_Bookingrate (
    Month nvarchar(7) NOT NULL,
    Currency nvarchar(10) NOT NULL,
    Bookingrate decimal(18,6) NOT NULL,
    PRIMARY KEY (Month, Currency)
)

-- the export tax refund rates of the HS codes, each for a period (Form_HS_Drawback_Run), and those in force today
CREATE TABLE t_HSCode_Drawback (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HSCode nvarchar(20) NOT NULL,
    Unit nvarchar(20) NULL,
    Tax nvarchar(50) NULL,
    DrawbackTax int NULL,
    startDT datetime NULL,
    endDT datetime NULL
)

CREATE VIEW vi_当日有效的出口退税率表 AS
SELECT HSCode, Unit, Tax, DrawbackTax
FROM t_HSCode_Drawback
WHERE startDT <= GETDATE() AND endDT >= DATEADD(day, -1, GETDATE())

-- the export tax refund's final result (Form_FinResult): each line of an export declaration confirmed out of the
-- customs book, with the verification bill of its link number, its purchase voucher, the purchase value (计税金额: the
-- amount at the purchase rate) and the HS code's refund rate in force
CREATE VIEW vi_Fin_Result4 AS
SELECT i.ID AS 发票ID, b.BarID AS 条码ID, i.LinkNo AS 关联号, i.ContainerNo, i.CSMID, d.HSCode AS 海关编码, d.KBookID AS 项号,
    b.CustomBarCode AS 报关单号, d.ZZ1 AS 商品名称, d.Unit AS 单位, b.CustomCheckTime AS 出口日期, l.BillNo AS 核销单号, d.Amount AS 美元离岸价,
    d.HSCode AS 商品代码, d.QTY AS 数量, CAST(NULL AS nvarchar(20)) AS 发票代码, CAST(NULL AS nvarchar(20)) AS 发票号码, i.VATNo AS 进货凭证号,
    i.VATDate AS 发票开票日期, d.Amount * i.Bookingrate AS 计税金额, CAST(NULL AS decimal(18,4)) AS 税额, CAST(NULL AS decimal(18,4)) AS 税价合计,
    i.Bookingrate, (SELECT MAX(r.DrawbackTax) FROM vi_当日有效的出口退税率表 r WHERE r.HSCode = d.HSCode) AS 退税率, b.ShowID,
    CAST(i.LinkNo AS int) AS 关联号Int, i.Warehouse AS 仓库, d.ArticleNo
FROM t_NORVANIX_Invoice_Detail d INNER JOIN t_NORVANIX_Invoice i ON d.ID = i.ID
    INNER JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = d.ID AND b.ShowID = d.Page
    LEFT JOIN t_NORVANIX_LinkNo2BillNo l ON l.LinkNo = i.LinkNo
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'出口' AND b.CustomCheckTime IS NOT NULL

-- the verification report (Form_Fin_Report1): each link number's declarations (页数) and their amount
CREATE VIEW Report1 AS
SELECT ROW_NUMBER() OVER (ORDER BY CAST(关联号 AS int), 关联号) AS 序号, 关联号, MAX(核销单号) AS 核销单号, COUNT(DISTINCT 条码ID) AS 页数,
    SUM(美元离岸价) AS 美元离岸价小计
FROM vi_Fin_Result4
WHERE 关联号 IS NOT NULL
GROUP BY 关联号

-- the domestic sales' taxes (Form_FinPayTax): each declaration of a domestic-sale invoice with its amount, its duties
-- (关税, 增税, 完税金额 of the customs' tax bill: no screen enters them, they come from outside the client and are 0 until
-- then), the customs desk's EDI release and tax confirmation and the finance's payment JobNo
CREATE VIEW v_报关单税1 AS
SELECT b.BarID, b.CustomBarCode1 AS 内销进口报关单, b.CustomBarCode AS 内销出口报关单,
    (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID AND d.Page = b.ShowID) AS 金额,
    b.关税, b.增税, ISNULL(e.UserName, b.EDI发送) AS 内贸进口EDI放行, b.EDI发送Time AS 内贸进口EDI放行时间,
    ISNULL(u.UserName, b.BRIDEVOConfirm) AS 关务付税确认, b.BRIDEVOConfirmTime AS 关务付税确认时间, b.FinPayTaxJobNo AS 财务付税JobNo,
    b.FinPayTaxJobNoTime AS 财务付税日期, i.BusinessCategory AS 业务类别, i.Warehouse AS 仓库, b.CustomCheckTime AS 内销出口海关确认,
    b.完税金额, i.CSMID, b.memo, CAST(NULL AS nvarchar(50)) AS 经营单位,
    (SELECT COUNT(*) FROM t_NORVANIX_Invoice_CustomBar c WHERE c.InvoiceID = i.ID AND c.CustomBarCode IS NOT NULL) AS 条码数2,
    b.CIQBar AS 商检通关单号
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID LEFT JOIN t_UserInfo u ON b.BRIDEVOConfirm = u.UserID
    LEFT JOIN t_UserInfo e ON b.EDI发送 = e.UserID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'内贸'

-- the invoices' audit (Form_Audit): each invoice with its first (初审) and second (复审) check
CREATE VIEW vi_宜家审核 AS
SELECT i.ID AS 流水号, i.InvDate AS 发票日期, i.BusinessCategory AS 业务, i.JobNo, ISNULL(u1.UserName, i.Confirm1User) AS 初审, i.Confirm1Date AS 初审日期,
    ISNULL(u2.UserName, i.Confirm2User) AS 复审, i.Confirm2Date AS 复审日期, i.ContainerNo AS 箱号, i.BLNo AS 运单号, i.Warehouse AS 仓库
FROM t_NORVANIX_Invoice i LEFT JOIN t_UserInfo u1 ON i.Confirm1User = u1.UserID LEFT JOIN t_UserInfo u2 ON i.Confirm2User = u2.UserID
WHERE i.DelUserID IS NULL

-- the book items' articles whose price may not be changed, from a date (Form_NoModiftyPrice, its Excel file)
CREATE TABLE t_AddpriceItem (
    BigWH nvarchar(50) NOT NULL,
    BookName nvarchar(50) NOT NULL,
    BookID int NOT NULL,
    ArticleNo nvarchar(50) NOT NULL,
    Qty decimal(18,4) NULL,
    StartDate datetime NULL,
    PRIMARY KEY (BigWH, BookName, BookID, ArticleNo)
)

-- the certificates of origin (Form E) of ASEAN imports (Form_Coo, Form_Coo_Edit): a certificate of a supplier and
-- origin for a CSM and container, its lines each on the import invoice line it covers (t_NORVANIX_Invoice_Detail_ID),
-- in the certificate's unit (Qty1, unit1) and the book's (Qty2, unit2)
CREATE TABLE Coo (
    FORM_E_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FORM_E_No nvarchar(50) NOT NULL,
    FORM_E_Date datetime NULL,
    Supplier nvarchar(20) NULL,
    Origin nvarchar(50) NULL,
    CSM nvarchar(50) NULL,
    Container nvarchar(50) NULL,
    仓库 nvarchar(50) NULL,
    已用数量 decimal(18,4) NULL,
    closeUser nvarchar(50) NULL,
    closeTime datetime NULL,
    NORVANIXRev datetime NULL,
    ZZ_Rev datetime NULL,
    confirmUser nvarchar(50) NULL,
    DelUser nvarchar(50) NULL,
    AddUser nvarchar(50) NULL,
    AddTime datetime NULL
)

CREATE TABLE Coo_DT (
    FORM_E_DT_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FORM_E_ID int NOT NULL,
    t_NORVANIX_Invoice_Detail_ID int NULL,
    Article nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Qty1 decimal(18,4) NULL,
    unit1 nvarchar(20) NULL,
    Qty2 decimal(18,4) NULL,
    unit2 nvarchar(20) NULL,
    GW decimal(18,4) NULL
)

-- the ASEAN preferential duty rates of the HS codes by country (Form_Coo_Edit)
CREATE TABLE ASEAN (
    HS nvarchar(20) NOT NULL PRIMARY KEY,
    Rate decimal(18,4) NULL,
    BN decimal(18,4) NULL, KH decimal(18,4) NULL, ID decimal(18,4) NULL, LA decimal(18,4) NULL, MY decimal(18,4) NULL,
    MM decimal(18,4) NULL, PH decimal(18,4) NULL, SG decimal(18,4) NULL, TH decimal(18,4) NULL, VN decimal(18,4) NULL
)

-- the import lines a certificate can be filed for, by CSM (Form_Coo_Edit): each line of an import invoice with its
-- 6-digit HS code and its quantity in the CSM
CREATE VIEW v_东盟进口_CSMID_Qty AS
SELECT i.ContainerNo, d.ArticleNo AS Article, d.QTY AS Qty, i.ID AS InvID, d.CountryofOrigin, d.SupplierID, d.DetailID, LEFT(d.HSCode, 6) AS HS6,
    d.DetailID AS t_NORVANIX_Invoice_Detail_CSMID, i.CSMID, d.QTY AS CSM_Qty
FROM t_NORVANIX_Invoice_Detail d INNER JOIN t_NORVANIX_Invoice i ON d.ID = i.ID
WHERE i.DelUserID IS NULL AND i.BusinessCategory = N'进口'

-- the certificates' lines (Form_Coo): filed, used and left, with the import declaration of the line they cover
CREATE VIEW vi_Coo_Report AS
SELECT c.FORM_E_ID, c.FORM_E_No AS 原产地证号, c.FORM_E_Date AS 原产地证签发日期, c.Supplier AS 供应商号, c.Origin AS 原产国, t.Article AS 货号,
    t.Qty1 AS 进口数量, t.Qty2 AS 备案数量, ISNULL(i.InvTo, '') AS 进口单位, ISNULL(t.unit2, '') AS 备案单位, ISNULL(c.已用数量, 0) AS 已用数量,
    t.Qty2 - ISNULL(c.已用数量, 0) AS 结余数量, t.FORM_E_DT_ID, c.CSM, c.Container, t.HSCode, ISNULL(uc.UserName, c.closeUser) AS 核销,
    c.closeTime AS 核销时间, DATEDIFF(day, GETDATE(), DATEADD(year, 1, c.FORM_E_Date)) AS 有效期, c.NORVANIXRev AS IKEA正本FormE收到,
    c.ZZ_Rev AS 报关行正本FormE收到, b.CustomBarCode AS 保税进仓报关单号, d.ID AS InvID, ISNULL(ua.UserName, c.AddUser) AS 录入人,
    ISNULL(uf.UserName, c.confirmUser) AS 可用确认人, d.ZZ1 AS 品名, c.仓库
FROM Coo c INNER JOIN Coo_DT t ON t.FORM_E_ID = c.FORM_E_ID
    LEFT JOIN t_NORVANIX_Invoice_Detail d ON d.DetailID = t.t_NORVANIX_Invoice_Detail_ID
    LEFT JOIN t_NORVANIX_Invoice i ON i.ID = d.ID
    LEFT JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = d.ID AND b.ShowID = d.Page
    LEFT JOIN t_UserInfo uc ON uc.UserID = c.closeUser LEFT JOIN t_UserInfo ua ON ua.UserID = c.AddUser LEFT JOIN t_UserInfo uf ON uf.UserID = c.confirmUser
WHERE c.DelUser IS NULL

-- the goods of the certificates of origin that left the bonded warehouse (Form_FORM_E_Balance): each export or
-- domestic-sale line, confirmed out of the customs book, of an article a certificate covers, for the movement
-- certificate (流动证明) the desk applies for
CREATE VIEW vi_流动证明申请记录 AS
SELECT c.FORM_E_No AS 原产地证号, c.FORM_E_Date AS 原产地证签发日期, c.Supplier AS 供应商号, c.Origin AS 原产国, t.Article AS 货号,
    ISNULL(ii.InvTo, '') AS 进口单位, CAST(NULL AS nvarchar(50)) AS 流动证明号, od.QTY AS 出口数量, ob.CustomBarCode AS 出口报关单,
    oi.AddTime AS 装箱日期, oi.ContainerNo AS 集装箱, oi.InvTo AS 收货人商场, CAST(NULL AS nvarchar(50)) AS 指运国, oi.InvFrom AS 出口分拨中心,
    oi.Warehouse AS 仓库, CAST(NULL AS nvarchar(18)) AS 出口报关单2, t.HSCode AS HSCODE, c.FORM_E_ID, oi.CSMID, oi.ID AS 发票ID,
    idt.UnitPrice AS 进口单价, od.UnitPrice AS 内销单价
FROM Coo c INNER JOIN Coo_DT t ON t.FORM_E_ID = c.FORM_E_ID
    LEFT JOIN t_NORVANIX_Invoice_Detail idt ON idt.DetailID = t.t_NORVANIX_Invoice_Detail_ID
    LEFT JOIN t_NORVANIX_Invoice ii ON ii.ID = idt.ID
    INNER JOIN t_NORVANIX_Invoice_Detail od ON od.ArticleNo = t.Article
    INNER JOIN t_NORVANIX_Invoice oi ON oi.ID = od.ID AND oi.BusinessCategory <> N'进口' AND oi.DelUserID IS NULL
    INNER JOIN t_NORVANIX_Invoice_CustomBar ob ON ob.InvoiceID = od.ID AND ob.ShowID = od.Page AND ob.CustomCheckTime IS NOT NULL
WHERE c.DelUser IS NULL

-- the same rows for the screen's batch query by certificate number (批量查询 by FORM_E_No)
CREATE VIEW v_FORM_M_Balance AS
SELECT *, 原产地证号 AS FORM_E_No FROM vi_流动证明申请记录

-- the declarations of an invoice whose bar codes the desk enters (Form_CustomBarCode): each with its first line's
-- article and name and its amount
CREATE VIEW v_Input_CustomBarCode AS
SELECT b.BarID, b.InvoiceID,
    (SELECT MIN(d.ArticleNo) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = b.InvoiceID AND d.Page = b.ShowID) AS ArticleNo,
    (SELECT MIN(d.ZZ1) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = b.InvoiceID AND d.Page = b.ShowID) AS Deseription_CH,
    b.CustomBarCode AS 海关条码, b.CustomBarCodeTime AS 条码录入时间, b.CustomCheck, b.IKEAWHCheck,
    (SELECT SUM(d.Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = b.InvoiceID AND d.Page = b.ShowID) AS 报关金额,
    b.CustomBarCode1 AS 内销进口海关条码, b.CIQBar AS 商检通关单号
FROM t_NORVANIX_Invoice_CustomBar b

-- the CSMs whose cartons an outbound ESW document may take (Form_ESW_Out): all received into the warehouse, none out yet
CREATE VIEW vi_ESW_可用的CSM AS
SELECT CSMID
FROM vi_ESW_In_Out
GROUP BY CSMID
HAVING SUM(CASE WHEN 入库仓库确认时间 IS NULL THEN 1 ELSE 0 END) = 0 AND SUM(CASE WHEN 出库单证时间 IS NOT NULL THEN 1 ELSE 0 END) = 0

-- the pre-loading lists (Form_preLoadList, its Excel file): the articles of a CSM planned into a container
CREATE TABLE t_preLoadList (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CSMID nvarchar(50) NOT NULL,
    ArticleNo nvarchar(50) NOT NULL,
    SupplierID nvarchar(20) NULL,
    Qty decimal(18,4) NULL,
    ContainerNo nvarchar(50) NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL
)

-- the export verification data of the finance (RalroRo_Run, Form_FinResult_ToExcel): a verification form's (CAV) lines
-- by number (LTNo) and HS code, from the file FN
CREATE TABLE t_RalroRo (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LTNo nvarchar(50) NULL,
    Price decimal(18,4) NULL,
    CAV nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Unite nvarchar(20) NULL,
    Qty decimal(18,4) NULL,
    ExportDate datetime NULL,
    FN nvarchar(200) NULL
)
