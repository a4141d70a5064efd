-- Galaxy catalog "Budget" (key galaxy.server.budget.connectstring): the tables and views that the server module
-- Galaxy.Server.Budget (its stand-in stubs/Server/Budget) reads and writes for Galaxy.Client.Budget:
-- budget units, project groups and projects of a company and year, the Boke subjects, each unit's budget on a project
-- (expense or income, for the year and each month), and the expense claims whose lines use the expense budgets.
-- One store with the Expense catalog (db/Expense): the units, projects, budgets and subjects kept here are what Galaxy.Client.Expense's
-- claims pick (the Expense catalog reads them as [Budget].dbo.x), and the claims are Galaxy.Client.Expense's, read here from the Expense
-- catalog. Names of companies are kept on the rows (companies live in the Environment catalog). Plain T-SQL;
-- the SQL Server stand-in (stubs/SqlServer) creates the catalog from this folder.

-- a budget unit. ParentID is its parent unit, or its company for a top unit; FullPath is the path of names from the
-- company down to the unit, separated by \ (as the unit selection tree shows it)
CREATE TABLE t_Budget_Organization (
    OrganizationID uniqueidentifier NOT NULL PRIMARY KEY,
    OrganizationCode nvarchar(50) NOT NULL DEFAULT (''),
    OrganizationCaption nvarchar(50) NOT NULL,
    ParentID uniqueidentifier NOT NULL,
    BudgetYear nvarchar(4) NOT NULL,
    FullPath nvarchar(200) NOT NULL DEFAULT (''),
    CompanyID uniqueidentifier NOT NULL,
    CompanyName nvarchar(100) NOT NULL DEFAULT ('')
)

CREATE TABLE t_Project_Group (
    pGroupID uniqueidentifier NOT NULL PRIMARY KEY,
    pGroupName nvarchar(100) NOT NULL,
    BudgetYear nvarchar(4) NOT NULL,
    Remark nvarchar(500) NOT NULL DEFAULT (''),
    CompanyID uniqueidentifier NOT NULL,
    CompanyName nvarchar(100) NOT NULL DEFAULT (''),
    State nvarchar(20) NOT NULL DEFAULT (N'正常')
)

-- ProjectType: Expense or Income
CREATE TABLE t_Project (
    ProjectID uniqueidentifier NOT NULL PRIMARY KEY,
    ProjectCode nvarchar(100) NOT NULL,
    ProjectCaption nvarchar(100) NOT NULL,
    BudgetYear nvarchar(4) NOT NULL,
    ProjectType nvarchar(20) NOT NULL,
    pGroupID uniqueidentifier NULL,
    CompanyID uniqueidentifier NOT NULL,
    CompanyName nvarchar(100) NOT NULL DEFAULT ('')
)

-- a unit's budget on a project: the months and their sum (Total); a confirmed budget is no longer changed
CREATE TABLE t_Budget_OrgProject (
    OrgProjectID uniqueidentifier NOT NULL PRIMARY KEY,
    OrganizationID uniqueidentifier NOT NULL,
    ProjectID uniqueidentifier NOT NULL,
    BudgetYear nvarchar(4) NOT NULL,
    Total decimal(18,2) NOT NULL DEFAULT (0),
    January decimal(18,2) NOT NULL DEFAULT (0),
    February decimal(18,2) NOT NULL DEFAULT (0),
    March decimal(18,2) NOT NULL DEFAULT (0),
    April decimal(18,2) NOT NULL DEFAULT (0),
    May decimal(18,2) NOT NULL DEFAULT (0),
    June decimal(18,2) NOT NULL DEFAULT (0),
    July decimal(18,2) NOT NULL DEFAULT (0),
    August decimal(18,2) NOT NULL DEFAULT (0),
    September decimal(18,2) NOT NULL DEFAULT (0),
    October decimal(18,2) NOT NULL DEFAULT (0),
    November decimal(18,2) NOT NULL DEFAULT (0),
    December decimal(18,2) NOT NULL DEFAULT (0),
    Remark nvarchar(500) NOT NULL DEFAULT (''),
    IsConfirmed bit NOT NULL DEFAULT (0),
    State nvarchar(20) NOT NULL DEFAULT (N'正常')
)

