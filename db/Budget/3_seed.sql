-- Galaxy catalog "Budget": the seed. For the seeded company Galaxy (Environment catalog) in the year the catalog is
-- made (the screens open on this year's): a unit with a sub-unit, a project group, two expense projects and an income
-- project, the unit's budgets on one expense project and on the income project, a Boke subject; and the unit, project
-- and budget that the claims of the Expense seed use (db/Expense/3_seed.sql holds the claims, of the same year, among
-- them one whose line uses the first unit's expense budget in March).

DECLARE @BudgetYear nvarchar(4)
SET @BudgetYear = CONVERT(nvarchar(4), YEAR(GETDATE()))

INSERT INTO t_Budget_Organization (OrganizationID, OrganizationCode, OrganizationCaption, ParentID, BudgetYear, FullPath, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00001001', 'B01', N'行政部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', @BudgetYear, N'Galaxy\行政部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')
INSERT INTO t_Budget_Organization (OrganizationID, OrganizationCode, OrganizationCaption, ParentID, BudgetYear, FullPath, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00001002', 'B0101', N'后勤组', '5b0d6e3a-7c21-4d8e-9f10-2a6b00001001', @BudgetYear, N'Galaxy\行政部\后勤组', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')

INSERT INTO t_Project_Group (pGroupID, pGroupName, BudgetYear, Remark, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00002001', N'日常费用', @BudgetYear, '', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')

INSERT INTO t_Project (ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, pGroupID, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00003001', 'P001', N'差旅费', @BudgetYear, 'Expense', '5b0d6e3a-7c21-4d8e-9f10-2a6b00002001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')
INSERT INTO t_Project (ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, pGroupID, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00003002', 'P002', N'办公费', @BudgetYear, 'Expense', '5b0d6e3a-7c21-4d8e-9f10-2a6b00002001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')
INSERT INTO t_Project (ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, pGroupID, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00003003', 'I001', N'服务收入', @BudgetYear, 'Income', NULL, '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')

INSERT INTO t_Budget_OrgProject (OrgProjectID, OrganizationID, ProjectID, BudgetYear, Total, January, February, March, April, May, June, July, August, September, October, November, December)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00004001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00001001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00003001', @BudgetYear, 12000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000)
INSERT INTO t_Budget_OrgProject (OrgProjectID, OrganizationID, ProjectID, BudgetYear, Total, January, February, March, April, May, June, July, August, September, October, November, December)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00004002', '5b0d6e3a-7c21-4d8e-9f10-2a6b00001001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00003003', @BudgetYear, 60000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000)

INSERT INTO t_Subject (SubjectID, SubjectCode, SubjectCaption, CashItemCode, CashItemName, CompanyID, CompanyName)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '6602', N'管理费用', '07', N'支付的其他与经营活动有关的现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')

INSERT INTO t_Budget_Organization (OrganizationID, OrganizationCode, OrganizationCaption, ParentID, BudgetYear, FullPath, CompanyID, CompanyName)
VALUES ('5e1a0000-0000-4000-8000-000000000101', 'ADM', N'综合部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', @BudgetYear, N'Galaxy\综合部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')
INSERT INTO t_Project (ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, pGroupID, CompanyID, CompanyName)
VALUES ('5e1a0000-0000-4000-8000-000000000201', 'P01', N'综合费用', @BudgetYear, 'Expense', NULL, '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy')
INSERT INTO t_Budget_OrgProject (OrgProjectID, OrganizationID, ProjectID, BudgetYear, Total, January, February, March, April, May, June, July, August, September, October, November, December)
VALUES ('5e1a0000-0000-4000-8000-000000000301', '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', @BudgetYear, 12000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000)
