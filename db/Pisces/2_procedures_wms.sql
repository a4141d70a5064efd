-- Brarevel warehouse (WMS, Galaxy.Client.Brarevel): the procedures its screens call through Galaxy.Client.Smart.SQL.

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

-- 入库单 (frmInDocEdit): its header (<入库单>) with freight information and a <入库单明细> per line; @outid is the new 入库单ID
CREATE PROCEDURE p_wmsInDoc_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @docid int
    INSERT INTO wmsInDoc (in_DocCategoryID, in_CustomerID, in_BelongCompanyID, in_Supplier, in_ExpectArrivalDT, in_Remark, in_CustomerPONo,
        in_CustomerASNNo, in_CustomerASNType, in_CustomerDef1, in_CustomerDef2, in_CreatedBy, in_CreatedDT)
    VALUES (@xmldata.value('(/root/入库单/入库类型ID)[1]', 'int'), @xmldata.value('(/root/入库单/客户ID)[1]', 'int'),
        @xmldata.value('(/root/入库单/所属公司ID)[1]', 'int'), @xmldata.value('(/root/入库单/供应商)[1]', 'nvarchar(100)'),
        CONVERT(datetime, NULLIF(@xmldata.value('(/root/入库单/预计到货时间)[1]', 'nvarchar(30)'), '')),
        @xmldata.value('(/root/入库单/备注)[1]', 'nvarchar(500)'), @xmldata.value('(/root/入库单/客户订单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/入库单/客户ASN号)[1]', 'nvarchar(50)'), @xmldata.value('(/root/入库单/客户ASN类型)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/入库单/客户自定义1)[1]', 'nvarchar(100)'), @xmldata.value('(/root/入库单/客户自定义2)[1]', 'nvarchar(100)'),
        @userid, GETDATE())
    SET @docid = SCOPE_IDENTITY()
    INSERT INTO wmsFreightInfo (fi_FreightInfoDocID, fi_DocCategoryID, fi_Piece, fi_Pallet, fi_NetWeight, fi_GrossWeight, fi_RevenueTon,
        fi_Container20, fi_Container40, fi_Carrier, fi_BLNo)
    VALUES (@docid, 1, CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/产品件数)[1]', 'nvarchar(30)'), '')),
        CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/产品托数)[1]', 'nvarchar(30)'), '')),
        CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/净重)[1]', 'nvarchar(30)'), '')),
        CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/毛重)[1]', 'nvarchar(30)'), '')),
        CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/计费吨)[1]', 'nvarchar(30)'), '')),
        CONVERT(int, NULLIF(@xmldata.value('(/root/入库单/集装箱数20)[1]', 'nvarchar(30)'), '')),
        CONVERT(int, NULLIF(@xmldata.value('(/root/入库单/集装箱数40)[1]', 'nvarchar(30)'), '')),
        @xmldata.value('(/root/入库单/承运人)[1]', 'nvarchar(100)'), @xmldata.value('(/root/入库单/运单号码)[1]', 'nvarchar(50)'))
    EXEC p_wmsInDoc_SaveDetail @docid, @xmldata
    SET @outid = @docid
END
GO

-- The lines of a saved 入库单 as the editor sends them: a line with its 入库单明细ID is updated (its product and quantity only
-- while nothing is received on it), a new one is added, and a line left out goes when nothing is received on it
CREATE PROCEDURE p_wmsInDoc_SaveDetail
    @docid int,
    @xmldata xml
