-- Galaxy catalog "NORVANIX": the procedures that Galaxy.Client.NORVANIX's screens call through ClassDB.ExecuteSP with @XML, the XML of
-- ClsNORVANIX.CreatXml_NORVANIX / Form_Import: the values as attributes of <Root> (FileName, UserID, WH, BC, Currency),
-- one line of the file a Root/Detail/DT/DT element with the line's tab-separated fields as attributes A1, A2, ...
-- (Sell_Code: the selling unit, where the invoice file gives it). Each answers 'True' when done, else the reason. Plain T-SQL.
--
-- The fields of an invoice file (INV*.txt, an import into the book; Form_ManuCustomBill writes the same):
--   A1 invoice no, A2 CSM, A3 receiver no, A5 invoice date, A6 container no, A7 HS code, A8 country of origin,
--   A9 article no, A10 English name, A16 Chinese name, A17 specification, A18 supplier, A20 quantity, A23 net weight,
--   A24 gross weight, A26 unit price, A27 amount, A31 warehouse code.
-- The fields of a declaration file (DEC*.txt, out of the book for export or domestic sale), with the container no
-- moved to A2 by Form_Import:
--   A1 invoice no, A3 container no, A6 CSM, A7 shipment, A8 HS code, A10 article no, A11 English name,
--   A18 Chinese name, A19 supplier, A21 quantity, A24 net weight, A25 gross weight, A27 unit price, A28 amount,
--   A29 warehouse code.

-- sp_ImportInvoice_Book: the shared work of the imports. The invoice of the file (once a file: a file name imported
-- before is refused) and its lines are saved in the warehouse WH with the business category BC; each line takes the
-- item (KBookID) its article is booked under in WH's account books, and the HS code and names of that item where the
-- file leaves them empty; the lines go @Items to a customs declaration (page), one declaration (bar code entered
-- later) a page. An import (进口) line whose article is not booked stops the import. @Step 1 saves the invoice and its
-- lines only and answers the invoice's ID (the declarations follow with sp_ImportInvoice_Decl_Step2).
CREATE PROCEDURE sp_ImportInvoice_Book
    @XML xml,
    @Items int,
    @Decl int,
    @Step int = 0
