-- Galaxy catalog "Pisces": what Galaxy.Client.Garvetor reads of Galaxy.Client.TELLERA's CustomerInfo (made in 1_schema_tellera2.sql, before this file): a
-- customer's address/telephone and bank/account as a VAT invoice names them (发票管理's 生成金税文件)
ALTER TABLE CustomerInfo ADD ci_VATAddTel nvarchar(200) NULL
ALTER TABLE CustomerInfo ADD ci_VATBankAccount nvarchar(200) NULL
