-- a part number of the account book whose HS code is kept as 8 digits with no additional code, in a warehouse of its own
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 规格型号, 商品编码, 附加编码, 申报计量单位, 仓库) VALUES (10, 1, '10234567', N'电脑', N'笔记本', '84713000', '', N'台', N'HP仓')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 10, '10234567', 'NOTEBOOK')
