-- Galaxy catalog "Expense" (key galaxy.server.expense.connectstring): the tables and views that the server module
-- Galaxy.Server.Expense (its stand-in stubs/Server/Expense) reads and writes for Galaxy.Client.Expense:
-- expense claims with their lines and approvals, payments, imprests and their repayments, credit vouchers, the budget
-- units and projects, the finance subjects and customers of the Boke accounting export. The budget units, projects,
-- budgets and subjects are the Budget catalog's (Galaxy.Client.Budget keeps them; one store, read as [Budget].dbo.x), and the Budget
-- catalog reads the claims from here. Names of users and companies are kept on the rows (they live in the Environment catalog). Plain T-SQL; the SQL Server stand-in (stubs/SqlServer)
-- creates the catalog from this folder.

-- a claim. ApplyType: 普通费用, 备用金 (imprest), 预付款 (advance). iState: 0 waiting for its first approver, 100 in
-- approval, 200 approved (to pay), 210 paid, 300 refused. AssessorID is the approver it waits for.
CREATE TABLE t_Expense_Apply (
    ApplyID uniqueidentifier NOT NULL PRIMARY KEY,
    ExpenseCode nvarchar(20) NOT NULL,
    ApplyCaption nvarchar(200) NOT NULL,
    ApplyDate datetime NOT NULL,
    ApplyType nvarchar(20) NOT NULL DEFAULT (N'普通费用'),
    BillCount int NOT NULL DEFAULT (0),
    TotalMoney decimal(18,2) NOT NULL DEFAULT (0),
    ImprestRefund decimal(18,2) NOT NULL DEFAULT (0),
    Beneficiary nvarchar(50) NOT NULL DEFAULT (''),
    BeneficiaryID uniqueidentifier NULL,
    Proposer nvarchar(50) NOT NULL,
    ProposerID uniqueidentifier NOT NULL,
    BeneficialCompany nvarchar(200) NOT NULL DEFAULT (''),
    BankAccount nvarchar(50) NOT NULL DEFAULT (''),
    BankName nvarchar(100) NOT NULL DEFAULT (''),
    CardNumber nvarchar(50) NOT NULL DEFAULT (''),
    AdvisePayDate datetime NULL,
    PaymentType nvarchar(20) NOT NULL,
    AssessorID uniqueidentifier NULL,
    CompanyID uniqueidentifier NOT NULL,
    CompanyName nvarchar(100) NOT NULL DEFAULT (''),
    Remark nvarchar(500) NOT NULL DEFAULT (''),
    iState int NOT NULL DEFAULT (0),
    IsBill bit NOT NULL DEFAULT (0),
    IsConfirm bit NOT NULL DEFAULT (0),
    IsExported bit NOT NULL DEFAULT (0),
    PaymentID uniqueidentifier NULL,
    PayDate datetime NULL
)

CREATE TABLE t_Expense_ApplyDetail (
    ApplyDetailID uniqueidentifier NOT NULL PRIMARY KEY,
    ApplyID uniqueidentifier NOT NULL,
    ExpenseDate_S datetime NULL,
    ExpenseDate_E datetime NULL,
    ExpenseAddress nvarchar(200) NOT NULL DEFAULT (''),
    Attendee nvarchar(200) NOT NULL DEFAULT (''),
    Content nvarchar(500) NOT NULL DEFAULT (''),
    Money decimal(18,2) NOT NULL DEFAULT (0),
    Tax decimal(18,2) NOT NULL DEFAULT (0),
    DepartmentID uniqueidentifier NULL,
    ProjectID uniqueidentifier NULL,
    OrgProjectID uniqueidentifier NULL,
    SubjectID uniqueidentifier NULL,
    TaxSubjectID uniqueidentifier NULL,
    BokeResume nvarchar(200) NOT NULL DEFAULT (''),
    BokeCustomerCode nvarchar(50) NOT NULL DEFAULT ('')
)

