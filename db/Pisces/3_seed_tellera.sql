-- Galaxy catalog "Pisces", Galaxy.Client.TELLERA's seed: the administrator (UserIntId 1) works for company 1 in the TELLERA
-- category; one signed and one unsigned delivery receipt of that company, made when the catalog is created (the list
-- shows the last days' receipts); two provinces.
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'TELLERA', N'1')

INSERT INTO tellera.SignBill (sb_CompanyID, sb_Category, sb_Count, sb_StdCost, sb_CreatedBy, sb_CreatedDT, sb_SignUser, sb_SignDT)
VALUES (1, N'tellera', 2, 40, N'Administrator', GETDATE(), N'张三', GETDATE())

INSERT INTO tellera.SignBill (sb_CompanyID, sb_Category, sb_Count, sb_StdCost, sb_CreatedBy, sb_CreatedDT, sb_SignUser, sb_SignDT)
VALUES (1, N'sf', 1, 22, N'Administrator', GETDATE(), NULL, NULL)

INSERT INTO tellera.addressprov (pid, pname, pregionid) VALUES (31, N'上海市', 'A')
INSERT INTO tellera.addressprov (pid, pname, pregionid) VALUES (32, N'江苏省', 'B')
