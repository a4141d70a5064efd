-- Galaxy catalog "Expense": the seed, for the company and the administrator of the Environment seed. A bank account and
-- a Boke customer (the budget units, projects, budgets and the subject 6602 are the Budget seed's); five claims of the
-- administrator: one waiting for his approval, one approved and unpaid, one paid by credit voucher, a paid imprest
-- partly repaid, and an approved one in March on 行政部's travel budget. The claims are of the year the catalog is made,
-- the year of the budgets they use, and their codes carry it (FY, the year, a number).

DECLARE @Year nvarchar(4)
SET @Year = CONVERT(nvarchar(4), YEAR(GETDATE()))

INSERT INTO t_Bank_Account (AccountID, CompanyID, BankName, Account)
VALUES ('5e1a0000-0000-4000-8000-000000000401', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'工商银行', '6222000000000001')

INSERT INTO t_Boke_Customer (CustomerCode, CustomerCaption, CompanyID) VALUES ('C001', N'示例客户', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001')

INSERT INTO t_User_Boke (UserID, UserName, OperatorCode, DealerCode)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', 'OP01', 'DL01')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Beneficiary, BeneficiaryID, Proposer, ProposerID, PaymentType, AssessorID, CompanyID, CompanyName, iState)
VALUES ('5e1a0000-0000-4000-8000-000000001001', 'FY' + @Year + '0001', N'出差北京', @Year + '-12-01', 2, 300, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 0)

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID)
VALUES ('5e1a0000-0000-4000-8000-000000001101', '5e1a0000-0000-4000-8000-000000001001', @Year + '-11-20', @Year + '-11-22', N'北京', N'火车票', 300, '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', '5e1a0000-0000-4000-8000-000000000301', '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000')

INSERT INTO t_Expense_Audit (AuditID, ApplyID, AssessorID, UserName, Result, Inputtime)
VALUES ('5e1a0000-0000-4000-8000-000000001201', '5e1a0000-0000-4000-8000-000000001001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', 0, @Year + '-12-01')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Beneficiary, BeneficiaryID, Proposer, ProposerID, PaymentType, CompanyID, CompanyName, iState)
VALUES ('5e1a0000-0000-4000-8000-000000002001', 'FY' + @Year + '0002', N'办公用品', @Year + '-12-02', 1, 120, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 200)

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID)
VALUES ('5e1a0000-0000-4000-8000-000000002101', '5e1a0000-0000-4000-8000-000000002001', @Year + '-12-02', @Year + '-12-02', N'上海', N'文具', 120, '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', '5e1a0000-0000-4000-8000-000000000301', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '00000000-0000-0000-0000-000000000000')

INSERT INTO t_Expense_Audit (AuditID, ApplyID, AssessorID, UserName, AuditDate, AuditOpinion, Result, Inputtime)
VALUES ('5e1a0000-0000-4000-8000-000000002201', '5e1a0000-0000-4000-8000-000000002001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', @Year + '-12-03', N'同意', 100, @Year + '-12-02')

INSERT INTO t_Payment (PaymentID, PayDate, TotalPay, AccountID, PayerID)
VALUES ('5e1a0000-0000-4000-8000-000000000601', @Year + '-12-05', 800, '5e1a0000-0000-4000-8000-000000000401', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Proposer, ProposerID, BeneficialCompany, BankAccount, BankName, PaymentType, CompanyID, CompanyName, iState, IsBill, PaymentID, PayDate)
VALUES ('5e1a0000-0000-4000-8000-000000003001', 'FY' + @Year + '0003', N'会议场地', @Year + '-12-03', 1, 800, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'示例会展公司', '6222000000000099', N'建设银行', N'贷记凭证', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 210, 1, '5e1a0000-0000-4000-8000-000000000601', @Year + '-12-05')

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID, BokeCustomerCode)
VALUES ('5e1a0000-0000-4000-8000-000000003101', '5e1a0000-0000-4000-8000-000000003001', @Year + '-12-03', @Year + '-12-03', N'上海', N'会议室租用', 800, '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', '5e1a0000-0000-4000-8000-000000000301', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '00000000-0000-0000-0000-000000000000', 'C001')

INSERT INTO t_Expense_Audit (AuditID, ApplyID, AssessorID, UserName, AuditDate, AuditOpinion, Result, Inputtime)
VALUES ('5e1a0000-0000-4000-8000-000000003201', '5e1a0000-0000-4000-8000-000000003001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', @Year + '-12-04', N'同意', 100, @Year + '-12-03')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, ApplyType, BillCount, TotalMoney, Beneficiary, BeneficiaryID, Proposer, ProposerID, PaymentType, CompanyID, CompanyName, iState, PayDate)
VALUES ('5e1a0000-0000-4000-8000-000000004001', 'FY' + @Year + '0004', N'差旅备用金', @Year + '-12-01', N'备用金', 0, 1000, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 210, @Year + '-12-01')

