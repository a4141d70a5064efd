-- Galaxy.Jobs.Providers.Msg: what the job reads. @edicategoryid (@editcategoryid) 1 = inbound forms
-- (ciq.PreIQInForm, id column piid), 2 = outbound forms (ciq.PreIQOutForm, poid).

-- the confirmed forms not filed yet (status empty or 1)
CREATE PROCEDURE ciq.p_PreIQ_QueryEDIList
    @userid int,
    @edicategoryid int
AS
BEGIN
    IF @edicategoryid = 1
        SELECT pi_ID AS piid FROM ciq.PreIQInForm
        WHERE pi_ConfirmDT IS NOT NULL AND ISNULL(pi_StatusCode, '') IN ('', '1')
        ORDER BY pi_ID
    ELSE
        SELECT po_ID AS poid FROM ciq.PreIQOutForm
        WHERE po_ConfirmDT IS NOT NULL AND ISNULL(po_StatusCode, '') IN ('', '1')
        ORDER BY po_ID
END
GO

-- the FTP account a form is sent through: its customer's account
CREATE PROCEDURE ciq.p_PreIQ_QueryEDISendParams
    @id bigint,
    @editcategoryid int,
    @userid int
AS
BEGIN
    SELECT TOP 1 ea_CompanyUserName AS COMPANY_USERNAME, ea_ServerAddress AS SERVER_ADDRESS, ea_UserName AS SERVER_USERNAME,
        ea_Password AS SERVER_PASSWORD, ea_UploadPath AS SERVER_UPLOADPATH
    FROM ciq.PreIQEDIAccount
    WHERE ea_IsValid = 1 AND ea_CustomerID = CASE WHEN @editcategoryid = 1
        THEN (SELECT pi_CustomerID FROM ciq.PreIQInForm WHERE pi_ID = @id)
        ELSE (SELECT po_CustomerID FROM ciq.PreIQOutForm WHERE po_ID = @id) END
    ORDER BY ea_ID
END
GO

-- the receipt accounts to poll
CREATE PROCEDURE ciq.p_PreIQ_QueryEDIRecParams
    @userid int
AS
BEGIN
    SELECT ea_ServerAddress AS SERVER_ADDRESS, ea_UserName AS SERVER_USERNAME, ea_Password AS SERVER_PASSWORD,
        ea_DownloadPath AS SERVER_DOWNLOADPATH
    FROM ciq.PreIQEDIAccount
    WHERE ea_IsValid = 1 AND ISNULL(ea_DownloadPath, '') <> ''
    ORDER BY ea_ID
END
GO
