-- Galaxy catalog "Pisces": the seed of Galaxy.Client.Garvetor: the administrator's companies of the garvetor category (the
-- screens name it garvetor and Garvetor) and the code lists its screens choose from.

INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'garvetor', N'1')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'Garvetor', N'1')

-- 成交方式 and 计量单位 of the contract editors
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (1, N'CIF')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (2, N'C&F')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (3, N'FOB')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (4, N'EXW')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (1, N'个')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (2, N'件')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (3, N'千克')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (4, N'台')

-- the products a domestic-trade contract's goods are picked from (jck.v_Product)
INSERT INTO jck.Product (pd_ID, pd_Name, pd_Description, pd_Unit) VALUES (1, N'不锈钢管', N'304 Φ25mm', N'千克')
INSERT INTO jck.Product (pd_ID, pd_Name, pd_Description, pd_Unit) VALUES (2, N'电动机', N'3kW 380V', N'台')

-- 付款类型 and the trade business's pay items (category 进出口物流, as the payment-request editors list them)
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (1, N'正常付款')
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (2, N'授信垫款')
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (3, N'超授信垫款')
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (20, N'货款', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (21, N'运杂费', N'进出口物流', 1, 1)

-- the seeded company as a customer (its own bank accounts belong to the customer of its name, App.GetCustomerIDFromCompanyID)
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (9001, N'Galaxy', N'GALAXY')

-- 发票类型
INSERT INTO InvoiceCategory (ic_InvoiceCategoryID, ic_InvoiceCategory) VALUES (1, N'增值税专用发票')
INSERT INTO InvoiceCategory (ic_InvoiceCategoryID, ic_InvoiceCategory) VALUES (2, N'增值税普通发票')
INSERT INTO InvoiceCategory (ic_InvoiceCategoryID, ic_InvoiceCategory) VALUES (3, N'服务业统一发票')
-- the default of 代理费发票(通过海关编号) (frmInvoiceCreateHelperByHSNo)
INSERT INTO InvoiceCategory (ic_InvoiceCategoryID, ic_InvoiceCategory) VALUES (5, N'普通发票')

-- 购汇类别
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (1, N'货到付款')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (2, N'预付款')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (3, N'L/C')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (4, N'D/P')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (5, N'非贸购付汇')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (6, N'购汇核销')
INSERT INTO jck.AppPayToFCategory (fc_ID, fc_Category) VALUES (7, N'不可购汇扣除')

-- the administrator's department in the ledger (PDSN bcode 进出口部)
INSERT INTO UserSystemCode (uc_UserID, uc_PDFinPDDeptCode) VALUES (1, N'11069999')

-- the businesses of the goods contracts besides import (Const.BusinessCategory Neimao, Logistics)
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (25, N'内贸', N'进出口与物流')
INSERT INTO BusinessCategory (bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory) VALUES (26, N'物流', N'进出口与物流')

-- the sheet of Resources/ImportContract.xlsx that a company's contracts print on (parameter 49, by 所属公司ID)
INSERT INTO Param (pa_ParamID, pa_ParamCode, pa_CompanyID) VALUES (49, N'合同打印模板Sheet', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (49, N'1', N'进口合同', 1)
