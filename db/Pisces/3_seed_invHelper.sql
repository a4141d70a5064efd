-- Galaxy catalog "Pisces", Galaxy.Client.InvHelper's seed: one issuing company, the administrator (UserIntId 1 in Environment)
-- issuing for it, and one goods code and one customer for the code libraries to show.
INSERT INTO invHelper.Company (co_ID, co_Name, co_ShortName, co_TaxNo, co_Address, co_Tel, co_BankName, co_BankAccount, co_Biller,
    co_Payee, co_Checker, co_OptionTaxcode, co_OptionBuyerinfo, co_UseSTDConver)
VALUES (1, N'Galaxy', N'Galaxy', '91310000000000000X', N'', N'', N'', N'', N'Administrator', N'', N'', 1, 1, 0)

INSERT INTO dbGalaxy_Main.t_User_BaseInfo (UserIntid, invCompanyID) VALUES (1, 1)

INSERT INTO invHelper.Products (pd_CompanyID, pd_Code, pd_Name, pd_TaxCode) VALUES (1, 'P001', N'办公用品', '1060301020000000000')

INSERT INTO invHelper.Customers (cu_CompanyID, cu_Name, cu_TaxNo, cu_AddressTel, cu_Bank)
VALUES (1, N'示例客户', '91310000000000001X', N'', N'')
