-- Galaxy catalog "BRIDEVO": the save procedures that Galaxy.Client.BRIDEVO's screens call through GalaxyData.ExecuteSP with the DataSet XML
-- of the screen (@XML, the DataSet's name as root). Plain T-SQL.

-- sp_item (Form_Item, Form_ItemBatch): one account-book item (v_帐册) with its part-number lines (v_帐册料号明细). An
-- item numbered 0 is new: it gets the next 项号编号 (and, when it has none, the same 项号归并号); an existing item is
-- rewritten; its part-number lines are replaced by the ones given. The batch import names no warehouse: its book (奉保帐册)
-- is 奉贤保仓's. The warehouse's book version goes up, so that the DISCUS import reads the book again.
CREATE PROCEDURE sp_item
    @XML xml
AS
BEGIN
    DECLARE @id int
    DECLARE @wh nvarchar(50)
    SET @id = @XML.value('(/Item/v_帐册/项号编号)[1]', 'int')
    SET @wh = ISNULL(@XML.value('(/Item/v_帐册/仓库)[1]', 'nvarchar(50)'), N'奉贤保仓')
    IF @id IS NULL OR @id = 0
    BEGIN
        SET @id = (SELECT ISNULL(MAX(项号编号), 0) + 1 FROM t_BookItem)
        INSERT INTO t_BookItem (项号编号, 项号归并号, 仓库) VALUES (@id, @id, @wh)
        IF @XML.value('(/Item/v_帐册/项号归并号)[1]', 'int') <> 0
            UPDATE t_BookItem SET 项号归并号 = @XML.value('(/Item/v_帐册/项号归并号)[1]', 'int') WHERE 项号编号 = @id
    END
    ELSE
        UPDATE t_BookItem SET 项号归并号 = @XML.value('(/Item/v_帐册/项号归并号)[1]', 'int') WHERE 项号编号 = @id
    UPDATE t_BookItem SET
        料号 = @XML.value('(/Item/v_帐册/料号)[1]', 'nvarchar(50)'),
        归并品名 = @XML.value('(/Item/v_帐册/归并品名)[1]', 'nvarchar(200)'),
        规格型号 = @XML.value('(/Item/v_帐册/规格型号)[1]', 'nvarchar(200)'),
        商品编码 = @XML.value('(/Item/v_帐册/商品编码)[1]', 'nvarchar(20)'),
        附加编码 = @XML.value('(/Item/v_帐册/附加编码)[1]', 'nvarchar(10)'),
        申报计量单位 = @XML.value('(/Item/v_帐册/申报计量单位)[1]', 'nvarchar(20)'),
        申报计量单位代码 = @XML.value('(/Item/v_帐册/申报计量单位代码)[1]', 'nvarchar(10)'),
        法定计量单位 = @XML.value('(/Item/v_帐册/法定计量单位)[1]', 'nvarchar(20)'),
        第二计量单位 = @XML.value('(/Item/v_帐册/第二计量单位)[1]', 'nvarchar(20)'),
        单位转换系数 = @XML.value('(/Item/v_帐册/单位转换系数)[1]', 'int'),
        帐册代码 = @XML.value('(/Item/v_帐册/帐册代码)[1]', 'nvarchar(20)'),
        帐册名 = @XML.value('(/Item/v_帐册/帐册名)[1]', 'nvarchar(50)'),
        成品版本号 = @XML.value('(/Item/v_帐册/成品版本号)[1]', 'nvarchar(20)'),
        商检监管条件 = @XML.value('(/Item/v_帐册/商检监管条件)[1]', 'nvarchar(20)'),
        商检 = @XML.value('(/Item/v_帐册/商检)[1]', 'nvarchar(20)'),
        法检 = @XML.value('(/Item/v_帐册/法检)[1]', 'nvarchar(20)'),
        海关归并货号 = @XML.value('(/Item/v_帐册/海关归并货号)[1]', 'nvarchar(20)'),
        备注 = @XML.value('(/Item/v_帐册/备注)[1]', 'nvarchar(200)'),
        录入 = @XML.value('(/Item/v_帐册/录入)[1]', 'nvarchar(50)'),
        录入时间 = GETDATE(),
        仓库 = @wh
    WHERE 项号编号 = @id
    UPDATE warehouse SET BookVer = BookVer + 1 WHERE wh_name = @wh
    DELETE FROM t_BookItemArt WHERE 项号编号 = @id
    INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名, 料号级规格, 有效)
    SELECT T.c.value('(序号)[1]', 'int'), @id, T.c.value('(料号)[1]', 'nvarchar(50)'), T.c.value('(英文品名)[1]', 'nvarchar(200)'),
        T.c.value('(料号级规格)[1]', 'nvarchar(200)'), T.c.value('(有效)[1]', 'nvarchar(2)')
    FROM @XML.nodes('/Item/v_帐册料号明细') AS T(c)
