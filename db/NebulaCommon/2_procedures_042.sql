-- Galaxy catalog "NebulaCommon", part 042: the procedures behind the buttons of the adjustment-document list
-- (wms.frmAdjustDoc, through Ring_Fenlevio.WMS.frmAdjustDoc). App.DocsExecProc calls each once a selected row with @id
-- (the 调整单ID); DBNebula adds @userid.

-- 确认调整单: only an unconfirmed document is confirmed
CREATE PROCEDURE wms.p_AdjustDoc_Confirm
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE wms.AdjustDoc SET ad_ConfirmedBy = @userid, ad_ConfirmDT = GETDATE(), ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE()
    WHERE ad_AdjustDocID = @id AND ad_ConfirmedBy IS NULL
END
GO

-- 撤销确认调整单
CREATE PROCEDURE wms.p_AdjustDoc_ConfirmUndo
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE wms.AdjustDoc SET ad_ConfirmedBy = NULL, ad_ConfirmDT = NULL, ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE()
    WHERE ad_AdjustDocID = @id
END
GO

-- 删除: a confirmed document stays; a deleted one gives back the stock its lines held
CREATE PROCEDURE wms.p_AdjustDoc_Delete
    @id bigint,
    @userid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id AND ad_ConfirmedBy IS NOT NULL) RETURN
    UPDATE wms.Inventory SET iv_AllocatedQty = iv_AllocatedQty
        - (SELECT SUM(jp_Qty) FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id AND jp_InventoryID = iv_InventoryID)
    WHERE iv_InventoryID IN (SELECT jp_InventoryID FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id)
    DELETE FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id
    DELETE FROM wms.AdjustDocDetail WHERE jd_AdjustDocID = @id
    DELETE FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id
END
GO

-- 调整单 编辑 保存 (frmAdjustDocEdit): the description, the custom fields and the remark of the head
CREATE PROCEDURE wms.p_AdjustDoc_UpdateHead
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id)
    BEGIN
        RAISERROR(N'调整单记录不存在!', 16, 1)
        RETURN
    END
    UPDATE wms.AdjustDoc SET
        ad_Description = @xmldata.value('(/root/调整说明)[1]', 'nvarchar(500)'),
        ad_CusDef1 = @xmldata.value('(/root/自定义1)[1]', 'nvarchar(100)'),
        ad_CusDef2 = @xmldata.value('(/root/自定义2)[1]', 'nvarchar(100)'),
        ad_CusDef3 = @xmldata.value('(/root/自定义3)[1]', 'nvarchar(100)'),
        ad_CusDef4 = @xmldata.value('(/root/自定义4)[1]', 'nvarchar(100)'),
        ad_CusDef5 = @xmldata.value('(/root/自定义5)[1]', 'nvarchar(100)'),
        ad_CusDef6 = @xmldata.value('(/root/自定义6)[1]', 'nvarchar(100)'),
        ad_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE()
    WHERE ad_AdjustDocID = @id
END
GO

-- 从库存新增 of both lists (frmCreateDocHelper 保存): the head of <root> (仓储公司ID, 客户ID, 仓库ID, 单据类型ID, ...) and an
-- <iv> per stock line picked (序号 from 1, 库存记录ID, 数量, 金额, 净重, 毛重, 自定义1-6, 参考ID). Each line must be a stock
-- line of the head's customer and warehouse with that much still free; the document holds it (已分配数量) until deleted.

