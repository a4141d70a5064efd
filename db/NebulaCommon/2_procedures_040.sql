-- Galaxy catalog "NebulaCommon", part 040: the product lookup of the shipment-detail import dialog
-- (Ring.Common.frmShipmentDetailImportHelper, through helper.DetailImportTongyong). It matches each imported line's
-- 客户货号 with the customer's product and takes its ID, HS code and names; wms.Product keeps no origin code.
CREATE PROCEDURE wms.p_Product_ForShipmentImport
    @customerid int
AS
BEGIN
    SELECT pd_ProductID AS 产品ID, pd_SKU AS 客户货号, pd_HSCode AS 税则号列, pd_NameCN AS 中文品名, pd_NameEN AS 外文品名,
           CAST(NULL AS nvarchar(3)) AS 原产地代码
    FROM wms.Product
    WHERE pd_CustomerID = @customerid
END
GO