END
GO

-- sp_discus (Form_DISCUS 导入): one DISCUS file read from Excel: its invoice head, its in/out bills, their goods lines and
-- the declarations of the lines; the client's own row numbers (from 0) are laid after the catalog's last ones.
CREATE PROCEDURE sp_discus
    @XML xml
AS
BEGIN
    DECLARE @InvID int
    DECLARE @BillBase int
    DECLARE @DetailBase int
    SET @InvID = (SELECT ISNULL(MAX(InvID), 0) + 1 FROM Invoice)
    SET @BillBase = (SELECT ISNULL(MAX(Bill_ID), 0) + 1 FROM In_Out_Bill)
    SET @DetailBase = (SELECT ISNULL(MAX(IODetail_ID), 0) + 1 FROM In_Out_Detail)
    INSERT INTO Invoice (InvID, InvoiceNo, CSMID, Currency, ContainerNo, JobNo, DISCUSFile, warehouse, AddUserID, SellCode, BusinessCategory,
        ReceiverNo, AddTime)
    SELECT @InvID, T.c.value('(InvoiceNo)[1]', 'nvarchar(50)'), T.c.value('(CSMID)[1]', 'nvarchar(50)'), T.c.value('(Currency)[1]', 'nvarchar(10)'),
        T.c.value('(ContainerNo)[1]', 'nvarchar(50)'), T.c.value('(JobNo)[1]', 'nvarchar(50)'), T.c.value('(DISCUSFile)[1]', 'nvarchar(200)'),
        T.c.value('(warehouse)[1]', 'nvarchar(50)'), T.c.value('(AddUserID)[1]', 'uniqueidentifier'), T.c.value('(SellCode)[1]', 'nvarchar(20)'),
        T.c.value('(BusinessCategory)[1]', 'nvarchar(20)'), T.c.value('(ReceiverNo)[1]', 'nvarchar(20)'), GETDATE()
    FROM @XML.nodes('/DISCUS/Invoice') AS T(c)
    INSERT INTO In_Out_Bill (Bill_ID, InvID, OrderNO, Bill_No, Bill_Type, Status)
    SELECT @BillBase + T.c.value('(Bill_ID)[1]', 'int'), @InvID, T.c.value('(OrderNO)[1]', 'int'), ISNULL(T.c.value('(Bill_No)[1]', 'nvarchar(50)'), ''),
        T.c.value('(Bill_Type)[1]', 'nvarchar(20)'), T.c.value('(Status)[1]', 'nvarchar(20)')
    FROM @XML.nodes('/DISCUS/In_Out_Bill') AS T(c)
    INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Coo_Order, Article, ItemID, SupplierID, CountryofOrigin, CONTR_ITEM, CODE_T, CODE_S, HSCode,
        Art_Name_Main, Art_Name, Inv_Name, Spec, G_NAME, NAMEOWN, C_NAMEOWN, Qty, Price, Amount, OriginalQty, OriginalPrice, OriginalAmount,
        Scale, NW, GW, OriginalGW, VOL, Ctens, Grade)
    SELECT @DetailBase + T.c.value('(IODetail_ID)[1]', 'int'), @BillBase + T.c.value('(Bill_ID)[1]', 'int'), T.c.value('(IODetail_ID)[1]', 'int') + 1,
        T.c.value('(Article)[1]', 'nvarchar(50)'), T.c.value('(ItemID)[1]', 'nvarchar(20)'), T.c.value('(SupplierID)[1]', 'nvarchar(20)'),
        T.c.value('(CountryofOrigin)[1]', 'nvarchar(20)'), T.c.value('(CONTR_ITEM)[1]', 'nvarchar(20)'), T.c.value('(CODE_T)[1]', 'nvarchar(10)'),
        T.c.value('(CODE_S)[1]', 'nvarchar(10)'), ISNULL(T.c.value('(CODE_T)[1]', 'nvarchar(10)'), '') + ISNULL(T.c.value('(CODE_S)[1]', 'nvarchar(10)'), ''),
        T.c.value('(Art_Name_Main)[1]', 'nvarchar(200)'), T.c.value('(Art_Name)[1]', 'nvarchar(200)'), T.c.value('(Inv_Name)[1]', 'nvarchar(200)'),
        T.c.value('(Spec)[1]', 'nvarchar(200)'), T.c.value('(G_NAME)[1]', 'nvarchar(200)'), T.c.value('(NAMEOWN)[1]', 'nvarchar(200)'),
        T.c.value('(C_NAMEOWN)[1]', 'nvarchar(200)'), T.c.value('(Qty)[1]', 'decimal(18,4)'), T.c.value('(Price)[1]', 'decimal(18,4)'),
        T.c.value('(Amount)[1]', 'decimal(18,4)'), T.c.value('(OriginalQty)[1]', 'decimal(18,4)'), T.c.value('(OriginalPrice)[1]', 'decimal(18,4)'),
        T.c.value('(OriginalAmount)[1]', 'decimal(18,4)'), T.c.value('(Scale)[1]', 'int'), T.c.value('(NW)[1]', 'decimal(18,4)'),
        T.c.value('(GW)[1]', 'decimal(18,4)'), T.c.value('(GW)[1]', 'decimal(18,4)'), T.c.value('(VOL)[1]', 'decimal(18,4)'),
        T.c.value('(Ctens)[1]', 'decimal(18,4)'), T.c.value('(Grade)[1]', 'nvarchar(20)')
    FROM @XML.nodes('/DISCUS/In_Out_Detail') AS T(c)
    INSERT INTO In_Out_Detail_CSMID (IODetail_ID, CSMID, Qty)
    SELECT @DetailBase + T.c.value('(IODetail_ID)[1]', 'int'), T.c.value('(CSMID)[1]', 'nvarchar(50)'), T.c.value('(Qty)[1]', 'decimal(18,4)')
    FROM @XML.nodes('/DISCUS/In_Out_Detail_CSMID') AS T(c)