INSERT INTO t_Expense_Imprest (ImprestID, ApplyID, Money, UsedMoney, Purpose)
VALUES ('5e1a0000-0000-4000-8000-000000004501', '5e1a0000-0000-4000-8000-000000004001', 1000, 200, N'出差')

INSERT INTO t_Expense_ImprestRefund (RefundID, ImprestID, Money, RefundDate, RefundType, RefundPersonID, UserName)
VALUES ('5e1a0000-0000-4000-8000-000000004601', '5e1a0000-0000-4000-8000-000000004501', 200, @Year + '-12-06', 1, '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Beneficiary, BeneficiaryID, Proposer, ProposerID, PaymentType, CompanyID, CompanyName, iState)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00006001', 'FY' + @Year + '0005', N'出差上海', @Year + '-03-10', 2, 300, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 200)

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00007001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00006001', @Year + '-03-02', @Year + '-03-04', N'上海', N'出差', 300, '5b0d6e3a-7c21-4d8e-9f10-2a6b00001001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00003001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00004001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '00000000-0000-0000-0000-000000000000')

INSERT INTO t_Expense_Audit (AuditID, ApplyID, AssessorID, UserName, AuditDate, AuditOpinion, Result, Inputtime)
VALUES ('5b0d6e3a-7c21-4d8e-9f10-2a6b00006201', '5b0d6e3a-7c21-4d8e-9f10-2a6b00006001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', @Year + '-03-11', N'同意', 100, @Year + '-03-10')

-- a paid wire-transfer claim (电汇) to a company, its voucher not yet printed
INSERT INTO t_Payment (PaymentID, PayDate, TotalPay, AccountID, PayerID)
VALUES ('5e1a0000-0000-4000-8000-000000000602', @Year + '-12-06', 450, '5e1a0000-0000-4000-8000-000000000401', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Proposer, ProposerID, BeneficialCompany, BankAccount, BankName, PaymentType, CompanyID, CompanyName, Remark, iState, IsBill, PaymentID, PayDate)
VALUES ('5e1a0000-0000-4000-8000-000000006001', 'FY' + @Year + '0006', N'展位费', @Year + '-12-04', 1, 450, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'示例展览公司', '6222000000000088', N'招商银行', N'电汇', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', N'展位费', 210, 1, '5e1a0000-0000-4000-8000-000000000602', @Year + '-12-06')

-- a paid claim with taxed lines (进项税 on the subject 6602), one without a Boke customer and one with, not yet exported
INSERT INTO t_Payment (PaymentID, PayDate, TotalPay, AccountID, PayerID)
VALUES ('5e1a0000-0000-4000-8000-000000000603', @Year + '-12-08', 1130, '5e1a0000-0000-4000-8000-000000000401', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001')

INSERT INTO t_Expense_Apply (ApplyID, ExpenseCode, ApplyCaption, ApplyDate, BillCount, TotalMoney, Beneficiary, BeneficiaryID, Proposer, ProposerID, PaymentType, CompanyID, CompanyName, iState, IsBill, PaymentID, PayDate)
VALUES ('5e1a0000-0000-4000-8000-000000007001', 'FY' + @Year + '0007', N'办公设备', @Year + '-12-07', 2, 1130, N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'现金', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'Galaxy', 210, 1, '5e1a0000-0000-4000-8000-000000000603', @Year + '-12-08')

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, Tax, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID, BokeResume, BokeCustomerCode)
VALUES ('5e1a0000-0000-4000-8000-000000007101', '5e1a0000-0000-4000-8000-000000007001', @Year + '-12-07', @Year + '-12-07', N'上海', N'打印机', 565, 65, '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', '5e1a0000-0000-4000-8000-000000000301', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', N'打印机', '0')

INSERT INTO t_Expense_ApplyDetail (ApplyDetailID, ApplyID, ExpenseDate_S, ExpenseDate_E, ExpenseAddress, Content, Money, Tax, DepartmentID, ProjectID, OrgProjectID, SubjectID, TaxSubjectID, BokeResume, BokeCustomerCode)
VALUES ('5e1a0000-0000-4000-8000-000000007102', '5e1a0000-0000-4000-8000-000000007001', @Year + '-12-07', @Year + '-12-07', N'上海', N'投影仪', 565, 65, '5e1a0000-0000-4000-8000-000000000101', '5e1a0000-0000-4000-8000-000000000201', '5e1a0000-0000-4000-8000-000000000301', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', '5b0d6e3a-7c21-4d8e-9f10-2a6b00005001', N'投影仪', 'C001')

INSERT INTO t_Expense_Audit (AuditID, ApplyID, AssessorID, UserName, AuditDate, AuditOpinion, Result, Inputtime)
VALUES ('5e1a0000-0000-4000-8000-000000007201', '5e1a0000-0000-4000-8000-000000007001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', N'Administrator', @Year + '-12-07', N'同意', 100, @Year + '-12-07')
