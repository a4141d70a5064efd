-- Galaxy catalog "Pisces": the stored procedures that the parts call through Galaxy.Client.Smart's Galaxy.Client.Smart.SQL.ExecProc2, which
-- sends @id and @xmldata (<root><name>value</name>...</root>), the signed-in user's @userid and @companyid, and, when it
-- asks for one, the @outid OUTPUT parameter.

-- Taltedex (Galaxy.Client.Taltedex) products: frmProductEdit saves them, frmProduct deletes them
CREATE PROCEDURE hms.p_Product_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO hms.Product (pd_SKU, pd_SKU2, pd_DescriptionCH, pd_DescriptionEN, pd_Materials, pd_HSCode, pd_HSCodeT, pd_HSCodeS,
        pd_DeclarationElements, pd_CustomControlCode, pd_CIQControlCode, pd_DutyRate, pd_VATRate, pd_IsActive, pd_Remark,
        pd_CreatedBy, pd_CreatedDT)
    VALUES (
        @xmldata.value('(/root/SKU)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/SKU2)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/中文品名)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/英文品名)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/材质)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/HSCode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/HSCodeT)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/HSCodeS)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/申报要素)[1]', 'nvarchar(500)'),
        @xmldata.value('(/root/海关监管代码)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/商检监管代码)[1]', 'nvarchar(20)'),
        ISNULL(@xmldata.value('(/root/关税税率)[1]', 'decimal(8,2)'), 0),
        ISNULL(@xmldata.value('(/root/增值税税率)[1]', 'decimal(8,2)'), 0),
        ISNULL(@xmldata.value('(/root/有效)[1]', 'bit'), 1),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE hms.p_Product_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE hms.Product SET
        pd_SKU = @xmldata.value('(/root/SKU)[1]', 'nvarchar(50)'),
        pd_SKU2 = @xmldata.value('(/root/SKU2)[1]', 'nvarchar(50)'),
        pd_DescriptionCH = @xmldata.value('(/root/中文品名)[1]', 'nvarchar(200)'),
        pd_DescriptionEN = @xmldata.value('(/root/英文品名)[1]', 'nvarchar(200)'),
        pd_Materials = @xmldata.value('(/root/材质)[1]', 'nvarchar(200)'),
        pd_HSCode = @xmldata.value('(/root/HSCode)[1]', 'nvarchar(20)'),
        pd_HSCodeT = @xmldata.value('(/root/HSCodeT)[1]', 'nvarchar(10)'),
        pd_HSCodeS = @xmldata.value('(/root/HSCodeS)[1]', 'nvarchar(10)'),
        pd_DeclarationElements = @xmldata.value('(/root/申报要素)[1]', 'nvarchar(500)'),
        pd_CustomControlCode = @xmldata.value('(/root/海关监管代码)[1]', 'nvarchar(20)'),
        pd_CIQControlCode = @xmldata.value('(/root/商检监管代码)[1]', 'nvarchar(20)'),
        pd_DutyRate = ISNULL(@xmldata.value('(/root/关税税率)[1]', 'decimal(8,2)'), 0),
        pd_VATRate = ISNULL(@xmldata.value('(/root/增值税税率)[1]', 'decimal(8,2)'), 0),
        pd_IsActive = ISNULL(@xmldata.value('(/root/有效)[1]', 'bit'), 1),
        pd_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        pd_UpdatedBy = @userid,
        pd_UpdatedDT = GETDATE()
    WHERE pd_id = @id
END
GO

CREATE PROCEDURE hms.p_Product_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM hms.Product WHERE pd_id = @id
END
GO

-- Taltedex (Galaxy.Client.Taltedex) import contracts: frmImportContractEdit enters them, frmImportContractEditFee keeps their fees,
-- frmImportContract deletes them
CREATE PROCEDURE hms.p_ImportContract_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO hms.ImportContract (ic_MAWB, ic_HAWB, ic_ContractNo, ic_ContractDate, ic_Transac, ic_Currency, ic_Amount,
        ic_Remark, ic_CreatedBy, ic_CreatedDT)
    VALUES (
        @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/合同编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/合同日期)[1]', 'datetime'),
        @xmldata.value('(/root/成交方式)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'),
        ISNULL(@xmldata.value('(/root/金额)[1]', 'decimal(14,2)'), 0),
        @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE hms.p_ImportContract_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE hms.ImportContract SET
        ic_MAWB = @xmldata.value('(/root/总运单号)[1]', 'nvarchar(50)'),
        ic_HAWB = @xmldata.value('(/root/分运单号)[1]', 'nvarchar(50)'),
        ic_ContractNo = @xmldata.value('(/root/合同编号)[1]', 'nvarchar(50)'),
        ic_ContractDate = @xmldata.value('(/root/合同日期)[1]', 'datetime'),
        ic_Transac = @xmldata.value('(/root/成交方式)[1]', 'nvarchar(10)'),
        ic_Currency = @xmldata.value('(/root/货币)[1]', 'nvarchar(10)'),
        ic_Amount = ISNULL(@xmldata.value('(/root/金额)[1]', 'decimal(14,2)'), 0),
        ic_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)')
    WHERE ic_id = @id
