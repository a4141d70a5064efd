-- Galaxy catalog "NebulaCommon": the stored procedures that Galaxy.Client.NebulaCommon calls. DBNebula sends every procedure call with @userid
-- (the signed-in user's UserIntId) as its last parameter.

-- 产品预归类: saves what frmYuGuiLeiEdit edits; @xmldata is <root><productyuguilei>...</productyuguilei></root>
CREATE PROCEDURE wms.p_ProductYuGuiLei_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    UPDATE wms.Product SET
        pd_HSCode = @xmldata.value('(/root/productyuguilei/税则号列)[1]', 'nvarchar(10)'),
        pd_HSDescription = @xmldata.value('(/root/productyuguilei/海关申报品名)[1]', 'nvarchar(200)'),
        pd_Unit1Rate100 = @xmldata.value('(/root/productyuguilei/第一单位换算率100)[1]', 'decimal(14,4)'),
        pd_Unit2Rate100 = @xmldata.value('(/root/productyuguilei/第二单位换算率100)[1]', 'decimal(14,4)'),
        pd_IsDistribution = @xmldata.value('(/root/productyuguilei/分拨类型)[1]', 'bit'),
        pd_IsPreCIQInspect = @xmldata.value('(/root/productyuguilei/预检类型)[1]', 'bit'),
        pd_CustomsCode = @xmldata.value('(/root/productyuguilei/预归类关区代码)[1]', 'nvarchar(4)'),
        pd_Customs = @xmldata.value('(/root/productyuguilei/预归类关区)[1]', 'nvarchar(50)'),
        pd_Structure = @xmldata.value('(/root/productyuguilei/结构原理)[1]', 'nvarchar(500)'),
        pd_Performance = @xmldata.value('(/root/productyuguilei/性能指标)[1]', 'nvarchar(500)'),
        pd_Function = @xmldata.value('(/root/productyuguilei/功能)[1]', 'nvarchar(500)'),
        pd_Usage = @xmldata.value('(/root/productyuguilei/用途)[1]', 'nvarchar(500)'),
        pd_Composition = @xmldata.value('(/root/productyuguilei/成分)[1]', 'nvarchar(500)'),
        pd_ProcessMethod = @xmldata.value('(/root/productyuguilei/加工方法)[1]', 'nvarchar(500)'),
        pd_AnalysisMethod = @xmldata.value('(/root/productyuguilei/分析方法)[1]', 'nvarchar(500)'),
        pd_OtherDescription = @xmldata.value('(/root/productyuguilei/其它描述)[1]', 'nvarchar(500)'),
        pd_ClassifyQA = @xmldata.value('(/root/productyuguilei/归类问答)[1]', 'nvarchar(500)'),
        pd_ClassifyBasis = @xmldata.value('(/root/productyuguilei/归类依据)[1]', 'nvarchar(500)'),
        pd_YGLNo = @xmldata.value('(/root/productyuguilei/预归类号)[1]', 'nvarchar(50)'),
        pd_YGLExpireDT = @xmldata.value('(/root/productyuguilei/预归类到期日)[1]', 'datetime'),
        pd_YGLDT = @xmldata.value('(/root/productyuguilei/预归类日期)[1]', 'datetime'),
        pd_CIQExtCode = @xmldata.value('(/root/productyuguilei/CIQ扩展码)[1]', 'nvarchar(3)'),
        pd_CIQCode = @xmldata.value('(/root/productyuguilei/CIQ代码)[1]', 'nvarchar(13)'),
        pd_CIQDescription = @xmldata.value('(/root/productyuguilei/商检申报品名)[1]', 'nvarchar(200)'),
        pd_CIQSpec = @xmldata.value('(/root/productyuguilei/商检申报规格)[1]', 'nvarchar(200)'),
        pd_UpdatedBy = @userid,
        pd_UpdatedDT = GETDATE()
    WHERE pd_ProductID = @id
END
GO

-- 报关申请单 lines for the FTZ WMS declaration message (wms.frmHSIQForm 生成海关报文)
CREATE PROCEDURE neb.p_HSIQForm_FTZWMSEDIDetail
    @id bigint,
    @userid int
AS
BEGIN
    SELECT sd.sd_SerialNo AS od_SerialNo, d.fd_HSIQFormID AS od_billNo, sd.sd_ID AS od_billDetailId, sd.sd_Amount AS od_money
    FROM neb.HSIQFormDetail d INNER JOIN neb.ShipmentDetail sd ON d.fd_ShipmentDetailID = sd.sd_ID
    WHERE d.fd_HSIQFormID = @id
    ORDER BY sd.sd_SerialNo
END
GO

-- the receipt of the FTZ WMS declaration message: its declaration number (wms.frmHSIQForm 获取海关回执)
CREATE PROCEDURE neb.p_HSIQForm_FTZWMSEDIUpdateResult
    @id bigint,
    @hsftzwmsfbdecno nvarchar(50),
    @userid int
AS
BEGIN
    UPDATE neb.HSIQForm SET hi_HSFTZWMSFBDecNo = @hsftzwmsfbdecno, hi_HSFTZWMSFBDecCompleteDT = GETDATE(),
        hi_UpdatedBy = @userid, hi_UpdatedDT = GETDATE()
    WHERE hi_HSIQFormID = @id
END
GO

-- head of the KSD declaration message of a customs advice note (HSIQToXmlHelper_KSD); fields without data here are NULL
CREATE PROCEDURE neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD
    @ID bigint,
    @userid int
AS
BEGIN
    SELECT s.sp_Remark AS 备注, NULL AS 集装箱数量, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_PackType AS 包装种类,
           s.sp_Packages AS 件数, NULL AS 杂费币制, NULL AS 杂费_率, NULL AS 杂费标记, NULL AS 保险费币制, NULL AS 保险费_率,
           NULL AS 保险费标记, NULL AS 运费币制, NULL AS 运费_率, NULL AS 运费标记, NULL AS 成交方式, NULL AS 货主单位地区代码,
           NULL AS 装货港_指运港, NULL AS 启运国_运抵地, NULL AS 许可证编号, NULL AS 贸易国_地区, NULL AS 征免性质分类,
           NULL AS 监管方式, s.sp_BLNo AS 提单_运单号, NULL AS 航次号, a.cm_HSCode AS 申报单位代码, a.cm_FullName AS 申报单位名称,
           a.cm_CreditCode AS 申报单位信用代码, c.cm_HSCode AS 消费使用单位_生产销售单位代码,
           c.cm_FullName AS 消费使用单位_生产销售单位名称, c.cm_CreditCode AS 消费使用单位_生产销售单位信用代码,
           NULL AS 运输方式代码, c.cm_HSCode AS 收发货人编号, c.cm_FullName AS 收发货人名称, c.cm_CreditCode AS 收发货人信用代码,
           NULL AS 申报日期, NULL AS 进出口日期, s.sp_ContractNo AS 合同协议号, NULL AS 手册备案号, s.sp_PORT_CO AS 进出口口岸,
           f.fg_Type AS 进出口标志, NULL AS 货场代码, NULL AS 监管仓号, NULL AS 关联备案号, NULL AS 关联报关单号
    FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
         INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
         LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
         LEFT OUTER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
    WHERE i.hi_HSIQFormID = @ID
END
GO

-- goods of the KSD declaration message of a customs advice note (HSIQToXmlHelper_KSD)
CREATE PROCEDURE neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS
    @ID bigint,
    @userid int
AS
BEGIN
    SELECT sd.sd_SerialNo AS 商品序号, NULL AS 商品附加编号, sd.sd_HSCode AS 商品编号, sd.sd_NameCN AS 商品名称,
           sd.sd_Spec AS 商品规格型号, NULL AS 成品版本, NULL AS 成品货号, sd.sd_Origin AS 原产国, NULL AS 目的国,
           sd.sd_SerialNo AS 合同项号, sd.sd_Qty AS 申报数量, sd.sd_Unit AS 申报单位, NULL AS 法定数量, NULL AS 法定单位,
           NULL AS 第二数量, NULL AS 第二单位, sd.sd_Currency AS 成交币制, sd.sd_UnitPrice AS 申报单价,
           sd.sd_Amount AS 申报总价, NULL AS 征减免税方式, NULL AS 工缴费
    FROM neb.HSIQFormDetail d INNER JOIN neb.ShipmentDetail sd ON d.fd_ShipmentDetailID = sd.sd_ID
    WHERE d.fd_HSIQFormID = @ID
    ORDER BY sd.sd_SerialNo
END
GO

-- Galaxy.Client.Ant ------------------------------------------------------------------------------------------

-- 客户信息: frmCustomerEdit saves <root><客户>...</客户></root>; a new customer's ID goes back in @id
CREATE PROCEDURE bas.p_Customer_Insert
    @xmldata xml,
    @userid int,
    @id int OUTPUT
AS
BEGIN
    SET @id = (SELECT ISNULL(MAX(cm_CustomerID), 0) + 1 FROM bas.Customer)
    INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_TaxNo, cm_InvoiceAddressTel,
        cm_InvoiceBankAccount, cm_IsValid, cm_CompanyID, cm_CreatedBy, cm_CreateDT, cm_UpdatedBy, cm_UpdatedDT)
    VALUES (@id,
        @xmldata.value('(/root/客户/客户名称)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/客户/客户助记码)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户/统一社会信用代码)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户/海关编码)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/客户/纳税人识别号)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/客户/增票地址电话)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/客户/增票银行及账号)[1]', 'nvarchar(200)'),
        ISNULL(@xmldata.value('(/root/客户/是否可用)[1]', 'bit'), 1),
        @xmldata.value('(/root/客户/对应登录公司ID)[1]', 'int'),
        @userid, GETDATE(), @userid, GETDATE())
END
GO

CREATE PROCEDURE bas.p_Customer_Update
    @id int,
    @xmldata xml,
    @userid int
AS
BEGIN
    UPDATE bas.Customer SET
        cm_FullName = @xmldata.value('(/root/客户/客户名称)[1]', 'nvarchar(200)'),
        cm_Pinyin = @xmldata.value('(/root/客户/客户助记码)[1]', 'nvarchar(50)'),
        cm_CreditCode = @xmldata.value('(/root/客户/统一社会信用代码)[1]', 'nvarchar(50)'),
        cm_HSCode = @xmldata.value('(/root/客户/海关编码)[1]', 'nvarchar(20)'),
        cm_TaxNo = @xmldata.value('(/root/客户/纳税人识别号)[1]', 'nvarchar(50)'),
        cm_InvoiceAddressTel = @xmldata.value('(/root/客户/增票地址电话)[1]', 'nvarchar(200)'),
        cm_InvoiceBankAccount = @xmldata.value('(/root/客户/增票银行及账号)[1]', 'nvarchar(200)'),
        cm_IsValid = ISNULL(@xmldata.value('(/root/客户/是否可用)[1]', 'bit'), 1),
        cm_CompanyID = @xmldata.value('(/root/客户/对应登录公司ID)[1]', 'int'),
        cm_UpdatedBy = @userid,
        cm_UpdatedDT = GETDATE()
    WHERE cm_CustomerID = @id
END
GO

CREATE PROCEDURE bas.p_Customer_Delete
    @id int,
    @userid int
AS
BEGIN
    DELETE FROM bas.Customer WHERE cm_CustomerID = @id
END
GO

-- 客户供应商配置 / 用户客户配置: frmCustomer2SupplierEdit sends a customer's suppliers (@id = 客户ID) and frmCustomer2UserEdit a
-- user's customers (@id = 用户ID) as <root><customer2supplier|customer2user>...</...>...</root>, one element a link, for
-- the roles loaded in the dialog; the links of those roles are replaced by the ones sent. The elements are taken one at a
-- time off the document's text.
CREATE PROCEDURE bas.p_Customer2Supplier_UpdateByCustomerID
    @id int,
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @s nvarchar(max)
    DECLARE @item xml
    DECLARE @start int
    DECLARE @end int
    DECLARE @last int
    SET @last = (SELECT ISNULL(MAX(cs_ID), 0) FROM bas.Customer2Supplier)
    SET @s = CAST(@xmldata AS nvarchar(max))
    SET @start = CHARINDEX('<customer2supplier>', @s)
    WHILE @start > 0
    BEGIN
        SET @s = SUBSTRING(@s, @start, LEN(@s))
        SET @end = CHARINDEX('</customer2supplier>', @s) + LEN('</customer2supplier>')
        SET @item = SUBSTRING(@s, 1, @end - 1)
        INSERT INTO bas.Customer2Supplier (cs_CustomerID, cs_SupplierID, cs_RoleID, cs_DisplayOrder)
        VALUES (@id, @item.value('(/customer2supplier/供应商ID)[1]', 'int'), @item.value('(/customer2supplier/角色ID)[1]', 'int'),
            @item.value('(/customer2supplier/显示顺序)[1]', 'int'))
        SET @s = SUBSTRING(@s, @end, LEN(@s))
        SET @start = CHARINDEX('<customer2supplier>', @s)
    END
    DELETE FROM bas.Customer2Supplier WHERE cs_CustomerID = @id AND cs_ID <= @last
        AND cs_RoleID IN (SELECT n.cs_RoleID FROM bas.Customer2Supplier n WHERE n.cs_CustomerID = @id AND n.cs_ID > @last)
END
GO

CREATE PROCEDURE bas.p_Customer2User_UpdateByUserID
    @id int,
    @xmldata xml,
    @userid int
