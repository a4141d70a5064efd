-- Galaxy catalog "Pisces": the seed rows of Galaxy.Client.Garvetor's customs-tax payment requests (Import.frmAppPayToCustom): the
-- payee 中央金库 named by the Pisces system parameter 中央金库CustomerID, the payment way 6 the screen defaults to (no payee
-- account; the payout needs no paying account either), the tax items of the request's lines (9-11 summed per contract by
-- the storage-in editor) and 海关税费 (106), the request's item, which the payout voucher books as customs tax.

INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (9002, N'中央金库', N'ZYJK')
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'Pisces系统参数', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder)
SELECT pa_ParamID, N'9002', N'中央金库CustomerID', 1 FROM Param WHERE pa_ParamCode = N'Pisces系统参数'

INSERT INTO PaymentTerm (pr_PaymentTermID, pr_PaymentTerm) VALUES (6, N'电汇')

INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (9, N'关税', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (10, N'增值税', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (11, N'消费税', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (12, N'保证金', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (13, N'滞纳金', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (56, N'滞报金', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (57, N'其他税', N'进出口物流', 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (106, N'海关税费', N'进出口物流', 0, 1)
