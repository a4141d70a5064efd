-- Galaxy catalog "Pisces": the objects of Galaxy.Client.Pisces (agreements of the market and consult business, rooms and
-- their rent, internal agreements, licences, customer tasks, surveys) and what Galaxy.Client.Smart's pickers and remarks read. The views
-- over Customer (1_schema_wms.sql) resolve when they are read.

-- 业务类别: the main categories (CONST.BusinessCategory) under their parent business, and the sub-categories of a main
-- category, whose parent is '<parent>.<main category>' (ultComboEditorHelper.GXToBusinessCategorySub)
CREATE TABLE BusinessCategory (
    bc_BusinessCategoryID int NOT NULL PRIMARY KEY,
    bc_BusinessCategory nvarchar(50) NOT NULL,
    bc_ParentCategory nvarchar(50) NULL
)

-- the customers' codes in the older systems (二市场老系统会员: cs_Market2No)
CREATE TABLE CustomerSystemCode (
    cs_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cs_CustomerID int NOT NULL,
    cs_Market2No nvarchar(50) NULL
)

-- 客户资料 (frmEditCustomer) and the visit export's customer (公司全称 is the customer's full name); the region, entity and
-- enterprise kinds, products, the other business modes and yearly sales are kept nowhere, so empty
CREATE VIEW v_customer AS
SELECT c.cm_CustomerID, c.cm_Code, c.cm_FullName, c.cm_ShortName, c.cm_Pinyin, c.cm_isactive,
       c.cp_BT_JK, c.cp_BT_CK, c.cp_BT_ZK, c.cm_FullName AS co_Name, CAST(NULL AS nvarchar(50)) AS ci_OfficeAddressPart1,
       CAST(NULL AS nvarchar(50)) AS cp_EntityCategory, CAST(NULL AS nvarchar(200)) AS cp_PrincipalProduct,
       CAST(NULL AS nvarchar(50)) AS cp_EnterpriseCategory, CAST(NULL AS bit) AS cp_BT_NGNX, CAST(NULL AS bit) AS cp_BT_fw,
       CAST(NULL AS bit) AS cp_BT_QNMY, CAST(NULL AS decimal(14,2)) AS cp_yearsales
FROM Customer c

