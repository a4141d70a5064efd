-- Yonyou NC codes of the seeded administrator, company and department, and of the operating companies of the inspection service's
-- records (stubs/InspectionService/records.json)
INSERT INTO NC_User (nc_UserID, nc_Code) VALUES (1, N'galaxy01')
INSERT INTO NC_Company (nc_CompanyID, nc_Code) VALUES (1, N'0401')
INSERT INTO NC_Department (nc_DepartmentID, nc_Code) VALUES (1, N'040101')
INSERT INTO NC_Customer (nc_CustomerName, nc_Code) VALUES (N'上海示例汽车销售有限公司', N'0100020001')
INSERT INTO NC_Customer (nc_CustomerName, nc_Code) VALUES (N'上海样板二手车经纪有限公司', N'0100020002')
