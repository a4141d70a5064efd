-- Galaxy catalog "Message": the stored procedures that Galaxy.Client.Smart's DBMessage calls. ProcForNonQueryWithUserIDCompanyIDOutParams
-- adds the signed-in user's @userid and @companyid.

-- queues one message: @XmlData is <root><msg><isTitle/><Sender/><SenderName/><MessageOption/>(subject)<Content/>[<Attachment/>]
-- [<ScheduledDateTime/>]<d><r/>[<n/>]</d>...</msg></root>; @outid is the new message's id
CREATE PROCEDURE pr_SendMessageList_InsertXml
    @XmlData xml,
    @SenderGalaxyID uniqueidentifier,
    @MessageCategoryID int,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO SendMessageList (sm_MessageCategoryID, sm_Sender, sm_SenderName, sm_Subject, sm_Content, sm_IsTitle, sm_Attachment,
        sm_ScheduledDT, sm_XmlData, sm_SenderGalaxyID, sm_UserID, sm_CompanyID, sm_CreatedDT)
    VALUES (@MessageCategoryID,
        @XmlData.value('(/root/msg/Sender)[1]', 'nvarchar(200)'),
        @XmlData.value('(/root/msg/SenderName)[1]', 'nvarchar(100)'),
        @XmlData.value('(/root/msg/MessageOption)[1]', 'nvarchar(500)'),
        @XmlData.value('(/root/msg/Content)[1]', 'nvarchar(max)'),
        ISNULL(@XmlData.value('(/root/msg/isTitle)[1]', 'bit'), 0),
        @XmlData.value('(/root/msg/Attachment)[1]', 'nvarchar(50)'),
        @XmlData.value('(/root/msg/ScheduledDateTime)[1]', 'datetime'),
        CONVERT(nvarchar(max), @XmlData),
        @SenderGalaxyID, @userid, @companyid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO
