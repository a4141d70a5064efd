-- Galaxy catalog "Pisces": the procedures of Galaxy.Client.Pisces, called through Galaxy.Client.Smart's SQL.ExecProc2 (@id, @xmldata as
-- <root><element>...</element></root>, the signed-in @userid and @companyid, and @outid OUTPUT when asked).

-- 协议 (every agreement editor): <root><协议> with 协议类型 (the business category), 客户ID, 所属公司ID, the numbers and
-- dates, 经办人ID / 业务员ID and their 部门ID, 备注, and the terms of its category; a room rent's 收支明细 lines are its
-- planned rent (AgreementRecPayDetail item 4).
CREATE PROCEDURE p_Agreement_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_CreateUserID, ag_CreateDT)
    VALUES (
        @xmldata.value('(/root/协议/客户ID)[1]', 'int'),
        @xmldata.value('(/root/协议/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/协议/协议类型)[1]', 'int'),
        @xmldata.value('(/root/协议/协议起始日期)[1]', 'datetime'),
        @xmldata.value('(/root/协议/协议结束日期)[1]', 'datetime'),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    EXEC p_Agreement_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_Agreement_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    UPDATE Agreement SET
        ag_CustomerID = ISNULL(@xmldata.value('(/root/协议/客户ID)[1]', 'int'), ag_CustomerID),
        ag_CompanyID = ISNULL(@xmldata.value('(/root/协议/所属公司ID)[1]', 'int'), ag_CompanyID),
        ag_SubBusinessCategoryID = @xmldata.value('(/root/协议/子业务类别ID)[1]', 'int'),
        ag_CustomerAgreementNo = @xmldata.value('(/root/协议/客户协议编号)[1]', 'nvarchar(50)'),
        ag_CompanyAgreementNo = @xmldata.value('(/root/协议/公司协议编号)[1]', 'nvarchar(50)'),
        ag_StartDT = @xmldata.value('(/root/协议/协议起始日期)[1]', 'datetime'),
        ag_EndDT = @xmldata.value('(/root/协议/协议结束日期)[1]', 'datetime'),
        ag_OperatorUserID = ISNULL(@xmldata.value('(/root/协议/经办人ID)[1]', 'int'), @xmldata.value('(/root/协议/业务员ID)[1]', 'int')),
        ag_OperatorDepartmentID = ISNULL(@xmldata.value('(/root/协议/经办人部门ID)[1]', 'int'), @xmldata.value('(/root/协议/所属部门ID)[1]', 'int')),
        ag_Remark = @xmldata.value('(/root/协议/备注)[1]', 'nvarchar(500)'),
        ag_UpdateUserID = @userid,
        ag_UpdateDT = GETDATE(),
        服务费 = @xmldata.value('(/root/协议/服务费)[1]', 'decimal(14,2)'),
        结算周期 = @xmldata.value('(/root/协议/结算周期)[1]', 'int'),
        开票周期 = @xmldata.value('(/root/协议/开票周期)[1]', 'int'),
        责任人 = @xmldata.value('(/root/协议/责任人)[1]', 'nvarchar(50)'),
        开票人 = @xmldata.value('(/root/协议/开票人)[1]', 'nvarchar(50)'),
        信用等级 = @xmldata.value('(/root/协议/信用等级)[1]', 'nvarchar(20)'),
        入会时间 = @xmldata.value('(/root/协议/入会时间)[1]', 'datetime'),
        开票描述 = @xmldata.value('(/root/协议/开票描述)[1]', 'nvarchar(200)'),
        EMS邮寄信息 = @xmldata.value('(/root/协议/EMS邮寄信息)[1]', 'nvarchar(200)'),
        开票张数限额 = @xmldata.value('(/root/协议/开票张数限额)[1]', 'int'),
        项目操作人ID = @xmldata.value('(/root/协议/项目操作人ID)[1]', 'int'),
        是否开票 = ISNULL(@xmldata.value('(/root/协议/是否开票)[1]', 'bit'), 0),
        委托年度 = @xmldata.value('(/root/协议/委托年度)[1]', 'nvarchar(10)'),
        委托资格认定 = ISNULL(@xmldata.value('(/root/协议/委托资格认定)[1]', 'bit'), 0),
        委托联合年检 = ISNULL(@xmldata.value('(/root/协议/委托联合年检)[1]', 'bit'), 0),
        委托流转税补贴 = ISNULL(@xmldata.value('(/root/协议/委托流转税补贴)[1]', 'bit'), 0),
        委托企业所得税补贴 = ISNULL(@xmldata.value('(/root/协议/委托企业所得税补贴)[1]', 'bit'), 0),
        委托个人所得税补贴 = ISNULL(@xmldata.value('(/root/协议/委托个人所得税补贴)[1]', 'bit'), 0),
        财政补贴 = ISNULL(@xmldata.value('(/root/协议/财政补贴)[1]', 'bit'), 0),
        一般年检 = ISNULL(@xmldata.value('(/root/协议/一般年检)[1]', 'bit'), 0),
        联合年检 = ISNULL(@xmldata.value('(/root/协议/联合年检)[1]', 'bit'), 0),
        汇算清缴 = ISNULL(@xmldata.value('(/root/协议/汇算清缴)[1]', 'bit'), 0),
        纳税申报 = ISNULL(@xmldata.value('(/root/协议/纳税申报)[1]', 'bit'), 0),
        培训服务 = ISNULL(@xmldata.value('(/root/协议/培训服务)[1]', 'bit'), 0),
        开票 = ISNULL(@xmldata.value('(/root/协议/开票)[1]', 'bit'), 0),
        购票 = ISNULL(@xmldata.value('(/root/协议/购票)[1]', 'bit'), 0),
        红票 = ISNULL(@xmldata.value('(/root/协议/红票)[1]', 'bit'), 0),
        认证 = ISNULL(@xmldata.value('(/root/协议/认证)[1]', 'bit'), 0),
        抄税 = ISNULL(@xmldata.value('(/root/协议/抄税)[1]', 'bit'), 0),
        取票 = ISNULL(@xmldata.value('(/root/协议/取票)[1]', 'bit'), 0),
        送票 = ISNULL(@xmldata.value('(/root/协议/送票)[1]', 'bit'), 0),
        寄票 = ISNULL(@xmldata.value('(/root/协议/寄票)[1]', 'bit'), 0),
        分寄 = ISNULL(@xmldata.value('(/root/协议/分寄)[1]', 'bit'), 0),
        取回单 = ISNULL(@xmldata.value('(/root/协议/取回单)[1]', 'bit'), 0),
        资料报送 = ISNULL(@xmldata.value('(/root/协议/资料报送)[1]', 'bit'), 0),
        租用设备 = ISNULL(@xmldata.value('(/root/协议/租用设备)[1]', 'bit'), 0),
        其他 = ISNULL(@xmldata.value('(/root/协议/其他)[1]', 'bit'), 0),
        远程开票 = ISNULL(@xmldata.value('(/root/协议/远程开票)[1]', 'bit'), 0),
        抄税不清卡 = ISNULL(@xmldata.value('(/root/协议/抄税不清卡)[1]', 'bit'), 0),
        销项平台 = ISNULL(@xmldata.value('(/root/协议/销项平台)[1]', 'bit'), 0),
        进项平台 = ISNULL(@xmldata.value('(/root/协议/进项平台)[1]', 'bit'), 0),
        代理记账 = ISNULL(@xmldata.value('(/root/协议/代理记账)[1]', 'bit'), 0),
        申报 = ISNULL(@xmldata.value('(/root/协议/申报)[1]', 'bit'), 0),
        合同金额 = @xmldata.value('(/root/协议/合同金额)[1]', 'decimal(14,2)'),
        预付金额 = @xmldata.value('(/root/协议/预付金额)[1]', 'decimal(14,2)'),
        尾款 = @xmldata.value('(/root/协议/尾款)[1]', 'decimal(14,2)'),
        中介公司ID = @xmldata.value('(/root/协议/中介公司ID)[1]', 'int'),
        佣金 = @xmldata.value('(/root/协议/佣金)[1]', 'decimal(14,2)'),
        合作部门ID = @xmldata.value('(/root/协议/合作部门ID)[1]', 'int'),
        合作费用 = @xmldata.value('(/root/协议/合作费用)[1]', 'decimal(14,2)'),
        合作内容 = @xmldata.value('(/root/协议/合作内容)[1]', 'nvarchar(200)'),
        合作部门ID2 = @xmldata.value('(/root/协议/合作部门ID2)[1]', 'int'),
        合作费用2 = @xmldata.value('(/root/协议/合作费用2)[1]', 'decimal(14,2)'),
        合作内容2 = @xmldata.value('(/root/协议/合作内容2)[1]', 'nvarchar(200)'),
        实际使用 = ISNULL(@xmldata.value('(/root/协议/实际使用)[1]', 'bit'), 0),
        实际使用房源ID = @xmldata.value('(/root/协议/实际使用房源ID)[1]', 'int'),
        注册用 = ISNULL(@xmldata.value('(/root/协议/注册用)[1]', 'bit'), 0),
        注册用房源ID = @xmldata.value('(/root/协议/注册用房源ID)[1]', 'int'),
        集中注册用 = ISNULL(@xmldata.value('(/root/协议/集中注册用)[1]', 'bit'), 0),
        集中注册用房源ID = @xmldata.value('(/root/协议/集中注册用房源ID)[1]', 'int'),
        集中注册序号 = @xmldata.value('(/root/协议/集中注册序号)[1]', 'nvarchar(20)'),
        中介客户ID = @xmldata.value('(/root/协议/中介客户ID)[1]', 'int'),
        中介部门ID = @xmldata.value('(/root/协议/中介部门ID)[1]', 'int'),
        押金 = @xmldata.value('(/root/协议/押金)[1]', 'decimal(14,2)'),
        押金备注 = @xmldata.value('(/root/协议/押金备注)[1]', 'nvarchar(200)')
    WHERE ag_AgreementID = @id

    -- the planned rent: the lines not yet matched to a receipt are replaced by the editor's
    IF @xmldata.value('(/root/协议/收支明细/金额)[1]', 'nvarchar(20)') IS NOT NULL
    BEGIN
        DELETE FROM AgreementRecPayDetail WHERE ad_AgreementID = @id AND ad_RecPayItemID = 4 AND ad_RecOrPayID IS NULL
        SET @i = 1
        SET @path = '/root/协议/收支明细[1]'
        WHILE @xmldata.value(@path + '/金额', 'nvarchar(20)') IS NOT NULL
        BEGIN
            INSERT INTO AgreementRecPayDetail (ad_AgreementID, ad_RecPayItemID, ad_DateTime, ad_Content, ad_Amount)
            VALUES (@id, 4, @xmldata.value(@path + '/计划日期', 'datetime'), @xmldata.value(@path + '/开票内容', 'nvarchar(200)'),
                @xmldata.value(@path + '/金额', 'decimal(14,2)'))
            SET @i = @i + 1
            SET @path = '/root/协议/收支明细[' + CAST(@i AS nvarchar(10)) + ']'
        END
    END
END
GO

-- the row operations of the lists: @id is the agreement; 其他服务协议 sends its key in @xmlData (ValueHelper XML)
CREATE PROCEDURE p_Agreement_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM AgreementTrade WHERE at_AgreementID = @id AND @id IN (SELECT ag_AgreementID FROM Agreement WHERE ag_ConfirmDT IS NULL)
    DELETE FROM AgreementConsultDetail WHERE ad_AgreementID = @id AND @id IN (SELECT ag_AgreementID FROM Agreement WHERE ag_ConfirmDT IS NULL)
    DELETE FROM AgreementRecPayDetail WHERE ad_AgreementID = @id AND @id IN (SELECT ag_AgreementID FROM Agreement WHERE ag_ConfirmDT IS NULL)
    DELETE FROM Agreement WHERE ag_AgreementID = @id AND ag_ConfirmDT IS NULL
END
GO

CREATE PROCEDURE p_Agreement_Confirm
    @id int = NULL,
    @userid int = NULL,
    @companyid int = NULL,
    @xmlData xml = NULL
AS
BEGIN
    IF @id IS NULL SET @id = @xmlData.value('(/Values/item[@key="ag_agreementid"])[1]', 'int')
    UPDATE Agreement SET ag_ConfirmUserID = @userid, ag_ConfirmDT = GETDATE() WHERE ag_AgreementID = @id AND ag_ConfirmDT IS NULL
END
GO

CREATE PROCEDURE p_Agreement_ConfirmUndo
    @id int = NULL,
    @userid int = NULL,
    @companyid int = NULL,
    @xmlData xml = NULL
AS
BEGIN
    IF @id IS NULL SET @id = @xmlData.value('(/Values/item[@key="ag_agreementid"])[1]', 'int')
    UPDATE Agreement SET ag_ConfirmUserID = NULL, ag_ConfirmDT = NULL WHERE ag_AgreementID = @id AND ag_CancelDT IS NULL
END
GO

CREATE PROCEDURE p_Agreement_Cancel
    @id int = NULL,
    @userid int = NULL,
    @companyid int = NULL,
    @xmlData xml = NULL
AS
BEGIN
    IF @id IS NULL SET @id = @xmlData.value('(/Values/item[@key="ag_agreementid"])[1]', 'int')
    UPDATE Agreement SET ag_CancelUserID = @userid, ag_CancelDT = GETDATE() WHERE ag_AgreementID = @id AND ag_CancelDT IS NULL
END
GO

CREATE PROCEDURE p_Agreement_CancelUndo
    @id int = NULL,
    @userid int = NULL,
    @companyid int = NULL,
    @xmlData xml = NULL
AS
BEGIN
    IF @id IS NULL SET @id = @xmlData.value('(/Values/item[@key="ag_agreementid"])[1]', 'int')
    UPDATE Agreement SET ag_CancelUserID = NULL, ag_CancelDT = NULL, ag_CancelReason = NULL WHERE ag_AgreementID = @id
END
GO

-- 咨询类协议 (frmAgreementOthersEdit): the head only
CREATE PROCEDURE p_AgreementOthers_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_Agreement_Insert @id, @xmldata, @outid OUTPUT, @userid, @companyid
END
GO

CREATE PROCEDURE p_AgreementOthers_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_Agreement_Update @id, @xmldata, @userid, @companyid
END
GO

-- 综合咨询协议 (frmAgreementConsultEdit): the head and its 合同项目 (项目ID a project)
CREATE PROCEDURE p_AgreementConsult_Projects
    @id int,
    @xmldata xml
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DELETE FROM AgreementConsultDetail WHERE ad_AgreementID = @id
    SET @i = 1
    SET @path = '/root/协议/合同项目[1]/项目ID'
    WHILE @xmldata.value(@path, 'int') IS NOT NULL
    BEGIN
        INSERT INTO AgreementConsultDetail (ad_AgreementID, ad_ConsultProjectID) VALUES (@id, @xmldata.value(@path, 'int'))
        SET @i = @i + 1
        SET @path = '/root/协议/合同项目[' + CAST(@i AS nvarchar(10)) + ']/项目ID'
    END
END
GO

CREATE PROCEDURE p_AgreementConsult_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_Agreement_Insert @id, @xmldata, @outid OUTPUT, @userid, @companyid
    EXEC p_AgreementConsult_Projects @outid, @xmldata
END
GO

CREATE PROCEDURE p_AgreementConsult_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    EXEC p_Agreement_Update @id, @xmldata, @userid, @companyid
    EXEC p_AgreementConsult_Projects @id, @xmldata
END
GO

-- 交易费协议的计费明细 (frmAgreementTradeEdit): Insert takes the agreement in @id, Update and Delete the line
CREATE PROCEDURE p_AgreementTrade_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO AgreementTrade (at_AgreementID, at_InvoiceType, at_Settlement) VALUES (@id,
        @xmldata.value('(/root/计费明细/发票类型)[1]', 'nvarchar(50)'), @xmldata.value('(/root/计费明细/计费类型)[1]', 'nvarchar(50)'))
    SET @outid = SCOPE_IDENTITY()
    EXEC p_AgreementTrade_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_AgreementTrade_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE AgreementTrade SET
        at_InvoiceType = @xmldata.value('(/root/计费明细/发票类型)[1]', 'nvarchar(50)'),
        at_Settlement = @xmldata.value('(/root/计费明细/计费类型)[1]', 'nvarchar(50)'),
        at_ClassMonth = @xmldata.value('(/root/计费明细/分档周期)[1]', 'int'),
        at_Class1 = @xmldata.value('(/root/计费明细/分档1)[1]', 'decimal(14,2)'),
        at_Class2 = @xmldata.value('(/root/计费明细/分档2)[1]', 'decimal(14,2)'),
        at_Class3 = @xmldata.value('(/root/计费明细/分档3)[1]', 'decimal(14,2)'),
        at_Value1 = @xmldata.value('(/root/计费明细/分档值1)[1]', 'decimal(14,4)'),
        at_Value2 = @xmldata.value('(/root/计费明细/分档值2)[1]', 'decimal(14,4)'),
        at_Value3 = @xmldata.value('(/root/计费明细/分档值3)[1]', 'decimal(14,4)'),
        at_Value4 = @xmldata.value('(/root/计费明细/分档值4)[1]', 'decimal(14,4)')
    WHERE at_ID = @id
    UPDATE Agreement SET ag_UpdateUserID = @userid, ag_UpdateDT = GETDATE()
    WHERE ag_AgreementID IN (SELECT at_AgreementID FROM AgreementTrade WHERE at_ID = @id)
END
GO

CREATE PROCEDURE p_AgreementTrade_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM AgreementTrade WHERE at_ID = @id
END
GO

-- 客户 (frmEditCustomer, and frmCustomerMarket370's import of a member of the older market system):
-- <root><customer><cm_*>, and the member's number in <customersystemcode><cs_market2no>; a new customer takes the next number
CREATE PROCEDURE p_Customer_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    SELECT @outid = ISNULL(MAX(cm_CustomerID), 0) + 1 FROM Customer
    INSERT INTO Customer (cm_CustomerID, cm_FullName) VALUES (@outid, @xmldata.value('(/root/customer/cm_fullname)[1]', 'nvarchar(100)'))
    EXEC p_Customer_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_Customer_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE Customer SET
        cm_FullName = @xmldata.value('(/root/customer/cm_fullname)[1]', 'nvarchar(100)'),
        cm_Code = @xmldata.value('(/root/customer/cm_code)[1]', 'nvarchar(50)'),
        cm_ShortName = @xmldata.value('(/root/customer/cm_shortname)[1]', 'nvarchar(50)'),
        cm_Pinyin = @xmldata.value('(/root/customer/cm_pinyin)[1]', 'nvarchar(50)'),
        cm_isactive = ISNULL(@xmldata.value('(/root/customer/cm_isactive)[1]', 'bit'), 1)
    WHERE cm_CustomerID = @id
    IF @xmldata.value('(/root/customersystemcode/cs_market2no)[1]', 'nvarchar(50)') IS NOT NULL
    BEGIN
        DELETE FROM CustomerSystemCode WHERE cs_CustomerID = @id
        INSERT INTO CustomerSystemCode (cs_CustomerID, cs_Market2No) VALUES (@id, @xmldata.value('(/root/customersystemcode/cs_market2no)[1]', 'nvarchar(50)'))
    END
END
GO

-- 房源基础信息 (frmRoomBaseInfoEdit: <root><roombaseinfo><rb_*>) and 房源 (frmRoomResourceEdit: <root><roomresource><rr_*>);
-- a building with rooms and a room that an agreement rents stay
CREATE PROCEDURE p_RoomBaseInfo_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO RoomBaseInfo (rb_Building) VALUES (@xmldata.value('(/root/roombaseinfo/rb_building)[1]', 'nvarchar(100)'))
    SET @outid = SCOPE_IDENTITY()
    EXEC p_RoomBaseInfo_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_RoomBaseInfo_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE RoomBaseInfo SET
        rb_Building = @xmldata.value('(/root/roombaseinfo/rb_building)[1]', 'nvarchar(100)'),
        rb_OwnerShip = @xmldata.value('(/root/roombaseinfo/rb_ownership)[1]', 'nvarchar(50)'),
        rb_Category = @xmldata.value('(/root/roombaseinfo/rb_category)[1]', 'nvarchar(50)'),
        rb_Address = @xmldata.value('(/root/roombaseinfo/rb_address)[1]', 'nvarchar(200)'),
        rb_Postcode = @xmldata.value('(/root/roombaseinfo/rb_postcode)[1]', 'nvarchar(10)'),
        rb_Remark = @xmldata.value('(/root/roombaseinfo/rb_remark)[1]', 'nvarchar(500)'),
        rb_UpdateUserID = @userid,
        rb_UpdateDT = GETDATE()
    WHERE rb_ID = @id
END
GO

CREATE PROCEDURE p_RoomBaseInfo_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM RoomBaseInfo WHERE rb_ID = @id AND rb_ID NOT IN (SELECT rr_RoomBaseInfoID FROM RoomResource)
END
GO

CREATE PROCEDURE p_RoomResource_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO RoomResource (rr_RoomBaseInfoID, rr_RoomNo) VALUES (@xmldata.value('(/root/roomresource/rr_RoomBaseInfoID)[1]', 'int'),
        @xmldata.value('(/root/roomresource/rr_RoomNo)[1]', 'nvarchar(20)'))
    SET @outid = SCOPE_IDENTITY()
    EXEC p_RoomResource_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE p_RoomResource_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE RoomResource SET
        rr_RoomBaseInfoID = @xmldata.value('(/root/roomresource/rr_RoomBaseInfoID)[1]', 'int'),
        rr_RoomNo = @xmldata.value('(/root/roomresource/rr_RoomNo)[1]', 'nvarchar(20)'),
        rr_Orientation = @xmldata.value('(/root/roomresource/rr_Orientation)[1]', 'nvarchar(20)'),
        rr_Floorage = @xmldata.value('(/root/roomresource/rr_Floorage)[1]', 'decimal(10,2)'),
        rr_AllowRealRent = ISNULL(@xmldata.value('(/root/roomresource/rr_AllowRealRent)[1]', 'bit'), 0),
        rr_AllowVirtualRent = ISNULL(@xmldata.value('(/root/roomresource/rr_AllowVirtualRent)[1]', 'bit'), 0),
        rr_AllowCentreRegistRent = ISNULL(@xmldata.value('(/root/roomresource/rr_AllowCentreRegistRent)[1]', 'bit'), 0),
        rr_ResponsibleParty = @xmldata.value('(/root/roomresource/rr_ResponsibleParty)[1]', 'nvarchar(50)'),
        rr_RealRentPerson = @xmldata.value('(/root/roomresource/rr_RealRentPerson)[1]', 'nvarchar(50)'),
        rr_VirtualRentPerson = @xmldata.value('(/root/roomresource/rr_VirtualRentPerson)[1]', 'nvarchar(50)'),
        rr_CentreRegistRentPerson = @xmldata.value('(/root/roomresource/rr_CentreRegistRentPerson)[1]', 'nvarchar(50)'),
        rr_Remark = @xmldata.value('(/root/roomresource/rr_Remark)[1]', 'nvarchar(500)'),
        rr_UpdateUserID = @userid,
        rr_UpdateDT = GETDATE()
    WHERE rr_ID = @id
END
GO

CREATE PROCEDURE p_RoomResource_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM RoomResource WHERE rr_ID = @id AND rr_ID NOT IN (SELECT 实际使用房源ID FROM Agreement WHERE 实际使用房源ID IS NOT NULL
        UNION SELECT 注册用房源ID FROM Agreement WHERE 注册用房源ID IS NOT NULL UNION SELECT 集中注册用房源ID FROM Agreement WHERE 集中注册用房源ID IS NOT NULL)
END
GO

-- 附言 (Galaxy.Client.Smart's frmRemark)
CREATE PROCEDURE p_Remark_Insert
    @category nvarchar(50),
    @keyword nvarchar(50),
    @content nvarchar(2000),
    @galaxyfilecode nvarchar(50),
    @filename nvarchar(200),
    @fileext nvarchar(20),
    @userid int,
    @companyid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM RemarkCategory WHERE rc_RemarkCategory = @category)
        INSERT INTO RemarkCategory (rc_RemarkCategory) VALUES (@category)
    INSERT INTO Remark (rm_RemarkCategoryID, rm_KeyValue, rm_Content, rm_GalaxyFileCode, rm_FileName, rm_FileExt, rm_CreateUserID, rm_CreateDT)
    SELECT rc_RemarkCategoryID, @keyword, @content, @galaxyfilecode, @filename, @fileext, @userid, GETDATE() FROM RemarkCategory WHERE rc_RemarkCategory = @category
END
GO

CREATE PROCEDURE p_Remark_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM Remark WHERE rm_RemarkID = @id
END
GO

-- 内部协议 (Kpi.frmAgreementEdit): <root><agreement> with its head and the detail lines
CREATE PROCEDURE kpi.p_Agreement_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO kpi.Agreement (ag_CustomerID, ag_CompanyID, ag_StartDT, ag_EndDT)
    VALUES (@xmldata.value('(/root/agreement/客户ID)[1]', 'int'), @xmldata.value('(/root/agreement/所属公司ID)[1]', 'int'),
        @xmldata.value('(/root/agreement/协议起始日期)[1]', 'datetime'), @xmldata.value('(/root/agreement/协议结束日期)[1]', 'datetime'))
    SET @outid = SCOPE_IDENTITY()
    EXEC kpi.p_Agreement_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE kpi.p_Agreement_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    UPDATE kpi.Agreement SET
        ag_CompanyID = @xmldata.value('(/root/agreement/所属公司ID)[1]', 'int'),
        ag_CustomerAgreementNo = @xmldata.value('(/root/agreement/客户协议编号)[1]', 'nvarchar(50)'),
        ag_CompanyAgreementNo = @xmldata.value('(/root/agreement/公司协议编号)[1]', 'nvarchar(50)'),
        ag_StartDT = @xmldata.value('(/root/agreement/协议起始日期)[1]', 'datetime'),
        ag_EndDT = @xmldata.value('(/root/agreement/协议结束日期)[1]', 'datetime'),
        ag_OperatorUserID = @xmldata.value('(/root/agreement/经办人ID)[1]', 'int'),
        ag_OperatorDepartmentID = @xmldata.value('(/root/agreement/经办人部门ID)[1]', 'int'),
        ag_Remark = @xmldata.value('(/root/agreement/备注)[1]', 'nvarchar(500)'),
        ag_BusinessCategory = @xmldata.value('(/root/agreement/业务类别)[1]', 'nvarchar(50)'),
        ag_SettlementMonth = @xmldata.value('(/root/agreement/结算月份)[1]', 'int'),
        ag_UpdateUserID = @userid,
        ag_UpdateDT = GETDATE()
    WHERE ag_ID = @id AND ag_ConfirmDT IS NULL
    DELETE FROM kpi.AgreementDetail WHERE ad_AgreementID = @id
    SET @i = 1
    SET @path = '/root/agreement/detail[1]'
    WHILE @xmldata.value(@path + '/项目名称', 'nvarchar(50)') IS NOT NULL
    BEGIN
        INSERT INTO kpi.AgreementDetail (ad_AgreementID, ad_Amount, ad_Unit, ad_Item, ad_SettlementPeriod, ad_Currency, ad_Remark)
        VALUES (@id, @xmldata.value(@path + '/金额', 'decimal(14,2)'), @xmldata.value(@path + '/单位', 'nvarchar(20)'),
            @xmldata.value(@path + '/项目名称', 'nvarchar(50)'), @xmldata.value(@path + '/结算周期', 'nvarchar(20)'),
            @xmldata.value(@path + '/币种', 'nvarchar(10)'), @xmldata.value(@path + '/备注', 'nvarchar(200)'))
        SET @i = @i + 1
        SET @path = '/root/agreement/detail[' + CAST(@i AS nvarchar(10)) + ']'
    END
END
GO

CREATE PROCEDURE kpi.p_Agreement_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM kpi.AgreementDetail WHERE ad_AgreementID = @id AND @id IN (SELECT ag_ID FROM kpi.Agreement WHERE ag_ConfirmDT IS NULL)
    DELETE FROM kpi.Agreement WHERE ag_ID = @id AND ag_ConfirmDT IS NULL
END
GO

CREATE PROCEDURE kpi.p_Agreement_Confirm
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE kpi.Agreement SET ag_ConfirmUserID = @userid, ag_ConfirmDT = GETDATE() WHERE ag_ID = @id AND ag_ConfirmDT IS NULL
END
GO

CREATE PROCEDURE kpi.p_Agreement_ConfirmUndo
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE kpi.Agreement SET ag_ConfirmUserID = NULL, ag_ConfirmDT = NULL WHERE ag_ID = @id
END
GO

-- 企业证照 (frmLicenseEdit): <root><license><li_*>; the licence belongs to the user's company
CREATE PROCEDURE esc.p_License_Insert
    @id int,
    @xmldata xml,
    @outid int OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO esc.License (li_CustomerID, li_CompanyID, li_CreateUserID, li_CreateDT)
    VALUES (@xmldata.value('(/root/license/li_customerid)[1]', 'int'), @companyid, @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
    EXEC esc.p_License_Update @outid, @xmldata, @userid, @companyid
END
GO

CREATE PROCEDURE esc.p_License_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE esc.License SET
        li_CustomerID = @xmldata.value('(/root/license/li_customerid)[1]', 'int'),
        li_Category = @xmldata.value('(/root/license/li_category)[1]', 'nvarchar(50)'),
        li_LicenseNo = @xmldata.value('(/root/license/li_licenseno)[1]', 'nvarchar(50)'),
        li_LicenseDT = @xmldata.value('(/root/license/li_licensedt)[1]', 'datetime'),
        li_ValidDT = @xmldata.value('(/root/license/li_validdt)[1]', 'datetime'),
        li_RegisterNo = @xmldata.value('(/root/license/li_registerno)[1]', 'nvarchar(50)'),
        li_RegisterDT = @xmldata.value('(/root/license/li_registerdt)[1]', 'datetime'),
        li_Remark = @xmldata.value('(/root/license/li_remark)[1]', 'nvarchar(500)'),
        li_UpdateUserID = @userid,
        li_UpdateDT = GETDATE()
    WHERE li_ID = @id
END
GO

CREATE PROCEDURE esc.p_License_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM esc.License WHERE li_ID = @id
END
GO

-- frmLicenseImport: <root><isverify> and an <item> a sheet row (自动编号, 客户名称, 证照类别, 许可证号, 发证日期, 有效日期,
-- 备案证号, 备案日期, 备注); a row needs a known customer; with isverify 1 the rows are only checked. Answers with the rows
-- and their 导入结果; the licences belong to the user's company.
CREATE PROCEDURE esc.p_License_Import
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @run nvarchar(50)
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DECLARE @verify nvarchar(1)
    SET @run = NEWID()
    SET @verify = ISNULL(@xmldata.value('(/root/isverify)[1]', 'nvarchar(1)'), '1')
    SET @i = 1
    SET @path = '/root/item[1]'
    WHILE @xmldata.value(@path + '/自动编号', 'int') IS NOT NULL
    BEGIN
        INSERT INTO esc.LicenseImport (li_Run, 自动编号, 客户名称, 证照类别, 许可证号, 发证日期, 有效日期, 备案证号, 备案日期, 备注)
        VALUES (@run, @xmldata.value(@path + '/自动编号', 'int'), @xmldata.value(@path + '/客户名称', 'nvarchar(100)'),
            @xmldata.value(@path + '/证照类别', 'nvarchar(50)'), @xmldata.value(@path + '/许可证号', 'nvarchar(50)'),
            @xmldata.value(@path + '/发证日期', 'nvarchar(50)'), @xmldata.value(@path + '/有效日期', 'nvarchar(50)'),
            @xmldata.value(@path + '/备案证号', 'nvarchar(50)'), @xmldata.value(@path + '/备案日期', 'nvarchar(50)'),
            @xmldata.value(@path + '/备注', 'nvarchar(500)'))
        SET @i = @i + 1
        SET @path = '/root/item[' + CAST(@i AS nvarchar(10)) + ']'
    END
    UPDATE esc.LicenseImport SET 导入结果 = N'客户名称不能为空' WHERE li_Run = @run AND ISNULL(客户名称, '') = ''
    UPDATE esc.LicenseImport SET 导入结果 = N'客户不存在' WHERE li_Run = @run AND 导入结果 IS NULL
        AND 客户名称 NOT IN (SELECT cm_FullName FROM Customer)
    IF @verify = '0'
    BEGIN
        INSERT INTO esc.License (li_CustomerID, li_Category, li_LicenseNo, li_LicenseDT, li_ValidDT, li_RegisterNo, li_RegisterDT, li_Remark,
            li_CompanyID, li_CreateUserID, li_CreateDT)
        SELECT (SELECT MAX(cm_CustomerID) FROM Customer WHERE cm_FullName = i.客户名称), i.证照类别, i.许可证号,
            CAST(NULLIF(i.发证日期, '') AS datetime), CAST(NULLIF(i.有效日期, '') AS datetime), i.备案证号,
            CAST(NULLIF(i.备案日期, '') AS datetime), i.备注, @companyid, @userid, GETDATE()
        FROM esc.LicenseImport i WHERE i.li_Run = @run AND i.导入结果 IS NULL
        UPDATE esc.LicenseImport SET 导入结果 = N'已导入' WHERE li_Run = @run AND 导入结果 IS NULL
    END
    UPDATE esc.LicenseImport SET 导入结果 = N'校验通过' WHERE li_Run = @run AND 导入结果 IS NULL
    SELECT 自动编号, 客户名称, 证照类别, 许可证号, 发证日期, 有效日期, 备案证号, 备案日期, 备注, 导入结果
    FROM esc.LicenseImport WHERE li_Run = @run ORDER BY 自动编号
    DELETE FROM esc.LicenseImport WHERE li_Run = @run
END
GO

-- 客户需求跟踪 (frmEditTask): <root><客户需求跟踪>
CREATE PROCEDURE p_CustomerTask_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO CustomerTask (ct_CustomerID, ct_CompanyID, ct_CategoryID, ct_StatusID, ct_TaskDT, ct_Description, ct_AssignUserID, ct_EventID,
        ct_UpdateUserID, ct_UpdateDT)
    VALUES (@xmldata.value('(/root/客户需求跟踪/客户ID)[1]', 'int'), @companyid, @xmldata.value('(/root/客户需求跟踪/需求分类ID)[1]', 'int'), 1,
        @xmldata.value('(/root/客户需求跟踪/需求时间)[1]', 'datetime'), @xmldata.value('(/root/客户需求跟踪/需求描述)[1]', 'nvarchar(2000)'),
        @xmldata.value('(/root/客户需求跟踪/责任人ID)[1]', 'int'), @xmldata.value('(/root/客户需求跟踪/客户访问ID)[1]', 'int'),
        @userid, GETDATE())
END
GO

CREATE PROCEDURE p_CustomerTask_Update
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE CustomerTask SET
        ct_CustomerID = @xmldata.value('(/root/客户需求跟踪/客户ID)[1]', 'int'),
        ct_CategoryID = @xmldata.value('(/root/客户需求跟踪/需求分类ID)[1]', 'int'),
        ct_TaskDT = @xmldata.value('(/root/客户需求跟踪/需求时间)[1]', 'datetime'),
        ct_Description = @xmldata.value('(/root/客户需求跟踪/需求描述)[1]', 'nvarchar(2000)'),
        ct_AssignUserID = @xmldata.value('(/root/客户需求跟踪/责任人ID)[1]', 'int'),
        ct_EventID = @xmldata.value('(/root/客户需求跟踪/客户访问ID)[1]', 'int'),
        ct_UpdateUserID = @userid,
        ct_UpdateDT = GETDATE()
    WHERE ct_ID = @id AND ct_StatusID = 1
END
GO

CREATE PROCEDURE p_CustomerTask_Accept
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE CustomerTask SET ct_StatusID = 2,
        ct_AcceptDescription = @xmldata.value('(/root/客户需求跟踪/受理描述)[1]', 'nvarchar(2000)'),
        ct_AcceptDT = ISNULL(@xmldata.value('(/root/客户需求跟踪/受理时间)[1]', 'datetime'), GETDATE()),
        ct_PlanCompleteDT = @xmldata.value('(/root/客户需求跟踪/计划完成时间)[1]', 'datetime'),
        ct_UpdateUserID = @userid, ct_UpdateDT = GETDATE()
    WHERE ct_ID = @id AND ct_StatusID = 1
END
GO

CREATE PROCEDURE p_CustomerTask_Complete
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE CustomerTask SET ct_StatusID = 3,
        ct_CompleteDescription = @xmldata.value('(/root/客户需求跟踪/完成描述)[1]', 'nvarchar(2000)'),
        ct_CompleteDT = ISNULL(@xmldata.value('(/root/客户需求跟踪/完成时间)[1]', 'datetime'), GETDATE()),
        ct_UpdateUserID = @userid, ct_UpdateDT = GETDATE()
    WHERE ct_ID = @id AND ct_StatusID IN (2, 7)
END
GO

CREATE PROCEDURE p_CustomerTask_Audit
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE CustomerTask SET ct_StatusID = @xmldata.value('(/root/客户需求跟踪/跟踪状态ID)[1]', 'int'),
        ct_AuditComment = @xmldata.value('(/root/客户需求跟踪/审核意见)[1]', 'nvarchar(500)'),
        ct_AuditUserID = @userid, ct_AuditDT = GETDATE(), ct_UpdateUserID = @userid, ct_UpdateDT = GETDATE()
    WHERE ct_ID = @id AND ct_StatusID = 3
END
GO

CREATE PROCEDURE p_CustomerTask_Cancel
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE CustomerTask SET ct_StatusID = -1, ct_UpdateUserID = @userid, ct_UpdateDT = GETDATE() WHERE ct_ID = @id AND ct_StatusID = 1
END
GO

CREATE PROCEDURE p_CustomerTask_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DELETE FROM CustomerTaskDetail WHERE td_CustomerTaskID = @id AND @id IN (SELECT ct_ID FROM CustomerTask WHERE ct_StatusID IN (-1, 1))
    DELETE FROM CustomerTask WHERE ct_ID = @id AND ct_StatusID IN (-1, 1)
END
GO

-- 会员招商服务情况: the list's cells saved one at a time (@key the column, @txt its new text, "" clears it)
CREATE PROCEDURE p_CustomerDevelopInfo_UpdateDT
    @txt nvarchar(500),
    @key nvarchar(50),
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    IF @txt = '' SET @txt = NULL
    IF @key = 'co_JiaojieDT' UPDATE CustomerDevelopInfo SET co_JiaojieDT = @txt WHERE co_ID = @id
    IF @key = 'co_DijiaoDT' UPDATE CustomerDevelopInfo SET co_DijiaoDT = @txt WHERE co_ID = @id
    IF @key = 'co_HuopiDT' UPDATE CustomerDevelopInfo SET co_HuopiDT = @txt WHERE co_ID = @id
    IF @key = 'co_Status' UPDATE CustomerDevelopInfo SET co_Status = @txt WHERE co_ID = @id
    IF @key = 'co_Category' UPDATE CustomerDevelopInfo SET co_Category = @txt WHERE co_ID = @id
    IF @key = 'co_Remark' UPDATE CustomerDevelopInfo SET co_Remark = @txt WHERE co_ID = @id
    IF @key = 'co_Selected' UPDATE CustomerDevelopInfo SET co_Selected = CASE WHEN @txt IN ('1', 'True', 'true') THEN 1 ELSE 0 END WHERE co_ID = @id
    UPDATE CustomerDevelopInfo SET co_UpdateUserID = @userid, co_UpdateDT = GETDATE() WHERE co_ID = @id
END
GO

CREATE PROCEDURE p_CustomerDevelop_Delete
    @id int,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @develop int
    SELECT @develop = co_CustomerDevelopID FROM CustomerDevelopInfo WHERE co_ID = @id
    DELETE FROM CustomerDevelopInfo WHERE co_ID = @id
    DELETE FROM CustomerDevelop WHERE cd_ID = @develop AND cd_ID NOT IN (SELECT co_CustomerDevelopID FROM CustomerDevelopInfo)
END
GO

-- frmCustomerDevelopImport: <root><isverify> and an <item> a sheet row (自动编号, 客户名称, 所属公司, 会员渠道, 跟进情况, 备注);
-- a row needs its member's name and a known company; with isverify 1 the rows are only checked. Answers with the rows
-- and their 导入结果.
CREATE PROCEDURE p_CustomerDevelop_Import
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @run nvarchar(50)
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DECLARE @verify nvarchar(1)
    SET @run = NEWID()
    SET @verify = ISNULL(@xmldata.value('(/root/isverify)[1]', 'nvarchar(1)'), '1')
    SET @i = 1
    SET @path = '/root/item[1]'
    WHILE @xmldata.value(@path + '/自动编号', 'int') IS NOT NULL
    BEGIN
        INSERT INTO CustomerDevelopImport (ci_Run, 自动编号, 客户名称, 所属公司, 会员渠道, 跟进情况, 备注)
        VALUES (@run, @xmldata.value(@path + '/自动编号', 'int'), @xmldata.value(@path + '/客户名称', 'nvarchar(100)'),
            @xmldata.value(@path + '/所属公司', 'nvarchar(100)'), @xmldata.value(@path + '/会员渠道', 'nvarchar(50)'),
            @xmldata.value(@path + '/跟进情况', 'nvarchar(200)'), @xmldata.value(@path + '/备注', 'nvarchar(500)'))
        SET @i = @i + 1
        SET @path = '/root/item[' + CAST(@i AS nvarchar(10)) + ']'
    END
    UPDATE CustomerDevelopImport SET 导入结果 = N'客户名称不能为空' WHERE ci_Run = @run AND ISNULL(客户名称, '') = ''
    UPDATE CustomerDevelopImport SET 导入结果 = N'所属公司不存在' WHERE ci_Run = @run AND 导入结果 IS NULL
        AND 所属公司 NOT IN (SELECT cp_Company FROM Company UNION SELECT cp_ShortName FROM Company WHERE cp_ShortName IS NOT NULL)
    IF @verify = '0'
    BEGIN
        INSERT INTO CustomerDevelop (cd_FullName, cd_CustomerID, cd_CompanyID, cd_Category, cd_Progress, cd_Remark, cd_CreateUserID, cd_CreateDT)
        SELECT i.客户名称, (SELECT MAX(cm_CustomerID) FROM Customer WHERE cm_FullName = i.客户名称),
            (SELECT MAX(cp_CompanyID) FROM Company WHERE cp_Company = i.所属公司 OR cp_ShortName = i.所属公司),
            i.会员渠道, i.跟进情况, i.备注, @userid, GETDATE()
        FROM CustomerDevelopImport i WHERE i.ci_Run = @run AND i.导入结果 IS NULL
        INSERT INTO CustomerDevelopInfo (co_CustomerDevelopID, co_Status, co_UpdateUserID, co_UpdateDT)
        SELECT d.cd_ID, N'未完成', @userid, GETDATE() FROM CustomerDevelop d WHERE d.cd_ID NOT IN (SELECT co_CustomerDevelopID FROM CustomerDevelopInfo)
        UPDATE CustomerDevelopImport SET 导入结果 = N'已导入' WHERE ci_Run = @run AND 导入结果 IS NULL
    END
    UPDATE CustomerDevelopImport SET 导入结果 = N'校验通过' WHERE ci_Run = @run AND 导入结果 IS NULL
    SELECT 自动编号, 客户名称, 所属公司, 会员渠道, 跟进情况, 备注, 导入结果 FROM CustomerDevelopImport WHERE ci_Run = @run ORDER BY 自动编号
    DELETE FROM CustomerDevelopImport WHERE ci_Run = @run
END
GO

-- 市场客户访问统计 (frmEventMarketReport): <root><eventmarketreport> with companyid, begindt, enddt and optionally category
-- and organizerid; a row a customer visited in the period, with its latest visit and the number of visits
CREATE PROCEDURE p_CustomerEvent_EventMarketReport
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @company int
    DECLARE @begin datetime
    DECLARE @end datetime
    DECLARE @category nvarchar(50)
    DECLARE @organizer int
    SET @company = @xmldata.value('(/root/eventmarketreport/companyid)[1]', 'int')
    SET @begin = @xmldata.value('(/root/eventmarketreport/begindt)[1]', 'datetime')
    SET @end = @xmldata.value('(/root/eventmarketreport/enddt)[1]', 'datetime')
    SET @category = @xmldata.value('(/root/eventmarketreport/category)[1]', 'nvarchar(50)')
    SET @organizer = @xmldata.value('(/root/eventmarketreport/organizerid)[1]', 'int')
    SELECT l.ce_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, NULL AS VIP类型, NULL AS 责任人, l.ce_EventDT AS 最近访问日期,
           l.ce_Category AS 最近访问形式, l.ce_Subject AS 最近访问主题,
           (SELECT COUNT(*) FROM CustomerEvent n WHERE n.ce_CustomerID = l.ce_CustomerID AND n.ce_CompanyID = @company
               AND n.ce_EventDT >= @begin AND n.ce_EventDT <= @end) AS 访问次数,
           u.us_FullName AS 组织人, l.ce_ID AS 访问ID, NULL AS 客户等级, CAST(0 AS bit) AS 集团关注
    FROM CustomerEvent l
    LEFT JOIN Customer c ON c.cm_CustomerID = l.ce_CustomerID
    LEFT JOIN Users u ON u.us_UserID = l.ce_OrganizerID
    WHERE l.ce_CompanyID = @company AND l.ce_EventDT >= @begin AND l.ce_EventDT <= @end
      AND (@category IS NULL OR l.ce_Category = @category) AND (@organizer IS NULL OR l.ce_OrganizerID = @organizer)
      AND l.ce_ID = (SELECT MAX(m.ce_ID) FROM CustomerEvent m WHERE m.ce_CustomerID = l.ce_CustomerID AND m.ce_CompanyID = @company
          AND m.ce_EventDT >= @begin AND m.ce_EventDT <= @end)
    ORDER BY c.cm_FullName
END
GO

-- 导出联系人 (frmContactExport): <root><item> a sheet row (自动编号, 客户名称, 联系人类别) and <category><category/> each
-- 联系人分类 picked on the screen, which a row naming no category takes; answers with the contacts of each named customer
-- in that category, or the row with why none was found (导出结果)
CREATE PROCEDURE p_Contact_Export
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @run nvarchar(50)
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @run = NEWID()
    SET @i = 1
    SET @path = '/root/item[1]'
    WHILE @xmldata.value(@path + '/自动编号', 'int') IS NOT NULL
    BEGIN
        INSERT INTO ContactExportRun (ce_Run, 自动编号, 客户名称, 联系人类别)
        VALUES (@run, @xmldata.value(@path + '/自动编号', 'int'), @xmldata.value(@path + '/客户名称', 'nvarchar(100)'),
            @xmldata.value(@path + '/联系人类别', 'nvarchar(50)'))
        SET @i = @i + 1
        SET @path = '/root/item[' + CAST(@i AS nvarchar(10)) + ']'
    END
    SET @i = 1
    SET @path = '/root/category[1]/category'
    WHILE @xmldata.value(@path, 'nvarchar(50)') IS NOT NULL
    BEGIN
        INSERT INTO ContactExportRun (ce_Run, 自动编号, 客户名称, 联系人类别)
        SELECT ce_Run, 自动编号, 客户名称, @xmldata.value(@path, 'nvarchar(50)') FROM ContactExportRun
        WHERE ce_Run = @run AND ISNULL(联系人类别, N'') = N''
        SET @i = @i + 1
        SET @path = '/root/category[' + CAST(@i AS nvarchar(10)) + ']/category'
    END
    IF @i > 1
        DELETE FROM ContactExportRun WHERE ce_Run = @run AND ISNULL(联系人类别, N'') = N''
    SELECT r.自动编号, CASE WHEN t.ct_ContactID IS NULL THEN N'无此类联系人' ELSE N'已导出' END AS 导出结果, r.客户名称, c.cm_Code AS 统一码,
           r.联系人类别, t.ct_FullName AS 姓名, t.ct_Title AS 职务, t.ct_MobilePhone AS 移动电话, t.ct_OfficePhone AS 办公电话,
           t.ct_OfficeAddress AS 办公地址, t.ct_Email AS 邮箱地址, t.ct_Postcode AS 邮政编码, t.ct_Department AS 部门, t.ct_Remark AS 备注,
           c.cm_CustomerID AS 客户ID, t.ct_ContactID AS 联系人ID, t.ct_Category AS 分类
    FROM ContactExportRun r
    LEFT JOIN Customer c ON c.cm_FullName = r.客户名称
    LEFT JOIN Contact t ON t.ct_CustomerID = c.cm_CustomerID AND t.ct_Category = r.联系人类别
    WHERE r.ce_Run = @run
    ORDER BY r.自动编号
    DELETE FROM ContactExportRun WHERE ce_Run = @run
END
GO

-- 联系人导出's 发送邮件 (Esc.frmContactExport): queues one e-mail to the listed contacts (<root><fileguid/><item><email/></item>...)
-- with the uploaded file (@fileguid) attached, in the Message catalog's queue as Galaxy.Client.Message's frmMailNew does (category 2), from the
-- first 邮件发送账号
CREATE PROCEDURE p_Contact_SendMail
    @fileguid nvarchar(50),
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @sender nvarchar(200)
    DECLARE @sendername nvarchar(100)
    DECLARE @receivers nvarchar(max)
    DECLARE @i int
    DECLARE @path nvarchar(100)
    DECLARE @n int
    SELECT TOP 1 @sender = pd_FieldValue, @sendername = pd_FieldText FROM v_Param WHERE pa_ParamCode = N'邮件发送账号' ORDER BY pd_DisplayOrder
    SET @receivers = N''
    -- a contact without a mail address is an <item/> with no <email>: every item is read
    SELECT @n = COUNT(*) FROM @xmldata.nodes('/root/item') AS T(c)
    SET @i = 1
    SET @path = '/root/item[1]/email'
    WHILE @i <= @n
    BEGIN
        IF ISNULL(@xmldata.value(@path, 'nvarchar(200)'), N'') <> N''
            SET @receivers = @receivers + N'<d><r>' + @xmldata.value(@path, 'nvarchar(200)') + N'</r></d>'
        SET @i = @i + 1
        SET @path = '/root/item[' + CAST(@i AS nvarchar(10)) + ']/email'
    END
    INSERT INTO [Message].dbo.SendMessageList (sm_MessageCategoryID, sm_Sender, sm_SenderName, sm_Attachment, sm_XmlData, sm_UserID,
        sm_CompanyID, sm_CreatedDT)
    VALUES (2, @sender, @sendername, NULLIF(@fileguid, N''), N'<root><msg><Sender>' + @sender + N'</Sender><Attachment>' + @fileguid
        + N'</Attachment>' + @receivers + N'</msg></root>', @userid, @companyid, GETDATE())
END
GO