AS
BEGIN
    DELETE FROM wmsInDocDetail WHERE id_InDocID = @docid
        AND NOT EXISTS (SELECT 1 FROM wmsInDocReceive r WHERE r.ir_InDocDetailID = wmsInDocDetail.id_InDocDetailID)
        AND NOT EXISTS (SELECT 1 FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID)
    UPDATE wmsInDocDetail SET
        id_LineNo = (SELECT CONVERT(int, NULLIF(T.c.value('(行号)[1]', 'nvarchar(20)'), '')) FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID),
        id_ProductID = CASE WHEN EXISTS (SELECT 1 FROM wmsInDocReceive r WHERE r.ir_InDocDetailID = wmsInDocDetail.id_InDocDetailID) THEN id_ProductID
            ELSE (SELECT CONVERT(int, T.c.value('(产品ID)[1]', 'nvarchar(20)')) FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
                WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID) END,
        id_Quantity = CASE WHEN EXISTS (SELECT 1 FROM wmsInDocReceive r WHERE r.ir_InDocDetailID = wmsInDocDetail.id_InDocDetailID) THEN id_Quantity
            ELSE (SELECT CONVERT(decimal(18,4), T.c.value('(数量)[1]', 'nvarchar(30)')) FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
                WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID) END,
        id_COO = (SELECT T.c.value('(原产地)[1]', 'nvarchar(20)') FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID),
        id_UnitPrice = (SELECT CONVERT(decimal(18,4), NULLIF(T.c.value('(单价)[1]', 'nvarchar(30)'), '')) FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID),
        id_CustomerPONo = (SELECT T.c.value('(客户订单号)[1]', 'nvarchar(50)') FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID),
        id_LotNumber = (SELECT T.c.value('(批号)[1]', 'nvarchar(50)') FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID)
    WHERE id_InDocID = @docid
        AND EXISTS (SELECT 1 FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
            WHERE CONVERT(int, NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '')) = wmsInDocDetail.id_InDocDetailID)
    INSERT INTO wmsInDocDetail (id_InDocID, id_LineNo, id_ProductID, id_Unit, id_COO, id_UnitPrice, id_Quantity, id_CustomerPONo, id_LotNumber,
        id_SupplierLotNumber, id_Color, id_Size, id_CustomerDef1, id_CustomerDef2, id_CustomerDef3, id_CustomerDef4)
    SELECT @docid, CONVERT(int, NULLIF(T.c.value('(行号)[1]', 'nvarchar(20)'), '')), CONVERT(int, T.c.value('(产品ID)[1]', 'nvarchar(20)')),
        T.c.value('(单位)[1]', 'nvarchar(20)'), T.c.value('(原产地)[1]', 'nvarchar(20)'),
        CONVERT(decimal(18,4), NULLIF(T.c.value('(单价)[1]', 'nvarchar(30)'), '')), CONVERT(decimal(18,4), T.c.value('(数量)[1]', 'nvarchar(30)')),
        T.c.value('(客户订单号)[1]', 'nvarchar(50)'), T.c.value('(批号)[1]', 'nvarchar(50)'), T.c.value('(供应商批号)[1]', 'nvarchar(50)'),
        T.c.value('(颜色)[1]', 'nvarchar(50)'), T.c.value('(尺码)[1]', 'nvarchar(50)'), T.c.value('(客户自定义1)[1]', 'nvarchar(100)'),
        T.c.value('(客户自定义2)[1]', 'nvarchar(100)'), T.c.value('(客户自定义3)[1]', 'nvarchar(100)'), T.c.value('(客户自定义4)[1]', 'nvarchar(100)')
    FROM @xmldata.nodes('/root/入库单/入库单明细') AS T(c)
    WHERE NULLIF(T.c.value('(入库单明细ID)[1]', 'nvarchar(20)'), '') IS NULL
END
GO