END
GO

-- sp_CIQ13 (Form_CIQ13): the 13-digit inspection codes (编码) of the account book's items (项号, the 项号归并号) of a book
-- (账册, the warehouse the item is kept in)
CREATE PROCEDURE sp_CIQ13
    @XML xml
AS
BEGIN
    UPDATE t_BookItem SET CIQ13 = (SELECT T.c.value('(编码)[1]', 'nvarchar(13)') FROM @XML.nodes('/NewDataSet/CIQList') AS T(c)
        WHERE T.c.value('(项号)[1]', 'int') = t_BookItem.项号归并号 AND T.c.value('(账册)[1]', 'nvarchar(50)') = t_BookItem.仓库)
    WHERE EXISTS (SELECT 1 FROM @XML.nodes('/NewDataSet/CIQList') AS T(c)
        WHERE T.c.value('(项号)[1]', 'int') = t_BookItem.项号归并号 AND T.c.value('(账册)[1]', 'nvarchar(50)') = t_BookItem.仓库)
END
GO

-- sp_PHYTO0718 (Form_PHYTO 植检): the whole list of articles that need fumigation, per country, replacing the old one
CREATE PROCEDURE sp_PHYTO0718
    @XML xml
AS
BEGIN
    DELETE FROM PHYTO0718
    INSERT INTO PHYTO0718 (Article, Country)
    SELECT T.c.value('(Article)[1]', 'nvarchar(50)'), T.c.value('(Country)[1]', 'nvarchar(10)')
    FROM @XML.nodes('/PHYTO/PHYTO0718') AS T(c)
    WHERE T.c.value('(Article)[1]', 'nvarchar(50)') IS NOT NULL
