-- Galaxy catalog "NebulaCommon", part 035 (Galaxy.Client.Helix): 保存 of the CIQ clearance-form editors (CIQ.frmInEdit,
-- frmOutEdit): the form's numbers, dates and remark from @xmldata (an empty field is absent and stored as NULL); a
-- confirmed form is not changed.
CREATE PROCEDURE ciq.p_IQDecForm_Update
    @id bigint,
    @xmldata xml,
    @userid int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ciq.IQDecForm WHERE iq_ID = @id)
    BEGIN
        RAISERROR(N'商检通关单不存在!', 16, 1)
        RETURN
    END
    IF EXISTS (SELECT 1 FROM ciq.IQDecForm WHERE iq_ID = @id AND iq_ConfirmBy IS NOT NULL)
    BEGIN
        RAISERROR(N'商检通关单已确认, 不能修改!', 16, 1)
        RETURN
    END
    UPDATE ciq.IQDecForm SET
        iq_ApplyNo = @xmldata.value('(/root/商检报检号)[1]', 'nvarchar(50)'),
        iq_DecNo = @xmldata.value('(/root/商检通关单号)[1]', 'nvarchar(50)'),
        iq_BJNo = @xmldata.value('(/root/报检号)[1]', 'nvarchar(50)'),
        iq_SerialNo = @xmldata.value('(/root/录入序号)[1]', 'nvarchar(50)'),
        iq_CompanyName = @xmldata.value('(/root/单位名称)[1]', 'nvarchar(200)'),
        iq_ApplyDate = @xmldata.value('(/root/申请日期)[1]', 'datetime'),
        iq_PreInputDT = @xmldata.value('(/root/商检预录入时间)[1]', 'datetime'),
        iq_ReleaseDT = @xmldata.value('(/root/商检电子放行时间)[1]', 'datetime'),
        iq_CheckDT = @xmldata.value('(/root/商检查验时间)[1]', 'datetime'),
        iq_CheckFinishDT = @xmldata.value('(/root/商检查验完成时间)[1]', 'datetime'),
        iq_Remark = @xmldata.value('(/root/备注)[1]', 'nvarchar(500)'),
        iq_UpdatedBy = @userid, iq_UpdatedDT = GETDATE()
    WHERE iq_ID = @id
END
GO
