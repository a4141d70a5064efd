-- Galaxy catalog "Environment": the seed. One company, one department, one administrator (UserType 100),
-- login admin / admin (027 compares the password as the client sends it). No machine registration is seeded.

INSERT INTO t_Company_BaseInfo (CompanyID, CompanyCode, CompanyName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', 'GALAXY', N'Galaxy', 1)

INSERT INTO t_Department_BaseInfo (DeptID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2001', 'ADMIN', N'Administration', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001')

INSERT INTO t_User_BaseInfo (UserID, UserCode, LoginName, UserName, UserNickName, Password, UserType, CompanyID, DeptID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', 'admin', 'admin', N'Administrator', N'Administrator', 'admin', 100,
        '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2001')
