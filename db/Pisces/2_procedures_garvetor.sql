-- Galaxy catalog "Pisces": 023 Galaxy.Client.Garvetor's procedures for its reference data.

-- Today's empty accounting rates: one row for each of the user's Garvetor companies and each foreign currency that has none
CREATE PROCEDURE p_ExchangeRateFin_Insert
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO ExchangeRateFin (rf_Date, rf_CompanyID, rf_Currency)
    SELECT CONVERT(char(10), GETDATE(), 120), cp_CompanyID, cr_ID
    FROM Company CROSS JOIN Currency
    WHERE cp_isDelete = 0 AND cr_ID <> N'CNY'
        AND cp_CompanyID IN (SELECT uc_companyid FROM userCompany WHERE uc_userid = @userid AND uc_category = N'garvetor')
        AND NOT EXISTS (SELECT 1 FROM ExchangeRateFin
            WHERE rf_Date = CONVERT(char(10), GETDATE(), 120) AND rf_CompanyID = cp_CompanyID AND rf_Currency = cr_ID)
END
GO

-- One field of a day's rate (<root><rf_date/><rf_CompanyID/><rf_Currency/><update><field/><fieldvalue/></update></root>):
-- rf_Rate100 sets the rate; rf_ConfirmUserID confirms it (with the time) or, empty, clears the confirmation.
-- A confirmed rate keeps its value.
CREATE PROCEDURE p_ExchangeRateFin_Update
    @id int,
    @xmldata xml,
    @outid nvarchar(10) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @field nvarchar(50)
    DECLARE @value nvarchar(50)
    SET @field = @xmldata.value('(/root/update/field)[1]', 'nvarchar(50)')
    SET @value = @xmldata.value('(/root/update/fieldvalue)[1]', 'nvarchar(50)')
    UPDATE ExchangeRateFin SET
        rf_Rate100 = CASE WHEN @field = N'rf_Rate100' AND rf_ConfirmUserID IS NULL THEN CAST(@value AS decimal(18,4)) ELSE rf_Rate100 END,
        rf_ConfirmDT = CASE WHEN @field = N'rf_ConfirmUserID' THEN CASE WHEN NULLIF(@value, N'') IS NULL THEN NULL ELSE GETDATE() END ELSE rf_ConfirmDT END,
        rf_ConfirmUserID = CASE WHEN @field = N'rf_ConfirmUserID' THEN CAST(NULLIF(@value, N'') AS int) ELSE rf_ConfirmUserID END
    WHERE CONVERT(char(10), rf_Date, 120) = @xmldata.value('(/root/rf_date)[1]', 'nvarchar(10)')
        AND rf_CompanyID = @xmldata.value('(/root/rf_CompanyID)[1]', 'int')
        AND rf_Currency = @xmldata.value('(/root/rf_Currency)[1]', 'nvarchar(10)')
END
GO

-- 汇率导入 (frmRateDay): today's rate of each currency that the rate page gave (<getForexRmbRate><ForexRmbRate>: Symbol, Name,
-- BasePrice, the middle rate per 100 units); a currency that already has today's rate keeps it
CREATE PROCEDURE p_ExchangeRateDay_Insert
    @id int,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100)
    SELECT CONVERT(char(10), GETDATE(), 120), T.c.value('(Symbol)[1]', 'nvarchar(10)'), CONVERT(decimal(18,4), T.c.value('(BasePrice)[1]', 'nvarchar(30)'))
    FROM @xmldata.nodes('/getForexRmbRate/ForexRmbRate') AS T(c)
    WHERE NOT EXISTS (SELECT 1 FROM ExchangeRateDay WHERE rd_Date = CONVERT(char(10), GETDATE(), 120) AND rd_Currency = T.c.value('(Symbol)[1]', 'nvarchar(10)'))
END
GO
