-- Galaxy catalog "SoldaNix" (key galaxy.server.soldanix.connectstring): the Totiming car-model data that the server module
-- Galaxy.Server.SoldaNix (its stand-in stubs/Server/SoldaNix) reads for Galaxy.Client.SoldaNix (Totiming screens:
-- car models by criteria, their parts, brand parts of OE parts, maintenance items and accessories). Column names are the
-- ones of the client tables they fill. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from
-- this folder.

-- car variants (车款, TID) with their brand (厂牌), series, model year and model (车型, TTypeName)
CREATE TABLE Totiming_Model (
    TID nvarchar(50) NOT NULL PRIMARY KEY,
    车型ID nvarchar(50) NULL,
    厂牌 nvarchar(50) NOT NULL,
    车系 nvarchar(50) NOT NULL,
    年款 nvarchar(10) NOT NULL,
    TTypeName nvarchar(100) NOT NULL,
    TModelName nvarchar(200) NOT NULL,
    车款起年 nvarchar(10) NULL,
    车款止年 nvarchar(10) NULL,
    发动机 nvarchar(50) NULL,
    排量ML nvarchar(20) NULL,
    排量L nvarchar(20) NULL,
    功率 nvarchar(20) NULL,
    Timer变速箱类型 nvarchar(50) NULL
)

-- the OE parts of a variant, by first- and second-level category
CREATE TABLE Totiming_Kps (
    TID nvarchar(50) NOT NULL,
    配件编码 nvarchar(50) NOT NULL,
    订货系统零件名称 nvarchar(100) NULL,
    每车用量 nvarchar(20) NULL,
    一级分类 nvarchar(50) NULL,
    二级分类 nvarchar(50) NULL,
    主组 nvarchar(50) NULL
)

-- brand (aftermarket) parts that replace an OE part (OE件)
CREATE TABLE Totiming_BrandCode (
    OE件 nvarchar(50) NOT NULL,
    配件编号 nvarchar(50) NOT NULL,
    配件名称 nvarchar(100) NULL,
    配件品牌_MIX nvarchar(50) NULL,
    总成 nvarchar(50) NULL,
    分总成 nvarchar(50) NULL
)

-- maintenance items of a variant at a mileage (km) and month
CREATE TABLE Totiming_Maintenance (
    TID nvarchar(50) NOT NULL,
    行驶里程 int NOT NULL,
    更换间隔里程 int NULL,
    行驶月份 int NOT NULL,
    更换间隔月份 int NULL,
    零部件标准名称 nvarchar(100) NULL,
    动作类型 nvarchar(20) NULL,
    配件类型 nvarchar(50) NULL,
    原厂建议单车用量 nvarchar(20) NULL,
    行业建议单车用量调整值 nvarchar(20) NULL,
    用量单位 nvarchar(10) NULL,
    原厂售后配件编号 nvarchar(50) NULL,
    混合替换关系 nvarchar(50) NULL,
    原厂配件销售单价 decimal(12,2) NULL,
    配件实际采购数量 nvarchar(20) NULL,
    原厂工时数量 nvarchar(20) NULL,
    原厂工时单价 decimal(12,2) NULL,
    原厂工时总价 decimal(12,2) NULL,
    优惠价 decimal(12,2) NULL
)

-- accessories (辅料) of a variant; 辅料类型 is the kind each p_accessory...Search procedure returns
CREATE TABLE Totiming_Accessory (
    AccessoryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TID nvarchar(50) NOT NULL,
    辅料类型 nvarchar(50) NOT NULL,
    规格 nvarchar(100) NULL,
    用量 nvarchar(20) NULL,
    单位 nvarchar(10) NULL
)

-- the VIN lookup's decoding: a VIN's first eight characters (maker and vehicle description) to the variants they make,
-- read by the VIN service's stand-in (stubs/VinService) with the model year of the VIN's tenth character
CREATE TABLE Totiming_VIN (
    VinPrefix nvarchar(8) NOT NULL,
    TID nvarchar(50) NOT NULL,
    PRIMARY KEY (VinPrefix, TID)
)
