-- Galaxy catalog "Message" (key galaxy.server.message.connectstring): the queue of messages to send, which Galaxy.Client.Smart's DBMessage
-- writes (Galaxy.Client.Message's frmMailNew queues e-mails in it). Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the
-- catalog from this folder.

-- one queued message: its sender account, subject, body, attachment (a FileManagement file id), when to send it
-- (NULL: at once) and the whole XML it came as, whose <d> elements are its receivers (<r>address</r><n>name</n>);
-- SentDT is set by whatever sends it
CREATE TABLE SendMessageList (
    sm_ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sm_MessageCategoryID int NOT NULL,
    sm_Sender nvarchar(200) NULL,
    sm_SenderName nvarchar(100) NULL,
    sm_Subject nvarchar(500) NULL,
    sm_Content nvarchar(max) NULL,
    sm_IsTitle bit NOT NULL DEFAULT 0,
    sm_Attachment nvarchar(50) NULL,
    sm_ScheduledDT datetime NULL,
    sm_XmlData nvarchar(max) NOT NULL,
    sm_SenderGalaxyID uniqueidentifier NULL,
    sm_UserID int NULL,
    sm_CompanyID int NULL,
    sm_CreatedDT datetime NOT NULL,
    sm_SentDT datetime NULL
)
