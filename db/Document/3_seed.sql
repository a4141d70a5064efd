-- Galaxy catalog "Document": the seed. Its users are those of the Environment catalog (t_User).

INSERT INTO t_Official_Category (CategoryName) VALUES (N'发文审批')
INSERT INTO t_Official_Category (CategoryName) VALUES (N'收文传阅')
INSERT INTO t_Official_Category (CategoryName) VALUES (N'合同会签')

INSERT INTO t_Process_Setting (ProcessID, CompanyID, Abstract, Users, Addtime)
VALUES ('7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c8001', '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1001', N'部门传阅', 'admin', GETDATE())