END
GO

-- sp_CustomBillListAmountFix (Form_CustomBill 清单金额修正): each declaration line's amount made again the sum of the goods
-- lines of the item (CONTR_ITEM) in the in/out bills the declaration declares
CREATE PROCEDURE sp_CustomBillListAmountFix
    @XML xml
AS
BEGIN
    UPDATE CustomBill_Detail SET Amount = (SELECT SUM(d.Amount) FROM CustomBill2IOBill b INNER JOIN In_Out_Detail d ON b.IOBill_ID = d.Bill_ID
        WHERE b.CustomBill_ID = CustomBill_Detail.CustomBill_ID AND d.CONTR_ITEM = CustomBill_Detail.CONTR_ITEM)
    WHERE EXISTS (SELECT 1 FROM CustomBill2IOBill b INNER JOIN In_Out_Detail d ON b.IOBill_ID = d.Bill_ID
        WHERE b.CustomBill_ID = CustomBill_Detail.CustomBill_ID AND d.CONTR_ITEM = CustomBill_Detail.CONTR_ITEM)
END
GO

-- sp_Coo (Form_Coo_Edit 东盟, Form_Coo_Edit_Undeveloped 最不发达): a new certificate of origin (head: number, date,
-- supplier, origin, declaration, container, user, warehouse, category) with its lines, each on the declared import line
-- (In_Out_Detail_CSMID_ID) it covers; the filed quantity is the lines' Qty2, the certificate is valid a year from its
-- date. Answers 添加成功(<new FORM_E_ID>), the dialog reads the id between the parentheses.
CREATE PROCEDURE sp_Coo
    @XML xml
AS
BEGIN
    DECLARE @id int
    DECLARE @no nvarchar(50)
    DECLARE @date datetime
    SET @no = @XML.value('(/root/head/FORM_E_No)[1]', 'nvarchar(50)')
    IF EXISTS (SELECT 1 FROM Coo WHERE FORM_E_No = @no AND DelUser IS NULL)
    BEGIN
        RAISERROR (N'原产地证号已存在！', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM @XML.nodes('/root/detail') AS T(c))
    BEGIN
        RAISERROR (N'原产地证没有明细！', 16, 1)
        RETURN
    END
    SET @date = @XML.value('(/root/head/FORM_E_Date)[1]', 'datetime')
    SET @id = (SELECT ISNULL(MAX(FORM_E_ID), 0) + 1 FROM Coo)
    INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, CSM, Container, 进口单位, 仓库, 备案单位, 备案数量, 已用数量, 有效期,
        Category, AddUser, AddTime)
    VALUES (@id, @no, @date, @XML.value('(/root/head/Supplier)[1]', 'nvarchar(100)'), @XML.value('(/root/head/Origin)[1]', 'nvarchar(50)'),
        @XML.value('(/root/head/CSM)[1]', 'nvarchar(50)'), @XML.value('(/root/head/Container)[1]', 'nvarchar(50)'), '',
        @XML.value('(/root/head/WH)[1]', 'nvarchar(50)'), ISNULL(@XML.value('(/root/detail/unit2)[1]', 'nvarchar(10)'), ''),
        (SELECT SUM(T.c.value('(Qty2)[1]', 'decimal(18,4)')) FROM @XML.nodes('/root/detail') AS T(c)), 0,
        DATEDIFF(day, GETDATE(), DATEADD(year, 1, @date)), @XML.value('(/root/head/Category)[1]', 'nvarchar(20)'),
        @XML.value('(/root/head/UpdateUser)[1]', 'nvarchar(50)'), GETDATE())
    UPDATE Coo SET 进口单位 = ISNULL((SELECT MAX(i.InvTo) FROM In_Out_Detail_CSMID s INNER JOIN In_Out_Detail d ON s.IODetail_ID = d.IODetail_ID
        INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
        WHERE s.In_Out_Detail_CSMID_ID = @XML.value('(/root/detail/In_Out_Detail_CSMID_ID)[1]', 'int')), '')
    WHERE FORM_E_ID = @id
    INSERT INTO Coo_DT (FORM_E_ID, IODetail_ID, In_Out_Detail_CSMID_ID, Article, HSCode, Qty1, unit1, Qty2, unit2, GW, Qty)
    SELECT @id, (SELECT s.IODetail_ID FROM In_Out_Detail_CSMID s WHERE s.In_Out_Detail_CSMID_ID = T.c.value('(In_Out_Detail_CSMID_ID)[1]', 'int')),
        T.c.value('(In_Out_Detail_CSMID_ID)[1]', 'int'), T.c.value('(Article)[1]', 'nvarchar(50)'), T.c.value('(HSCode)[1]', 'nvarchar(20)'),
        T.c.value('(Qty1)[1]', 'decimal(18,4)'), T.c.value('(unit1)[1]', 'nvarchar(10)'), T.c.value('(Qty2)[1]', 'decimal(18,4)'),
        T.c.value('(unit2)[1]', 'nvarchar(10)'), T.c.value('(GW)[1]', 'decimal(18,4)'), T.c.value('(Qty2)[1]', 'decimal(18,4)')
    FROM @XML.nodes('/root/detail') AS T(c)
    SELECT N'添加成功(' + CAST(@id AS nvarchar(10)) + N')'