-- one approval step: Result 0 waiting, 100 agreed, 200 refused, 300 pending, 400 sent back, 500 other
CREATE TABLE t_Expense_Audit (
    AuditID uniqueidentifier NOT NULL PRIMARY KEY,
    ApplyID uniqueidentifier NOT NULL,
    AssessorID uniqueidentifier NOT NULL,
    UserName nvarchar(50) NOT NULL DEFAULT (''),
    AuditDate datetime NULL,
    AuditOpinion nvarchar(500) NOT NULL DEFAULT (''),
    Result int NOT NULL DEFAULT (0),
    Inputtime datetime NOT NULL
)

-- a payment of claims from a company bank account
CREATE TABLE t_Bank_Account (
    AccountID uniqueidentifier NOT NULL PRIMARY KEY,
    CompanyID uniqueidentifier NOT NULL,
    BankName nvarchar(100) NOT NULL,
    Account nvarchar(50) NOT NULL
)

CREATE TABLE t_Payment (
    PaymentID uniqueidentifier NOT NULL PRIMARY KEY,
    PayDate datetime NOT NULL,
    TotalPay decimal(18,2) NOT NULL,
    AccountID uniqueidentifier NOT NULL,
    PayerID uniqueidentifier NOT NULL
)

-- an imprest or advance (a claim of that type) and its repayments, by cash (RefundType 1) or by offset in a claim (0)
CREATE TABLE t_Expense_Imprest (
    ImprestID uniqueidentifier NOT NULL PRIMARY KEY,
    ApplyID uniqueidentifier NOT NULL,
    Money decimal(18,2) NOT NULL,
    UsedMoney decimal(18,2) NOT NULL DEFAULT (0),
    Purpose nvarchar(200) NOT NULL DEFAULT ('')
)

CREATE TABLE t_Expense_ImprestRefund (
    RefundID uniqueidentifier NOT NULL PRIMARY KEY,
    ImprestID uniqueidentifier NOT NULL,
    ApplyID uniqueidentifier NULL,
    Money decimal(18,2) NOT NULL,
    RefundDate datetime NOT NULL,
    RefundType int NOT NULL,
    RefundPersonID uniqueidentifier NOT NULL,
    UserName nvarchar(50) NOT NULL DEFAULT ('')
)

-- the credit voucher number printed for a paid claim
CREATE TABLE t_Apply_Credit (
    ApplyCreditID uniqueidentifier NOT NULL PRIMARY KEY,
    ApplyID uniqueidentifier NOT NULL,
    CreditCode nvarchar(50) NOT NULL,
    PrintDate datetime NOT NULL
)

-- a user's saved payees
CREATE TABLE t_User_Payee (
    PayeeID uniqueidentifier NOT NULL PRIMARY KEY,
    UserID uniqueidentifier NOT NULL,
    PayeeName nvarchar(200) NOT NULL,
    BankName nvarchar(100) NOT NULL DEFAULT (''),
    BankAccount nvarchar(50) NOT NULL DEFAULT ('')
)

-- budget units (departments) and projects of a company and year; a unit's projects (OrgProjectID) carry its budget.
-- They are the Budget catalog's; a project's type is shown as the claims name it (费用, 收入), not as Galaxy.Client.Budget keeps it.
CREATE VIEW t_Budget_Organization AS
SELECT OrganizationID, OrganizationCode, OrganizationCaption, BudgetYear, FullPath, CompanyID, CompanyName
FROM [Budget].dbo.t_Budget_Organization

CREATE VIEW t_Project AS
SELECT ProjectID, ProjectCode, ProjectCaption, BudgetYear,
       CASE ProjectType WHEN 'Expense' THEN N'费用' WHEN 'Income' THEN N'收入' ELSE ProjectType END AS ProjectType,
       pGroupID, CompanyID, CompanyName
FROM [Budget].dbo.t_Project

CREATE VIEW t_Budget_OrgProject AS
SELECT OrgProjectID, OrganizationID, ProjectID, Total
FROM [Budget].dbo.t_Budget_OrgProject

-- Boke's finance subjects (the Budget catalog's) and customers, and the Boke codes of the users
CREATE VIEW t_Subject AS
SELECT SubjectID, SubjectCode, SubjectCaption, CompanyID
FROM [Budget].dbo.t_Subject

CREATE TABLE t_Boke_Customer (
    CustomerCode nvarchar(50) NOT NULL PRIMARY KEY,
    CustomerCaption nvarchar(100) NOT NULL,
    CompanyID uniqueidentifier NOT NULL
)

