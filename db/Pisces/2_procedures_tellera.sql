-- Galaxy catalog "Pisces", Galaxy.Client.TELLERA's procedures. Those called through Galaxy.Client.Smart.SQL.ExecProc2 get @id,
-- @xmldata (<root>...</root>), the signed-in user's @userid and @companyid (the integer company), and @outid OUTPUT when
-- the caller reads the new key back.

-- 签收单 new (frmSignBillEdit 保存): <快递类型> and a <TELLERA><EMSID/><TELLERANo/></TELLERA> per scanned waybill
CREATE PROCEDURE tellera.p_SignBill_Insert
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @sbid bigint
    INSERT INTO tellera.SignBill (sb_CompanyID, sb_Category, sb_Count, sb_StdCost, sb_CreatedBy, sb_CreatedDT)
    VALUES (@companyid, @xmldata.value('(/root/快递类型)[1]', 'nvarchar(20)'), 0, 0,
        ISNULL((SELECT us_FullName FROM Users WHERE us_UserID = @userid), CAST(@userid AS nvarchar(20))), GETDATE())
    SET @sbid = SCOPE_IDENTITY()
    INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo)
    SELECT @sbid, T.c.value('EMSID[1]', 'bigint'), T.c.value('TELLERANo[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/TELLERA') AS T(c)
    UPDATE tellera.SignBill SET sb_Count = (SELECT COUNT(*) FROM tellera.SignBillDetail WHERE sbd_SignBillID = @sbid),
        sb_StdCost = ISNULL((SELECT SUM(标准成本) FROM tellera.v_SignBillDetail WHERE 签收单ID = @sbid), 0)
    WHERE sb_ID = @sbid
    SET @outid = @sbid
END
GO

-- 签收单 edit: its lines become the ones sent; a signed receipt is not changed
CREATE PROCEDURE tellera.p_SignBill_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM tellera.SignBill WHERE sb_ID = @id AND sb_SignDT IS NOT NULL)
    BEGIN
        RAISERROR('签收单已经签收, 不能修改!', 16, 1)
        RETURN
    END
    DELETE FROM tellera.SignBillDetail WHERE sbd_SignBillID = @id
    INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo)
    SELECT @id, T.c.value('EMSID[1]', 'bigint'), T.c.value('TELLERANo[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/TELLERA') AS T(c)
    UPDATE tellera.SignBill SET sb_Count = (SELECT COUNT(*) FROM tellera.SignBillDetail WHERE sbd_SignBillID = @id),
        sb_StdCost = ISNULL((SELECT SUM(标准成本) FROM tellera.v_SignBillDetail WHERE 签收单ID = @id), 0)
    WHERE sb_ID = @id
END
GO