-- 外出库: an outbound order (出库单) with a line and a pick a stock line
CREATE PROCEDURE wms.p_ASNOut_Insert_FromInventory
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @id bigint
    DECLARE @detail bigint
    DECLARE @pick bigint
    IF NOT EXISTS (SELECT 1 FROM @xmldata.nodes('/root/iv') AS T(c))
    BEGIN
        RAISERROR(N'没有出库明细!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/iv') AS T(c)
               LEFT OUTER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
                   AND i.iv_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
                   AND i.iv_WarehouseID = @xmldata.value('(/root/仓库ID)[1]', 'int')
               WHERE i.iv_InventoryID IS NULL OR ISNULL(T.c.value('数量[1]', 'decimal(18,4)'), 0) <= 0
                   OR T.c.value('数量[1]', 'decimal(18,4)') > i.iv_Qty - i.iv_AllocatedQty)
    BEGIN
        RAISERROR(N'可分配数量不足', 16, 1)
        RETURN
    END
    SET @id = (SELECT ISNULL(MAX(ao_ASNOutID), 0) + 1 FROM wms.ASNOut)
    SET @detail = (SELECT ISNULL(MAX(dd_ASNOutDetailID), 0) FROM wms.ASNOutDetail)
    SET @pick = (SELECT ISNULL(MAX(ip_ASNOutDetailPickID), 0) FROM wms.ASNOutDetailPick)
    INSERT INTO wms.ASNOut (ao_ASNOutID, ao_WHCompanyID, ao_CustomerID, ao_WarehouseID, ao_DocCategoryID, ao_DestinationCode,
        ao_CustomerOrderNo, ao_Remark, ao_CusDef1, ao_CusDef2, ao_CusDef3, ao_CusDef4, ao_CusDef5, ao_CusDef6,
        ao_CreatedBy, ao_CreateDT, ao_UpdatedBy, ao_UpdatedDT)
    VALUES (@id, @xmldata.value('(/root/仓储公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/仓库ID)[1]', 'int'), @xmldata.value('(/root/单据类型ID)[1]', 'int'),
        @xmldata.value('(/root/目的地编号)[1]', 'nvarchar(50)'), @xmldata.value('(/root/客户订单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @xmldata.value('(/root/自定义1)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(100)'), @xmldata.value('(/root/自定义3)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(100)'), @xmldata.value('(/root/自定义5)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(100)'), @userid, GETDATE(), @userid, GETDATE())
    INSERT INTO wms.ASNOutDetail (dd_ASNOutDetailID, dd_ASNOutID, dd_SerialNo, dd_ProductID, dd_Qty)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'), i.iv_ProductID, T.c.value('数量[1]', 'decimal(18,4)')
    FROM @xmldata.nodes('/root/iv') AS T(c) INNER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
    INSERT INTO wms.ASNOutDetailPick (ip_ASNOutDetailPickID, ip_ASNOutDetailID, ip_ASNOutID, ip_InventoryID, ip_Qty, ip_Amount,
        ip_NetWT, ip_GrossWT, ip_UnitNetWT, ip_RefID, ip_CusDef1, ip_CusDef2, ip_CusDef3, ip_CusDef4, ip_CusDef5, ip_CusDef6)
    SELECT @pick + T.c.value('序号[1]', 'int'), @detail + T.c.value('序号[1]', 'int'), @id, i.iv_InventoryID,
        T.c.value('数量[1]', 'decimal(18,4)'), T.c.value('金额[1]', 'decimal(18,2)'), T.c.value('净重[1]', 'decimal(18,6)'),
        T.c.value('毛重[1]', 'decimal(18,6)'), i.iv_UnitNetWT, T.c.value('参考ID[1]', 'nvarchar(50)'),
        T.c.value('自定义1[1]', 'nvarchar(100)'), T.c.value('自定义2[1]', 'nvarchar(100)'), T.c.value('自定义3[1]', 'nvarchar(100)'),
        T.c.value('自定义4[1]', 'nvarchar(100)'), T.c.value('自定义5[1]', 'nvarchar(100)'), T.c.value('自定义6[1]', 'nvarchar(100)')
    FROM @xmldata.nodes('/root/iv') AS T(c) INNER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
    UPDATE wms.Inventory SET iv_AllocatedQty = iv_AllocatedQty
        + (SELECT SUM(ip_Qty) FROM wms.ASNOutDetailPick WHERE ip_ASNOutID = @id AND ip_InventoryID = iv_InventoryID)
    WHERE iv_InventoryID IN (SELECT ip_InventoryID FROM wms.ASNOutDetailPick WHERE ip_ASNOutID = @id)
END
GO

-- 调整单: an adjustment document with a line and a pick a stock line
CREATE PROCEDURE wms.p_AdjustDoc_Insert_FromInventory
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @id bigint
    DECLARE @detail bigint
    DECLARE @pick bigint
    IF NOT EXISTS (SELECT 1 FROM @xmldata.nodes('/root/iv') AS T(c))
    BEGIN
        RAISERROR(N'没有调整明细!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/iv') AS T(c)
               LEFT OUTER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
                   AND i.iv_CustomerID = @xmldata.value('(/root/客户ID)[1]', 'int')
                   AND i.iv_WarehouseID = @xmldata.value('(/root/仓库ID)[1]', 'int')
               WHERE i.iv_InventoryID IS NULL OR ISNULL(T.c.value('数量[1]', 'decimal(18,4)'), 0) <= 0
                   OR T.c.value('数量[1]', 'decimal(18,4)') > i.iv_Qty - i.iv_AllocatedQty)
    BEGIN
        RAISERROR(N'可分配数量不足', 16, 1)
        RETURN
    END
    SET @id = (SELECT ISNULL(MAX(ad_AdjustDocID), 0) + 1 FROM wms.AdjustDoc)
    SET @detail = (SELECT ISNULL(MAX(jd_AdjustDocDetailID), 0) FROM wms.AdjustDocDetail)
    SET @pick = (SELECT ISNULL(MAX(jp_AdjustDocDetailPickID), 0) FROM wms.AdjustDocDetailPick)
    INSERT INTO wms.AdjustDoc (ad_AdjustDocID, ad_WHCompanyID, ad_CustomerID, ad_WarehouseID, ad_DocCategoryID, ad_Remark,
        ad_CusDef1, ad_CusDef2, ad_CusDef3, ad_CusDef4, ad_CusDef5, ad_CusDef6, ad_CreatedBy, ad_CreateDT, ad_UpdatedBy, ad_UpdatedDT)
    VALUES (@id, @xmldata.value('(/root/仓储公司ID)[1]', 'int'), @xmldata.value('(/root/客户ID)[1]', 'int'),
        @xmldata.value('(/root/仓库ID)[1]', 'int'), @xmldata.value('(/root/单据类型ID)[1]', 'int'),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'), @xmldata.value('(/root/自定义1)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义2)[1]', 'nvarchar(100)'), @xmldata.value('(/root/自定义3)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义4)[1]', 'nvarchar(100)'), @xmldata.value('(/root/自定义5)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/自定义6)[1]', 'nvarchar(100)'), @userid, GETDATE(), @userid, GETDATE())
    INSERT INTO wms.AdjustDocDetail (jd_AdjustDocDetailID, jd_AdjustDocID, jd_SerialNo, jd_ProductID, jd_Qty)
    SELECT @detail + T.c.value('序号[1]', 'int'), @id, T.c.value('序号[1]', 'int'), i.iv_ProductID, T.c.value('数量[1]', 'decimal(18,4)')
    FROM @xmldata.nodes('/root/iv') AS T(c) INNER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
    INSERT INTO wms.AdjustDocDetailPick (jp_AdjustDocDetailPickID, jp_AdjustDocDetailID, jp_AdjustDocID, jp_InventoryID, jp_Qty,
        jp_Amount, jp_NetWT, jp_GrossWT, jp_RefID, jp_CusDef1, jp_CusDef2, jp_CusDef3, jp_CusDef4, jp_CusDef5, jp_CusDef6)
    SELECT @pick + T.c.value('序号[1]', 'int'), @detail + T.c.value('序号[1]', 'int'), @id, i.iv_InventoryID,
        T.c.value('数量[1]', 'decimal(18,4)'), T.c.value('金额[1]', 'decimal(18,2)'), T.c.value('净重[1]', 'decimal(18,6)'),
        T.c.value('毛重[1]', 'decimal(18,6)'), T.c.value('参考ID[1]', 'nvarchar(50)'),
        T.c.value('自定义1[1]', 'nvarchar(100)'), T.c.value('自定义2[1]', 'nvarchar(100)'), T.c.value('自定义3[1]', 'nvarchar(100)'),
        T.c.value('自定义4[1]', 'nvarchar(100)'), T.c.value('自定义5[1]', 'nvarchar(100)'), T.c.value('自定义6[1]', 'nvarchar(100)')
    FROM @xmldata.nodes('/root/iv') AS T(c) INNER JOIN wms.Inventory i ON i.iv_InventoryID = T.c.value('库存记录ID[1]', 'bigint')
    UPDATE wms.Inventory SET iv_AllocatedQty = iv_AllocatedQty
        + (SELECT SUM(jp_Qty) FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id AND jp_InventoryID = iv_InventoryID)
    WHERE iv_InventoryID IN (SELECT jp_InventoryID FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id)