CREATE TABLE t_User_Boke (
    UserID uniqueidentifier NOT NULL PRIMARY KEY,
    UserName nvarchar(50) NOT NULL,
    OperatorCode nvarchar(50) NOT NULL DEFAULT (''),
    DealerCode nvarchar(50) NOT NULL DEFAULT ('')
)

-- a claim as the lists show it: State is iState's caption; Money is what is left to pay after the imprest offset
CREATE VIEW v_Expense_Apply AS
SELECT a.ApplyID, a.ExpenseCode, a.ApplyCaption, a.ApplyDate, a.BillCount, a.TotalMoney - a.ImprestRefund AS Money, a.TotalMoney,
       a.ImprestRefund, a.Beneficiary, a.BeneficiaryID, a.Proposer, a.ProposerID, a.BeneficialCompany, a.BankAccount, a.BankName,
       a.CardNumber, a.AdvisePayDate, a.PaymentType, a.AssessorID, a.CompanyName, a.CompanyID, a.Remark, a.ApplyType,
       CASE a.iState WHEN 0 THEN N'待流转' WHEN 100 THEN N'审批中' WHEN 200 THEN N'审批通过' WHEN 210 THEN N'已支付' ELSE N'未通过' END AS State,
       a.iState, a.PayDate, a.IsBill, a.IsConfirm, a.IsExported, a.PaymentID
FROM t_Expense_Apply a

-- a claim line with its codes; a line without a budget unit or Boke customer has the code 'null', which the Boke export
-- (frmMakeBokeXML) reads as none
CREATE VIEW v_Expense_ApplyDetail AS
SELECT d.ApplyDetailID, d.ApplyID, d.ExpenseDate_S, d.ExpenseDate_E, d.ExpenseAddress, d.Attendee, d.Content, d.Money, d.Tax,
       d.DepartmentID, d.ProjectID, d.OrgProjectID, d.SubjectID, d.TaxSubjectID, d.BokeResume, d.BokeCustomerCode,
       ISNULL(p.ProjectCode, '') AS ProjectCode, ISNULL(p.ProjectCaption, '') AS ProjectCaption, ISNULL(s.SubjectCode, '') AS SubjectCode,
       ISNULL(s.SubjectCaption, '') AS SubjectCaption, ISNULL(o.OrganizationCode, 'null') AS DepartmentCode, ISNULL(o.OrganizationCaption, '') AS DepartmentCaption,
       ISNULL(t.SubjectCode, '') AS TaxSubjectCode, ISNULL(t.SubjectCaption, '') AS TaxSubjectCaption, ISNULL(c.CustomerCode, 'null') AS CustomerCode,
       ISNULL(c.CustomerCaption, '') AS CustomerCaption
FROM t_Expense_ApplyDetail d
LEFT JOIN t_Project p ON d.ProjectID = p.ProjectID
LEFT JOIN t_Subject s ON d.SubjectID = s.SubjectID
LEFT JOIN t_Subject t ON d.TaxSubjectID = t.SubjectID
LEFT JOIN t_Budget_Organization o ON d.DepartmentID = o.OrganizationID
LEFT JOIN t_Boke_Customer c ON d.BokeCustomerCode = c.CustomerCode

CREATE VIEW v_Payment_Paid AS
SELECT p.PaymentID, p.PayDate, p.TotalPay, b.BankName, b.Account, b.CompanyID
FROM t_Payment p INNER JOIN t_Bank_Account b ON p.AccountID = b.AccountID

CREATE VIEW v_Expense_Imprest AS
SELECT i.ImprestID, i.ApplyID, a.ExpenseCode, a.ApplyCaption, a.ApplyDate, i.Money, i.UsedMoney, i.Money - i.UsedMoney AS Remanent,
       i.Purpose, a.Proposer AS UserName, a.ProposerID, a.ApplyType,
       CASE WHEN i.UsedMoney >= i.Money THEN 200 ELSE 100 END AS iState,
       CASE WHEN i.UsedMoney >= i.Money THEN N'已还清' ELSE N'未还清' END AS state
FROM t_Expense_Imprest i INNER JOIN t_Expense_Apply a ON i.ApplyID = a.ApplyID