END
GO

-- sp_Coo_DelBeforeNewBill (Form_Coo 重建入库单, first step): a DISCUS file's (InvID) in-bills are about to be laid out
-- again, one certificate to a bill: refused when one of them is declared already; otherwise the Yitong numbers of the
-- old layout (NoticeNo, 建议书编号) are cleared, to be sent again.
CREATE PROCEDURE sp_Coo_DelBeforeNewBill
    @XML xml
AS
BEGIN
    DECLARE @InvID int
    SET @InvID = @XML.value('(/DS/DT/InvID)[1]', 'int')
    IF NOT EXISTS (SELECT 1 FROM In_Out_Bill WHERE InvID = @InvID)
    BEGIN
        RAISERROR (N'DISCUS没有出入库单！', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM In_Out_Bill b INNER JOIN CustomBill2IOBill c ON b.Bill_ID = c.IOBill_ID WHERE b.InvID = @InvID)
    BEGIN
        RAISERROR (N'出入库单已报关，不能重建！', 16, 1)
        RETURN
    END
    UPDATE In_Out_Bill SET NoticeNo = NULL, 建议书编号 = NULL WHERE InvID = @InvID
END
GO

-- sp_ImportBill_rebuild (Form_Coo 重建入库单, second step): the bills of the new layout (a Bill_ID of 0 or below is a new
-- bill, numbered after the catalog's last one) and each goods line moved into its bill.
CREATE PROCEDURE sp_ImportBill_rebuild
    @XML xml
AS
BEGIN
    DECLARE @Base int
    SET @Base = (SELECT ISNULL(MAX(Bill_ID), 0) + 1 FROM In_Out_Bill)
    INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No, OrderNO)
    SELECT @Base - T.c.value('(Bill_ID)[1]', 'int'), T.c.value('(InvID)[1]', 'int'), '', T.c.value('(OrderNO)[1]', 'int')
    FROM @XML.nodes('/coo_UpdateImport/In_Out_Bill') AS T(c)
    WHERE T.c.value('(Bill_ID)[1]', 'int') <= 0
    UPDATE In_Out_Detail SET Bill_ID = (SELECT CASE WHEN T.c.value('(Bill_ID)[1]', 'int') <= 0 THEN @Base - T.c.value('(Bill_ID)[1]', 'int')
            ELSE T.c.value('(Bill_ID)[1]', 'int') END
        FROM @XML.nodes('/coo_UpdateImport/In_Out_Detail') AS T(c) WHERE T.c.value('(IODetail_ID)[1]', 'int') = In_Out_Detail.IODetail_ID)
    WHERE EXISTS (SELECT 1 FROM @XML.nodes('/coo_UpdateImport/In_Out_Detail') AS T(c) WHERE T.c.value('(IODetail_ID)[1]', 'int') = In_Out_Detail.IODetail_ID)
