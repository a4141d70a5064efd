-- ObvoDex (Galaxy.Client.ObvoDex, schema obvodex): the procedures its screens call through Galaxy.Client.Smart.SQL.ExecProc2, which
-- sends @id, @xmldata (<root>...</root>), the signed-in user's @userid and @companyid and the @outid OUTPUT parameter.

-- 总运单 新建 (Form_Shipment): the master waybill in <Head> with a <DT><分运单号> per sub-waybill; @outid is its 总运单ID
CREATE PROCEDURE obvodex.p_FENDAZO_ShipmentNo
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @shipmentid bigint
    INSERT INTO obvodex.FENDAZO_Shipment (附言, 总运单种类, 总运单号, 发货口岸, 总毛重, 总件数, 登记人, 登记时间, 运输方式, 口岸, 业务类型, 贸易方式)
    VALUES (0, @xmldata.value('(/root/Head/运单种类)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Head/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Head/发货口岸)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Head/总毛重)[1]', 'decimal(18,3)'),
        @xmldata.value('(/root/Head/总件数)[1]', 'bigint'), @xmldata.value('(/root/Head/AddUser)[1]', 'nvarchar(50)'), GETDATE(),
        @xmldata.value('(/root/Head/运输方式)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Head/口岸)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/Head/业务类型)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Head/贸易方式)[1]', 'nvarchar(20)'))
    SET @shipmentid = SCOPE_IDENTITY()
    INSERT INTO obvodex.FENDAZO_Shipment_Sub (ShipmentID, 附言, 分运单号, 登记人, 登记时间)
    SELECT @shipmentid, 0, T.c.value('.', 'nvarchar(50)'), @xmldata.value('(/root/Head/AddUser)[1]', 'nvarchar(50)'), GETDATE()
    FROM @xmldata.nodes('/root/Head/DT/分运单号') AS T(c)
    -- each sub-waybill goes on the status board as its first declaration batch
    INSERT INTO obvodex.FENDAZO_Shipment_Sub_Batch (SubID, 附言, 件数, 毛重)
    SELECT 分运单ID, 0, NULL, NULL FROM obvodex.FENDAZO_Shipment_Sub WHERE ShipmentID = @shipmentid
    SET @outid = @shipmentid
END
GO

-- 删除 of a master waybill (Table FENDAZO_Shipment, with its sub-waybills) or of a sub-waybill (FENDAZO_Shipment_Sub), with
-- their board rows; @outid is "1" when the row was there
CREATE PROCEDURE obvodex.p_FENDAZO_Shipment_del
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @table nvarchar(50)
    DECLARE @rid bigint
    SET @table = @xmldata.value('(/root/Head/Table)[1]', 'nvarchar(50)')
    SET @rid = @xmldata.value('(/root/Head/ID)[1]', 'bigint')
    SET @outid = '0'
    IF @table = 'FENDAZO_Shipment'
    BEGIN
        IF EXISTS (SELECT 1 FROM obvodex.FENDAZO_Shipment WHERE 总运单ID = @rid)
            SET @outid = '1'
        DELETE FROM obvodex.FENDAZO_Shipment_Sub_Batch WHERE SubID IN (SELECT 分运单ID FROM obvodex.FENDAZO_Shipment_Sub WHERE ShipmentID = @rid)
        DELETE FROM obvodex.FENDAZO_Shipment_Sub WHERE ShipmentID = @rid
        DELETE FROM obvodex.FENDAZO_Shipment WHERE 总运单ID = @rid
    END
    IF @table = 'FENDAZO_Shipment_Sub'
    BEGIN
        IF EXISTS (SELECT 1 FROM obvodex.FENDAZO_Shipment_Sub WHERE 分运单ID = @rid)
            SET @outid = '1'
        DELETE FROM obvodex.FENDAZO_Shipment_Sub_Batch WHERE SubID = @rid
        DELETE FROM obvodex.FENDAZO_Shipment_Sub WHERE 分运单ID = @rid
    END
END
GO

-- MK 商品信息库 导入 (Item_New): the rows of the import grid (<NewDataSet><Item>); an item already there (same Style Code and
-- 品名) is not added again
CREATE PROCEDURE obvodex.p_MK_Item_Import
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO obvodex.MK_Item (Style_Code, 品名, Remark)
    SELECT DISTINCT T.c.value('(Style_x0020_Code)[1]', 'nvarchar(50)'), T.c.value('(品名)[1]', 'nvarchar(100)'), T.c.value('(Remark)[1]', 'nvarchar(200)')
    FROM @xmldata.nodes('/NewDataSet/Item') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM obvodex.MK_Item m WHERE m.Style_Code = T.c.value('(Style_x0020_Code)[1]', 'nvarchar(50)')
        AND m.品名 = T.c.value('(品名)[1]', 'nvarchar(100)'))
    SET @outid = '1'
END
GO