-- 附言: remarks by category and key (Galaxy.Client.Smart's frmRemark); the lists count them (RemarkCount, 附言)
CREATE TABLE RemarkCategory (
    rc_RemarkCategoryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rc_RemarkCategory nvarchar(50) NOT NULL
)

CREATE TABLE Remark (
    rm_RemarkID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rm_RemarkCategoryID int NOT NULL,
    rm_KeyValue nvarchar(50) NOT NULL,
    rm_Content nvarchar(2000) NULL,
    rm_GalaxyFileCode nvarchar(50) NULL,
    rm_FileName nvarchar(200) NULL,
    rm_FileExt nvarchar(20) NULL,
    rm_CreateUserID int NULL,
    rm_CreateDT datetime NULL
)

CREATE VIEW v_Remark AS
SELECT r.rm_RemarkID, r.rm_Content, r.rm_FileName, r.rm_GalaxyFileCode, r.rm_FileExt, u.us_FullName, r.rm_CreateDT,
       c.rc_RemarkCategory, r.rm_KeyValue
FROM Remark r INNER JOIN RemarkCategory c ON c.rc_RemarkCategoryID = r.rm_RemarkCategoryID
LEFT JOIN Users u ON u.us_UserID = r.rm_CreateUserID

-- 协议: one agreement of a customer with a company in a business category. The head is ag_*; the terms that only some
-- categories have keep the names their editors and lists give them.
CREATE TABLE Agreement (
    ag_AgreementID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ag_CustomerID int NOT NULL,
    ag_CompanyID int NOT NULL,
    ag_BusinessCategoryID int NOT NULL,
    ag_SubBusinessCategoryID int NULL,
    ag_CustomerAgreementNo nvarchar(50) NULL,
    ag_CompanyAgreementNo nvarchar(50) NULL,
    ag_StartDT datetime NOT NULL,
    ag_EndDT datetime NOT NULL,
    ag_OperatorUserID int NULL,
    ag_OperatorDepartmentID int NULL,
    ag_Remark nvarchar(500) NULL,
    ag_CancelDT datetime NULL,
    ag_CancelUserID int NULL,
    ag_CancelReason nvarchar(500) NULL,
    ag_AgreementAuditNo nvarchar(50) NULL,
    ag_ConfirmUserID int NULL,
    ag_ConfirmDT datetime NULL,
    ag_CreateUserID int NULL,
    ag_CreateDT datetime NULL,
    ag_UpdateUserID int NULL,
    ag_UpdateDT datetime NULL,
    -- market agreements
    服务费 decimal(14,2) NULL,
    结算周期 int NULL,
    开票周期 int NULL,
    责任人 nvarchar(50) NULL,
    开票人 nvarchar(50) NULL,
    信用等级 nvarchar(20) NULL,
    入会时间 datetime NULL,
    开票描述 nvarchar(200) NULL,
    EMS邮寄信息 nvarchar(200) NULL,
    开票张数限额 int NULL,
    项目操作人ID int NULL,
    是否开票 bit NOT NULL DEFAULT 0,
    委托年度 nvarchar(10) NULL,
    委托资格认定 bit NOT NULL DEFAULT 0,
    委托联合年检 bit NOT NULL DEFAULT 0,
    委托流转税补贴 bit NOT NULL DEFAULT 0,
    委托企业所得税补贴 bit NOT NULL DEFAULT 0,
    委托个人所得税补贴 bit NOT NULL DEFAULT 0,
    财政补贴 bit NOT NULL DEFAULT 0,
    一般年检 bit NOT NULL DEFAULT 0,
    联合年检 bit NOT NULL DEFAULT 0,
    汇算清缴 bit NOT NULL DEFAULT 0,
    纳税申报 bit NOT NULL DEFAULT 0,
    培训服务 bit NOT NULL DEFAULT 0,
    开票 bit NOT NULL DEFAULT 0,
    购票 bit NOT NULL DEFAULT 0,
    红票 bit NOT NULL DEFAULT 0,
    认证 bit NOT NULL DEFAULT 0,
    抄税 bit NOT NULL DEFAULT 0,
    取票 bit NOT NULL DEFAULT 0,
    送票 bit NOT NULL DEFAULT 0,
    寄票 bit NOT NULL DEFAULT 0,
    分寄 bit NOT NULL DEFAULT 0,
    取回单 bit NOT NULL DEFAULT 0,
    资料报送 bit NOT NULL DEFAULT 0,
    租用设备 bit NOT NULL DEFAULT 0,
    其他 bit NOT NULL DEFAULT 0,
    远程开票 bit NOT NULL DEFAULT 0,
    抄税不清卡 bit NOT NULL DEFAULT 0,
    销项平台 bit NOT NULL DEFAULT 0,
    进项平台 bit NOT NULL DEFAULT 0,
    代理记账 bit NOT NULL DEFAULT 0,
    申报 bit NOT NULL DEFAULT 0,
    -- 综合咨询
    合同金额 decimal(14,2) NULL,
    预付金额 decimal(14,2) NULL,
    尾款 decimal(14,2) NULL,
    中介公司ID int NULL,
    佣金 decimal(14,2) NULL,
    合作部门ID int NULL,
    合作费用 decimal(14,2) NULL,
    合作内容 nvarchar(200) NULL,
    合作部门ID2 int NULL,
    合作费用2 decimal(14,2) NULL,
    合作内容2 nvarchar(200) NULL,
    -- 房屋租赁
    实际使用 bit NOT NULL DEFAULT 0,
    实际使用房源ID int NULL,
    注册用 bit NOT NULL DEFAULT 0,
    注册用房源ID int NULL,
    集中注册用 bit NOT NULL DEFAULT 0,
    集中注册用房源ID int NULL,
    集中注册序号 nvarchar(20) NULL,
    中介客户ID int NULL,
    中介部门ID int NULL,
    押金 decimal(14,2) NULL,
    押金备注 nvarchar(200) NULL
)

-- 交易费协议的计费明细: one line an invoice type (frmAgreementTradeDetailEdit): the billing type, the tier period, up to
-- three thresholds (万元) and the four tier values
CREATE TABLE AgreementTrade (
    at_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    at_AgreementID int NOT NULL,
    at_InvoiceType nvarchar(50) NOT NULL,
    at_Settlement nvarchar(50) NOT NULL,
    at_ClassMonth int NULL,
    at_Class1 decimal(14,2) NULL,
    at_Class2 decimal(14,2) NULL,
    at_Class3 decimal(14,2) NULL,
    at_Value1 decimal(14,4) NULL,
    at_Value2 decimal(14,4) NULL,
    at_Value3 decimal(14,4) NULL,
    at_Value4 decimal(14,4) NULL
)

CREATE VIEW v_AgreementTradeDetail AS
SELECT at_ID AS 明细ID, at_AgreementID AS 协议ID, at_InvoiceType AS 发票类型, at_Settlement AS 计费类型, at_ClassMonth AS 分档周期,
       at_Class1 AS 分档1, at_Class2 AS 分档2, at_Class3 AS 分档3, at_Value1 AS 分档值1, at_Value2 AS 分档值2, at_Value3 AS 分档值3,
       at_Value4 AS 分档值4
FROM AgreementTrade

-- 综合咨询的合同项目
CREATE TABLE ConsultProjetCategory (
    pc_ID int NOT NULL PRIMARY KEY,
    pc_Project nvarchar(50) NOT NULL
)

CREATE TABLE AgreementConsultDetail (
    ad_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ad_AgreementID int NOT NULL,
    ad_ConsultProjectID int NOT NULL
)

-- 协议的收支明细: planned receipts (ad_RecPayItemID 4: the rent to invoice), matched to a receipt by ad_RecOrPayID
CREATE TABLE AgreementRecPayDetail (
    ad_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ad_AgreementID int NOT NULL,
    ad_RecPayItemID int NOT NULL,
    ad_DateTime datetime NOT NULL,
    ad_Content nvarchar(200) NULL,
    ad_Amount decimal(14,2) NOT NULL,
    ad_RecOrPayID int NULL
)

-- the agreement's names and counts that every list shows
CREATE VIEW v_AgreementHead AS
SELECT a.*, c.cm_Code, c.cm_FullName, c.cm_Pinyin, p.cp_Company, p.cp_ShortName,
       bc.bc_BusinessCategory, sbc.bc_BusinessCategory AS SubBusinessCategory,
       uo.us_FullName AS OperatorUser, d.dp_Department AS OperatorDepartment, uu.us_FullName AS UpdateUser,
       uf.us_FullName AS ConfirmUser, ui.us_FullName AS CreateUser, up.us_FullName AS ProjectOperator,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory IN (N'协议', N'协议信息') AND r.rm_KeyValue = CAST(a.ag_AgreementID AS nvarchar(50))) AS RemarkCount
