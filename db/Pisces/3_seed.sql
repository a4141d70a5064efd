-- Galaxy catalog "Pisces": the seed, so that the screens reading it show rows. User 1 is the administrator of the
-- Environment catalog (its UserIntId); the users, companies and departments are that catalog's (4_store.sql).

-- 邮件发送账号: the accounts Galaxy.Client.Message's frmMailNew sends from (value: the address, text: the name shown)
INSERT INTO Param (pa_ParamCode, pa_CompanyID) VALUES (N'邮件发送账号', NULL)
INSERT INTO ParamDetail (pd_ParamID, pd_FieldValue, pd_FieldText, pd_DisplayOrder) VALUES (1, N'admin@galaxy.local', N'Galaxy', 1)

INSERT INTO Currency (cr_ID, cr_Currency, cr_DisplayOrder) VALUES (N'CNY', N'人民币', 1)
INSERT INTO Currency (cr_ID, cr_Currency, cr_DisplayOrder) VALUES (N'USD', N'美元', 2)

-- Taltedex (Galaxy.Client.Taltedex)
INSERT INTO hms.Product (pd_SKU, pd_SKU2, pd_DescriptionCH, pd_DescriptionEN, pd_Materials, pd_HSCode, pd_HSCodeT, pd_HSCodeS,
    pd_DutyRate, pd_VATRate, pd_IsActive, pd_CreatedBy, pd_CreatedDT)
VALUES (N'04170044-RED', N'04170044', N'女式针织上衣', N'LADIES KNITTED TOP', N'100%棉', N'6106100000', N'61061000', N'00',
    14, 13, 1, 1, '2026-01-05')
INSERT INTO hms.ImportContract (ic_MAWB, ic_HAWB, ic_ContractNo, ic_ContractDate, ic_Transac, ic_Currency, ic_Amount,
    ic_ExchangeRate100, ic_FeeFreight, ic_CreatedBy, ic_CreatedDT)
VALUES (N'784-12345675', N'H0001', N'TX2026-001', GETDATE(), N'CIF', N'USD', 1200, 710, 150, 1, GETDATE())

-- Pass (Galaxy.Client.Pass): the fee items of two gates, one customs inspection at 六号门 with a fee line, an invoice and its goods
-- in bonded stock, and one inspection-bureau inspection at 港建路
INSERT INTO kakou.ChargingItem (ChargingItem, Price, Unit, Door, Category, Remark) VALUES (N'20尺', 200, N'箱', N'六号门', N'海关查验', N'1')
INSERT INTO kakou.ChargingItem (ChargingItem, Price, Unit, Door, Category, Remark) VALUES (N'40尺', 300, N'箱', N'六号门', N'海关查验', N'2')
INSERT INTO kakou.ChargingItem (ChargingItem, Price, Unit, Door, Category, Remark) VALUES (N'20尺', 150, N'箱', N'港建路', N'商检查验', N'1')
INSERT INTO kakou.ChargingItem (ChargingItem, Price, Unit, Door, Category, Remark) VALUES (N'40尺', 250, N'箱', N'港建路', N'商检查验', N'2')
INSERT INTO kakou.InspectionRegister (Catrgory, Number, Company, Place, UpdateUser, UpdateTime, RemarkCount, 报关单号, 经营单位)
VALUES (N'海关查验', N'223320260000012345', N'东方贸易有限公司', N'六号门', 1, GETDATE(), 0, N'223320260000012345', N'东方贸易有限公司')
INSERT INTO kakou.InspectionRegister (Catrgory, Number, Company, Place, UpdateUser, UpdateTime, RemarkCount, 查验日期, 查验人, 实查数20寸)
VALUES (N'商检查验', N'CIQ2026-0001', N'海港食品有限公司', N'港建路', 1, GETDATE(), 0, GETDATE(), N'王强', 1)
INSERT INTO kakou.Invoice (InviceNo, InviceDate, Amount, UpdateUser, UpdateTime) VALUES (N'00012345', GETDATE(), 200, 1, GETDATE())
INSERT INTO kakou.FeeList (InspectionRegisterID, ChargingItemID, ChargingItem, Unit, Price, Qty, Amount1, Amount2, UpdateUser, UpdateTime, InvoiceID)
VALUES (1, 1, N'20尺', N'箱', 200, 1, 200, 200, 1, GETDATE(), 1)
INSERT INTO kakou.FeeList (InspectionRegisterID, ChargingItemID, ChargingItem, Unit, Price, Qty, Amount1, Amount2, UpdateUser, UpdateTime)
VALUES (2, 3, N'20尺', N'箱', 150, 1, 150, 150, 1, GETDATE())
INSERT INTO kakou.IOBill (IR_ID, RemarkCount, 报关单位, 货名, 数量, 单位, 进出库单编号, 进库时间, 入库通知时间)
VALUES (1, 0, N'东方报关行', N'服装', 120, N'箱', N'IO2026-001', GETDATE(), GETDATE())

-- Dalvolio (Galaxy.Client.Dalvolio): units, countries, a tariff line, one FA product and a customs group of the FA line
INSERT INTO Unit (un_CHUnit, un_Order) VALUES (N'个', 1)
INSERT INTO Unit (un_CHUnit, un_Order) VALUES (N'件', 2)
INSERT INTO Country (co_ID, co_Code, co_Name, co_order) VALUES (237, N'ITA', N'意大利', 1)
INSERT INTO Country (co_ID, co_Code, co_Name, co_order) VALUES (142, N'CHN', N'中国', 2)
INSERT INTO jck.COMPLEX (CODE_T, CODE_S, G_NAME, LOW_RATE, TAX_RATE, CONTROL_MA, OTHER_RATE) VALUES (N'61061000', N'00', N'棉制针织女式衬衫', 14, 13, N'A', 0)
INSERT INTO cnl.Product (BelongCompanyID, CustomerID, IsPack, Brand, ItemCode, DescriptionCH, DescriptionEN, Unit, COOID, HSCode, CusDef1, CreatedBy, CreatedDT)
VALUES (57, 1, 0, N'FA', N'FA-0001', N'女式针织衫', N'LADIES KNIT SHIRT', N'件', 237, N'6106100000', N'WOMEN', 1, GETDATE())
INSERT INTO cnl.ProductCMGroup (CMGroupID, CMGroupName, Category) VALUES (N'FA-G01', N'针织服装', N'FA')
