-- Galaxy catalog "Environment": the quick-query conditions of Galaxy.Client.Aries's screens that InitForm shows above
-- their grid (t_Condition_Main.FormNameSpace is the screen's _strConditionKey).
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('4a0e5c10-0004-4a11-8e01-000000000001', N'发票查询', N'按客户名称和发票号码查询', 'Galaxy.Client.Aries', 'Aries.Market.TELLERA.frmInvoice', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('4a0e5c10-0004-4a11-8e02-000000000001', '4a0e5c10-0004-4a11-8e01-000000000001', N'客户名称', '客户名称', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('4a0e5c10-0004-4a11-8e02-000000000002', '4a0e5c10-0004-4a11-8e01-000000000001', N'发票号码', '发票号码', 'Text', 'NVarChar', 100, 0, 1, 1)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('4a0e5c10-0004-4a11-8e01-000000000002', N'收件人查询', N'按客户名称和收件公司查询', 'Galaxy.Client.Aries', 'Aries.Market.TELLERA.frmReceiver', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('4a0e5c10-0004-4a11-8e02-000000000003', '4a0e5c10-0004-4a11-8e01-000000000002', N'客户名称', '客户名称', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('4a0e5c10-0004-4a11-8e02-000000000004', '4a0e5c10-0004-4a11-8e01-000000000002', N'收件公司名称', '收件公司名称', 'Text', 'NVarChar', 150, 0, 1, 1)

-- The companies' short names, which Galaxy.Client.Aries's company pickers show and its screens require (所属公司简称); the seeded company
-- has none, so it goes by its name.
UPDATE t_Company_BaseInfo SET CompanyShortName = CompanyName WHERE CompanyShortName IS NULL OR CompanyShortName = N''