FROM Agreement a
LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
LEFT JOIN BusinessCategory sbc ON sbc.bc_BusinessCategoryID = a.ag_SubBusinessCategoryID
LEFT JOIN Users uo ON uo.us_UserID = a.ag_OperatorUserID
LEFT JOIN Department d ON d.dp_DepartmentID = a.ag_OperatorDepartmentID
LEFT JOIN Users uu ON uu.us_UserID = a.ag_UpdateUserID
LEFT JOIN Users uf ON uf.us_UserID = a.ag_ConfirmUserID
LEFT JOIN Users ui ON ui.us_UserID = a.ag_CreateUserID
LEFT JOIN Users up ON up.us_UserID = a.项目操作人ID

-- 市场服务协议 (Market.frmAgreement and frmCustomerAgreement)
CREATE VIEW v_AgreementBase AS
SELECT h.ag_AgreementID AS 协议ID, h.ag_CustomerID AS 客户ID, h.cm_Code AS 客户编码, h.cm_FullName AS 客户名称, h.cm_Pinyin AS 客户助记码,
       h.ag_CompanyID AS 所属公司ID, h.cp_ShortName AS 所属公司简称, h.cp_Company AS 所属公司,
       h.ag_BusinessCategoryID AS 业务类别ID, h.bc_BusinessCategory AS 业务类别,
       h.ag_SubBusinessCategoryID AS 子业务类别ID, h.SubBusinessCategory AS 子业务类别,
       h.ag_StartDT AS 协议起始日期, h.ag_EndDT AS 协议结束日期, h.ag_UpdateDT AS 更新日期, h.RemarkCount AS 附言,
       h.ag_OperatorUserID AS 经办人ID, h.OperatorUser AS 经办人, h.ag_OperatorDepartmentID AS 经办人部门ID, h.OperatorDepartment AS 经办人部门,
       h.ag_CustomerAgreementNo AS 客户协议编号, h.ag_CompanyAgreementNo AS 公司协议编号, h.ag_Remark AS 备注,
       h.ag_CancelDT AS 协议终止日期, h.ag_CancelReason AS 协议终止原因, h.ag_AgreementAuditNo AS 协议评审流转编号,
       h.UpdateUser AS 更新人, h.ConfirmUser AS 确认人, h.ag_ConfirmDT AS 确认日期,
       (SELECT TOP 1 at_Settlement FROM AgreementTrade WHERE at_AgreementID = h.ag_AgreementID ORDER BY at_ID) AS 结算方式,
       (SELECT TOP 1 at_Value1 FROM AgreementTrade WHERE at_AgreementID = h.ag_AgreementID ORDER BY at_ID) AS 费率or定额,
       h.服务费, h.结算周期, h.开票周期, h.责任人, h.开票人, h.信用等级, h.EMS邮寄信息, h.开票张数限额, h.入会时间, h.开票描述,
       h.项目操作人ID, h.ProjectOperator AS 项目操作人, h.是否开票,
       h.委托年度, h.委托资格认定, h.委托联合年检, h.委托流转税补贴, h.委托企业所得税补贴, h.委托个人所得税补贴,
       h.财政补贴, h.一般年检, h.联合年检, h.汇算清缴, h.纳税申报, h.培训服务,
       h.开票, h.购票, h.红票, h.认证, h.抄税, h.取票, h.送票, h.寄票, h.分寄, h.取回单, h.资料报送, h.租用设备, h.其他, h.远程开票,
       h.抄税不清卡, h.销项平台, h.进项平台, h.代理记账, h.申报
FROM v_AgreementHead h

CREATE VIEW v_AgreementTrade AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 1
CREATE VIEW v_AgreementEquipmentRent AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 2
CREATE VIEW v_AgreementExtendService AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 4
CREATE VIEW v_AgreementComprehensive AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 16
CREATE VIEW v_AgreementMember AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 23
CREATE VIEW v_AgreementEntrust AS SELECT * FROM v_AgreementBase WHERE 业务类别ID = 24

-- 咨询类协议 (the lists of Galaxy.Server.Pisces.AgreementOthers, by category)
CREATE VIEW v_AgreementOthers AS
SELECT h.ag_AgreementID, h.ag_CustomerID, h.cm_FullName, h.cm_Pinyin, h.ag_CompanyID, h.cp_Company, h.ag_StartDT, h.ag_EndDT,
       h.ag_UpdateUserID, h.ag_UpdateDT, h.RemarkCount, h.OperatorUser, h.ag_CustomerAgreementNo, h.ag_CompanyAgreementNo,
       h.ag_BusinessCategoryID, h.ag_OperatorUserID, h.ag_OperatorDepartmentID, h.ag_Remark, h.ag_CancelDT, h.ag_CancelReason,
       h.ag_AgreementAuditNo, h.UpdateUser, h.ag_ConfirmUserID, h.ConfirmUser, h.ag_ConfirmDT, h.OperatorDepartment
FROM v_AgreementHead h

CREATE VIEW v_AgreementInvestment AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 10
CREATE VIEW v_AgreementFinanceAndTax AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 11
CREATE VIEW v_AgreementOthersService AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 12
CREATE VIEW v_AgreementRoomAgency AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 13
CREATE VIEW v_AgreementCustomPrecoding AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 15
CREATE VIEW v_AgreementHRService AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 17
CREATE VIEW v_AgreementCertificate AS SELECT * FROM v_AgreementOthers WHERE ag_BusinessCategoryID = 20

