-- Galaxy catalog "Pisces": the reckoned ledgers of 1_schema_aries_analysis.sql in Galaxy.Client.Aries's 台帐控制台 (Analysis.ReckoningEdit),
-- each opened as a ReckoningForm on its view, open to all
INSERT INTO ReportInfo (RI_Name, RI_Description, RI_Tag, RI_ViewName, RI_isOpen, RI_Schema, RI_isEnable) VALUES (N'客户往来台帐', N'客户的结算、开票、应收与收款', N'Galaxy.Client.Aries.Analysis.ReckoningForm', N'v_Reckoning_Customer', 1, N'dbo', 1)
INSERT INTO ReportInfo (RI_Name, RI_Description, RI_Tag, RI_ViewName, RI_isOpen, RI_Schema, RI_isEnable) VALUES (N'应收账款台帐', N'每笔应收的发票、核销与账龄', N'Galaxy.Client.Aries.Analysis.ReckoningForm', N'v_Reckoning_Receivable', 1, N'dbo', 1)
