-- ObvoDex (Galaxy.Client.ObvoDex): one master waybill with a sub-waybill, one declaration batch on the status board, two MK items, two Mivatia catalogue
-- lines and two WMS stores, so each screen shows something.
INSERT INTO obvodex.FENDAZO_Shipment (附言, 总运单种类, 总运单号, 发货口岸, 总毛重, 总件数, 到港日期, 登记人, 登记时间, 运输方式, 口岸, 业务类型, 贸易方式)
VALUES (0, N'空运', N'999-12345678', N'法兰克福', 120.5, 10, '2026-01-06 00:00:00', N'admin', '2026-01-05 09:00:00', N'航空运输', N'浦东机场', N'进口', N'一般贸易')
INSERT INTO obvodex.FENDAZO_Shipment_Sub (ShipmentID, 附言, 分运单号, 登记人, 登记时间) VALUES (1, 0, N'FD-0001', N'admin', '2026-01-05 09:10:00')

INSERT INTO obvodex.FENDAZO_Shipment_Sub_Batch (SubID, 附言, 报关行序号, 报关单号, 发票项数, 合同号, 单证当前状态, 是否法检, 法检项数, 第一个中文品名, 件数, 毛重, 指定报关行)
VALUES (1, 0, N'BG-001', N'220120260000000001', 3, N'HT-001', N'已申报', N'否', 0, N'手表', 10, 120.5, N'示例报关行')

INSERT INTO obvodex.MK_Item (Style_Code, 品名, Remark) VALUES (N'MK-1001', N'手提包', N'')
INSERT INTO obvodex.MK_Item (Style_Code, 品名, Remark) VALUES (N'MK-1002', N'手表', N'')

INSERT INTO obvodex.BIll_List (BillID, ItemNo, HSCode) VALUES (-1, N'MV-001', N'4202210000')
INSERT INTO obvodex.BIll_List (BillID, ItemNo, HSCode) VALUES (-1, N'MV-002', N'9102110000')

INSERT INTO obvodex.WMS_Store (Store, Category1, Category2) VALUES (N'一号库', 1, 1)
INSERT INTO obvodex.WMS_Store (Store, Category1, Category2) VALUES (N'展厅', 0, 1)

INSERT INTO obvodex.WMS_TransferBill (日期, 类别, FromStore, ToStore) VALUES ('2026-01-05 00:00:00', N'分拨展出', N'一号库', N'展厅')
INSERT INTO obvodex.WMS_TransferBillDetail (TransferBill_ID, 数量, 净重, 币种, 金额) VALUES (1, 5, 2.5, N'EUR', 5000)
