-- the BRIDEVO business rows the tests rely on (after db/BRIDEVO/3_seed.sql: certificates, book items, MC exchanges,
-- DISCUS files, bills, declarations)

-- certificates of origin: two of the login warehouse 奉贤保仓 (1, an ASEAN one, partly used; 2 unused and expired, 有效期 below 0), one of
-- another warehouse; the registered unit carries trailing blanks, as entered; 1 was filed on declaration CSM0001 of CONT0001
INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, CSM, Container, 进口单位, 仓库, 备案单位, 备案数量, 已用数量, 有效期, Category) VALUES (1, 'E123456780001', '2026-10-08', '20001', 'VN', 'CSM0001', 'CONT0001', N'宜家贸易(中国)有限公司', N'奉贤保仓', N'上海报关行  ', 500, 120, 30, N'东盟')
INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, 进口单位, 仓库, 备案单位, 备案数量, 已用数量, 有效期) VALUES (2, 'E123456780002', '2026-06-02', '20001', 'VN', N'宜家贸易(中国)有限公司', N'奉贤保仓', N'上海报关行', 300, NULL, -5)
INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, 进口单位, 仓库, 备案单位, 备案数量, 已用数量, 有效期) VALUES (3, 'E123456780003', '2026-11-01', '20002', 'TH', N'宜家贸易(中国)有限公司', N'外高桥仓', N'上海报关行', 100, 0, 10)

-- account-book items: 1 and 2 of 奉贤保仓 (item 1 merges two part numbers; 2 is inspected: 商检 A, 法检 M), 3 of another warehouse
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 申报计量单位代码, 仓库) VALUES (1, 1, '10000001', N'木制椅子', '9401690000', '011', N'奉贤保仓')
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 申报计量单位代码, 申报计量单位, 商检, 法检, 仓库) VALUES (2, 2, '10000003', N'玻璃杯', '7013370000', '011', N'个', 'A', 'M', N'奉贤保仓')
INSERT INTO t_BookItem (项号编号, 项号归并号, 料号, 归并品名, 商品编码, 仓库) VALUES (3, 3, '10000004', N'棉质毛巾', '6302910000', N'外高桥仓')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 1, '10000001', 'CHAIR')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (2, 1, '10000002', 'CHAIR PAD')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 2, '10000003', 'GLASS')
INSERT INTO t_BookItemArt (序号, 项号编号, 料号, 英文品名) VALUES (1, 3, '10000004', 'TOWEL')

-- MC exchanges: MC0001 on a certificate of 奉贤保仓, MC0002 on the other warehouse's
INSERT INTO t_MC_Log (MCLogID, FORM_E_ID, MC编号, Article, 换单数量, 海关条码) VALUES (1, 1, 'MC0001', '10000001', 120, '220120110000000001')
INSERT INTO t_MC_Log (MCLogID, FORM_E_ID, MC编号, Article, 换单数量, 海关条码) VALUES (2, 3, 'MC0002', '10000004', 50, '220120110000000002')

