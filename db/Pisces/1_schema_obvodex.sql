-- ObvoDex (Galaxy.Client.ObvoDex, schema obvodex): FENDAZO air shipments (master waybills, sub-waybills, overall status board),
-- the MK product library, the Mivatia bill lines and the WMS stores, read through Galaxy.Client.Smart.SQL and
-- DBPisces.DB (key galaxy.server.pisces.connectstring).
CREATE SCHEMA obvodex

-- 总运单
CREATE TABLE obvodex.FENDAZO_Shipment (
    总运单ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    附言 smallint NULL,
    总运单种类 nvarchar(20) NULL,
    总运单号 nvarchar(50) NOT NULL,
    发货口岸 nvarchar(50) NULL,
    总毛重 decimal(18, 3) NULL,
    总件数 bigint NULL,
    到港日期 datetime NULL,
    登记人 nvarchar(50) NULL,
    登记时间 datetime NOT NULL,
    运输方式 nvarchar(20) NULL,
    口岸 nvarchar(20) NULL,
    业务类型 nvarchar(20) NULL,
    贸易方式 nvarchar(20) NULL
)

CREATE VIEW obvodex.FENDAZO_总运单 AS
SELECT 总运单ID, 附言, 总运单种类, 总运单号, 发货口岸, 总毛重, 总件数, 到港日期, 登记人, 登记时间, 运输方式, 口岸, 业务类型, 贸易方式
FROM obvodex.FENDAZO_Shipment

-- 分运单
CREATE TABLE obvodex.FENDAZO_Shipment_Sub (
    分运单ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ShipmentID bigint NOT NULL,
    附言 smallint NULL,
    分运单号 nvarchar(50) NOT NULL,
    登记人 nvarchar(50) NULL,
    登记时间 datetime NOT NULL,
    手写单时间 datetime NULL,
    单证齐全时间 datetime NULL,
    通关单生成时间 datetime NULL,
    报关单生成时间 datetime NULL,
    税单填发时间 datetime NULL,
    付税完成时间 datetime NULL,
    放行时间 datetime NULL,
    寄放行时间 datetime NULL
)

CREATE VIEW obvodex.FENDAZO_分运单 AS
SELECT s.分运单ID, s.附言, m.总运单种类, m.总运单号, s.分运单号, s.登记人, s.登记时间, m.到港日期, s.手写单时间, s.单证齐全时间,
       s.通关单生成时间, s.报关单生成时间, s.税单填发时间, s.付税完成时间, s.放行时间, s.寄放行时间
FROM obvodex.FENDAZO_Shipment_Sub s INNER JOIN obvodex.FENDAZO_Shipment m ON s.ShipmentID = m.总运单ID

-- 分运单的报关批次: one declaration of a sub-waybill with its milestone dates, edited cell by cell on the 总动态表
-- (Form_KPI, through kakou.p_update); 报关行锁定 holds the locking broker's user id
CREATE TABLE obvodex.FENDAZO_Shipment_Sub_Batch (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SubID bigint NOT NULL,
    附言 int NULL,
    报关行序号 nvarchar(50) NULL,
    商检单位 nvarchar(50) NULL,
    报关单号 nvarchar(50) NULL,
    发票项数 int NULL,
    合同号 nvarchar(50) NULL,
    单证当前状态 nvarchar(50) NULL,
    是否法检 nvarchar(10) NULL,
    法检项数 int NULL,
    第一个中文品名 nvarchar(100) NULL,
    件数 int NULL,
    毛重 decimal(18, 3) NULL,
    单证齐全时间 datetime NULL,
    通知抽单日 datetime NULL,
    抽单日 datetime NULL,
    海关申报日期 datetime NULL,
    付税通知日期 datetime NULL,
    付税完成时间 datetime NULL,
    海关查验日期 datetime NULL,
    海关放行日期 datetime NULL,
    送货到达日期 datetime NULL,
    商检查验日期 datetime NULL,
    采样日期 datetime NULL,
    报关行锁定 nvarchar(50) NULL,
    指定报关行 nvarchar(50) NULL,
    通关单生成时间 datetime NULL,
    报关单生成时间 datetime NULL,
    放行时间 datetime NULL,
    寄放行时间 datetime NULL
)

-- 总动态表 (NORVIREL): the board built from the shipments, one row per declaration batch of a sub-waybill
CREATE VIEW obvodex.NORVIREL_总动态表 AS
SELECT b.ID, b.附言, b.报关行序号, b.商检单位, b.报关单号, b.发票项数, b.合同号, b.单证当前状态, b.是否法检, b.法检项数,
       m.总运单号, s.分运单号, b.第一个中文品名, b.件数, b.毛重, b.单证齐全时间, m.到港日期, b.通知抽单日, b.抽单日,
       b.海关申报日期, b.付税通知日期, b.付税完成时间, b.海关查验日期, b.海关放行日期, b.送货到达日期, b.商检查验日期, b.采样日期,
       b.报关行锁定, b.指定报关行
FROM obvodex.FENDAZO_Shipment_Sub_Batch b
INNER JOIN obvodex.FENDAZO_Shipment_Sub s ON s.分运单ID = b.SubID
INNER JOIN obvodex.FENDAZO_Shipment m ON m.总运单ID = s.ShipmentID

-- MK 商品信息库
CREATE TABLE obvodex.MK_Item (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Style_Code nvarchar(50) NOT NULL,
    品名 nvarchar(100) NULL,
    Remark nvarchar(200) NULL
)

-- Mivatia 单据明细 (BillID -1 holds the item/HS-code catalogue)
CREATE TABLE obvodex.BIll_List (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BillID int NOT NULL,
    ItemNo nvarchar(50) NOT NULL,
    HSCode nvarchar(20) NULL
)

