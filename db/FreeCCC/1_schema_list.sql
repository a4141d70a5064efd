-- Galaxy catalog "FreeCCC": the list of registered records (ResearchTesting.frmRecordForResearchTesting), from which they
-- are written off (by re-export or by destruction: the record's status and its dates) and audited (a remark and the
-- code of the uploaded report file).
ALTER TABLE RecordForResearchTesting ADD rt_Status nvarchar(20) NULL
ALTER TABLE RecordForResearchTesting ADD rt_ExportDT datetime NULL
ALTER TABLE RecordForResearchTesting ADD rt_ExportCustomNo nvarchar(50) NULL
ALTER TABLE RecordForResearchTesting ADD rt_ExportBLNo nvarchar(50) NULL
ALTER TABLE RecordForResearchTesting ADD rt_ExportCountry nvarchar(50) NULL
ALTER TABLE RecordForResearchTesting ADD rt_PickupForScrapDT datetime NULL
ALTER TABLE RecordForResearchTesting ADD rt_ScrapDT datetime NULL
ALTER TABLE RecordForResearchTesting ADD rt_CancelBy int NULL
ALTER TABLE RecordForResearchTesting ADD rt_AuditRemark nvarchar(500) NULL
ALTER TABLE RecordForResearchTesting ADD rt_AuditFileCode nvarchar(100) NULL
ALTER TABLE RecordForResearchTesting ADD rt_AuditBy int NULL

-- the records as frmRegisterImport's grid names their columns, with the write-off and the audit
CREATE VIEW v_RecordForResearchTesting AS
SELECT r.rt_RecordID AS 免办记录ID, r.rt_SupervisionOrgID AS 国检监督机构ID, r.rt_AgentCompanyID AS 代理公司ID,
       r.rt_ContractNo AS 合同协议号, r.rt_CustomsNo AS 海关编号, r.rt_InspectionNo AS 报检号, r.rt_BLNo AS 提运单号,
       r.rt_ShipmentDT AS 发运日期, r.rt_ImportDT AS 进口日期, r.rt_ImportRemark AS 进口备注, r.rt_ValidDT AS 有效期,
       r.rt_ExtendDT AS 延期日期, r.rt_ExtendRemark AS 延期备注, r.rt_HSCode AS 税则号列, r.rt_ChineseName AS 中文品名,
       r.rt_Spec AS 规格型号, r.rt_PartNumber AS PartNumber, r.rt_SerialNo AS 序列号, r.rt_BatchNo AS 产品批号,
       r.rt_Currency AS 货币, r.rt_Amount AS 金额, r.rt_OriginCountry AS 原产国, r.rt_Status AS 状态,
       r.rt_ExportDT AS 出口日期, r.rt_ExportCustomNo AS 出口海关编号, r.rt_ExportBLNo AS 出口提运单号,
       r.rt_ExportCountry AS 出口目的国, r.rt_PickupForScrapDT AS 销毁提货日期, r.rt_ScrapDT AS 销毁日期,
       r.rt_AuditRemark AS 审核备注, r.rt_AuditFileCode AS 报告文件, u.us_Name AS 登记人, r.rt_CreatedDT AS 登记时间
FROM RecordForResearchTesting r LEFT JOIN Users u ON r.rt_CreatedBy = u.us_UserID