-- 综合咨询协议 (frmAgreementConsult, frmAgreementConsultEdit)
CREATE VIEW v_AgreementConsult AS
SELECT h.ag_AgreementID AS 协议ID, h.ag_CustomerID AS 客户ID, h.cm_Code AS 客户编码, h.cm_FullName AS 客户名称, h.cm_Pinyin AS 客户助记码,
       h.ag_CompanyID AS 所属公司ID, h.cp_Company AS 所属公司, h.cp_ShortName AS 所属公司简称,
       h.ag_CustomerAgreementNo AS 客户协议编号, h.ag_CompanyAgreementNo AS 公司协议编号,
       h.ag_StartDT AS 协议起始日期, h.ag_EndDT AS 协议结束日期, h.RemarkCount AS 附言,
       h.ag_OperatorUserID AS 业务员ID, h.OperatorUser AS 业务员, h.ag_OperatorDepartmentID AS 所属部门ID, h.OperatorDepartment AS 所属部门,
       h.ag_Remark AS 备注, h.ag_CancelDT AS 协议终止日期, h.ag_CancelReason AS 协议终止原因,
       h.ag_CreateUserID AS 录入人ID, h.CreateUser AS 录入人, h.ag_CreateDT AS 录入日期, h.ConfirmUser AS 审核人, h.ag_ConfirmDT AS 审核日期,
       h.合同金额, h.预付金额, h.尾款, h.中介公司ID, ic.cm_FullName AS 中介公司, h.佣金,
       h.合作部门ID, d1.dp_Department AS 合作部门, h.合作费用, h.合作内容,
       h.合作部门ID2, d2.dp_Department AS 合作部门2, h.合作费用2, h.合作内容2, au.us_FullName AS 受理人, aa.aa_DT AS 受理日期
FROM v_AgreementHead h
LEFT JOIN Customer ic ON ic.cm_CustomerID = h.中介公司ID
LEFT JOIN Department d1 ON d1.dp_DepartmentID = h.合作部门ID
LEFT JOIN Department d2 ON d2.dp_DepartmentID = h.合作部门ID2
LEFT JOIN AgreementConsultAccept aa ON aa.aa_AgreementID = h.ag_AgreementID
LEFT JOIN Users au ON au.us_UserID = aa.aa_UserID
WHERE h.ag_BusinessCategoryID = 10

-- 房屋租赁协议 (frmAgreementRoomRent, frmAgreementRoomRentEdit) and its planned rent
CREATE VIEW v_AgreementRoomRent AS
SELECT h.ag_AgreementID AS 协议ID, h.ag_CustomerID AS 客户ID, h.cm_Code AS 客户编码, h.cm_FullName AS 客户名称, h.cm_Pinyin AS 客户助记码,
       h.ag_CompanyID AS 所属公司ID, h.cp_Company AS 所属公司, h.cp_ShortName AS 所属公司简称, h.ag_CustomerAgreementNo AS 客户协议编号, h.ag_CompanyAgreementNo AS 公司协议编号,
       h.ag_StartDT AS 协议起始日期, h.ag_EndDT AS 协议结束日期, h.RemarkCount AS 附言,
       h.ag_OperatorUserID AS 经办人ID, h.OperatorUser AS 经办人, h.ag_OperatorDepartmentID AS 部门ID, h.OperatorDepartment AS 部门,
       h.ag_Remark AS 备注, h.ag_CancelDT AS 协议终止日期, h.ag_CancelReason AS 协议终止原因,
       h.ag_CreateUserID AS 录入人ID, h.CreateUser AS 录入人, h.ag_CreateDT AS 录入日期,
       h.ag_ConfirmUserID AS 审核人ID, h.ConfirmUser AS 审核人, h.ag_ConfirmDT AS 审核日期,
       h.实际使用, h.实际使用房源ID, h.注册用, h.注册用房源ID, h.集中注册用, h.集中注册用房源ID, h.集中注册序号,
       h.中介客户ID, zc.cm_FullName AS 中介客户, h.中介部门ID, zd.dp_Department AS 中介部门, h.佣金, h.押金, h.押金备注,
       rr.rr_RoomNo AS 房号, rb.rb_Building AS 物业名称, rr.rr_Floorage AS 建筑面积,
       (SELECT SUM(ad_Amount) FROM AgreementRecPayDetail WHERE ad_AgreementID = h.ag_AgreementID AND ad_RecPayItemID = 4) AS 房租费
FROM v_AgreementHead h
LEFT JOIN Customer zc ON zc.cm_CustomerID = h.中介客户ID
LEFT JOIN Department zd ON zd.dp_DepartmentID = h.中介部门ID
LEFT JOIN RoomResource rr ON rr.rr_ID = COALESCE(h.实际使用房源ID, h.注册用房源ID, h.集中注册用房源ID)
LEFT JOIN RoomBaseInfo rb ON rb.rb_ID = rr.rr_RoomBaseInfoID
WHERE h.ag_BusinessCategoryID = 14

CREATE VIEW v_AgreementRoomRentDetail AS
SELECT ad_ID AS 明细ID, ad_AgreementID AS 协议ID, ad_DateTime AS 计划日期, ad_Content AS 开票内容, ad_Amount AS 金额
FROM AgreementRecPayDetail WHERE ad_RecPayItemID = 4

-- 房源基础信息 (a building) and 房源 (a room of it, with who answers for its real, registered and central-registration
-- rent); a room shows the agreements that rent it now
CREATE TABLE RoomBaseInfo (
    rb_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rb_Building nvarchar(100) NOT NULL,
    rb_OwnerShip nvarchar(50) NULL,
    rb_Category nvarchar(50) NULL,
    rb_Address nvarchar(200) NULL,
    rb_Postcode nvarchar(10) NULL,
    rb_UpdateUserID int NULL,
    rb_UpdateDT datetime NULL,
    rb_Remark nvarchar(500) NULL
)

