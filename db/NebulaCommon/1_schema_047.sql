-- Galaxy.Jobs.Providers.Single: the customs advice notes filed to the Single Window (bonded-logistics platform)
-- as customs (申报类型 100), inspection (Galaxy.Client.TELLERAHelper) or joint (110) declarations, the forms the messages are built from, and the
-- platform's FTP sender settings. Loads after 1_schema.sql and 1_schema_043.sql, whose tables it extends.

-- a note's declaration type and import/export flag on the platform, who confirmed its inspection form, when each part was
-- pre-input (uploaded) and the status texts the job writes
ALTER TABLE neb.HSIQForm ADD hi_SWDeclareType nvarchar(3) NULL
ALTER TABLE neb.HSIQForm ADD hi_SWIEFlag nvarchar(1) NULL
ALTER TABLE neb.HSIQForm ADD hi_ConfirmIQDeclFormUserID int NULL
ALTER TABLE neb.HSIQForm ADD hi_IQPreInputDT datetime NULL
ALTER TABLE neb.HSIQForm ADD hi_HSSTATUS nvarchar(100) NULL
ALTER TABLE neb.HSIQForm ADD hi_IQSTATUS nvarchar(100) NULL

-- which customs and inspection detail lines of a joint declaration go together
ALTER TABLE neb.HSIQFormDetail ADD fd_HSDeclFormDetailID bigint NULL
ALTER TABLE neb.HSIQFormDetail ADD fd_IQDeclFormDetailID bigint NULL

-- the shipment as the declaration's head joins it (sp_ID, the shipment's id) with its paper type (HEAD_017)
ALTER TABLE neb.Shipment ADD sp_ID bigint NULL
ALTER TABLE neb.Shipment ADD sp_HSPaperTypeCode nvarchar(10) NULL
ALTER TABLE neb.Shipment ADD sp_HSPaperType nvarchar(50) NULL

-- the customs declaration's head fields that go into SW_HEAD_DECL
ALTER TABLE cus.HSDecForm ADD hf_ShipmentID bigint NULL
ALTER TABLE cus.HSDecForm ADD hf_ContractNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_BillNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_TRAF_CODE nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_TRAF_NAME nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_VoyageNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_TRADE_MODE nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_PORT_CO nvarchar(10) NULL
ALTER TABLE cus.HSDecForm ADD hf_RecordNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_PreEntryNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_CustomNo nvarchar(50) NULL
ALTER TABLE cus.HSDecForm ADD hf_IEDT datetime NULL
ALTER TABLE cus.HSDecForm ADD hf_DeclareDT datetime NULL
ALTER TABLE cus.HSDecForm ADD hf_HSDecCustomerID int NULL
ALTER TABLE cus.HSDecForm ADD hf_Remark nvarchar(500) NULL

-- the customs declaration's containers (SW_BODY2_DECL) and documents (SW_BODY3_DECL)
CREATE TABLE cus.HSDecFormContainer (
    hc_ID bigint NOT NULL PRIMARY KEY,
    hc_HSDecFormID bigint NOT NULL,
    hc_SerialNo int NULL,
    hc_ContainerNo nvarchar(20) NULL,
    hc_CONTA_MODEL_CO nvarchar(10) NULL,
    hc_CONTA_MODEL_NAME nvarchar(50) NULL,
    hc_Count int NULL,
    hc_Weight decimal(18,4) NULL
)

CREATE TABLE cus.HSDecFormBill (
    hb_ID bigint NOT NULL PRIMARY KEY,
    hb_HSDecFormID bigint NOT NULL,
    hb_SerialNo int NULL,
    hb_BillNo nvarchar(50) NULL,
    hb_DOCU_CODE nvarchar(10) NULL,
    hb_DOCU_NAME nvarchar(50) NULL
)

-- the inspection form (报检单) of a note as the job reads it: its id is if_HSDecFormID
ALTER TABLE ciq.IQDecForm ADD if_HSIQFormID bigint NULL
ALTER TABLE ciq.IQDecForm ADD if_HSDecFormID bigint NULL
ALTER TABLE ciq.IQDecForm ADD if_Contract_no nvarchar(50) NULL
ALTER TABLE ciq.IQDecForm ADD if_Bl_no nvarchar(50) NULL
ALTER TABLE ciq.IQDecForm ADD if_Reg_no nvarchar(50) NULL
ALTER TABLE ciq.IQDecForm ADD if_Apl_date datetime NULL

CREATE TABLE ciq.IQDecFormDetail (
    id_ID bigint NOT NULL PRIMARY KEY,
    id_IQDecFormID bigint NOT NULL,
    id_SerailNo int NULL,
    id_CIQCode nvarchar(20) NULL,
    id_EnName nvarchar(200) NULL,
    id_ManuPlaceCode nvarchar(10) NULL,
    id_ManuPlace nvarchar(50) NULL
)
-- an inspection line's ID by the name a joint declaration's link (fd_IQDeclFormDetailID) is read against
ALTER TABLE ciq.IQDecFormDetail ADD id_IQDecFormDetailID AS (id_ID)

CREATE TABLE ciq.IQDecFormFile (
    fm_ID bigint NOT NULL PRIMARY KEY,
    fm_IQDecFormID bigint NOT NULL,
    fm_IQDecFormDetailID bigint NULL,
    fm_FileCode nvarchar(10) NULL,
    fm_FileNo nvarchar(50) NULL
)

CREATE TABLE ciq.IQDecFormContainer (
    ic_ID bigint NOT NULL PRIMARY KEY,
    ic_IQDecFormID bigint NOT NULL,
    ic_SerialNo int NULL,
    ic_ContainerNo nvarchar(20) NULL,
    ic_ContainerScalaCode nvarchar(10) NULL,
    ic_ContainerScala nvarchar(50) NULL,
    ic_Count int NULL
)

-- the Single Window sender settings of a customer on a data interface: the message header (SW_MSG_INFO) and the FTP
-- account the declarations go up to (SERVER_UPLOADPATH) and the messages (SERVER_DOWNLOADPATH1) and receipts
-- (SERVER_DOWNLOADPATH2) come back from
CREATE TABLE neb.SWSender (
    ss_ID int NOT NULL PRIMARY KEY,
    ss_DataInterfaceID int NOT NULL,
    ss_CustomerID int NOT NULL,
    ss_OrgName nvarchar(200) NULL,
    ss_SendOrgCode nvarchar(50) NOT NULL,
    ss_ReceiveCusOrgCode nvarchar(10) NULL,
    ss_ReceiveCiqOrgCode nvarchar(10) NULL,
    ss_SenderUUMMID nvarchar(50) NULL,
    ss_CusRecvUUMMID nvarchar(50) NULL,
    ss_CiqRecvUUMMID nvarchar(50) NULL,
    ss_ServerAddress nvarchar(100) NOT NULL,
    ss_UserName nvarchar(50) NOT NULL,
    ss_Password nvarchar(50) NULL,
    ss_UploadPath nvarchar(200) NULL,
    ss_DownloadPath1 nvarchar(200) NULL,
    ss_DownloadPath2 nvarchar(200) NULL,
    ss_IsValid bit NOT NULL DEFAULT 1
)
