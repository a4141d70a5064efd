-- Galaxy.Client.NebulaCommon: the code tables that ultComboEditorHelper fills its combos from (the
-- editors of Galaxy.Client.Helix, 040-044 and Galaxy.Client.NebulaCommon's own): the customs (hst), CIQ (iqt) and transport (tms) codes, the customers' CIQ
-- registration (bas.CustomerInfo), the data interfaces and declaration paper types (bas) and the certificate categories
-- (cnt.FormsCategory). Each table holds the columns the helper's query reads; 3_seed_039.sql holds a few rows each.
CREATE SCHEMA iqt
CREATE SCHEMA tms
CREATE SCHEMA cnt

CREATE TABLE hst.CURR (
    CURR_CODE nvarchar(3) NOT NULL PRIMARY KEY,
    CURR_SYMB nvarchar(10) NULL,
    CURR_NAME nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.DISTRICT (
    DISTRICT_C nvarchar(5) NOT NULL PRIMARY KEY,
    DISTRICT_N nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.LEVYTYPE (
    CUT_MODE nvarchar(3) NOT NULL PRIMARY KEY,
    ABBR_CUT nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.LEVYMODE (
    DUTY_MODE nvarchar(1) NOT NULL PRIMARY KEY,
    DUTY_SPEC nvarchar(50) NULL
)

CREATE TABLE hst.TRADE (
    TRADE_MODE nvarchar(4) NOT NULL PRIMARY KEY,
    ABBR_TRADE nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.TRANSAC (
    TRANS_MODE nvarchar(1) NOT NULL PRIMARY KEY,
    TRANS_SPEC nvarchar(50) NULL
)

CREATE TABLE hst.WRAP_TYPE (
    WRAP_CODE nvarchar(2) NOT NULL PRIMARY KEY,
    WRAP_NAME nvarchar(50) NULL
)

CREATE TABLE hst.UNIT (
    UNIT_CODE nvarchar(3) NOT NULL PRIMARY KEY,
    UNIT_NAME nvarchar(20) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.FEE_MARK (
    Code nvarchar(1) NOT NULL PRIMARY KEY,
    Name nvarchar(20) NULL
)

CREATE TABLE hst.INSUR_MARK (
    Code nvarchar(1) NOT NULL PRIMARY KEY,
    Name nvarchar(20) NULL
)

CREATE TABLE hst.OTHER_MARK (
    Code nvarchar(1) NOT NULL PRIMARY KEY,
    Name nvarchar(20) NULL
)

CREATE TABLE hst.LICENSED (
    DOCU_CODE nvarchar(1) NOT NULL PRIMARY KEY,
    DOCU_NAME nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.TAXTYPE (
    TAX_CODE nvarchar(3) NOT NULL PRIMARY KEY,
    TAX_SPEC nvarchar(50) NULL,
    DisplayOrder int NULL
)

CREATE TABLE hst.CONTA_MODEL (
    CONTA_MODEL_CO nvarchar(2) NOT NULL PRIMARY KEY,
    CONTA_MODEL_NAME nvarchar(50) NULL
)

CREATE TABLE iqt.Ciq_C_Aut_Weight (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.Ciq_C_Aut_Weight_Mode (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.Ciq_C_Condition_Flag (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.Ciq_C_Imex_Test_Mode (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Container_Scale (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Country_Region (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_cnname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Declare_Type (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Dom_Region (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_cnname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Ent_Eco_Type (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Exp_Cert (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Exp_Decl_Type (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Exp_Note (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_For_Port (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_cname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Imp_Decl_Type (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Imp_Note (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Measure_Unit (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_cname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Money_Kind (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Trade_Mode (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Transport_Mode_Dev (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_C_Usage (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.Ciqs_C_WasteFlag (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.Ciqs_In_Reg_Type (
    x_code nvarchar(20) NOT NULL PRIMARY KEY,
    x_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.ciqs_t_custom_info (
    custom_code nvarchar(20) NOT NULL PRIMARY KEY,
    custom_name nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_T_Domestic_Port (
    port_code nvarchar(20) NOT NULL PRIMARY KEY,
    port_cname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_T_Org_Info (
    Org_Code nvarchar(20) NOT NULL PRIMARY KEY,
    Org_Cname nvarchar(100) NOT NULL
)

CREATE TABLE iqt.CiqS_T_Pack_Type (
    pack_type_code nvarchar(20) NOT NULL PRIMARY KEY,
    pack_cname nvarchar(100) NOT NULL
)

CREATE TABLE tms.TransportType (
    tt_TransportTypeID int NOT NULL PRIMARY KEY,
    tt_Name nvarchar(50) NOT NULL
)

CREATE TABLE tms.VehicleType (
    vt_VehicleTypeID int NOT NULL PRIMARY KEY,
    vt_Name nvarchar(50) NOT NULL
)

-- a customer's CIQ registration number (EXCIQ_ent_reg_no)
CREATE TABLE bas.CustomerInfo (
    ci_CustomerID int NOT NULL PRIMARY KEY,
    ci_CIQNo nvarchar(50) NULL
)

CREATE TABLE bas.DataInterface (
    di_ID int NOT NULL PRIMARY KEY,
    di_Description nvarchar(100) NOT NULL
)

CREATE TABLE bas.HSPaperType (
    dt_HSPaperTypeCode nvarchar(10) NOT NULL PRIMARY KEY,
    dt_HSPaperType nvarchar(50) NOT NULL
)

-- the categories of certificates and documents (cnt.v_Forms, EXToFormCategory)
CREATE TABLE cnt.FormsCategory (
    fc_ID int NOT NULL PRIMARY KEY,
    fc_FormName nvarchar(50) NOT NULL,
    fc_DisplayOrder int NULL
)

-- which control a certificate category covers (dbo.f_GetForm): 1 a customs licence (海关监管证件), 2 a CIQ certificate
ALTER TABLE cnt.FormsCategory ADD fc_ControlType int NULL

-- the certificates on file (证书): a customer's certificate of a category, for a product, a customs one per origin
-- (cnt.v_Forms: Galaxy.Client.NebulaCommon's Fenlevio export files, dbo.f_GetForm)
CREATE TABLE cnt.Forms (
    fm_FormID bigint NOT NULL PRIMARY KEY,
    fm_CustomerID int NOT NULL,
    fm_FormCategoryID int NOT NULL,
    fm_FormNo nvarchar(50) NOT NULL,
    fm_ProductID bigint NULL,
    fm_OriginCode nvarchar(3) NULL,
    fm_ExpireDT datetime NULL,
    fm_Remark nvarchar(500) NULL
)

CREATE VIEW cnt.v_Forms AS
SELECT f.fm_FormID AS 证书ID, f.fm_CustomerID AS 客户ID, f.fm_FormCategoryID AS 证书类型ID, c.fc_FormName AS 证书类型,
       c.fc_ControlType AS 监管类别, f.fm_FormNo AS 证书编号, f.fm_ProductID AS 产品ID, f.fm_OriginCode AS 原产地代码,
       f.fm_ExpireDT AS 有效期, f.fm_Remark AS 备注
FROM cnt.Forms f LEFT OUTER JOIN cnt.FormsCategory c ON f.fm_FormCategoryID = c.fc_ID

-- a product's HS and CIQ record (wms.ProductHSCIQ: Galaxy.Client.NebulaCommon's inventory picker, its Fenlevio export files): the product's
-- HS code, CIQ code and names and its distribution and pre-inspection kinds, kept on wms.Product
CREATE VIEW wms.ProductHSCIQ AS
SELECT pd_ProductID AS hc_ProductID, pd_CustomerID AS hc_CustomerID, pd_HSCode AS hc_HSCode, pd_CIQCode AS hc_CIQNo,
       pd_CIQDescription AS hc_CIQDescription, pd_CIQSpec AS hc_CIQSpecification, pd_IsDistribution AS hc_IsDistribution,
       pd_IsPreCIQInspect AS hc_IsPreCIQInspect
FROM wms.Product

-- the inventory picker's 有证书需解冻库存 joins the tariff on hsno, the tariff number
ALTER TABLE hst.COMPLEX ADD hsno nvarchar(10) NULL