-- DISCUS files: 1 of 奉贤保仓 (one bill, two goods lines, one declared, as the import gives them), 2 of the other warehouse; each file is dated by its
-- entry (AddTime), as an import dates it
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, ContractNo, ContainerNo, warehouse, AddTime) VALUES (1, 'INV0001', 'JOB0001', N'进口', 'CT0001', 'CONT0001', N'奉贤保仓', '2026-11-01')
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, ContractNo, ContainerNo, warehouse, AddTime) VALUES (2, 'INV0002', 'JOB0002', N'进口', 'CT0002', 'CONT0002', N'外高桥仓', '2026-11-01')
-- 3 and 4: two shipments of one order of 奉贤保仓, each with a bill of one line, to be merged
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, warehouse, AddTime) VALUES (3, 'INV0003', 'JOB0003', N'出口', N'奉贤保仓', '2026-11-01')
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, warehouse, AddTime) VALUES (4, 'INV0004', 'JOB0003', N'出口', N'奉贤保仓', '2026-11-01')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (3, 3, 'BO0003')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (4, 4, 'BO0004')
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, Qty, Amount) VALUES (4, 3, '10000001', 5, 50)
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, Qty, Amount) VALUES (5, 4, '10000003', 6, 30)
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No, NoticeNo) VALUES (1, 1, 'BI0001', 'N0001')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (2, 2, 'BI0002')
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, HSCode, CountryofOrigin, G_NAME, NAMEOWN, Qty, Price, Amount, NW, Scale, 报关) VALUES (1, 1, '10000001', '1', '9401690000', 'VN', N'木制椅子', N'木制', 100, 10, 1000, 200, 1, 1)
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, HSCode, CountryofOrigin, G_NAME, NAMEOWN, Qty, Price, Amount, NW, Scale, 报关) VALUES (2, 1, '10000003', '2', '7013370000', 'CN', N'玻璃杯', N'玻璃', 40, 5, 200, 40, 1, 0)
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, HSCode, Qty, Amount, 报关) VALUES (3, 2, '10000004', '3', '6302910000', 10, 50, 1)

-- declarations: 1 of 奉贤保仓 with two lines, confirmed by customs weeks ago, its duties paid under FIN0001, 2 of the other warehouse, 3 and 4 of 奉贤保仓 not
-- confirmed yet
INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, ContractNo, ContainerNo, InvID, Bar18, CustomCheck, CustomCheckTime, FinpayTaxJobNo, 仓库) VALUES (1, N'进口', 'CSM0001', 'CT0001', 'CONT0001', 1, '220120110000000001', 'admin', '2026-11-20', 'FIN0001', N'奉贤保仓')
INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, ContractNo, ContainerNo, InvID, 仓库) VALUES (2, N'进口', 'CSM0002', 'CT0002', 'CONT0002', 2, N'外高桥仓')
INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18, 仓库) VALUES (3, N'出口', 'CSM0003', '220120110000000003', N'奉贤保仓')
INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18, 仓库) VALUES (4, N'出口', 'CSM0004', '220120110000000004', N'奉贤保仓')
INSERT INTO CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME, CONTR_ITEM, Amount) VALUES (1, 1, N'木制椅子', '1', 1000)
-- the glass line with its customs name and the duties customs reckoned
INSERT INTO CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME, CONTR_ITEM, C_NAMEOWN, Amount, 完税金额, 关税, 增税) VALUES (2, 1, N'玻璃杯', '2', N'玻璃制杯', 200, 200, 20, 28.6)
-- the other warehouse's declaration line has lost its amount
INSERT INTO CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME, CONTR_ITEM) VALUES (3, 2, N'棉质毛巾', '3')
INSERT INTO CustomBill2IOBill (CustomBill_ID, IOBill_ID) VALUES (1, 1)
INSERT INTO CustomBill2IOBill (CustomBill_ID, IOBill_ID) VALUES (2, 2)

-- the chair from Vietnam of DISCUS file 1 as declared on CSM0001, which a certificate of origin can cover
INSERT INTO In_Out_Detail_CSMID (IODetail_ID, CSMID, Qty) VALUES (1, 'CSM0001', 100)
-- certificate 1 covers that line of the declared file 1
INSERT INTO Coo_DT (FORM_E_ID, IODetail_ID, Article, HSCode, Qty2, Qty) VALUES (1, 1, '10000001', '940169', 100, 100)

