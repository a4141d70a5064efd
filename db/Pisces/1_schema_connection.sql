-- Connection (Galaxy.Client.Connection): the 3M customer contract messages and the declaration heads and goods
-- lines parsed from them (Form_3M, Form_Analysis, Form_swift), the Starbucks import jobs (Form_WELMERA_Report), the
-- companies each user may operate per function module (frmUserCompany), and the customs code tables (schema baoguan)
-- that Form_3M looks names up in when it builds the declaration XML.

-- the user names Form_3M shows beside the messages, joined on the Galaxy user ID (UserIntId of the Environment catalog)
ALTER TABLE Users ADD us_GalaxyUserID int NULL

-- 3M上传内容: one message as 3M uploads it (ContractXml), who parsed it (ReadUser) and who sent it on (SendUser)
CREATE TABLE mmmContractXml (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContractXml nvarchar(max) NOT NULL,
    Contract nvarchar(50) NULL,
    addtime datetime NOT NULL,
    ReadUser int NULL,
    ReadTime datetime NULL,
    StampFile nvarchar(200) NULL,
    StampGuid nvarchar(50) NULL,
    SendUser int NULL,
    SendTime datetime NULL
)

-- the declaration head parsed from a message (columns in the order of the typed DataSet mmm, which is filled by position)
CREATE TABLE mmmHead (
    HeadID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    XmlID int NOT NULL,
    PRE_ENTRY_ID nvarchar(50) NULL, TRADE_NAME nvarchar(100) NULL, OWNER_NAME nvarchar(100) NULL, TRADE_MODE nvarchar(50) NULL,
    CUT_MODE nvarchar(50) NULL, TRADE_COUNTRY nvarchar(50) NULL, I_E_PORT nvarchar(50) NULL, TRANS_MODE nvarchar(50) NULL,
    CONTR_NO nvarchar(50) NULL, PACK_NO int NULL, I_E_DATE datetime NULL, I_E_FLAG nvarchar(10) NULL, ENTRY_ID nvarchar(50) NULL,
    NOTE_S nvarchar(200) NULL, DISTINATE_PORT nvarchar(50) NULL, FEE_MARK nvarchar(10) NULL, FEE_CURR nvarchar(10) NULL,
    FEE_RATE decimal(18,4) NULL, TRAF_MODE nvarchar(10) NULL, GROSS_WT decimal(18,4) NULL, BUYER nvarchar(100) NULL,
    SELLER nvarchar(100) NULL, INVOICE_DATE datetime NULL, MANUAL_NO nvarchar(50) NULL, D_DATE datetime NULL,
    TRADE_CO nvarchar(50) NULL, OWNER_CODE nvarchar(50) NULL, AGENT_CODE nvarchar(50) NULL, AGENT_NAME nvarchar(100) NULL,
    TRAF_NAME nvarchar(100) NULL, VOYAGE_NO nvarchar(50) NULL, FREIGHT_NO nvarchar(50) NULL, BILL_NO nvarchar(50) NULL,
    IN_RATIO nvarchar(50) NULL, PAY_WAY nvarchar(50) NULL, LICENSE_NO nvarchar(50) NULL, DISTRICT_CODE nvarchar(50) NULL,
    APPR_NO nvarchar(50) NULL, INSUR_MARK nvarchar(10) NULL, INSUR_RATE nvarchar(50) NULL, INSUR_CURR nvarchar(10) NULL,
    OTHER_MARK nvarchar(10) NULL, OTHER_RATE nvarchar(50) NULL, OTHER_CURR nvarchar(10) NULL, WRAP_TYPE nvarchar(50) NULL,
    NET_WT nvarchar(50) NULL, EX_SOURCE nvarchar(50) NULL, DEL_ORDER nvarchar(50) NULL, PIECE_NUM int NULL
)

-- the goods lines of a declaration head
CREATE TABLE mmmItem (
    ItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HeadID int NOT NULL,
    CODE_T nvarchar(20) NULL, ART_NO nvarchar(50) NULL, G_NAME nvarchar(200) NULL, G_MODEL nvarchar(500) NULL,
    ORIGIN_COUNTRY nvarchar(50) NULL, G_QTY decimal(18,4) NULL, G_UNIT nvarchar(20) NULL, ART_WEI_NET decimal(18,4) NULL,
    ART_WEI_GRO decimal(18,4) NULL, DECL_PRICE decimal(18,4) NULL, TRADE_TOTAL decimal(18,4) NULL, TRADE_CURR nvarchar(10) NULL,
    DESCRIPTION nvarchar(500) NULL
)

-- 星巴克业务跟踪: one import job by contract number and the dates of its steps
CREATE TABLE WELMERA (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    合同号 nvarchar(50) NOT NULL,
    接单日 datetime NULL,
    报检编号 nvarchar(50) NULL,
    通知付税日 datetime NULL,
    完税日 datetime NULL,
    海关放行日 datetime NULL,
    商检查验日 datetime NULL,
    抽样日 datetime NULL,
    是否食品 nvarchar(10) NULL,
    出卫生证日 datetime NULL
)

-- the companies offered for a user (frmUserCompany) and the companies saved per user and function module
CREATE TABLE Company (
    cp_CompanyID int NOT NULL PRIMARY KEY,
    cp_Company nvarchar(100) NOT NULL,
    cp_ShortName nvarchar(50) NULL
)

CREATE TABLE userCompany (
    uc_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uc_userid int NOT NULL,
    uc_companyid int NOT NULL,
    uc_remark nvarchar(100) NULL,
    uc_category nvarchar(50) NOT NULL,
    uc_companys nvarchar(500) NULL
)

-- customs code tables (报关): country, unit, currency, terms of delivery and freight marks by name
CREATE SCHEMA baoguan

CREATE TABLE baoguan.COUNTRY (COUNTRY_CO nvarchar(10) NOT NULL PRIMARY KEY, COUNTRY_NA nvarchar(50) NOT NULL)
CREATE TABLE baoguan.UNIT (UNIT_CODE nvarchar(10) NOT NULL PRIMARY KEY, UNIT_NAME nvarchar(20) NOT NULL)
CREATE TABLE baoguan.CURR (CURR_CODE nvarchar(10) NOT NULL PRIMARY KEY, CURR_SYMB nvarchar(10) NOT NULL)
CREATE TABLE baoguan.TRANSAC (TRANS_MODE nvarchar(10) NOT NULL PRIMARY KEY, TRANS_SPEC nvarchar(20) NOT NULL)
CREATE TABLE baoguan.FEE_MARK (Code nvarchar(10) NOT NULL PRIMARY KEY, Name nvarchar(20) NOT NULL)
CREATE TABLE baoguan.WRAP_TYPE (WRAP_CODE nvarchar(10) NOT NULL PRIMARY KEY, WRAP_NAME nvarchar(20) NOT NULL)
