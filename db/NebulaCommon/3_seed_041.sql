-- Galaxy.Client.Ring_HP: the customer HP (2016000036), whose products CTM.frmCTMHelper's check reads a CTM
-- line's missing tariff number, name and declaration elements from
INSERT INTO bas.Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_CreditCode, cm_HSCode, cm_IsValid)
VALUES (2016000036, N'HP', N'HP', N'91310000000000036X', N'3122460036', 1)