-- DISCUS file 5, an import of the other warehouse declared on CSM0005 and not yet on a declaration: a towel from Thailand
-- and a chair from Vietnam in one bill; certificate 4 covers the chair
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, ContainerNo, InvTo, warehouse, AddTime) VALUES (5, 'INV0005', 'JOB0005', N'进口', 'CONT0005', N'宜家贸易(中国)有限公司', N'外高桥仓', '2026-11-01')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (5, 5, 'BI0005')
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, SupplierID, CONTR_ITEM, HSCode, CountryofOrigin, Qty, Amount) VALUES (6, 5, '10000004', '20002', '3', '6302910000', 'TH', 20, 100)
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, SupplierID, CONTR_ITEM, HSCode, CountryofOrigin, Qty, Price, Amount) VALUES (7, 5, '10000006', '20001', '4', '9401690000', 'VN', 10, 30, 300)
INSERT INTO In_Out_Detail_CSMID (IODetail_ID, CSMID, Qty) VALUES (6, 'CSM0005', 20)
INSERT INTO In_Out_Detail_CSMID (IODetail_ID, CSMID, Qty) VALUES (7, 'CSM0005', 10)
INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, 进口单位, 仓库, 备案单位, 备案数量, 有效期) VALUES (4, 'E123456780004', '2026-11-15', '20001', 'VN', N'宜家贸易(中国)有限公司', N'外高桥仓', N'件', 10, 300)
INSERT INTO Coo_DT (FORM_E_ID, IODetail_ID, Article, Qty2, Qty) VALUES (4, 7, '10000006', 10, 10)

-- DISCUS file 6, a domestic sale (内销) of the other warehouse: one outbound bill not yet declared, two goods lines of item 3
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, warehouse, AddTime) VALUES (6, 'INV0006', 'JOB0006', N'内销', N'外高桥仓', '2026-11-01')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (6, 6, 'BO0006')
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, HSCode, Qty, Amount) VALUES (8, 6, '10000004', '3', '6302910000', 5, 25)
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, HSCode, Qty, Amount) VALUES (9, 6, '10000004', '3', '6302910000', 3, 15)

-- DISCUS file 20, an export of a warehouse of its own declared on CSM0020: its chair line uses the line of certificate 4
-- (MC回执) and its declaration line carries the customs name and price the audit form prints
INSERT INTO Invoice (InvID, InvoiceNo, JobNo, BusinessCategory, ContainerNo, warehouse, AddTime) VALUES (20, 'INV0020', 'JOB0020', N'出口', 'CONT0020', N'MC仓', '2026-11-01')
INSERT INTO In_Out_Bill (Bill_ID, InvID, Bill_No) VALUES (20, 20, 'BO0020')
INSERT INTO In_Out_Detail (IODetail_ID, Bill_ID, Article, CONTR_ITEM, CountryofOrigin, Qty, Price, Amount, NW) VALUES (20, 20, '10000006', '4', 'VN', 4, 30, 120, 8)
INSERT INTO Coo_DT_Log (FORM_E_DT_ID, IODetail_ID, Qty) VALUES (2, 20, 4)
INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, InvID, Bar18, 仓库) VALUES (20, N'出口', 'CSM0020', 20, '220120260000000020', N'MC仓')
INSERT INTO CustomBill_Detail (CustomBillDTID, CustomBill_ID, G_NAME, CODE_T, CONTR_ITEM, CountryofOrigin, C_NAMEOWN, Qty, price, Amount, NW) VALUES (20, 20, N'木制椅子', '94016900', '4', 'VN', N'木框架坐具', 4, 30, 120, 8)
INSERT INTO CustomBill2IOBill (CustomBill_ID, IOBill_ID) VALUES (20, 20)

-- a certificate of origin of HP仓 (Galaxy.Client.HP's 原产地证) with two lines, after the lines above (whose numbers the uses name)
INSERT INTO Coo (FORM_E_ID, FORM_E_No, FORM_E_Date, Supplier, Origin, 进口单位, 仓库, 备案单位, 备案数量, 有效期, Category) VALUES (10, 'E123456780010', '2026-09-01', '30001', 'TH', N'惠普贸易(上海)有限公司', N'HP仓', N'台', 30, 100, N'东盟')
INSERT INTO Coo_DT (FORM_E_ID, Article, HSCode, Qty2, Qty) VALUES (10, '10234567', '847130', 20, 20)
INSERT INTO Coo_DT (FORM_E_ID, Article, HSCode, Qty2, Qty) VALUES (10, '10234568', '847130', 10, 10)