AS
BEGIN
    DECLARE @FN nvarchar(200)
    DECLARE @WH nvarchar(50)
    DECLARE @BC nvarchar(10)
    DECLARE @ID int
    DECLARE @First int
    SET @FN = ISNULL(@XML.value('(/Root/@FileName)[1]', 'nvarchar(200)'), '')
    SET @WH = @XML.value('(/Root/@WH)[1]', 'nvarchar(50)')
    SET @BC = @XML.value('(/Root/@BC)[1]', 'nvarchar(10)')
    IF @FN <> '' AND EXISTS (SELECT 1 FROM t_NORVANIX_Invoice WHERE FN = @FN AND DelUserID IS NULL)
    BEGIN
        SELECT N'文件' + @FN + N'已经导入过了。'
        RETURN
    END
    IF @XML.value('(/Root/Detail/DT/DT/@A1)[1]', 'nvarchar(50)') IS NULL
    BEGIN
        SELECT N'没有明细。'
        RETURN
    END
    IF @Decl = 0
        INSERT INTO t_NORVANIX_Invoice (InvoiceNO, CSMID, ReceiverNO, InvDate, ContainerNo, Currency, Warehouse, BusinessCategory, FN, AddUserID, AddTime,
            SellCode)
        VALUES (@XML.value('(/Root/Detail/DT/DT/@A1)[1]', 'nvarchar(50)'), @XML.value('(/Root/Detail/DT/DT/@A2)[1]', 'nvarchar(50)'),
            @XML.value('(/Root/Detail/DT/DT/@A3)[1]', 'nvarchar(50)'), @XML.value('(/Root/Detail/DT/DT/@A5)[1]', 'nvarchar(30)'),
            @XML.value('(/Root/Detail/DT/DT/@A6)[1]', 'nvarchar(50)'), ISNULL(@XML.value('(/Root/@Currency)[1]', 'nvarchar(10)'), 'USD'),
            @WH, @BC, @FN, @XML.value('(/Root/@UserID)[1]', 'nvarchar(50)'), GETDATE(), @XML.value('(/Root/@Sell_Code)[1]', 'nvarchar(20)'))
    ELSE
        INSERT INTO t_NORVANIX_Invoice (InvoiceNO, ContainerNo, CSMID, ShipmentID, Currency, Warehouse, BusinessCategory, FN, AddUserID, AddTime)
        VALUES (@XML.value('(/Root/Detail/DT/DT/@A1)[1]', 'nvarchar(50)'), @XML.value('(/Root/Detail/DT/DT/@A3)[1]', 'nvarchar(50)'),
            @XML.value('(/Root/Detail/DT/DT/@A6)[1]', 'nvarchar(50)'), @XML.value('(/Root/Detail/DT/DT/@A7)[1]', 'nvarchar(50)'),
            ISNULL(@XML.value('(/Root/@Currency)[1]', 'nvarchar(10)'), 'USD'), @WH, @BC, @FN,
            @XML.value('(/Root/@UserID)[1]', 'nvarchar(50)'), GETDATE())
    SET @ID = (SELECT MAX(ID) FROM t_NORVANIX_Invoice)
    IF @Decl = 0
        INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, ArticleNo, HSCode, CountryofOrigin, Description_EN, ZZ1, ZZ2, SupplierID, QTY, NW, GW,
            UnitPrice, Amount)
        SELECT @ID, 0, 0, T.c.value('@A9', 'nvarchar(50)'), T.c.value('@A7', 'nvarchar(20)'), T.c.value('@A8', 'nvarchar(50)'),
            T.c.value('@A10', 'nvarchar(200)'), T.c.value('@A16', 'nvarchar(200)'), T.c.value('@A17', 'nvarchar(400)'), T.c.value('@A18', 'nvarchar(20)'),
            ISNULL(T.c.value('@A20', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A23', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A24', 'decimal(18,4)'), 0),
            ISNULL(T.c.value('@A26', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A27', 'decimal(18,4)'), 0)
        FROM @XML.nodes('/Root/Detail/DT/DT') AS T(c)
    ELSE
        INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, ArticleNo, HSCode, Description_EN, ZZ1, SupplierID, QTY, NW, GW, UnitPrice, Amount)
        SELECT @ID, 0, 0, T.c.value('@A10', 'nvarchar(50)'), T.c.value('@A8', 'nvarchar(20)'), T.c.value('@A11', 'nvarchar(200)'),
            T.c.value('@A18', 'nvarchar(200)'), T.c.value('@A19', 'nvarchar(20)'),
            ISNULL(T.c.value('@A21', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A24', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A25', 'decimal(18,4)'), 0),
            ISNULL(T.c.value('@A27', 'decimal(18,4)'), 0), ISNULL(T.c.value('@A28', 'decimal(18,4)'), 0)
        FROM @XML.nodes('/Root/Detail/DT/DT') AS T(c)
    SET @First = (SELECT MIN(DetailID) FROM t_NORVANIX_Invoice_Detail WHERE ID = @ID)
    UPDATE t_NORVANIX_Invoice_Detail SET ShowID = DetailID - @First + 1, Page = (DetailID - @First) / @Items + 1,
        AboutBook = (SELECT MIN(a.Warehouse) FROM t_NORVANIX_Item2ArticleNo a INNER JOIN t_Warehouse w ON a.Warehouse = w.WarehouseName
            WHERE a.ArticleNo = t_NORVANIX_Invoice_Detail.ArticleNo AND w.BigWH = @WH)
    WHERE ID = @ID
    UPDATE t_NORVANIX_Invoice_Detail SET KBookID = (SELECT MIN(a.KBookID) FROM t_NORVANIX_Item2ArticleNo a
            WHERE a.ArticleNo = t_NORVANIX_Invoice_Detail.ArticleNo AND a.Warehouse = t_NORVANIX_Invoice_Detail.AboutBook)
    WHERE ID = @ID
    IF @BC = N'进口' AND EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_Detail WHERE ID = @ID AND KBookID IS NULL)
    BEGIN
        RAISERROR(N'发票中有没有备案的货号！', 16, 1)
        RETURN
    END
    UPDATE t_NORVANIX_Invoice_Detail SET
        HSCode = (SELECT i.HSCode FROM t_NORVANIX_Item i WHERE i.KBookID = t_NORVANIX_Invoice_Detail.KBookID AND i.Warehouse = t_NORVANIX_Invoice_Detail.AboutBook),
        ZZ1 = (SELECT i.Name FROM t_NORVANIX_Item i WHERE i.KBookID = t_NORVANIX_Invoice_Detail.KBookID AND i.Warehouse = t_NORVANIX_Invoice_Detail.AboutBook),
        ZZ2 = (SELECT i.Spec FROM t_NORVANIX_Item i WHERE i.KBookID = t_NORVANIX_Invoice_Detail.KBookID AND i.Warehouse = t_NORVANIX_Invoice_Detail.AboutBook),
        Unit = (SELECT i.Unit FROM t_NORVANIX_Item i WHERE i.KBookID = t_NORVANIX_Invoice_Detail.KBookID AND i.Warehouse = t_NORVANIX_Invoice_Detail.AboutBook)
    WHERE ID = @ID AND KBookID IS NOT NULL AND ISNULL(HSCode, '') = ''
    IF @Step = 1
    BEGIN
        SELECT @ID
        RETURN
    END
    INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID)
    SELECT DISTINCT @ID, Page FROM t_NORVANIX_Invoice_Detail WHERE ID = @ID
    SELECT 'True'
END
GO

-- sp_ImportInvoice (Form_Import's 导入 of INV files, Form_ManuCustomBill's 进口): an import invoice, 20 lines a
-- declaration; sp_ImportInvoice_50 the same with 50 lines a declaration.
CREATE PROCEDURE sp_ImportInvoice
    @XML xml