-- 签收单 删除 (the list's delete button): the chosen receipts (<SelectedItem><ItemID>) that are not signed; @outid the
-- number deleted, @outcontent why the others were not
CREATE PROCEDURE tellera.p_SignBill_delete2
    @xmldata xml,
    @outid int OUTPUT,
    @outcontent nvarchar(4000) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    SET @outid = (SELECT COUNT(*) FROM tellera.SignBill WHERE sb_SignDT IS NULL
        AND sb_ID IN (SELECT T.c.value('ItemID[1]', 'bigint') FROM @xmldata.nodes('/root/SelectedItem') AS T(c)))
    SET @outcontent = ''
    IF EXISTS (SELECT 1 FROM tellera.SignBill WHERE sb_SignDT IS NOT NULL
        AND sb_ID IN (SELECT T.c.value('ItemID[1]', 'bigint') FROM @xmldata.nodes('/root/SelectedItem') AS T(c)))
        SET @outcontent = '已签收的签收单不能删除!'
    DELETE FROM tellera.SignBillDetail WHERE sbd_SignBillID IN (SELECT sb_ID FROM tellera.SignBill WHERE sb_SignDT IS NULL
        AND sb_ID IN (SELECT T.c.value('ItemID[1]', 'bigint') FROM @xmldata.nodes('/root/SelectedItem') AS T(c)))
    DELETE FROM tellera.SignBill WHERE sb_SignDT IS NULL
        AND sb_ID IN (SELECT T.c.value('ItemID[1]', 'bigint') FROM @xmldata.nodes('/root/SelectedItem') AS T(c))
END
GO

-- 签收 (@ActionID 1, on the date @ActionDT) and 签收撤销 (@ActionID 2) of receipt @id; its waybills are signed with it
CREATE PROCEDURE tellera.p_SignBill_Confirm
    @ActionID int,
    @ActionDT datetime = NULL,
    @id bigint,
    @userid int,
    @companyid int
AS
BEGIN
    IF @ActionID = 1
    BEGIN
        IF EXISTS (SELECT 1 FROM tellera.SignBill WHERE sb_ID = @id AND sb_SignDT IS NOT NULL)
        BEGIN
            RAISERROR('签收单已经签收!', 16, 1)
            RETURN
        END
        IF NOT EXISTS (SELECT 1 FROM tellera.SignBillDetail WHERE sbd_SignBillID = @id)
        BEGIN
            RAISERROR('签收单没有快递单, 不能签收!', 16, 1)
            RETURN
        END
        UPDATE tellera.SignBill SET sb_SignDT = ISNULL(@ActionDT, GETDATE()),
            sb_SignUser = ISNULL((SELECT us_FullName FROM Users WHERE us_UserID = @userid), CAST(@userid AS nvarchar(20)))
        WHERE sb_ID = @id
    END
    IF @ActionID = 2
    BEGIN
        IF EXISTS (SELECT 1 FROM tellera.SignBill WHERE sb_ID = @id AND sb_SignDT IS NULL)
        BEGIN
            RAISERROR('签收单尚未签收!', 16, 1)
            RETURN
        END
        IF EXISTS (SELECT 1 FROM tellera.SignBillDetail d INNER JOIN tellera.tellera t ON t.tellera_EMSID = d.sbd_EMSID
            WHERE d.sbd_SignBillID = @id AND t.tellera_APIDT IS NOT NULL)
        BEGIN
            RAISERROR('签收单的快递单已经发送到邮局, 不能撤销!', 16, 1)
            RETURN
        END
        UPDATE tellera.SignBill SET sb_SignDT = NULL, sb_SignUser = NULL WHERE sb_ID = @id
    END
END
GO

-- 发送到邮局: the company's signed EMS waybills not sent yet
CREATE PROCEDURE tellera.p_GetAllEMSID_ForUpload
    @CompanyID int
AS
BEGIN
    SELECT EMSID AS tellera_emsid FROM tellera.v_tellera
    WHERE 所属公司ID = @CompanyID AND 签收时间 IS NOT NULL AND 发送邮局时间 IS NULL
        AND 快递类型 IN ('tellera', 'tellera_rm') AND ISNULL(EMS编号, '') <> ''
    ORDER BY EMSID
END
GO

-- 快递单 new / edit (frmTELLERAEdit): <TELLERA> with the customer, carrier, number, sender, receiver, region and province
CREATE PROCEDURE tellera.p_tellera_Insert
    @id int,
    @xmldata xml,
    @outid nvarchar(20) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_CusDef, tellera_Remark,
        tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
        tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress,
        tellera_RegionID, tellera_GroupID, tellera_ProvinceID, tellera_City, tellera_UpdateUserID, tellera_UpdateDT)
    SELECT @companyid, T.c.value('客户ID[1]', 'int'), T.c.value('快递类型[1]', 'nvarchar(20)'), T.c.value('EMS编号[1]', 'nvarchar(50)'),
        T.c.value('客户自定义[1]', 'nvarchar(200)'), T.c.value('摘要[1]', 'nvarchar(1000)'),
        T.c.value('寄件人姓名[1]', 'nvarchar(50)'), T.c.value('寄件人电话[1]', 'nvarchar(50)'), T.c.value('寄件人邮编[1]', 'nvarchar(20)'),
        T.c.value('寄件人地址[1]', 'nvarchar(200)'),
        T.c.value('收件人单位[1]', 'nvarchar(200)'), T.c.value('收件人姓名[1]', 'nvarchar(50)'), T.c.value('收件人电话[1]', 'nvarchar(50)'),
        T.c.value('收件人邮编[1]', 'nvarchar(20)'), T.c.value('收件人地址[1]', 'nvarchar(500)'),
        T.c.value('区域标志[1]', 'nvarchar(10)'), T.c.value('分组标志[1]', 'nvarchar(50)'), T.c.value('省份ID[1]', 'int'),
        T.c.value('城市[1]', 'nvarchar(50)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/TELLERA') AS T(c)
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE tellera.p_tellera_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE tellera.tellera SET
        tellera_CustomerID = @xmldata.value('(/root/TELLERA/客户ID)[1]', 'int'),
        tellera_Category = @xmldata.value('(/root/TELLERA/快递类型)[1]', 'nvarchar(20)'),
        tellera_No = @xmldata.value('(/root/TELLERA/EMS编号)[1]', 'nvarchar(50)'),
        tellera_CusDef = @xmldata.value('(/root/TELLERA/客户自定义)[1]', 'nvarchar(200)'),
        tellera_Remark = @xmldata.value('(/root/TELLERA/摘要)[1]', 'nvarchar(1000)'),
        tellera_SenderPerson = @xmldata.value('(/root/TELLERA/寄件人姓名)[1]', 'nvarchar(50)'),
        tellera_SenderTel = @xmldata.value('(/root/TELLERA/寄件人电话)[1]', 'nvarchar(50)'),
        tellera_SenderZip = @xmldata.value('(/root/TELLERA/寄件人邮编)[1]', 'nvarchar(20)'),
        tellera_SenderAddress = @xmldata.value('(/root/TELLERA/寄件人地址)[1]', 'nvarchar(200)'),
        tellera_RecCompany = @xmldata.value('(/root/TELLERA/收件人单位)[1]', 'nvarchar(200)'),
        tellera_RecPerson = @xmldata.value('(/root/TELLERA/收件人姓名)[1]', 'nvarchar(50)'),
        tellera_RecTel = @xmldata.value('(/root/TELLERA/收件人电话)[1]', 'nvarchar(50)'),
        tellera_RecZip = @xmldata.value('(/root/TELLERA/收件人邮编)[1]', 'nvarchar(20)'),
        tellera_RecAddress = @xmldata.value('(/root/TELLERA/收件人地址)[1]', 'nvarchar(500)'),
        tellera_RegionID = @xmldata.value('(/root/TELLERA/区域标志)[1]', 'nvarchar(10)'),
        tellera_GroupID = @xmldata.value('(/root/TELLERA/分组标志)[1]', 'nvarchar(50)'),
        tellera_ProvinceID = @xmldata.value('(/root/TELLERA/省份ID)[1]', 'int'),
        tellera_City = @xmldata.value('(/root/TELLERA/城市)[1]', 'nvarchar(50)'),
        tellera_UpdateUserID = @userid, tellera_UpdateDT = GETDATE()
    WHERE tellera_EMSID = @id