CREATE VIEW v_RoomBaseInfo AS
SELECT b.*, u.us_FullName FROM RoomBaseInfo b LEFT JOIN Users u ON u.us_UserID = b.rb_UpdateUserID

CREATE TABLE RoomResource (
    rr_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rr_RoomBaseInfoID int NOT NULL,
    rr_RoomNo nvarchar(20) NOT NULL,
    rr_Orientation nvarchar(20) NULL,
    rr_Floorage decimal(10,2) NULL,
    rr_AllowRealRent bit NOT NULL DEFAULT 0,
    rr_AllowVirtualRent bit NOT NULL DEFAULT 0,
    rr_AllowCentreRegistRent bit NOT NULL DEFAULT 0,
    rr_ResponsibleParty nvarchar(50) NULL,
    rr_RealRentPerson nvarchar(50) NULL,
    rr_VirtualRentPerson nvarchar(50) NULL,
    rr_CentreRegistRentPerson nvarchar(50) NULL,
    rr_UpdateUserID int NULL,
    rr_UpdateDT datetime NULL,
    rr_Remark nvarchar(500) NULL
)

CREATE VIEW v_RoomResource AS
SELECT r.rr_ID, r.rr_RoomBaseInfoID, b.rb_Building, b.rb_OwnerShip, b.rb_Category, r.rr_RoomNo, r.rr_Orientation, r.rr_Floorage,
       r.rr_AllowRealRent, r.rr_AllowVirtualRent, r.rr_AllowCentreRegistRent,
       (SELECT MAX(a.ag_AgreementID) FROM Agreement a WHERE a.实际使用房源ID = r.rr_ID AND a.ag_CancelDT IS NULL) AS rr_RealRentID,
       (SELECT MAX(a.ag_AgreementID) FROM Agreement a WHERE a.注册用房源ID = r.rr_ID AND a.ag_CancelDT IS NULL) AS rr_VirtualRentID,
       r.rr_RealRentPerson, r.rr_VirtualRentPerson, r.rr_CentreRegistRentPerson,
       r.rr_ResponsibleParty, r.rr_UpdateUserID, r.rr_UpdateDT, r.rr_Remark
FROM RoomResource r INNER JOIN RoomBaseInfo b ON b.rb_ID = r.rr_RoomBaseInfoID

-- 客户公司业务 (Galaxy.Server.Pisces.Customer.QueryCustomerCompanyBusiness): the categories in which a customer has an
-- agreement with a company that is not ended
CREATE VIEW v_CustomerCompanyBusiness AS
SELECT a.ag_CustomerID AS cb_CustomerID, c.cm_FullName, c.cm_Pinyin, a.ag_CompanyID AS cb_CompanyID, p.cp_Company,
       a.ag_BusinessCategoryID AS cb_BusinessCategoryID, bc.bc_BusinessCategory, bc.bc_ParentCategory,
       MAX(a.ag_UpdateUserID) AS cb_UpdateUserID, MAX(u.us_FullName) AS us_FullName, MAX(a.ag_UpdateDT) AS cb_UpdateDT
FROM Agreement a
INNER JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
LEFT JOIN BusinessCategory bc ON bc.bc_BusinessCategoryID = a.ag_BusinessCategoryID
LEFT JOIN Users u ON u.us_UserID = a.ag_UpdateUserID
WHERE a.ag_CancelDT IS NULL
GROUP BY a.ag_CustomerID, c.cm_FullName, c.cm_Pinyin, a.ag_CompanyID, p.cp_Company, a.ag_BusinessCategoryID, bc.bc_BusinessCategory, bc.bc_ParentCategory

-- 问卷调查 (Galaxy.Server.Pisces.Survey, SurveyQuestion)
CREATE TABLE Survey (
    cs_CustomerSurveyID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cs_SurveyDescription nvarchar(500) NOT NULL,
    cs_StartDT datetime NOT NULL,
    cs_EndDT datetime NOT NULL,
    cs_PublishToWeb bit NOT NULL DEFAULT 0,
    cs_CompanyID int NULL,
    cs_CreateCompanyID int NULL,
    cs_UpdateUserID int NULL,
    cs_UpdateDT datetime NULL
)

CREATE TABLE SurveyQuestion (
    sq_CustomerSurveyQuestionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sq_CustomerSurveyID int NOT NULL,
    sq_SerialNo int NOT NULL,
    sq_Question nvarchar(500) NOT NULL,
    sq_QuestionCategoryID int NOT NULL,
    sq_QuestionOption nvarchar(2000) NULL,
    sq_RequireReply bit NOT NULL DEFAULT 0
)

CREATE VIEW v_Survey AS
SELECT s.cs_CustomerSurveyID, s.cs_SurveyDescription, s.cs_StartDT, s.cs_EndDT, s.cs_PublishToWeb, s.cs_UpdateDT,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'问卷调查' AND r.rm_KeyValue = CAST(s.cs_CustomerSurveyID AS nvarchar(50))) AS RemarkCount,
       (SELECT COUNT(*) FROM SurveyQuestion q WHERE q.sq_CustomerSurveyID = s.cs_CustomerSurveyID) AS cs_QuestionS,
       u.us_FullName, p.cp_Company, cc.cp_Company AS CreateCompay, s.cs_CompanyID AS ce_CompanyID, s.cs_UpdateUserID
FROM Survey s
LEFT JOIN Users u ON u.us_UserID = s.cs_UpdateUserID
LEFT JOIN Company p ON p.cp_CompanyID = s.cs_CompanyID
LEFT JOIN Company cc ON cc.cp_CompanyID = s.cs_CreateCompanyID

