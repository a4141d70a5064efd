-- Galaxy catalog "SoldaNix": the accessory queries that Galaxy.Client.SoldaNix's 辅料信息 screen names (one a kind), each the variant's
-- accessories of its kind with the variant's identity columns, which the screen leaves out of its grid.

CREATE PROCEDURE p_accessoryBatterySearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'蓄电池'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryBrakefluidSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'制动液'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryEDSOilSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'齿轮油'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryEngineCoolantSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'发动机冷却液'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryEngineOilSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'机油'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryRefrigeratingFulitSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'空调制冷剂'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessorySteeringOilSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'助力转向油'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryTransmissionOilSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'变速箱油'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryGearOilSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'变速箱油（手动）'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryTyreSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'轮胎'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryWiperSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'雨刮'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryKeropurSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'燃油添加剂'
    ORDER BY a.AccessoryID
END
GO

CREATE PROCEDURE p_accessoryWiperWaterSearch
    @TID nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AccessoryID, m.TID, m.厂牌 AS 品牌, m.车系, m.TTypeName AS 车型, m.TModelName AS 车款, a.辅料类型, a.规格, a.用量, a.单位
    FROM Totiming_Accessory a INNER JOIN Totiming_Model m ON m.TID = a.TID
    WHERE a.TID = @TID AND a.辅料类型 = N'雨刮水'
    ORDER BY a.AccessoryID
END
GO