AS
BEGIN
    EXEC sp_ImportInvoice_Book @XML, 20, 0
END
GO

CREATE PROCEDURE sp_ImportInvoice_50
    @XML xml
AS
BEGIN
    EXEC sp_ImportInvoice_Book @XML, 50, 0
END
GO

-- sp_ImportInvoice_Decl (Form_Import's 导入 of DEC files, Form_ManuCustomBill's 出口/内贸): an export or domestic
-- declaration file, 20 lines a declaration; sp_ImportInvoice_Decl_50 with 50.
CREATE PROCEDURE sp_ImportInvoice_Decl
    @XML xml
AS
BEGIN
    EXEC sp_ImportInvoice_Book @XML, 20, 1
END
GO

CREATE PROCEDURE sp_ImportInvoice_Decl_50
    @XML xml
AS
BEGIN
    EXEC sp_ImportInvoice_Book @XML, 50, 1
END
GO

-- sp_LinkNo2BillNo (Form_Fin_LinkNo2BillNo, a row of its Excel file): the write-off bill number (BillNo) of a link
-- number (LinkNo), set or replaced; a link number no invoice has is refused.
CREATE PROCEDURE sp_LinkNo2BillNo
    @XML xml
AS
BEGIN
    DECLARE @LinkNo nvarchar(50)
    SET @LinkNo = @XML.value('(/Root/@LinkNo)[1]', 'nvarchar(50)')
    IF NOT EXISTS (SELECT 1 FROM t_NORVANIX_Invoice WHERE LinkNo = @LinkNo AND DelUserID IS NULL)
    BEGIN
        RAISERROR(N'没有这个关联号的发票！', 16, 1)
        RETURN
    END
    DELETE FROM t_NORVANIX_LinkNo2BillNo WHERE LinkNo = @LinkNo
    INSERT INTO t_NORVANIX_LinkNo2BillNo (LinkNo, BillNo, AddUserID, AddTime)
    VALUES (@LinkNo, @XML.value('(/Root/@BillNo)[1]', 'nvarchar(50)'), @XML.value('(/Root/@UserID)[1]', 'nvarchar(50)'), GETDATE())
    SELECT 'True'
END
GO

-- sp_ESW_CSM_InConfirm (Form_ESW_CSM_InConfirm, a row of its Excel file): the cartons of a CSM (CSMID) that inbound
-- ESW documents bring are received into the IKEA warehouse by the user; a CSM with none left to receive is refused.
CREATE PROCEDURE sp_ESW_CSM_InConfirm
    @XML xml
AS
BEGIN
    DECLARE @CSM nvarchar(50)
    SET @CSM = @XML.value('(/Root/@CSMID)[1]', 'nvarchar(50)')
    IF NOT EXISTS (SELECT 1 FROM vi_ESW_BarBill_Detail_From WHERE CSMID = @CSM AND categoryValue = 1 AND in_WHConfirmTime IS NULL)
    BEGIN
        RAISERROR(N'这个CSM没有待入库确认的货物！', 16, 1)
        RETURN
    END
    UPDATE t_ESW_BarBill_Detail_From SET in_WHConfirm = @XML.value('(/Root/@UserID)[1]', 'nvarchar(50)'), in_WHConfirmTime = GETDATE()
    WHERE in_WHConfirmTime IS NULL
        AND esw_BarBill_Dt_FormID IN (SELECT esw_BarBill_Dt_FormID FROM vi_ESW_BarBill_Detail_From WHERE CSMID = @CSM AND categoryValue = 1)
    SELECT 'True'
END
GO

-- sp_InitWHQty (Form_InitWHQty, a row of its Excel file): the stock at the start of an article (ArticleNo) of a book
-- item (BookID of BookName), set or replaced; an item the book does not hold is refused.
CREATE PROCEDURE sp_InitWHQty
    @XML xml
AS
BEGIN
    DECLARE @WH nvarchar(50)
    DECLARE @Book nvarchar(50)
    DECLARE @BookID int
    DECLARE @Art nvarchar(50)
    SET @WH = @XML.value('(/Root/@BigWH)[1]', 'nvarchar(50)')
    SET @Book = @XML.value('(/Root/@BookName)[1]', 'nvarchar(50)')
    SET @BookID = @XML.value('(/Root/@BookID)[1]', 'int')
    SET @Art = @XML.value('(/Root/@ArticleNo)[1]', 'nvarchar(50)')
    IF NOT EXISTS (SELECT 1 FROM t_NORVANIX_Item WHERE KBookID = @BookID AND Warehouse = @Book)
    BEGIN
        RAISERROR(N'帐册中没有这个项号！', 16, 1)
        RETURN
    END
    DELETE FROM t_InitWHQty WHERE BigWH = @WH AND BookName = @Book AND BookID = @BookID AND ArticleNo = @Art
    INSERT INTO t_InitWHQty (BigWH, BookName, BookID, ArticleNo, CustomQty, NORVANIXQty, StartDate)
    VALUES (@WH, @Book, @BookID, @Art, ISNULL(@XML.value('(/Root/@CustomQty)[1]', 'decimal(18,4)'), 0),
        ISNULL(@XML.value('(/Root/@NORVANIXQty)[1]', 'decimal(18,4)'), 0), @XML.value('(/Root/@StartDate)[1]', 'datetime'))
    SELECT 'True'
