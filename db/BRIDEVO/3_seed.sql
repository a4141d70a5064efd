-- Form E applications: two of the login warehouse 奉贤保仓, one of another warehouse
INSERT INTO t_FormE_Apply (FORM_E_ID, 原产地证号, 进口单位, 仓库) VALUES (1, 'E123456780001', '宜家贸易(中国)有限公司', '奉贤保仓')
INSERT INTO t_FormE_Apply (FORM_E_ID, 原产地证号, 进口单位, 仓库) VALUES (2, 'E123456780002', '宜家贸易(中国)有限公司', '奉贤保仓')
INSERT INTO t_FormE_Apply (FORM_E_ID, 原产地证号, 进口单位, 仓库) VALUES (3, 'E123456780003', '宜家贸易(中国)有限公司', '外高桥仓')

-- account-book items: 1 and 2 of 奉贤保仓 (item 1 merges two part numbers), 3 of another warehouse
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 仓库) VALUES (1, 1, '10000001', '木制椅子', '9401690000', '奉贤保仓')
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 仓库) VALUES (2, 2, '10000003', '玻璃杯', '7013370000', '奉贤保仓')
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 仓库) VALUES (3, 3, '10000004', '棉质毛巾', '6302910000', '外高桥仓')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 1, '10000001', 'CHAIR')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (2, 1, '10000002', 'CHAIR PAD')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 2, '10000003', 'GLASS')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 3, '10000004', 'TOWEL')

-- MC exchanges: MC0001 on a certificate of 奉贤保仓, MC0002 on the other warehouse's
INSERT INTO t_MC_Log (MCLogID, FORM_E_ID, MC编号, Article, 换单数量, 海关条码) VALUES (1, 1, 'MC0001', '10000001', 120, '220120110000000001')
INSERT INTO t_MC_Log (MCLogID, FORM_E_ID, MC编号, Article, 换单数量, 海关条码) VALUES (2, 3, 'MC0002', '10000004', 50, '220120110000000002')

-- certificates: 1 partly used, 2 unused and expired (有效期 below 0), 3 of the other warehouse; the registered unit
-- carries trailing blanks, as entered
INSERT INTO t_Coo (FORM_E_ID, 备案单位, 备案数量, 已用数量, 有效期) VALUES (1, '上海报关行  ', 500, 120, 30)
INSERT INTO t_Coo (FORM_E_ID, 备案单位, 备案数量, 已用数量, 有效期) VALUES (2, '上海报关行', 300, NULL, -5)
INSERT INTO t_Coo (FORM_E_ID, 备案单位, 备案数量, 已用数量, 有效期) VALUES (3, '上海报关行', 100, 0, 10)

-- DISCUS files: 1 of 奉贤保仓 (one bill, two goods lines, one declared), 2 of the other warehouse
INSERT INTO t_DISCUS (DISCUS编号, 发票号码, JobNo, 仓库) VALUES (1, 'INV0001', 'JOB0001', '奉贤保仓')
INSERT INTO t_DISCUS (DISCUS编号, 发票号码, JobNo, 仓库) VALUES (2, 'INV0002', 'JOB0002', '外高桥仓')
INSERT INTO t_DISCUS_Bill (出入库单流水号, DISCUS编号, 出入库单据号) VALUES (1, 1, 'BI0001')
INSERT INTO t_DISCUS_Bill (出入库单流水号, DISCUS编号, 出入库单据号) VALUES (2, 2, 'BI0002')
INSERT INTO t_DISCUS_Detail (明细流水号, DISCUS编号, Article, Qty, 报关) VALUES (1, 1, '10000001', 100, 1)
INSERT INTO t_DISCUS_Detail (明细流水号, DISCUS编号, Article, Qty, 报关) VALUES (2, 1, '10000003', 40, 0)
INSERT INTO t_DISCUS_Detail (明细流水号, DISCUS编号, Article, Qty, 报关) VALUES (3, 2, '10000004', 10, 1)

-- declarations: 1 of 奉贤保仓 with two lines, 2 of the other warehouse
INSERT INTO t_CustomBill (CustomBill_ID, 业务类别, CSMID, 仓库) VALUES (1, '进口', 'CSM0001', '奉贤保仓')
INSERT INTO t_CustomBill (CustomBill_ID, 业务类别, CSMID, 仓库) VALUES (2, '进口', 'CSM0002', '外高桥仓')
INSERT INTO t_CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME) VALUES (1, 1, '木制椅子')
INSERT INTO t_CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME) VALUES (2, 1, '玻璃杯')
INSERT INTO t_CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME) VALUES (3, 2, '棉质毛巾')