END
GO

-- 出库单 删除 (frmASNOut): an order not yet confirmed, its lines and picks; the stock they held is free again
CREATE PROCEDURE wms.p_ASNOut_Delete
    @id bigint,
    @userid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM wms.ASNOut WHERE ao_ASNOutID = @id AND ao_ConfirmedBy IS NOT NULL)
    BEGIN
        RAISERROR(N'出库单已确认, 不能删除!', 16, 1)
        RETURN
    END
    UPDATE wms.Inventory SET iv_AllocatedQty = iv_AllocatedQty
        - (SELECT SUM(ip_Qty) FROM wms.ASNOutDetailPick WHERE ip_ASNOutID = @id AND ip_InventoryID = iv_InventoryID)
    WHERE iv_InventoryID IN (SELECT ip_InventoryID FROM wms.ASNOutDetailPick WHERE ip_ASNOutID = @id)
    DELETE FROM wms.ASNOutDetailPick WHERE ip_ASNOutID = @id
    DELETE FROM wms.ASNOutDetail WHERE dd_ASNOutID = @id
    DELETE FROM wms.ASNOut WHERE ao_ASNOutID = @id
END
GO

-- 拣货明细 保存 (frmASNOutDetailPickEdit): the picked quantity (its change taken from or given back to the stock line,
-- which must have that much free), the remark, the final weights, the unit net weight and the custom fields; the
-- order's line follows its picks' quantity
CREATE PROCEDURE wms.p_ASNOutDetailPick_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @qty decimal(18,4)
    DECLARE @old decimal(18,4)
    DECLARE @inventory bigint
    IF NOT EXISTS (SELECT 1 FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailPickID = @id)
    BEGIN
        RAISERROR(N'明细记录不存在!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM wms.ASNOutDetailPick k INNER JOIN wms.ASNOut a ON k.ip_ASNOutID = a.ao_ASNOutID
               WHERE k.ip_ASNOutDetailPickID = @id AND a.ao_ConfirmedBy IS NOT NULL)
    BEGIN
        RAISERROR(N'出库单已确认, 不能修改!', 16, 1)
        RETURN
    END
    SET @old = (SELECT ip_Qty FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailPickID = @id)
    SET @inventory = (SELECT ip_InventoryID FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailPickID = @id)
    SET @qty = ISNULL(@xmldata.value('(/root/拣货数量)[1]', 'decimal(18,4)'), 0)
    IF @qty <= 0
    BEGIN
        RAISERROR(N'拣货数量必须大于0!', 16, 1)
        RETURN
    END
    IF @qty - @old > (SELECT iv_Qty - iv_AllocatedQty FROM wms.Inventory WHERE iv_InventoryID = @inventory)
    BEGIN
        RAISERROR(N'可分配数量不足', 16, 1)
        RETURN
    END
    UPDATE wms.Inventory SET iv_AllocatedQty = iv_AllocatedQty + @qty - @old WHERE iv_InventoryID = @inventory
    UPDATE wms.ASNOutDetailPick SET
        ip_Qty = @qty,
        ip_Remark = @xmldata.value('(/root/拣货备注)[1]', 'nvarchar(500)'),
        ip_NetWT = @xmldata.value('(/root/最终净重)[1]', 'decimal(18,6)'),
        ip_GrossWT = @xmldata.value('(/root/最终毛重)[1]', 'decimal(18,6)'),
        ip_UnitNetWT = @xmldata.value('(/root/单位净重)[1]', 'decimal(18,6)'),
        ip_CusDef1 = @xmldata.value('(/root/自定义1)[1]', 'nvarchar(100)'),
        ip_CusDef2 = @xmldata.value('(/root/自定义2)[1]', 'nvarchar(100)'),
        ip_CusDef3 = @xmldata.value('(/root/自定义3)[1]', 'nvarchar(100)'),
        ip_CusDef4 = @xmldata.value('(/root/自定义4)[1]', 'nvarchar(100)'),
        ip_CusDef5 = @xmldata.value('(/root/自定义5)[1]', 'nvarchar(100)'),
        ip_CusDef6 = @xmldata.value('(/root/自定义6)[1]', 'nvarchar(100)'),
        ip_CusDef7 = @xmldata.value('(/root/自定义7)[1]', 'nvarchar(100)'),
        ip_CusDef8 = @xmldata.value('(/root/自定义8)[1]', 'nvarchar(100)')
    WHERE ip_ASNOutDetailPickID = @id
    UPDATE wms.ASNOutDetail SET dd_Qty = (SELECT SUM(ip_Qty) FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailID = dd_ASNOutDetailID)
    WHERE dd_ASNOutDetailID = (SELECT ip_ASNOutDetailID FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailPickID = @id)
    UPDATE wms.ASNOut SET ao_UpdatedBy = @userid, ao_UpdatedDT = GETDATE()
    WHERE ao_ASNOutID = (SELECT ip_ASNOutID FROM wms.ASNOutDetailPick WHERE ip_ASNOutDetailPickID = @id)
