-- Galaxy catalog "Pisces": the seed rows of Galaxy.Client.Garvetor's bank fees: the pay items frmBankFeeEdit books a fee under, and 货款购付汇
-- (52), the item of an FX purchase's payment request (frmAppPayToForeign).

INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (52, N'货款购付汇', 1, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (53, N'银行购汇手续费', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (58, N'银行LC手续费', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (59, N'银行DP手续费', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (60, N'银行DP手续费', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (62, N'银行手续费', 2, 0, 1)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (113, N'业务员承担手续费', 2, 0, 1)