END
GO

-- sp_BillsBatchConfirm (Form_BatchNORVANIXConfirm, a row of its Excel file): a declaration (BillNo, its bar code) of a
-- login warehouse (BigWH) confirmed by the user at the times given: in or out of the customs book at CustomTime1 (or
-- CustomTime2 when the first is empty), into the IKEA warehouse at NORVANIXTime; times already set stay.
CREATE PROCEDURE sp_BillsBatchConfirm
    @XML xml
AS
BEGIN
    DECLARE @BarID int
    DECLARE @User nvarchar(50)
    DECLARE @Custom datetime
    DECLARE @WHTime datetime
    SET @BarID = (SELECT MIN(b.BarID) FROM t_NORVANIX_Invoice_CustomBar b INNER JOIN t_NORVANIX_Invoice i ON b.InvoiceID = i.ID
        WHERE b.CustomBarCode = @XML.value('(/Root/@BillNo)[1]', 'nvarchar(18)') AND i.Warehouse = @XML.value('(/Root/@BigWH)[1]', 'nvarchar(50)')
            AND i.DelUserID IS NULL)
    IF @BarID IS NULL
    BEGIN
        RAISERROR(N'报关单不存在！', 16, 1)
        RETURN
    END
    SET @User = @XML.value('(/Root/@AddUserID)[1]', 'nvarchar(50)')
    SET @Custom = ISNULL(NULLIF(@XML.value('(/Root/@CustomTime1)[1]', 'nvarchar(30)'), ''), NULLIF(@XML.value('(/Root/@CustomTime2)[1]', 'nvarchar(30)'), ''))
    SET @WHTime = NULLIF(@XML.value('(/Root/@NORVANIXTime)[1]', 'nvarchar(30)'), '')
    IF @Custom IS NOT NULL
        UPDATE t_NORVANIX_Invoice_CustomBar SET CustomCheck = @User, CustomCheckTime = @Custom WHERE BarID = @BarID AND CustomCheckTime IS NULL
    IF @WHTime IS NOT NULL
        UPDATE t_NORVANIX_Invoice_CustomBar SET IKEAWHCheck = @User, IKEAWHCheckTime = @WHTime WHERE BarID = @BarID AND IKEAWHCheckTime IS NULL
    SELECT 'True'
END
GO

-- sp_LoadingList_Edit (Form_LoadingList_Import, a sheet of a packing-list file): the packing list of a container
-- (ContainerNo) of a CSM in the login warehouse (BigWH) with its lines (Root/Detail/DT/DT); a list of the same
-- container and CSM imported before is replaced.
CREATE PROCEDURE sp_LoadingList_Edit
    @XML xml
AS
BEGIN
    DECLARE @ID int
    DECLARE @Cont nvarchar(50)
    DECLARE @CSM nvarchar(50)
    DECLARE @WH nvarchar(50)
    SET @Cont = @XML.value('(/Root/@ContainerNo)[1]', 'nvarchar(50)')
    SET @CSM = @XML.value('(/Root/@CSMID)[1]', 'nvarchar(50)')
    SET @WH = @XML.value('(/Root/@BigWH)[1]', 'nvarchar(50)')
    IF @XML.value('(/Root/Detail/DT/DT/@ArticleNo)[1]', 'nvarchar(50)') IS NULL
    BEGIN
        SELECT N'装箱单没有明细。'
        RETURN
    END
    DELETE FROM t_LoadingList_Detail WHERE ID IN (SELECT ID FROM t_LoadingList WHERE ContainerNo = @Cont AND CSMID = @CSM AND BigWH = @WH)
    DELETE FROM t_LoadingList WHERE ContainerNo = @Cont AND CSMID = @CSM AND BigWH = @WH
    INSERT INTO t_LoadingList (ShipmentID, ContainerNo, SealNo, CSMID, BigWH, BusinessCategory, AddUserID, AddTime)
    VALUES (@XML.value('(/Root/@ShipmentID)[1]', 'nvarchar(50)'), @Cont, @XML.value('(/Root/@SealNo)[1]', 'nvarchar(50)'), @CSM, @WH,
        @XML.value('(/Root/@BusinessCategory)[1]', 'nvarchar(10)'), @XML.value('(/Root/@AddUserID)[1]', 'nvarchar(50)'), GETDATE())
    SET @ID = (SELECT MAX(ID) FROM t_LoadingList)
    INSERT INTO t_LoadingList_Detail (ID, ArticleNo, SupplierID, Qty, Vol, GW, NW, CTENS)
    SELECT @ID, T.c.value('@ArticleNo', 'nvarchar(50)'), T.c.value('@SupplierID', 'nvarchar(20)'), ISNULL(T.c.value('@Qty', 'decimal(18,4)'), 0),
        ISNULL(T.c.value('@Vol', 'decimal(18,4)'), 0), ISNULL(T.c.value('@GW', 'decimal(18,4)'), 0), ISNULL(T.c.value('@NW', 'decimal(18,4)'), 0),
        ISNULL(T.c.value('@CTENS', 'decimal(18,4)'), 0)
    FROM @XML.nodes('/Root/Detail/DT/DT') AS T(c)
    SELECT 'True'