-- 内部协议 (schema kpi: Kpi.frmAgreement and frmAgreementEdit): an agreement of a settlement category (参数 内部结算类别.*)
-- and its items (项目名称 from ParamDetail 12001, 单位 from 12002)
CREATE SCHEMA kpi

CREATE TABLE kpi.Agreement (
    ag_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ag_CustomerID int NOT NULL,
    ag_CompanyID int NOT NULL,
    ag_CustomerAgreementNo nvarchar(50) NULL,
    ag_CompanyAgreementNo nvarchar(50) NULL,
    ag_StartDT datetime NOT NULL,
    ag_EndDT datetime NOT NULL,
    ag_CancelDT datetime NULL,
    ag_CancelReason nvarchar(500) NULL,
    ag_OperatorUserID int NULL,
    ag_OperatorDepartmentID int NULL,
    ag_Remark nvarchar(500) NULL,
    ag_BusinessCategory nvarchar(50) NULL,
    ag_SettlementMonth int NULL,
    ag_AgreementAuditNo nvarchar(50) NULL,
    ag_ConfirmUserID int NULL,
    ag_ConfirmDT datetime NULL,
    ag_ServiceConfirmUserID int NULL,
    ag_ServiceConfirmDT datetime NULL,
    ag_UpdateUserID int NULL,
    ag_UpdateDT datetime NULL
)

CREATE TABLE kpi.AgreementDetail (
    ad_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ad_AgreementID int NOT NULL,
    ad_Amount decimal(14,2) NULL,
    ad_Unit nvarchar(20) NULL,
    ad_Item nvarchar(50) NULL,
    ad_SettlementPeriod nvarchar(20) NULL,
    ad_Currency nvarchar(10) NULL,
    ad_Remark nvarchar(200) NULL
)

CREATE VIEW kpi.v_Agreement AS
SELECT a.ag_ID AS 自动编号, a.ag_CustomerID AS 客户ID, c.cm_Code AS 客户编码, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码,
       a.ag_CompanyID AS 所属公司ID, p.cp_Company AS 所属公司, a.ag_CustomerAgreementNo AS 客户协议号, a.ag_CompanyAgreementNo AS 公司协议号,
       a.ag_StartDT AS 协议起始日期, a.ag_EndDT AS 协议结束日期, a.ag_CancelDT AS 协议终止日期, a.ag_CancelReason AS 协议终止原因,
       a.ag_OperatorUserID AS 经办人ID, uo.us_FullName AS 经办人, a.ag_OperatorDepartmentID AS 经办人部门ID, d.dp_Department AS 经办人部门,
       a.ag_Remark AS 备注, a.ag_BusinessCategory AS 业务类别, a.ag_SettlementMonth AS 结算月份, a.ag_AgreementAuditNo AS 协议评审流转编号,
       a.ag_ConfirmUserID AS 交易部确认人, a.ag_ConfirmDT AS 交易部确认时间, a.ag_ServiceConfirmUserID AS 客服部确认人,
       a.ag_ServiceConfirmDT AS 客服部确认时间, a.ag_UpdateUserID AS 更新人, a.ag_UpdateDT AS 更新时间,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'协议' AND r.rm_KeyValue = CAST(a.ag_ID AS nvarchar(50))) AS 附言
FROM kpi.Agreement a
LEFT JOIN Customer c ON c.cm_CustomerID = a.ag_CustomerID
LEFT JOIN Company p ON p.cp_CompanyID = a.ag_CompanyID
LEFT JOIN Users uo ON uo.us_UserID = a.ag_OperatorUserID
LEFT JOIN Department d ON d.dp_DepartmentID = a.ag_OperatorDepartmentID

CREATE VIEW kpi.v_AgreementDetail AS
SELECT ad_ID AS 自动编号, ad_AgreementID AS 协议ID, ad_Amount AS 金额, ad_Unit AS 单位, ad_Item AS 项目名称,
       ad_SettlementPeriod AS 结算周期, ad_Currency AS 币种, ad_Remark AS 备注
FROM kpi.AgreementDetail

-- 企业证照 (schema esc: frmLicense, frmLicenseEdit)
CREATE SCHEMA esc

CREATE TABLE esc.License (
    li_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    li_CustomerID int NOT NULL,
    li_Category nvarchar(50) NULL,
    li_LicenseNo nvarchar(50) NULL,
    li_LicenseDT datetime NULL,
    li_ValidDT datetime NULL,
    li_RegisterNo nvarchar(50) NULL,
    li_RegisterDT datetime NULL,
    li_Remark nvarchar(500) NULL,
    li_CompanyID int NULL,
    li_CreateUserID int NULL,
    li_CreateDT datetime NULL,
    li_UpdateUserID int NULL,
    li_UpdateDT datetime NULL
)

CREATE VIEW esc.v_License AS
SELECT l.li_ID AS 自动编号, l.li_CustomerID AS 客户ID, c.cm_Code AS 客户编码, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户拼音, c.cm_Code AS 统一码,
       l.li_CompanyID AS 所属公司ID, p.cp_Company AS 所属公司, p.cp_ShortName AS 所属公司简称, uc.us_FullName AS 责任人,
       l.li_Category AS 证照类别, l.li_LicenseNo AS 许可证号, l.li_LicenseDT AS 发证日期, l.li_ValidDT AS 有效日期,
       l.li_RegisterNo AS 备案证号, l.li_RegisterDT AS 备案日期, l.li_Remark AS 备注,
       l.li_CreateUserID AS 创建人, l.li_CreateDT AS 创建日期, l.li_UpdateUserID AS 更新人, l.li_UpdateDT AS 更新日期
