-- Galaxy catalog "Dalbero": what the screens of Galaxy.Client.Dalbero need to show something: a supplier, a purchaser, a customer
-- with a customs book of two items, an export declaration with its goods, proforma invoice and domestic contract, a
-- second declaration with nothing generated yet, an other domestic contract, an imported line of the ledger, and two
-- FX receipts (one fully allocated and not yet matched, one not fully allocated).

INSERT INTO Supplier (sp_FullName, sp_ShortName1, sp_Contact, sp_Telephone) VALUES (N'示例精密电子有限公司', N'示例精密', N'王经理', N'0755-00000001')
INSERT INTO Purchaser (pc_FullName, pc_EMail, pc_Telephone) VALUES (N'李采购', N'li@example.com', N'0755-00000002')
INSERT INTO Customer (cm_FullName, cm_ShortName) VALUES (N'富誉示例电子有限公司', N'富誉示例')
INSERT INTO MeasureTable (mt_CHUnit, mt_ENUnit, mt_HSNo) VALUES (N'个', N'PCS', '007')
INSERT INTO MeasureTable (mt_CHUnit, mt_ENUnit, mt_HSNo) VALUES (N'千克', N'KG', '035')
INSERT INTO Currency (cr_ID, cr_Currency, cr_Settlement100ToRMBRate) VALUES ('USD', N'美元', 680.00)
INSERT INTO CustomsBook (cb_CustomerID, cb_CustomsNo) VALUES (1, 'C53000000001')
INSERT INTO CustomsBookDetail (bd_CustomsBookID, bd_CustomsItem, bd_HSNo, bd_Description, bd_UnitID, bd_HSUnit1ID, bd_100TaxRefundRate) VALUES (1, 1, '8473309000', N'电脑主板', 1, 1, 17)
INSERT INTO CustomsBookDetail (bd_CustomsBookID, bd_CustomsItem, bd_HSNo, bd_Description, bd_UnitID, bd_HSUnit1ID, bd_100TaxRefundRate) VALUES (1, 2, '8544422900', N'连接线', 1, 2, 13)

INSERT INTO CustomsDeclarationHead (ch_CustomerID, ch_SupplierID, ch_Description, ch_Qty, ch_TotalPrice, ch_NetWeight, ch_GrossWeight, ch_Packages, ch_UserName, ch_CreateDT, ch_ContractNo, ch_ExpSalesInvoiceNo, ch_ExpCAVFormNo, ch_ImpCustomsNo, ch_Purchaser, ch_BU, ch_QinDan, ch_CreateExpSaleFormalInvoiceUser, ch_CreateExpSaleFormalInvoiceDT, ch_CreateDomesticContractUser, ch_CreateDomesticContractDT)
    VALUES (1, 1, N'电脑主板', 150, 1500.00, 120, 130, 3, N'系统管理员', '2026-11-02', 'EC2026001', 'EI2026001', 'CAV2026001', '530120261000000001', N'李采购', 'PCEBG', 'QD2026001', N'系统管理员', '2026-11-03', N'系统管理员', '2026-11-03')
INSERT INTO CustomsDeclarationDetail (ig_CustomsDeclarationID, ig_CustomsBookDetailID, ig_Qty, ig_UnitPrice, ig_Amount, ig_NetWeight, ig_GrossWeight, ig_Packages, ig_OriginCountry) VALUES (1, 1, 100, 12.00, 1200.00, 100, 108, 2, N'中国')
INSERT INTO CustomsDeclarationDetail (ig_CustomsDeclarationID, ig_CustomsBookDetailID, ig_Qty, ig_UnitPrice, ig_Amount, ig_NetWeight, ig_GrossWeight, ig_Packages, ig_OriginCountry) VALUES (1, 2, 50, 6.00, 300.00, 20, 22, 1, N'中国')
INSERT INTO ExpFormalInvoice (fi_CustomsDeclarationID, fi_InvoiceNo, fi_CreateUser, fi_CreateDT) VALUES (1, 'FI2026001', N'系统管理员', '2026-11-03')
INSERT INTO DomesticContract (dc_CustomsDeclarationID, dc_ContractNo, dc_Currency, dc_Settlement100ToRMBRate, dc_VATRate, dc_AgentRate, dc_CreateUser, dc_CreateDT) VALUES (1, 'DC2026001', 'USD', 680.00, 17, 1.00, N'系统管理员', '2026-11-03')

INSERT INTO CustomsDeclarationHead (ch_CustomerID, ch_SupplierID, ch_Description, ch_Qty, ch_TotalPrice, ch_NetWeight, ch_GrossWeight, ch_Packages, ch_UserName, ch_CreateDT, ch_ContractNo, ch_Purchaser, ch_BU, ch_QinDan)
    VALUES (1, 1, N'连接线', 200, 1200.00, 80, 88, 4, N'系统管理员', '2026-11-20', 'EC2026002', N'李采购', 'PCEBG', 'QD2026002')
INSERT INTO CustomsDeclarationDetail (ig_CustomsDeclarationID, ig_CustomsBookDetailID, ig_Qty, ig_UnitPrice, ig_Amount, ig_NetWeight, ig_GrossWeight, ig_Packages, ig_OriginCountry) VALUES (2, 2, 200, 6.00, 1200.00, 80, 88, 4, N'中国')

INSERT INTO ExpVATInvoice (vi_ContractNo, vi_ContractDT, vi_CustomerID, vi_SupplierID, vi_Description, vi_Unit, vi_Qty, vi_Amount, vi_TaxRate) VALUES ('PC2026001', '2026-11-05', 1, 1, N'电脑主板', N'个', 100, 8160.00, 17)

INSERT INTO ImportBillDetail (id_QinDan, id_QinDanItemNo, id_GongHuoShang, id_HeFangDan, id_ZuoYeDan, id_LaiYuanDan, id_LaiYuanDanItemNo, id_CustomsBookDetailID, id_HSNo, id_Descripition, id_OriginCountry, id_ImpExp, id_Qty, id_UnitID, id_Amount, id_Currency, id_NetWeight, id_GrossWeight, id_Packages, id_ReleaseDT, id_BU, id_PurchaserID, id_Remark, id_CustomsDeclarationID)
    VALUES ('QD2026001', 1, N'示例精密电子有限公司', 'HF2026001', 'ZY2026001', 'LY2026001', 1, 1, '8473309000', N'电脑主板', N'中国', N'进口', 100, 1, 1200.00, 'USD', 100, 108, 2, '2026-11-01', 'PCEBG', 1, N'示例精密', 1)

INSERT INTO ExpExchange (em_ReceiveDT, em_CustomerID, em_Currency, em_Amount, em_Rate, em_ConfirmDT, em_PayNo, em_DeductAmount, em_AllocatedAmount, em_AllocatedDeduct) VALUES ('2026-12-01', 1, 'USD', 1500.00, 690.00, '2026-12-02', 'RC2026001', 0, 1500.00, 0)
INSERT INTO ExpExchange (em_ReceiveDT, em_CustomerID, em_Currency, em_Amount, em_Rate, em_ConfirmDT, em_PayNo, em_DeductAmount, em_AllocatedAmount, em_AllocatedDeduct) VALUES ('2026-12-05', 1, 'USD', 1200.00, 690.00, NULL, 'RC2026002', 0, 0, 0)