END
GO

-- sp_Bookingrate_Edit (Form_FinBookingrate, a row of its Excel file): the purchase rate of a month (yyyy-MM) and
-- currency, set or replaced.
CREATE PROCEDURE sp_Bookingrate_Edit
    @XML xml
AS
BEGIN
    DECLARE @Month nvarchar(7)
    DECLARE @Cur nvarchar(10)
    SET @Month = @XML.value('(/Root/@Month)[1]', 'nvarchar(7)')
    SET @Cur = @XML.value('(/Root/@Currency)[1]', 'nvarchar(10)')
    IF @XML.value('(/Root/@Bookingrate)[1]', 'decimal(18,6)') IS NULL OR LEN(@Month) <> 7
    BEGIN
        RAISERROR(N'月份或汇率不对！', 16, 1)
        RETURN
    END
    DELETE FROM t_Bookingrate WHERE Month = @Month AND Currency = @Cur
    INSERT INTO t_Bookingrate (Month, Currency, Bookingrate) VALUES (@Month, @Cur, @XML.value('(/Root/@Bookingrate)[1]', 'decimal(18,6)'))
    SELECT 'True'
END
GO

-- sp_BookingMatch (Form_FinExport's refresh of the purchase rates): each export invoice without a purchase rate takes
-- the rate of the month of its purchase voucher's date (发票开票日期, yyyy-MM...) and its currency.
CREATE PROCEDURE sp_BookingMatch
    @XML xml
AS
BEGIN
    UPDATE t_NORVANIX_Invoice SET Bookingrate = (SELECT r.Bookingrate FROM t_Bookingrate r
            WHERE r.Month = LEFT(t_NORVANIX_Invoice.VATDate, 7) AND r.Currency = t_NORVANIX_Invoice.Currency)
    WHERE BusinessCategory = N'出口' AND DelUserID IS NULL AND Bookingrate IS NULL AND VATDate IS NOT NULL
    SELECT 'True'
END
GO

-- sp_InvFinYearMonthFix (Form_FinBills' 查询, first): the year-months of the export invoices' finance are fixed, i.e. each
-- month (yyyy-MM) of an export invoice's purchase voucher date (发票开票日期) has its purchase rate in its currency
-- (Form_FinBookingrate); else it is refused and the screen says 年月份没有固定.
CREATE PROCEDURE sp_InvFinYearMonthFix
    @XML xml
AS
BEGIN
    IF EXISTS (SELECT 1 FROM t_NORVANIX_Invoice i WHERE i.BusinessCategory = N'出口' AND i.DelUserID IS NULL AND ISNULL(i.VATDate, '') <> ''
        AND NOT EXISTS (SELECT 1 FROM t_Bookingrate r WHERE r.Month = LEFT(i.VATDate, 7) AND r.Currency = i.Currency))
    BEGIN
        RAISERROR(N'年月份没有固定！', 16, 1)
        RETURN
    END
    SELECT 'True'
END
GO

-- sp_HSCode_Drawback (Form_HS_Drawback_Run, a row of the refund-rate file): the refund rate of an HS code for a period;
-- the HS code's rate of the same start is replaced.
CREATE PROCEDURE sp_HSCode_Drawback
    @XML xml
AS
BEGIN
    DECLARE @HS nvarchar(20)
    DECLARE @Start datetime
    SET @HS = @XML.value('(/Root/@HSCode)[1]', 'nvarchar(20)')
    SET @Start = @XML.value('(/Root/@startDT)[1]', 'datetime')
    DELETE FROM t_HSCode_Drawback WHERE HSCode = @HS AND startDT = @Start
    INSERT INTO t_HSCode_Drawback (HSCode, Unit, Tax, DrawbackTax, startDT, endDT)
    VALUES (@HS, @XML.value('(/Root/@Unit)[1]', 'nvarchar(20)'), @XML.value('(/Root/@Tax)[1]', 'nvarchar(50)'),
        @XML.value('(/Root/@DrawbackTax)[1]', 'int'), @Start, @XML.value('(/Root/@endDT)[1]', 'datetime'))
    SELECT 'True'
END
GO

-- sp_AddPriceItems (Form_NoModiftyPrice, a row of its Excel file): an article of a book item (BookID of BookName)
-- whose price may not be changed, with its quantity and date, set or replaced; an item the book does not hold is refused.
CREATE PROCEDURE sp_AddPriceItems
    @XML xml
AS
BEGIN
    DECLARE @WH nvarchar(50)
    DECLARE @Book nvarchar(50)
    DECLARE @BookID int
    DECLARE @Art nvarchar(50)
    SET @WH = @XML.value('(/Root/@BigWH)[1]', 'nvarchar(50)')
    SET @Book = @XML.value('(/Root/@BookName)[1]', 'nvarchar(50)')
    SET @BookID = @XML.value('(/Root/@BookID)[1]', 'int')
    SET @Art = @XML.value('(/Root/@ArticleNo)[1]', 'nvarchar(50)')
    IF NOT EXISTS (SELECT 1 FROM t_NORVANIX_Item WHERE KBookID = @BookID AND Warehouse = @Book)
    BEGIN
        RAISERROR(N'帐册中没有这个项号！', 16, 1)
        RETURN
    END
    DELETE FROM t_AddpriceItem WHERE BigWH = @WH AND BookName = @Book AND BookID = @BookID AND ArticleNo = @Art
    INSERT INTO t_AddpriceItem (BigWH, BookName, BookID, ArticleNo, Qty, StartDate)
    VALUES (@WH, @Book, @BookID, @Art, ISNULL(@XML.value('(/Root/@Qty)[1]', 'decimal(18,4)'), 0), @XML.value('(/Root/@StartDate)[1]', 'datetime'))
    SELECT 'True'
END
GO

-- sp_ImportInvoice_Decl_Step1 / _Step2 (Form_Import's 处理超时文件 of DEC files, in two requests): the declaration file's
-- invoice and lines, answering the invoice's ID; then the declarations of that invoice (InvID), one a page.
CREATE PROCEDURE sp_ImportInvoice_Decl_Step1
    @XML xml
AS
BEGIN
    EXEC sp_ImportInvoice_Book @XML, 20, 1, 1
END
GO

CREATE PROCEDURE sp_ImportInvoice_Decl_Step2
    @XML xml
AS
BEGIN
    DECLARE @ID int
    SET @ID = @XML.value('(/Root/@InvID)[1]', 'int')
    IF NOT EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_Detail WHERE ID = @ID)
    BEGIN
        RAISERROR(N'发票不存在或没有明细！', 16, 1)
        RETURN
    END
    INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID)
    SELECT DISTINCT @ID, Page FROM t_NORVANIX_Invoice_Detail
    WHERE ID = @ID AND NOT EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = @ID)
    SELECT 'True'