-- Mivatia 更新: the catalogue lines (<DT>: BillID, ItemNo, HSCode ...); a line of the same bill and item takes the new HS code
CREATE PROCEDURE obvodex.p_MivatiaBill_Update
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE obvodex.BIll_List SET HSCode = (SELECT TOP 1 T.c.value('(HSCode)[1]', 'nvarchar(20)') FROM @xmldata.nodes('/root/DT') AS T(c)
        WHERE T.c.value('(BillID)[1]', 'int') = obvodex.BIll_List.BillID AND T.c.value('(ItemNo)[1]', 'nvarchar(50)') = obvodex.BIll_List.ItemNo)
    WHERE EXISTS (SELECT 1 FROM @xmldata.nodes('/root/DT') AS T(c)
        WHERE T.c.value('(BillID)[1]', 'int') = obvodex.BIll_List.BillID AND T.c.value('(ItemNo)[1]', 'nvarchar(50)') = obvodex.BIll_List.ItemNo)
    INSERT INTO obvodex.BIll_List (BillID, ItemNo, HSCode)
    SELECT T.c.value('(BillID)[1]', 'int'), T.c.value('(ItemNo)[1]', 'nvarchar(50)'), T.c.value('(HSCode)[1]', 'nvarchar(20)')
    FROM @xmldata.nodes('/root/DT') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM obvodex.BIll_List b WHERE b.BillID = T.c.value('(BillID)[1]', 'int') AND b.ItemNo = T.c.value('(ItemNo)[1]', 'nvarchar(50)'))
    SET @outid = '1'
END
GO

-- Lanrobex 入境 导入 (Form_In_New): the invoice in <Head> (InvoiceNo, NW, GW) with a <DT> per item line; @outid is its InvID
CREATE PROCEDURE obvodex.p_Lanrobex_In_Import
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @invid int
    INSERT INTO obvodex.Lanrobex_In (InvoiceNo, NW, GW, AddUser, AddTime)
    VALUES (@xmldata.value('(/root/Head/InvoiceNo)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Head/NW)[1]', 'decimal(18,3)'),
        @xmldata.value('(/root/Head/GW)[1]', 'decimal(18,3)'), @userid, GETDATE())
    SET @invid = SCOPE_IDENTITY()
    INSERT INTO obvodex.Lanrobex_In_Detail (InvID, SN, Name, Model1, Model2, Qty, Cites, Weight, Currency, Amount, Factor, HSCode, Certificate, Brand, Origin)
    SELECT @invid, T.c.value('(SN)[1]', 'nvarchar(50)'), T.c.value('(Name)[1]', 'nvarchar(200)'), T.c.value('(Model1)[1]', 'nvarchar(100)'),
        T.c.value('(Model2)[1]', 'nvarchar(100)'), T.c.value('(Qty)[1]', 'decimal(18,2)'), ISNULL(T.c.value('(Cites)[1]', 'bit'), 0),
        T.c.value('(Weight)[1]', 'decimal(18,3)'), T.c.value('(Currency)[1]', 'nvarchar(10)'), T.c.value('(Amount)[1]', 'decimal(18,2)'),
        T.c.value('(Factor)[1]', 'nvarchar(50)'), T.c.value('(HSCode)[1]', 'nvarchar(20)'), T.c.value('(Certificate)[1]', 'nvarchar(100)'),
        T.c.value('(Brand)[1]', 'nvarchar(100)'), T.c.value('(Origin)[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/Head/DT') AS T(c)
    SET @outid = @invid
END
GO

-- Lanrobex 出境 挑货 (Form_Out_New): the invoice in <Head> (InvoiceNo, Category, NW, GW) with a <DT> per entry line it takes
-- goods from (Inv_In_DTID, Qty, Amount); a line may not take more than that entry line holds; @outid is its InvID
CREATE PROCEDURE obvodex.p_Lanrobex_Out_Insert
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @invid int
    IF EXISTS (SELECT 1 FROM @xmldata.nodes('/root/Head/DT') AS T(c) INNER JOIN obvodex.Lanrobex_可用数量 a
            ON a.Inv_DTID = T.c.value('(Inv_In_DTID)[1]', 'int') WHERE T.c.value('(Qty)[1]', 'decimal(18,2)') > a.可用数量)
    BEGIN
        RAISERROR (N'出境数量超过可用数量！', 16, 1)
        RETURN
    END
    INSERT INTO obvodex.Lanrobex_Out (InvoiceNo, Category, NW, GW, AddUser, AddTime)
    VALUES (@xmldata.value('(/root/Head/InvoiceNo)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Head/Category)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/Head/NW)[1]', 'decimal(18,3)'), @xmldata.value('(/root/Head/GW)[1]', 'decimal(18,3)'), @userid, GETDATE())
    SET @invid = SCOPE_IDENTITY()
    INSERT INTO obvodex.Lanrobex_Out_Detail (InvID, Inv_In_DTID, SN, Qty, Currency, Amount)
    SELECT @invid, d.Inv_DTID, d.SN, T.c.value('(Qty)[1]', 'decimal(18,2)'), d.Currency, T.c.value('(Amount)[1]', 'decimal(18,2)')
    FROM @xmldata.nodes('/root/Head/DT') AS T(c) INNER JOIN obvodex.Lanrobex_In_Detail d ON d.Inv_DTID = T.c.value('(Inv_In_DTID)[1]', 'int')
    SET @outid = @invid
END
GO

-- 保税展示返回 (Form_Out): the goods of a 保税展示 invoice come back to the bonded warehouse: its lines leave the invoice,
-- so their entry lines hold them again
CREATE PROCEDURE obvodex.p_Back_WH
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @invid int
    SET @invid = @xmldata.value('(/root/Head/InvID)[1]', 'int')
    SET @outid = (SELECT COUNT(*) FROM obvodex.Lanrobex_Out_Detail WHERE InvID = @invid)
    DELETE FROM obvodex.Lanrobex_Out_Detail WHERE InvID = @invid
        AND EXISTS (SELECT 1 FROM obvodex.Lanrobex_Out o WHERE o.InvID = @invid AND o.Category LIKE N'%保税展示%')
END
GO
