-- Galaxy catalog "Pisces", Galaxy.Client.TELLERA's seed (the rest): one customer of the express-mail desk of company 1 (示例客户,
-- 1201, the customer the hold-invoice import offers) with its tax number, senders, prices and two receivers, and two of
-- its EMS waybills with their numbers, made when the catalog is created (the receipt screen offers the last ten days'
-- unsigned waybills).
INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) VALUES (1201, N'示例客户', N'SLKH')

INSERT INTO CustomerInfo (ci_CustomerID, ci_TaxNo) VALUES (1201, N'913100001234567890')

INSERT INTO CustomerInfoTELLERA (ie_CustomerID, ie_CompanyID, ie_DossierNo, ie_MemberNo, ie_CustomerCode,
    ie_SenderPersonA, ie_SenderTelA, ie_SenderPostcodeA, ie_SenderAddressA, ie_SenderPersonB, ie_SenderTelB, ie_SenderPostcodeB, ie_SenderAddressB,
    ie_PriceCover, ie_PriceService, ie_PriceRegionA, ie_PriceRegionB, ie_PriceRegionC, ie_PriceRegionD, ie_ReciptTel, ie_HoldInvoice)
VALUES (1201, 1, N'GD-1201', N'HY-1201', N'SLKH', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'王五', N'021-50000002', N'200131', N'上海市浦东新区示例路2号', 1, 2, 10, 12, 15, 20, N'021-50000003', 1)

INSERT INTO tellera.Receiver (rc_CustomerID, rc_Company, rc_TaxNo, rc_Person, rc_Tel, rc_ProvinceID, rc_City, rc_Zip, rc_Address, rc_RegionID)
VALUES (1201, N'苏州示例电子有限公司', N'913205001111111111', N'赵六', N'0512-60000001', 32, N'苏州', N'215000', N'苏州市工业园区示例街1号', 'B')

INSERT INTO tellera.Receiver (rc_CustomerID, rc_Company, rc_TaxNo, rc_Person, rc_Tel, rc_ProvinceID, rc_City, rc_Zip, rc_Address, rc_RegionID)
VALUES (1201, N'上海示例贸易有限公司', N'913101002222222222', N'钱七', N'021-60000002', 31, N'上海', N'200001', N'上海市黄浦区示例路9号', 'A')

INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_Remark,
    tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
    tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress, tellera_ProvinceID, tellera_City, tellera_RegionID,
    tellera_UpdateUserID, tellera_UpdateDT)
VALUES (1, 1201, N'tellera', N'EA100000011CN', N'00000101', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'苏州示例电子有限公司', N'赵六', N'0512-60000001', N'215000', N'苏州市工业园区示例街1号', 32, N'苏州', 'B', 1, GETDATE())

INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_Remark,
    tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
    tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress, tellera_ProvinceID, tellera_City, tellera_RegionID,
    tellera_UpdateUserID, tellera_UpdateDT)
VALUES (1, 1201, N'tellera', N'EA100000025CN', N'00000102', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'上海示例贸易有限公司', N'钱七', N'021-60000002', N'200001', N'上海市黄浦区示例路9号', 31, N'上海', 'A', 1, GETDATE())

INSERT INTO tellera.invoices (inv_EMSID, inv_Date, inv_Code, inv_No, inv_BuyerName, inv_BuyerTaxNo, inv_Amount, inv_Tax, inv_Total)
SELECT tellera_EMSID, '20260801', '3100000000', '00000101', N'苏州示例电子有限公司', N'913205001111111111', 1000, 130, 1130
FROM tellera.tellera WHERE tellera_No = N'EA100000011CN'

INSERT INTO tellera.invoices (inv_EMSID, inv_Date, inv_Code, inv_No, inv_BuyerName, inv_BuyerTaxNo, inv_Amount, inv_Tax, inv_Total)
SELECT tellera_EMSID, '20260801', '3100000000', '00000102', N'上海示例贸易有限公司', N'913101002222222222', 500, 65, 565
FROM tellera.tellera WHERE tellera_No = N'EA100000025CN'

-- the waybills of the two delivery receipts of 3_seed_tellera.sql (the signed EMS one hands over two, the unsigned SF one
-- one), made with them; each receipt's count and standard cost are those of its lines, as the receipt procedures reckon them
INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_Remark,
    tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
    tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress, tellera_ProvinceID, tellera_City, tellera_RegionID,
    tellera_UpdateUserID, tellera_UpdateDT)
VALUES (1, 1201, N'tellera', N'EA100000039CN', N'00000091', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'苏州示例电子有限公司', N'赵六', N'0512-60000001', N'215000', N'苏州市工业园区示例街1号', 32, N'苏州', 'B', 1, GETDATE())

INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_Remark,
    tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
    tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress, tellera_ProvinceID, tellera_City, tellera_RegionID,
    tellera_UpdateUserID, tellera_UpdateDT)
VALUES (1, 1201, N'tellera', N'EA100000042CN', N'00000092', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'上海示例贸易有限公司', N'钱七', N'021-60000002', N'200001', N'上海市黄浦区示例路9号', 31, N'上海', 'A', 1, GETDATE())

INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_Remark,
    tellera_SenderPerson, tellera_SenderTel, tellera_SenderZip, tellera_SenderAddress,
    tellera_RecCompany, tellera_RecPerson, tellera_RecTel, tellera_RecZip, tellera_RecAddress, tellera_ProvinceID, tellera_City, tellera_RegionID,
    tellera_UpdateUserID, tellera_UpdateDT)
VALUES (1, 1201, N'sf', N'610000000093', N'00000093', N'李四', N'021-50000001', N'200131', N'上海市浦东新区示例路1号',
    N'苏州示例电子有限公司', N'赵六', N'0512-60000001', N'215000', N'苏州市工业园区示例街1号', 32, N'苏州', 'B', 1, GETDATE())

INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo)
SELECT sb_ID, tellera_EMSID, tellera_No FROM tellera.SignBill, tellera.tellera
WHERE sb_Category = N'tellera' AND sb_SignDT IS NOT NULL AND tellera_No IN (N'EA100000039CN', N'EA100000042CN')

INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo)
SELECT sb_ID, tellera_EMSID, tellera_No FROM tellera.SignBill, tellera.tellera
WHERE sb_Category = N'sf' AND tellera_No = N'610000000093'

UPDATE tellera.SignBill SET sb_Count = (SELECT COUNT(*) FROM tellera.SignBillDetail WHERE sbd_SignBillID = sb_ID),
    sb_StdCost = ISNULL((SELECT SUM(标准成本) FROM tellera.v_SignBillDetail WHERE 签收单ID = sb_ID), 0)