END
GO

-- sp_Coo (Form_Coo_Edit's 保存): a new certificate of origin (root/head: number, date, supplier, origin, CSM, container,
-- user, warehouse) with its lines (root/detail), each on the import line it covers (t_NORVANIX_Invoice_Detail_CSMID); a
-- number filed before or a certificate without lines is refused. Answers 添加成功(<new FORM_E_ID>).
CREATE PROCEDURE sp_Coo
    @XML xml
AS
BEGIN
    DECLARE @id int
    DECLARE @no nvarchar(50)
    SET @no = @XML.value('(/root/head/FORM_E_No)[1]', 'nvarchar(50)')
    IF EXISTS (SELECT 1 FROM Coo WHERE FORM_E_No = @no AND DelUser IS NULL)
    BEGIN
        RAISERROR(N'原产地证号已存在！', 16, 1)
        RETURN
    END
    IF @XML.value('(/root/detail/Article)[1]', 'nvarchar(50)') IS NULL
    BEGIN
        RAISERROR(N'原产地证没有明细！', 16, 1)
        RETURN
    END
    INSERT INTO Coo (FORM_E_No, FORM_E_Date, Supplier, Origin, CSM, Container, 仓库, 已用数量, AddUser, AddTime)
    VALUES (@no, @XML.value('(/root/head/FORM_E_Date)[1]', 'datetime'), @XML.value('(/root/head/Supplier)[1]', 'nvarchar(20)'),
        @XML.value('(/root/head/Origin)[1]', 'nvarchar(50)'), @XML.value('(/root/head/CSM)[1]', 'nvarchar(50)'),
        @XML.value('(/root/head/Container)[1]', 'nvarchar(50)'), @XML.value('(/root/head/WH)[1]', 'nvarchar(50)'), 0,
        @XML.value('(/root/head/UpdateUser)[1]', 'nvarchar(50)'), GETDATE())
    SET @id = (SELECT MAX(FORM_E_ID) FROM Coo)
    INSERT INTO Coo_DT (FORM_E_ID, t_NORVANIX_Invoice_Detail_ID, Article, HSCode, Qty1, unit1, Qty2, unit2, GW)
    SELECT @id, T.c.value('(t_NORVANIX_Invoice_Detail_CSMID)[1]', 'int'), T.c.value('(Article)[1]', 'nvarchar(50)'),
        T.c.value('(HSCode)[1]', 'nvarchar(20)'), T.c.value('(Qty1)[1]', 'decimal(18,4)'), T.c.value('(unit1)[1]', 'nvarchar(20)'),
        T.c.value('(Qty2)[1]', 'decimal(18,4)'), T.c.value('(unit2)[1]', 'nvarchar(20)'), T.c.value('(GW)[1]', 'decimal(18,4)')
    FROM @XML.nodes('/root/detail') AS T(c)
    SELECT N'添加成功(' + CAST(@id AS nvarchar(10)) + N')'
