-- Galaxy.Jobs.Providers.Single: what the job reads.

-- the notes waiting to be filed: a declaration type, the part(s) it files confirmed and not pre-input yet
CREATE PROCEDURE neb.p_HSIQForm_QueryEDIList
    @userid int,
    @edicategoryid int
AS
BEGIN
    SELECT hi_HSIQFormID AS HSIQFormID, hi_ConfirmHSDeclFormUserID AS HSConfirmUserID,
        hi_ConfirmIQDeclFormUserID AS IQConfirmUserID
    FROM neb.HSIQForm
    WHERE (hi_SWDeclareType IN ('100', '110') AND hi_ConfirmHSDeclFormUserID IS NOT NULL AND hi_HSPreInputDT IS NULL)
       OR (hi_SWDeclareType = '010' AND hi_ConfirmIQDeclFormUserID IS NOT NULL AND hi_IQPreInputDT IS NULL)
    ORDER BY hi_HSIQFormID
END
GO

-- a note's message header and FTP account: the sender settings of its shipment's customer; no row when it has none
CREATE PROCEDURE neb.p_HSIQForm_QueryEDISendParams
    @id bigint,
    @userid int
AS
BEGIN
    SELECT TOP 1 ss.ss_OrgName AS ORG_NAME, ss.ss_SendOrgCode AS SEND_ORG_CODE, i.hi_HSIQFormID AS PRI_ID,
        s.sp_ShipmentNo AS BILL_ID, i.hi_SWDeclareType AS DECLARE_TYPE, i.hi_SWIEFlag AS I_E_FLAG,
        ss.ss_ReceiveCusOrgCode AS RECEIVE_CUS_ORG_CODE, ss.ss_ReceiveCiqOrgCode AS RECEIVE_CIQ_ORG_CODE,
        ss.ss_SenderUUMMID AS SENDER_UUMM_ID, ss.ss_CusRecvUUMMID AS CUS_RECV_UUMM_ID, ss.ss_CiqRecvUUMMID AS CIQ_RECV_UUMM_ID,
        ss.ss_ServerAddress AS SERVER_ADDRESS, ss.ss_UserName AS SERVER_USERNAME, ss.ss_Password AS SERVER_PASSWORD,
        ss.ss_UploadPath AS SERVER_UPLOADPATH
    FROM neb.HSIQForm i
        INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
        INNER JOIN neb.SWSender ss ON ss.ss_CustomerID = s.sp_CustomerID AND ss.ss_IsValid = 1
    WHERE i.hi_HSIQFormID = @id
    ORDER BY ss.ss_ID
END
GO

-- the FTP accounts of a data interface to fetch messages and receipts from
CREATE PROCEDURE neb.p_HSIQForm_QueryEDIRecParams
    @datainterfaceid int,
    @userid int
AS
BEGIN
    SELECT ss_ServerAddress AS SERVER_ADDRESS, ss_UserName AS SERVER_USERNAME, ss_Password AS SERVER_PASSWORD,
        ss_DownloadPath1 AS SERVER_DOWNLOADPATH1, ss_DownloadPath2 AS SERVER_DOWNLOADPATH2
    FROM neb.SWSender
    WHERE ss_DataInterfaceID = @datainterfaceid AND ss_IsValid = 1
    ORDER BY ss_ID
END
GO
