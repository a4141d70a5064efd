-- Galaxy catalog "Pisces": what Galaxy.Client.Aries needs on a first run: the receipt and payment categories and
-- items (CONST.RecPayCategory; 4 the rent of Galaxy.Client.Pisces's room agreements, 5 the consulting fee lines), the payment terms, and the administrator's companies for the finance screens (财务).
INSERT INTO RecPayCategory (rp_RecPayCategoryID, rp_RecPayCategory) VALUES (1, N'代收代付')
INSERT INTO RecPayCategory (rp_RecPayCategoryID, rp_RecPayCategory) VALUES (2, N'我司承担费用')
INSERT INTO RecPayCategory (rp_RecPayCategoryID, rp_RecPayCategory) VALUES (3, N'发票应收款')
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (1, N'服务费', 3, 1, 0)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (2, N'代收代付', 1, 1, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (3, N'我司承担费用', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (4, N'房租费', 3, 1, 0)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (5, N'咨询服务费', 3, 1, 0)
INSERT INTO PaymentTerm (pr_PaymentTermID, pr_PaymentTerm) VALUES (1, N'电汇')
INSERT INTO PaymentTerm (pr_PaymentTermID, pr_PaymentTerm) VALUES (2, N'支票')
INSERT INTO PaymentTerm (pr_PaymentTermID, pr_PaymentTerm) VALUES (3, N'现金')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'财务', N'1')

INSERT INTO ParamHead (pa_ParamID, pa_ParamName, pa_ParamValue) VALUES (40, N'到款匹配不成功通知(二市场)', N'finance@galaxy.local')
INSERT INTO ParamHead (pa_ParamID, pa_ParamName, pa_ParamValue) VALUES (41, N'到款匹配不成功通知(一市场)', N'finance@galaxy.local')

-- 考核表 成本费用: the cost and expense items a period's sheet lists for each department
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (1, N'成本_快递费')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (2, N'成本_咨询费')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (3, N'成本_中介佣金')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (4, N'成本_其他')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (5, N'经费_会务费')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (6, N'经费_差旅费')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (7, N'经费_招待费')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (8, N'经费_领用红酒')
INSERT INTO rpt.KHB_CostFeeItem (ki_ID, ki_Item) VALUES (9, N'内扣金额')


-- 导入预归类申请: the customs districts an application is made to, and its types (parameter 36)
INSERT INTO Custom (cm_IID, cm_Name, cm_Order) VALUES (2200, N'上海海关', 1)
INSERT INTO Custom (cm_IID, cm_Name, cm_Order) VALUES (2218, N'外港海关', 2)
INSERT INTO Custom (cm_IID, cm_Name, cm_Order) VALUES (2248, N'洋山海关', 3)
INSERT INTO Param (pa_ParamID, pa_ParamCode, pa_CompanyID) VALUES (36, N'预归类类型', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (36, N'预归类', N'预归类', 1)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (36, N'归类咨询', N'归类咨询', 2)
