-- Brarevel warehouse (WMS, part 019): the procedures its screens call through Galaxy.Client.Smart.SQL.

-- 产品出入库流水帐 (frmInventoryIOLog): a product's movements between two dates given as yyyyMMdd
CREATE PROCEDURE p_wmsInventoryIOLog
    @startdate nvarchar(8),
    @enddate nvarchar(8),
    @productid int
AS
BEGIN
    SELECT l.il_DT AS 业务时间, l.il_DocID AS 业务ID, l.il_Quantity AS 数量, l.il_DocDescription AS 业务描述,
           p.pd_SKU AS SKU, p.pd_DescriptionCH AS 产品中文名称, p.pd_Unit AS 单位
    FROM wmsInventoryIOLog l INNER JOIN wmsProduct p ON p.pd_ProductID = l.il_ProductID
    WHERE l.il_ProductID = @productid
      AND CONVERT(nvarchar(8), l.il_DT, 112) >= @startdate AND CONVERT(nvarchar(8), l.il_DT, 112) <= @enddate
    ORDER BY l.il_DT
END
GO

-- 盘点单生成向导 (frmInventoryCheckHelper): a stock-take sheet of the warehouse's stock lines that the wizard's
-- condition (盘点条件, over v_wmsInventory's columns) selects, each with its book quantity
CREATE PROCEDURE p_wmsInventoryCheck_InsertSmart
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @warehouseid int
    DECLARE @condition nvarchar(2000)
    DECLARE @checkid int
    DECLARE @sql nvarchar(4000)
    SET @warehouseid = @xmldata.value('(/root/智能新增/仓库ID)[1]', 'int')
    SET @condition = @xmldata.value('(/root/智能新增/盘点条件)[1]', 'nvarchar(2000)')
    INSERT INTO wmsInventoryCheck (ic_WarehouseID, ic_CustomerID, ic_BelongCompanyID, ic_Condition, ic_CreatedBy, ic_CreatedDT)
    VALUES (@warehouseid, @xmldata.value('(/root/智能新增/客户ID)[1]', 'int'), @xmldata.value('(/root/智能新增/所属公司ID)[1]', 'int'),
        @condition, @userid, GETDATE())
    SET @checkid = SCOPE_IDENTITY()
    SET @sql = 'INSERT INTO wmsInventoryCheckDetail (icd_InventoryCheckID, icd_InventoryID, icd_ProductID, icd_LocationID, icd_BookQuantity) '
        + 'SELECT ' + CAST(@checkid AS nvarchar(20)) + ', 库存ID, 产品ID, 库位ID, 库存数量 FROM v_wmsInventory WHERE 仓库ID = '
        + CAST(@warehouseid AS nvarchar(20)) + ' AND ' + @condition
    EXEC (@sql)
END
GO

-- 导出出库汇总表 (frmOutDocHelper_ExportDetailSummary): the stock allocated to the chosen confirmed outbound documents
-- (<root><…><ItemID>id</ItemID></…></root>), summed by product
CREATE PROCEDURE p_wmsOutDoc_GetConfirmedDetailSummary
    @xml nvarchar(max)
AS
BEGIN
    SELECT p.pd_ProductID AS 产品ID, p.pd_SKU AS SKU, p.pd_DescriptionCH AS 产品中文名称, p.pd_Unit AS 单位,
           SUM(a.oa_Quantity) AS 已分配数量
    FROM wmsOutDocAllocate a
    INNER JOIN wmsOutDoc o ON o.ou_OutDocID = a.oa_OutDocID
    INNER JOIN wmsProduct p ON p.pd_ProductID = a.oa_ProductID
    WHERE o.ou_ConfirmDT IS NOT NULL
      AND CHARINDEX('<ItemID>' + CAST(o.ou_OutDocID AS nvarchar(20)) + '</ItemID>', @xml) > 0
    GROUP BY p.pd_ProductID, p.pd_SKU, p.pd_DescriptionCH, p.pd_Unit
    ORDER BY p.pd_SKU
END
GO
