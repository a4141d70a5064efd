-- Galaxy catalog "SoldaNix": what the Totiming screens of Galaxy.Client.SoldaNix need to show something: one brand with two variants of
-- one model, parts of the first variant in two categories, brand parts for one of its OE parts, its maintenance items at
-- two mileages and two of its accessories.

INSERT INTO Totiming_Model (TID, 车型ID, 厂牌, 车系, 年款, TTypeName, TModelName, 车款起年, 车款止年, 发动机, 排量ML, 排量L, 功率, Timer变速箱类型) VALUES ('T0001', 'M001', N'大众', N'朗逸', '2015', N'朗逸 1.6L', N'2015款 1.6L 自动舒适版', '2015', '2017', 'EA211', '1598', '1.6', '81', N'自动')
INSERT INTO Totiming_Model (TID, 车型ID, 厂牌, 车系, 年款, TTypeName, TModelName, 车款起年, 车款止年, 发动机, 排量ML, 排量L, 功率, Timer变速箱类型) VALUES ('T0002', 'M001', N'大众', N'朗逸', '2015', N'朗逸 1.6L', N'2015款 1.6L 手动风尚版', '2015', '2017', 'EA211', '1598', '1.6', '81', N'手动')

INSERT INTO Totiming_Kps (TID, 配件编码, 订货系统零件名称, 每车用量, 一级分类, 二级分类, 主组) VALUES ('T0001', '04E115561H', N'机油滤清器', '1', N'发动机', N'润滑系统', N'1')
INSERT INTO Totiming_Kps (TID, 配件编码, 订货系统零件名称, 每车用量, 一级分类, 二级分类, 主组) VALUES ('T0001', '04E129620', N'空气滤清器滤芯', '1', N'发动机', N'进气系统', N'1')
INSERT INTO Totiming_Kps (TID, 配件编码, 订货系统零件名称, 每车用量, 一级分类, 二级分类, 主组) VALUES ('T0001', '5C0615301', N'前制动盘', '2', N'底盘', N'制动系统', N'6')
INSERT INTO Totiming_Kps (TID, 配件编码, 订货系统零件名称, 每车用量, 一级分类, 二级分类, 主组) VALUES ('T0002', '04E115561H', N'机油滤清器', '1', N'发动机', N'润滑系统', N'1')

INSERT INTO Totiming_BrandCode (OE件, 配件编号, 配件名称, 配件品牌_MIX, 总成, 分总成) VALUES ('04E115561H', 'W712/94', N'机油滤清器', 'MANN', N'发动机', N'润滑系统')
INSERT INTO Totiming_BrandCode (OE件, 配件编号, 配件名称, 配件品牌_MIX, 总成, 分总成) VALUES ('04E115561H', 'OC593/4', N'机油滤清器', 'MAHLE', N'发动机', N'润滑系统')

INSERT INTO Totiming_Maintenance (TID, 行驶里程, 更换间隔里程, 行驶月份, 更换间隔月份, 零部件标准名称, 动作类型, 配件类型, 原厂建议单车用量, 用量单位, 原厂售后配件编号, 原厂配件销售单价, 原厂工时数量, 原厂工时单价, 原厂工时总价) VALUES ('T0001', 7500, 7500, 6, 6, N'机油', N'更换', N'油液', '4', N'升', 'G052195M4', 85.00, '0.5', 120.00, 60.00)
INSERT INTO Totiming_Maintenance (TID, 行驶里程, 更换间隔里程, 行驶月份, 更换间隔月份, 零部件标准名称, 动作类型, 配件类型, 原厂建议单车用量, 用量单位, 原厂售后配件编号, 原厂配件销售单价, 原厂工时数量, 原厂工时单价, 原厂工时总价) VALUES ('T0001', 7500, 7500, 6, 6, N'机油滤清器', N'更换', N'滤清器', '1', N'个', '04E115561H', 48.00, '0', 0, 0)
INSERT INTO Totiming_Maintenance (TID, 行驶里程, 更换间隔里程, 行驶月份, 更换间隔月份, 零部件标准名称, 动作类型, 配件类型, 原厂建议单车用量, 用量单位, 原厂售后配件编号, 原厂配件销售单价, 原厂工时数量, 原厂工时单价, 原厂工时总价) VALUES ('T0001', 30000, 30000, 24, 24, N'空气滤清器滤芯', N'更换', N'滤清器', '1', N'个', '04E129620', 96.00, '0.2', 120.00, 24.00)

INSERT INTO Totiming_Accessory (TID, 辅料类型, 规格, 用量, 单位) VALUES ('T0001', N'机油', N'SAE 5W-40 VW 502 00', '4', N'升')
INSERT INTO Totiming_Accessory (TID, 辅料类型, 规格, 用量, 单位) VALUES ('T0001', N'蓄电池', N'12V 60Ah', '1', N'个')

-- the 朗逸 variants behind VINs LSVAA418…
INSERT INTO Totiming_VIN (VinPrefix, TID) VALUES ('LSVAA418', 'T0001')
INSERT INTO Totiming_VIN (VinPrefix, TID) VALUES ('LSVAA418', 'T0002')
