-- Galaxy catalog "NORVANIX" (key galaxy.server.norvanix.connectstring): the objects that part 036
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
    WHGroup int NOT NULL
)

CREATE TABLE t_WH2User (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID nvarchar(50) NOT NULL,
    WareHouse nvarchar(50) NOT NULL
)

-- the users' names as the confirmations show them
CREATE TABLE t_UserInfo (
    UserID nvarchar(50) NOT NULL PRIMARY KEY,
    UserName nvarchar(50) NOT NULL
)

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
    AboutBook nvarchar(50) NOT NULL,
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
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL,
    PRIMARY KEY (KBookID, AboutBook)
)

CREATE TABLE t_NORVANIX_Item2ArticleNo (
    KBookID int NOT NULL,
    ArticleNo nvarchar(50) NOT NULL,
    AboutBook nvarchar(50) NOT NULL,
    PRIMARY KEY (KBookID, AboutBook, ArticleNo)
)

CREATE TABLE t_NORVANIX_Item_Log (
    LogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KBookID int NOT NULL,
    AboutBook nvarchar(50) NOT NULL,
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
    i.Condition2 AS 海关监管条件, i.Condition3 AS 检验检疫项目, i.AboutBook AS 帐册, w.BigWH AS 仓库, i.Memo AS 备注,
    i.FullSpec AS 完整规格, i.AddTime AS 录入日期, i.Scale AS 单位转换系数, i.KSD AS 科斯达规格
FROM t_NORVANIX_Item i INNER JOIN t_Warehouse w ON i.AboutBook = w.WarehouseName

CREATE VIEW Item2ArticleNo AS
SELECT KBookID AS K帐册项号, ArticleNo, AboutBook AS 帐册 FROM t_NORVANIX_Item2ArticleNo

CREATE VIEW vi_NORVANIX_Item_Log_Show AS
SELECT LogID, KBookID AS K帐册项号, ArticleNo, Spec AS 规格, Name AS 品名, HSCode, USED AS 进口和内销禁用型号,
    Bill AS [原进口报关单号(直接进口)], Unit AS 计量单位, Currency AS 币制, Condition1 AS 检验检疫条件,
    Condition2 AS 海关监管条件, Condition3 AS 检验检疫项目, CancelTime AS 取消日期, AboutBook AS 帐册, FullSpec AS 完整规格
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
    Warehouse nvarchar(50) NOT NULL,
    BusinessCategory nvarchar(10) NOT NULL,
    AddUserID nvarchar(50) NULL,
    AddTime datetime NULL,
    DelUserID nvarchar(50) NULL,
    DelTime datetime NULL
)

CREATE TABLE t_NORVANIX_Invoice_Detail (
    DT_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID int NOT NULL,
    显示序号 int NOT NULL,
    Page int NOT NULL,
    KBookID int NULL,
    BookCode nvarchar(50) NULL,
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
    CustomCheck nvarchar(50) NULL,
    CustomCheckTime datetime NULL,
    IKEAWHCheck nvarchar(50) NULL,
    IKEAWHCheckTime datetime NULL,
    memo nvarchar(2000) NULL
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
SELECT b.BarID, d.显示序号 AS ShowID, d.KBookID, d.显示序号 AS DT_No, d.ArticleNo, d.HSCode, d.ZZ1 AS Description, d.ZZ2 AS Spec,
    d.QTY, d.UnitPrice, d.Amount, d.NW, d.GW, d.CountryofOrigin
FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice_Detail d ON b.InvoiceID = d.ID AND b.ShowID = d.Page

-- an invoice's lines as the prints and the audit read them
CREATE VIEW vi_NORVANIX_Invoice_Detail AS
SELECT d.ID, d.ArticleNo, d.KBookID, d.HSCode, d.ZZ1, d.ZZ2, d.QTY, d.UnitPrice, d.Amount, d.NW, d.GW, d.NW1, d.GW1,
    d.CountryofOrigin, d.SupplierID, d.BookCode, d.BookCode AS 帐册, d.Unit, d.Page, d.显示序号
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

-- the export invoices of the finance screen (Form_FinExport): amount and purchase-rate per invoice
CREATE VIEW vi_FinInv AS
SELECT i.ID, i.LinkNo AS 关联号, i.ContainerNo, i.CSMID, (SELECT SUM(Amount) FROM t_NORVANIX_Invoice_Detail d WHERE d.ID = i.ID) AS 金额小计,
    i.AddTime AS 导入日期, i.InvoiceNO AS 进货凭证号, i.InvDate AS 发票开票日期, CAST(NULL AS decimal(18,6)) AS Bookingrate,
    i.Warehouse AS 仓库, i.BusinessCategory, i.FN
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
    applyNo nvarchar(50) NULL,
    customBarCode nvarchar(18) NULL,
    barInputTime datetime NULL,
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
    in_WHConfirmTime datetime NULL,
    Carton decimal(18,2) NULL
)

-- the ESW screen (Form_ESW): the documents, their declarations, lines and sources
CREATE VIEW vi_esw AS
SELECT e.eswID AS esw流水号, CASE e.categoryValue WHEN 1 THEN '入库' ELSE '出库' END AS 业务方向, e.supplier AS 供应商,
    e.addtime AS 单据日期, ISNULL(u.UserName, e.adduser) AS 单证制作, e.addtime AS 制作时间,
    (SELECT COUNT(*) FROM t_ESW_BarBill b WHERE b.eswID = e.eswID) AS 报关单数,
    (SELECT SUM(d.Qty) FROM t_ESW_BarBill b INNER JOIN t_ESW_BarBill_Detail d ON d.eswBarID = b.eswBarID WHERE b.eswID = e.eswID) AS 商品总数,
    (SELECT MAX(b.customBarCode) FROM t_ESW_BarBill b WHERE b.eswID = e.eswID) AS 海关条码
FROM t_ESW e LEFT JOIN t_UserInfo u ON e.adduser = u.UserID
WHERE e.deluser IS NULL

CREATE VIEW vi_esw_BarBill AS
SELECT b.eswBarID AS 报关单流水号, b.eswID AS esw流水号, b.TradeCategory AS 贸易方式, b.customBarCode AS 海关条码,
    b.barInputTime AS 条码录入时间, b.customConfirmTime AS 海关帐册确认时间, b.applyNo AS 申请号,
    (SELECT SUM(d.Qty) FROM t_ESW_BarBill_Detail d WHERE d.eswBarID = b.eswBarID) AS 商品总数,
    (SELECT SUM(d.c_Qty) FROM t_ESW_BarBill_Detail d WHERE d.eswBarID = b.eswBarID) AS 件数, b.shipmentORctn
FROM t_ESW_BarBill b

CREATE VIEW vi_ESW_BarBill_Detail AS
SELECT eswBarDtID AS 报关明细ID, eswBarID AS 报关单流水号, ArticleNo, supplier, g_name, g_modal, Price, Qty, amount, GW, NW, Vol,
    hs, c_Qty, Unit, essential
FROM t_ESW_BarBill_Detail

CREATE VIEW vi_ESW_BarBill_Detail_From AS
SELECT f.esw_BarBill_Dt_FormID, f.eswBarDtID, f.supplier, f.ArticleNo, f.Qty, f.c_Qty, f.CSMID, f.in_dt_from_id, f.in_WHConfirmTime,
    f.Carton, b.eswID AS esw流水号
FROM t_ESW_BarBill_Detail_From f INNER JOIN t_ESW_BarBill_Detail d ON f.eswBarDtID = d.eswBarDtID
    INNER JOIN t_ESW_BarBill b ON d.eswBarID = b.eswBarID