-- Boke's finance subjects with their cash-flow items
CREATE TABLE t_Subject (
    SubjectID uniqueidentifier NOT NULL PRIMARY KEY,
    SubjectCode nvarchar(50) NOT NULL,
    SubjectCaption nvarchar(100) NOT NULL,
    CashItemCode nvarchar(50) NOT NULL DEFAULT (''),
    CashItemName nvarchar(100) NOT NULL DEFAULT (''),
    CompanyID uniqueidentifier NOT NULL,
    CompanyName nvarchar(100) NOT NULL DEFAULT ('')
)

-- an expense claim and its lines, the claims of the Expense catalog (Galaxy.Client.Expense); a line uses the budget of its OrgProjectID.
-- iState 300 is a refused claim, whose lines use no budget.
CREATE VIEW t_Expense_Apply AS
SELECT ApplyID, ApplyDate, ApplyType, BillCount, Beneficiary, BeneficialCompany, PaymentType, Proposer, CompanyID, CompanyName,
       iState, PayDate
FROM [Expense].dbo.t_Expense_Apply

CREATE VIEW t_Expense_ApplyDetail AS
SELECT ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Attendee, Content, Money, OrgProjectID, SubjectID
FROM [Expense].dbo.t_Expense_ApplyDetail

-- the lists of the base-setting screens
CREATE VIEW v_Budget_Organization AS
SELECT OrganizationID, OrganizationCode, OrganizationCaption, ParentID, BudgetYear, FullPath, CompanyID, CompanyName
FROM t_Budget_Organization

CREATE VIEW v_Subject_List AS
SELECT SubjectID, SubjectCode, SubjectCaption, CashItemCode, CashItemName, CompanyID, CompanyName
FROM t_Subject

CREATE VIEW v_Project_List AS
SELECT ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, pGroupID, CompanyID, CompanyName
FROM t_Project

CREATE VIEW v_Group_Projects AS
SELECT ProjectID, ProjectCode, ProjectCaption, BudgetYear, ProjectType, CompanyID, pGroupID, pGroupID AS ProjectGroupID, CompanyName
FROM t_Project WHERE pGroupID IS NOT NULL

-- the budgets with their unit and project (ProjectType tells expense from income budgets)
CREATE VIEW v_Budget_OrgProject AS
SELECT b.OrgProjectID, b.OrganizationID, b.ProjectID, o.OrganizationCaption, o.FullPath, o.CompanyID, o.CompanyName,
       p.ProjectCode, p.ProjectCaption, p.ProjectType, b.BudgetYear, b.Total, b.January, b.February, b.March, b.April, b.May, b.June,
       b.July, b.August, b.September, b.October, b.November, b.December,
       b.Remark, b.IsConfirmed, b.State
FROM t_Budget_OrgProject b
INNER JOIN t_Budget_Organization o ON b.OrganizationID = o.OrganizationID
INNER JOIN t_Project p ON b.ProjectID = p.ProjectID

-- the claim lines that use a budget, with their claim, unit, project, group and subject
CREATE VIEW v_Budget_Expense_Detail AS
SELECT d.ApplyDetailID, d.ApplyDetailID AS ExpenseDetailID, d.ApplyID, d.OrgProjectID, d.ExpenseDate_S, d.ExpenseDate_E,
       d.ExpenseAddress, d.Attendee, d.Content, d.Money, a.ApplyDate, a.ApplyType, a.BillCount, a.Beneficiary,
       a.BeneficialCompany, a.PaymentType, a.Proposer, a.PayDate, a.iState, b.OrganizationID, o.OrganizationCaption,
       o.FullPath, o.CompanyID, o.CompanyName, b.ProjectID, p.ProjectCaption, b.BudgetYear, g.pGroupID, g.pGroupName,
       s.SubjectCode, s.SubjectCaption
FROM t_Expense_ApplyDetail d
INNER JOIN t_Expense_Apply a ON d.ApplyID = a.ApplyID
INNER JOIN t_Budget_OrgProject b ON d.OrgProjectID = b.OrgProjectID
INNER JOIN t_Budget_Organization o ON b.OrganizationID = o.OrganizationID
INNER JOIN t_Project p ON b.ProjectID = p.ProjectID
LEFT JOIN t_Project_Group g ON p.pGroupID = g.pGroupID
LEFT JOIN t_Subject s ON d.SubjectID = s.SubjectID
