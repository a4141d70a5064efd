-- Galaxy catalog "NebulaCommon", Galaxy.Client.Ring_Fenlevio: the procedures behind the buttons of the adjustment-document list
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

-- The advice notes' lines as the customs files read them (neb.v_HSIQFormDetail: a shipment line of the note with the
-- declaration line it is declared under) and the declaration lines of a note (neb.v_HSIQFormHSDecFormDetail); the
-- declarations out of the area (cus.v_HSDecForm_RegistOut). They load here, after every part's columns; a declaration
-- line's ID goes by the name the customs files' CIQ lookup reads too.
ALTER TABLE cus.HSDecFormDetail ADD hd_HSDecFormDetailID AS (hd_ID)
GO

CREATE VIEW neb.v_HSIQFormDetail AS
SELECT fd.fd_ID AS 关务建议书明细ID, fd.fd_HSIQFormID AS 关务建议书ID, sd.sd_ShipmentID AS 委托单ID, sd.sd_ID AS 委托单明细ID,
       sd.sd_SerialNo AS 委托单明细序号, sd.sd_ProductID AS 产品ID, p.pd_SKU AS 客户货号, sd.sd_NameCN AS 中文品名,
       p.pd_NameEN AS 外文品名, sd.sd_Spec AS 规格型号, sd.sd_HSCode AS 税则号列, sd.sd_OriginCode AS 原产地代码,
       ISNULL(co.COUNTRY_NA, sd.sd_Origin) AS 原产地, sd.sd_Qty AS 数量, sd.sd_Unit AS 单位, sd.sd_UnitPrice AS 单价,
       sd.sd_NetWT AS 净重, sd.sd_GrossWT AS 毛重, sd.sd_Amount AS 申报金额, sd.sd_Currency AS 货币,
       fd.fd_HSDeclFormDetailID AS 海关报关单明细ID, hd.hd_SerialNo AS 海关报关单明细序号,
       fd.fd_CustomDefine1 AS 建议书自定义1, fd.fd_CustomDefine2 AS 建议书自定义2, fd.fd_CustomDefine3 AS 建议书自定义3,
       fd.fd_CustomDefine4 AS 建议书自定义4, fd.fd_CustomDefine5 AS 建议书自定义5, fd.fd_CustomDefine6 AS 建议书自定义6,
       sd.sd_CustomDefine1 AS 自定义1, sd.sd_CustomDefine2 AS 自定义2, sd.sd_CustomDefine3 AS 自定义3
FROM neb.HSIQFormDetail fd INNER JOIN neb.ShipmentDetail sd ON fd.fd_ShipmentDetailID = sd.sd_ID
     LEFT OUTER JOIN wms.Product p ON sd.sd_ProductID = p.pd_ProductID
     LEFT OUTER JOIN hst.COUNTRY co ON sd.sd_OriginCode = co.COUNTRY_CO
     LEFT OUTER JOIN cus.HSDecFormDetail hd ON fd.fd_HSDeclFormDetailID = hd.hd_ID
GO

CREATE VIEW neb.v_HSIQFormHSDecFormDetail AS
SELECT hf.hf_HSIQFormID AS 关务建议书ID, hf.hf_HSDecFormID AS 海关报关单ID, hd.hd_ID AS 海关报关单明细ID, hd.hd_SerialNo AS 序号,
       hd.hd_SerialNo AS 项号, hd.hd_CodeT AS 税则号列T, hd.hd_CodeS AS 税则号列S, hd.hd_GName AS 商品名称, hd.hd_GModel AS 规格型号,
       hd.hd_Qty1 AS 第一数量, u1.UNIT_NAME AS 第一单位, CAST(NULL AS decimal(18,4)) AS 第二数量, CAST(NULL AS nvarchar(20)) AS 第二单位,
       hd.hd_GQty AS 申报数量, gu.UNIT_NAME AS 申报单位, hd.hd_DeclPrice AS 单价, hd.hd_DeclTotal AS 总价,
       hd.hd_TradeCurr AS 币制代码, cu.CURR_NAME AS 币制中文, hd.hd_Country AS 原产国代码, ISNULL(co.COUNTRY_NA, hd.hd_Country) AS 原产国,
       hd.hd_DutyMode AS 征免方式代码, ISNULL(lm.DUTY_SPEC, hd.hd_DutyMode) AS 征免方式
FROM cus.HSDecFormDetail hd INNER JOIN cus.HSDecForm hf ON hd.hd_HSDecFormID = hf.hf_HSDecFormID
     LEFT OUTER JOIN hst.UNIT u1 ON hd.hd_Unit1 = u1.UNIT_CODE
     LEFT OUTER JOIN hst.UNIT gu ON hd.hd_GUnit = gu.UNIT_CODE
     LEFT OUTER JOIN hst.CURR cu ON hd.hd_TradeCurr = cu.CURR_CODE
     LEFT OUTER JOIN hst.COUNTRY co ON hd.hd_Country = co.COUNTRY_CO
     LEFT OUTER JOIN hst.LEVYMODE lm ON hd.hd_DutyMode = lm.DUTY_MODE
GO

CREATE VIEW cus.v_HSDecForm_RegistOut AS
SELECT d.hf_HSDecFormID AS 海关报关单ID, d.hf_HSIQFormID AS 关务建议书ID, i.hi_ShipmentID AS 委托单ID, d.hf_CustomerID AS 客户ID,
       d.hf_HSNo AS 海关编号, d.hf_IEDate AS 出境日期, d.hf_DeclareDate AS 申报日期, d.hf_BLNo AS 提运单号,
       d.hf_TrafModeCode AS 运输方式代码, d.hf_OwnerCode AS 生产销售单位海关编码, d.hf_OwnerName AS 生产销售单位,
       d.hf_TradeCode AS 收发货人海关编码, d.hf_TradeName AS 收发货人, d.hf_AgentCode AS 申报单位海关编码,
       d.hf_AgentName AS 申报单位, d.hf_DistrictCode AS 境内货源地代码, d.hf_TradeCountry AS 运抵国地区代码,
       ISNULL(co.COUNTRY_NA, d.hf_TradeCountry) AS 运抵国地区, d.hf_TradeModeCode AS 监管方式代码, d.hf_TransModeCode AS 成交方式代码,
       d.hf_WrapTypeCode AS 包装种类代码, d.hf_PackNo AS 件数, d.hf_NetWt AS 净重, d.hf_GrossWt AS 毛重
FROM cus.HSDecForm d INNER JOIN neb.HSIQForm i ON d.hf_HSIQFormID = i.hi_HSIQFormID
     INNER JOIN hst.IEFlag f ON d.hf_IEFlagID = f.fg_ID
     LEFT OUTER JOIN hst.COUNTRY co ON d.hf_TradeCountry = co.COUNTRY_CO
WHERE f.fg_Category IN ('OutArea', 'IEHJ')
GO
