-- Galaxy catalog "PDSN": the accounting ledger that Galaxy.Client.Garvetor's vouchers are written to (key
-- galaxy.server.PDSN.connectstring): voucher headers (hvoucher) and lines (ivoucher) as NorlaTec_Voucher.GetXML writes
-- them, and the code lists whose names a voucher line shows (subjects, departments, projects, profit centres).

CREATE TABLE hvoucher (
    id nvarchar(20) NOT NULL PRIMARY KEY,
    year nvarchar(4) NOT NULL,
    month nvarchar(2) NOT NULL,
    vtype nvarchar(2) NOT NULL,
    vno int NOT NULL,
    bcode nvarchar(20) NULL,
    vdate date NULL,
    vappendix int NULL,
    vprepare nvarchar(50) NULL,
    vcheck0 nvarchar(50) NULL,
    vcheck nvarchar(50) NULL,
    vkeeper nvarchar(50) NULL,
    gentype int NULL,
    vexpl nvarchar(200) NULL,
    rwflags int NULL,
    sheetcode nvarchar(50) NULL,
    innercode nvarchar(50) NULL,
    vmcode nvarchar(50) NULL,
    modifydate nvarchar(20) NULL,
    volumeno int NULL,
    vlock nvarchar(10) NULL,
    cashier nvarchar(50) NULL
)

CREATE TABLE ivoucher (
    id nvarchar(20) NOT NULL PRIMARY KEY,
    hid nvarchar(20) NOT NULL,
    ino int NOT NULL,
    expl nvarchar(200) NULL,
    vdc int NOT NULL,
    acode nvarchar(20) NULL,
    bcode nvarchar(20) NULL,
    ccode nvarchar(20) NULL,
    dcode nvarchar(20) NULL,
    gcode nvarchar(20) NULL,
    hcode nvarchar(50) NULL,
    jcode nvarchar(20) NULL,
    rcode nvarchar(20) NULL,
    rmb decimal(18,2) NULL,
    fcy decimal(18,2) NULL,
    usd decimal(18,2) NULL,
    rerate decimal(18,6) NULL,
    uerate decimal(18,6) NULL,
    innercode nvarchar(50) NULL
)

-- 科目 (acode), 部门/人员 (bcode), 往来 (ccode), 项目 (gcode), 利润中心 (jcode, under a department bcode), 现金流量 (rcode)
CREATE TABLE acode (acode nvarchar(20) NOT NULL PRIMARY KEY, aname nvarchar(100) NOT NULL, parent nvarchar(20) NULL)
CREATE TABLE bcode (bcode nvarchar(20) NOT NULL PRIMARY KEY, bname nvarchar(100) NOT NULL)
CREATE TABLE ccode (ccode nvarchar(20) NOT NULL PRIMARY KEY, cname nvarchar(100) NOT NULL)
CREATE TABLE gcode (gcode nvarchar(20) NOT NULL PRIMARY KEY, gname nvarchar(100) NOT NULL)
CREATE TABLE jcode (jcode nvarchar(20) NOT NULL PRIMARY KEY, jname nvarchar(100) NOT NULL, bcode nvarchar(20) NULL, ymdeprecated nvarchar(6) NULL)
CREATE TABLE rcode (rcode nvarchar(20) NOT NULL PRIMARY KEY, rname nvarchar(100) NOT NULL)