END
GO

-- 资费调整 of one waybill
CREATE PROCEDURE tellera.p_TELLERA_Update_AdjustAmount
    @emsid bigint,
    @Amount decimal(18, 2)
AS
BEGIN
    UPDATE tellera.tellera SET tellera_AdjustAmount = @Amount WHERE tellera_EMSID = @emsid
END
GO

-- 快递单导入 (TELLERAImportHelper): <Sender> (客户ID, 联系人, 联系电话, 邮编, 地址, modeID) and an <Invoice> per invoice
-- with its receiver; the invoices of one receiver, group and order number (LHNO) go on one waybill
CREATE PROCEDURE tellera.p_TELLERA_Import
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @before bigint
    SET @before = ISNULL((SELECT MAX(tellera_EMSID) FROM tellera.tellera), 0)
    INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Remark,
        tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
        tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress,
        tellera_ProvinceID, tellera_City, tellera_RegionID, tellera_GroupID, tellera_ModeID, tellera_LHNO, tellera_UpdateUserID, tellera_UpdateDT)
    SELECT DISTINCT @companyid, @xmldata.value('(/root/Sender/客户ID)[1]', 'int'), '',
        @xmldata.value('(/root/Sender/联系人)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Sender/联系电话)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Sender/邮编)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Sender/地址)[1]', 'nvarchar(200)'),
        T.c.value('收件单位名称[1]', 'nvarchar(200)'), T.c.value('收件人姓名[1]', 'nvarchar(50)'), T.c.value('收件人电话[1]', 'nvarchar(50)'),
        T.c.value('收件人邮编[1]', 'nvarchar(20)'), T.c.value('收件人地址[1]', 'nvarchar(500)'), T.c.value('省份ID[1]', 'int'),
        T.c.value('收件人城市[1]', 'nvarchar(50)'), T.c.value('区域标志[1]', 'nvarchar(10)'), T.c.value('分组标志[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Sender/modeID)[1]', 'int'), T.c.value('LHNO[1]', 'nvarchar(50)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/Invoice') AS T(c)
    INSERT INTO tellera.invoices (inv_EMSID, inv_Date, inv_Code, inv_No, inv_BuyerName, inv_BuyerTaxNo, inv_Amount, inv_Tax, inv_Total,
        inv_Remark, inv_CusDef1, inv_CusDef2, inv_LHNO)
    SELECT (SELECT MIN(t.tellera_EMSID) FROM tellera.tellera t WHERE t.tellera_EMSID > @before
            AND ISNULL(t.tellera_RecCompany, '') = ISNULL(T.c.value('收件单位名称[1]', 'nvarchar(200)'), '')
            AND ISNULL(t.tellera_RecPerson, '') = ISNULL(T.c.value('收件人姓名[1]', 'nvarchar(50)'), '')
            AND ISNULL(t.tellera_RecAddress, '') = ISNULL(T.c.value('收件人地址[1]', 'nvarchar(500)'), '')
            AND ISNULL(t.tellera_GroupID, '') = ISNULL(T.c.value('分组标志[1]', 'nvarchar(50)'), '')
            AND ISNULL(t.tellera_LHNO, '') = ISNULL(T.c.value('LHNO[1]', 'nvarchar(50)'), '')),
        T.c.value('发票日期[1]', 'nvarchar(20)'), T.c.value('发票代码[1]', 'nvarchar(20)'), T.c.value('发票号码[1]', 'nvarchar(20)'),
        T.c.value('购方名称[1]', 'nvarchar(200)'), T.c.value('购方税号[1]', 'nvarchar(50)'), T.c.value('发票金额[1]', 'decimal(18,2)'),
        T.c.value('发票税额[1]', 'decimal(18,2)'), T.c.value('价税合计[1]', 'decimal(18,2)'), T.c.value('发票摘要[1]', 'nvarchar(1000)'),
        T.c.value('自定义1[1]', 'nvarchar(200)'), T.c.value('自定义2[1]', 'nvarchar(200)'), T.c.value('LHNO[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/Invoice') AS T(c)
