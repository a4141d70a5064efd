-- Galaxy catalog "Spider": the seed. Two advanced bank fees, one of them recovered; the receivable items of the ageing
-- report; for 会员费 (1) two customers' receivables, one of them received in full, and one history ageing of the first.

INSERT INTO t_BankFeeAdvance (ApplyID, DeptName, ApplyUser, CustomerName, ApplyDate, ApplyAmount, FeeAmount, IsReceived) VALUES (1001, N'进出口部', N'张三', N'上海甲贸易有限公司', '2026-03-02', 50000, 150, 0)
INSERT INTO t_BankFeeAdvance (ApplyID, DeptName, ApplyUser, CustomerName, ApplyDate, ApplyAmount, FeeAmount, IsReceived) VALUES (1002, N'进出口部', N'张三', N'上海乙物流有限公司', '2026-03-05', 20000, 80, 1)

INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (1, N'会员费')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (11, N'新会员费')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (2, N'交易费')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (3, N'延伸服务费')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (4, N'综合套餐服务')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (5, N'房租')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (6, N'设备租赁费')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (7, N'综合服务')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (8, N'人事代理')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (9, N'财税咨询')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (12, N'投资咨询')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (10, N'其它')
INSERT INTO t_ReceivableType (RecTypeID, RecTypeName) VALUES (13, N'代收代付')

INSERT INTO t_CustomerReceivable (CustomerID, CustomerName, RecTypeID, RecDate, Amount, ReceivedAmount) VALUES (501, N'上海甲贸易有限公司', 1, DATEADD(day, -10, GETDATE()), 1000, 0)
INSERT INTO t_CustomerReceivable (CustomerID, CustomerName, RecTypeID, RecDate, Amount, ReceivedAmount) VALUES (501, N'上海甲贸易有限公司', 1, '2020-01-15', 3000, 1000)
INSERT INTO t_CustomerReceivable (CustomerID, CustomerName, RecTypeID, RecDate, Amount, ReceivedAmount) VALUES (502, N'上海乙物流有限公司', 1, '2025-01-15', 500, 500)

INSERT INTO t_CustomerReceivableDaysHistory (CreateDT, RecTypeID, CustomerID, CustomerName, RecTotal, RecDay1, RecDay2, RecDay3, RecDay4, RecDay5, RecDay6, RecDay7, RecDay8) VALUES ('2025-12-31', 1, 501, N'上海甲贸易有限公司', 2000, 0, 0, 0, 0, 0, 0, 0, 2000)