-- WMS 仓库
CREATE TABLE obvodex.WMS_Store (
    Store nvarchar(50) NOT NULL PRIMARY KEY,
    Category1 bit NOT NULL,
    Category2 bit NOT NULL
)

-- WMS 调拨单 and their lines (分拨展出: to a showroom, 展出回区: back to the bonded area, 销售: sold from a store), read by
-- the customs review report (Form_CustomsCheck) through the three views below
CREATE TABLE obvodex.WMS_TransferBill (
    TransferBill_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    日期 datetime NOT NULL,
    类别 nvarchar(20) NOT NULL,
    FromStore nvarchar(50) NOT NULL,
    ToStore nvarchar(50) NOT NULL
)

CREATE TABLE obvodex.WMS_TransferBillDetail (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransferBill_ID int NOT NULL,
    数量 int NOT NULL,
    净重 decimal(18, 3) NOT NULL,
    币种 nvarchar(10) NOT NULL,
    金额 decimal(18, 2) NOT NULL,
    税款 decimal(18, 2) NOT NULL DEFAULT (0)
)

CREATE VIEW obvodex.vi_WMS海关审查分拨展出 AS
SELECT b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种, SUM(d.数量) AS 数量, SUM(d.净重) AS 净重, SUM(d.金额) AS 金额
FROM obvodex.WMS_TransferBill b INNER JOIN obvodex.WMS_TransferBillDetail d ON d.TransferBill_ID = b.TransferBill_ID
WHERE b.类别 = N'分拨展出'
GROUP BY b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种

CREATE VIEW obvodex.vi_WMS海关审查展出回区 AS
SELECT b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种, SUM(d.数量) AS 数量, SUM(d.净重) AS 净重, SUM(d.金额) AS 金额
FROM obvodex.WMS_TransferBill b INNER JOIN obvodex.WMS_TransferBillDetail d ON d.TransferBill_ID = b.TransferBill_ID
WHERE b.类别 = N'展出回区'
GROUP BY b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种

CREATE VIEW obvodex.vi_WMS海关审查销售 AS
SELECT b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种, SUM(d.数量) AS 数量, SUM(d.净重) AS 净重, SUM(d.金额) AS 金额,
       SUM(d.税款) AS 税款
FROM obvodex.WMS_TransferBill b INNER JOIN obvodex.WMS_TransferBillDetail d ON d.TransferBill_ID = b.TransferBill_ID
WHERE b.类别 = N'销售'
GROUP BY b.TransferBill_ID, b.日期, b.FromStore, b.ToStore, d.币种

-- Lanrobex 入境 (bonded entry) invoices and their item lines: imported by Form_In_New, listed by Form_In
CREATE TABLE obvodex.Lanrobex_In (
    InvID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvoiceNo nvarchar(50) NOT NULL,
    NW decimal(18, 3) NULL,
    GW decimal(18, 3) NULL,
    AddUser int NOT NULL,
    AddTime datetime NOT NULL,
    ConfirmUser int NULL,
    ConfirmTime datetime NULL
)

CREATE TABLE obvodex.Lanrobex_In_Detail (
    Inv_DTID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvID int NOT NULL,
    SN nvarchar(50) NULL,
    Name nvarchar(200) NULL,
    Model1 nvarchar(100) NULL,
    Model2 nvarchar(100) NULL,
    Qty decimal(18, 2) NOT NULL,
    Cites bit NOT NULL DEFAULT (0),
    Weight decimal(18, 3) NULL,
    Currency nvarchar(10) NULL,
    Amount decimal(18, 2) NULL,
    Factor nvarchar(50) NULL,
    HSCode nvarchar(20) NULL,
    Certificate nvarchar(100) NULL,
    Brand nvarchar(100) NULL,
    Origin nvarchar(50) NULL
)

-- Lanrobex 出境 invoices (Category: 保税展示, 出境发票, 一般贸易发票) and the entry lines they take goods from
CREATE TABLE obvodex.Lanrobex_Out (
    InvID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvoiceNo nvarchar(50) NOT NULL,
    Category nvarchar(20) NOT NULL,
    NW decimal(18, 3) NULL,
    GW decimal(18, 3) NULL,
    AddUser int NOT NULL,
    AddTime datetime NOT NULL,
    ConfirmUser int NULL,
    ConfirmTime datetime NULL
)

CREATE TABLE obvodex.Lanrobex_Out_Detail (
    Inv_DTID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvID int NOT NULL,
    Inv_In_DTID int NOT NULL,
    SN nvarchar(50) NULL,
    Qty decimal(18, 2) NOT NULL,
    Currency nvarchar(10) NULL,
    Amount decimal(18, 2) NULL
)

-- The stock of each entry line: what entered less what left
CREATE VIEW obvodex.Lanrobex_可用数量 AS
SELECT d.Inv_DTID, i.InvoiceNo, d.SN, d.Name AS 商品名称, d.Model1 AS 客户型号规格, d.Model2 AS 序列号, d.Qty AS 入境数量,
       ISNULL((SELECT SUM(o.Qty) FROM obvodex.Lanrobex_Out_Detail o WHERE o.Inv_In_DTID = d.Inv_DTID), 0) AS 已出境数量,
       d.Qty - ISNULL((SELECT SUM(o.Qty) FROM obvodex.Lanrobex_Out_Detail o WHERE o.Inv_In_DTID = d.Inv_DTID), 0) AS 可用数量
FROM obvodex.Lanrobex_In_Detail d INNER JOIN obvodex.Lanrobex_In i ON i.InvID = d.InvID