FROM esc.License l
LEFT JOIN Customer c ON c.cm_CustomerID = l.li_CustomerID
LEFT JOIN Company p ON p.cp_CompanyID = l.li_CompanyID
LEFT JOIN Users uc ON uc.us_UserID = l.li_CreateUserID

-- the rows of one import run and what became of each (esc.p_License_Import answers with them)
CREATE TABLE esc.LicenseImport (
    li_Run nvarchar(50) NOT NULL,
    自动编号 int NOT NULL,
    客户名称 nvarchar(100) NULL,
    证照类别 nvarchar(50) NULL,
    许可证号 nvarchar(50) NULL,
    发证日期 nvarchar(50) NULL,
    有效日期 nvarchar(50) NULL,
    备案证号 nvarchar(50) NULL,
    备案日期 nvarchar(50) NULL,
    备注 nvarchar(500) NULL,
    导入结果 nvarchar(200) NULL
)

-- 客户需求跟踪 (frmTask, frmEditTask): a customer's need, accepted, completed and audited by the user it is assigned to;
-- 跟踪状态 -1 撤销, 1 新建, 2 已受理, 3 已完成, 6 审核通过, 7 审核未通过
CREATE TABLE CustomerTaskCategory (
    tc_CustomerTaskCategoryID int NOT NULL PRIMARY KEY,
    tc_CustomerTaskCategory nvarchar(50) NOT NULL
)

CREATE TABLE CustomerTaskStatus (
    ts_CustomerTaskStatusID int NOT NULL PRIMARY KEY,
    ts_CustomerTaskStatus nvarchar(50) NOT NULL
)

CREATE TABLE CustomerTask (
    ct_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ct_CustomerID int NOT NULL,
    ct_CompanyID int NULL,
    ct_CategoryID int NOT NULL,
    ct_StatusID int NOT NULL DEFAULT 1,
    ct_TaskDT datetime NULL,
    ct_Description nvarchar(2000) NULL,
    ct_AssignUserID int NULL,
    ct_EventID int NULL,
    ct_AcceptDescription nvarchar(2000) NULL,
    ct_AcceptDT datetime NULL,
    ct_PlanCompleteDT datetime NULL,
    ct_CompleteDescription nvarchar(2000) NULL,
    ct_CompleteDT datetime NULL,
    ct_AuditUserID int NULL,
    ct_AuditComment nvarchar(500) NULL,
    ct_AuditDT datetime NULL,
    ct_UpdateUserID int NULL,
    ct_UpdateDT datetime NULL
)

CREATE TABLE CustomerTaskDetail (
    td_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    td_CustomerTaskID int NOT NULL,
    td_TaskDetail nvarchar(2000) NULL,
    td_TaskDetailDT datetime NULL
)

CREATE VIEW v_CustomerTask AS
SELECT t.ct_ID AS 需求跟踪ID, t.ct_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 助记码, t.ct_CompanyID AS 所属公司ID,
       t.ct_EventID AS 客户访问ID, t.ct_CategoryID AS 需求分类ID, tc.tc_CustomerTaskCategory AS 需求分类,
       t.ct_StatusID AS 跟踪状态ID, ts.ts_CustomerTaskStatus AS 跟踪状态, t.ct_TaskDT AS 需求时间, t.ct_Description AS 需求描述,
       t.ct_AssignUserID AS 责任人ID, ua.us_FullName AS 责任人, t.ct_AcceptDescription AS 责任人受理描述, t.ct_AcceptDT AS 责任人受理时间,
       t.ct_PlanCompleteDT AS 责任人计划完成时间, t.ct_CompleteDescription AS 责任人完成描述, t.ct_CompleteDT AS 责任人完成时间,
       t.ct_AuditUserID AS 审核人ID, uau.us_FullName AS 审核人, t.ct_AuditComment AS 审核意见, t.ct_AuditDT AS 审核时间,
       uu.us_FullName AS 更新人, t.ct_UpdateDT AS 更新时间,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'客户需求跟踪' AND r.rm_KeyValue = CAST(t.ct_ID AS nvarchar(50))) AS 附言
FROM CustomerTask t
LEFT JOIN Customer c ON c.cm_CustomerID = t.ct_CustomerID
LEFT JOIN CustomerTaskCategory tc ON tc.tc_CustomerTaskCategoryID = t.ct_CategoryID
LEFT JOIN CustomerTaskStatus ts ON ts.ts_CustomerTaskStatusID = t.ct_StatusID
LEFT JOIN Users ua ON ua.us_UserID = t.ct_AssignUserID
LEFT JOIN Users uau ON uau.us_UserID = t.ct_AuditUserID
LEFT JOIN Users uu ON uu.us_UserID = t.ct_UpdateUserID