END
GO

-- sp_part2one (Form_Part2One 分送集报): one domestic-sale declaration (内销) for the ticked outbound bills (v_待分送集报), with
-- a line for each item (CONTR_ITEM) of their goods; a bill declared already is refused.
CREATE PROCEDURE sp_part2one
    @XML xml
AS
BEGIN
    DECLARE @id int
    DECLARE @item nvarchar(20)
    IF EXISTS (SELECT 1 FROM @XML.nodes('/Part2One/v_待分送集报') AS T(c) INNER JOIN CustomBill2IOBill b
        ON b.IOBill_ID = T.c.value('(内销出库单流水号)[1]', 'int'))
    BEGIN
        RAISERROR (N'出库单已报关！', 16, 1)
        RETURN
    END
    SET @id = (SELECT ISNULL(MAX(CustomBill_ID), 0) + 1 FROM CustomBill)
    INSERT INTO CustomBill (CustomBill_ID, 业务类别, IOBill_No, 仓库, AddTime)
    VALUES (@id, N'内销', @XML.value('(/Part2One/IOBill_No)[1]', 'nvarchar(50)'), @XML.value('(/Part2One/warehouse)[1]', 'nvarchar(50)'), GETDATE())
    INSERT INTO CustomBill2IOBill (CustomBill_ID, IOBill_ID)
    SELECT @id, T.c.value('(内销出库单流水号)[1]', 'int') FROM @XML.nodes('/Part2One/v_待分送集报') AS T(c)
    SET @item = (SELECT MIN(d.CONTR_ITEM) FROM In_Out_Detail d INNER JOIN CustomBill2IOBill c ON d.Bill_ID = c.IOBill_ID WHERE c.CustomBill_ID = @id)
    WHILE @item IS NOT NULL
    BEGIN
        INSERT INTO CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME, CODE_T, CODE_S, CONTR_ITEM, CountryofOrigin, Qty, Amount, GW, NW, VOL, Ctens)
        SELECT (SELECT ISNULL(MAX(CustomBillDTID), 0) + 1 FROM CustomBill_Detail), @id, MAX(d.G_NAME), MAX(SUBSTRING(d.HSCode, 1, 8)),
            MAX(SUBSTRING(d.HSCode, 9, 2)), @item, MAX(d.CountryofOrigin), SUM(d.Qty), SUM(d.Amount), SUM(d.GW), SUM(d.NW), SUM(d.VOL), SUM(d.Ctens)
        FROM In_Out_Detail d INNER JOIN CustomBill2IOBill c ON d.Bill_ID = c.IOBill_ID
        WHERE c.CustomBill_ID = @id AND d.CONTR_ITEM = @item
        SET @item = (SELECT MIN(d.CONTR_ITEM) FROM In_Out_Detail d INNER JOIN CustomBill2IOBill c ON d.Bill_ID = c.IOBill_ID
            WHERE c.CustomBill_ID = @id AND d.CONTR_ITEM > @item)
    END
END
GO

-- sp_MATERIAL_Update (亿通回传 物资同步): the export-processing zone's material id (MATERIAL_ID) of each item of the account
-- book (G_NO, the 项号归并号)
CREATE PROCEDURE sp_MATERIAL_Update
    @XML xml
AS
BEGIN
    UPDATE t_BookItem SET MATERIAL_ID = (SELECT MAX(T.c.value('(MATERIAL_ID)[1]', 'nvarchar(50)')) FROM @XML.nodes('/NewDataSet/Table1') AS T(c)
        WHERE T.c.value('(G_NO)[1]', 'int') = t_BookItem.项号归并号)
    WHERE EXISTS (SELECT 1 FROM @XML.nodes('/NewDataSet/Table1') AS T(c) WHERE T.c.value('(G_NO)[1]', 'int') = t_BookItem.项号归并号)
