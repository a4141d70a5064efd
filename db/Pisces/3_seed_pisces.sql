-- Galaxy catalog "Pisces": the seed of Galaxy.Client.Pisces's objects: the business categories, consult projects, task
-- categories and states, the choice lists its editors fill from v_Param, and the administrator's companies of the
-- 综合市场 / 综合咨询 / CRM categories.

INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (1, N'交易费', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (2, N'设备租赁', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (3, N'TELLERA', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (4, N'延伸服务', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (5, N'进口代理', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (6, N'进口自营', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (7, N'出口代理', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (8, N'出口自营', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (9, N'其他', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (10, N'综合咨询', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (11, N'财税咨询', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (12, N'其他咨询', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (13, N'租房中介', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (14, N'房屋租赁', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (15, N'海关预归类', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (16, N'综合服务', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (17, N'对外人力资源服务', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (18, N'开票劳务服务', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (19, N'其他服务', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (20, N'进出口办证咨询', N'咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (21, N'仓储服务', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (22, N'物流配套服务', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (23, N'会员费', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (24, N'委托咨询', N'市场服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (401, N'开票服务', N'市场服务.延伸服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (402, N'代理记账', N'市场服务.延伸服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (1601, N'基础套餐', N'市场服务.综合套餐服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (1602, N'全程套餐', N'市场服务.综合套餐服务')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (201, N'税控设备', N'市场服务.设备租赁')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (2401, N'资格认定', N'市场服务.委托咨询')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (2402, N'税收补贴', N'市场服务.委托咨询')

INSERT INTO ConsultProjetCategory (pc_ID, pc_Project) VALUES (1, N'公司注册')
INSERT INTO ConsultProjetCategory (pc_ID, pc_Project) VALUES (2, N'财务咨询')
INSERT INTO ConsultProjetCategory (pc_ID, pc_Project) VALUES (3, N'投资咨询')

INSERT INTO CustomerTaskCategory (tc_CustomerTaskCategoryID, tc_CustomerTaskCategory) VALUES (1, N'业务咨询')
INSERT INTO CustomerTaskCategory (tc_CustomerTaskCategoryID, tc_CustomerTaskCategory) VALUES (2, N'投诉')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (-1, N'已撤销')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (1, N'待受理')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (2, N'已受理')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (3, N'已完成')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (6, N'审核通过')
INSERT INTO CustomerTaskStatus (ts_CustomerTaskStatusID, ts_CustomerTaskStatus) VALUES (7, N'审核未通过')

INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'综合市场', N'1')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'综合咨询', N'1')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'CRM', N'1')

-- the choice lists (v_Param by pa_ParamCode); 12001 and 12002 are the internal agreements' items and units (SQL.GetParaTable)
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'交易费计费_发票类型', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'增值税专用发票', N'增值税专用发票', 1 FROM Param WHERE pa_ParamCode = N'交易费计费_发票类型'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'增值税普通发票', N'增值税普通发票', 2 FROM Param WHERE pa_ParamCode = N'交易费计费_发票类型'
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'交易费计费_计费类型', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'定额', N'定额', 1 FROM Param WHERE pa_ParamCode = N'交易费计费_计费类型'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'固定费率', N'固定费率', 2 FROM Param WHERE pa_ParamCode = N'交易费计费_计费类型'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'累进费率', N'累进费率', 3 FROM Param WHERE pa_ParamCode = N'交易费计费_计费类型'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'重算费率', N'重算费率', 4 FROM Param WHERE pa_ParamCode = N'交易费计费_计费类型'
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'企业证照类别', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'进出口经营权', N'进出口经营权', 1 FROM Param WHERE pa_ParamCode = N'企业证照类别'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'海关注册登记', N'海关注册登记', 2 FROM Param WHERE pa_ParamCode = N'企业证照类别'
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'联系人分类', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'法人', N'法人', 1 FROM Param WHERE pa_ParamCode = N'联系人分类'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'财务', N'财务', 2 FROM Param WHERE pa_ParamCode = N'联系人分类'
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'内部结算类别.内部协议', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'票务服务', N'票务服务', 1 FROM Param WHERE pa_ParamCode = N'内部结算类别.内部协议'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'其他服务', N'其他服务', 2 FROM Param WHERE pa_ParamCode = N'内部结算类别.内部协议'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'涉税服务', N'涉税服务', 3 FROM Param WHERE pa_ParamCode = N'内部结算类别.内部协议'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (12001, N'代开票服务', N'代开票服务', 1)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (12001, N'代办退税', N'代办退税', 2)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (12002, N'元/张', N'元/张', 1)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (12002, N'元/月', N'元/月', 2)

INSERT INTO jvt_item_市场会员 (MemberID, 会员编号, 公司名称, 公司简称, 纳税登记号, 归档号, 入会时间, 注册资金, 注册资金币种, 主营类型)
VALUES (370001, N'M370001', N'二市场示例贸易有限公司', N'示例贸易', N'310000000000001', N'A-001', '2015-03-01', 500, N'人民币', N'批发')

-- a visit of company 1 to the seeded customer, for the visit statistics
INSERT INTO CustomerEvent (ce_CustomerID, ce_CompanyID, ce_EventDT, ce_Category, ce_Subject, ce_Summary, ce_OurAttendee, ce_OrganizerID, ce_CreateUserID, ce_CreateDT)
VALUES (8001, 1, GETDATE(), N'上门拜访', N'年度服务回访', N'客户对开票服务满意', N'Administrator', 1, 1, GETDATE())
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'客户访问形式', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'上门拜访', N'上门拜访', 1 FROM Param WHERE pa_ParamCode = N'客户访问形式'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'电话回访', N'电话回访', 2 FROM Param WHERE pa_ParamCode = N'客户访问形式'

INSERT INTO Contact (ct_CustomerID, ct_Category, ct_FullName, ct_Title, ct_MobilePhone, ct_Email) VALUES (8001, N'财务', N'李会计', N'财务经理', N'13800000000', N'li@example.com')

-- the room register's choice lists (房源基础信息: frmRoomBaseInfo and frmRoomBaseInfoEdit)
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'房源信息:产权关系', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'自有', N'自有', 1 FROM Param WHERE pa_ParamCode = N'房源信息:产权关系'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'租赁', N'租赁', 2 FROM Param WHERE pa_ParamCode = N'房源信息:产权关系'
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'房源信息:物业性质', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'办公', N'办公', 1 FROM Param WHERE pa_ParamCode = N'房源信息:物业性质'
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) SELECT pa_ParamID, N'仓储', N'仓储', 2 FROM Param WHERE pa_ParamCode = N'房源信息:物业性质'