END
GO

CREATE PROCEDURE hms.p_ImportContract_UpdateFee
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE hms.ImportContract SET
        ic_FeeFreight = ISNULL(@xmldata.value('(/root/国际运费)[1]', 'decimal(14,2)'), 0),
        ic_FeeInsurance = ISNULL(@xmldata.value('(/root/保险费)[1]', 'decimal(14,2)'), 0),
        ic_FeeTransport = ISNULL(@xmldata.value('(/root/运输结算费用)[1]', 'decimal(14,2)'), 0),
        ic_FeePort = ISNULL(@xmldata.value('(/root/港区费用)[1]', 'decimal(14,2)'), 0),
        ic_FeeInspection = ISNULL(@xmldata.value('(/root/检验费)[1]', 'decimal(14,2)'), 0),
        ic_FeeDeclaration = ISNULL(@xmldata.value('(/root/报关费)[1]', 'decimal(14,2)'), 0),
        ic_FeeDeclarationService = ISNULL(@xmldata.value('(/root/报关手续费)[1]', 'decimal(14,2)'), 0),
        ic_FeeFreightCollect = ISNULL(@xmldata.value('(/root/到付运费)[1]', 'decimal(14,2)'), 0),
        ic_FeeCollection = ISNULL(@xmldata.value('(/root/代收费用)[1]', 'decimal(14,2)'), 0),
        ic_FeeOther = ISNULL(@xmldata.value('(/root/其他杂费)[1]', 'decimal(14,2)'), 0)
    WHERE ic_id = @id
END
GO

CREATE PROCEDURE hms.p_ImportContract_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM hms.ImportContract WHERE ic_id = @id
END
GO