END
GO

-- sp_esw_Del (Form_ESW's delete): an ESW document (eswID) is deleted by the user (DelUserID): marked, not removed; a
-- document of which a declaration has its bar code, or one deleted before, is refused.
CREATE PROCEDURE sp_esw_Del
    @XML xml
AS
BEGIN
    DECLARE @ID int
    SET @ID = @XML.value('(/Root/@eswID)[1]', 'int')
    IF EXISTS (SELECT 1 FROM t_ESW_BarBill WHERE eswID = @ID AND bar18 IS NOT NULL)
    BEGIN
        RAISERROR(N'不能删除已经填写海关条码的单证!', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM t_ESW WHERE eswID = @ID AND deluser IS NULL)
    BEGIN
        RAISERROR(N'单证不存在或已删除！', 16, 1)
        RETURN
    END
    UPDATE t_ESW SET deluser = @XML.value('(/Root/@DelUserID)[1]', 'nvarchar(50)') WHERE eswID = @ID
    SELECT 'True'
END
GO

-- sp_esw_update_c_qty (Form_ESW's 报关数量 cell): the number in IKEA units (c_Qty) of a declaration line (TableID, its
-- eswBarDtID), as sp_Update's XML names it; a number not above zero, or a line whose declaration is confirmed into the
-- customs book, is refused.
CREATE PROCEDURE sp_esw_update_c_qty
    @XML xml
AS
BEGIN
    DECLARE @ID int
    DECLARE @Q decimal(18,4)
    SET @ID = @XML.value('(/Root/@TableID)[1]', 'int')
    SET @Q = @XML.value('(/Root/@FieldValue)[1]', 'decimal(18,4)')
    IF @Q IS NULL OR @Q <= 0
    BEGIN
        RAISERROR(N'数量不能为0', 16, 1)
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM t_ESW_BarBill_Detail d INNER JOIN t_ESW_BarBill b ON d.eswBarID = b.eswBarID
        WHERE d.eswBarDtID = @ID AND b.customConfirmTime IS NULL)
    BEGIN
        RAISERROR(N'报关单明细不存在或已经海关帐册确认！', 16, 1)
        RETURN
    END
    UPDATE t_ESW_BarBill_Detail SET c_Qty = @Q WHERE eswBarDtID = @ID
    SELECT 'True'
END
GO

-- sp_preLoadList (Form_preLoadList, a row of its Excel file): an article of a CSM planned into a container; the same
-- CSM's article planned before is replaced.
CREATE PROCEDURE sp_preLoadList
    @XML xml
AS
BEGIN
    DECLARE @CSM nvarchar(50)
    DECLARE @Art nvarchar(50)
    SET @CSM = @XML.value('(/Root/@CSMID)[1]', 'nvarchar(50)')
    SET @Art = @XML.value('(/Root/@ArticleNo)[1]', 'nvarchar(50)')
    IF ISNULL(@CSM, '') = '' OR ISNULL(@Art, '') = ''
    BEGIN
        RAISERROR(N'CSM和货号不能为空！', 16, 1)
        RETURN
    END
    DELETE FROM t_preLoadList WHERE CSMID = @CSM AND ArticleNo = @Art
    INSERT INTO t_preLoadList (CSMID, ArticleNo, SupplierID, Qty, ContainerNo, AddUserID, AddTime)
    VALUES (@CSM, @Art, @XML.value('(/Root/@SupplierID)[1]', 'nvarchar(20)'), ISNULL(@XML.value('(/Root/@Qty)[1]', 'decimal(18,4)'), 0),
        @XML.value('(/Root/@ContainerNo)[1]', 'nvarchar(50)'), @XML.value('(/Root/@UserID)[1]', 'nvarchar(50)'), GETDATE())
    SELECT 'True'
END
GO

-- sp_RalroRoInfo (RalroRo_Run, Form_FinResult_ToExcel, a line of a verification file): a verification form's line
-- (LTNo, HSCode) of the file FN; the same line of the same file imported before is replaced.
CREATE PROCEDURE sp_RalroRoInfo
    @XML xml
