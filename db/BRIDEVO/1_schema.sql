-- Galaxy catalog "BRIDEVO" (key galaxy.server.bridevo.connectstring): the objects that part 029 (Galaxy.Client.BRIDEVO,
-- the example customer's customs desk) queries through the server module Galaxy.Server.BRIDEVO (its stand-in
-- stubs/Server/BRIDEVO, generic SQL). Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from
-- this folder.

-- the Form E (certificate of origin) applications for domestic sale, per warehouse
CREATE TABLE t_FormE_Apply (
    FORM_E_ID int NOT NULL PRIMARY KEY,
    原产地证号 nvarchar(50) NOT NULL,
    进口单位 nvarchar(100) NULL,
    仓库 nvarchar(50) NOT NULL
)

-- the Form E domestic-sale records screen (Form_FORM_E_Balance)
CREATE VIEW vi_流动证明申请记录 AS
SELECT FORM_E_ID, 原产地证号, 进口单位, 仓库 FROM t_FormE_Apply

-- the account book: its items (项号) per warehouse, and the part numbers (料号) merged into each item
CREATE TABLE t_BookItem (
    项号编号 int NOT NULL PRIMARY KEY,
    项号归并号 int NOT NULL,
    料号 nvarchar(50) NULL,
    归并品名 nvarchar(200) NULL,
    商品编码 nvarchar(20) NULL,
    仓库 nvarchar(50) NOT NULL
)

CREATE TABLE t_BookItemArt (
    序号 int NOT NULL,
    项号编号 int NOT NULL,
    料号 nvarchar(50) NOT NULL,
    英文品名 nvarchar(200) NULL,
    PRIMARY KEY (项号编号, 序号)
)

-- the account book screen (Form_Book) and its part-number lines
CREATE VIEW v_帐册 AS
SELECT 项号编号, 项号归并号, 料号, 归并品名, 商品编码, 仓库 FROM t_BookItem

CREATE VIEW v_帐册料号明细 AS
SELECT 序号, 项号编号, 料号, 英文品名 FROM t_BookItemArt

-- the MC document exchanges: the quantity of a Form E certificate exchanged under an MC number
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
SELECT m.FORM_E_ID, f.原产地证号 AS FORM_E_No, f.仓库, m.Article, m.换单数量, m.海关条码, m.MC编号
FROM t_MC_Log m INNER JOIN t_FormE_Apply f ON m.FORM_E_ID = f.FORM_E_ID

-- the certificates of origin: filed quantity and the quantity used by declarations; 有效期 = days left
CREATE TABLE t_Coo (
    FORM_E_ID int NOT NULL PRIMARY KEY,
    备案单位 nvarchar(100) NULL,
    备案数量 decimal(18, 4) NOT NULL,
    已用数量 decimal(18, 4) NULL,
    有效期 int NOT NULL
)

-- the certificates-of-origin screen (Form_Coo)
CREATE VIEW vi_Coo_Report AS
SELECT c.FORM_E_ID, f.原产地证号, f.进口单位, c.备案单位, c.备案数量, c.已用数量, c.有效期, f.仓库
FROM t_Coo c INNER JOIN t_FormE_Apply f ON c.FORM_E_ID = f.FORM_E_ID

-- the DISCUS files (invoices) of a warehouse, their in/out bills and goods lines, and the lines declared for them
CREATE TABLE t_DISCUS (
    DISCUS编号 int NOT NULL PRIMARY KEY,
    发票号码 nvarchar(50) NOT NULL,
    JobNo nvarchar(50) NULL,
    仓库 nvarchar(50) NOT NULL
)

CREATE TABLE t_DISCUS_Bill (
    出入库单流水号 int NOT NULL PRIMARY KEY,
    DISCUS编号 int NOT NULL,
    出入库单据号 nvarchar(50) NOT NULL
)

CREATE TABLE t_DISCUS_Detail (
    明细流水号 int NOT NULL PRIMARY KEY,
    DISCUS编号 int NOT NULL,
    Article nvarchar(50) NOT NULL,
    Qty decimal(18, 4) NOT NULL,
    报关 bit NOT NULL DEFAULT (0)
)

-- the DISCUS & invoice screen (Form_Invoice): the files, their bills, their goods lines, the declared lines
CREATE VIEW v_DISCUS AS
SELECT DISCUS编号, 发票号码, JobNo, 仓库 FROM t_DISCUS

CREATE VIEW v_DISCUS_In_Out_Bill AS
SELECT 出入库单流水号, DISCUS编号, 出入库单据号 FROM t_DISCUS_Bill

CREATE VIEW v_DISCUS_In_Out_Detail AS
SELECT 明细流水号, DISCUS编号, Article, Qty FROM t_DISCUS_Detail

CREATE VIEW v_报关单一线Detail AS
SELECT DISCUS编号, Article AS G_NAME, Qty FROM t_DISCUS_Detail WHERE 报关 = 1

-- the customs declarations of a warehouse and their lines
CREATE TABLE t_CustomBill (
    CustomBill_ID int NOT NULL PRIMARY KEY,
    业务类别 nvarchar(20) NOT NULL,
    CSMID nvarchar(50) NULL,
    仓库 nvarchar(50) NOT NULL
)

CREATE TABLE t_CustomBill_Detail (
    CustomBillDTID int NOT NULL PRIMARY KEY,
    CustomBill_ID int NOT NULL,
    G_NAME nvarchar(200) NULL
)

-- the declarations screen (Form_CustomBill): the heads and their lines
CREATE VIEW v_报关单Head AS
SELECT CustomBill_ID, 业务类别, CSMID, 仓库 FROM t_CustomBill

CREATE VIEW v_报关单Detail AS
SELECT CustomBillDTID AS 报关单明细号, CustomBill_ID, G_NAME FROM t_CustomBill_Detail
