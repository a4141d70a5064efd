-- ObvoDex (part 015, schema obvodex): FENDAZO air shipments (master waybills, sub-waybills, overall status board),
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

-- 总动态表 (NORVIREL): one row per declaration with its milestone dates
CREATE TABLE obvodex.NORVIREL_总动态表 (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    附言 int NULL,
    报关行序号 nvarchar(50) NULL,
    商检单位 nvarchar(50) NULL,
    报关单号 nvarchar(50) NULL,
    发票项数 int NULL,
    合同号 nvarchar(50) NULL,
    单证当前状态 nvarchar(50) NULL,
    是否法检 nvarchar(10) NULL,
    法检项数 int NULL,
    总运单号 nvarchar(50) NULL,
    分运单号 nvarchar(50) NULL,
    第一个中文品名 nvarchar(100) NULL,
    件数 int NULL,
    毛重 decimal(18, 3) NULL,
    单证齐全时间 datetime NULL,
    到港日期 datetime NULL,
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
    报关行锁定 bit NULL,
    指定报关行 nvarchar(50) NULL
)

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
