-- Galaxy catalog "PDSN": the seed a first run needs: the bank and cost subjects and the department code of the seeded
-- administrator's vouchers.

INSERT INTO acode (acode, aname, parent) VALUES (N'1002', N'银行存款', NULL)
INSERT INTO acode (acode, aname, parent) VALUES (N'100202', N'银行存款-人民币户', N'1002')
INSERT INTO acode (acode, aname, parent) VALUES (N'11610103', N'应收出口退税', NULL)
INSERT INTO acode (acode, aname, parent) VALUES (N'540103', N'主营业务成本-退税差额', NULL)
INSERT INTO bcode (bcode, bname) VALUES (N'11069999', N'进出口部')
-- 现金流量项目 that a bank line of a voucher is given (frmVoucherPreview asks for one)
INSERT INTO rcode (rcode, rname) VALUES (N'01', N'销售商品、提供劳务收到的现金')
INSERT INTO rcode (rcode, rname) VALUES (N'02', N'收到的税费返还')
