-- Galaxy.Jobs.Providers.Single: the Single Window sender settings of customer 2017000003 on data interface 1, on the FTP peer on this machine
-- (README: 127.0.0.1:2121, user galaxy): declarations up to SW_SEND, messages from SW_MESSAGE, receipts from SW_RECEIPT;
-- the customs declaration (申报类型 100) of note 4701 waiting to be filed.
INSERT INTO neb.SWSender (ss_ID, ss_DataInterfaceID, ss_CustomerID, ss_OrgName, ss_SendOrgCode, ss_ReceiveCusOrgCode,
    ss_ReceiveCiqOrgCode, ss_SenderUUMMID, ss_CusRecvUUMMID, ss_CiqRecvUUMMID, ss_ServerAddress, ss_UserName, ss_Password,
    ss_UploadPath, ss_DownloadPath1, ss_DownloadPath2, ss_IsValid)
VALUES (1, 1, 2017000003, N'renratix', N'91310000000000003X', N'2218', N'310000', N'UUMM0001', N'UUMMCUS1', N'UUMMCIQ1',
    N'127.0.0.1:2121', N'galaxy', N'galaxy', N'SW_SEND', N'SW_MESSAGE', N'SW_RECEIPT', 1)
INSERT INTO neb.Shipment (sp_ShipmentID, sp_ID, sp_ShipmentNo, sp_CustomerID, sp_IEFlagID, sp_PORT_CO, sp_BLNo, sp_Packages,
    sp_NetWT, sp_GrossWT, sp_HSPaperTypeCode, sp_CreatedBy, sp_CreateDT)
VALUES (4701, 4701, N'SH2026124701', 2017000003, 1, N'2218', N'BL4701', 2, 20, 25, N'1', 1, GETDATE())
INSERT INTO neb.HSIQForm (hi_HSIQFormID, hi_ShipmentID, hi_SerialNo, hi_ConfirmHSDeclFormUserID, hi_SWDeclareType, hi_SWIEFlag,
    hi_CreatedBy, hi_CreateDT)
VALUES (4701, 4701, 1, 1, N'100', N'I', 1, GETDATE())
-- its entry and declaration dates are set, as Galaxy.Client.Ring_Siemens's 关务建议书(进区) 上传报关单 reads them for every confirmed Siemens note
INSERT INTO cus.HSDecForm (hf_HSDecFormID, hf_HSIQFormID, hf_CustomerID, hf_IEFlagID, hf_ShipmentID, hf_ContractNo, hf_BillNo,
    hf_TRAF_CODE, hf_TRADE_MODE, hf_PORT_CO, hf_RecordNo, hf_HSDecCustomerID, hf_NetWt, hf_GrossWt, hf_PackNo, hf_IEDate, hf_DeclareDate)
VALUES (4701, 4701, 2017000003, 1, 4701, N'CT4701', N'BL4701', N'2', N'5034', N'2218', N'E22184701', 2017000003, 20, 25, 2,
    GETDATE(), GETDATE())
INSERT INTO cus.HSDecFormDetail (hd_ID, hd_HSDecFormID, hd_SerialNo, hd_CodeT, hd_GName, hd_GQty, hd_GUnit)
VALUES (470101, 4701, 1, N'84713000', N'笔记本电脑', 10, N'001')
INSERT INTO cus.HSDecFormContainer (hc_ID, hc_HSDecFormID, hc_SerialNo, hc_ContainerNo, hc_CONTA_MODEL_CO, hc_Count)
VALUES (470101, 4701, 1, N'TGHU1234567', N'22G1', 1)
