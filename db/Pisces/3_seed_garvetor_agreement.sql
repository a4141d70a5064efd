-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's export-agreement 汇率类型 (parameter 45, Export.frmAgreementEdit), the two rates the
-- export agent-fee settlement reads (1: the first rate of the contract's month, 2: the first rate from the contract's date)
INSERT INTO Param (pa_ParamID, pa_ParamCode, pa_CompanyID) VALUES (45, N'汇率类型', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (45, N'1', N'发生月首日汇率', 1)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (45, N'2', N'结算月首日汇率', 2)
