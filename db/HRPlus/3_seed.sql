-- Galaxy catalog "HRPlus": the seed. The seeded company with one department and two employees, the first of them the
-- administrator's (login admin); the kinds of leave and the audit states; one annual-leave vacation bill of the
-- administrator, one leave bill of the second employee waiting for the administrator's audit, one passed overtime
-- with hours left to carry down, and one new development task asked by the administrator.

INSERT INTO Company (CompID, CompcName) VALUES ('GALAXY', N'Galaxy')

INSERT INTO Department (DepID, DepcName, CompID) VALUES ('ADMIN', N'Administration', 'GALAXY')

INSERT INTO Employee (Badge, Name, DepID, CompID, GalaxyLoginName) VALUES ('A0001', N'Administrator', 'ADMIN', 'GALAXY', 'admin')
INSERT INTO Employee (Badge, Name, DepID, CompID, GalaxyLoginName) VALUES ('A0002', N'张三', 'ADMIN', 'GALAXY', NULL)

INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('AnnL', N'年假')
INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('OTCL', N'调休')
INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('SicL', N'病假')
INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('PerL', N'事假')
INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('MarL', N'婚假')
INSERT INTO LeaveType (lt_ID, lt_Name) VALUES ('MatL', N'产假')

INSERT INTO AuditStatus (as_ID, as_Status) VALUES (0, N'未到')
INSERT INTO AuditStatus (as_ID, as_Status) VALUES (1, N'待审核')
INSERT INTO AuditStatus (as_ID, as_Status) VALUES (2, N'同意')
INSERT INTO AuditStatus (as_ID, as_Status) VALUES (3, N'不同意')

INSERT INTO x_VacationBill (vb_Badge, vb_LeaveTypeID, vb_Days, vb_ExpireDT, vb_InputBadge, vb_Remark)
VALUES ('A0002', 'AnnL', 5, '2099-12-31', 'A0001', N'年假')

INSERT INTO x_LeaveBill (al_AppBadge, al_LeaveTypeID, al_BeginDT, al_EndDT, al_Days, al_Description, al_StatusID, al_NextAuditBadge)
VALUES ('A0002', 'AnnL', '2026-01-05 09:00', '2026-01-05 18:00', 1, N'家中有事', 1, 'A0001')
INSERT INTO x_LeaveBillAudit (la_LeaveBillID, la_SerialNo, la_AuditBadge, la_StatusID) VALUES (1, 1, 'A0001', 1)

INSERT INTO x_ExtraWork (ex_Badge, ex_BeginDT, ex_EndDT, ex_Hours, ex_Description, ex_AppBadge, ex_StatusID, ex_Audit1Badge, ex_Audit1StatusID, ex_RemainHours)
VALUES ('A0002', '2026-01-03 09:00', '2026-01-03 18:00', 8, N'系统上线', 'A0002', 2, 'A0001', 2, 8)

INSERT INTO x_Task_Main (TaskID, TaskCode, TaskTitle, TaskLabel, TaskType, TaskDetail, EmployeeBadge, MakerBadge, TaskDate, iState)
VALUES ('5c1e0b7a-1d2f-4e3a-9b8c-7d6e5f4a3b01', 'T20260101001', N'请假单增加附件', N'应用开发维护', 'Galaxy_HRPlus', N'请假单需要能上传证明文件', 'A0001', 'A0001', '2026-01-01', 0)
INSERT INTO x_Task_Participator (TaskID, EmployeeBadge, AppendBadge, IsReplied) VALUES ('5c1e0b7a-1d2f-4e3a-9b8c-7d6e5f4a3b01', 'A0001', 'A0001', 0)
