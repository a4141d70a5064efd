-- Galaxy catalog "Spider" (key galaxy.server.spider.connectstring): the tables that the server module Galaxy.Server.Spider
-- (its stand-in stubs/Server/Spider) reads for Galaxy.Client.Spider (reports): the bank fees of foreign-exchange
-- purchases advanced for customers, and the customers' receivables of the second market with their ageing history.
-- Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) creates the catalog from this folder.

-- a payment request whose bank fee of the foreign-exchange purchase was advanced for the customer; IsReceived once recovered
CREATE TABLE t_BankFeeAdvance (
    ApplyID int NOT NULL PRIMARY KEY,
    DeptName nvarchar(50) NOT NULL,
    ApplyUser nvarchar(50) NOT NULL,
    CustomerName nvarchar(100) NOT NULL,
    ApplyDate datetime NOT NULL,
    ApplyAmount float NOT NULL,
    FeeAmount float NOT NULL,
    IsReceived bit NOT NULL DEFAULT (0)
)

-- the receivable items (会员费, 交易费, ...) the ageing report is asked for
CREATE TABLE t_ReceivableType (
    RecTypeID int NOT NULL PRIMARY KEY,
    RecTypeName nvarchar(50) NOT NULL
)

-- a customer's receivable of one item, dated; open while less than its amount was received
CREATE TABLE t_CustomerReceivable (
    RecID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerID int NOT NULL,
    CustomerName nvarchar(100) NOT NULL,
    RecTypeID int NOT NULL,
    RecDate datetime NOT NULL,
    Amount decimal(18,2) NOT NULL,
    ReceivedAmount decimal(18,2) NOT NULL DEFAULT (0)
)

-- the ageing of one customer's open receivables of one item as generated at CreateDT (RecDay1..8: under 30 days, 30-60,
-- 60-90, 90-180, 180-360, 360-720, 720-1080, over 1080)
CREATE TABLE t_CustomerReceivableDaysHistory (
    HisID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CreateDT datetime NOT NULL,
    RecTypeID int NOT NULL,
    CustomerID int NOT NULL,
    CustomerName nvarchar(100) NOT NULL,
    RecTotal decimal(18,2) NOT NULL,
    RecDay1 decimal(18,2) NOT NULL,
    RecDay2 decimal(18,2) NOT NULL,
    RecDay3 decimal(18,2) NOT NULL,
    RecDay4 decimal(18,2) NOT NULL,
    RecDay5 decimal(18,2) NOT NULL,
    RecDay6 decimal(18,2) NOT NULL,
    RecDay7 decimal(18,2) NOT NULL,
    RecDay8 decimal(18,2) NOT NULL
)
