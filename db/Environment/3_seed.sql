-- Galaxy catalog "Environment": the seed. One company, one department, one administrator (UserType 100),
-- login admin / admin (027 compares the password as the client sends it). No machine registration is seeded.

INSERT INTO t_Company_BaseInfo (CompanyID, CompanyCode, CompanyName, IsShowInOther)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', 'GALAXY', N'Galaxy', 1)

INSERT INTO t_Department_BaseInfo (DeptID, DeptCode, DeptName, CompanyID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2001', 'ADMIN', N'Administration', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001')

INSERT INTO t_User_BaseInfo (UserID, UserCode, LoginName, UserName, UserNickName, Password, UserType, CompanyID, DeptID)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', 'admin', 'admin', N'Administrator', N'Administrator', 'admin', 100,
        '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c2001')

-- The administration add-in (026): a permission for each of its menu items (named as the menu names them) and for the
-- set-subordinates command, and the query condition of each of its screens (the first is also the screen's quick query).
-- No role is seeded: roles, their permissions and their users are given through the screens.
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4001', 'Galaxy.Client.UserManagement.UserMgr.frmUserQuery', 'Galaxy.Client.UserManagement.UserMgr.frmUserQuery', N'用户管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4002', 'Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery', 'Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery', N'角色管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4003', 'Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery', 'Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery', N'公司信息管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4004', 'Galaxy.Client.UserManagement.ConditionManagement.frmConditonsList', 'Galaxy.Client.UserManagement.ConditionManagement.frmConditonsList', N'查询条件管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4005', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmRegisterCodeQuery', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmRegisterCodeQuery', N'注册码管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4006', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmMachineCodeQuery', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmMachineCodeQuery', N'机器码管理', 0, 1)
INSERT INTO t_Permission_BaseInfo (PermissionID, PermissionCode, PermissionName, PermissionCaption, Opened, Enabled)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c4007', 'Galaxy.Client.UserManagement.CompanyUserManagement', 'Galaxy.Client.UserManagement.CompanyUserManagement', N'设置下属', 0, 1)

INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5001', N'用户查询', N'按用户姓名查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.UserMgr.frmUserQuery', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5001', N'用户姓名', 'UserName', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5002', N'角色查询', N'按角色名称查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6002', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5002', N'角色名称', 'RoleCaption', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5003', N'公司查询', N'按公司名称查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6003', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5003', N'公司名称', 'CompanyName', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5004', N'条件查询', N'按命名空间查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.ConditionManagement.frmConditonsList', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6004', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5004', N'命名空间', 'FormNameSpace', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5005', N'注册码查询', N'按公司名称查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmRegisterCodeQuery', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6005', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5005', N'公司名称', 'CompanyName', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5006', N'机器码查询', N'按姓名查询', 'Galaxy.Client.UserManagement', 'Galaxy.Client.UserManagement.RegisterCodeManagement.frmMachineCodeQuery', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c6006', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c5006', N'姓名', 'UserName', 'Text', 'NVarChar', 150, 0, 1, 0)

-- The assets add-in (005): the query condition of each of its two list screens.
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('0050a55e-0c55-4f0b-9a51-3b1f6f0c5001', N'资产查询', N'按资产编号、名称查询', 'Galaxy.Client.Assets', 'Galaxy.Client.Assets.frmAssets', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('0050a55e-0c55-4f0b-9a51-3b1f6f0c6001', '0050a55e-0c55-4f0b-9a51-3b1f6f0c5001', N'资产编号', 'as_AssetsNo', 'Text', 'NVarChar', 150, 0, 1, 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('0050a55e-0c55-4f0b-9a51-3b1f6f0c6002', '0050a55e-0c55-4f0b-9a51-3b1f6f0c5001', N'资产名称', 'as_Description', 'Text', 'NVarChar', 150, 0, 1, 1)
INSERT INTO t_Condition_Main (ConditionID, Caption, Description, ConditionType, FormNameSpace, ConditionIndex)
VALUES ('0050a55e-0c55-4f0b-9a51-3b1f6f0c5002', N'资产调拨查询', N'按调拨说明查询', 'Galaxy.Client.Assets', 'Galaxy.Client.Assets.frmAssetsDispatch', 0)
INSERT INTO t_Condition_Column (ColumnID, ConditionID, ColumnCaption, ColumnName, ControlType, SqlDbType, ControlWidth, IsRange, IsBlur, ColumnIndex)
VALUES ('0050a55e-0c55-4f0b-9a51-3b1f6f0c6003', '0050a55e-0c55-4f0b-9a51-3b1f6f0c5002', N'调拨说明', 'ad_Comment', 'Text', 'NVarChar', 150, 0, 1, 0)
