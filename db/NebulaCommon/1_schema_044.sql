-- Galaxy.Client.Rosette: the agent's side of a shipment order out of the area (AreaOut.frmShipment: entrusted
-- to the agent, accepted by it) and the agent company on the customs advice notes, which Rosette's permission join
-- (User.getModulePermissionInnerJoin "rosette": 客户id and 代理公司id) needs. Loads after 1_schema.sql and
-- 1_schema_043.sql, whose views it redefines with the added columns (their other columns unchanged).

-- when the customer entrusted the order to its agent, and who at the agent accepted it when
ALTER TABLE neb.Shipment ADD sp_AgentEntrustDT datetime NULL
ALTER TABLE neb.Shipment ADD sp_AgentConfirmBy int NULL
ALTER TABLE neb.Shipment ADD sp_AgentConfirmDT datetime NULL

DROP VIEW neb.v_Shipment_AreaOut

-- shipment orders out of the bonded area (Helix.AreaOut.frmShipment, Rosette.AreaOut.frmShipment)
CREATE VIEW neb.v_Shipment_AreaOut AS
SELECT s.sp_ShipmentID AS 委托单ID, s.sp_IEFlagID AS 进出口标识ID, f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号,
       s.sp_CustomerBizNo AS 客户业务编号, s.sp_AgentBizNo AS 代理业务编号, s.sp_HSBizNo AS 报关业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_AgentID AS 代理公司ID,
       a.cm_FullName AS 代理公司, s.sp_CustomsBrokerID AS 报关公司ID, b.cm_FullName AS 报关公司,
       s.sp_PORT_CO AS 进出口口岸代码, pt.PORT_NAME AS 进出口口岸, s.sp_BLNo AS 总运单号, CAST(NULL AS nvarchar(50)) AS 分运单号,
       CAST(NULL AS nvarchar(10)) AS 运输方式代码, CAST(NULL AS nvarchar(10)) AS 贸易国地区代码,
       CAST(NULL AS nvarchar(100)) AS 货运公司, s.sp_GoodsCategory AS 货物类型, s.sp_PackType AS 包装种类,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积,
       (SELECT MIN(i.hi_CreateDT) FROM neb.HSIQForm i WHERE i.hi_ShipmentID = s.sp_ShipmentID) AS 关务建议书创建时间,
       s.sp_EntrustDT AS 委托报关时间, s.sp_CustomsBrokerConfirmBy AS 报关受理人, s.sp_CustomsBrokerConfirmDT AS 报关受理时间,
       s.sp_Remark AS 备注, s.sp_CreatedBy AS 创建人, s.sp_CreateDT AS 创建时间, s.sp_UpdatedBy AS 最后更新人,
       s.sp_UpdatedDT AS 最后更新时间, s.sp_AgentEntrustDT AS 委托代理时间, s.sp_AgentConfirmBy AS 代理受理人,
       s.sp_AgentConfirmDT AS 代理受理时间
FROM neb.Shipment s INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
     LEFT OUTER JOIN bas.Customer a ON s.sp_AgentID = a.cm_CustomerID
     LEFT OUTER JOIN bas.Customer b ON s.sp_CustomsBrokerID = b.cm_CustomerID
     LEFT OUTER JOIN hst.PORT pt ON s.sp_PORT_CO = pt.PORT_CODE
WHERE f.fg_Category = 'OutArea'

DROP VIEW neb.v_HSIQForm_AreaIn

CREATE VIEW neb.v_HSIQForm_AreaIn AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerBizNo AS 客户业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_PORT_CO AS 口岸代码,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Remark AS 备注,
       i.hi_HSNo AS 海关编号, i.hi_ConfirmHSDeclFormUserID AS 报关单确认人, i.hi_EDI_Customer1DT AS EDI_Customer1DT,
       i.hi_EDI_Customer2DT AS EDI_Customer2DT, i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间,
       i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间, s.sp_AgentID AS 代理公司ID
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
WHERE f.fg_Category = 'InArea'

DROP VIEW neb.v_HSIQForm_AreaOut

-- the notes out of the area, of orders flagged out of the area or under the IEHJ flags (as v_Shipment_AreaOut), with the
-- note's custom field and its declaration application number that the customs files of 导出关务文件 read

CREATE VIEW neb.v_HSIQForm_AreaOut AS
SELECT i.hi_HSIQFormID AS 关务建议书ID, s.sp_ShipmentID AS 委托单ID, i.hi_SerialNo AS 序号, s.sp_IEFlagID AS 进出口标识ID,
       f.fg_Description AS 进出口标识, s.sp_ShipmentNo AS 委托单编号, s.sp_CustomerBizNo AS 客户业务编号,
       s.sp_CustomerID AS 客户ID, c.cm_FullName AS 客户名称, c.cm_Pinyin AS 客户助记码, s.sp_PORT_CO AS 口岸代码,
       s.sp_Packages AS 件数, s.sp_NetWT AS 净重, s.sp_GrossWT AS 毛重, s.sp_Volume AS 体积, s.sp_Remark AS 备注,
       i.hi_HSNo AS 海关编号, i.hi_ConfirmHSDeclFormUserID AS 报关单确认人, i.hi_EDI_Customer1DT AS EDI_Customer1DT,
       i.hi_EDI_Customer2DT AS EDI_Customer2DT, i.hi_CreatedBy AS 创建人, i.hi_CreateDT AS 创建时间,
       i.hi_UpdatedBy AS 最后更新人, i.hi_UpdatedDT AS 最后更新时间, s.sp_AgentID AS 代理公司ID,
       i.hi_CustomDefine1 AS 自定义1, i.hi_HSFTZWMSFBDecNo AS 报关申请单号
FROM neb.HSIQForm i INNER JOIN neb.Shipment s ON i.hi_ShipmentID = s.sp_ShipmentID
     INNER JOIN hst.IEFlag f ON s.sp_IEFlagID = f.fg_ID
     INNER JOIN bas.Customer c ON s.sp_CustomerID = c.cm_CustomerID
WHERE f.fg_Category IN ('OutArea', 'IEHJ')

-- 导出关务文件 of a note of an order out of the area under the flag 404 or 405 picks the customs-file template by the
-- order's production/consumer unit (Rosette.AreaOut.frmHSIQForm: 生产消费单位ID, 0 when the order names none)
ALTER TABLE neb.Shipment ADD sp_ShipToCustomerID int NULL

DROP VIEW neb.v_ShipmentDecInfo

CREATE VIEW neb.v_ShipmentDecInfo AS
SELECT sp_ShipmentID AS 委托单ID, sp_ContractNo AS 合同协议号, sp_BLNo AS 提单号, ISNULL(sp_ShipToCustomerID, 0) AS 生产消费单位ID
FROM neb.Shipment