AS
BEGIN
    DECLARE @s nvarchar(max)
    DECLARE @item xml
    DECLARE @start int
    DECLARE @end int
    DECLARE @last int
    SET @last = (SELECT ISNULL(MAX(uc_ID), 0) FROM bas.Customer2User)
    SET @s = CAST(@xmldata AS nvarchar(max))
    SET @start = CHARINDEX('<customer2user>', @s)
    WHILE @start > 0
    BEGIN
        SET @s = SUBSTRING(@s, @start, LEN(@s))
        SET @end = CHARINDEX('</customer2user>', @s) + LEN('</customer2user>')
        SET @item = SUBSTRING(@s, 1, @end - 1)
        INSERT INTO bas.Customer2User (uc_CustomerID, uc_UserID, uc_cRoleID, uc_DisplayOrder)
        VALUES (@item.value('(/customer2user/客户ID)[1]', 'int'), @id, @item.value('(/customer2user/角色ID)[1]', 'int'),
            @item.value('(/customer2user/显示顺序)[1]', 'int'))
        SET @s = SUBSTRING(@s, @end, LEN(@s))
        SET @start = CHARINDEX('<customer2user>', @s)
    END
    DELETE FROM bas.Customer2User WHERE uc_UserID = @id AND uc_ID <= @last
        AND uc_cRoleID IN (SELECT n.uc_cRoleID FROM bas.Customer2User n WHERE n.uc_UserID = @id AND n.uc_ID > @last)
END
GO

-- 产品客户权限: the customers (@customerid) that may use a product customer's (@productcustomerid) products
CREATE PROCEDURE wms.p_ProductCustomerPermission_Insert
    @productcustomerid int,
    @customerid int,
    @userid int,
    @id int OUTPUT
AS
BEGIN
    INSERT INTO wms.ProductCustomerPermission (pp_ProductCustomerID, pp_CustomerID, pp_CreatedBy, pp_CreateDT)
    VALUES (@productcustomerid, @customerid, @userid, GETDATE())
    SET @id = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE wms.p_ProductCustomerPermission_Delete
    @id int,
    @userid int
AS
BEGIN
    DELETE FROM wms.ProductCustomerPermission WHERE pp_ID = @id
END
GO

-- Galaxy.Client.Helix ----------------------------------------------------------------------------------------

-- 商检通关单确认 / 撤销确认 on an inbound or outbound clearance form (CIQ.frmIn, CIQ.frmOut)
CREATE PROCEDURE neb.p_HSIQForm_IQDecFormConfirm
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE ciq.IQDecForm SET iq_ConfirmBy = @userid, iq_ConfirmDT = GETDATE(), iq_UpdatedBy = @userid, iq_UpdatedDT = GETDATE()
    WHERE iq_ID = @id
END
GO

CREATE PROCEDURE neb.p_HSIQForm_IQDecFormConfirmUndo
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE ciq.IQDecForm SET iq_ConfirmBy = NULL, iq_ConfirmDT = NULL, iq_UpdatedBy = @userid, iq_UpdatedDT = GETDATE()
    WHERE iq_ID = @id
END
GO

-- 报关公司受理 (custombrokerconfirm) / 撤销受理 (custombrokerconfirmundo) of a shipment order (AreaOut.frmShipment)
CREATE PROCEDURE neb.p_Shipment_Action_CustomsBroker
    @action nvarchar(50),
    @id bigint,
    @userid int
AS
BEGIN
    IF @action = 'custombrokerconfirm'
        UPDATE neb.Shipment SET sp_CustomsBrokerConfirmBy = @userid, sp_CustomsBrokerConfirmDT = GETDATE(),
            sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
    IF @action = 'custombrokerconfirmundo'
        UPDATE neb.Shipment SET sp_CustomsBrokerConfirmBy = NULL, sp_CustomsBrokerConfirmDT = NULL,
            sp_UpdatedBy = @userid, sp_UpdatedDT = GETDATE()
        WHERE sp_ShipmentID = @id
END
GO

-- the one record that the editors frmInEdit, frmOutEdit and frmShipmentEdit show
CREATE PROCEDURE ciq.p_IQDecForm_In_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM ciq.v_IQDecForm_In WHERE 入境通关单ID = @id
END
GO

CREATE PROCEDURE ciq.p_IQDecForm_Out_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM ciq.v_IQDecForm_Out WHERE 出境通关单ID = @id
END
GO

CREATE PROCEDURE neb.p_Shipment_AreaOut_Get
    @id bigint,
    @userid int
AS
BEGIN
    SELECT * FROM neb.v_Shipment_AreaOut WHERE 委托单ID = @id
END
GO