-- 二市场老系统会员 (Galaxy.Client.Pisces's SQLMarket, key galaxy.server.market.connectstring, served from this catalog): the members that
-- frmCustomerMarket370 lists and imports as customers
CREATE TABLE jvt_item_市场会员 (
    MemberID int NOT NULL PRIMARY KEY,
    会员编号 nvarchar(50) NULL,
    公司名称 nvarchar(100) NOT NULL,
    公司简称 nvarchar(50) NULL,
    纳税登记号 nvarchar(50) NULL,
    归档号 nvarchar(50) NULL,
    企业工商编号 nvarchar(50) NULL,
    入会时间 datetime NULL,
    注册资金 decimal(14,2) NULL,
    注册资金币种 nvarchar(10) NULL,
    主营类型 nvarchar(50) NULL
)

-- 会员招商服务情况 (frmCustomerDevelopInfo, frmCustomerDevelopImport): a member brought in (CustomerDevelop, by its name
-- until it is a customer) and the service steps done for it (CustomerDevelopInfo, co_* edited in the list)
CREATE TABLE CustomerDevelop (
    cd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cd_FullName nvarchar(100) NOT NULL,
    cd_CustomerID int NULL,
    cd_CompanyID int NULL,
    cd_Category nvarchar(50) NULL,
    cd_Progress nvarchar(200) NULL,
    cd_Remark nvarchar(500) NULL,
    cd_CreateUserID int NULL,
    cd_CreateDT datetime NULL
)

CREATE TABLE CustomerDevelopInfo (
    co_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    co_CustomerDevelopID int NOT NULL,
    co_Category nvarchar(50) NULL,
    co_Selected bit NOT NULL DEFAULT 0,
    co_Status nvarchar(20) NULL,
    co_JiaojieDT datetime NULL,
    co_DijiaoDT datetime NULL,
    co_HuopiDT datetime NULL,
    co_UpdateUserID int NULL,
    co_UpdateDT datetime NULL,
    co_Remark nvarchar(500) NULL
)

CREATE VIEW v_CustomerDevelopInfo AS
SELECT o.co_ID, o.co_CustomerDevelopID, o.co_Category, o.co_Selected, o.co_Status, o.co_JiaojieDT, o.co_DijiaoDT, o.co_HuopiDT,
       o.co_UpdateUserID, o.co_UpdateDT, o.co_Remark,
       (SELECT COUNT(*) FROM Remark r INNER JOIN RemarkCategory rc ON rc.rc_RemarkCategoryID = r.rm_RemarkCategoryID
        WHERE rc.rc_RemarkCategory = N'会员招商' AND r.rm_KeyValue = CAST(o.co_ID AS nvarchar(50))) AS RemarkCount,
       d.cd_FullName, d.cd_CustomerID, d.cd_CompanyID, d.cd_Category, d.cd_Progress, d.cd_Remark,
       c.cm_FullName, c.cm_Pinyin, c.cm_Code, p.cp_Company
FROM CustomerDevelopInfo o
INNER JOIN CustomerDevelop d ON d.cd_ID = o.co_CustomerDevelopID
LEFT JOIN Customer c ON c.cm_CustomerID = d.cd_CustomerID
LEFT JOIN Company p ON p.cp_CompanyID = d.cd_CompanyID

-- the rows of one import run and what became of each (p_CustomerDevelop_Import answers with them)
CREATE TABLE CustomerDevelopImport (
    ci_Run nvarchar(50) NOT NULL,
    自动编号 int NOT NULL,
    客户名称 nvarchar(100) NULL,
    所属公司 nvarchar(100) NULL,
    会员渠道 nvarchar(50) NULL,
    跟进情况 nvarchar(200) NULL,
    备注 nvarchar(500) NULL,
    导入结果 nvarchar(200) NULL
)

-- 客户访问 (frmEditEvent, frmEventMarketReport): a visit to a customer by a company's people
CREATE TABLE CustomerEvent (
    ce_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ce_CustomerID int NOT NULL,
    ce_CompanyID int NOT NULL,
    ce_EventDT datetime NOT NULL,
    ce_Category nvarchar(50) NULL,
    ce_Subject nvarchar(200) NULL,
    ce_Summary nvarchar(2000) NULL,
    ce_CustomerAttendee nvarchar(200) NULL,
    ce_OurAttendee nvarchar(200) NULL,
    ce_OrganizerID int NULL,
    ce_CreateUserID int NULL,
    ce_CreateDT datetime NULL
)

CREATE VIEW v_customerevent AS
SELECT e.ce_ID AS 访问ID, e.ce_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, e.ce_CompanyID AS 所属公司ID, e.ce_EventDT AS 访问日期,
       e.ce_Category AS 访问形式, e.ce_Subject AS 访问主题, e.ce_Summary AS 访问纪要, e.ce_CustomerAttendee AS 客户出席人员,
       e.ce_OurAttendee AS 我方出席人员, u.us_FullName AS 组织人
FROM CustomerEvent e
LEFT JOIN Customer c ON c.cm_CustomerID = e.ce_CustomerID
LEFT JOIN Users u ON u.us_UserID = e.ce_OrganizerID

-- 联系人 (Galaxy.Client.Smart's frmSelectContact, Galaxy.Client.Pisces's frmContactExport): a customer's contacts by category (参数 联系人分类)
CREATE TABLE Contact (
    ct_ContactID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ct_CustomerID int NOT NULL,
    ct_Category nvarchar(50) NULL,
    ct_FullName nvarchar(50) NOT NULL,
    ct_Title nvarchar(50) NULL,
    ct_Department nvarchar(50) NULL,
    ct_MobilePhone nvarchar(50) NULL,
    ct_OfficePhone nvarchar(50) NULL,
    ct_OfficeAddress nvarchar(200) NULL,
    ct_Email nvarchar(100) NULL,
    ct_Postcode nvarchar(10) NULL,
    ct_Remark nvarchar(500) NULL
)

-- the rows of one contact export run (p_Contact_Export answers with their contacts)
CREATE TABLE ContactExportRun (
    ce_Run nvarchar(50) NOT NULL,
    自动编号 int NOT NULL,
    客户名称 nvarchar(100) NULL,
    联系人类别 nvarchar(50) NULL
)