-- Taltedex (Galaxy.Client.Taltedex) import invoices: frmImportInvoiceEdit enters one with its lines (one <invoicedetail> each),
-- frmImportInvoice deletes them and exports them
CREATE PROCEDURE hms.p_ImportInvoice_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    INSERT INTO hms.ImportInvoice (ii_ContractID, ii_SiteNo, ii_InvoiceNo, ii_InvoiceDate, ii_Amount, ii_CreatedBy, ii_CreatedDT)
    VALUES (
        @xmldata.value('(/root/进口合同ID)[1]', 'bigint'),
        @xmldata.value('(/root/商户号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/发票编号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/发票日期)[1]', 'datetime'),
        ISNULL(@xmldata.value('(/root/金额)[1]', 'decimal(14,2)'), 0),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    SET @i = 1
    SET @path = '/root/invoicedetail[1]'
    WHILE @xmldata.value(@path, 'nvarchar(10)') IS NOT NULL
    BEGIN
        INSERT INTO hms.ImportInvoiceDetail (id_InvoiceID, id_SerialNo, id_Category, id_hmsInv, id_ProductID, id_SKU, id_Description,
            id_COO, id_Quantity, id_Price, id_Amount, id_DEPT, id_PODIUM)
        VALUES (@outid,
            @xmldata.value(@path + '/序号', 'int'),
            @xmldata.value(@path + '/分类', 'nvarchar(50)'),
            @xmldata.value(@path + '/发票号', 'nvarchar(50)'),
            @xmldata.value(@path + '/产品ID', 'bigint'),
            @xmldata.value(@path + '/SKU', 'nvarchar(50)'),
            @xmldata.value(@path + '/产品描述', 'nvarchar(200)'),
            @xmldata.value(@path + '/原产地', 'nvarchar(50)'),
            ISNULL(@xmldata.value(@path + '/数量', 'decimal(14,2)'), 0),
            ISNULL(@xmldata.value(@path + '/单价', 'decimal(14,4)'), 0),
            ISNULL(@xmldata.value(@path + '/总价', 'decimal(14,2)'), 0),
            @xmldata.value(@path + '/DEPT', 'nvarchar(50)'),
            @xmldata.value(@path + '/PODIUM', 'nvarchar(50)'))
        SET @i = @i + 1
        SET @path = '/root/invoicedetail[' + CAST(@i AS nvarchar(10)) + ']'
    END
END
GO

CREATE PROCEDURE hms.p_ImportInvoice_Delete
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM hms.ImportInvoiceDetail WHERE id_InvoiceID = @id
    DELETE FROM hms.ImportInvoice WHERE ii_id = @id
END
GO

-- the listing of an invoice for the second sheet of the export template: one row a product line
CREATE PROCEDURE hms.p_ImportInvoice_Export
    @userid int,
    @id bigint
AS
BEGIN
    SELECT d.id_SerialNo AS 序号, p.pd_HSCode AS 商品编码, p.pd_DescriptionCH AS 商品名称, p.pd_DeclarationElements AS 申报要素,
           d.id_Quantity AS 数量, d.id_Price AS 单价, d.id_Amount AS 总价, d.id_COO AS 原产地
    FROM hms.ImportInvoiceDetail d LEFT JOIN hms.Product p ON d.id_ProductID = p.pd_id
    WHERE d.id_InvoiceID = @id
    ORDER BY d.id_SerialNo
END
GO

-- Pass (Galaxy.Client.Pass) inspections: Register enters one (no @outid: the list then reloads), RegisterList deletes one ("1" when
-- deleted; its fee lines and stock go with it)
CREATE PROCEDURE kakou.p_Register_add
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO kakou.InspectionRegister (Catrgory, Number, Company, Place, UpdateUser, UpdateTime, RemarkCount)
    VALUES (
        @xmldata.value('(/root/Catrgory)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/Number)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Company)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/Place)[1]', 'nvarchar(20)'),
        @userid, GETDATE(), 0)
END
GO

CREATE PROCEDURE kakou.p_Register_Del
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rid int
    SET @rid = @xmldata.value('(/root/ID)[1]', 'int')
    SET @outid = (SELECT COUNT(*) FROM kakou.InspectionRegister WHERE ID = @rid)
    DELETE FROM kakou.FeeList WHERE InspectionRegisterID = @rid AND InvoiceID IS NULL
    DELETE FROM kakou.IOBill WHERE IR_ID = @rid
    DELETE FROM kakou.InspectionRegister WHERE ID = @rid
END
GO

-- RegisterList's 查验入库: takes the inspection's goods into bonded stock (出库许可 "月结先出库" for monthly-settled
-- customers: released at once), or takes them out again; @outid is the inspection, which the list refreshes
CREATE PROCEDURE kakou.p_IOBill_add
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rid int
    DECLARE @permit nvarchar(50)
    SET @rid = @xmldata.value('(/root/ID)[1]', 'int')
    SET @permit = @xmldata.value('(/root/出库许可)[1]', 'nvarchar(50)')
    INSERT INTO kakou.IOBill (IR_ID, RemarkCount, 入库通知时间, 出库许可, 出库许可时间)
    VALUES (@rid, 0, GETDATE(), @permit, CASE WHEN @permit IS NULL THEN NULL ELSE GETDATE() END)
    SET @outid = @rid
END
GO

CREATE PROCEDURE kakou.p_IOBill_del
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @rid int
    SET @rid = @xmldata.value('(/root/ID)[1]', 'int')
    DELETE FROM kakou.IOBill WHERE IR_ID = @rid
    SET @outid = @rid
END
GO

-- FeeList saves an inspection's fee lines (one <DT> each; ID 0 = new line): lines with a quantity are kept, an
-- uninvoiced line whose quantity was cleared is removed
CREATE PROCEDURE kakou.p_Fee_edit
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DECLARE @lid int
    DECLARE @qty nvarchar(50)
    SET @i = 1
    SET @path = '/root/DT[1]'
    WHILE @xmldata.value(@path + '/ChargingItemID', 'nvarchar(10)') IS NOT NULL
    BEGIN
        SET @lid = @xmldata.value(@path + '/ID', 'int')
        SET @qty = ISNULL(@xmldata.value(@path + '/Qty', 'nvarchar(50)'), '')
        IF @lid = 0
        BEGIN
            IF @qty <> ''
                INSERT INTO kakou.FeeList (InspectionRegisterID, ChargingItemID, ChargingItem, Unit, Price, Qty, Amount1, Amount2,
                    UpdateUser, UpdateTime)
                VALUES (
                    @xmldata.value(@path + '/InspectionRegisterID', 'int'),
                    @xmldata.value(@path + '/ChargingItemID', 'int'),
                    @xmldata.value(@path + '/ChargingItem', 'nvarchar(50)'),
                    @xmldata.value(@path + '/Unit', 'nvarchar(20)'),
                    @xmldata.value(@path + '/Price', 'float'),
                    @xmldata.value(@path + '/Qty', 'float'),
                    @xmldata.value(@path + '/Amount1', 'float'),
                    @xmldata.value(@path + '/Amount2', 'float'),
                    @userid, GETDATE())
        END
        ELSE
        BEGIN
            IF @qty = ''
                DELETE FROM kakou.FeeList WHERE ID = @lid AND InvoiceID IS NULL
            ELSE
                UPDATE kakou.FeeList SET
                    Qty = @xmldata.value(@path + '/Qty', 'float'),
                    Amount1 = @xmldata.value(@path + '/Amount1', 'float'),
                    Amount2 = @xmldata.value(@path + '/Amount2', 'float'),
                    UpdateUser = @userid,
                    UpdateTime = GETDATE()
                WHERE ID = @lid AND InvoiceID IS NULL
        END
        SET @i = @i + 1
        SET @path = '/root/DT[' + CAST(@i AS nvarchar(10)) + ']'
    END
    SET @outid = @xmldata.value('(/root/DT/InspectionRegisterID)[1]', 'nvarchar(10)')
END
GO

-- InvoiceInfo issues one invoice for fee lines (one <DT><ID> each); @outid is the invoice
CREATE PROCEDURE kakou.p_Invoice_add
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    INSERT INTO kakou.Invoice (InviceNo, InviceDate, Amount, UpdateUser, UpdateTime)
    VALUES (
        @xmldata.value('(/root/InviceNo)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/InviceDate)[1]', 'datetime'),
        @xmldata.value('(/root/Amount)[1]', 'float'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    SET @i = 1
    SET @path = '/root/DT[1]/ID'
    WHILE @xmldata.value(@path, 'nvarchar(10)') IS NOT NULL
    BEGIN
        UPDATE kakou.FeeList SET InvoiceID = @outid WHERE ID = @xmldata.value(@path, 'int') AND InvoiceID IS NULL
        SET @i = @i + 1
        SET @path = '/root/DT[' + CAST(@i AS nvarchar(10)) + ']/ID'
    END
END
GO

-- Invoice's 到账确认: with IncomeInfo it confirms the receipt, without it takes the confirmation back
CREATE PROCEDURE kakou.p_Invoice_confirm
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @iid int
    DECLARE @info nvarchar(200)
    SET @iid = @xmldata.value('(/root/ID)[1]', 'int')
    SET @info = @xmldata.value('(/root/IncomeInfo)[1]', 'nvarchar(200)')
    UPDATE kakou.Invoice SET IncomeInfo = @info, IncomeDate = CASE WHEN @info IS NULL THEN NULL ELSE GETDATE() END WHERE ID = @iid
    SET @outid = @iid
END
GO

-- Invoice deletes an invoice ("1" when deleted): its fee lines become uninvoiced again
CREATE PROCEDURE kakou.p_Invoice_delete
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @iid int
    SET @iid = @xmldata.value('(/root/ID)[1]', 'int')
    SET @outid = (SELECT COUNT(*) FROM kakou.Invoice WHERE ID = @iid)
    UPDATE kakou.FeeList SET InvoiceID = NULL WHERE InvoiceID = @iid
    DELETE FROM kakou.Invoice WHERE ID = @iid
END
GO

-- The grids' cell edits (<Update>: TableName, TableIDFieldName, TableID, Field, FieldValue; "SqldbNull" = NULL): one
-- field of kakou.InspectionRegister (by ID), kakou.IOBill (by IR_ID) or Galaxy.Client.ObvoDex's obvodex.FENDAZO_Shipment, _Sub and _Sub_Batch (by their ID); @outid is the number of rows found ("0": none)
CREATE PROCEDURE kakou.p_update
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @table nvarchar(100)
    DECLARE @field nvarchar(100)
    DECLARE @value nvarchar(200)
    DECLARE @tid int
    SET @table = @xmldata.value('(/root/Update/TableName)[1]', 'nvarchar(100)')
    SET @field = REPLACE(REPLACE(@xmldata.value('(/root/Update/Field)[1]', 'nvarchar(100)'), '[', ''), ']', '')
    SET @value = @xmldata.value('(/root/Update/FieldValue)[1]', 'nvarchar(200)')
    SET @tid = @xmldata.value('(/root/Update/TableID)[1]', 'int')
    IF @value = 'SqldbNull'
        SET @value = NULL
    IF @table = 'kakou.IOBill'
    BEGIN
        SET @outid = (SELECT COUNT(*) FROM kakou.IOBill WHERE IR_ID = @tid)
        UPDATE kakou.IOBill SET
            报关单位 = CASE WHEN @field = '报关单位' THEN @value ELSE 报关单位 END,
            货名 = CASE WHEN @field = '货名' THEN @value ELSE 货名 END,
            数量 = CASE WHEN @field = '数量' THEN @value ELSE 数量 END,
            单位 = CASE WHEN @field = '单位' THEN @value ELSE 单位 END,
            [重量/KG] = CASE WHEN @field = '重量/KG' THEN @value ELSE [重量/KG] END,
            [体积/M3] = CASE WHEN @field = '体积/M3' THEN @value ELSE [体积/M3] END,
            进出库单编号 = CASE WHEN @field = '进出库单编号' THEN @value ELSE 进出库单编号 END,
            进库时间 = CASE WHEN @field = '进库时间' THEN @value ELSE 进库时间 END,
            出库时间 = CASE WHEN @field = '出库时间' THEN @value ELSE 出库时间 END,
            货物情况 = CASE WHEN @field = '货物情况' THEN @value ELSE 货物情况 END,
            是否危险品 = CASE WHEN @field = '是否危险品' THEN @value ELSE 是否危险品 END,
            库位号 = CASE WHEN @field = '库位号' THEN @value ELSE 库位号 END,
            CIQ = CASE WHEN @field = 'CIQ' THEN @value ELSE CIQ END,
            商检扣货经营单位 = CASE WHEN @field = '商检扣货经营单位' THEN @value ELSE 商检扣货经营单位 END,
            商检扣货品名 = CASE WHEN @field = '商检扣货品名' THEN @value ELSE 商检扣货品名 END
        WHERE IR_ID = @tid
    END
    ELSE IF @table = 'obvodex.FENDAZO_Shipment'
    BEGIN
        SET @outid = (SELECT COUNT(*) FROM obvodex.FENDAZO_Shipment WHERE 总运单ID = @tid)
        UPDATE obvodex.FENDAZO_Shipment SET
            到港日期 = CASE WHEN @field = '到港日期' THEN CONVERT(datetime, @value) ELSE 到港日期 END,
            总运单号 = CASE WHEN @field = '总运单号' THEN @value ELSE 总运单号 END
        WHERE 总运单ID = @tid
    END
    ELSE IF @table = 'obvodex.FENDAZO_Shipment_Sub'
    BEGIN
        SET @outid = (SELECT COUNT(*) FROM obvodex.FENDAZO_Shipment_Sub WHERE 分运单ID = @tid)
        UPDATE obvodex.FENDAZO_Shipment_Sub SET 分运单号 = CASE WHEN @field = '分运单号' THEN @value ELSE 分运单号 END
        WHERE 分运单ID = @tid
    END
    ELSE IF @table = 'obvodex.FENDAZO_Shipment_Sub_Batch'
    BEGIN
        SET @outid = (SELECT COUNT(*) FROM obvodex.FENDAZO_Shipment_Sub_Batch WHERE ID = @tid)
        UPDATE obvodex.FENDAZO_Shipment_Sub_Batch SET
            报关行序号 = CASE WHEN @field = '报关行序号' THEN @value ELSE 报关行序号 END,
            商检单位 = CASE WHEN @field = '商检单位' THEN @value ELSE 商检单位 END,
            报关单号 = CASE WHEN @field = '报关单号' THEN @value ELSE 报关单号 END,
            单证当前状态 = CASE WHEN @field = '单证当前状态' THEN @value ELSE 单证当前状态 END,
            报关行锁定 = CASE WHEN @field = '报关行锁定' THEN @value ELSE 报关行锁定 END,
            单证齐全时间 = CASE WHEN @field = '单证齐全时间' THEN CONVERT(datetime, @value) ELSE 单证齐全时间 END,
            通知抽单日 = CASE WHEN @field = '通知抽单日' THEN CONVERT(datetime, @value) ELSE 通知抽单日 END,
            抽单日 = CASE WHEN @field = '抽单日' THEN CONVERT(datetime, @value) ELSE 抽单日 END,
            海关申报日期 = CASE WHEN @field = '海关申报日期' THEN CONVERT(datetime, @value) ELSE 海关申报日期 END,
            付税通知日期 = CASE WHEN @field = '付税通知日期' THEN CONVERT(datetime, @value) ELSE 付税通知日期 END,
            付税完成时间 = CASE WHEN @field = '付税完成时间' THEN CONVERT(datetime, @value) ELSE 付税完成时间 END,
            海关查验日期 = CASE WHEN @field = '海关查验日期' THEN CONVERT(datetime, @value) ELSE 海关查验日期 END,
            海关放行日期 = CASE WHEN @field = '海关放行日期' THEN CONVERT(datetime, @value) ELSE 海关放行日期 END,
            送货到达日期 = CASE WHEN @field = '送货到达日期' THEN CONVERT(datetime, @value) ELSE 送货到达日期 END,
            商检查验日期 = CASE WHEN @field = '商检查验日期' THEN CONVERT(datetime, @value) ELSE 商检查验日期 END,
            采样日期 = CASE WHEN @field = '采样日期' THEN CONVERT(datetime, @value) ELSE 采样日期 END,
            通关单生成时间 = CASE WHEN @field = '通关单生成时间' THEN CONVERT(datetime, @value) ELSE 通关单生成时间 END,
            报关单生成时间 = CASE WHEN @field = '报关单生成时间' THEN CONVERT(datetime, @value) ELSE 报关单生成时间 END,
            放行时间 = CASE WHEN @field = '放行时间' THEN CONVERT(datetime, @value) ELSE 放行时间 END,
            寄放行时间 = CASE WHEN @field = '寄放行时间' THEN CONVERT(datetime, @value) ELSE 寄放行时间 END
        WHERE ID = @tid
    END
    ELSE
    BEGIN
        SET @outid = (SELECT COUNT(*) FROM kakou.InspectionRegister WHERE ID = @tid)
        UPDATE kakou.InspectionRegister SET
            Company = CASE WHEN @field = 'Company' THEN @value ELSE Company END,
            运输类别 = CASE WHEN @field = '运输类别' THEN @value ELSE 运输类别 END,
            查验日期 = CASE WHEN @field = '查验日期' THEN @value ELSE 查验日期 END,
            查验人 = CASE WHEN @field = '查验人' THEN @value ELSE 查验人 END,
            实查数20寸 = CASE WHEN @field = '实查数20寸' THEN @value ELSE 实查数20寸 END,
            实查数40寸 = CASE WHEN @field = '实查数40寸' THEN @value ELSE 实查数40寸 END,
            实查数散货 = CASE WHEN @field = '实查数散货' THEN @value ELSE 实查数散货 END,
            预报数20寸 = CASE WHEN @field = '预报数20寸' THEN @value ELSE 预报数20寸 END,
            预报数40寸 = CASE WHEN @field = '预报数40寸' THEN @value ELSE 预报数40寸 END,
            流向 = CASE WHEN @field = '流向' THEN @value ELSE 流向 END,
            淘箱 = CASE WHEN @field = '淘箱' THEN @value ELSE 淘箱 END,
            销毁 = CASE WHEN @field = '销毁' THEN @value ELSE 销毁 END,
            经营单位 = CASE WHEN @field = '经营单位' THEN @value ELSE 经营单位 END,
            品名 = CASE WHEN @field = '品名' THEN @value ELSE 品名 END,
            报关单号 = CASE WHEN @field = '报关单号' THEN @value ELSE 报关单号 END,
            报关单位 = CASE WHEN @field = '报关单位' THEN @value ELSE 报关单位 END,
            官员工号 = CASE WHEN @field = '官员工号' THEN @value ELSE 官员工号 END,
            协查人员 = CASE WHEN @field = '协查人员' THEN @value ELSE 协查人员 END,
            有无问题入库 = CASE WHEN @field = '有无问题入库' THEN @value ELSE 有无问题入库 END,
            已查好 = CASE WHEN @field = '已查好' THEN @value ELSE 已查好 END,
            港建路备注 = CASE WHEN @field = '港建路备注' THEN @value ELSE 港建路备注 END
        WHERE ID = @tid
    END
END
GO

-- Dalvolio (Galaxy.Client.Dalvolio) products: every product line's editor saves through these (the elements of @xmldata are the editors'
-- fields; an empty field is left out and stored as NULL)
CREATE PROCEDURE cnl.p_Product_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO cnl.Product (
        BelongCompanyID,
        CustomerID,
        IsPack,
        Brand,
        ItemCode,
        Barcode,
        DescriptionCH,
        DescriptionEN,
        Specification,
        Unit,
        NW,
        GW,
        Cube,
        RevenueTon,
        HSCode,
        COOID,
        SeasonCode,
        StyleCode,
        MaterialCode,
        ColorCode,
        Size,
        Type,
        MOHLicenseNo,
        MOHExpireDT,
        MOHLicenseCategory,
        LabelLicenseNo,
        HSDescCH,
        CompDetail,
        DeclarationElements,
        CMControlCode,
        CIQControlCode,
        CIQProductCategory,
        CIQControlItem,
        CMDutyRate,
        CMVATRate,
        CMConTaxRate,
        Currency1,
        Price1,
        Currency2,
        Price2,
        CusDef1,
        CusDef2,
        CusDef3,
        CusDef4,
        CusDef5,
        CusDef6,
        Remark,
        CreatedBy,
        CreatedDT)
    VALUES (
        @xmldata.value('(/root/belongcompanyid)[1]', 'int'),
        @xmldata.value('(/root/customerid)[1]', 'int'),
        @xmldata.value('(/root/ispack)[1]', 'bit'),
        @xmldata.value('(/root/brand)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/sku)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/barcode)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/descriptionch)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/descriptionen)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/specification)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/unit)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/netweight)[1]', 'float'),
        @xmldata.value('(/root/grossweight)[1]', 'float'),
        @xmldata.value('(/root/cube)[1]', 'float'),
        @xmldata.value('(/root/revenueton)[1]', 'float'),
        @xmldata.value('(/root/hsno)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/cooid)[1]', 'int'),
        @xmldata.value('(/root/seasoncode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/stylecode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/materialcode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/colorcode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/size)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/type)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/mohlicenseno)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/mohexpirydate)[1]', 'datetime'),
        @xmldata.value('(/root/mohlicensecategory)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/labellicenseno)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/hsdescch)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/compdetail)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/declarationelements)[1]', 'nvarchar(500)'),
        @xmldata.value('(/root/customcontrolcode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/ciqcontrolcode)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/ciqproudctcategory)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/ciqcontrolitem)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/cmdutyrate)[1]', 'float'),
        @xmldata.value('(/root/cmvattate)[1]', 'float'),
        @xmldata.value('(/root/cmcontaxrate)[1]', 'float'),
        @xmldata.value('(/root/currency1)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/price1)[1]', 'float'),
        @xmldata.value('(/root/currency2)[1]', 'nvarchar(10)'),
        @xmldata.value('(/root/price2)[1]', 'float'),
        @xmldata.value('(/root/cusdef1)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/cusdef2)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/cusdef3)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/cusdef4)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/cusdef5)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/cusdef6)[1]', 'nvarchar(100)'),
        @xmldata.value('(/root/remark)[1]', 'nvarchar(500)'),
        @userid,
        GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE cnl.p_Product_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE cnl.Product SET
        IsPack = @xmldata.value('(/root/ispack)[1]', 'bit'),
        ItemCode = @xmldata.value('(/root/sku)[1]', 'nvarchar(50)'),
        Barcode = @xmldata.value('(/root/barcode)[1]', 'nvarchar(50)'),
        DescriptionCH = @xmldata.value('(/root/descriptionch)[1]', 'nvarchar(200)'),
        DescriptionEN = @xmldata.value('(/root/descriptionen)[1]', 'nvarchar(200)'),
        Specification = @xmldata.value('(/root/specification)[1]', 'nvarchar(200)'),
        Unit = @xmldata.value('(/root/unit)[1]', 'nvarchar(20)'),
        NW = @xmldata.value('(/root/netweight)[1]', 'float'),
        GW = @xmldata.value('(/root/grossweight)[1]', 'float'),
        Cube = @xmldata.value('(/root/cube)[1]', 'float'),
        RevenueTon = @xmldata.value('(/root/revenueton)[1]', 'float'),
        HSCode = @xmldata.value('(/root/hsno)[1]', 'nvarchar(10)'),
        COOID = @xmldata.value('(/root/cooid)[1]', 'int'),
        SeasonCode = @xmldata.value('(/root/seasoncode)[1]', 'nvarchar(20)'),
        StyleCode = @xmldata.value('(/root/stylecode)[1]', 'nvarchar(20)'),
        MaterialCode = @xmldata.value('(/root/materialcode)[1]', 'nvarchar(20)'),
        ColorCode = @xmldata.value('(/root/colorcode)[1]', 'nvarchar(20)'),
        Size = @xmldata.value('(/root/size)[1]', 'nvarchar(20)'),
        Type = @xmldata.value('(/root/type)[1]', 'nvarchar(50)'),
        MOHLicenseNo = @xmldata.value('(/root/mohlicenseno)[1]', 'nvarchar(50)'),
        MOHExpireDT = @xmldata.value('(/root/mohexpirydate)[1]', 'datetime'),
        MOHLicenseCategory = @xmldata.value('(/root/mohlicensecategory)[1]', 'nvarchar(50)'),
        LabelLicenseNo = @xmldata.value('(/root/labellicenseno)[1]', 'nvarchar(50)'),
        HSDescCH = @xmldata.value('(/root/hsdescch)[1]', 'nvarchar(200)'),
        CompDetail = @xmldata.value('(/root/compdetail)[1]', 'nvarchar(200)'),
        DeclarationElements = @xmldata.value('(/root/declarationelements)[1]', 'nvarchar(500)'),
        CMControlCode = @xmldata.value('(/root/customcontrolcode)[1]', 'nvarchar(20)'),
        CIQControlCode = @xmldata.value('(/root/ciqcontrolcode)[1]', 'nvarchar(20)'),
        CIQProductCategory = @xmldata.value('(/root/ciqproudctcategory)[1]', 'nvarchar(50)'),
        CIQControlItem = @xmldata.value('(/root/ciqcontrolitem)[1]', 'nvarchar(50)'),
        CMDutyRate = @xmldata.value('(/root/cmdutyrate)[1]', 'float'),
        CMVATRate = @xmldata.value('(/root/cmvattate)[1]', 'float'),
        CMConTaxRate = @xmldata.value('(/root/cmcontaxrate)[1]', 'float'),
        Currency1 = @xmldata.value('(/root/currency1)[1]', 'nvarchar(10)'),
        Price1 = @xmldata.value('(/root/price1)[1]', 'float'),
        Currency2 = @xmldata.value('(/root/currency2)[1]', 'nvarchar(10)'),
        Price2 = @xmldata.value('(/root/price2)[1]', 'float'),
        CusDef1 = @xmldata.value('(/root/cusdef1)[1]', 'nvarchar(100)'),
        CusDef2 = @xmldata.value('(/root/cusdef2)[1]', 'nvarchar(100)'),
        CusDef3 = @xmldata.value('(/root/cusdef3)[1]', 'nvarchar(100)'),
        CusDef4 = @xmldata.value('(/root/cusdef4)[1]', 'nvarchar(100)'),
        CusDef5 = @xmldata.value('(/root/cusdef5)[1]', 'nvarchar(100)'),
        CusDef6 = @xmldata.value('(/root/cusdef6)[1]', 'nvarchar(100)'),
        Remark = @xmldata.value('(/root/remark)[1]', 'nvarchar(500)'),
        UpdatedBy = @userid,
        UpdatedDT = GETDATE()
    WHERE ProductID = @id
END
GO

-- the customs groups of a product line, for frmSelectProductCMGroup
CREATE PROCEDURE cnl.p_ProductCMGroup_List
    @category nvarchar(20)
AS
BEGIN
    SELECT CMGroupID, CMGroupName, Category FROM cnl.ProductCMGroup WHERE Category = @category ORDER BY CMGroupID
END
GO

-- Product.AddToProductCMGroup / RemoveFromProductCMGroup: the selected products (<pid><ItemID> each) join group @id or
-- leave their group
CREATE PROCEDURE cnl.p_ProductCMGroup_ProductListAdd
    @userid int,
    @xmldata xml,
    @id nvarchar(20)
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @i = 1
    SET @path = '/root/pid[1]/ItemID'
    WHILE @xmldata.value(@path, 'nvarchar(20)') IS NOT NULL
    BEGIN
        UPDATE cnl.Product SET CMGroupID = @id, UpdatedBy = @userid, UpdatedDT = GETDATE() WHERE ProductID = @xmldata.value(@path, 'bigint')
        SET @i = @i + 1
        SET @path = '/root/pid[' + CAST(@i AS nvarchar(10)) + ']/ItemID'
    END
END
GO

CREATE PROCEDURE cnl.p_ProductCMGroup_ProductListRemove
    @userid int,
    @xmldata xml
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @i = 1
    SET @path = '/root/pid[1]/ItemID'
    WHILE @xmldata.value(@path, 'nvarchar(20)') IS NOT NULL
    BEGIN
        UPDATE cnl.Product SET CMGroupID = NULL, UpdatedBy = @userid, UpdatedDT = GETDATE() WHERE ProductID = @xmldata.value(@path, 'bigint')
        SET @i = @i + 1
        SET @path = '/root/pid[' + CAST(@i AS nvarchar(10)) + ']/ItemID'
    END
END
GO
