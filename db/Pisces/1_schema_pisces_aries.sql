-- Galaxy catalog "Pisces": what 004 Galaxy.Client.Aries reads of 022's tables (1_schema_pisces.sql, which runs before
-- this file): a contact's assistant, whom 发票出入库 一审 lists with the customer's '@' contacts.
ALTER TABLE Contact ADD ct_AssistantFullName nvarchar(50) NULL