END
GO

-- 收件人文件 (ReceiverFileHelper): a <客户收件人> per receiver of the file; the customer's staging rows become these
CREATE PROCEDURE tellera.p_ReceiverB_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM tellera.ReceiverB WHERE rc_CustomerID IN (SELECT T.c.value('客户ID[1]', 'int') FROM @xmldata.nodes('/root/客户收件人') AS T(c))
    INSERT INTO tellera.ReceiverB (rc_CustomerID, rc_Company, rc_TaxNo, rc_Person, rc_Tel, rc_ProvinceID, rc_Province, rc_Zip, rc_Address,
        rc_TSXX, rc_RegionID, rc_No1, rc_No2, rc_CreatedBy, rc_CreatedDT)
    SELECT T.c.value('客户ID[1]', 'int'), ISNULL(T.c.value('公司名称[1]', 'nvarchar(200)'), ''), T.c.value('公司税号[1]', 'nvarchar(50)'),
        T.c.value('收件人姓名[1]', 'nvarchar(50)'), T.c.value('收件人电话[1]', 'nvarchar(50)'), T.c.value('省份ID[1]', 'int'),
        T.c.value('省份[1]', 'nvarchar(50)'), T.c.value('收件人邮编[1]', 'nvarchar(20)'), T.c.value('收件人地址[1]', 'nvarchar(500)'),
        T.c.value('特殊信息[1]', 'nvarchar(200)'), T.c.value('区域标志[1]', 'nvarchar(10)'), T.c.value('no1[1]', 'nvarchar(50)'),
        T.c.value('no2[1]', 'nvarchar(50)'), @userid, GETDATE()
    FROM @xmldata.nodes('/root/客户收件人') AS T(c)
