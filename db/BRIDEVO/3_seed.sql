-- the desk's settings, warehouses, a few tariff lines, the inspection levels and the inspection names they use
INSERT INTO Setting (SettingName, SettingValue) VALUES (N'自动审单', N'否')
INSERT INTO warehouse (wh_code, wh_name, BookVer) VALUES ('294', N'奉贤保仓', 1)
INSERT INTO COMPLEX (CODE_T, CODE_S, G_NAME, UNIT_1, UNIT_2) VALUES ('94016900', '00', N'其他木框架的坐具', '007', '')
INSERT INTO COMPLEX (CODE_T, CODE_S, G_NAME, UNIT_1, UNIT_2) VALUES ('70133700', '00', N'其他玻璃杯', '007', '035')
INSERT INTO COMPLEX (CODE_T, CODE_S, G_NAME, UNIT_1, UNIT_2) VALUES ('63029100', '00', N'棉制盥洗及厨房织物制品', '035', '')
INSERT INTO CIQ_Level (bc, CIQ1, CIQ2, CIQLevel) VALUES (N'出口', 'N', '', 1)
INSERT INTO CIQ_Level (bc, CIQ1, CIQ2, CIQLevel) VALUES (N'出口', 'B', '', 2)
INSERT INTO CIQ_Level (bc, CIQ1, CIQ2, CIQLevel) VALUES (N'内销进口', 'A', 'M', 2)
INSERT INTO CIQ_Level (bc, CIQ1, CIQ2, CIQLevel) VALUES (N'内销进口', 'L', '', 3)
INSERT INTO CIQ1 (CIQ1) SELECT DISTINCT CIQ1 FROM CIQ_Level WHERE CIQ1 <> ''
INSERT INTO CIQ2 (CIQ2) SELECT DISTINCT CIQ2 FROM CIQ_Level WHERE CIQ2 <> ''

-- the numbering base of the 代理报关委托书 (导单证): the highest declaration number of the year before the catalog's first
-- year, 300000 the lowest base the mandates count from; of no warehouse, so no screen lists it
INSERT INTO CustomBill (CustomBill_ID, 业务类别, 仓库, AddTime) VALUES (300000, N'', N'', '2025-12-31')

-- ASEAN rates: the chair's HS code pays 10% in general, nothing from Vietnam
INSERT INTO ASEAN (HS, Rate, VN, TH) VALUES ('94016900', 10, 0, 5)
