-- Galaxy catalog "NebulaCommon", part 042: the procedures behind the buttons of the adjustment-document list
-- (wms.frmAdjustDoc, through Ring_Fenlevio.WMS.frmAdjustDoc). App.DocsExecProc calls each once a selected row with @id
-- (the 调整单ID); DBNebula adds @userid.

-- 确认调整单: only an unconfirmed document is confirmed
CREATE PROCEDURE wms.p_AdjustDoc_Confirm
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE wms.AdjustDoc SET ad_ConfirmedBy = @userid, ad_ConfirmDT = GETDATE(), ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE()
    WHERE ad_AdjustDocID = @id AND ad_ConfirmedBy IS NULL
END
GO

-- 撤销确认调整单
CREATE PROCEDURE wms.p_AdjustDoc_ConfirmUndo
    @id bigint,
    @userid int
AS
BEGIN
    UPDATE wms.AdjustDoc SET ad_ConfirmedBy = NULL, ad_ConfirmDT = NULL, ad_UpdatedBy = @userid, ad_UpdatedDT = GETDATE()
    WHERE ad_AdjustDocID = @id
END
GO

-- 删除: a confirmed document stays
CREATE PROCEDURE wms.p_AdjustDoc_Delete
    @id bigint,
    @userid int
AS
BEGIN
    DELETE FROM wms.AdjustDoc WHERE ad_AdjustDocID = @id AND ad_ConfirmedBy IS NULL
END
GO