END
GO

-- 导入待寄发票 (frmHoldInvoiceImportHelper, HoldInvoiceHelper): <Sender> (客户ID and, from the wizard, the sender) and an
-- <Invoice> per invoice, with its receiver when the wizard matched one
CREATE PROCEDURE tellera.p_HoldInvoice_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO tellera.HoldInvoice (hi_CompanyID, hi_CustomerID, hi_Category, hi_Date, hi_Code, hi_No, hi_BuyerName, hi_BuyerTaxNo,
        hi_Amount, hi_Tax, hi_Total, hi_Remark, hi_CustomerNo, hi_RecCompany, hi_RecPerson, hi_RecTel, hi_RecZip, hi_RecAddress,
        hi_RecProvinceID, hi_SenderPerson, hi_SenderTel, hi_SenderZip, hi_SenderAddress, hi_CreatedBy, hi_CreatedDT)
    SELECT @companyid, @xmldata.value('(/root/Sender/客户ID)[1]', 'int'), T.c.value('发票种类[1]', 'nvarchar(20)'),
        T.c.value('发票日期[1]', 'nvarchar(20)'), T.c.value('发票代码[1]', 'nvarchar(20)'), T.c.value('发票号码[1]', 'nvarchar(20)'),
        T.c.value('购方名称[1]', 'nvarchar(200)'), T.c.value('购方税号[1]', 'nvarchar(50)'), T.c.value('发票金额[1]', 'decimal(18,2)'),
        T.c.value('发票税额[1]', 'decimal(18,2)'), T.c.value('价税合计[1]', 'decimal(18,2)'), T.c.value('发票摘要[1]', 'nvarchar(1000)'),
        T.c.value('客户编号[1]', 'nvarchar(200)'), T.c.value('收件人单位[1]', 'nvarchar(200)'), T.c.value('收件人姓名[1]', 'nvarchar(50)'),
        T.c.value('收件人电话[1]', 'nvarchar(50)'), T.c.value('收件人邮编[1]', 'nvarchar(20)'), T.c.value('收件人地址[1]', 'nvarchar(500)'),
        T.c.value('收件人省份ID[1]', 'int'),
        @xmldata.value('(/root/Sender/联系人)[1]', 'nvarchar(50)'), @xmldata.value('(/root/Sender/联系电话)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/Sender/邮编)[1]', 'nvarchar(20)'), @xmldata.value('(/root/Sender/地址)[1]', 'nvarchar(200)'),
        @userid, GETDATE()
    FROM @xmldata.nodes('/root/Invoice') AS T(c)
END
GO
