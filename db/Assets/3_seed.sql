-- Galaxy catalog "Assets": the seed. Two employees with badges in the seeded company's department (ADMIN, GALAXY of the
-- Environment catalog), the first of them the administrator's (login admin); a small category tree, the asset states,
-- one asset held by the administrator, and one transfer order of it waiting for his audit.

INSERT INTO t_Employee_Badge (Badge, Name, DepID, CompID, GalaxyLoginName) VALUES ('A0001', N'Administrator', 'ADMIN', 'GALAXY', 'admin')
INSERT INTO t_Employee_Badge (Badge, Name, DepID, CompID, GalaxyLoginName) VALUES ('A0002', N'张三', 'ADMIN', 'GALAXY', NULL)

INSERT INTO t_AssetsCategory (ac_ID, ac_ParentID, ac_Code, ac_Category) VALUES (1, NULL, '01', N'办公设备')
INSERT INTO t_AssetsCategory (ac_ID, ac_ParentID, ac_Code, ac_Category) VALUES (2, 1, '0101', N'电脑')
INSERT INTO t_AssetsCategory (ac_ID, ac_ParentID, ac_Code, ac_Category) VALUES (3, 2, '010101', N'笔记本电脑')
INSERT INTO t_AssetsCategory (ac_ID, ac_ParentID, ac_Code, ac_Category) VALUES (4, 2, '010102', N'台式电脑')

INSERT INTO t_AssetsStatus (at_ID, at_Status) VALUES (1, N'在用')
INSERT INTO t_AssetsStatus (at_ID, at_Status) VALUES (2, N'闲置')
INSERT INTO t_AssetsStatus (at_ID, at_Status) VALUES (3, N'报废')

INSERT INTO t_Assets (as_Barcode, as_CompanyID, as_AssetsNo, as_CategoryID, as_Description, as_Specification, as_Unit, as_Qty,
    as_PurchaseDT, as_PurchaseAmount, as_UserBadge, as_DepartmentID, as_IsPublic, as_Location, as_StatusID, as_OpeBadge)
VALUES ('690000000001', 'GALAXY', 'ZC-0001', 3, N'笔记本电脑', N'14寸', N'台', 1, '2026-01-05', 6000, 'A0001', 'ADMIN', 0, N'办公室', 1, 'A0001')

INSERT INTO t_AssetsDispatch (ad_ASID, ad_FromBadge, ad_ToBadge, ad_Comment, ad_DispatchDT, ad_Status, ad_NextAuditBadge, ad_OpeBadge)
VALUES (1, 'A0001', 'A0002', N'借用', '2026-02-01', N'待审核', 'A0001', 'A0001')
