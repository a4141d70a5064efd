-- Galaxy catalog "Pisces": Galaxy.Client.Garvetor's L/C types (parameter 51, frmPaymentLC's and frmPaymentLCEdit's LC类型)
INSERT INTO Param (pa_ParamID, pa_ParamCode, pa_CompanyID) VALUES (51, N'LC类型', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (51, N'1', N'即期信用证', 1)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (51, N'2', N'远期信用证', 2)