CREATE PROCEDURE p_wmsInDoc_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wmsInDoc WHERE in_InDocID = @id AND in_ConfirmDT IS NOT NULL)
    BEGIN
        RAISERROR (N'入库单已经确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE wmsInDoc SET in_Supplier = @xmldata.value('(/root/入库单/供应商)[1]', 'nvarchar(100)'),
        in_ExpectArrivalDT = CONVERT(datetime, NULLIF(@xmldata.value('(/root/入库单/预计到货时间)[1]', 'nvarchar(30)'), '')),
        in_Remark = @xmldata.value('(/root/入库单/备注)[1]', 'nvarchar(500)'),
        in_CustomerPONo = @xmldata.value('(/root/入库单/客户订单号)[1]', 'nvarchar(50)'),
        in_CustomerASNNo = @xmldata.value('(/root/入库单/客户ASN号)[1]', 'nvarchar(50)'),
        in_CustomerASNType = @xmldata.value('(/root/入库单/客户ASN类型)[1]', 'nvarchar(50)'),
        in_CustomerDef1 = @xmldata.value('(/root/入库单/客户自定义1)[1]', 'nvarchar(100)'),
        in_CustomerDef2 = @xmldata.value('(/root/入库单/客户自定义2)[1]', 'nvarchar(100)')
    WHERE in_InDocID = @id
    UPDATE wmsFreightInfo SET fi_Piece = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/产品件数)[1]', 'nvarchar(30)'), '')),
        fi_Pallet = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/产品托数)[1]', 'nvarchar(30)'), '')),
        fi_NetWeight = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/净重)[1]', 'nvarchar(30)'), '')),
        fi_GrossWeight = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/毛重)[1]', 'nvarchar(30)'), '')),
        fi_RevenueTon = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/入库单/计费吨)[1]', 'nvarchar(30)'), '')),
        fi_Container20 = CONVERT(int, NULLIF(@xmldata.value('(/root/入库单/集装箱数20)[1]', 'nvarchar(30)'), '')),
        fi_Container40 = CONVERT(int, NULLIF(@xmldata.value('(/root/入库单/集装箱数40)[1]', 'nvarchar(30)'), '')),
        fi_Carrier = @xmldata.value('(/root/入库单/承运人)[1]', 'nvarchar(100)'),
        fi_BLNo = @xmldata.value('(/root/入库单/运单号码)[1]', 'nvarchar(50)')
    WHERE fi_FreightInfoDocID = @id AND fi_DocCategoryID = 1
    EXEC p_wmsInDoc_SaveDetail @id, @xmldata
END
GO

-- 收货 (frmInDocReceiveEdit): goods received against the line @id into a location (<收货明细>: 库位ID, 收货数量)
CREATE PROCEDURE p_wmsInDocReceive_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @qty decimal(18,4)
    SET @qty = CONVERT(decimal(18,4), NULLIF(@xmldata.value('(/root/收货明细/收货数量)[1]', 'nvarchar(30)'), ''))
    IF @qty IS NULL OR @qty <= 0
    BEGIN
        RAISERROR (N'收货数量必须大于0!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM wmsInDocDetail d INNER JOIN wmsInDoc h ON h.in_InDocID = d.id_InDocID WHERE d.id_InDocDetailID = @id AND h.in_ConfirmDT IS NOT NULL)
    BEGIN
        RAISERROR (N'入库单已经确认, 不能收货!', 16, 1)
        RETURN
    END
    INSERT INTO wmsInDocReceive (ir_InDocID, ir_InDocDetailID, ir_ProductID, ir_LocationID, ir_Quantity, ir_LotNumber, ir_SupplierLotNumber, ir_COO,
        ir_Color, ir_Size, ir_CusDef1, ir_CusDef2, ir_CusDef3, ir_CusDef4, ir_BLNo, ir_ReceivedBy, ir_ReceivedDT)
    SELECT d.id_InDocID, d.id_InDocDetailID, d.id_ProductID, @xmldata.value('(/root/收货明细/库位ID)[1]', 'int'), @qty, d.id_LotNumber,
        d.id_SupplierLotNumber, d.id_COO, d.id_Color, d.id_Size, d.id_CustomerDef1, d.id_CustomerDef2, d.id_CustomerDef3, d.id_CustomerDef4,
        f.fi_BLNo, @userid, GETDATE()
    FROM wmsInDocDetail d LEFT JOIN wmsFreightInfo f ON f.fi_FreightInfoDocID = d.id_InDocID AND f.fi_DocCategoryID = 1
    WHERE d.id_InDocDetailID = @id
END
GO

-- 收货明细 删除: only a line not yet confirmed
CREATE PROCEDURE p_wmsInDocReceive_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wmsInDocReceive WHERE ir_ReceiveID = @id AND ir_ConfirmDT IS NOT NULL)
    BEGIN
        RAISERROR (N'收货明细已经确认, 不能删除!', 16, 1)
        RETURN
    END
    DELETE FROM wmsInDocReceive WHERE ir_ReceiveID = @id
