-- Galaxy catalog "Environment": the companies that the code names by their number (CompanyIntID): Galaxy.Client.TELLERA's waybill import
-- matches receivers and prints for 17, 26 and 27 (ReceiverMatchHelper, print), Galaxy.Client.Aries's direct invoicing offers 26, 27, 36
-- and 37 (frmDirectInvoice) and its payment notice prints the bank of 26 and 27 (frmCustomerHelper). One department each,
-- so that Galaxy.Client.UserManagement can give them users.
SET IDENTITY_INSERT t_Company_BaseInfo ON
INSERT INTO t_Company_BaseInfo (CompanyID, CompanyIntID, CompanyCode, CompanyName, CompanyShortName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1017', 17, 'C17', N'示例第二企业服务有限公司', N'示例第二', 1)
INSERT INTO t_Company_BaseInfo (CompanyID, CompanyIntID, CompanyCode, CompanyName, CompanyShortName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1026', 26, 'C26', N'示例第一企业服务有限公司', N'示例第一', 1)
INSERT INTO t_Company_BaseInfo (CompanyID, CompanyIntID, CompanyCode, CompanyName, CompanyShortName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1027', 27, 'C27', N'示例第三企业服务有限公司', N'示例第三', 1)
INSERT INTO t_Company_BaseInfo (CompanyID, CompanyIntID, CompanyCode, CompanyName, CompanyShortName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1036', 36, 'C36', N'示例第四企业服务有限公司', N'示例第四', 1)
INSERT INTO t_Company_BaseInfo (CompanyID, CompanyIntID, CompanyCode, CompanyName, CompanyShortName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1037', 37, 'C37', N'示例第五企业服务有限公司', N'示例第五', 1)
SET IDENTITY_INSERT t_Company_BaseInfo OFF

SET IDENTITY_INSERT t_Department_BaseInfo ON
INSERT INTO t_Department_BaseInfo (DeptID, DeptIntID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2017', 17, 'BIZ17', N'业务部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1017')
INSERT INTO t_Department_BaseInfo (DeptID, DeptIntID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2026', 26, 'BIZ26', N'业务部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1026')
INSERT INTO t_Department_BaseInfo (DeptID, DeptIntID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2027', 27, 'BIZ27', N'业务部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1027')
INSERT INTO t_Department_BaseInfo (DeptID, DeptIntID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2036', 36, 'BIZ36', N'业务部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1036')
INSERT INTO t_Department_BaseInfo (DeptID, DeptIntID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2037', 37, 'BIZ37', N'业务部', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1037')
SET IDENTITY_INSERT t_Department_BaseInfo OFF