END
GO

-- 生成预商检入区申请单 (frmAdjustDoc): a new pre-inspection entry application (ciq.PreIQInForm, 入境入区, status 0 新建)
-- of the document's customer with a goods line a picked stock line; the document keeps it as its 关联ID
CREATE PROCEDURE wms.p_AdjustDoc_CreatePreIQInForm
    @id bigint,
    @userid int
AS
BEGIN
    DECLARE @form bigint
    DECLARE @detail bigint
    IF EXISTS (SELECT 1 FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id AND ad_RelatedID IS NOT NULL)
    BEGIN
        RAISERROR(N'已生成预商检入区申请单!', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM wms.AdjustDocDetailPick WHERE jp_AdjustDocID = @id)
    BEGIN
        RAISERROR(N'调整单没有明细!', 16, 1)
        RETURN
    END
    SET @form = (SELECT ISNULL(MAX(pi_ID), 0) + 1 FROM ciq.PreIQInForm)
    SET @detail = (SELECT ISNULL(MAX(id_PreIQInFormDetailID), 0) FROM ciq.PreIQInFormDetail)
    INSERT INTO ciq.PreIQInForm (pi_ID, pi_CustomerID, pi_declare_type, pi_StatusCode, pi_Status, pi_StatusDT, pi_Remark,
        pi_CreateUserID, pi_CreateDT)
    SELECT @form, ad_CustomerID, N'01', N'0', N'新建', GETDATE(), ad_Remark, @userid, GETDATE()
    FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id
    INSERT INTO ciq.PreIQInFormDetail (id_PreIQInFormDetailID, id_PreIQInFormID, id_goods_no, id_hs_no, id_goods_name_cn,
        id_goods_name_en, id_brand_cn, id_original_country, id_original_country_name, id_specification, id_quantity,
        id_net_weight, id_goods_value, id_value_type)
    SELECT @detail + d.jd_SerialNo, @form, d.jd_SerialNo, p.pd_HSCode, p.pd_NameCN, p.pd_NameEN, p.pd_Brand, i.iv_OriginCode,
        co.COUNTRY_NA, p.pd_Spec, k.jp_Qty, k.jp_NetWT, k.jp_Amount, i.iv_Currency
    FROM wms.AdjustDocDetailPick k INNER JOIN wms.AdjustDocDetail d ON k.jp_AdjustDocDetailID = d.jd_AdjustDocDetailID
         INNER JOIN wms.Inventory i ON k.jp_InventoryID = i.iv_InventoryID
         INNER JOIN wms.Product p ON i.iv_ProductID = p.pd_ProductID
         LEFT OUTER JOIN hst.COUNTRY co ON i.iv_OriginCode = co.COUNTRY_CO
    WHERE k.jp_AdjustDocID = @id
    UPDATE wms.AdjustDoc SET ad_RelatedID = @form, ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE() WHERE ad_AdjustDocID = @id
END
GO

-- 撤销预商检入区申请单: the application made from the document goes, while it is still new (not confirmed or filed)
CREATE PROCEDURE wms.p_AdjustDoc_CreatePreIQInFormUndo
    @id bigint,
    @userid int
AS
BEGIN
    DECLARE @form bigint
    SET @form = (SELECT ad_RelatedID FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id)
    IF @form IS NULL
    BEGIN
        RAISERROR(N'没有预商检入区申请单!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM ciq.PreIQInForm WHERE pi_ID = @form AND ISNULL(pi_StatusCode, N'0') <> N'0')
    BEGIN
        RAISERROR(N'预商检入区申请单已确认, 不能撤销!', 16, 1)
        RETURN
    END
    DELETE FROM ciq.PreIQInFormDetail WHERE id_PreIQInFormID = @form
    DELETE FROM ciq.PreIQInForm WHERE pi_ID = @form
    UPDATE wms.AdjustDoc SET ad_RelatedID = NULL, ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE() WHERE ad_AdjustDocID = @id
END
GO