END
GO

-- 收货明细 确认 (all of the document @id not yet confirmed): each goes into stock as a stock line of its location, and the
-- ledger gets the movement of the 入库单
CREATE PROCEDURE p_wmsInDocReceive_Confirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rid int
    SET @rid = (SELECT MIN(ir_ReceiveID) FROM wmsInDocReceive WHERE ir_InDocID = @id AND ir_ConfirmDT IS NULL)
    WHILE @rid IS NOT NULL
    BEGIN
        INSERT INTO wmsInventory (iv_CustomerID, iv_BelongCompanyID, iv_WarehouseID, iv_LocationID, iv_ProductID, iv_Quantity, iv_AllocatedQuantity,
            iv_CustomsStatus, iv_GoodsStatus, iv_FreezeStatus, iv_CIQStatus, iv_LotNumber, iv_BLNo, iv_CusDecNo, iv_CustomerPONo, iv_WorkFlowID)
        SELECT h.in_CustomerID, h.in_BelongCompanyID, l.lc_WarehouseID, r.ir_LocationID, r.ir_ProductID, r.ir_Quantity, 0, r.ir_CustomsStatus,
            r.ir_GoodsStatus, r.ir_FreezeStatus, r.ir_CIQStatus, r.ir_LotNumber, r.ir_BLNo, r.ir_CusDecNo, h.in_CustomerPONo, r.ir_WorkFlowID
        FROM wmsInDocReceive r INNER JOIN wmsInDoc h ON h.in_InDocID = r.ir_InDocID INNER JOIN wmsLocation l ON l.lc_LocationID = r.ir_LocationID
        WHERE r.ir_ReceiveID = @rid
        UPDATE wmsInDocReceive SET ir_InventoryID = SCOPE_IDENTITY(), ir_ConfirmBy = @userid, ir_ConfirmDT = GETDATE() WHERE ir_ReceiveID = @rid
        INSERT INTO wmsInventoryIOLog (il_DT, il_DocID, il_DocDescription, il_ProductID, il_Quantity)
        SELECT GETDATE(), ir_InDocID, N'入库单', ir_ProductID, ir_Quantity FROM wmsInDocReceive WHERE ir_ReceiveID = @rid
        SET @rid = (SELECT MIN(ir_ReceiveID) FROM wmsInDocReceive WHERE ir_InDocID = @id AND ir_ConfirmDT IS NULL)
    END
END
GO

-- 收货明细 撤销确认 (the line @id): its stock line goes again, while none of it is allocated, and the ledger takes the
-- movement back
CREATE PROCEDURE p_wmsInDocReceive_CancelConfirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wmsInDocReceive r INNER JOIN wmsInventory i ON i.iv_InventoryID = r.ir_InventoryID
            WHERE r.ir_ReceiveID = @id AND (i.iv_AllocatedQuantity <> 0 OR i.iv_Quantity <> r.ir_Quantity))
    BEGIN
        RAISERROR (N'该收货明细的库存已经发生变动, 不能撤销确认!', 16, 1)
        RETURN
    END
    INSERT INTO wmsInventoryIOLog (il_DT, il_DocID, il_DocDescription, il_ProductID, il_Quantity)
    SELECT GETDATE(), ir_InDocID, N'入库单', ir_ProductID, 0 - ir_Quantity FROM wmsInDocReceive WHERE ir_ReceiveID = @id AND ir_ConfirmDT IS NOT NULL
    DELETE FROM wmsInventory WHERE iv_InventoryID = (SELECT ir_InventoryID FROM wmsInDocReceive WHERE ir_ReceiveID = @id)
    UPDATE wmsInDocReceive SET ir_InventoryID = NULL, ir_ConfirmBy = NULL, ir_ConfirmDT = NULL WHERE ir_ReceiveID = @id
END
GO

