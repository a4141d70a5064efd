-- Galaxy catalog "Pisces": the objects of 023 Galaxy.Client.Garvetor's reference data: the daily FX rates (per 100 units of
-- the currency, in CNY) and the accounting FX rates a company books with, entered and confirmed per day and currency.

-- 每日汇率: one rate a day and currency (frmRateDay lists them; jck.f_ExchangeRateToUSD reads them)
CREATE TABLE ExchangeRateDay (
    rd_Date date NOT NULL,
    rd_Currency nvarchar(10) NOT NULL,
    rd_Rate100 decimal(18,4) NULL,
    PRIMARY KEY (rd_Date, rd_Currency)
)

CREATE VIEW v_ExchangeRateDaliy AS
SELECT CONVERT(char(10), rd_Date, 120) AS 日期, rd_Currency AS 货币, cr_Currency AS 货币名称, rd_Rate100 AS 汇率
FROM ExchangeRateDay LEFT JOIN Currency ON cr_ID = rd_Currency

-- 财务记账汇率: a company's booking rate of a day and currency, entered (rf_Rate100) and then confirmed
CREATE TABLE ExchangeRateFin (
    rf_Date date NOT NULL,
    rf_CompanyID int NOT NULL,
    rf_Currency nvarchar(10) NOT NULL,
    rf_Rate100 decimal(18,4) NULL,
    rf_ConfirmUserID int NULL,
    rf_ConfirmDT datetime NULL,
    PRIMARY KEY (rf_Date, rf_CompanyID, rf_Currency)
)

CREATE VIEW v_ExchangeRateFin AS
SELECT CONVERT(char(10), rf_Date, 120) AS 日期, rf_CompanyID AS 所属公司ID, cp_ShortName AS 所属公司, rf_Currency AS 货币, cr_Currency AS 货币名称,
    rf_Rate100 AS 记账汇率, rf_ConfirmUserID AS 确认人ID, us_FullName AS 确认人, rf_ConfirmDT AS 确认时间
FROM ExchangeRateFin
    LEFT JOIN Company ON cp_CompanyID = rf_CompanyID
    LEFT JOIN Currency ON cr_ID = rf_Currency
    LEFT JOIN Users ON us_UserID = rf_ConfirmUserID
