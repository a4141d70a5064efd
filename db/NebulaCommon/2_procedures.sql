-- Galaxy catalog "NebulaCommon": the stored procedures that part 039 calls. DBNebula sends every procedure call with @userid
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
