-- Galaxy catalog "FreeCCC": the procedures of the record list (ResearchTesting.frmRecordForResearchTesting). Each takes
-- @indata, a JSON object holding the record's 免办记录ID and what its dialog gave, and @userid (the CCC user).

-- 退运核销 (frmCancelExportReturn): the export that takes the record out, and its status
CREATE PROCEDURE p_RecordForResearchTesting_CancelExportReturn
    @indata nvarchar(max),
    @userid int
AS
BEGIN
    UPDATE RecordForResearchTesting SET rt_ExportDT = JSON_VALUE(@indata, '$."出口日期"'),
        rt_ExportCustomNo = JSON_VALUE(@indata, '$."出口海关编号"'), rt_ExportBLNo = JSON_VALUE(@indata, '$."出口提运单号"'),
        rt_ExportCountry = JSON_VALUE(@indata, '$."出口目的国"'), rt_Status = JSON_VALUE(@indata, '$."状态"'), rt_CancelBy = @userid
    WHERE rt_RecordID = JSON_VALUE(@indata, '$."免办记录ID"')
END
GO

-- 销毁核销 (frmCancelScrap): the pickup and destruction dates, and the status
CREATE PROCEDURE p_RecordForResearchTesting_CancelScrap
    @indata nvarchar(max),
    @userid int
AS
BEGIN
    UPDATE RecordForResearchTesting SET rt_PickupForScrapDT = JSON_VALUE(@indata, '$."销毁提货日期"'),
        rt_ScrapDT = JSON_VALUE(@indata, '$."销毁日期"'), rt_Status = JSON_VALUE(@indata, '$."状态"'), rt_CancelBy = @userid
    WHERE rt_RecordID = JSON_VALUE(@indata, '$."免办记录ID"')
END
GO

-- 审核 (frmAudit_File): the remark and the code of the uploaded report file
CREATE PROCEDURE p_RecordForResearchTesting_Audit
    @indata nvarchar(max),
    @userid int
AS
BEGIN
    UPDATE RecordForResearchTesting SET rt_AuditRemark = JSON_VALUE(@indata, '$."审核备注"'),
        rt_AuditFileCode = JSON_VALUE(@indata, '$."报告文件"'), rt_AuditBy = @userid
    WHERE rt_RecordID = JSON_VALUE(@indata, '$."免办记录ID"')
END
GO