END
GO

-- sp_OtherTrade (Form_OtherTrade_Import 其它贸易导入): the other-trade declaration lines of an Excel sheet (the DataSet
-- OtherTrade, its columns named as the record's; XML-encoded where a name holds / or full-width parentheses); a
-- declaration (报关单号) imported again replaces its lines
CREATE PROCEDURE sp_OtherTrade
    @XML xml
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM @XML.nodes('/OtherTrade/OtherTrade') AS T(c) WHERE T.c.value('(报关单号)[1]', 'nvarchar(50)') <> '')
    BEGIN
        RAISERROR (N'没有报关单号！', 16, 1)
        RETURN
    END
    DELETE FROM OtherTrade WHERE EXISTS (SELECT 1 FROM @XML.nodes('/OtherTrade/OtherTrade') AS T(c)
        WHERE T.c.value('(报关单号)[1]', 'nvarchar(50)') = OtherTrade.报关单号)
    INSERT INTO OtherTrade (业务类型, 报关单号, 进出口口岸, 进出口日期, 经营单位, 收发货单位, 运输方式, 运输工具名称, 提运单号, 贸易方式, 征免性质, [启运国（地区）/运抵国（地区）], [装货港/指运港], 成交方式, 件数, 包装种类, 总毛重, 总净重, 项号, 商品编号, 商品名称, 规格型号, 数量, 单位, [原产国/最终目的国], 单价, 总价, 币制, 申报单位, 加减标识)
    SELECT T.c.value('(业务类型)[1]', 'nvarchar(20)'),
        T.c.value('(报关单号)[1]', 'nvarchar(50)'),
        T.c.value('(进出口口岸)[1]', 'nvarchar(50)'),
        T.c.value('(进出口日期)[1]', 'datetime'),
        T.c.value('(经营单位)[1]', 'nvarchar(100)'),
        T.c.value('(收发货单位)[1]', 'nvarchar(100)'),
        T.c.value('(运输方式)[1]', 'nvarchar(20)'),
        T.c.value('(运输工具名称)[1]', 'nvarchar(50)'),
        T.c.value('(提运单号)[1]', 'nvarchar(50)'),
        T.c.value('(贸易方式)[1]', 'nvarchar(20)'),
        T.c.value('(征免性质)[1]', 'nvarchar(20)'),
        T.c.value('(启运国_xFF08_地区_xFF09__x002F_运抵国_xFF08_地区_xFF09_)[1]', 'nvarchar(50)'),
        T.c.value('(装货港_x002F_指运港)[1]', 'nvarchar(50)'),
        T.c.value('(成交方式)[1]', 'nvarchar(20)'),
        T.c.value('(件数)[1]', 'int'),
        T.c.value('(包装种类)[1]', 'nvarchar(20)'),
        T.c.value('(总毛重)[1]', 'decimal(18,4)'),
        T.c.value('(总净重)[1]', 'decimal(18,4)'),
        T.c.value('(项号)[1]', 'int'),
        T.c.value('(商品编号)[1]', 'nvarchar(20)'),
        T.c.value('(商品名称)[1]', 'nvarchar(200)'),
        T.c.value('(规格型号)[1]', 'nvarchar(200)'),
        T.c.value('(数量)[1]', 'decimal(18,4)'),
        T.c.value('(单位)[1]', 'nvarchar(20)'),
        T.c.value('(原产国_x002F_最终目的国)[1]', 'nvarchar(50)'),
        T.c.value('(单价)[1]', 'decimal(18,4)'),
        T.c.value('(总价)[1]', 'decimal(18,4)'),
        T.c.value('(币制)[1]', 'nvarchar(10)'),
        T.c.value('(申报单位)[1]', 'nvarchar(100)'),
        T.c.value('(加减标识)[1]', 'nvarchar(2)')
    FROM @XML.nodes('/OtherTrade/OtherTrade') AS T(c)
    WHERE T.c.value('(报关单号)[1]', 'nvarchar(50)') <> ''
END
GO
