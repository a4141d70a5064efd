-- Galaxy catalog "PDSN": the seed a first run needs: the bank and cost subjects and the department code of the seeded
-- administrator's vouchers.

INSERT INTO acode (acode, aname, parent) VALUES (N'1002', N'银行存款', NULL)
INSERT INTO acode (acode, aname, parent) VALUES (N'100202', N'银行存款-人民币户', N'1002')
INSERT INTO acode (acode, aname, parent) VALUES (N'11610103', N'应收出口退税', NULL)
INSERT INTO acode (acode, aname, parent) VALUES (N'540103', N'主营业务成本-退税差额', NULL)
INSERT INTO bcode (bcode, bname) VALUES (N'11069999', N'进出口部')