-- 入库单 确认: when every line received is in stock
CREATE PROCEDURE p_wmsInDoc_Confirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM wmsInDocReceive WHERE ir_InDocID = @id)
        OR EXISTS (SELECT 1 FROM wmsInDocReceive WHERE ir_InDocID = @id AND ir_ConfirmDT IS NULL)
    BEGIN
        RAISERROR (N'入库单还有未确认的收货明细, 不能确认!', 16, 1)
        RETURN
    END
    UPDATE wmsInDoc SET in_ConfirmBy = @userid, in_ConfirmDT = GETDATE() WHERE in_InDocID = @id AND in_ConfirmDT IS NULL
END
GO

-- 入库单 撤销确认: while its EDI is not sent
CREATE PROCEDURE p_wmsInDoc_CancelConfirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wmsInDoc WHERE in_InDocID = @id AND in_ConfirmEDISendDT IS NOT NULL)
    BEGIN
        RAISERROR (N'入库单的EDI已经发送, 不能撤销确认!', 16, 1)
        RETURN
    END
    UPDATE wmsInDoc SET in_ConfirmBy = NULL, in_ConfirmDT = NULL WHERE in_InDocID = @id
END
GO

-- 子订单: a new 入库单 (源入库单ID @id) for what its lines still await
CREATE PROCEDURE p_wmsInDoc_SubDoc
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @docid int
    IF NOT EXISTS (SELECT 1 FROM v_wmsInDocDetail WHERE 入库单ID = @id AND 数量 > 已收货数量)
    BEGIN
        RAISERROR (N'入库单明细已经全部收货, 无需生成子订单!', 16, 1)
        RETURN
    END
    INSERT INTO wmsInDoc (in_FromInDocID, in_DocCategoryID, in_CustomerID, in_BelongCompanyID, in_Supplier, in_ExpectArrivalDT, in_Remark,
        in_CustomerPONo, in_CustomerASNNo, in_CustomerASNType, in_CustomerDef1, in_CustomerDef2, in_CreatedBy, in_CreatedDT)
    SELECT in_InDocID, in_DocCategoryID, in_CustomerID, in_BelongCompanyID, in_Supplier, in_ExpectArrivalDT, in_Remark, in_CustomerPONo,
        in_CustomerASNNo, in_CustomerASNType, in_CustomerDef1, in_CustomerDef2, @userid, GETDATE()
    FROM wmsInDoc WHERE in_InDocID = @id
    SET @docid = SCOPE_IDENTITY()
    INSERT INTO wmsFreightInfo (fi_FreightInfoDocID, fi_DocCategoryID, fi_Carrier, fi_BLNo)
    SELECT @docid, 1, fi_Carrier, fi_BLNo FROM wmsFreightInfo WHERE fi_FreightInfoDocID = @id AND fi_DocCategoryID = 1
    INSERT INTO wmsInDocDetail (id_InDocID, id_LineNo, id_ProductID, id_Unit, id_COO, id_UnitPrice, id_Quantity, id_CustomerPONo, id_LotNumber,
        id_SupplierLotNumber, id_Color, id_Size, id_CustomerDef1, id_CustomerDef2, id_CustomerDef3, id_CustomerDef4)
    SELECT @docid, d.id_LineNo, d.id_ProductID, d.id_Unit, d.id_COO, d.id_UnitPrice, v.数量 - v.已收货数量, d.id_CustomerPONo, d.id_LotNumber,
        d.id_SupplierLotNumber, d.id_Color, d.id_Size, d.id_CustomerDef1, d.id_CustomerDef2, d.id_CustomerDef3, d.id_CustomerDef4
    FROM wmsInDocDetail d INNER JOIN v_wmsInDocDetail v ON v.入库单明细ID = d.id_InDocDetailID
    WHERE d.id_InDocID = @id AND v.数量 > v.已收货数量
END
GO

-- 货物到站: the arrival time, once
CREATE PROCEDURE p_wmsInDoc_Update_ArrivalDT
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wmsInDoc WHERE in_InDocID = @id AND in_ArrivalDT IS NOT NULL)
    BEGIN
        RAISERROR (N'货物到站时间已经设定!', 16, 1)
        RETURN
    END
    UPDATE wmsInDoc SET in_ArrivalDT = GETDATE() WHERE in_InDocID = @id
END
GO
