-- Galaxy catalog "BRIDEVO": the save procedures that 029's screens call through GalaxyData.ExecuteSP with the DataSet XML
-- of the screen (@XML, the DataSet's name as root). Plain T-SQL.

-- sp_item (Form_Item, Form_ItemBatch): one account-book item (v_帐册) with its part-number lines (v_帐册料号明细). An
-- item numbered 0 is new: it gets the next 项号编号 (and, when it has none, the same 项号归并号); an existing item is
-- rewritten; its part-number lines are replaced by the ones given.
CREATE PROCEDURE sp_item
    @XML xml
AS
BEGIN
    DECLARE @id int
    SET @id = @XML.value('(/Item/v_帐册/项号编号)[1]', 'int')
    IF @id IS NULL OR @id = 0
    BEGIN
        SET @id = (SELECT ISNULL(MAX(项号编号), 0) + 1 FROM t_BookItem)
        INSERT INTO t_BookItem (项号编号, 项号归并号, 仓库) VALUES (@id, @id, @XML.value('(/Item/v_帐册/仓库)[1]', 'nvarchar(50)'))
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
        仓库 = @XML.value('(/Item/v_帐册/仓库)[1]', 'nvarchar(50)')
    WHERE 项号编号 = @id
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
    SELECT @DetailBase + T.c.value('(IODetail_ID)[1]', 'int'), T.c.value('(CSM_NO)[1]', 'nvarchar(50)'), T.c.value('(Qty)[1]', 'decimal(18,4)')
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
