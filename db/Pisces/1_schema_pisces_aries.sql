-- Galaxy catalog "Pisces": what Galaxy.Client.Aries reads of Galaxy.Client.Pisces's tables (1_schema_pisces.sql, which runs before
-- this file): a contact's assistant, whom 发票出入库 一审 lists with the customer's '@' contacts.
ALTER TABLE Contact ADD ct_AssistantFullName nvarchar(50) NULL