AS
BEGIN
    DECLARE @LT nvarchar(50)
    DECLARE @HS nvarchar(20)
    DECLARE @FN nvarchar(200)
    SET @LT = @XML.value('(/Root/@LTNo)[1]', 'nvarchar(50)')
    SET @HS = @XML.value('(/Root/@HSCode)[1]', 'nvarchar(20)')
    SET @FN = @XML.value('(/Root/@FN)[1]', 'nvarchar(200)')
    DELETE FROM t_RalroRo WHERE LTNo = @LT AND HSCode = @HS AND FN = @FN
    INSERT INTO t_RalroRo (LTNo, Price, CAV, HSCode, Unite, Qty, ExportDate, FN)
    VALUES (@LT, @XML.value('(/Root/@Price)[1]', 'decimal(18,4)'), @XML.value('(/Root/@CAV)[1]', 'nvarchar(50)'), @HS,
        @XML.value('(/Root/@Unite)[1]', 'nvarchar(20)'), @XML.value('(/Root/@Qty)[1]', 'decimal(18,4)'),
        @XML.value('(/Root/@ExportDate)[1]', 'datetime'), @FN)
    SELECT 'True'
END
GO

-- sp_CIQ13 (Form_CIQ13, from Form_Item): the 13-digit inspection codes (编码) of the account books' items (项号, the
-- item's KBookID) of a book (账册: the SJ1 sheet's for 松江仓库, the SJ2 sheet's for 松江仓库 1), set or replaced.
CREATE PROCEDURE sp_CIQ13
    @XML xml
AS
BEGIN
    UPDATE t_NORVANIX_Item SET CIQ13 = (SELECT T.c.value('(编码)[1]', 'nvarchar(13)') FROM @XML.nodes('/NewDataSet/CIQList') AS T(c)
        WHERE T.c.value('(项号)[1]', 'int') = t_NORVANIX_Item.KBookID AND T.c.value('(账册)[1]', 'nvarchar(50)') = t_NORVANIX_Item.Warehouse)
    WHERE EXISTS (SELECT 1 FROM @XML.nodes('/NewDataSet/CIQList') AS T(c)
        WHERE T.c.value('(项号)[1]', 'int') = t_NORVANIX_Item.KBookID AND T.c.value('(账册)[1]', 'nvarchar(50)') = t_NORVANIX_Item.Warehouse)
    SELECT 'True'
END
GO

-- sp_Coo_DelBeforeNewBill (Form_Coo's 进口单证更新, first step): the declarations of an import invoice (InvID) are about
-- to be laid out again, each certificate of origin's lines on declarations of their own: refused when the invoice has
-- no lines or one of its declarations has its bar code already; otherwise its declarations are deleted, to be made
-- again by p_MC_Import.
CREATE PROCEDURE sp_Coo_DelBeforeNewBill
    @XML xml
AS
BEGIN
    DECLARE @ID int
    SET @ID = @XML.value('(/DS/DT/InvID)[1]', 'int')
    IF NOT EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_Detail WHERE ID = @ID)
    BEGIN
        RAISERROR(N'发票不存在或没有明细！', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_CustomBar WHERE InvoiceID = @ID AND CustomBarCode IS NOT NULL)
    BEGIN
        RAISERROR(N'报关单已有海关条码，不能重新制单！', 16, 1)
        RETURN
    END
    DELETE FROM t_NORVANIX_Invoice_CustomBar WHERE InvoiceID = @ID
    SELECT 'True'
END
GO

-- p_MC_Import_Book: each line (detail: dtid, its DetailID) of the invoice (head: InvID) takes its new number (V) and the
-- declaration (page) of that number, @Items lines a declaration; the invoice gets a declaration for each page, its bar
-- code entered later. p_MC_Import (Form_Coo's numbering in blocks of 20): 20 lines a declaration; p_MC_Import_50
-- (进口单证更新, blocks of 50): 50.
CREATE PROCEDURE p_MC_Import_Book
    @XML xml,
    @Items int
AS
BEGIN
    DECLARE @ID int
    SET @ID = @XML.value('(/root/head/InvID)[1]', 'int')
    UPDATE t_NORVANIX_Invoice_Detail SET ShowID = (SELECT T.c.value('(V)[1]', 'int') FROM @XML.nodes('/root/detail') AS T(c)
        WHERE T.c.value('(dtid)[1]', 'int') = t_NORVANIX_Invoice_Detail.DetailID)
    WHERE ID = @ID AND EXISTS (SELECT 1 FROM @XML.nodes('/root/detail') AS T(c) WHERE T.c.value('(dtid)[1]', 'int') = t_NORVANIX_Invoice_Detail.DetailID)
    UPDATE t_NORVANIX_Invoice_Detail SET Page = (ShowID - 1) / @Items + 1 WHERE ID = @ID
    INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID)
    SELECT DISTINCT @ID, d.Page FROM t_NORVANIX_Invoice_Detail d
    WHERE d.ID = @ID AND NOT EXISTS (SELECT 1 FROM t_NORVANIX_Invoice_CustomBar b WHERE b.InvoiceID = @ID AND b.ShowID = d.Page)
    SELECT 'True'
END
GO

CREATE PROCEDURE p_MC_Import
    @XML xml
AS
BEGIN
    EXEC p_MC_Import_Book @XML, 20
END
GO

CREATE PROCEDURE p_MC_Import_50
    @XML xml
AS
BEGIN
    EXEC p_MC_Import_Book @XML, 50
END
GO
